/*
 * Checks Database's reads and writes against a test database that TestDatabase.Fresh resets before
 * each test. xUnit creates a new instance for every test, so each test runs its constructor and
 * starts from the same tables.
 */
using System;
using System.Data;
using DataLayer.AccDatabase;
using Xunit;

public class DatabaseTests
{
    readonly Database db = new Database();

    public DatabaseTests()
    {
        TestDatabase.Fresh();
    }

    [Fact]
    public void GetDataRowReadsARowBackAndNullWhenThereIsNone()
    {
        // The apostrophe in "Bob's site" must survive the read-back, so StringStr has to escape it
        // inside the literal.
        db.ExecuteSQL("insert into OT_domain (DM_name,DM_domain,DM_rank) values(" + db.StringStr("Bob's site") + ",'example.com',1)");

        // The uppercase literal is still expected to find the row stored as 'example.com'.
        DataRow row = db.GetDataRow("select * from OT_domain where DM_domain='EXAMPLE.COM'");
        Assert.Equal("Bob's site", row["DM_name"].ToString());
        // DM_PRdiff is not inserted, so the assertion expects the table's default of 0.
        Assert.Equal(0, Convert.ToInt32(row["DM_PRdiff"]));
        Assert.Null(db.GetDataRow("select * from OT_domain where DM_ID=99"));
        // An empty result gives null rather than an empty table, and GetDataId gives 0 when the
        // table has no ids.
        Assert.Null(db.GetDataTable("select * from OT_pr"));
        Assert.Equal(0, db.GetDataId("OT_pr", "PR_ID"));
    }

    [Fact]
    public void ExecuteSqlGivesRowsAffectedAndMinusTwoOnBadSql()
    {
        db.ExecuteSQL("insert into OT_domain (DM_name,DM_domain) values('a','a.com')");
        db.ExecuteSQL("insert into OT_domain (DM_name,DM_domain) values('b','b.com')");

        Assert.Equal(2, db.ExecuteSQL("update OT_domain set DM_PR=-1"));
        // This expects OT_system to hold exactly one row after Fresh.
        Assert.Equal(1, db.ExecuteSQL("update OT_system set SYS_seo_PR=0"));
        // A bad statement is expected to give -2 instead of throwing.
        Assert.Equal(-2, db.ExecuteSQL("update OT_nothing set x=1"));
    }

    [Fact]
    public void TopOneReadsTheNewestRowAndDateLiteralsComeBack()
    {
        // These are Jet-style #...# date literals; the double space inside must still parse.
        db.ExecuteSQL("insert into OT_pr (PR_type,PR_time,PR_domainId,PR_num,PR_numDiff) values(20,#2013-07-12  10:20:30#,1,3,3)");
        db.ExecuteSQL("insert into OT_pr (PR_type,PR_time,PR_domainId,PR_num,PR_numDiff) values(20,#2013-07-11  08:00:00#,1,5,2)");

        // Ordering by PR_ID DESC picks the second insert even though its PR_time is earlier, so
        // PR_num is 5 and the time is 2013-07-11 08:00.
        DataRow last = db.GetDataRow("select top 1 PR_time,PR_num from OT_pr where PR_type=20 and PR_domainId=1 order by PR_ID DESC");
        Assert.Equal(5, Convert.ToInt32(last["PR_num"].ToString()));
        Assert.Equal(new DateTime(2013, 7, 11, 8, 0, 0), Convert.ToDateTime(last["PR_time"].ToString()));
        // Only the 10:20:30 row is later than midnight on 2013-07-12.
        Assert.Single(db.GetDataTable("select * from OT_pr where PR_time > #2013-07-12#").Rows);
    }
}
