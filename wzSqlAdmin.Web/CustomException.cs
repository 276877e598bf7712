using System;
using System.Runtime.Serialization;

namespace wzSqlAdmin.Web
{
    [DataContract]
    public class CustomException
    {
        public CustomException(Exception ex)
        {
            Message = ex.Message;
        }

        [DataMember]
        public string Message { get; set; }
    }
}
