/*
 * Runs the service's SQL Server work: listing databases and objects from ADO.NET schema
 * collections, running a query with a total count and one page of rows, and running metadata
 * queries. Each public method opens its own connection through ApriConn, works on the _Conn field
 * and closes it in a finally block, so no connection outlives a call. Query rows come back in a
 * table named "Data", and metadata in tables named after the requested object.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;


using System.ServiceModel;

using System.Data.Common;
using System.Text.RegularExpressions;

namespace wzSqlAdmin.Web
{
    public class SqlData
    {
        private SqlConnection _Conn;
        /// <summary>
        /// Builds the connection string from Server, from DB (skipped when empty), and then either
        /// integrated security when "trusted" parses true, or UID and Pwd. bool.Parse accepts only
        /// "true" or "false", in any case, and throws otherwise. Enlist false keeps the connection
        /// out of any ambient transaction. _Conn is assigned before anything can throw, so the
        /// callers' finally blocks always have a connection to close; closing one that never opened
        /// does nothing.
        /// </summary>
        public void ApriConn(Dictionary<string, string> parametri)
        {
            _Conn = new SqlConnection();
            SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder();
            builder.DataSource = parametri["Server"];
            if (parametri["DB"] != "") builder.InitialCatalog = parametri["DB"];
            builder.Enlist = false;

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

        public void ChiudiConn()
        {
            _Conn.Close();
        }

        /// <summary>
        /// Keys are the database names, ordered by the default string comparer; the value is always
        /// "database".
        /// </summary>
        public SortedDictionary<string, string> ListDataBases(Dictionary<string, string>parametri)
        {
            SortedDictionary<string, string> aDatabasesList = new SortedDictionary<string, string>();
            try
            {
                ApriConn(parametri);
                DataTable oTable = _Conn.GetSchema("Databases");

                foreach (DataRow r in oTable.Rows)
                {
                    aDatabasesList.Add(r["database_name"].ToString(), "database");
                }
            }
            finally
            {
                ChiudiConn();
            }
            return aDatabasesList;
        }

        /// <summary>
        /// Merges tables, users and routines into one sorted map from name to lower-cased type.
        /// Users are keyed by bare name. Add throws ArgumentException if any key appears twice.
        /// </summary>
        public SortedDictionary<string, string> ListObjects(Dictionary<string, string> parametri)
        {
            SortedDictionary<string, string> aObject = new SortedDictionary<string, string>();
            try
            {
                ApriConn(parametri);

                DataTable oProcedures = _Conn.GetSchema("Procedures");
                DataTable oTables = _Conn.GetSchema("Tables");
                DataTable oUsers = _Conn.GetSchema("Users");
                DataTable oViews = _Conn.GetSchema("Views");

                // tables and routines by schema.name, as a query and sp_help take them
                foreach (DataRow r in oTables.Rows)
                {
                    aObject.Add(r["table_schema"] + "." + r["table_name"], r["table_type"].ToString().ToLower() );
                }
                foreach (DataRow r in oUsers.Rows)
                {
                    aObject.Add(r["user_name"].ToString(), "user" );
                }

                foreach (DataRow r in oProcedures.Rows)
                {
                    aObject.Add(r["routine_schema"] + "." + r["routine_name"], r["routine_type"].ToString().ToLower());
                }
            }
            finally
            {
                ChiudiConn();
            }
            return aObject;
        }

        /// <summary>
        /// Counts the query's rows, fills one page into "Data" and merges in the column schema.
        /// Example: PageNumber 3 and PageSize 20 cap the server at 60 rows with SET ROWCOUNT, and
        /// Fill skips 40 and keeps 20. PageSize 0 sets no cap, and Fill with a maximum of 0 returns
        /// every row.
        /// </summary>
        public DataSet GetDataSet(Dictionary<string, string> parametri, string SQL, int PageNumber, int PageSize, out int TotRecords)
        {
            DataSet ASet;
            try
            {
                ApriConn(parametri);
                
                // The regex removes only an ORDER BY at the end of the query and outside any
                // parentheses. Its balancing group must close every parenthesis it meets, so an
                // ORDER BY inside a subquery does not match. The lookahead keeps the clause when
                // OFFSET appears later. Example: "select a from t order by a" is counted as
                // "select count(*) from (select a from t) T".
                SqlCommand command = new SqlCommand();
                // SQL Server refuses an ORDER BY in a derived table unless OFFSET comes with it: the count drops the query's closing ORDER BY
                command.CommandText = "select count(*) from (" + Regex.Replace(SQL, @"\s+order\s+by\s(?![\s\S]*\boffset\b)(?>[^()]+|\((?<p>)|\)(?<-p>))*(?(p)(?!))$", "", RegexOptions.IgnoreCase) +") T ";
                command.Connection = _Conn;
                // SQL Server returns count(*) as int, which matches the unboxing cast.
                TotRecords = (int)command.ExecuteScalar();

                command = new SqlCommand();
                command.CommandText = SQL;
                command.Connection = _Conn;

                SqlDataAdapter adapter = new SqlDataAdapter();
                adapter.SelectCommand = command;

                if (PageSize > 0)
                {
                    Int64 NumReq;

                    NumReq = PageNumber * PageSize;
                    // The cap stays set on this connection for both Fill and FillSchema below, and
                    // is reset afterwards.
                    SqlCommand cmdrs = new SqlCommand("SET ROWCOUNT " + NumReq.ToString() + " SET NO_BROWSETABLE ON");
                    cmdrs.Connection = _Conn; 
                    cmdrs.ExecuteNonQuery();
                }
                ASet = new DataSet();
                adapter.Fill(ASet, (PageNumber - 1) * PageSize, PageSize, "Data");
                // FillSchema adds a second table, "DataSchema", carrying keys, nullability,
                // lengths and read-only flags from the query's metadata.
                adapter.FillSchema(ASet, SchemaType.Mapped, "DataSchema");

                if (PageSize > 0)
                {
                    SqlCommand cmdrs = new SqlCommand("SET ROWCOUNT 0 SET NO_BROWSETABLE OFF");
                    cmdrs.Connection = _Conn; 
                    cmdrs.ExecuteNonQuery();
                }

                if (ASet.Tables.Count > 1)
                {
                    DataTable dt = ASet.Tables["Data"];
                    DataTable dts = ASet.Tables["DataSchema"];

                    // Merging copies those constraints onto the filled columns, where FromDataSet
                    // reads them; the helper table is then dropped so only "Data" remains.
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

                SqlCommand command = new SqlCommand();
                SqlDataAdapter adapter = new SqlDataAdapter();


                switch (Schema)
                {
                    case schematype.UserInfo:
                         // Lists each database role held by the database user named Table, with
                         // its login, login type and server role. The left joins keep logins with
                         // no server role, with srvRole null. The inner join to role membership
                         // leaves out users with no database role.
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
                        // sp_help describes the named object and can return several result sets.
                        command.CommandText = "sp_help  @Table";
                        break;
                }
                command.Parameters.AddWithValue("@Table", Table);


                command.Connection = _Conn;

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
