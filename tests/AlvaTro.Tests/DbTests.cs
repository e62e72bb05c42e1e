/*
 * Exercises MysqlHelper and dbhelper against the PK10Model table: plain writes, reads sorted
 * descending on the given column, transactions, and the error path. Tests that need the six fixed
 * draws call Ui.LoadDraws. The others delete the table's rows first, so each test sets up its own
 * rows.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using SyroDex;
using Xunit;

namespace AlvaTro.Tests
{
    // 通过项目自己的数据库帮助类读写 SQL Server（替身）
    public class DbTests
    {
        MysqlHelper db = new MysqlHelper();

        string[] Column(DataTable dt)
        {
            return dt.Rows.Cast<DataRow>().Select(r => r[0].ToString()).ToArray();
        }

        [Fact]
        public void ExcueSqlWritesRowsAndGetResultsetReadsThemNewestFirst()
        {
            db.ExcueSql("delete from PK10Model");
            Assert.Equal(1, db.ExcueSql("insert into PK10Model (InnerHtml, time) values ('a', '2016-08-31 09:07:00')"));
            Assert.Equal(1, db.ExcueSql("insert into PK10Model (InnerHtml, time) values ('b', '2016-08-31 09:12:00')"));
            // The sort argument puts the newest first: b at 09:12 comes before a at 09:07.
            Assert.Equal(new[] { "b", "a" }, Column(db.getResultset("PK10Model", "InnerHtml", "", "time")));
            Assert.Equal(new[] { "a" }, Column(db.getResultset("PK10Model", "", "InnerHtml='a'", "time")));
            // time comes back as a DateTime, not as text.
            Assert.Equal(System.DateTime.Parse("2016-08-31 09:07:00"), db.getResultset("PK10Model", "time", "InnerHtml='a'", "time").Rows[0][0]);
            // 出错时返回 0；查询出错时提示，返回空表
            Assert.Equal(0, db.ExcueSql("insert into NoSuchTable values (1)"));
            AssertFails(() => db.getResultset("NoSuchTable", "*", "", "time"));
            AssertFails(() => db.getResultset_Cout("NoSuchTable", "*", "", "time", 2));
        }

        [Fact]
        public void ExcuteSqltransactionCommitsAllOrRollsAllBack()
        {
            db.ExcueSql("delete from PK10Model");
            Assert.Equal(1, db.ExcuteSqltransaction(new List<string>
            {
                "insert into PK10Model (InnerHtml, time) values ('a', '2016-08-31 09:07:00')",
                "insert into PK10Model (InnerHtml, time) values ('b', '2016-08-31 09:12:00')",
            }));
            Assert.Equal(new[] { "b", "a" }, Column(db.getResultset("PK10Model", "InnerHtml", "", "time")));
            // -1 marks a failed batch; the next assertion shows that c, inserted before the
            // failing statement, was rolled back too.
            Assert.Equal(-1, db.ExcuteSqltransaction(new List<string>
            {
                "insert into PK10Model (InnerHtml, time) values ('c', '2016-08-31 09:17:00')",
                "insert into NoSuchTable values (1)",
            }));
            Assert.Equal(new[] { "b", "a" }, Column(db.getResultset("PK10Model", "InnerHtml", "", "time")));
        }

        [Fact]
        public void GetResultsetCoutReadsTheNewestRows()
        {
            Ui.LoadDraws();
            string[] rows = Column(db.getResultset_Cout("PK10Model", "*", "", "time", 2));
            // Only the two newest of the six draws come back, in descending time.
            Assert.Equal(new[] { "5730032016-08-31 09:32:00" + Ui.Draws[0], "5730022016-08-31 09:27:00" + Ui.Draws[1] }, rows);
        }

        [Fact]
        public void DbhelperGetResultsetReadsWithCondition()
        {
            Ui.LoadDraws();
            DataTable dt = new dbhelper().getResultset("PK10Model", "InnerHtml", "time < '2016-08-31 09:20:00'", "time");
            // The three oldest draws fall before 09:20, and they are still listed newest first.
            Assert.Equal(new[] { "5730002016-08-31 09:17:00" + Ui.Draws[3], "5729992016-08-31 09:12:00" + Ui.Draws[4], "5729982016-08-31 09:07:00" + Ui.Draws[5] }, Column(dt));
            // 排序列为空，语句出错
            AssertFails(() => new dbhelper().getResultset("PK10Model", "InnerHtml", "", ""));
        }

        // 查询出错：提示一次“查询失败”，返回空表
        void AssertFails(System.Func<DataTable> query)
        {
            DataTable dt = null;
            // Ui.Messages collects the message boxes raised while the query runs; exactly one must
            // appear, and the query must still return a table.
            List<string> shown = Ui.Messages(() => dt = query());
            Assert.StartsWith("查询失败：", Assert.Single(shown));
            Assert.Equal(0, dt.Rows.Count);
        }
    }
}
