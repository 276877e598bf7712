/*
 * Floatable dialog whose dati element formats values using the current culture's conventions.
 * Cancel sets DialogResult to false.
 */
namespace wzSqlAdmin.pagine
{
    using System.Windows;
    using System.Windows.Controls;

    public partial class TableProperty : FloatableWindow
    {
        public TableProperty()
        {
            this.InitializeComponent();
            this.dati.Language = System.Windows.Markup.XmlLanguage.GetLanguage(System.Globalization.CultureInfo.CurrentCulture.Name);
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }
    }
}
