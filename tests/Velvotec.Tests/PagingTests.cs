using System;
using PelreRen.Net.Data;
using Velvotec.Net;
using Xunit;

namespace Velvotec.Tests
{
    // Needs the SQL Server replacement with the seed rows (bash stubs/SqlServer/start.sh).
    public class PagingTests
    {
        [Fact]
        public void ReturnPageListGivesOnePageAndTheProcedureOutputs()
        {
            int pageCount, total;
            string strSql;
            System.Data.DataTable page = new GetPagination().ReturnPageList(0, 0, "View_Products", "AutoID", "*", 2, 2, "AutoID", false, "", false, out pageCount, out total, out strSql);

            int count = Convert.ToInt32(ConfigDatabase.executeScale("select count(*) from View_Products"));
            Assert.Equal(count, total);
            Assert.Equal((count + 1) / 2, pageCount);
            Assert.Equal(2, page.Rows.Count);
            Assert.NotEqual("", strSql);
        }
    }
}
