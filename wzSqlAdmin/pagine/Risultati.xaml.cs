/*
 * A paged viewer that fetches rows of one table from a database web service and shows them in a
 * grid. The constructor builds the service client from the host's address and routes every query
 * result to RecDati. Each navigation handler requests one page with the chosen page size and marks
 * the window busy. RecDati binds the rows, recomputes the page count and rebuilds the page
 * selector when that count changes. Table and parametri must be set before any page is requested,
 * since every query is built from them.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Collections.ObjectModel;
using wzSqlAdmin.Util;
using wzSqlAdmin.nwDataBase;

namespace wzSqlAdmin.pagine {
    public partial class Risultati : FloatableWindow 
    {
    ProgressBar pb = new ProgressBar();
    public Dictionary<string, string> parametri = new Dictionary<string, string>();
    nwDataBase.InwDataBaseClient db;
    public string Table;
    private ObservableCollection<DataTableInfo> _tables;
    public Risultati() {
        InitializeComponent();
        string baseAddress = Application.Current.Host.Source.AbsoluteUri;
        baseAddress = baseAddress.Substring(0, baseAddress.LastIndexOf("/"));
        baseAddress = baseAddress.Substring(0, baseAddress.LastIndexOf("/"));
        db = new InwDataBaseClient("BasicHttpBinding_InwDataBase", baseAddress + "/nwDataBase.svc");
        db.getSqlCompleted += new EventHandler<getSqlCompletedEventArgs>(RecDati);
        pb.Width = 300;
        pb.Height = 50;
        pb.Visibility = Visibility.Collapsed;
        LayoutRoot.Children.Add(pb);
    }
    private void CancelButton_Click(object sender, RoutedEventArgs e) {
        this.DialogResult = false;
    }
    
     private void PageChanged(object sender, EventArgs e){
        }
    private void PageChanging(object sender, System.ComponentModel.CancelEventArgs e){
        }
    private void SizeChange(object sender, SizeChangedEventArgs e){
    }
    /// <summary>
    /// CommandParameter picks the move. indice starts at the current page, and after the branches
    /// it is written back into cboAttPage. When that changes the selection, it also raises
    /// cambioPage.
    /// </summary>
    private void btnPage(object sender, RoutedEventArgs e) {
        Button b = (Button)sender;
        string com = ((string)b.CommandParameter).ToLower();
        int indice = (int)cboAttPage.SelectedValue;
        if (com == "next") { 
           // "next" does nothing on the last entry, so the page number stays within the page
           // count.
           if (cboAttPage.SelectedIndex!= cboAttPage.Items.Count-1)
            {
                indice = (int)cboAttPage.SelectedValue + 1;
                db.getSqlAsync(parametri, "select * from " + Table, indice, (int)cboPage.SelectedValue);
                Busy.IsBusy = true;
            }
        }
        if (com == "first") { 
                indice=1;
                db.getSqlAsync(parametri, "select * from " + Table, indice, (int)cboPage.SelectedValue);
                Busy.IsBusy = true;
            }

        if (com == "prev") { 
            if (cboAttPage.SelectedIndex != 0)
            {
                indice = (int)cboAttPage.SelectedValue - 1;
                db.getSqlAsync(parametri, "select * from " + Table, indice, (int)cboPage.SelectedValue);
                cboAttPage.SelectedValue = (int)cboAttPage.SelectedValue - 1;
                Busy.IsBusy = true;
            }
            }
        if (com == "last") { 
                // The page count comes from lbTot, which RecDati fills.
                indice = (int)lbTot.Content;
                db.getSqlAsync(parametri, "select * from " + Table, indice, (int)cboPage.SelectedValue);
                Busy.IsBusy = true;
            }
        cboAttPage.SelectedValue = indice;
    }
    private void RecDati(object sender, getSqlCompletedEventArgs e) {
        if (e.Error == null) {
            if (e.ServiceError == null) {
            _tables = e.Result.Tables;

            System.Collections.IEnumerable lista = DynamicDataBuilder.GetDataList(e.Result, 0);
            ris.ItemsSource = lista;
            // Ceiling division of the record count by the page size. 45 records at 20 per page
            // give 44/20+1 = 3, and 40 give 39/20+1 = 2. 0 records give -1/20+1 = 1, because
            // integer division truncates toward zero.
            lbTot.Content = (e.TotRecors - 1) / (int)cboPage.SelectedValue + 1;
            // The list is rebuilt only when the count differs, so the current selection survives
            // ordinary paging.
            if (cboAttPage.Items.Count != (e.TotRecors - 1) / (int)cboPage.SelectedValue + 1)
                {
                    cboAttPage.Items.Clear();
                for (int i = 1; i <= (e.TotRecors - 1) / (int)cboPage.SelectedValue + 1; i++) {
                        cboAttPage.Items.Add(i);
                    }
                }
            // After a rebuild nothing is selected. Choosing the first entry raises cambioPage,
            // which requests page 1.
            if (cboAttPage.SelectedIndex == -1) cboAttPage.SelectedIndex = 0;
            }else
            {
                MessageBox.Show(e.ServiceError.Message);
            }
        } else {
            MessageBox.Show(e.Error.Message);
        }
        // Busy is cleared on success and on both error paths.
        Busy.IsBusy = false;
    }
    private void cambioPage(object sender, SelectionChangedEventArgs e) {
        if (cboAttPage.SelectedValue != null)
        {
            int indice = (int)cboAttPage.SelectedValue;
            db.getSqlAsync(parametri, "select * from " + Table, indice, (int)cboPage.SelectedValue);
            ris.ItemsSource = null;
            Busy.IsBusy = true;
        }
    }
    /// <summary>
    /// A new page size restarts at page 1. RecDati then rebuilds the page list if the count
    /// changed.
    /// </summary>
    private void cambioPageSize(object sender, SelectionChangedEventArgs e) {
        int indice=1;
        db.getSqlAsync(parametri, "select * from " + Table, indice, (int)cboPage.SelectedValue);
        ris.ItemsSource = null;
        Busy.IsBusy = true;
        }
    }
}
