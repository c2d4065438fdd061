/*
 * Exercises seoInfo's site readers against figures that Sites serves, with a fresh database for
 * each test. The constructor builds a new data.mdb and adds one OT_domain row, which the tests
 * address as DM_ID 1. The tests check the returned pairs of value and difference, the OT_domain
 * columns and history rows written back, the counting of outbound link domains, and that failed
 * readings write nothing.
 */
using System;
using System.Data;
using System.Linq;
using DataLayer.AccDatabase;
using VelroLia.App_Code.Common.seoInfo;
using Xunit;

public class SeoInfoTests
{
    /// <summary>
    /// xUnit builds a new instance for each test, so every test gets its own field and constructor
    /// run.
    /// </summary>
    readonly Database db = new Database();

    public SeoInfoTests()
    {
        // Runs before any query, so db's queries and seoInfo's writes all reach the new file.
        TestDatabase.Fresh();
        db.ExecuteSQL("insert into OT_domain (DM_name,DM_domain,DM_rank) values('Example','example.com',1)");
    }

    [Fact]
    public void AReadingIsStoredWithItsChangeAndTheNextGivesTheDifference()
    {
        // Each figure line names a domain and then key=value readings for it.
        Sites.Serve("example.com PR=5 alexa=12345 baiduNum=1230");
        Assert.Equal(new[] { 5, 5 }, seoInfo.GetSitePR(1, "example.com", "google"));
        // A first rank is reported with -1, whatever the difference.
        Assert.Equal(new[] { 12345, -1 }, seoInfo.GetSiteRank(1, "example.com", "alexa"));
        Assert.Equal(new[] { 1230, 1230 }, seoInfo.GetSiteNum(1, "example.com", "baidu", 1));

        Sites.Serve("example.com PR=7 alexa=12000 baiduNum=1200");
        // Differences against the previous reading: 7-5=2, 12000-12345=-345, 1200-1230=-30.
        Assert.Equal(new[] { 7, 2 }, seoInfo.GetSitePR(1, "example.com", "google"));
        Assert.Equal(new[] { 12000, -345 }, seoInfo.GetSiteRank(1, "example.com", "alexa"));
        Assert.Equal(new[] { 1200, -30 }, seoInfo.GetSiteNum(1, "example.com", "baidu", 1));

        DataRow site = db.GetDataRow("select * from OT_domain where DM_ID=1");
        Assert.Equal(new object[] { 7, 2, 12000, -345, 1200, -30 }, new[] { site["DM_PR"], site["DM_PRDiff"], site["DM_alexaRank"], site["DM_alexaRankDiff"], site["DM_baiduNum"], site["DM_baiduNumDiff"] });
        // Each of the two readings added one history row.
        Assert.Equal(2, db.GetDataTable("select * from OT_pr where PR_type=20 and PR_domainId=1").Rows.Count);
        Assert.Equal("-345", db.GetDataRow("select top 1 RN_numDiff from OT_rank where RN_type=1 order by RN_ID DESC")[0].ToString());
        Assert.Equal("1200", db.GetDataRow("select top 1 NUM_num from OT_num where NUM_type=10 and NUM_mode=1 order by NUM_ID DESC")[0].ToString());

        // Unchanged later on the same day: the day's difference stays.
        System.Threading.Thread.Sleep(1100);
        // The wait of more than a second gives this reading a later time than the last one, yet
        // the returned difference is still the day's 2, not 0.
        Assert.Equal(new[] { 7, 2 }, seoInfo.GetSitePR(1, "example.com", "google"));
        Assert.Equal(new[] { 12000, -345 }, seoInfo.GetSiteRank(1, "example.com", "alexa"));
        Assert.Equal(new[] { 1200, -30 }, seoInfo.GetSiteNum(1, "example.com", "baidu", 1));
    }

    [Fact]
    public void SeveralLinksToOneOutboundDomainCountOnce()
    {
        Sites.Serve("example.org PR=5");
        // Two links go to a.com and two to example.com; mine.org is the page's own site.
        string page = "<a href=\"http://a.com/1\">A</a><a href=\"http://a.com/2\">B</a><a href=\"http://example.com/\">Us</a>"
            + "<a href=\"http://example.com/x\">Us again</a><a href=\"http://mine.org/\">Home</a>";
        // a.com and example.com count once each, and mine.org is left out: 2.
        Assert.Equal(2, seoInfo.LinkMarkNum(page, "mine.org"));
        // The first three values are pinned, the third being the text of the first link to
        // example.com.
        Assert.Equal(new[] { "2", "2", "Us" }, seoInfo.LinkMarkNumAndInfo(1, "example.com", page, "mine.org", "http://mine.org/").Take(3));
    }

    [Fact]
    public void ADomainTheSitesLackAndAFailedFetchGiveFailureValuesAndWriteNothing()
    {
        // Only example.org is served, so example.com has no figures.
        Sites.Serve("example.org PR=5");
        Assert.Equal(new[] { -3, 0 }, seoInfo.GetSiteRank(1, "example.com", "china"));
        Assert.Equal(new[] { -3, 0 }, seoInfo.GetSiteNum(1, "example.com", "so360", 2));

        Sites.Down();
        try
        {
            // A failed PR reading gives 0,0 rather than the -3 the other readers give.
            Assert.Equal(new[] { 0, 0 }, seoInfo.GetSitePR(1, "example.com", "cnzzbaidu"));
            Assert.Equal(new[] { -3, 0 }, seoInfo.GetSiteScore(1, "example.com", "360"));
            Assert.Equal(new[] { "读取失败", "0", "-1" }, seoInfo.GetSiteDate(1, "example.com", "baidu"));
            Assert.Equal(new[] { -3, 0 }, seoInfo.GetSiteNum(1, "example.com", "google", 1));
        }
        finally
        {
            // The restart reuses the port kept in Sites, which http_proxy already names.
            Sites.Serve("example.org PR=5");
        }

        foreach (string history in new[] { "OT_pr", "OT_date", "OT_score", "OT_rank", "OT_num" })
        {
            // GetDataTable gives null when a table has no rows.
            Assert.Null(db.GetDataTable("select * from " + history));
        }
        Assert.Null(db.GetDataRow("select * from OT_domain where DM_cnzzBR<>0 or DM_chinaRank<>0 or DM_so360Num2<>0 or DM_360Score<>0 or DM_baiduDate<>''"));
    }
}
