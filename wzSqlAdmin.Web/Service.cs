/*
 * Exposes a WCF contract for testing a connection, listing databases and objects, running a paged
 * query and reading object metadata. nwDataBase implements it by checking parametri["Type"]:
 * exactly "SQL" routes to its SqlData instance, and any other value routes to its mySqlData
 * instance. DataSet results are converted with DataSetData.FromDataSet before returning. Connetti,
 * getSql and getSchema catch every exception into the out CustomException, while ListDataBases and
 * ListObjects let exceptions reach the caller. parametri must hold every key the chosen backend
 * reads; a missing key throws KeyNotFoundException.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;


using System.ServiceModel;

using System.Data.Common;
using MySql.Data.MySqlClient;
using System.Net.Sockets;

namespace wzSqlAdmin.Web
{
    [ServiceContract]
    public interface InwDataBase
    {
        #region Metodi disponibili


        [OperationContract]
        Boolean Connetti(Dictionary<string, string> parametri, out CustomException ServiceError);


        [OperationContract]
        SortedDictionary<string, string> ListDataBases(Dictionary<string, string> parametri);

        [OperationContract]
        SortedDictionary<string, string> ListObjects(Dictionary<string, string> parametri);


        [OperationContract]
        bool setDataContract(DataColumnInfo dc, DataSetData ds, DataTableInfo dt);
        

        /// <summary>
        /// TotRecors is the row count of the whole query, not of the returned page.
        /// </summary>
        [OperationContract]
        DataSetData getSql(Dictionary<string, string> parametri, string SQL, int PageNumber, int PageSize, out int TotRecors, out CustomException ServiceError);

        /// <summary>
        /// Table names the object to describe; for UserInfo it names a user.
        /// </summary>
        [OperationContract]
        DataSetData getSchema(Dictionary<string, string> parametri, string Table, schematype Schema, int PageNumber, int PageSize, out CustomException ServiceError);

  
        #endregion Metodi disponibili

    }

    public class nwDataBase : InwDataBase
    {
        #region Lettura Schema

        private SortedDictionary<string, string> _MsgErr = new SortedDictionary<string, string>();
        /// <summary>
        /// Each backend keeps its connection in one field that every call reassigns, opens and
        /// closes.
        /// </summary>
        private SqlData sqlD = new SqlData();
        private mySqlData mysqlD = new mySqlData();

        private SqlConnection _Conn;
        private void ApriConn(Dictionary<string, string> parametri)
        {
            _Conn = new SqlConnection();
            SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder();
            builder.DataSource = parametri["Server"];

            if (parametri["DB"] != "") builder.InitialCatalog = parametri["DB"];


            if (bool.Parse(parametri["trusted"]))
            {
                builder.IntegratedSecurity = true;
            }
            else
            {
                builder.UserID = parametri["UID"];
                builder.Password = parametri["Pwd"];
            }
            _Conn.ConnectionString = builder.ConnectionString;
            _Conn.Open();
        }

        private void ChiudiConn()
        {
            _Conn.Close();
        }


        public bool setDataContract(DataColumnInfo dc, DataSetData ds, DataTableInfo dt)
        {
            return true;
        }

        #endregion Lettura Schema

        #region Database methods
        /// <summary>
        /// Tests the settings by opening and immediately closing a connection, returning true only
        /// when both steps succeed. If opening throws, no close runs here.
        /// </summary>
        public Boolean Connetti(Dictionary<string, string> parametri, out CustomException ServiceError)
        {
            Boolean Rit = false;
            ServiceError = null;

            try
            {
                // The comparison is exact and case-sensitive, so "sql" goes to MySQL.
                if (parametri["Type"] == "SQL")
                {
                    sqlD.ApriConn(parametri);
                    sqlD.ChiudiConn();
                }
                else
                {
                    mysqlD.ApriConn(parametri);
                    mysqlD.ChiudiConn();
                }
                Rit = true;
            }
            catch (Exception ex)
            {
                // The failure is returned as an out value rather than a fault, and Rit stays
                // false.
                ServiceError = new CustomException(ex);
            }
            return Rit;
        }

        /// <summary>
        /// There is no try block here, so errors from the backend propagate to the caller.
        /// </summary>
        public SortedDictionary<string, string> ListDataBases(Dictionary<string, string> parametri)
        {
            if (parametri["Type"] == "SQL")
            {
                return sqlD.ListDataBases(parametri);
            }
            else
            {
                return mysqlD.ListDataBases(parametri);
            }
        }

        public SortedDictionary<string, string> ListObjects(Dictionary<string, string> parametri)
        {

            if (parametri["Type"] == "SQL")
            {
                return sqlD.ListObjects(parametri);
            }
            else
            {
                return mysqlD.ListObjects(parametri);
            }
        }

        #endregion Database methods

        #region Schema methods
        /// <summary>
        /// On success, ServiceError is null. Any failure, including one during conversion, sets
        /// ServiceError and returns null.
        /// </summary>
        public DataSetData getSchema(Dictionary<string, string> parametri, string Table, schematype Schema, int PageNumber, int PageSize, out CustomException ServiceError)
        {
            DataSet ds;
            DataSetData dsd;
            try
            {
                ds = GetSchema(parametri, Table, Schema, PageNumber, PageSize);
                ServiceError = null;
                dsd = DataSetData.FromDataSet(ds);
            }
            catch (Exception ex)
            {
                ServiceError = new CustomException(ex);
                dsd = null;
            }
            return dsd;
        }

        public DataSetData getSql(Dictionary<string, string> parametri, string SQL, int PageNumber, int PageSize, out int TotRecords, out CustomException ServiceError)
        {
            DataSet ds;
            DataSetData dsd;
            // Assigned first so the catch path has a value. Because out writes straight through, a
            // failure after the count query leaves the counted total here rather than 0.
            TotRecords = 0;
            try
            {
                ds = GetDataSet(parametri, SQL, PageNumber, PageSize, out TotRecords);
                ServiceError = null;
                dsd = DataSetData.FromDataSet(ds);
            }
            catch (Exception ex)
            {
                ServiceError = new CustomException(ex);
                dsd = null;
            }
            return dsd;
        }

        /// <summary>
        /// Chooses the backend by the same Type rule as the public methods.
        /// </summary>
        private DataSet GetSchema(Dictionary<string, string> parametri, string Table, schematype Schema, int PageNumber, int PageSize)
        {
            if (parametri["Type"] == "SQL")
            {
                return sqlD.GetSchema(parametri, Table, Schema, PageNumber, PageSize);
            }
            else
            {
                return mysqlD.GetSchema(parametri, Table, Schema, PageNumber, PageSize);
            }
        }

        private DataSet GetDataSet(Dictionary<string, string> parametri, string SQL, int PageNumber, int PageSize, out int TotRecords)
        {
            if (parametri["Type"] == "SQL")
            {
                return sqlD.GetDataSet(parametri, SQL, PageNumber, PageSize, out TotRecords );
            }
            else
            {
                return mysqlD.GetDataSet(parametri, SQL, PageNumber, PageSize, out TotRecords);
            }
        }
        #endregion Schema methods


    }

  

 
}
