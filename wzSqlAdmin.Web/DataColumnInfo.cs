using System.Runtime.Serialization;

namespace wzSqlAdmin.Web
{
    [DataContract]
    public class DataColumnInfo
    {
        [DataMember]
        public string ColumnName { get; set; }

        [DataMember]
        public string ColumnTitle { get; set; }

        [DataMember]
        public string DataTypeName { get; set; }

        [DataMember]
        public int MaxLength { get; set; }

        [DataMember]
        public bool IsKey { get; set; }

        [DataMember]
        public bool IsReadOnly { get; set; }

        [DataMember]
        public bool IsRequired { get; set; }

        [DataMember]
        public int DisplayIndex { get; set; }
    }
}
