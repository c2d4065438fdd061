using System;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using DataLayer.AccDatabase;
using VelroLia;
using Xunit;

public class MainFormTests
{
    // Its strings are hidden and the stand-in gives back ids, so building MainForm gets through
    // its views (site panel, keyword grid, link board) and stops at its hidden start-page URL.
    [Fact]
    public void MainFormBuildsItsViewsThenStopsAtItsHiddenStartPage()
    {
        TestDatabase.Fresh();
        UriFormatException stop = Assert.Throws<UriFormatException>(() => new MainForm());
        Assert.Contains("MainForm.InitializeComponent", stop.StackTrace);
        // The half-built form's controls are finalized now, not while a later test draws.
        GC.Collect();
        GC.WaitForPendingFinalizers();
    }

    [Fact]
    public void ToolsMenuOpensTheBatchQueryOnTheSites()
    {
        TestDatabase.Fresh();
        new Database().ExecuteSQL("insert into OT_domain (DM_name,DM_domain,DM_rank) values('Example','example.com',1)");
        // MainForm itself cannot be built (see above), so its menu handler runs on a bare instance.
        object main = FormatterServices.GetUninitializedObject(typeof(MainForm));
        typeof(MainForm).GetMethod("menu_TestRunner_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(main, new object[] { null, EventArgs.Empty });

        batchSeoInfo batch = Application.OpenForms.OfType<batchSeoInfo>().Single();
        try
        {
            Assert.Equal("example.com（Example）", batch.Controls.Find("SeoInfoBox1", true)[0].Controls.Find("webTheme", true)[0].Text);
        }
        finally
        {
            batch.Close();
        }
    }

    // MainForm fills a project's keyword grid from its record, then clears it before every keyword check.
    [Fact]
    public void KeywordGridClearsEveryLoadedRow()
    {
        string separator = StringResolver.GetString(1663054659);
        string ranks = "1,0|2,0|3,0|4,0|5,0";
        RecordGridControl grid = new RecordGridControl();
        grid.LoadRows("first" + separator + "second", ranks + separator + ranks);
        grid.ClearValueLabels();
        Assert.Equal(StringResolver.GetString(1663044120), grid.Controls.Find("Lyodao1", true)[0].Text);
    }
}
