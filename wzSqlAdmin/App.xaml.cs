/*
 * Starts the Silverlight application. On startup it builds an empty Grid as the root visual and
 * opens a Risultati page inside it, copying the connection values and the table name from the
 * startup init parameters into that page. LookupConverter is a binding converter that returns each
 * value unchanged.
 */
namespace wzSqlAdmin
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Data;

    public partial class App : Application
    {
        public App()
        {
            this.Startup += this.Application_Startup;
            this.InitializeComponent();
            this.ApplicationLifetimeObjects.Add(new WebContext());
        }

        // Opens Risultati on the server, database and table that Default.aspx gives in initParams.
        private void Application_Startup(object sender, StartupEventArgs e)
        {
            Grid root = new Grid();
            this.RootVisual = root;
            pagine.Risultati risultati = new pagine.Risultati();
            // Each of these seven keys and "Table" must be present in InitParams, because indexing
            // a missing key throws KeyNotFoundException before the page is shown.
            foreach (string key in new string[] { "Type", "Server", "port", "DB", "UID", "Pwd", "trusted" })
            {
                risultati.parametri[key] = e.InitParams[key];
            }
            risultati.Table = e.InitParams["Table"];
            // The Grid that was just made RootVisual is given to the page before Show is called.
            risultati.ParentLayoutRoot = root;
            risultati.Show();
        }
    }

    public class LookupConverter : IValueConverter
    {
        public object Convert(object value,
                                Type targetType,
                                object parameter,
                                System.Globalization.CultureInfo culture)
        {
            // Passes the bound value through with no conversion.
            return value;
        }

        // ConvertBack is not implemented for a OneWay binding.
        public object ConvertBack(object value,
                                    Type targetType,
                                    object parameter,
                                    System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
