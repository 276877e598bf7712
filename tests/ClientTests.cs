using System;
using System.Collections;
using System.Linq;
using System.Net.Http;
using System.ServiceModel;
using System.Threading;
using System.Xml.Linq;
using wzSqlAdmin.nwDataBase;
using wzSqlAdmin.Util;
using Xunit;

namespace wzSqlAdmin.Tests
{
    // Through the back end as scripts/start.sh runs it.
    public class ClientTests
    {
        private static T Wait<T>(Action<EventHandler<T>> call) where T : EventArgs
        {
            T answer = null;
            using (ManualResetEvent done = new ManualResetEvent(false))
            {
                call((sender, e) => { answer = e; done.Set(); });
                Assert.True(done.WaitOne(TimeSpan.FromSeconds(60)));
            }
            return answer;
        }

        private static getSqlCompletedEventArgs GetSqlPage()
        {
            InwDataBaseClient client = new InwDataBaseClient(new BasicHttpBinding(), new EndpointAddress(TestDatabase.WebSite + "/nwDataBase.svc"));

            ConnettiCompletedEventArgs connetti = Wait<ConnettiCompletedEventArgs>(handler =>
            {
                client.ConnettiCompleted += handler;
                client.ConnettiAsync(TestDatabase.Parametri());
            });
            Assert.True(connetti.Result);
            Assert.Null(connetti.ServiceError);

            return Wait<getSqlCompletedEventArgs>(handler =>
            {
                client.getSqlCompleted += handler;
                client.getSqlAsync(TestDatabase.Parametri(), "select * from wz_rows order by id", 2, 2);
            });
        }

        [Fact]
        public void DefaultPageAnswersWithItsForm()
        {
            using (HttpClient http = new HttpClient())
                Assert.Contains("id=\"form1\"", http.GetStringAsync(TestDatabase.WebSite + "/Default.aspx").Result);
        }

        [Fact]
        public void ProxyConnectsAndReadsAPage()
        {
            getSqlCompletedEventArgs page = GetSqlPage();

            Assert.Null(page.ServiceError);
            Assert.Equal(5, page.TotRecors);
            Assert.Equal(new[] { "3", "4" }, XDocument.Parse(page.Result.DataXML).Descendants("id").Select(id => id.Value));
            Assert.Equal(new[] { "id", "name" }, page.Result.Tables[0].Columns.Select(c => c.ColumnName));
        }

        [Fact]
        public void DynamicDataBuilderGivesTypedRows()
        {
            IList rows = (IList)DynamicDataBuilder.GetDataList(GetSqlPage().Result, 0);

            Assert.Equal(2, rows.Count);
            Type type = rows[0].GetType();
            Assert.Equal(3, type.GetProperty("id").GetValue(rows[0], null));
            Assert.Equal("tre", type.GetProperty("name").GetValue(rows[0], null));
            Assert.Equal(4, type.GetProperty("id").GetValue(rows[1], null));
            Assert.Null(type.GetProperty("name").GetValue(rows[1], null));
        }
    }
}
