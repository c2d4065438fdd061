/*
 * Drives the settings form and the batch query form against a freshly reset database and site
 * pages set up through Sites.Serve. The tests read and raise what the forms hide by reflection:
 * protected OnClick, and private counters and worker flags. Refresh clicks the refresh button,
 * then pumps the message loop until the site counter reaches the site count and all seven worker
 * flags are clear. After that the site boxes' labels are read by control name.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DataLayer.AccDatabase;
using VelroLia;
using Xunit;

public class FormsTests
{
    readonly Database db = new Database();

    public FormsTests()
    {
        TestDatabase.Fresh();
    }

    [Fact]
    public void SettingsShowOtSystemAndACheckboxClickWritesItsColumn()
    {
        // Values are written before Show, so the form has to load them from OT_system when it is
        // shown.
        db.ExecuteSQL("update OT_system set SYS_second_google=7,SYS_seo_PR=0");
        using (sysForm form = new sysForm())
        {
            form.Show();
            Assert.Equal("7", Find<TextBox>(form, "second_google").Text);
            Assert.True(Find<CheckBox>(form, "seo_baidu").Checked);
            CheckBox pr = Find<CheckBox>(form, "seo_PR");
            Assert.False(pr.Checked);

            // OnClick is protected, so reflection raises the click the way a user would. The form
            // is expected to flip SYS_seo_PR from 0 to 1.
            typeof(CheckBox).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(pr, new object[] { EventArgs.Empty });
            Assert.Equal("1", db.GetDataRow("select SYS_seo_PR from OT_system")[0].ToString());
        }
    }

    [Fact]
    public void RefreshFillsEverySiteBoxFromTheSitesTwiceInARow()
    {
        db.ExecuteSQL("update OT_system set SYS_second_baidu=0,SYS_second_google=0,SYS_second_so360=0,SYS_second_sogou=0,SYS_second_soso=0,SYS_seo_SR=0");
        // Org is inserted first, and the assertions expect it in SeoInfoBox1 even though its
        // DM_rank is 2.
        db.ExecuteSQL("insert into OT_domain (DM_name,DM_domain,DM_rank) values('Org','example.org',2)");
        db.ExecuteSQL("insert into OT_domain (DM_name,DM_domain,DM_rank) values('Com','example.com',1)");
        // Each string is a domain followed by name=value figures. 360Score=88 is expected to
        // appear as "88/100".
        Sites.Serve("example.com alexa=12345 chinaRank=910 baiduNum=1230 googleDay=7 sogouNum2=60 so360Num=950 sosoNum=640 360Score=88 baiduDate=2013-7-10",
                    "example.org alexaChina=4321 baiduNum2=25 googleNum=520 sogouNum=230 so360Num2=15 sosoNum2=9");
        using (batchSeoInfo form = new batchSeoInfo())
        {
            form.Show();
            Control box = form.Controls.Find("SeoInfoBox2", true)[0];
            // A figure turned off in OT_system, here SYS_seo_SR, is expected to show a struck-out
            // title.
            Assert.True(Find<Label>(box, "SRtitle").Font.Strikeout);
            Assert.False(Find<Label>(box, "aizhanBRtitle").Font.Strikeout);
            Refresh(form);
            Assert.Equal(new[] { "12345", "910", "1230", "7", "60", "950", "640", "88/100", "2013-7-10" },
                Texts(form, "SeoInfoBox2", "alexaRank", "chinaRank", "baiduNum", "googleDay", "sogouNum2", "so360Num", "sosoNum", "so360Score", "baiduDate"));
            Assert.Equal(new[] { "4321", "25", "520", "230", "15", "9" },
                Texts(form, "SeoInfoBox1", "alexaChinaRank", "baiduNum2", "googleNum", "sogouNum", "so360Num2", "sosoNum2"));

            // The second round checks the differences. For alexa, 12345 to 12000 is a better rank
            // and shows "↑345"; for baiduNum, 1230 to 1300 shows "↑70". googleDay is missing this
            // time and reads "0".
            Sites.Serve("example.com alexa=12000 baiduNum=1300 360Score=95", "example.org googleNum=500");
            Refresh(form);
            Assert.Equal(new[] { "12000", "↑345", "1300", "↑70", "0" }, Texts(form, "SeoInfoBox2", "alexaRank", "alexaRankDiff", "baiduNum", "baiduNumDiff", "googleDay"));
            // The safety score's colour follows the score, not its change.
            Assert.Equal(Color.Green, Find<Label>(form.Controls.Find("SeoInfoBox2", true)[0], "so360Score").ForeColor);
            // For googleNum, 520 to 500 is a drop in a count, so it shows "↓20".
            Assert.Equal(new[] { "500", "↓20" }, Texts(form, "SeoInfoBox1", "googleNum", "googleNumDiff"));
        }
    }

    [Fact]
    public void WithOneEngineOnEachSiteIsFetchedInItsTurn()
    {
        // Every engine switch listed here is off, and SYS_seo_alexa is not among them, so only the
        // alexa figures are fetched.
        db.ExecuteSQL("update OT_system set SYS_seo_aizhanBR=0,SYS_seo_cnzzBR=0,SYS_seo_PR=0,SYS_seo_SR=0,SYS_seo_alexaChina=0,SYS_seo_chinaRank=0,"
            + "SYS_seo_baidu=0,SYS_seo_google=0,SYS_seo_so360=0,SYS_seo_sogou=0,SYS_seo_soso=0");
        db.ExecuteSQL("insert into OT_domain (DM_name,DM_domain,DM_rank) values('Com','example.com',1)");
        db.ExecuteSQL("insert into OT_domain (DM_name,DM_domain,DM_rank) values('Org','example.org',2)");
        db.ExecuteSQL("insert into OT_domain (DM_name,DM_domain,DM_rank) values('Net','example.net',3)");
        Sites.Serve("example.com alexa=111", "example.org alexa=222", "example.net alexa=333");
        using (batchSeoInfo form = new batchSeoInfo())
        {
            form.Show();
            for (int run = 0; run < 5; run++)
            {
                Refresh(form);
                // Five refreshes in a row must each fill all three boxes, so no site may be
                // skipped or keep an earlier run's value.
                Assert.Equal(new[] { "111", "222", "333" }, new[] { 1, 2, 3 }.Select(id => Texts(form, "SeoInfoBox" + id, "alexaRank")[0]));
            }
        }
    }

    // Clicks the refresh button and waits until the last site's workers are done.
    static void Refresh(batchSeoInfo form)
    {
        Find<Button>(form, "refSeoBtn").PerformClick();
        Stopwatch clock = Stopwatch.StartNew();
        // DoEvents lets the form handle its queued messages while the test holds the UI thread.
        // The 60-second limit fails the test instead of letting it hang.
        while (Field(form, "currSiteNum") < Field(form, "siteNum") || Busy(form))
        {
            Assert.True(clock.Elapsed < TimeSpan.FromSeconds(60), "the refresh did not finish");
            Application.DoEvents();
            System.Threading.Thread.Sleep(20);
        }
    }

    static bool Busy(batchSeoInfo form)
    {
        // The flags are thread1RunState to thread7RunState. A renamed field makes GetField return
        // null and the call throws.
        for (int i = 1; i <= 7; i++)
        {
            if ((bool)typeof(batchSeoInfo).GetField("thread" + i + "RunState", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form))
            {
                return true;
            }
        }
        return false;
    }

    static int Field(batchSeoInfo form, string name)
    {
        // The unboxing cast needs the field to be exactly an int.
        return (int)typeof(batchSeoInfo).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
    }

    static string[] Texts(Control form, string box, params string[] labels)
    {
        Control siteBox = form.Controls.Find(box, true)[0];
        return Array.ConvertAll(labels, name => Find<Label>(siteBox, name).Text);
    }

    static T Find<T>(Control parent, string name) where T : Control
    {
        // The search includes nested controls and takes the first match. A missing name throws
        // IndexOutOfRangeException, and a control of another type throws InvalidCastException.
        return (T)parent.Controls.Find(name, true)[0];
    }
}
