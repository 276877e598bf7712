using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;

namespace wzSqlAdmin.Tests
{
    // The database and login that scripts/setup.sh makes, and the objects the tests read.
    public static class TestDatabase
    {
        public static readonly string WebSite = "http://127.0.0.1:" + (Environment.GetEnvironmentVariable("WZ_PORT") ?? "8080");

        static TestDatabase()
        {
            using (MySqlConnection conn = new MySqlConnection("server=127.0.0.1;port=3306;uid=wzsqladmin;pwd=wzsqladmin;database=wzsqladmin"))
            {
                conn.Open();
                new MySqlCommand(
                    "drop table if exists wz_rows; create table wz_rows (id int primary key, name varchar(20));" +
                    "insert into wz_rows values (1, 'uno'), (2, 'due'), (3, 'tre'), (4, null), (5, 'cinque');" +
                    "drop procedure if exists wz_proc; create procedure wz_proc() select 1;" +
                    "create database if not exists wz_other; drop procedure if exists wz_other.wz_proc;" +
                    "create procedure wz_other.wz_proc() select 2;" +
                    "create user if not exists 'wz_user'@'localhost'; create user if not exists 'wz_user'@'%';" +
                    "create user if not exists 'wz_rows'@'localhost'; grant select on wzsqladmin.* to 'wz_user'@'localhost';",
                    conn).ExecuteNonQuery();
            }
        }

        public static Dictionary<string, string> Parametri(string pwd = "wzsqladmin")
        {
            return new Dictionary<string, string>
            {
                { "Type", "MySQL" }, { "Server", "127.0.0.1" }, { "port", "3306" }, { "DB", "wzsqladmin" },
                { "UID", "wzsqladmin" }, { "Pwd", pwd }, { "trusted", "false" }
            };
        }
    }
}
