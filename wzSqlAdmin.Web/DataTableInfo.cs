using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace wzSqlAdmin.Web
{
    [DataContract]
    public class DataTableInfo
    {
        [DataMember]
        public string TableName { get; set; }

        [DataMember]
        public ObservableCollection<DataColumnInfo> Columns { get; set; }
    }
}
