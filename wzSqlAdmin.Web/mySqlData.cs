/*
 * Performs the same operations as the SQL Server backend, against MySQL through Connector/NET.
 * Each public method opens a fresh connection with ApriConn, works on _Conn and closes it in a
 * finally block. Paging is done by the server with LIMIT, and metadata comes from
 * information_schema. Its result tables therefore have different columns from the SQL Server ones
 * but the same table names.
 */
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

        /// <summary>
        /// Reads the Server, port, UID, Pwd and DB keys; there is no integrated login, so "trusted"
        /// is not read. An empty DB leaves no default database, which makes database() NULL in
        /// GetSchema. AutoEnlist false keeps the connection out of any ambient transaction.
        /// </summary>
        public  void ApriConn(Dictionary<string, string> parametri)
        {
            _Conn = new MySqlConnection();
            MySqlConnectionStringBuilder builder = new MySqlConnectionStringBuilder();
            builder["server"] = parametri["Server"];
            builder["port"] = parametri["port"];
            builder["UID"] = parametri["UID"];
            builder["PWD"] = parametri["Pwd"];
            builder["AutoEnlist"] = false;
                     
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

                foreach (DataRow r in oTables.Rows)
                {
                    // Tables are keyed by bare name, with no database prefix.
                    aObject.Add(r["table_name"].ToString(), r["table_type"].ToString().ToLower());
                }
                // a user is its account 'name'@'host', as information_schema names it
                foreach (DataRow r in oUsers.Rows)
                {
                    // GetSchema's UserInfo query compares this exact text with GRANTEE. Example:
                    // username app and host % give 'app'@'%'.
                    aObject.Add("'" + r["username"] + "'@'" + r["host"] + "'", "user");
                }

                // routines come from every database, as database.name; a procedure and a function of one name keep one entry
                foreach (DataRow r in oProcedures.Rows)
                {
                    // The indexer overwrites instead of throwing, so the later row's routine type
                    // wins.
                    aObject[r["routine_schema"] + "." + r["routine_name"]] = r["routine_type"].ToString().ToLower();
                }
            }
            finally
            {
                ChiudiConn();
            }
            return aObject;
        }

        /// <summary>
        /// Counts the query's rows as a derived table, then fetches one page. The query must not
        /// already end in LIMIT or a semicolon, because LIMIT is appended as text. Example:
        /// PageNumber 3 and PageSize 20 append " LIMIT 40,20".
        /// </summary>
        public DataSet GetDataSet(Dictionary<string, string> parametri, string SQL, int PageNumber, int PageSize, out int TotRecords)
        {
            DataSet ASet;
            TotRecords = 0;
            try
            {
                ApriConn(parametri);
                // MySQL returns count(*) as BIGINT, boxed as long, so it is unboxed to long before
                // narrowing; unboxing straight to int would throw InvalidCastException.
                TotRecords = (int)(long)new MySqlCommand("select count(*) from (" + SQL + ") T ", _Conn).ExecuteScalar();
                
                MySqlCommand command = new MySqlCommand();
                command.CommandText = SQL +" LIMIT " + ((PageNumber - 1)  * PageSize) +","+ PageSize ;
                command.Connection = _Conn;

                MySqlDataAdapter adapter = new MySqlDataAdapter();
                adapter.SelectCommand = command;

                ASet = new DataSet();
                // The server has already skipped earlier pages, so Fill starts at record 0 and
                // keeps up to PageSize rows.
                adapter.Fill(ASet, 0, PageSize, "Data");
                // As in the SQL Server backend, the schema table is merged into "Data" for its
                // constraints and then removed.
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


                switch (Schema)
                {
                    case schematype.UserInfo:
                        // Lists one account's database-level privileges followed by its global
                        // ones; global rows have a null dbName. Table must be in GRANTEE form, for
                        // example 'app'@'%'.
                        command.CommandText =
                                            @"select GRANTEE as dbUser, TABLE_SCHEMA as dbName, PRIVILEGE_TYPE as dbRole, IS_GRANTABLE as Grantable
                                                    from information_schema.SCHEMA_PRIVILEGES where GRANTEE=@Table
                                              union all
                                              select GRANTEE, null, PRIVILEGE_TYPE, IS_GRANTABLE
                                                    from information_schema.USER_PRIVILEGES where GRANTEE=@Table";

                        break;
                    default:
                        // Two statements in one command return two result sets, filled as Table
                        // (the object's row) and Table1 (its columns in ordinal order). Both
                        // filter on database(), so without a default database no rows come back.
                        command.CommandText =
                                            @"select TABLE_NAME as Name, TABLE_SCHEMA as Owner, TABLE_TYPE as Type, CREATE_TIME as Created_datetime
                                                    from information_schema.TABLES where TABLE_SCHEMA=database() and TABLE_NAME=@Table;
                                              select COLUMN_NAME as Column_name, COLUMN_TYPE as Type, CHARACTER_MAXIMUM_LENGTH as Length,
                                                     NUMERIC_PRECISION as Prec, NUMERIC_SCALE as Scale, IS_NULLABLE as Nullable, COLLATION_NAME as Collation
                                                    from information_schema.COLUMNS where TABLE_SCHEMA=database() and TABLE_NAME=@Table
                                                    order by ORDINAL_POSITION";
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
