using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;


using System.ServiceModel;

using System.Data.Common;
using MySql.Data.MySqlClient;

namespace wzSqlAdmin.Web
{
    public class mySqlData
    {
        private MySqlConnection _Conn;

        public  void ApriConn(Dictionary<string, string> parametri)
        {
            System.Web.HttpContext ctx = System.Web.HttpContext.Current;

            _Conn = new MySqlConnection();
            MySqlConnectionStringBuilder builder = new MySqlConnectionStringBuilder();
            builder["server"] = parametri["Server"];
            builder["port"] = parametri["port"];
            builder["UID"] = parametri["UID"];
            builder["PWD"] = parametri["Pwd"];
                     
            if (parametri["DB"] != "") builder["database"] = parametri["DB"];
            _Conn.ConnectionString = builder.ConnectionString;
            _Conn.Open();
        }

        public void ChiudiConn()
        {
            _Conn.Close();
        }

        public SortedDictionary<string, string> ListDataBases(Dictionary<string, string> parametri)
        {
            ApriConn(parametri);
            DataTable oTable = _Conn.GetSchema("Databases");

            SortedDictionary<string, string> aDatabasesList = new SortedDictionary<string, string>();
            foreach (DataRow r in oTable.Rows)
            {
                aDatabasesList.Add(r["database_name"].ToString(), "database");
            }
            ChiudiConn();
            return aDatabasesList;
        }

        public SortedDictionary<string, string> ListObjects(Dictionary<string, string> parametri)
        {
            ApriConn(parametri);

            SortedDictionary<string, string> aObject = new SortedDictionary<string, string>();

            DataTable oTable = _Conn.GetSchema("Procedures");
            DataTable oTable2 = _Conn.GetSchema("Tables");
            DataTable oTable3 = _Conn.GetSchema("Users");
            DataTable oTable4 = _Conn.GetSchema("Views");

            foreach (DataRow r in oTable2.Rows)
            {
                aObject.Add(r["table_name"].ToString(), r["table_type"].ToString().ToLower());
            }
            foreach (DataRow r in oTable3.Rows)
            {
                aObject.Add(r["username"].ToString(), "user");
            }

            foreach (DataRow r in oTable.Rows)
            {
                aObject.Add(r["routine_name"].ToString(), r["routine_type"].ToString().ToLower());
            }
            ChiudiConn();
            return aObject;
        }

        public DataSet GetDataSet(Dictionary<string, string> parametri, string SQL, int PageNumber, int PageSize, out int TotRecords)
        {
            DataSet ASet;
            TotRecords = 0;
            try
            {
                ApriConn(parametri);
                TotRecords = (int)(long)new MySqlCommand("select count(*) from (" + SQL + ") T ", _Conn).ExecuteScalar();
                
                MySqlCommand command = new MySqlCommand();
                command.CommandText = SQL +" LIMIT " + ((PageNumber - 1)  * PageSize) +","+ PageSize ;
                command.Connection = _Conn;

                MySqlDataAdapter adapter = new MySqlDataAdapter();
                adapter.SelectCommand = command;

                ASet = new DataSet();
                adapter.Fill(ASet, 0, PageSize, "Data");
                adapter.FillSchema(ASet, SchemaType.Mapped, "DataSchema");

                if (ASet.Tables.Count > 1)
                {
                    DataTable dt = ASet.Tables["Data"];
                    DataTable dts = ASet.Tables["DataSchema"];

                    dt.Merge(dts);
                    ASet.Tables.Remove(dts);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                ChiudiConn();
            }

            return ASet;
        }

        public DataSet GetSchema(Dictionary<string, string> parametri, string Table, schematype Schema, int PageNumber, int PageSize)
        {
            DataSet ASet;
            try
            {
                ApriConn(parametri);

                ASet = new DataSet();

                MySqlCommand command = new MySqlCommand();
                MySqlDataAdapter adapter = new MySqlDataAdapter();


                command = new MySqlCommand();
                switch (Schema)
                {
                    case schematype.UserInfo:
                        command.CommandText =
                                            @"select  [Login Type]= cast(case sp.type 
                                                                    when 'u' then 'WIN'
                                                                    when 's' then 'SQL'
                                                                    when 'g' then 'GRP'
                                                                    end as varchar),
                                                     convert(char(45),sp.name) as srvLogin, 
                                                     convert(char(45),sp2.name) as srvRole,
                                                    convert(char(25),dbp.name) as dbUser,
                                                    convert(char(25),dbp2.name) as dbRole
                                                    from 
                                                      sys.server_principals as sp
                                                        join sys.database_principals as dbp on sp.sid=dbp.sid
                                                        join sys.database_role_members as dbrm on dbp.principal_Id=dbrm.member_principal_Id
                                                        join  sys.database_principals as dbp2 on dbrm.role_principal_id=dbp2.principal_id
                                                        left join  sys.server_role_members as srm on sp.principal_id=srm.member_principal_id
                                                        left join sys.server_principals as sp2 on srm.role_principal_id=sp2.principal_id
                                                    where dbp.name=@Table";

                        break;
                    default:
                        command.CommandText = "sp_help  @Table";
                        break;
                }
                command.Parameters.AddWithValue("@Table", Table);


                command.Connection = _Conn;

                adapter = new MySqlDataAdapter();
                adapter.SelectCommand = command;

                adapter.Fill(ASet, Table);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                ChiudiConn();
            }



            return ASet;
        }
    }
}
