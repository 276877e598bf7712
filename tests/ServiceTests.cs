using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Transactions;
using System.Xml.Linq;
using wzSqlAdmin.Web;
using Xunit;

namespace wzSqlAdmin.Tests
{
    public class ServiceTests
    {
        private readonly InwDataBase service = new Web.nwDataBase();

        [Fact]
        public void ConnettiAnswersTrueAndFalseWithTheServerError()
        {
            CustomException error;
            Assert.True(service.Connetti(TestDatabase.Parametri(), out error));
            Assert.Null(error);

            Assert.False(service.Connetti(TestDatabase.Parametri("wrong"), out error));
            Assert.Contains("Access denied", error.Message);
        }

        [Fact]
        public void ConnettiOfTypeSqlGoesToSqlServer()
        {
            Dictionary<string, string> parametri = TestDatabase.Parametri();
            parametri["Type"] = "SQL";
            parametri["Server"] = "127.0.0.1,1";

            CustomException error;
            Assert.False(service.Connetti(parametri, out error));
            Assert.NotNull(error.Message);
        }

        [Fact]
        public void ListDataBasesListsTheTestDatabase()
        {
            Assert.Equal("database", service.ListDataBases(TestDatabase.Parametri())["wzsqladmin"]);
        }

        [Fact]
        public void ListObjectsGivesTablesProceduresAndUsersWithTheirKinds()
        {
            // wz_rows is a table and a user, wz_user a user at two hosts, wz_proc a procedure in two databases
            SortedDictionary<string, string> objects = service.ListObjects(TestDatabase.Parametri());

            Assert.Equal("base table", objects["wz_rows"]);
            Assert.Equal("user", objects["'wz_rows'@'localhost'"]);
            Assert.Equal("procedure", objects["wzsqladmin.wz_proc"]);
            Assert.Equal("procedure", objects["wz_other.wz_proc"]);
            Assert.Equal("user", objects["'wz_user'@'localhost'"]);
            Assert.Equal("user", objects["'wz_user'@'%'"]);
        }

        [Fact]
        public void GetSqlAnswersThePageAndTheTotal()
        {
            int total;
            CustomException error;
            DataSetData page = service.getSql(TestDatabase.Parametri(), "select * from wz_rows order by id", 2, 2, out total, out error);

            Assert.Null(error);
            Assert.Equal(5, total);
            Assert.Equal(new[] { "3", "4" }, XDocument.Parse(page.DataXML).Descendants("id").Select(id => id.Value));
            Assert.Equal(new[] { "id", "name" }, page.Tables[0].Columns.Select(c => c.ColumnName));
        }

        [Fact]
        public void GetSqlGivesTheServerErrorForBadSql()
        {
            int total;
            CustomException error;
            Assert.Null(service.getSql(TestDatabase.Parametri(), "select * from wz_missing", 1, 10, out total, out error));
            Assert.Contains("wz_missing", error.Message);
        }

        [Fact]
        public void GetSqlAndListDataBasesAnswerInsideAnAmbientTransaction()
        {
            // Mono's service host can leave an open ambient transaction on the worker thread that opened it
            using (new TransactionScope())
            {
                int total;
                CustomException error;
                service.getSql(TestDatabase.Parametri(), "select * from wz_rows", 1, 2, out total, out error);
                Assert.Null(error);

                Dictionary<string, string> parametri = TestDatabase.Parametri();
                parametri["DB"] = "";
                Assert.Equal("database", service.ListDataBases(parametri)["wzsqladmin"]);
            }
        }

        [Fact]
        public void GetSchemaOnMySqlDescribesTheTableAndTheUser()
        {
            CustomException error;
            DataSetData table = service.getSchema(TestDatabase.Parametri(), "wz_rows", schematype.Colonne, 1, 10, out error);
            Assert.Null(error);
            XDocument xml = XDocument.Parse(table.DataXML);
            Assert.Equal("wzsqladmin", xml.Descendants("Owner").Single().Value);
            Assert.Equal(new[] { "id", "name" }, xml.Descendants("Column_name").Select(c => c.Value));

            DataSetData user = service.getSchema(TestDatabase.Parametri(), "'wz_user'@'localhost'", schematype.UserInfo, 1, 10, out error);
            Assert.Null(error);
            Assert.Contains("wzsqladmin SELECT", XDocument.Parse(user.DataXML).Root.Elements()
                .Select(grant => (string)grant.Element("dbName") + " " + (string)grant.Element("dbRole")));
        }

        [Fact]
        public void SetDataContractAnswersTrue()
        {
            Assert.True(service.setDataContract(new DataColumnInfo(), new DataSetData(), new DataTableInfo()));
        }

        [Fact]
        public void FromDataSetDescribesTheColumnsAndToDataSetKeepsTheRowStates()
        {
            DataTable table = new DataTable("T");
            table.Columns.Add("id", typeof(Guid)).Unique = true;
            table.Columns.Add("name", typeof(string)).AllowDBNull = false;
            foreach (string value in new[] { "a", "b", "c", "d" })
                table.Rows.Add(Guid.NewGuid(), value);
            DataSet ds = new DataSet();
            ds.Tables.Add(table);

            DataSetData data = DataSetData.FromDataSet(ds);
            DataColumnInfo id = data.Tables[0].Columns[0], name = data.Tables[0].Columns[1];
            Assert.True(id.IsKey && id.IsReadOnly);
            Assert.Equal(-1, id.DisplayIndex);
            Assert.True(name.IsRequired && !name.IsReadOnly);

            XDocument xml = XDocument.Parse(data.DataXML);
            string[] states = { "Unchanged", "Added", "Modified", "Deleted" };
            foreach (var row in xml.Root.Elements("T").Select((row, i) => new { row, i }))
                row.row.SetAttributeValue("RowState", states[row.i]);
            data.DataXML = xml.ToString();

            DataRowCollection rows = DataSetData.ToDataSet(data).Tables["T"].Rows;
            Assert.Equal(new[] { DataRowState.Unchanged, DataRowState.Added, DataRowState.Modified, DataRowState.Deleted },
                rows.Cast<DataRow>().Select(r => r.RowState).ToArray());
        }
    }
}
