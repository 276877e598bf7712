/*
 * Converts a DataSet to and from a form that can be serialized: metadata for each table's columns,
 * plus the data as XML text. FromDataSet builds the column records and captures the XML. ToDataSet
 * reads the XML back and then restores each row's RowState from an attribute on its XML element,
 * so change tracking survives the round trip.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Data;
using System.Collections.ObjectModel;
using System.Xml.Linq;
using System.Text;
using System.IO;
using System.Xml;

namespace wzSqlAdmin.Web
{
    [DataContract]
    public class DataSetData
    {
        [DataMember]
        public ObservableCollection<DataTableInfo> Tables { get; set; }

        [DataMember]
        public string DataXML { get; set; }

        /// <summary>
        /// Builds one DataTableInfo per table and one DataColumnInfo per column, in the DataSet's
        /// order. A DataSet with no tables still yields an empty Tables list and its XML.
        /// </summary>
        public static DataSetData FromDataSet(DataSet ds)
        {
            DataSetData dsd = new DataSetData();
            dsd.Tables = new ObservableCollection<DataTableInfo>();
            foreach (DataTable dt in ds.Tables)
            {
                DataTableInfo dtd = new DataTableInfo() { TableName = dt.TableName };
                dsd.Tables.Add(dtd);

                dtd.Columns = new ObservableCollection<DataColumnInfo>();
                foreach (DataColumn dcd in dt.Columns)
                {
                    // A unique column is reported both as key and as read-only. IsRequired is the
                    // inverse of AllowDBNull.
                    DataColumnInfo ci = new DataColumnInfo()
                    {
                        ColumnName = dcd.ColumnName,
                        ColumnTitle = dcd.ColumnName,
                        DataTypeName = dcd.DataType.FullName,
                        MaxLength = dcd.MaxLength,
                        IsKey = dcd.Unique,
                        IsReadOnly = dcd.Unique || dcd.ReadOnly,
                        IsRequired = ! dcd.AllowDBNull
                    };

                    // Guid columns are made read-only whatever the database allows.
                    if (dcd.DataType == typeof(Guid))
                    {
                        ci.IsReadOnly = true;
                        ci.DisplayIndex = -1;
                    }

                    dtd.Columns.Add(ci);
                }
                
            }
            // GetXml writes data only, with no schema.
            dsd.DataXML = ds.GetXml();
            return dsd;
        }

        /// <summary>
        /// Precondition: each XML element named after a table needs a RowState attribute holding a
        /// DataRowState name. A missing attribute makes .Value throw, and an unknown name makes
        /// Enum.Parse throw.
        /// </summary>
        public static DataSet ToDataSet(DataSetData dsd)
        {
            DataSet ds = new DataSet();

            System.Text.UTF8Encoding myEncoding = new System.Text.UTF8Encoding();
            byte[] xmlbytes = myEncoding.GetBytes(dsd.DataXML);
            MemoryStream stream = new MemoryStream(xmlbytes);

            XmlTextReader xmlReader = new XmlTextReader(stream);
            xmlReader.DtdProcessing = DtdProcessing.Ignore;
            xmlReader.XmlResolver = null;
            ds.ReadXml(xmlReader);
            XDocument xdoc = XDocument.Parse(dsd.DataXML);

            foreach (System.Data.DataTable dt in ds.Tables)
            {
                System.Collections.Generic.IEnumerable<System.Xml.Linq.XElement> rows =
                    xdoc.Descendants(dt.TableName).Select(row => row);
                int iRow = 0;
                foreach (System.Xml.Linq.XElement row in rows)
                {
                    System.Data.DataRowState rs = (System.Data.DataRowState)Enum.Parse(typeof(System.Data.DataRowState), row.Attribute("RowState").Value);
                    System.Data.DataRow dr = dt.Rows[iRow];
                    // AcceptChanges first makes the row Unchanged, which SetAdded and SetModified
                    // require. Delete on an Unchanged row only marks it Deleted and keeps it in
                    // Rows, so later row indexes stay aligned.
                    dr.AcceptChanges();
                    if ( rs == DataRowState.Deleted)
                        dr.Delete();
                    else if ( rs == DataRowState.Added)
                        dr.SetAdded();
                    else if ( rs == DataRowState.Modified)
                        dr.SetModified();

                    iRow++;

                }
            }

            return ds;
        }
    }
}
