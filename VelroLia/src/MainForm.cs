/*
 * Runs the main window of a desktop tool that keeps projects in a local OLE DB database and, for
 * the selected project, finds the project's site in paged web result lists and fills three tabs of
 * per-project controls. At startup MainForm_Load upgrades or creates the database, fills the
 * project tree, reads the options row and checks for a newer release. Choosing a project or a tab
 * goes through LoadCurrentTab to a Load…Tab method, which calls ShowProject. ShowProject builds
 * the project's three controls once and names each by a prefix plus the project id, so the Find
 * helpers can locate it later. The check buttons start worker threads that share curProjectID,
 * projectUrl, the keyword and link arrays and eight running flags; the last worker to finish saves
 * the grid or board, and switching projects or closing asks first and stops the workers. Clicking
 * an item in a control fills the right-hand list from stored history, and the window can dock to a
 * screen edge and hide to a tray icon.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Web;
using System.Windows.Forms;

public sealed class MainForm : Form {
    /// <summary>
    /// String ids of the SQL statements in one database upgrade step. UpgradeDatabase checks the
    /// arrays in the order they are declared below and runs each one only when the stored version
    /// number is lower than that step's threshold, so a database several steps behind runs every
    /// missing step in turn.
    /// </summary>
    private static readonly int[] UpgradeBatch20120813 = new int[] {
        1663070099, 1663069260, 1663069188, 1663069232, 1663069419, 1663069325, 1663069533, 1663069467,
        1663069648, 1663069591, 1663066705, 1663066640, 1663066843, 1663066788, 1663066991, 1663066926,
        1663067117, 1663067049, 1663066224, 1663066168, 1663066244, 1663066447, 1663066379, 1663066583,
        1663066516, 1663067729, 1663067678, 1663067866, 1663067815, 1663068015, 1663067949, 1663068149,
        1663068095, 1663067258, 1663067329, 1663067275, 1663067484 };

    private static readonly int[] UpgradeBatch20130501 = new int[] {
        1663072882, 1663072829, 1663072900, 1663073103, 1663073046, 1663073232, 1663073190, 1663072353,
        1663072296, 1663072498, 1663072440, 1663072513, 1663072726, 1663072643, 1663072700, 1663073896,
        1663073824, 1663074013, 1663073942, 1663074114, 1663074170, 1663074101, 1663074284, 1663074200,
        1663073360, 1663073291, 1663073474, 1663073534, 1663073462, 1663073633, 1663073560, 1663073746,
        1663073672, 1663070788, 1663070844, 1663070775, 1663070958, 1663070874, 1663071058, 1663070989,
        1663071172, 1663071230, 1663071156, 1663070280, 1663070234, 1663070426, 1663070355, 1663070559,
        1663070480, 1663070685, 1663070630, 1663071854, 1663071799, 1663071984, 1663071930, 1663072006,
        1663072195, 1663072253, 1663072168, 1663071436 };

    private static readonly int[] UpgradeBatch20130507 = new int[] {
        1663071493, 1663071683, 1663071616 };

    private static readonly int[] UpgradeBatch20130627 = new int[] {
        1663060570, 1663060504, 1663060711, 1663060614, 1663060819, 1663060754, 1663060957, 1663060895,
        1663060061, 1663060004, 1663060204, 1663060124, 1663060269 };

    private static readonly int[] UpgradeBatch20130712 = new int[] {
        1663060363, 1663060396, 1663061627, 1663061553, 1663061746, 1663061682, 1663061877, 1663061822,
        1663062012, 1663061062, 1663061094, 1663061044, 1663061225, 1663061169, 1663061360, 1663061309,
        1663061382, 1663058498, 1663058442, 1663058633, 1663058577, 1663058612, 1663058693, 1663058887,
        1663058943, 1663058874, 1663058044, 1663057983, 1663058174, 1663058244, 1663058178, 1663058232,
        1663058416, 1663058357 };

    /// <summary>
    /// String ids of the delete statements run by menu_DeleteProject_Click. Each resolved text has
    /// the project id appended straight after it with no separator, so each statement must end
    /// where a bare number can follow.
    /// </summary>
    private static readonly int[] DeleteProjectStatements = new int[] {
        1663059893, 1663059036, 1663058959, 1663058994, 1663059175, 1663059082, 1663059132, 1663059308,
        1663059227, 1663059401 };

    /// <summary>
    /// Holds the two timers, the tray icon and the tray menu created in InitializeComponent, and is
    /// disposed together with the form in Dispose.
    /// </summary>
    private IContainer components = null;
    private Label lbl_MainTitle;
    /// <summary>
    /// Project tree: each node's Name is the project id as text, set as the node key in
    /// LoadProjects and parsed back with Convert.ToInt32 in ProjectName_AfterSelect.
    /// </summary>
    private TreeView ProjectName;
    private Label ProjectRoot;
    private Label lb_ProjectName;
    /// <summary>
    /// Shows the current project's name and site, written by ShowProject; the delete confirmation
    /// in menu_DeleteProject_Click quotes its text.
    /// </summary>
    private Label lbl_Wait;
    /// <summary>
    /// Hidden label that ShowProject fills with the project's site value.
    /// </summary>
    private LinkLabel lb_projectRoot;
    /// <summary>
    /// Hidden label that ShowProject fills with the project id as text.
    /// </summary>
    private Label linkLabel2;
    private Label lbl_ListTitle;
    private Label lbl_Version;
    private Label lb_Protocol;
    private PictureBox pic_Update;
    private Label linkLabel1;
    private Label lb_alexa;
    private ListView listView;
    private ColumnHeader listView_Col_key;
    private ColumnHeader listView_Col_Val;
    private ColumnHeader listView_col_Desc;
    private System.Windows.Forms.Timer lTimer;
    private Label lbl_SearchCaption;
    private Label lbl_SearchPrefix;
    private TextBox tb_search;
    private Button to_search;
    /// <summary>
    /// Hidden 20 by 20 browser; MainForm_Load points it at a URL built from AppDefaults values once
    /// startup is done.
    /// </summary>
    private WebBrowser tu_Webbr;
    private TabPage tabPage_Keywords;
    private Label lbl_KeywordsHint;
    private Button btn_EditKeywords;
    private Button btn_KeywordCheck;
    private TabControl tabMain;
    private TabPage tabPage_Site;
    /// <summary>
    /// Designer instance with id -1 that never holds a project; ShowProject hides it and the
    /// per-project panels built by AddQueuePanel take its place.
    /// </summary>
    private PlayerStatsPanel panel_Site;
    private Button btn_SiteCheck;
    private RecordGridControl grid_Keywords;
    private Label lbl_StatusCaption;
    private Label lbl_Status;
    private MenuStrip menuStrip;
    private ToolStripMenuItem menu_Project;
    private ToolStripMenuItem menu_NewProject;
    private ToolStripMenuItem menu_EditProject;
    private ToolStripMenuItem menu_DeleteProject;
    private ToolStripMenuItem menu_Categories;
    private ToolStripMenuItem menu_Tools;
    private ToolStripMenuItem menu_TestRunner;
    private ToolStripMenuItem menu_Tool2;
    private ToolStripMenuItem menu_Tool3;
    private ToolStripMenuItem menu_Help;
    private ToolStripMenuItem menu_HelpLink1;
    private ToolStripMenuItem menu_HelpLink2;
    private ToolStripMenuItem menu_HelpLink4;
    private ToolStripSeparator menu_HelpSeparator;
    private ToolStripMenuItem menu_HelpLink5;
    private ToolStripMenuItem menu_HelpLink3;
    private ToolStripMenuItem menu_Settings;
    private ToolStripMenuItem menu_Options;
    private TabPage tabPage_Links;
    private Button btn_LinkCheck;
    private ScoreboardControl board_Links;
    private System.Windows.Forms.Timer dockTimer;
    private NotifyIcon notifyIcon1;
    private ContextMenuStrip trayMenu;
    private ToolStripMenuItem menu_TrayShow;
    private ToolStripMenuItem menu_TrayHide;
    private ToolStripMenuItem menu_TrayExit;
    /// <summary>
    /// Id of the project on screen. 0 means none; the button handlers refuse to act unless it is
    /// above 0, and the Find helpers use it to pick the project's controls.
    /// </summary>
    private int curProjectID;
    private int keywordCount;
    /// <summary>
    /// Parsed keyword rows of the current project; keywordCount bounds every CheckRankType loop, so
    /// it must never exceed keywords.Length.
    /// </summary>
    private string[] keywords;
    private int linkCount;
    /// <summary>
    /// Link lines of the current project, filled by LoadLinksTab or btn_LinkCheck_Click; linkCount
    /// bounds the LinkWorker loops.
    /// </summary>
    private string[] links;
    private int _generalSetting;
    /// <summary>
    /// When it is 1, MainForm_FormClosing lets the window close without either prompt; any other
    /// value, including the default 0, prompts.
    /// </summary>
    private int _closeMode;
    /// <summary>
    /// Pauses in milliseconds used as Thread.Join timeouts between web requests; LoadSettings
    /// multiplies the stored seconds by 1000.
    /// </summary>
    private int _delay1;
    private int _delay2;
    private int _delay3;
    private int _delay4;
    private int _delay5;
    /// <summary>
    /// Site options, 1 meaning on. ApplySiteOptions passes them to every site panel, and
    /// SiteWorker3 to SiteWorker7 skip their requests when their group value is not 1.
    /// </summary>
    private int _siteDetailsEnabled;
    private int _sitePrimaryImageEnabled;
    private int _siteSecondaryImageEnabled;
    private int _siteTertiaryImageEnabled;
    private int _siteQuaternaryImageEnabled;
    private int _siteTopTextEnabled;
    private int _siteMiddleTextEnabled;
    private int _siteBottomTextEnabled;
    private int _siteLeftGroupEnabled;
    private int _siteMidGroupEnabled;
    private int _siteSummaryGroupEnabled;
    private int _siteSecondGroupEnabled;
    private int _siteThirdGroupEnabled;
    /// <summary>
    /// Keyword grid options; btn_KeywordCheck_Click starts a CheckRankType thread only for a column
    /// whose state is 1.
    /// </summary>
    private int _keywordValueFormat;
    private int _keywordColumnOneState;
    private int _keywordColumnTwoState;
    private int _keywordColumnThreeState;
    private int _keywordColumnFourState;
    private int _keywordColumnFiveState;
    /// <summary>
    /// Link board options; btn_LinkCheck_Click starts a LinkWorker thread for each header, score,
    /// count or note mode that is 1.
    /// </summary>
    private int _linkDetailMode;
    private int _linkHeaderMode;
    private int _linkScoreMode;
    private int _linkCountMode;
    private int _linkNoteMode;
    /// <summary>
    /// Worker thread references shared by the site, keyword and link checks. Each new check
    /// overwrites the references it uses, and StopAllWorkers aborts whatever the eight fields hold
    /// at that moment.
    /// </summary>
    private Thread _thread1;
    private Thread _thread2;
    private Thread _thread3;
    private Thread _thread4;
    private Thread _thread5;
    private Thread _thread6;
    private Thread _thread7;
    private Thread _thread8;
    /// <summary>
    /// Running flags, set by a worker when it starts and cleared when it ends. Site workers use
    /// flags 1 to 7, keyword checks use pairs 1-2, 3-4, 7-8 and singles 5 and 6, and link workers
    /// use 1 to 5. IsAnyTaskRunning reads 1 to 7, while the two save-when-idle methods wait for all
    /// eight.
    /// </summary>
    private bool _bTask1Running;
    private bool _bTask2Running;
    private bool _bTask3Running;
    private bool _bTask4Running;
    private bool _bTask5Running;
    private bool _bTask6Running;
    private bool _bTask7Running;
    private bool _bTask8Running;
    /// <summary>
    /// Site value of the current project, set by ShowProject. Every rank lookup and the link check
    /// build requests from it, and OpenUrl refuses to run while it is empty.
    /// </summary>
    private string projectUrl = string.Empty;
    private string projectName = string.Empty;
    /// <summary>
    /// Result depth for the rank lookups; with 50, the paged lookups fetch at most five pages of
    /// ten, and a computed rank of 50 or more is reported as 0.
    /// </summary>
    private int _maxResults = 50;
    /// <summary>
    /// One entry per project whose three controls have been built: key is the boxed int id, value
    /// is its site. Entries are never removed, and LoadSettings and ShowProject walk every entry.
    /// </summary>
    private Hashtable builtProjects = new Hashtable();

    public MainForm() => this.InitializeComponent();

    protected override void Dispose(bool disposing) {
        if (disposing && (this.components != null)) {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the fixed layout. Every control name, caption, font family and URL is fetched from
    /// StringResolver by number; the names matter because LoadCurrentTab and Panel_TabIndexChanged
    /// compare tab page names against the same numbers. GDI charset 134 in the fonts is the GB2312
    /// character set.
    /// </summary>
    private void InitializeComponent() {
        this.components = new Container();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(MainForm));
        this.lbl_MainTitle = new Label();
        this.ProjectName = new TreeView();
        this.ProjectRoot = new Label();
        this.lb_ProjectName = new Label();
        this.lbl_Wait = new Label();
        this.lb_projectRoot = new LinkLabel();
        this.linkLabel2 = new Label();
        this.lbl_ListTitle = new Label();
        this.lbl_Version = new Label();
        this.lb_Protocol = new Label();
        this.linkLabel1 = new Label();
        this.lb_alexa = new Label();
        this.listView = new ListView();
        this.listView_Col_key = new ColumnHeader();
        this.listView_Col_Val = new ColumnHeader();
        this.listView_col_Desc = new ColumnHeader();
        this.lTimer = new System.Windows.Forms.Timer(this.components);
        this.lbl_SearchCaption = new Label();
        this.lbl_SearchPrefix = new Label();
        this.tb_search = new TextBox();
        this.to_search = new Button();
        this.tu_Webbr = new WebBrowser();
        this.tabPage_Keywords = new TabPage();
        this.grid_Keywords = new RecordGridControl();
        this.lbl_KeywordsHint = new Label();
        this.btn_EditKeywords = new Button();
        this.btn_KeywordCheck = new Button();
        this.tabMain = new TabControl();
        this.tabPage_Site = new TabPage();
        this.panel_Site = new PlayerStatsPanel();
        this.btn_SiteCheck = new Button();
        this.tabPage_Links = new TabPage();
        this.btn_LinkCheck = new Button();
        this.board_Links = new ScoreboardControl();
        this.pic_Update = new PictureBox();
        this.lbl_StatusCaption = new Label();
        this.lbl_Status = new Label();
        this.menuStrip = new MenuStrip();
        this.menu_Project = new ToolStripMenuItem();
        this.menu_NewProject = new ToolStripMenuItem();
        this.menu_EditProject = new ToolStripMenuItem();
        this.menu_DeleteProject = new ToolStripMenuItem();
        this.menu_Categories = new ToolStripMenuItem();
        this.menu_Tools = new ToolStripMenuItem();
        this.menu_TestRunner = new ToolStripMenuItem();
        this.menu_Tool2 = new ToolStripMenuItem();
        this.menu_Tool3 = new ToolStripMenuItem();
        this.menu_Settings = new ToolStripMenuItem();
        this.menu_Options = new ToolStripMenuItem();
        this.menu_Help = new ToolStripMenuItem();
        this.menu_HelpLink1 = new ToolStripMenuItem();
        this.menu_HelpLink2 = new ToolStripMenuItem();
        this.menu_HelpLink3 = new ToolStripMenuItem();
        this.menu_HelpSeparator = new ToolStripSeparator();
        this.menu_HelpLink4 = new ToolStripMenuItem();
        this.menu_HelpLink5 = new ToolStripMenuItem();
        this.dockTimer = new System.Windows.Forms.Timer(this.components);
        this.notifyIcon1 = new NotifyIcon(this.components);
        this.trayMenu = new ContextMenuStrip(this.components);
        this.menu_TrayShow = new ToolStripMenuItem();
        this.menu_TrayHide = new ToolStripMenuItem();
        this.menu_TrayExit = new ToolStripMenuItem();
        this.tabPage_Keywords.SuspendLayout();
        this.tabMain.SuspendLayout();
        this.tabPage_Site.SuspendLayout();
        this.tabPage_Links.SuspendLayout();
        ((ISupportInitialize)this.pic_Update).BeginInit();
        this.menuStrip.SuspendLayout();
        this.trayMenu.SuspendLayout();
        base.SuspendLayout();
        this.lbl_MainTitle.AutoSize = true;
        this.lbl_MainTitle.Font = new Font(StringResolver.GetString(1663055345), 9f, FontStyle.Bold, GraphicsUnit.Point, 134);
        this.lbl_MainTitle.Location = new Point(813, 38);
        this.lbl_MainTitle.Name = StringResolver.GetString(1663047629);
        this.lbl_MainTitle.Size = new Size(70, 12);
        this.lbl_MainTitle.TabIndex = 9;
        this.lbl_MainTitle.Text = StringResolver.GetString(1663047647);
        this.ProjectName.Location = new Point(9, 54);
        this.ProjectName.Name = StringResolver.GetString(1663047662);
        this.ProjectName.Size = new Size(172, 350);
        this.ProjectName.TabIndex = 10;
        this.ProjectName.AfterSelect += new TreeViewEventHandler(this.ProjectName_AfterSelect);
        this.ProjectRoot.AutoSize = true;
        this.ProjectRoot.Font = new Font(StringResolver.GetString(1663055345), 9f, FontStyle.Bold, GraphicsUnit.Point, 134);
        this.ProjectRoot.Location = new Point(9, 39);
        this.ProjectRoot.Name = StringResolver.GetString(1663044998);
        this.ProjectRoot.Size = new Size(44, 12);
        this.ProjectRoot.TabIndex = 11;
        this.ProjectRoot.Text = StringResolver.GetString(1663047665);
        this.lb_ProjectName.AutoSize = true;
        this.lb_ProjectName.ForeColor = Color.Red;
        this.lb_ProjectName.Location = new Point(186, 38);
        this.lb_ProjectName.Name = StringResolver.GetString(1663044850);
        this.lb_ProjectName.Size = new Size(65, 12);
        this.lb_ProjectName.TabIndex = 12;
        this.lb_ProjectName.Text = StringResolver.GetString(1663047556);
        this.lbl_Wait.AutoSize = true;
        this.lbl_Wait.Location = new Point(248, 39);
        this.lbl_Wait.Name = StringResolver.GetString(1663047571);
        this.lbl_Wait.Size = new Size(17, 12);
        this.lbl_Wait.TabIndex = 13;
        this.lbl_Wait.Text = StringResolver.GetString(1663057352);
        this.lb_projectRoot.AutoSize = true;
        this.lb_projectRoot.Location = new Point(343, 38);
        this.lb_projectRoot.Name = StringResolver.GetString(1663047585);
        this.lb_projectRoot.Size = new Size(77, 12);
        this.lb_projectRoot.TabIndex = 15;
        this.lb_projectRoot.TabStop = true;
        this.lb_projectRoot.Text = StringResolver.GetString(1663047615);
        this.lb_projectRoot.Visible = false;
        this.linkLabel2.AutoSize = true;
        this.linkLabel2.Location = new Point(272, 38);
        this.linkLabel2.Name = StringResolver.GetString(1663046732);
        this.linkLabel2.Size = new Size(65, 12);
        this.linkLabel2.TabIndex = 16;
        this.linkLabel2.Text = StringResolver.GetString(1663046747);
        this.linkLabel2.Visible = false;
        this.lbl_ListTitle.AutoSize = true;
        this.lbl_ListTitle.Location = new Point(881, 38);
        this.lbl_ListTitle.Name = StringResolver.GetString(1663046760);
        this.lbl_ListTitle.Size = new Size(0, 12);
        this.lbl_ListTitle.TabIndex = 17;
        this.lbl_Version.AutoSize = true;
        this.lbl_Version.Location = new Point(848, 414);
        this.lbl_Version.Name = StringResolver.GetString(1663046661);
        this.lbl_Version.Size = new Size(65, 12);
        this.lbl_Version.TabIndex = 18;
        this.lbl_Version.Text = StringResolver.GetString(1663046679);
        this.lb_Protocol.AutoSize = true;
        this.lb_Protocol.Cursor = Cursors.Hand;
        this.lb_Protocol.ForeColor = Color.DarkRed;
        this.lb_Protocol.Location = new Point(915, 414);
        this.lb_Protocol.Name = StringResolver.GetString(1663046694);
        this.lb_Protocol.Size = new Size(89, 12);
        this.lb_Protocol.TabIndex = 19;
        this.lb_Protocol.Text = StringResolver.GetString(1663046710);
        this.lb_Protocol.Click += new EventHandler(this.lb_Protocol_Click);
        this.linkLabel1.AutoSize = true;
        this.linkLabel1.Cursor = Cursors.Hand;
        this.linkLabel1.Font = new Font(StringResolver.GetString(1663055345), 9f, FontStyle.Bold, GraphicsUnit.Point, 134);
        this.linkLabel1.Location = new Point(764, 413);
        this.linkLabel1.Name = StringResolver.GetString(1663046849);
        this.linkLabel1.Size = new Size(57, 12);
        this.linkLabel1.TabIndex = 21;
        this.linkLabel1.Text = StringResolver.GetString(1663046865);
        this.linkLabel1.Click += new EventHandler(this.linkLabel1_Click);
        this.lb_alexa.AutoSize = true;
        this.lb_alexa.Cursor = Cursors.Hand;
        this.lb_alexa.Font = new Font(StringResolver.GetString(1663055345), 9f, FontStyle.Bold, GraphicsUnit.Point, 134);
        this.lb_alexa.Location = new Point(693, 414);
        this.lb_alexa.Name = StringResolver.GetString(1663046882);
        this.lb_alexa.Size = new Size(57, 12);
        this.lb_alexa.TabIndex = 22;
        this.lb_alexa.Text = StringResolver.GetString(1663046901);
        this.lb_alexa.Click += new EventHandler(this.lb_alexa_Click);
        this.listView.Columns.AddRange(new ColumnHeader[] { this.listView_Col_key, this.listView_Col_Val, this.listView_col_Desc });
        this.listView.Location = new Point(813, 54);
        this.listView.Name = StringResolver.GetString(1663046790);
        this.listView.Size = new Size(197, 350);
        this.listView.TabIndex = 27;
        this.listView.UseCompatibleStateImageBehavior = false;
        this.listView.View = View.Details;
        this.listView_Col_key.Text = StringResolver.GetString(1663046805);
        this.listView_Col_key.Width = 71;
        this.listView_Col_Val.Text = StringResolver.GetString(1663046808);
        this.listView_Col_Val.Width = 50;
        this.listView_col_Desc.Text = StringResolver.GetString(1663046829);
        this.listView_col_Desc.Width = 102;
        this.lTimer.Tick += new EventHandler(this.lTimer_Tick);
        this.lbl_SearchCaption.AutoSize = true;
        this.lbl_SearchCaption.Location = new Point(488, 37);
        this.lbl_SearchCaption.Name = StringResolver.GetString(1663044889);
        this.lbl_SearchCaption.Size = new Size(59, 12);
        this.lbl_SearchCaption.TabIndex = 100;
        this.lbl_SearchCaption.Text = StringResolver.GetString(1663046846);
        this.lbl_SearchPrefix.AutoSize = true;
        this.lbl_SearchPrefix.Location = new Point(554, 37);
        this.lbl_SearchPrefix.Name = StringResolver.GetString(1663044864);
        this.lbl_SearchPrefix.Size = new Size(47, 12);
        this.lbl_SearchPrefix.TabIndex = 101;
        this.lbl_SearchPrefix.Text = StringResolver.GetString(1663054495);
        this.tb_search.Location = new Point(601, 30);
        this.tb_search.Name = StringResolver.GetString(1663046989);
        this.tb_search.Size = new Size(152, 21);
        this.tb_search.TabIndex = 102;
        this.to_search.Location = new Point(756, 28);
        this.to_search.Name = StringResolver.GetString(1663047007);
        this.to_search.Size = new Size(50, 23);
        this.to_search.TabIndex = 103;
        this.to_search.Text = StringResolver.GetString(1663047023);
        this.to_search.UseVisualStyleBackColor = true;
        this.to_search.Click += new EventHandler(this.to_search_Click);
        this.tu_Webbr.Location = new Point(647, 410);
        this.tu_Webbr.MinimumSize = new Size(20, 20);
        this.tu_Webbr.Name = StringResolver.GetString(1663047026);
        this.tu_Webbr.Size = new Size(20, 20);
        this.tu_Webbr.TabIndex = 105;
        this.tu_Webbr.Url = new Uri(StringResolver.GetString(1663046913), UriKind.Absolute);
        this.tu_Webbr.Visible = false;
        this.tabPage_Keywords.Controls.Add(this.grid_Keywords);
        this.tabPage_Keywords.Controls.Add(this.lbl_KeywordsHint);
        this.tabPage_Keywords.Controls.Add(this.btn_EditKeywords);
        this.tabPage_Keywords.Controls.Add(this.btn_KeywordCheck);
        this.tabPage_Keywords.Location = new Point(4, 21);
        this.tabPage_Keywords.Name = StringResolver.GetString(1663046967);
        this.tabPage_Keywords.Size = new Size(614, 325);
        this.tabPage_Keywords.TabIndex = 1;
        this.tabPage_Keywords.Text = StringResolver.GetString(1663047109);
        this.tabPage_Keywords.UseVisualStyleBackColor = true;
        this.grid_Keywords.AutoScroll = true;
        this.grid_Keywords.AutoSize = true;
        this.grid_Keywords.Location = new Point(10, 39);
        this.grid_Keywords.Name = StringResolver.GetString(1663047124);
        this.grid_Keywords.SetTitle(string.Empty);
        this.grid_Keywords.SetRecordId(-1);
        this.grid_Keywords.SetSubtitle(string.Empty);
        this.grid_Keywords.Size = new Size(601, 283);
        this.grid_Keywords.TabIndex = 64;
        this.grid_Keywords.TabIndexChanged += new EventHandler(this.Panel_TabIndexChanged);
        this.lbl_KeywordsHint.AutoSize = true;
        this.lbl_KeywordsHint.Font = new Font(StringResolver.GetString(1663055345), 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
        this.lbl_KeywordsHint.ForeColor = Color.Red;
        this.lbl_KeywordsHint.Location = new Point(331, 12);
        this.lbl_KeywordsHint.Name = StringResolver.GetString(1663044970);
        this.lbl_KeywordsHint.Size = new Size(257, 12);
        this.lbl_KeywordsHint.TabIndex = 63;
        this.lbl_KeywordsHint.Text = StringResolver.GetString(1663047138);
        this.btn_EditKeywords.Location = new Point(127, 7);
        this.btn_EditKeywords.Name = StringResolver.GetString(1663047071);
        this.btn_EditKeywords.Size = new Size(93, 23);
        this.btn_EditKeywords.TabIndex = 61;
        this.btn_EditKeywords.Text = StringResolver.GetString(1663049640);
        this.btn_EditKeywords.UseVisualStyleBackColor = true;
        this.btn_EditKeywords.Click += new EventHandler(this.btn_EditKeywords_Click);
        this.btn_KeywordCheck.Location = new Point(8, 7);
        this.btn_KeywordCheck.Name = StringResolver.GetString(1663047080);
        this.btn_KeywordCheck.Size = new Size(75, 23);
        this.btn_KeywordCheck.TabIndex = 52;
        this.btn_KeywordCheck.Text = StringResolver.GetString(1663055392);
        this.btn_KeywordCheck.UseVisualStyleBackColor = true;
        this.btn_KeywordCheck.Click += new EventHandler(this.btn_KeywordCheck_Click);
        this.tabMain.Controls.Add(this.tabPage_Site);
        this.tabMain.Controls.Add(this.tabPage_Keywords);
        this.tabMain.Controls.Add(this.tabPage_Links);
        this.tabMain.Location = new Point(187, 54);
        this.tabMain.Name = StringResolver.GetString(1663068740);
        this.tabMain.SelectedIndex = 0;
        this.tabMain.Size = new Size(622, 350);
        this.tabMain.TabIndex = 0;
        this.tabMain.Tag = string.Empty;
        this.tabMain.Selecting += new TabControlCancelEventHandler(this.tabMain_Selecting);
        this.tabPage_Site.AutoScroll = true;
        this.tabPage_Site.Controls.Add(this.panel_Site);
        this.tabPage_Site.Controls.Add(this.btn_SiteCheck);
        this.tabPage_Site.Location = new Point(4, 21);
        this.tabPage_Site.Name = StringResolver.GetString(1663068758);
        this.tabPage_Site.Size = new Size(614, 325);
        this.tabPage_Site.TabIndex = 0;
        this.tabPage_Site.Text = StringResolver.GetString(1663068760);
        this.tabPage_Site.UseVisualStyleBackColor = true;
        this.panel_Site.BackColor = Color.Transparent;
        this.panel_Site.Location = new Point(7, 29);
        this.panel_Site.Name = StringResolver.GetString(1663068777);
        this.panel_Site.SetName(string.Empty);
        this.panel_Site.SetId(-1);
        this.panel_Site.SetTag(string.Empty);
        this.panel_Site.Size = new Size(580, 290);
        this.panel_Site.TabIndex = 52;
        this.panel_Site.TabIndexChanged += new EventHandler(this.Panel_TabIndexChanged);
        this.btn_SiteCheck.Location = new Point(8, 4);
        this.btn_SiteCheck.Name = StringResolver.GetString(1663055376);
        this.btn_SiteCheck.Size = new Size(75, 23);
        this.btn_SiteCheck.TabIndex = 51;
        this.btn_SiteCheck.Text = StringResolver.GetString(1663055392);
        this.btn_SiteCheck.UseVisualStyleBackColor = true;
        this.btn_SiteCheck.Click += new EventHandler(this.btn_SiteCheck_Click);
        this.tabPage_Links.Controls.Add(this.btn_LinkCheck);
        this.tabPage_Links.Controls.Add(this.board_Links);
        this.tabPage_Links.Location = new Point(4, 21);
        this.tabPage_Links.Name = StringResolver.GetString(1663068679);
        this.tabPage_Links.Padding = new Padding(3);
        this.tabPage_Links.Size = new Size(614, 325);
        this.tabPage_Links.TabIndex = 2;
        this.tabPage_Links.Text = StringResolver.GetString(1663068680);
        this.tabPage_Links.UseVisualStyleBackColor = true;
        this.btn_LinkCheck.Location = new Point(8, 8);
        this.btn_LinkCheck.Name = StringResolver.GetString(1663068697);
        this.btn_LinkCheck.Size = new Size(75, 23);
        this.btn_LinkCheck.TabIndex = 1;
        this.btn_LinkCheck.Text = StringResolver.GetString(1663055392);
        this.btn_LinkCheck.UseVisualStyleBackColor = true;
        this.btn_LinkCheck.Click += new EventHandler(this.btn_LinkCheck_Click);
        this.board_Links.Location = new Point(3, 40);
        this.board_Links.Name = StringResolver.GetString(1663068712);
        this.board_Links.SetTitle(string.Empty);
        this.board_Links.SetCurrentId(-1);
        this.board_Links.SetSubtitle(string.Empty);
        this.board_Links.Size = new Size(608, 282);
        this.board_Links.TabIndex = 0;
        this.pic_Update.Cursor = Cursors.Hand;
        this.pic_Update.Image = VelroLia.Properties.Resources.newVer;
        this.pic_Update.Location = new Point(916, 386);
        this.pic_Update.Name = StringResolver.GetString(1663068729);
        this.pic_Update.Size = new Size(71, 28);
        this.pic_Update.TabIndex = 20;
        this.pic_Update.TabStop = false;
        this.pic_Update.Visible = false;
        this.pic_Update.Click += new EventHandler(this.pic_Update_Click);
        this.lbl_StatusCaption.AutoSize = true;
        this.lbl_StatusCaption.Font = new Font(StringResolver.GetString(1663055345), 9f, FontStyle.Bold, GraphicsUnit.Point, 134);
        this.lbl_StatusCaption.Location = new Point(9, 413);
        this.lbl_StatusCaption.Name = StringResolver.GetString(1663044830);
        this.lbl_StatusCaption.Size = new Size(57, 12);
        this.lbl_StatusCaption.TabIndex = 106;
        this.lbl_StatusCaption.Text = StringResolver.GetString(1663068873);
        this.lbl_Status.AutoSize = true;
        this.lbl_Status.Location = new Point(64, 413);
        this.lbl_Status.Name = StringResolver.GetString(1663068890);
        this.lbl_Status.Size = new Size(11, 12);
        this.lbl_Status.TabIndex = 107;
        this.lbl_Status.Text = StringResolver.GetString(1663043724);
        this.menuStrip.BackColor = Color.FromArgb(227, 222, 204);
        this.menuStrip.Items.AddRange(new ToolStripItem[] { this.menu_Project, this.menu_Tools, this.menu_Settings, this.menu_Help });
        this.menuStrip.Location = new Point(0, 0);
        this.menuStrip.Name = StringResolver.GetString(1663068918);
        this.menuStrip.Size = new Size(1017, 24);
        this.menuStrip.TabIndex = 108;
        this.menuStrip.Text = StringResolver.GetString(1663068920);
        this.menu_Project.DropDownItems.AddRange(new ToolStripItem[] { this.menu_NewProject, this.menu_EditProject, this.menu_DeleteProject, this.menu_Categories });
        this.menu_Project.Name = StringResolver.GetString(1663068823);
        this.menu_Project.Size = new Size(59, 20);
        this.menu_Project.Text = StringResolver.GetString(1663068856);
        this.menu_NewProject.Name = StringResolver.GetString(1663069013);
        this.menu_NewProject.Size = new Size(118, 22);
        this.menu_NewProject.Text = StringResolver.GetString(1663069039);
        this.menu_NewProject.Click += new EventHandler(this.menu_NewProject_Click);
        this.menu_EditProject.Name = StringResolver.GetString(1663069040);
        this.menu_EditProject.Size = new Size(118, 22);
        this.menu_EditProject.Text = StringResolver.GetString(1663068938);
        this.menu_EditProject.Click += new EventHandler(this.menu_EditProject_Click);
        this.menu_DeleteProject.Name = StringResolver.GetString(1663068955);
        this.menu_DeleteProject.Size = new Size(118, 22);
        this.menu_DeleteProject.Text = StringResolver.GetString(1663068981);
        this.menu_DeleteProject.Click += new EventHandler(this.menu_DeleteProject_Click);
        this.menu_Categories.Name = StringResolver.GetString(1663069126);
        this.menu_Categories.Size = new Size(118, 22);
        this.menu_Categories.Text = StringResolver.GetString(1663069149);
        this.menu_Categories.Click += new EventHandler(this.menu_Categories_Click);
        this.menu_Tools.DropDownItems.AddRange(new ToolStripItem[] { this.menu_TestRunner, this.menu_Tool2, this.menu_Tool3 });
        this.menu_Tools.Name = StringResolver.GetString(1663069166);
        this.menu_Tools.Size = new Size(83, 20);
        this.menu_Tools.Text = StringResolver.GetString(1663069085);
        this.menu_TestRunner.Name = StringResolver.GetString(1663069110);
        this.menu_TestRunner.Size = new Size(154, 22);
        this.menu_TestRunner.Text = StringResolver.GetString(1663068235);
        this.menu_TestRunner.Click += new EventHandler(this.menu_TestRunner_Click);
        this.menu_Tool2.Enabled = false;
        this.menu_Tool2.Name = StringResolver.GetString(1663068248);
        this.menu_Tool2.Size = new Size(154, 22);
        this.menu_Tool2.Text = StringResolver.GetString(1663068177);
        this.menu_Tool3.Enabled = false;
        this.menu_Tool3.Name = StringResolver.GetString(1663068204);
        this.menu_Tool3.Size = new Size(154, 22);
        this.menu_Tool3.Text = StringResolver.GetString(1663068391);
        this.menu_Settings.DropDownItems.AddRange(new ToolStripItem[] { this.menu_Options });
        this.menu_Settings.Name = StringResolver.GetString(1663068404);
        this.menu_Settings.Size = new Size(59, 20);
        this.menu_Settings.Text = StringResolver.GetString(1663068297);
        this.menu_Options.Name = StringResolver.GetString(1663068326);
        this.menu_Options.Size = new Size(94, 22);
        this.menu_Options.Text = StringResolver.GetString(1663068349);
        this.menu_Options.Click += new EventHandler(this.menu_Options_Click);
        this.menu_Help.DropDownItems.AddRange(new ToolStripItem[] { this.menu_HelpLink1, this.menu_HelpLink2, this.menu_HelpLink3, this.menu_HelpSeparator, this.menu_HelpLink4, this.menu_HelpLink5 });
        this.menu_Help.Name = StringResolver.GetString(1663068482);
        this.menu_Help.Size = new Size(59, 20);
        this.menu_Help.Text = StringResolver.GetString(1663068533);
        this.menu_HelpLink1.Name = StringResolver.GetString(1663068418);
        this.menu_HelpLink1.Size = new Size(166, 22);
        this.menu_HelpLink1.Text = StringResolver.GetString(1663068442);
        this.menu_HelpLink1.Click += new EventHandler(this.menu_HelpLink1_Click);
        this.menu_HelpLink2.Name = StringResolver.GetString(1663068467);
        this.menu_HelpLink2.Size = new Size(166, 22);
        this.menu_HelpLink2.Text = StringResolver.GetString(1663068618);
        this.menu_HelpLink2.Click += new EventHandler(this.menu_HelpLink2_Click);
        this.menu_HelpLink3.Name = StringResolver.GetString(1663068633);
        this.menu_HelpLink3.Size = new Size(166, 22);
        this.menu_HelpLink3.Text = StringResolver.GetString(1663046865);
        this.menu_HelpLink3.Click += new EventHandler(this.menu_HelpLink3_Click);
        this.menu_HelpSeparator.Name = StringResolver.GetString(1663068671);
        this.menu_HelpSeparator.Size = new Size(163, 6);
        this.menu_HelpLink4.Name = StringResolver.GetString(1663068565);
        this.menu_HelpLink4.Size = new Size(166, 22);
        this.menu_HelpLink4.Text = StringResolver.GetString(1663046901);
        this.menu_HelpLink4.Click += new EventHandler(this.menu_HelpLink4_Click);
        this.menu_HelpLink5.Name = StringResolver.GetString(1663068587);
        this.menu_HelpLink5.Size = new Size(166, 22);
        this.menu_HelpLink5.Text = StringResolver.GetString(1663069761);
        this.menu_HelpLink5.Click += new EventHandler(this.menu_HelpLink5_Click);
        this.dockTimer.Tick += new EventHandler(this.dockTimer_Tick);
        this.notifyIcon1.ContextMenuStrip = this.trayMenu;
        this.notifyIcon1.Icon = (Icon)resources.GetObject(StringResolver.GetString(1663069790));
        this.notifyIcon1.Text = StringResolver.GetString(1663053286);
        this.notifyIcon1.Visible = true;
        this.notifyIcon1.MouseClick += new MouseEventHandler(this.notifyIcon1_MouseClick);
        this.trayMenu.Items.AddRange(new ToolStripItem[] { this.menu_TrayShow, this.menu_TrayHide, this.menu_TrayExit });
        this.trayMenu.Name = StringResolver.GetString(1663069814);
        this.trayMenu.Size = new Size(95, 70);
        this.menu_TrayShow.Name = StringResolver.GetString(1663069699);
        this.menu_TrayShow.Size = new Size(94, 22);
        this.menu_TrayShow.Text = StringResolver.GetString(1663069712);
        this.menu_TrayShow.Click += new EventHandler(this.menu_TrayShow_Click);
        this.menu_TrayHide.Name = StringResolver.GetString(1663069733);
        this.menu_TrayHide.Size = new Size(94, 22);
        this.menu_TrayHide.Text = StringResolver.GetString(1663069744);
        this.menu_TrayHide.Click += new EventHandler(this.menu_TrayHide_Click);
        this.menu_TrayExit.Name = StringResolver.GetString(1663069893);
        this.menu_TrayExit.Size = new Size(94, 22);
        this.menu_TrayExit.Text = StringResolver.GetString(1663069906);
        this.menu_TrayExit.Click += new EventHandler(this.menu_TrayExit_Click);
        base.AutoScaleDimensions = new SizeF(6f, 12f);
        base.AutoScaleMode = AutoScaleMode.Font;
        base.ClientSize = new Size(1017, 436);
        base.Controls.Add(this.lbl_Status);
        base.Controls.Add(this.lbl_StatusCaption);
        base.Controls.Add(this.tu_Webbr);
        base.Controls.Add(this.to_search);
        base.Controls.Add(this.tb_search);
        base.Controls.Add(this.lbl_SearchPrefix);
        base.Controls.Add(this.lbl_SearchCaption);
        base.Controls.Add(this.pic_Update);
        base.Controls.Add(this.listView);
        base.Controls.Add(this.lb_alexa);
        base.Controls.Add(this.linkLabel1);
        base.Controls.Add(this.lb_Protocol);
        base.Controls.Add(this.lbl_Version);
        base.Controls.Add(this.lbl_ListTitle);
        base.Controls.Add(this.linkLabel2);
        base.Controls.Add(this.lb_projectRoot);
        base.Controls.Add(this.lbl_Wait);
        base.Controls.Add(this.lb_ProjectName);
        base.Controls.Add(this.ProjectRoot);
        base.Controls.Add(this.ProjectName);
        base.Controls.Add(this.lbl_MainTitle);
        base.Controls.Add(this.tabMain);
        base.Controls.Add(this.menuStrip);
        base.FormBorderStyle = FormBorderStyle.FixedSingle;
        this.Icon = (Icon)resources.GetObject(StringResolver.GetString(1663047447));
        base.MainMenuStrip = this.menuStrip;
        base.MaximizeBox = false;
        base.Name = StringResolver.GetString(1663069927);
        base.StartPosition = FormStartPosition.CenterScreen;
        this.Text = StringResolver.GetString(1663069928);
        base.Load += new EventHandler(this.MainForm_Load);
        base.MouseEnter += new EventHandler(this.MainForm_MouseEnter);
        base.MouseLeave += new EventHandler(this.MainForm_MouseLeave);
        base.FormClosing += new FormClosingEventHandler(this.MainForm_FormClosing);
        this.tabPage_Keywords.ResumeLayout(false);
        this.tabPage_Keywords.PerformLayout();
        this.tabMain.ResumeLayout(false);
        this.tabPage_Site.ResumeLayout(false);
        this.tabPage_Links.ResumeLayout(false);
        ((ISupportInitialize)this.pic_Update).EndInit();
        this.menuStrip.ResumeLayout(false);
        this.menuStrip.PerformLayout();
        this.trayMenu.ResumeLayout(false);
        base.ResumeLayout(false);
        base.PerformLayout();
    }

    /// <summary>
    /// Looks up a per-project control by its generated name: a fixed prefix plus the project id, as
    /// set in AddQueuePanel. Indexing [0] throws if the project has never been shown through
    /// ShowProject, so callers must only pass ids already present in builtProjects.
    /// </summary>
    private PlayerStatsPanel FindSitePanel(object projectId) {
        // Find with true searches nested controls, so the panel is found inside tabPage_Site even
        // though it is not a direct child of the form.
        return (PlayerStatsPanel)this.Controls.Find(StringResolver.GetString(1663055216) + projectId, true)[0];
    }

    private RecordGridControl FindKeywordGrid(object projectId) {
        // Same lookup as FindSitePanel with the grid's own prefix, which must match the name
        // AddTextPanel gives; it throws for an id never shown through ShowProject.
        return (RecordGridControl)this.Controls.Find(StringResolver.GetString(1663069978) + projectId, true)[0];
    }

    private ScoreboardControl FindLinkBoard(object projectId) {
        // Same lookup with the board prefix used by AddImagePanel; it throws for an id never shown
        // through ShowProject.
        return (ScoreboardControl)this.Controls.Find(StringResolver.GetString(1663069993) + projectId, true)[0];
    }

    private Label FindLabel(string name) {
        // Searches all nested controls, which reaches labels created inside the per-project
        // controls by row index; it throws when no control has that name, and the cast throws if
        // the match is not a Label.
        return (Label)this.Controls.Find(name, true)[0];
    }

    private bool IsAnyTaskRunning() {
        // Reads flags 1 to 7 only. Because each worker sets its flag inside its own thread, this
        // can still return false for a moment right after the threads are started.
        return this._bTask1Running || this._bTask2Running || this._bTask3Running || this._bTask4Running || this._bTask5Running || this._bTask6Running || this._bTask7Running;
    }

    private static void AbortThread(Thread thread) {
        try
        {
            // A field never assigned is null and throws here; the empty catch swallows that, as
            // well as any other failure to abort.
            thread.Abort();
        }
        catch
        {
        }
    }

    private void StopAllWorkers() {
        // Aborts all eight threads, clears all eight flags, then saves the current project's
        // keyword rows and link records so partial results are kept. Callers only reach it after
        // IsAnyTaskRunning returned true, when curProjectID points at a built project.
        AbortThread(this._thread1);
        AbortThread(this._thread2);
        AbortThread(this._thread3);
        AbortThread(this._thread4);
        AbortThread(this._thread5);
        AbortThread(this._thread6);
        AbortThread(this._thread7);
        AbortThread(this._thread8);
        this._bTask1Running = false;
        this._bTask2Running = false;
        this._bTask3Running = false;
        this._bTask4Running = false;
        this._bTask5Running = false;
        this._bTask6Running = false;
        this._bTask7Running = false;
        this._bTask8Running = false;
        // These saves rely on the current project's controls existing; FindKeywordGrid and
        // FindLinkBoard throw otherwise.
        this.FindKeywordGrid(this.curProjectID).SaveRowsToDatabase();
        this.FindLinkBoard(this.curProjectID).SaveRecords();
    }

    private void lTimer_Tick(object sender, EventArgs e) {
        // The timer is started once in MainForm_Load and stops itself on its first tick; nothing
        // else is done here.
        this.lTimer.Stop();
    }

    private void MainForm_Load(object sender, EventArgs e) {
        // With this off, WinForms does not throw when the worker threads below call methods on the
        // panels, grids and boards directly from outside the UI thread.
        Control.CheckForIllegalCrossThreadCalls = false;
        // The main window stays hidden while BannerForm is shown for the whole startup sequence,
        // which runs on the UI thread.
        this.Hide();
        BannerForm wait = new BannerForm();
        wait.Show();
        // The interval is set after Start, so the tick comes about 1.5 seconds later.
        this.lTimer.Start();
        this.lTimer.Interval = 1500;
        // Enter in the window triggers to_search, so typing a site and pressing Enter adds it as a
        // project.
        this.AcceptButton = this.to_search;
        // Window title joins four AppDefaults values with fixed separators resolved from
        // StringResolver.
        this.Text = string.Concat(new object[] { AppDefaults.PrimarySetting, StringResolver.GetString(1663046636), AppDefaults.TertiarySetting, StringResolver.GetString(1663050495), AppDefaults.BuildStamp, StringResolver.GetString(1663050495), AppDefaults.SecondarySetting });
        // The database must exist and be upgraded first, because LoadProjects, LoadSettings and
        // CheckForUpdate all read it.
        this.UpgradeDatabase();
        this.LoadProjects();
        this.LoadSettings();
        // Runs after LoadSettings and re-reads the same settings row to decide whether pic_Update
        // is shown.
        this.CheckForUpdate();
        // The browser URL carries AppDefaults.TertiarySetting and BuildStamp as its tail.
        this.tu_Webbr.Url = new Uri(string.Concat(new object[] { StringResolver.GetString(1663069949), AppDefaults.TertiarySetting, StringResolver.GetString(1663044412), AppDefaults.BuildStamp }));
        wait.Hide();
    }

    private void MainForm_FormClosing(object sender, FormClosingEventArgs e) {
        // With _closeMode 1 nothing is asked and the close goes ahead.
        if (this._closeMode != 1)
        {
            // First prompt; No cancels the close and keeps the window open.
            if (MessageBox.Show(StringResolver.GetString(1663069848), StringResolver.GetString(1663069875), MessageBoxButtons.YesNo) == DialogResult.No)
            {
                e.Cancel = true;
                return;
            }
            // Second prompt appears only while a worker flag is set. Yes aborts all workers and
            // saves partial results before the window closes; No cancels the close.
            if (this.IsAnyTaskRunning())
            {
                if (MessageBox.Show(StringResolver.GetString(1663070018), StringResolver.GetString(1663070073), MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    this.StopAllWorkers();
                    return;
                }
                e.Cancel = true;
            }
        }
    }

    private static void RunUpgradeBatch(OleDbDataAccess db, int[] statements) {
        try
        {
            // Runs the statements in array order. The catch is outside the loop, so the first
            // failing statement silently skips the rest of that batch, while UpgradeDatabase still
            // tries the later batches.
            foreach (int statement in statements)
            {
                db.ExecuteSQL(StringResolver.GetString(statement));
            }
        }
        catch
        {
        }
    }

    private void UpgradeDatabase() {
        // An existing database file is upgraded in place; a missing one is created from a template
        // copied from the startup folder.
        if (File.Exists(Application.StartupPath + StringResolver.GetString(1663070011)))
        {
            OleDbDataAccess db = new OleDbDataAccess();
            // The version row is read once; batches run later do not change the value compared
            // below. The same column name is read in CheckForUpdate.
            DataRow row = db.GetDataRow(StringResolver.GetString(1663070155));
            int version = Convert.ToInt32(row[StringResolver.GetString(1663070204)]);
            // Checks are cumulative and in ascending order. For example, a version between the
            // second and third thresholds runs the third, fourth and fifth batches, in that order.
            if (version < 20120813)
            {
                RunUpgradeBatch(db, UpgradeBatch20120813);
            }
            if (version < 20130501)
            {
                RunUpgradeBatch(db, UpgradeBatch20130501);
            }
            if (version < 20130507)
            {
                RunUpgradeBatch(db, UpgradeBatch20130507);
            }
            if (version < 20130627)
            {
                RunUpgradeBatch(db, UpgradeBatch20130627);
            }
            if (version < 20130712)
            {
                RunUpgradeBatch(db, UpgradeBatch20130712);
            }
        }
        else
        {
            // Copies the template file over the database path, overwriting it because the last
            // argument is true, then runs one setup statement on the new copy.
            File.Copy(Application.StartupPath + StringResolver.GetString(1663059655), Application.StartupPath + StringResolver.GetString(1663070011), true);
            OleDbDataAccess db = new OleDbDataAccess();
            db.ExecuteSQL(StringResolver.GetString(1663059669));
        }
    }

    private static int ReadInt(DataRow row, int columnId) {
        // Resolves the column name by id and converts the value; it throws if the column is
        // missing or the value is DBNull.
        return Convert.ToInt32(row[StringResolver.GetString(columnId)]);
    }

    private void ApplySiteOptions(PlayerStatsPanel panel) {
        // Copies the current site option fields to one panel. AddQueuePanel uses it for new
        // panels, and LoadSettings uses it for every panel already built.
        panel.SetDetailsEnabled(this._siteDetailsEnabled);
        panel.SetPrimaryImageEnabled(this._sitePrimaryImageEnabled);
        panel.SetSecondaryImageEnabled(this._siteSecondaryImageEnabled);
        panel.SetTertiaryImageEnabled(this._siteTertiaryImageEnabled);
        panel.SetQuaternaryImageEnabled(this._siteQuaternaryImageEnabled);
        panel.SetTopTextEnabled(this._siteTopTextEnabled);
        panel.SetMiddleTextEnabled(this._siteMiddleTextEnabled);
        panel.SetBottomTextEnabled(this._siteBottomTextEnabled);
        panel.SetLeftGroupEnabled(this._siteLeftGroupEnabled);
        panel.SetMidGroupEnabled(this._siteMidGroupEnabled);
        panel.SetSummaryGroupEnabled(this._siteSummaryGroupEnabled);
        panel.SetSecondGroupEnabled(this._siteSecondGroupEnabled);
        panel.SetThirdGroupEnabled(this._siteThirdGroupEnabled);
    }

    private void ApplyKeywordOptions(RecordGridControl grid) {
        // Copies the keyword column options to one grid; _keywordColumnFourState is always 0 after
        // LoadSettings runs.
        grid.SetValueFormat(this._keywordValueFormat);
        grid.SetColumnOneState(this._keywordColumnOneState);
        grid.SetColumnTwoState(this._keywordColumnTwoState);
        grid.SetColumnThreeState(this._keywordColumnThreeState);
        grid.SetColumnFourState(this._keywordColumnFourState);
        grid.SetColumnFiveState(this._keywordColumnFiveState);
    }

    private void ApplyLinkOptions(ScoreboardControl board) {
        // Copies the five link modes to one board, including _linkDetailMode, which no LinkWorker
        // start in btn_LinkCheck_Click checks.
        board.SetDetailMode(this._linkDetailMode);
        board.SetHeaderMode(this._linkHeaderMode);
        board.SetScoreMode(this._linkScoreMode);
        board.SetCountMode(this._linkCountMode);
        board.SetNoteMode(this._linkNoteMode);
    }

    private void LoadSettings() {
        OleDbDataAccess db = new OleDbDataAccess();
        // The same settings row also feeds CheckForUpdate. If it is missing, every option field
        // keeps its previous value, which is 0 on first load.
        DataRow row = db.GetDataRow(StringResolver.GetString(1663055492));
        if (row != null)
        {
            this._generalSetting = ReadInt(row, 1663059689);
            // Stored values are seconds; for example, a stored 3 becomes 3000 and makes each
            // Thread.Join pause three seconds.
            this._delay1 = ReadInt(row, 1663055526) * 1000;
            this._delay2 = ReadInt(row, 1663055551) * 1000;
            this._delay3 = ReadInt(row, 1663055703) * 1000;
            this._delay4 = ReadInt(row, 1663055712) * 1000;
            this._delay5 = ReadInt(row, 1663055737) * 1000;
            this._siteDetailsEnabled = ReadInt(row, 1663055635);
            this._sitePrimaryImageEnabled = ReadInt(row, 1663055658);
            this._siteSecondaryImageEnabled = ReadInt(row, 1663055811);
            this._siteTertiaryImageEnabled = ReadInt(row, 1663055838);
            this._siteQuaternaryImageEnabled = ReadInt(row, 1663055853);
            this._siteTopTextEnabled = ReadInt(row, 1663055868);
            this._siteMiddleTextEnabled = ReadInt(row, 1663055752);
            this._siteBottomTextEnabled = ReadInt(row, 1663055791);
            this._siteLeftGroupEnabled = ReadInt(row, 1663054919);
            this._siteMidGroupEnabled = ReadInt(row, 1663054931);
            this._siteSummaryGroupEnabled = ReadInt(row, 1663054958);
            this._siteSecondGroupEnabled = ReadInt(row, 1663054970);
            this._siteThirdGroupEnabled = ReadInt(row, 1663054870);
            this._keywordValueFormat = ReadInt(row, 1663059590);
            this._keywordColumnOneState = ReadInt(row, 1663059614);
            this._keywordColumnTwoState = ReadInt(row, 1663059627);
            this._keywordColumnThreeState = ReadInt(row, 1663059783);
            // Forced to 0 rather than read, so btn_KeywordCheck_Click never starts the
            // CheckRankType30 thread.
            this._keywordColumnFourState = 0;
            this._keywordColumnFiveState = ReadInt(row, 1663059796);
            this._linkDetailMode = ReadInt(row, 1663059820);
            this._linkHeaderMode = ReadInt(row, 1663059714);
            this._linkScoreMode = ReadInt(row, 1663059741);
            this._linkCountMode = ReadInt(row, 1663059755);
            this._linkNoteMode = ReadInt(row, 1663059769);
            // Keys in builtProjects are the project ids of views already built. Their string form
            // matches the suffix used in the control names.
            foreach (DictionaryEntry entry in this.builtProjects)
            {
                // Options changed in OptionsForm reach already-built controls only through this
                // loop; controls built later pick them up in the Add methods.
                this.ApplySiteOptions(this.FindSitePanel(entry.Key.ToString()));
                this.ApplyKeywordOptions(this.FindKeywordGrid(entry.Key.ToString()));
                this.ApplyLinkOptions(this.FindLinkBoard(entry.Key.ToString()));
            }
        }
    }

    private void ShowNewProjectDialog() {
        // After a successful dialog only the tree is reloaded; the current selection and its
        // controls stay as they are.
        EditRecordForm form = new EditRecordForm();
        if (form.ShowDialog() == DialogResult.OK)
        {
            this.LoadProjects();
        }
    }

    private void menu_NewProject_Click(object sender, EventArgs e) {
        this.ShowNewProjectDialog();
    }

    private void menu_EditProject_Click(object sender, EventArgs e) {
        // Editing needs a current project; 0 shows a message and does nothing.
        if (this.curProjectID <= 0)
        {
            MessageBox.Show(StringResolver.GetString(1663059923));
            return;
        }
        EditRecordForm form = new EditRecordForm(this.curProjectID);
        if (form.ShowDialog() == DialogResult.OK)
        {
            this.LoadProjects();
        }
    }

    /// <summary>
    /// Runs each delete statement with the project id appended, then clears the current selection
    /// and rebuilds the tree. Controls built earlier for that id stay in builtProjects.
    /// </summary>
    private void menu_DeleteProject_Click(object sender, EventArgs e) {
        if (this.curProjectID <= 0)
        {
            MessageBox.Show(StringResolver.GetString(1663059923));
            return;
        }
        // Confirmation text embeds lbl_Wait.Text, which ShowProject set to the project's name and
        // site.
        if (MessageBox.Show(StringResolver.GetString(1663059964) + this.lbl_Wait.Text + StringResolver.GetString(1663059857), StringResolver.GetString(1663059878), MessageBoxButtons.YesNo) == DialogResult.Yes)
        {
            OleDbDataAccess db = new OleDbDataAccess();
            foreach (int statement in DeleteProjectStatements)
            {
                // Appends the numeric id to each statement, which is safe for SQL only because
                // curProjectID is an int.
                db.ExecuteSQL(StringResolver.GetString(statement) + this.curProjectID);
            }
            db.Dispose();
            // The selection is cleared before the tree reloads, so no later handler acts on the
            // deleted id.
            this.curProjectID = 0;
            this.projectUrl = string.Empty;
            this.projectName = string.Empty;
            this.LoadProjects();
        }
    }

    private void menu_Categories_Click(object sender, EventArgs e) {
        CategoryEditorForm form = new CategoryEditorForm();
        if (form.ShowDialog() == DialogResult.OK)
        {
            this.LoadProjects();
        }
    }

    private void menu_TestRunner_Click(object sender, EventArgs e) {
        VelroLia.batchSeoInfo form = new VelroLia.batchSeoInfo();
        form.Show();
    }

    private void menu_Options_Click(object sender, EventArgs e) {
        // New options apply only after OK, through LoadSettings, which also pushes them to every
        // built control.
        OptionsForm form = new OptionsForm();
        if (form.ShowDialog() == DialogResult.OK)
        {
            this.LoadSettings();
        }
    }

    private void menu_HelpLink1_Click(object sender, EventArgs e) {
        // Process.Start with a URL string opens it in the system's default handler.
        Process.Start(StringResolver.GetString(1663059450));
    }

    private void menu_HelpLink2_Click(object sender, EventArgs e) {
        Process.Start(StringResolver.GetString(1663059361));
    }

    private void menu_HelpLink3_Click(object sender, EventArgs e) {
        Process.Start(StringResolver.GetString(1663064642));
    }

    private void menu_HelpLink4_Click(object sender, EventArgs e) {
        Process.Start(StringResolver.GetString(1663046087));
    }

    private void menu_HelpLink5_Click(object sender, EventArgs e) {
        Process.Start(StringResolver.GetString(1663064672));
    }

    private void to_search_Click(object sender, EventArgs e) {
        // An empty box shows a message and puts focus back in the box; only the exact empty string
        // is rejected, so whitespace passes.
        string keyword = this.tb_search.Text;
        if (keyword == string.Empty)
        {
            MessageBox.Show(StringResolver.GetString(1663064580));
            this.tb_search.Focus();
            return;
        }
        // Removes two fixed substrings and lowercases the rest. btn_LinkCheck_Click adds the same
        // two strings back around projectUrl, and MatchIndex appends the second one, so projects
        // are stored in this bare form.
        keyword = keyword.Replace(StringResolver.GetString(1663054495), string.Empty).Replace(StringResolver.GetString(1663049969), string.Empty).ToLower();
        OleDbDataAccess db = new OleDbDataAccess();
        // A project with the same bare value already present is reported by its name column, and
        // no new row is added.
        DataRow existing = db.GetDataRow(StringResolver.GetString(1663064605) + db.StringStr(keyword));
        if (existing != null)
        {
            // The message quotes the existing project's name between two fixed texts.
            MessageBox.Show(string.Concat(StringResolver.GetString(1663064776), existing[StringResolver.GetString(1663055102)], StringResolver.GetString(1663064823)));
            return;
        }
        // As when switching projects, running workers are stopped only if the user agrees.
        if (this.curProjectID > 0 && this.IsAnyTaskRunning())
        {
            if (MessageBox.Show(StringResolver.GetString(1663064103), StringResolver.GetString(1663064296), MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }
            this.StopAllWorkers();
        }
        // The new project's sort value is the current maximum plus 10. For example, a maximum of
        // 40 gives 50, which leaves gaps for reordering; with no project it is 10.
        int result = db.ExecuteSQL(string.Concat(new object[] { StringResolver.GetString(1663064726), db.StringStr(keyword), StringResolver.GetString(1663050458), db.StringStr(keyword), StringResolver.GetString(1663050458), ContextBase.ToInt(db.GetDataRow(StringResolver.GetString(1663064918))?[0].ToString()) + 10, StringResolver.GetString(1663052120) }));
        // ExecuteSQL returning 1 means exactly one row was inserted; any other count shows a
        // failure message and adds nothing.
        if (result == 1)
        {
            // Reads the new row's id with a separate query, since the insert returns only a row
            // count.
            int newProjectId = Convert.ToInt32(db.GetDataRow(StringResolver.GetString(1663064957))[0]);
            this.LoadProjects();
            // The project being left gets its keyword and link state saved before curProjectID
            // changes, as in ProjectName_AfterSelect.
            if (this.curProjectID > 0)
            {
                this.FindKeywordGrid(this.curProjectID).SaveRowsToDatabase();
                this.FindLinkBoard(this.curProjectID).SaveRecords();
            }
            this.curProjectID = newProjectId;
            // The new project uses the bare keyword as both name and site, and ShowProject builds
            // its three controls.
            this.ShowProject(newProjectId, keyword, keyword);
            // Selects the site tab by the same page name LoadCurrentTab compares against, then
            // starts all seven site workers at once.
            this.tabMain.SelectTab(StringResolver.GetString(1663068758));
            this.StartSiteChecks();
        }
        else
        {
            MessageBox.Show(StringResolver.GetString(1663064870));
            return;
        }
        db.Dispose();
    }

    private void AboutLabel_Click(object sender, EventArgs e) {
        AboutForm form = new AboutForm();
        form.Show();
    }

    private void linkLabel1_Click(object sender, EventArgs e) {
        Process.Start(StringResolver.GetString(1663064642));
    }

    private void lb_alexa_Click(object sender, EventArgs e) {
        Process.Start(StringResolver.GetString(1663046087));
    }

    private void CheckForUpdate() {
        OleDbDataAccess db = new OleDbDataAccess();
        // Reuses the settings row; with no row neither the notice text nor the update picture
        // changes.
        DataRow row = db.GetDataRow(StringResolver.GetString(1663055492));
        if (row != null)
        {
            // Shows the stored notice text first, so it appears even when no web check is made.
            this.lb_Protocol.Text = row[StringResolver.GetString(1663064885)].ToString();
            // Today's date at midnight in current-culture form; the same text is stored as the new
            // last-check value.
            string today = DateTime.Now.Date.ToString();
            // A web check runs only when at least one day has passed since the stored last-check
            // date; otherwise the stored values alone decide whether pic_Update shows.
            if (ContextBase.DateDiff(row[StringResolver.GetString(1663065025)].ToString(), today) >= 1)
            {
                // Fetches the update page; a page without the marker below leaves everything as it
                // is.
                string response = ContextBase.GetHtml(StringResolver.GetString(1663065051), StringResolver.GetString(1663064963));
                // On a check day, a missing marker or a version that is not newer leaves
                // pic_Update hidden, even when the stored values alone would have shown it.
                if (response.IndexOf(StringResolver.GetString(1663064982)) != -1)
                {
                    // After splitting, parts[1] is the notice text and parts[2] the version text;
                    // a response with fewer than three parts throws out of this method.
                    string[] parts = Regex.Split(response, StringResolver.GetString(1663054659), RegexOptions.IgnoreCase);
                    // String comparison: for equal-length digit strings it orders them
                    // numerically, for example "205" after "199". The code requires exactly 1,
                    // meaning greater.
                    if (parts[2].CompareTo(row[StringResolver.GetString(1663064987)].ToString()) == 1)
                    {
                        // Stores the new notice, the new version and today's date, so the next
                        // launch on the same day skips the web request.
                        db.ExecuteSQL(string.Concat(new string[] { StringResolver.GetString(1663065011), db.StringStr(parts[1]), StringResolver.GetString(1663064153), db.StringStr(parts[2]), StringResolver.GetString(1663064191), today, StringResolver.GetString(1663050519) }));
                        this.lb_Protocol.Text = parts[1].ToString();
                        // Shows the update picture only when the remote version is also newer than
                        // this build's stamp.
                        if (parts[2].CompareTo(AppDefaults.BuildStamp.ToString()) == 1)
                        {
                            this.pic_Update.Visible = true;
                            return;
                        }
                    }
                }
            }
            else if (row[StringResolver.GetString(1663064987)].ToString().CompareTo(row[StringResolver.GetString(1663070204)].ToString()) == 1)
            {
                this.pic_Update.Visible = true;
            }
        }
    }

    private void lb_Protocol_Click(object sender, EventArgs e) {
        Process.Start(StringResolver.GetString(1663059361));
    }

    private void pic_Update_Click(object sender, EventArgs e) {
        Process.Start(StringResolver.GetString(1663059361));
    }

    private void ProjectName_AfterSelect(object sender, TreeViewEventArgs e) {
        // While no project is current, a node whose text contains a fixed marker is ignored; such
        // a node never reaches the id parse below.
        if (this.curProjectID == 0 && e.Node.Text.IndexOf(StringResolver.GetString(1663064086)) != -1)
        {
            return;
        }
        // Node.Name is the id key given by LoadProjects; a name that is not a number throws here.
        int projectId = Convert.ToInt32(e.Node.Name);
        // Prompts and saves only when moving from one real project to a different one; reselecting
        // the same project or choosing a first one skips both.
        if (this.curProjectID > 0 && this.curProjectID != projectId)
        {
            if (this.IsAnyTaskRunning())
            {
                if (MessageBox.Show(StringResolver.GetString(1663064103), StringResolver.GetString(1663064296), MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    this.StopAllWorkers();
                }
                else
                {
                    return;
                }
            }
            // Saves the old project's grid and board before curProjectID changes, because both
            // lookups use the id.
            this.FindKeywordGrid(this.curProjectID).SaveRowsToDatabase();
            this.FindLinkBoard(this.curProjectID).SaveRecords();
        }
        this.curProjectID = projectId;
        // Reloads whichever tab is selected; the Load…Tab method calls ShowProject, which builds
        // or shows the new project's controls.
        this.LoadCurrentTab();
    }

    private void ShowProject(int projectId, string name, string url) {
        // lbl_Wait shows the name with the site between two fixed separators; the delete
        // confirmation quotes this text.
        this.lbl_Wait.Text = name + StringResolver.GetString(1663052104) + url + StringResolver.GetString(1663052120);
        this.linkLabel2.Text = projectId.ToString();
        this.lb_projectRoot.Text = url;
        this.panel_Site.Visible = false;
        this.grid_Keywords.Visible = false;
        this.board_Links.Visible = false;
        // Hides every project's controls and the designer placeholders so only the chosen
        // project's set stays visible below.
        foreach (DictionaryEntry entry in this.builtProjects)
        {
            this.FindSitePanel(entry.Key.ToString()).Visible = false;
            this.FindKeywordGrid(entry.Key.ToString()).Visible = false;
            this.FindLinkBoard(entry.Key.ToString()).Visible = false;
        }
        // builtProjects is keyed by the boxed int id. Contains compares by value, so each id gets
        // only one set of controls.
        if (!this.builtProjects.Contains(projectId))
        {
            this.builtProjects.Add(projectId, url);
            // First visit builds the three controls at their tab offsets; note the Add methods
            // take the site as title and the name as subtitle.
            this.AddQueuePanel(projectId, url, name, 29, false);
            this.AddTextPanel(projectId, url, name, 33, false);
            this.AddImagePanel(projectId, url, name, 33, false);
        }
        else
        {
            this.FindSitePanel(projectId).Visible = true;
            this.FindKeywordGrid(projectId).Visible = true;
            this.FindLinkBoard(projectId).Visible = true;
        }
        // ShowProject is the only place the name and site fields are set for a shown project; the
        // rank lookups and link check read projectUrl from here.
        this.curProjectID = projectId;
        this.projectUrl = url;
        this.projectName = name;
    }

    public void AddQueuePanel(int projectId, string title, string subtitle, int top, bool showTitle) {
        PlayerStatsPanel panel = new PlayerStatsPanel();
        this.tabPage_Site.Controls.Add(panel);
        panel.Location = new Point(7, top);
        // The name must be the same prefix plus id that FindSitePanel searches for; changing one
        // without the other makes every lookup throw.
        panel.Name = StringResolver.GetString(1663055216) + projectId;
        panel.Size = new Size(580, 290);
        panel.TabIndex = 52;
        panel.SetId(projectId);
        panel.SetName(title);
        panel.SetTag(subtitle);
        panel.ShowTitle(showTitle);
        this.ApplySiteOptions(panel);
        // The form learns that an item in the panel was chosen through TabIndexChanged, and
        // Panel_TabIndexChanged then reads the hovered tag.
        panel.TabIndexChanged += new EventHandler(this.Panel_TabIndexChanged);
    }

    public void AddTextPanel(int projectId, string title, string subtitle, int top, bool showTitle) {
        RecordGridControl grid = new RecordGridControl();
        this.tabPage_Keywords.Controls.Add(grid);
        grid.AutoScroll = true;
        grid.Location = new Point(8, top);
        // Must match the prefix in FindKeywordGrid; options are applied at creation, and
        // LoadSettings reapplies them later.
        grid.Name = StringResolver.GetString(1663069978) + projectId;
        grid.Size = new Size(601, 283);
        grid.TabIndex = 64;
        grid.SetRecordId(projectId);
        grid.SetTitle(title);
        grid.SetSubtitle(subtitle);
        grid.UpdateTitleLabel(showTitle);
        this.ApplyKeywordOptions(grid);
        grid.TabIndexChanged += new EventHandler(this.Panel_TabIndexChanged);
    }

    public void AddImagePanel(int projectId, string title, string subtitle, int top, bool showTitle) {
        ScoreboardControl board = new ScoreboardControl();
        this.tabPage_Links.Controls.Add(board);
        board.AutoScroll = true;
        board.Location = new Point(8, top);
        // Must match the prefix in FindLinkBoard; the board's TabIndexChanged feeds the list view
        // in the same way.
        board.Name = StringResolver.GetString(1663069993) + projectId;
        board.Size = new Size(601, 283);
        board.TabIndex = 64;
        board.SetCurrentId(projectId);
        board.SetTitle(title);
        board.SetSubtitle(subtitle);
        board.ShowTitleLine(showTitle);
        this.ApplyLinkOptions(board);
        board.TabIndexChanged += new EventHandler(this.Panel_TabIndexChanged);
    }

    private void LoadProjects() {
        // Rebuilds the tree from scratch, so any selected node is lost and no AfterSelect runs for
        // the current project.
        this.ProjectName.Nodes.Clear();
        OleDbDataAccess db = new OleDbDataAccess();
        DataTable table = db.GetDataTable(StringResolver.GetString(1663064195));
        if (table != null)
        {
            for (int i = 0; i < table.Rows.Count; i++)
            {
                // Node key is the id column and node text the name column; ProjectName_AfterSelect
                // later parses the key back to an int.
                string key = table.Rows[i][StringResolver.GetString(1663055082)].ToString();
                string text = table.Rows[i][StringResolver.GetString(1663055102)].ToString();
                this.ProjectName.Nodes.Add(key, text);
            }
        }
        else
        {
            // With no table, a single placeholder node is shown instead of projects.
            this.ProjectName.Nodes.Add(StringResolver.GetString(1663050956), StringResolver.GetString(1663064388));
        }
        db.Dispose();
    }

    private void tabMain_Selecting(object sender, TabControlCancelEventArgs e) {
        // Leaving a tab while workers run needs confirmation; No cancels the tab change, Yes
        // aborts all workers first.
        if (this.curProjectID > 0)
        {
            if (this.IsAnyTaskRunning())
            {
                if (MessageBox.Show(StringResolver.GetString(1663064409), StringResolver.GetString(1663064366), MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    this.StopAllWorkers();
                }
                else
                {
                    e.Cancel = true;
                    return;
                }
            }
        }
        // Reloads the tab from SelectedIndex, so the project's data is read again each time a tab
        // is chosen.
        this.LoadCurrentTab();
    }

    private void LoadCurrentTab() {
        // Dispatch is by page Name, using the same numbers InitializeComponent used for the three
        // tab pages, so those names must stay in step.
        string tabName = this.tabMain.TabPages[this.tabMain.SelectedIndex].Name;
        if (tabName == null)
        {
            return;
        }
        if (tabName == StringResolver.GetString(1663068758))
        {
            this.LoadSiteTab(this.curProjectID);
        }
        else if (tabName == StringResolver.GetString(1663046967))
        {
            this.LoadKeywordTab(this.curProjectID);
        }
        else if (tabName == StringResolver.GetString(1663068679))
        {
            this.LoadLinksTab(this.curProjectID);
        }
    }

    private void LoadListView(string key) {
        // The list is cleared first, so a key that matches nothing below leaves it empty.
        this.listView.Items.Clear();
        // Without a current project, a single fixed three-column row is shown instead of history.
        if (this.curProjectID <= 0)
        {
            this.listView.Items.Add(new ListViewItem(new string[] { StringResolver.GetString(1663064377), StringResolver.GetString(1663064522), StringResolver.GetString(1663064543) }));
            return;
        }
        string title = string.Empty;
        string tableKey = string.Empty;
        string itemName = string.Empty;
        string itemValue = string.Empty;
        string itemCaption = string.Empty;
        int subType = 0;
        int type = 0;
        bool matched = false;
        if (key != null)
        {
            // The key table is built once on first use and kept in a static field shared by every
            // later call.
            if (Lookups.ItemKeyIndex == null)
            {
                Dictionary<string, int> map = new Dictionary<string, int>(25);
                map.Add(StringResolver.GetString(1663052805), 0);
                map.Add(StringResolver.GetString(1663052822), 1);
                map.Add(StringResolver.GetString(1663052926), 2);
                map.Add(StringResolver.GetString(1663049977), 3);
                map.Add(StringResolver.GetString(1663052910), 4);
                map.Add(StringResolver.GetString(1663042078), 5);
                map.Add(StringResolver.GetString(1663051186), 6);
                map.Add(StringResolver.GetString(1663056454), 7);
                map.Add(StringResolver.GetString(1663056469), 8);
                map.Add(StringResolver.GetString(1663043446), 9);
                map.Add(StringResolver.GetString(1663043410), 10);
                map.Add(StringResolver.GetString(1663043248), 11);
                map.Add(StringResolver.GetString(1663043229), 12);
                map.Add(StringResolver.GetString(1663043323), 13);
                map.Add(StringResolver.GetString(1663043290), 14);
                map.Add(StringResolver.GetString(1663043128), 15);
                map.Add(StringResolver.GetString(1663043096), 16);
                map.Add(StringResolver.GetString(1663043079), 17);
                map.Add(StringResolver.GetString(1663043175), 18);
                map.Add(StringResolver.GetString(1663043142), 19);
                map.Add(StringResolver.GetString(1663041954), 20);
                map.Add(StringResolver.GetString(1663042309), 21);
                map.Add(StringResolver.GetString(1663042401), 22);
                map.Add(StringResolver.GetString(1663042014), 23);
                map.Add(StringResolver.GetString(1663041848), 24);
                Lookups.ItemKeyIndex = map;
            }
            int index;
            // A known key picks a table key, a type and, for one table, a subType. Types 10, 11,
            // 20, 30 and 40 are the same numbers the CheckRankType methods store through
            // SaveRankHistory.
            if (Lookups.ItemKeyIndex.TryGetValue(key, out index))
            {
                matched = true;
                // For example, index 9 selects the shared table with type 10 and subType 1, and
                // index 24 selects the same table with type 60 and subType 2.
                switch (index)
                {
                    case 0:
                        tableKey = StringResolver.GetString(1663064548);
                        type = 10;
                        title = StringResolver.GetString(1663042699);
                        break;

                    case 1:
                        tableKey = StringResolver.GetString(1663064548);
                        type = 11;
                        title = StringResolver.GetString(1663042786);
                        break;

                    case 2:
                        tableKey = StringResolver.GetString(1663064548);
                        type = 20;
                        title = StringResolver.GetString(1663042596);
                        break;

                    case 3:
                        tableKey = StringResolver.GetString(1663064548);
                        type = 30;
                        title = StringResolver.GetString(1663042759);
                        break;

                    case 4:
                        tableKey = StringResolver.GetString(1663064555);
                        type = 10;
                        title = StringResolver.GetString(1663052935);
                        break;

                    case 5:
                        tableKey = StringResolver.GetString(1663064560);
                        type = 40;
                        title = StringResolver.GetString(1663042247);
                        break;

                    case 6:
                        tableKey = StringResolver.GetString(1663064452);
                        type = 1;
                        title = StringResolver.GetString(1663042567);
                        break;

                    case 7:
                        tableKey = StringResolver.GetString(1663064452);
                        type = 2;
                        title = StringResolver.GetString(1663042653);
                        break;

                    case 8:
                        tableKey = StringResolver.GetString(1663064452);
                        type = 11;
                        title = StringResolver.GetString(1663041911);
                        break;

                    case 9:
                        tableKey = StringResolver.GetString(1663052429);
                        type = 10;
                        subType = 1;
                        title = StringResolver.GetString(1663064457);
                        break;

                    case 10:
                        tableKey = StringResolver.GetString(1663052429);
                        type = 10;
                        subType = 2;
                        title = StringResolver.GetString(1663064486);
                        break;

                    case 11:
                        tableKey = StringResolver.GetString(1663052429);
                        type = 10;
                        subType = 10;
                        title = StringResolver.GetString(1663064499);
                        break;

                    case 12:
                        tableKey = StringResolver.GetString(1663052429);
                        type = 10;
                        subType = 20;
                        title = StringResolver.GetString(1663065664);
                        break;

                    case 13:
                        tableKey = StringResolver.GetString(1663052429);
                        type = 10;
                        subType = 30;
                        title = StringResolver.GetString(1663065693);
                        break;

                    case 14:
                        tableKey = StringResolver.GetString(1663052429);
                        type = 20;
                        subType = 1;
                        title = StringResolver.GetString(1663065706);
                        break;

                    case 15:
                        tableKey = StringResolver.GetString(1663052429);
                        type = 20;
                        subType = 2;
                        title = StringResolver.GetString(1663065607);
                        break;

                    case 16:
                        tableKey = StringResolver.GetString(1663052429);
                        type = 20;
                        subType = 10;
                        title = StringResolver.GetString(1663065620);
                        break;

                    case 17:
                        tableKey = StringResolver.GetString(1663052429);
                        type = 20;
                        subType = 20;
                        title = StringResolver.GetString(1663065633);
                        break;

                    case 18:
                        tableKey = StringResolver.GetString(1663052429);
                        type = 20;
                        subType = 30;
                        title = StringResolver.GetString(1663065662);
                        break;

                    case 19:
                        tableKey = StringResolver.GetString(1663052429);
                        type = 30;
                        subType = 1;
                        title = StringResolver.GetString(1663065803);
                        break;

                    case 20:
                        tableKey = StringResolver.GetString(1663052429);
                        type = 30;
                        subType = 2;
                        title = StringResolver.GetString(1663065816);
                        break;

                    case 21:
                        tableKey = StringResolver.GetString(1663052429);
                        type = 40;
                        subType = 1;
                        title = StringResolver.GetString(1663065845);
                        break;

                    case 22:
                        tableKey = StringResolver.GetString(1663052429);
                        type = 40;
                        subType = 2;
                        title = StringResolver.GetString(1663065728);
                        break;

                    case 23:
                        tableKey = StringResolver.GetString(1663052429);
                        type = 60;
                        subType = 1;
                        title = StringResolver.GetString(1663065755);
                        break;

                    case 24:
                        tableKey = StringResolver.GetString(1663052429);
                        type = 60;
                        subType = 2;
                        title = StringResolver.GetString(1663065768);
                        break;
                }
            }
        }
        // Keys not in the table are row keys built by the keyword grid and the value controls,
        // split on underscores into a prefix, a type name and a row index.
        if (!matched)
        {
            // Three-character prefix: parts[1] is a type name and parts[2] the row index; the
            // label named by a fixed prefix plus that index supplies the keyword whose history is
            // listed.
            if (key.Substring(0, 3) == StringResolver.GetString(1663044406))
            {
                tableKey = StringResolver.GetString(1663049638);
                // For a key of the form prefix_type_3, parts[2] is "3", and the label looked up
                // below is the fixed prefix followed by 3.
                string[] parts = key.Split(new char[] { '_' });
                itemName = this.FindLabel(string.Concat(StringResolver.GetString(1663044229), parts[2])).Text;
                title = string.Concat(StateHolder.GetTypeName(parts[1]), StringResolver.GetString(1663052104), itemName, StringResolver.GetString(1663052120));
                // These four type names are the same strings the CheckRankType methods pass to
                // SetLabelText for types 10, 20, 30 and 11. The name used by CheckRankType40 is
                // not among them, so its rows leave type at 0.
                if (parts[1] == StringResolver.GetString(1663053726))
                {
                    type = 10;
                }
                else if (parts[1] == StringResolver.GetString(1663053707))
                {
                    type = 20;
                }
                else if (parts[1] == StringResolver.GetString(1663053750))
                {
                    type = 30;
                }
                else if (parts[1] == StringResolver.GetString(1663052879))
                {
                    type = 11;
                }
            }
            else if (key.Substring(0, 5) == StringResolver.GetString(1663044095))
            {
                // Five-character prefix: value and caption labels for the same row index supply
                // the item name and the title caption.
                tableKey = StringResolver.GetString(1663055878);
                string[] parts = key.Split(new char[] { '_' });
                itemValue = this.FindLabel(string.Concat(StringResolver.GetString(1663045330), parts[2])).Text;
                itemCaption = this.FindLabel(string.Concat(StringResolver.GetString(1663045411), parts[2])).Text;
                itemName = itemValue;
                title = string.Concat(StateHolder.GetTypeName(parts[1]), StringResolver.GetString(1663052104), itemCaption, StringResolver.GetString(1663052120));
                // Second lazily built static map, from type name to an index that selects a type
                // code below.
                if (Lookups.TypeNameIndex == null)
                {
                    Dictionary<string, int> map = new Dictionary<string, int>(7);
                    map.Add(StringResolver.GetString(1663053726), 0);
                    map.Add(StringResolver.GetString(1663052894), 1);
                    map.Add(StringResolver.GetString(1663052910), 2);
                    map.Add(StringResolver.GetString(1663052825), 3);
                    map.Add(StringResolver.GetString(1663052926), 4);
                    map.Add(StringResolver.GetString(1663052805), 5);
                    map.Add(StringResolver.GetString(1663052822), 6);
                    Lookups.TypeNameIndex = map;
                }
                int typeIndex;
                // Known names map to 81, 82, 83 or 85, or to the shared codes 20, 10 and 11;
                // LoadListViewData's inner switch has a query for each of these.
                if (Lookups.TypeNameIndex.TryGetValue(parts[1], out typeIndex))
                {
                    switch (typeIndex)
                    {
                        case 0:
                            type = 81;
                            break;

                        case 1:
                            type = 82;
                            break;

                        case 2:
                            type = 83;
                            break;

                        case 3:
                            type = 85;
                            break;

                        case 4:
                            type = 20;
                            break;

                        case 5:
                            type = 10;
                            break;

                        case 6:
                            type = 11;
                            break;
                    }
                }
                else
                {
                    // Unknown type name leaves type 0, which no inner query handles, so the list
                    // stays empty.
                    type = 0;
                }
            }
        }
        this.lbl_ListTitle.Text = title;
        // An unmatched key that fits neither prefix leaves tableKey empty; LoadListViewData finds
        // no entry for it and shows nothing.
        this.LoadListViewData(tableKey, type, subType, itemName);
    }

    private void FillListView(OleDbDataAccess db, string sql, int nameColumn, int valueColumn, int dateColumn) {
        // A null table gives a single message row; an empty table adds nothing.
        DataTable table = db.GetDataTable(sql);
        if (table == null)
        {
            this.listView.Items.Add(new ListViewItem(new string[] { StringResolver.GetString(1663065973), string.Empty, string.Empty }));
            return;
        }
        for (int i = 0; i < table.Rows.Count; i++)
        {
            string[] values = new string[3];
            values[0] = table.Rows[i][StringResolver.GetString(nameColumn)].ToString();
            values[1] = table.Rows[i][StringResolver.GetString(valueColumn)].ToString();
            // Third column is the date in the current culture's general short date and time
            // pattern; Convert.ToDateTime throws on DBNull.
            values[2] = Convert.ToDateTime(table.Rows[i][StringResolver.GetString(dateColumn)]).GetDateTimeFormats('g')[0].ToString();
            this.listView.Items.Add(new ListViewItem(values));
        }
    }

    private void LoadListViewData(string tableKey, int type, int subType, string itemName) {
        // Clears the list even when the early returns below stop the load.
        this.listView.Items.Clear();
        OleDbDataAccess db = new OleDbDataAccess();
        // Empty strings pass this check and are filtered by the dictionary lookup below.
        if (tableKey == null)
        {
            return;
        }
        if (Lookups.TableKeyIndex == null)
        {
            Dictionary<string, int> map = new Dictionary<string, int>(7);
            map.Add(StringResolver.GetString(1663064548), 0);
            map.Add(StringResolver.GetString(1663064555), 1);
            map.Add(StringResolver.GetString(1663064560), 2);
            map.Add(StringResolver.GetString(1663064452), 3);
            map.Add(StringResolver.GetString(1663052429), 4);
            map.Add(StringResolver.GetString(1663049638), 5);
            map.Add(StringResolver.GetString(1663055878), 6);
            Lookups.TableKeyIndex = map;
        }
        int index;
        // Unknown table keys, including the empty string, end the load with the list empty.
        if (!Lookups.TableKeyIndex.TryGetValue(tableKey, out index))
        {
            return;
        }
        // Each case builds its query by concatenation from the type, the current project id and,
        // where needed, the item name quoted by db.StringStr, then passes the column ids for name,
        // value and date.
        switch (index)
        {
            case 0:
                this.FillListView(db, string.Concat(new object[] { StringResolver.GetString(1663065925), type, StringResolver.GetString(1663050180), this.curProjectID, StringResolver.GetString(1663050204) }), 1663050114, 1663065862, 1663050133);
                break;

            case 1:
                this.FillListView(db, string.Concat(new object[] { StringResolver.GetString(1663065877), type, StringResolver.GetString(1663051726), this.curProjectID, StringResolver.GetString(1663051750) }), 1663051771, 1663066051, 1663051658);
                break;

            case 2:
                this.FillListView(db, string.Concat(new object[] { StringResolver.GetString(1663066065), type, StringResolver.GetString(1663051011), this.curProjectID, StringResolver.GetString(1663051035) }), 1663051056, 1663065998, 1663066013);
                break;

            case 3:
                this.FillListView(db, string.Concat(new object[] { StringResolver.GetString(1663066031), type, StringResolver.GetString(1663056669), this.curProjectID, StringResolver.GetString(1663056693) }), 1663056842, 1663065181, 1663056861);
                break;

            case 4:
                // The shared table is the only one filtered by subType as well as type.
                this.FillListView(db, string.Concat(new object[] { StringResolver.GetString(1663065196), type, StringResolver.GetString(1663057682), subType, StringResolver.GetString(1663057709), this.curProjectID, StringResolver.GetString(1663057860) }), 1663057880, 1663065114, 1663057898);
                break;

            case 5:
                // Filters by keyword text from the grid label, quoted with db.StringStr.
                this.FillListView(db, string.Concat(new object[] { StringResolver.GetString(1663065128), type, StringResolver.GetString(1663065315), db.StringStr(itemName), StringResolver.GetString(1663065328), this.curProjectID, StringResolver.GetString(1663049091) }), 1663049112, 1663049131, 1663065224);
                break;

            case 6:
                // Item table: the query and the columns depend on the type code set in
                // LoadListView.
                switch (type)
                {
                    case 81:
                        this.FillListView(db, string.Concat(new object[] { StringResolver.GetString(1663065242), this.curProjectID, StringResolver.GetString(1663057089), db.StringStr(itemName), StringResolver.GetString(1663057115) }), 1663057026, 1663065463, 1663057136);
                        break;

                    case 82:
                        this.FillListView(db, string.Concat(new object[] { StringResolver.GetString(1663065350), this.curProjectID, StringResolver.GetString(1663057089), db.StringStr(itemName), StringResolver.GetString(1663057115) }), 1663057045, 1663065553, 1663057136);
                        break;

                    case 83:
                        this.FillListView(db, string.Concat(new object[] { StringResolver.GetString(1663065583), this.curProjectID, StringResolver.GetString(1663057089), db.StringStr(itemName), StringResolver.GetString(1663057115) }), 1663057063, 1663062599, 1663057136);
                        break;

                    case 85:
                        this.FillListView(db, string.Concat(new object[] { StringResolver.GetString(1663062613), this.curProjectID, StringResolver.GetString(1663057089), db.StringStr(itemName), StringResolver.GetString(1663057115) }), 1663057026, 1663065463, 1663057136);
                        break;

                    // Shared codes 10, 11 and 20 use one query that takes the type as a parameter;
                    // any other code falls through with no rows.
                    case 10:
                    case 11:
                    case 20:
                        this.FillListView(db, string.Concat(new object[] { StringResolver.GetString(1663062563), type, StringResolver.GetString(1663054126), this.curProjectID, StringResolver.GetString(1663054278), db.StringStr(itemName), StringResolver.GetString(1663054288) }), 1663054215, 1663054218, 1663054325);
                        break;
                }
                break;
        }
    }

    private void ValueLabel_MouseClick(object sender, MouseEventArgs e) {
        // The Tag holds the row key that LoadListView parses; a null Tag throws at ToString.
        this.LoadListView(((Label)sender).Tag.ToString());
    }

    private void ValuePicture_MouseClick(object sender, MouseEventArgs e) {
        this.LoadListView(((PictureBox)sender).Tag.ToString());
    }

    private void UrlLabel_Click(object sender, EventArgs e) {
        // The Tag was set to the result page URL by a rank lookup that found the site.
        this.OpenUrl(((Label)sender).Tag.ToString());
    }

    private void ValueLabel_MouseDown(object sender, MouseEventArgs e) {
        this.LoadListView(((Label)sender).Tag.ToString());
    }

    private void LoadSiteTab(int projectId) {
        OleDbDataAccess db = new OleDbDataAccess();
        // The project row is read fresh from the database by id, so name and site edits show
        // without a restart.
        DataRow row = db.GetDataRow(StringResolver.GetString(1663062775) + projectId);
        if (row != null)
        {
            this.ShowProject(Convert.ToInt32(row[StringResolver.GetString(1663055082)].ToString()), row[StringResolver.GetString(1663055102)].ToString(), row[StringResolver.GetString(1663054976)].ToString());
            // Loads stored values only; new web data comes from btn_SiteCheck_Click or
            // StartSiteChecks.
            this.FindSitePanel(projectId).LoadAll();
            return;
        }
        MessageBox.Show(StringResolver.GetString(1663062710));
    }

    private void btn_SiteCheck_Click(object sender, EventArgs e) {
        if (this.curProjectID <= 0)
        {
            MessageBox.Show(StringResolver.GetString(1663059923));
            return;
        }
        this.StartSiteChecks();
    }

    private void StartSiteChecks() {
        // Clears the panel, then starts seven independent threads that fill different parts of it
        // at the same time. _thread8 is not used here.
        this.FindSitePanel(this.curProjectID).ResetAll();
        // New Thread objects replace the previous references, so StopAllWorkers can reach only
        // this latest set.
        this._thread1 = new Thread(new ThreadStart(this.SiteWorker1));
        this._thread2 = new Thread(new ThreadStart(this.SiteWorker2));
        this._thread3 = new Thread(new ThreadStart(this.SiteWorker3));
        this._thread4 = new Thread(new ThreadStart(this.SiteWorker4));
        this._thread5 = new Thread(new ThreadStart(this.SiteWorker5));
        this._thread6 = new Thread(new ThreadStart(this.SiteWorker6));
        this._thread7 = new Thread(new ThreadStart(this.SiteWorker7));
        // Foreground threads: an unfinished worker keeps the process alive after the window closes
        // unless StopAllWorkers aborted it.
        this._thread1.Start();
        this._thread2.Start();
        this._thread3.Start();
        this._thread4.Start();
        this._thread5.Start();
        this._thread6.Start();
        this._thread7.Start();
    }

    private void RefreshSitePanel() {
        // Invoke runs ResetAll on the UI thread and blocks until it finishes; the panel is
        // resolved before the call, on the calling thread.
        this.Invoke(new RefreshDelegate(this.FindSitePanel(this.curProjectID).ResetAll));
    }

    private void SiteWorker1() {
        // Runs the four image loads back to back with no pause and no option check; every step
        // looks the panel up again through curProjectID.
        this._bTask1Running = true;
        this.FindSitePanel(this.curProjectID).LoadPrimaryImage();
        this.FindSitePanel(this.curProjectID).LoadSecondaryImage();
        this.FindSitePanel(this.curProjectID).LoadTertiaryImage();
        this.FindSitePanel(this.curProjectID).LoadQuaternaryImage();
        this._bTask1Running = false;
    }

    private void SiteWorker2() {
        this._bTask2Running = true;
        // Text loads run without pauses; the panel applies its own text options set by
        // ApplySiteOptions.
        this.FindSitePanel(this.curProjectID).LoadTopText();
        this.FindSitePanel(this.curProjectID).LoadMiddleText();
        this.FindSitePanel(this.curProjectID).LoadBottomText();
        this._bTask2Running = false;
    }

    /// <summary>
    /// Runs only when the left group is on (1), with a _delay1 pause between the requests. Thread.Join on the
    /// current thread simply sleeps for that many milliseconds.
    /// </summary>
    private void SiteWorker3() {
        this._bTask3Running = true;
        if (this._siteLeftGroupEnabled == 1)
        {
            this.FindSitePanel(this.curProjectID).LoadLeftValue1();
            Thread.CurrentThread.Join(this._delay1);
            this.FindSitePanel(this.curProjectID).LoadLeftValue2();
            Thread.CurrentThread.Join(this._delay1);
            this.FindSitePanel(this.curProjectID).LoadLeftValue3();
            Thread.CurrentThread.Join(this._delay1);
            this.FindSitePanel(this.curProjectID).LoadLeftValue4();
            Thread.CurrentThread.Join(this._delay1);
            this.FindSitePanel(this.curProjectID).LoadLeftValue5();
        }
        this._bTask3Running = false;
    }

    private void SiteWorker4() {
        this._bTask4Running = true;
        // Same shape as SiteWorker3 with _delay2. For example, a stored 2 seconds gives four
        // pauses of 2000 ms, about 8 seconds of waiting in all.
        if (this._siteMidGroupEnabled == 1)
        {
            this.FindSitePanel(this.curProjectID).LoadMidValue1();
            Thread.CurrentThread.Join(this._delay2);
            this.FindSitePanel(this.curProjectID).LoadMidValue2();
            Thread.CurrentThread.Join(this._delay2);
            this.FindSitePanel(this.curProjectID).LoadMidValue3();
            Thread.CurrentThread.Join(this._delay2);
            this.FindSitePanel(this.curProjectID).LoadMidValue4();
            Thread.CurrentThread.Join(this._delay2);
            this.FindSitePanel(this.curProjectID).LoadMidValue5();
        }
        this._bTask4Running = false;
    }

    private void SiteWorker5() {
        this._bTask5Running = true;
        // Waits one _delay1 so that LoadLink does not fire at the same moment as SiteWorker3's
        // first request under the same option.
        if (this._siteLeftGroupEnabled == 1)
        {
            Thread.CurrentThread.Join(this._delay1);
            this.FindSitePanel(this.curProjectID).LoadLink();
        }
        if (this._siteSecondGroupEnabled == 1)
        {
            // Second group uses _delay4 between its two requests.
            this.FindSitePanel(this.curProjectID).LoadSecondValue1();
            Thread.CurrentThread.Join(this._delay4);
            this.FindSitePanel(this.curProjectID).LoadSecondValue2();
        }
        this._bTask5Running = false;
    }

    private void SiteWorker6() {
        this._bTask6Running = true;
        if (this._siteSummaryGroupEnabled == 1)
        {
            // Three requests separated by two pauses of _delay3.
            this.FindSitePanel(this.curProjectID).LoadRating();
            Thread.CurrentThread.Join(this._delay3);
            this.FindSitePanel(this.curProjectID).LoadSummaryValue1();
            Thread.CurrentThread.Join(this._delay3);
            this.FindSitePanel(this.curProjectID).LoadSummaryValue2();
        }
        this._bTask6Running = false;
    }

    private void SiteWorker7() {
        this._bTask7Running = true;
        if (this._siteThirdGroupEnabled == 1)
        {
            // Two requests with one _delay5 pause.
            this.FindSitePanel(this.curProjectID).LoadThirdValue1();
            Thread.CurrentThread.Join(this._delay5);
            this.FindSitePanel(this.curProjectID).LoadThirdValue2();
        }
        this._bTask7Running = false;
    }

    private void btn_EditKeywords_Click(object sender, EventArgs e) {
        if (this.curProjectID <= 0)
        {
            MessageBox.Show(StringResolver.GetString(1663059923));
            return;
        }
        // Opens the record editor for this project with a fixed table key, the same one
        // LoadListView uses for keyword rows.
        RecordEditForm form = new RecordEditForm(this.curProjectID, StringResolver.GetString(1663049638));
        if (form.ShowDialog() == DialogResult.OK)
        {
            // After editing, the grid reloads from the database, then keywords and keywordCount
            // are refreshed so the next check uses the new list.
            this.FindKeywordGrid(this.curProjectID).LoadFromDatabase(string.Empty, true);
            this.keywords = this.FindKeywordGrid(this.curProjectID).GetParsedRows();
            this.keywordCount = this.keywords.Length;
            this.LoadCurrentTab();
        }
    }

    private void LoadKeywordTab(int projectId) {
        OleDbDataAccess db = new OleDbDataAccess();
        DataRow row = db.GetDataRow(StringResolver.GetString(1663062861) + projectId);
        if (row != null)
        {
            this.ShowProject(Convert.ToInt32(row[StringResolver.GetString(1663055082)].ToString()), row[StringResolver.GetString(1663055102)].ToString(), row[StringResolver.GetString(1663054976)].ToString());
            // A stored list of three characters or fewer is treated as empty, so the grid is left
            // as it is and no keywords are checked.
            this.keywordCount = 0;
            if (row[StringResolver.GetString(1663044510)].ToString().Length > 3)
            {
                // The grid is filled from two columns of the row, then keywords is read back from
                // it in grid order, so row indexes match the label suffixes used by the rank
                // lookups.
                this.FindKeywordGrid(projectId).LoadRows(row[StringResolver.GetString(1663044524)].ToString(), row[StringResolver.GetString(1663044510)].ToString());
                this.keywords = this.FindKeywordGrid(projectId).GetParsedRows();
                this.keywordCount = this.keywords.Length;
                return;
            }
        }
        else
        {
            MessageBox.Show(StringResolver.GetString(1663062710));
        }
    }

    private void btn_KeywordCheck_Click(object sender, EventArgs e) {
        if (this.curProjectID <= 0)
        {
            MessageBox.Show(StringResolver.GetString(1663059923));
            return;
        }
        // Clears the values shown by any previous run; every thread below starts at keyword 0.
        this.ClearKeywordGrid();
        // Each enabled column starts its own thread on its own thread field, so several engines
        // are queried for the same keywords at the same time.
        if (this._keywordColumnOneState == 1)
        {
            this._thread1 = new Thread(new ParameterizedThreadStart(this.CheckRankType10));
            this._thread1.Start(0);
        }
        if (this._keywordColumnTwoState == 1)
        {
            this._thread3 = new Thread(new ParameterizedThreadStart(this.CheckRankType20));
            this._thread3.Start(0);
        }
        if (this._keywordColumnThreeState == 1)
        {
            this._thread6 = new Thread(new ParameterizedThreadStart(this.CheckRankType40));
            this._thread6.Start(0);
        }
        // Never true after LoadSettings, which forces this state to 0.
        if (this._keywordColumnFourState == 1)
        {
            this._thread5 = new Thread(new ParameterizedThreadStart(this.CheckRankType30));
            this._thread5.Start(0);
        }
        if (this._keywordColumnFiveState == 1)
        {
            this._thread7 = new Thread(new ParameterizedThreadStart(this.CheckRankType11));
            this._thread7.Start(0);
        }
    }

    private void ClearKeywordGrid() {
        this.FindKeywordGrid(this.curProjectID).ClearValueLabels();
    }

    private void CheckRankType10(object state) {
        // Sets two flags so SaveKeywordGridIfIdle treats both as busy until this loop ends.
        this._bTask1Running = true;
        this._bTask2Running = true;
        int start = Convert.ToInt32(state);
        // Walks every keyword from the start index; keywordCount is read on each pass, so a change
        // from another thread changes the bound.
        for (int i = start; i < this.keywordCount; i++)
        {
            string keyword = this.keywords[i];
            this.FindKeywordGrid(this.curProjectID).SetLabelText(StringResolver.GetString(1663053726), i);
            // The keyword is URL-encoded with a named encoding before the lookup; the same row
            // index tags the result label.
            int rank = this.GetRankType10(HttpUtility.UrlEncode(keyword, Encoding.GetEncoding(StringResolver.GetString(1663052355))), this.projectUrl, this._maxResults, i);
            // The stored change is shown next to the rank; failed lookups return -1 and
            // SaveRankHistory skips storing them.
            int change = this.SaveRankHistory(10, keyword, rank);
            // UpdateCell is called from this worker thread, which works only because cross-thread
            // checks were turned off at startup.
            this.FindKeywordGrid(this.curProjectID).UpdateCell(StringResolver.GetString(1663053726), i, rank, change);
        }
        this._bTask1Running = false;
        this._bTask2Running = false;
        // The last keyword thread to clear its flags saves the whole grid; earlier ones find a
        // flag still set and skip.
        this.SaveKeywordGridIfIdle();
    }

    private void CheckRankType20(object state) {
        this._bTask3Running = true;
        this._bTask4Running = true;
        int start = Convert.ToInt32(state);
        for (int i = start; i < this.keywordCount; i++)
        {
            string keyword = this.keywords[i];
            this.FindKeywordGrid(this.curProjectID).SetLabelText(StringResolver.GetString(1663053707), i);
            // Passes the keyword without encoding; GetRankType20 builds its URL from it as is.
            int rank = this.GetRankType20(keyword, this.projectUrl, this._maxResults, i);
            int change = this.SaveRankHistory(20, keyword, rank);
            this.FindKeywordGrid(this.curProjectID).UpdateCell(StringResolver.GetString(1663053707), i, rank, change);
        }
        this._bTask3Running = false;
        this._bTask4Running = false;
        this.SaveKeywordGridIfIdle();
    }

    private void CheckRankType40(object state) {
        this._bTask6Running = true;
        int start = Convert.ToInt32(state);
        for (int i = start; i < this.keywordCount; i++)
        {
            string keyword = this.keywords[i];
            this.FindKeywordGrid(this.curProjectID).SetLabelText(StringResolver.GetString(1663053730), i);
            int rank = this.GetRankType40(HttpUtility.UrlEncode(keyword, Encoding.GetEncoding(StringResolver.GetString(1663052355))), this.projectUrl, this._maxResults, i);
            int change = this.SaveRankHistory(40, keyword, rank);
            this.FindKeywordGrid(this.curProjectID).UpdateCell(StringResolver.GetString(1663053730), i, rank, change);
        }
        this._bTask6Running = false;
        this.SaveKeywordGridIfIdle();
    }

    private void CheckRankType30(object state) {
        this._bTask5Running = true;
        int start = Convert.ToInt32(state);
        for (int i = start; i < this.keywordCount; i++)
        {
            string keyword = this.keywords[i];
            this.FindKeywordGrid(this.curProjectID).SetLabelText(StringResolver.GetString(1663053750), i);
            int rank = this.GetRankType30(HttpUtility.UrlEncode(keyword, Encoding.GetEncoding(StringResolver.GetString(1663052355))), this.projectUrl, this._maxResults, i);
            int change = this.SaveRankHistory(30, keyword, rank);
            this.FindKeywordGrid(this.curProjectID).UpdateCell(StringResolver.GetString(1663053750), i, rank, change);
        }
        this._bTask5Running = false;
        this.SaveKeywordGridIfIdle();
    }

    private void CheckRankType11(object state) {
        this._bTask7Running = true;
        this._bTask8Running = true;
        int start = Convert.ToInt32(state);
        for (int i = start; i < this.keywordCount; i++)
        {
            string keyword = this.keywords[i];
            this.FindKeywordGrid(this.curProjectID).SetLabelText(StringResolver.GetString(1663052879), i);
            // No result depth is passed; GetRankType11 reads a single number from the engine's
            // page.
            int rank = this.GetRankType11(keyword, this.projectUrl, i);
            int change = this.SaveRankHistory(11, keyword, rank);
            this.FindKeywordGrid(this.curProjectID).UpdateCell(StringResolver.GetString(1663052879), i, rank, change);
        }
        this._bTask7Running = false;
        this._bTask8Running = false;
        this.SaveKeywordGridIfIdle();
    }

    private void SaveKeywordGridIfIdle() {
        // Checks all eight flags, including those of site and link workers, so a keyword save
        // waits while any of them run.
        if (!this._bTask1Running && !this._bTask2Running && !this._bTask3Running && !this._bTask4Running && !this._bTask5Running && !this._bTask6Running && !this._bTask7Running && !this._bTask8Running)
        {
            this.FindKeywordGrid(this.curProjectID).SaveRowsToDatabase();
        }
    }

    private int GetRankType10(string keyword, string siteUrl, int maxResults, int rowIndex) {
        // rank adds 10 per page without a match plus the 1-based position on the page where the
        // site appears.
        int rank = 0;
        int position = -1;
        try
        {
            // Pages start at offsets 0, 10, 20 and so on while below maxResults; 50 gives five
            // pages at most.
            for (int start = 0; start < maxResults; start += 10)
            {
                position = -1;
                // Pauses _delay1 before every page request, including the first.
                Thread.CurrentThread.Join(this._delay1);
                string url = string.Concat(new string[] { StringResolver.GetString(1663051395), keyword, StringResolver.GetString(1663062821), start.ToString(), StringResolver.GetString(1663051426) });
                // Two fixed substrings are removed from the page before searching, so the markers
                // and the site are matched without them.
                string html = ContextBase.GetHtml(url, StringResolver.GetString(1663052355)).Replace(StringResolver.GetString(1663057078), string.Empty).Replace(StringResolver.GetString(1663057084), string.Empty);
                // A page counts as a candidate only when it has the start marker and contains the
                // site somewhere.
                int begin = html.IndexOf(StringResolver.GetString(1663057217));
                if (html.IndexOf(siteUrl) == -1)
                {
                    begin = -1;
                }
                if (begin != -1)
                {
                    int end = html.IndexOf(StringResolver.GetString(1663057156), begin);
                    // The results block runs from the start marker to the end marker, or to the
                    // end of the page when the end marker does not follow the start.
                    if (end == -1)
                    {
                        end = html.Length;
                    }
                    string block = html.Substring(begin, end - begin);
                    string[] items = ContextBase.SplitString(block, StringResolver.GetString(1663057169));
                    // MatchIndex returns the 1-based item holding the site, or 0 when the block
                    // has it nowhere.
                    position = MatchIndex(StringResolver.GetString(1663053726), items, siteUrl);
                }
                // For example, a match at item 3 on the third page gives 10 + 10 + 3 = 23.
                if (position > 0)
                {
                    rank += position;
                    // Tags the row's result label with the page URL so a click opens the page
                    // where the site was found.
                    this.FindLabel(StringResolver.GetString(1663044139) + rowIndex).Tag = url;
                    break;
                }
                // A miss on this page adds 10 and moves to the next offset.
                rank += 10;
            }
        }
        catch
        {
            // Any failure reports -1, which passes the check below unchanged and makes
            // SaveRankHistory store nothing.
            rank = -1;
        }
        // Only ranks from 1 to maxResults - 1 are reported. For example, five missed pages give
        // 50, returned as 0, and a match at item 10 of the fifth page also totals 50 and is
        // reported as 0.
        if (rank == 0 || rank >= maxResults)
        {
            return 0;
        }
        return rank;
    }

    private int GetRankType20(string keyword, string siteUrl, int maxResults, int rowIndex) {
        int rank = 0;
        try
        {
            int position = -1;
            Thread.CurrentThread.Join(this._delay2);
            // One request asks for maxResults results at once, so no paging is needed.
            string url = string.Concat(new object[] { StringResolver.GetString(1663062826), maxResults, StringResolver.GetString(1663063007), keyword });
            string html = ContextBase.GetHtml2(url, StringResolver.GetString(1663052355));
            int begin = html.IndexOf(StringResolver.GetString(1663063020));
            if (html.IndexOf(siteUrl) == -1)
            {
                begin = -1;
            }
            if (begin != -1)
            {
                // The end marker is searched from the start of the page, not from begin.
                int end = html.IndexOf(StringResolver.GetString(1663063034));
                string block = html.Substring(begin, end - begin);
                string[] items = ContextBase.SplitString(block, StringResolver.GetString(1663062921));
                position = MatchIndex(StringResolver.GetString(1663053707), items, siteUrl);
            }
            if (position > 0)
            {
                rank += position;
                this.FindLabel(StringResolver.GetString(1663044155) + rowIndex).Tag = url;
            }
            else
            {
                // A miss adds maxResults, which the final check turns into 0.
                rank += maxResults;
            }
        }
        catch
        {
            rank = -1;
        }
        if (rank == 0 || rank >= maxResults)
        {
            return 0;
        }
        return rank;
    }

    private int GetRankType40(string keyword, string siteUrl, int maxResults, int rowIndex) {
        int rank = 0;
        int position = -1;
        try
        {
            // Page numbers start at 1. Math.Ceiling on decimal gives whole pages, for example 50 /
            // 10 = 5 pages and 45 / 10 = 5 pages as well.
            for (int page = 1; page <= Math.Ceiling((decimal)maxResults / 10m); page++)
            {
                Thread.CurrentThread.Join(this._delay3);
                string url = string.Concat(new string[] { StringResolver.GetString(1663062944), keyword, StringResolver.GetString(1663062821), page.ToString(), StringResolver.GetString(1663062083) });
                string html = ContextBase.GetHtml2(url, StringResolver.GetString(1663052355));
                int begin = html.IndexOf(StringResolver.GetString(1663062088));
                if (html.IndexOf(siteUrl) == -1)
                {
                    begin = -1;
                }
                // A page without the start marker or without the site URL counts as a page
                // without a match, and the next page is checked.
                if (begin == -1)
                {
                    rank += 10;
                    continue;
                }
                int end = html.IndexOf(StringResolver.GetString(1663062126));
                string block = html.Substring(begin, end - begin);
                string[] items = ContextBase.SplitString(block, StringResolver.GetString(1663062137));
                // Uses a different engine name for matching than for the grid label; that name
                // leaves MatchIndex's suffix the same as for the other engines.
                position = MatchIndex(StringResolver.GetString(1663052997), items, siteUrl);
                // MatchIndex never returns negatives, so this is the same test as position > 0.
                if (position != 0)
                {
                    rank += position;
                    this.FindLabel(StringResolver.GetString(1663044298) + rowIndex).Tag = url;
                    break;
                }
                rank += 10;
            }
        }
        catch
        {
            rank = -1;
        }
        if (rank == 0 || rank >= maxResults)
        {
            return 0;
        }
        return rank;
    }

    private int GetRankType30(string keyword, string siteUrl, int maxResults, int rowIndex) {
        int rank = 0;
        int position = -1;
        try
        {
            for (int page = 1; page <= Math.Ceiling((decimal)maxResults / 10m); page++)
            {
                // Pauses _delay4 before each page; the URL is the keyword followed by a fixed text
                // and the page number.
                Thread.CurrentThread.Join(this._delay4);
                string url = StringResolver.GetString(1663057505) + keyword + StringResolver.GetString(1663062040) + page.ToString();
                string html = ContextBase.GetHtml2(url, StringResolver.GetString(1663052355));
                int begin = html.IndexOf(StringResolver.GetString(1663062059));
                if (html.IndexOf(siteUrl) == -1)
                {
                    begin = -1;
                }
                if (begin != -1)
                {
                    int end = html.IndexOf(StringResolver.GetString(1663062208));
                    string block = html.Substring(begin, end - begin);
                    string[] items = ContextBase.SplitString(block, StringResolver.GetString(1663062239));
                    position = MatchIndex(StringResolver.GetString(1663053750), items, siteUrl);
                }
                else
                {
                    // A page without the results marker is a miss unless a second marker is
                    // present; that marker stops the search with rank -2.
                    if (html.IndexOf(StringResolver.GetString(1663062240)) == -1)
                    {
                        rank += 10;
                        continue;
                    }
                    // -2 replaces the accumulated rank instead of adding to it, and neither
                    // SaveRankHistory nor the final check treats it specially, so it is stored and
                    // shown as a rank.
                    rank = -2;
                    break;
                }
                if (position != 0)
                {
                    rank += position;
                    this.FindLabel(StringResolver.GetString(1663044314) + rowIndex).Tag = url;
                    break;
                }
                rank += 10;
            }
        }
        catch
        {
            rank = -1;
        }
        // Same range rule as the other paged lookups: a total of maxResults or more is reported as
        // 0.
        if (rank == 0 || rank >= maxResults)
        {
            return 0;
        }
        return rank;
    }

    private int GetRankType11(string keyword, string siteUrl, int rowIndex) {
        // Takes two requests: the first page supplies two tokens, and the second request uses them
        // with the encoded keyword.
        int result = 0;
        try
        {
            Thread.CurrentThread.Join(this._delay1);
            // First URL wraps the raw keyword in fixed text and is fetched with a second named
            // encoding.
            string firstUrl = StringResolver.GetString(1663062267) + keyword + StringResolver.GetString(1663049969);
            string firstPage = ContextBase.GetHtml(firstUrl, StringResolver.GetString(1663052406));
            // GetSignStr takes the text between a start marker and an end marker; both tokens
            // share the same end marker.
            string token1 = ContextBase.GetSignStr(firstPage, StringResolver.GetString(1663062179), StringResolver.GetString(1663054642), false, false);
            string token2 = ContextBase.GetSignStr(firstPage, StringResolver.GetString(1663062203), StringResolver.GetString(1663054642), false, false);
            // The keyword is URL-encoded with the same second encoding before being placed in the
            // second URL.
            string secondUrl = string.Concat(new string[] { StringResolver.GetString(1663062355), HttpUtility.UrlEncode(keyword, Encoding.GetEncoding(StringResolver.GetString(1663052406))), StringResolver.GetString(1663062290), token1, StringResolver.GetString(1663062311), token2 });
            string secondPage = ContextBase.GetHtml(secondUrl, StringResolver.GetString(1663052355));
            string marker = StringResolver.GetString(1663062316);
            // No marker means no number is available and the result is 0.
            if (secondPage.IndexOf(marker) == -1)
            {
                result = 0;
            }
            else
            {
                // The number between the marker and the end marker is converted with
                // ContextBase.ToInt.
                result = ContextBase.ToInt(ContextBase.GetSignStr(secondPage, StringResolver.GetString(1663062316), StringResolver.GetString(1663054642), false, false));
            }
        }
        catch
        {
            // Failures give 0 rather than -1, so SaveRankHistory stores them as a real value.
            result = 0;
        }
        return result;
    }

    public static int MatchIndex(string engine, string[] items, string siteUrl) {
        string prefix = string.Empty;
        string suffix = string.Empty;
        // Builds the text to look for from the site with an engine-specific prefix and suffix.
        // Four engine names add the same suffix, one of them also adds a prefix, and an unknown
        // name looks for the bare site.
        if (engine == StringResolver.GetString(1663053726))
        {
            suffix = StringResolver.GetString(1663049969);
        }
        else if (engine == StringResolver.GetString(1663053707))
        {
            // The engine used by GetRankType20 also needs a fixed prefix before the site.
            prefix = StringResolver.GetString(1663062330);
            suffix = StringResolver.GetString(1663049969);
        }
        else if (engine == StringResolver.GetString(1663052997))
        {
            suffix = StringResolver.GetString(1663049969);
        }
        else if (engine == StringResolver.GetString(1663053750))
        {
            suffix = StringResolver.GetString(1663049969);
        }
        // Items are searched in order and the first hit wins, so a site appearing twice reports
        // its earlier position.
        for (int i = 0; i < items.Length; i++)
        {
            if (items[i].IndexOf(prefix + siteUrl + suffix) > -1)
            {
                // Positions are 1-based. For example, a hit in items[2] returns 3, and no hit
                // returns 0.
                return i + 1;
            }
        }
        return 0;
    }

    private int SaveRankHistory(int type, string keyword, int rank) {
        // Failed lookups (-1) write nothing and report no change.
        if (rank == -1)
        {
            return 0;
        }
        int change = 0;
        DateTime now = Convert.ToDateTime(DateTime.Now.ToString()).ToLocalTime();
        // The stored time text uses the invariant culture, so it does not depend on the user's
        // regional settings.
        string stamp = DateTime.Now.ToString(StringResolver.GetString(1663049876), DateTimeFormatInfo.InvariantInfo);
        OleDbDataAccess db = new OleDbDataAccess();
        // Reads the stored row for this project, type and keyword, the keyword quoted with
        // db.StringStr.
        DataRow row = db.GetDataRow(string.Concat(new object[] { StringResolver.GetString(1663062485), this.curProjectID, StringResolver.GetString(1663062437), type, StringResolver.GetString(1663065315), db.StringStr(keyword), StringResolver.GetString(1663049091) }));
        if (row == null)
        {
            // First result for this keyword: inserted with its rank and no change value, and 0 is
            // returned.
            db.ExecuteSQL(string.Concat(new object[] { StringResolver.GetString(1663062449), rank, StringResolver.GetString(1663063573), this.curProjectID, StringResolver.GetString(1663050458), type, StringResolver.GetString(1663050458), db.StringStr(keyword), StringResolver.GetString(1663051325), stamp, StringResolver.GetString(1663063579) }));
        }
        else
        {
            DateTime lastCheck = Convert.ToDateTime(row[StringResolver.GetString(1663065224)].ToString());
            int previous = Convert.ToInt32(row[StringResolver.GetString(1663049112)].ToString());
            // A new rank stores a row with the change from the previous one.
            if (rank != previous)
            {
                // A stored -1 counts as 0 when the change is computed.
                if (previous == -1)
                {
                    previous = 0;
                }
                // Dropping out of the checked range is recorded as a fixed change of 50, whatever
                // the previous rank was.
                if (rank == 0)
                {
                    change = 50;
                }
                else
                {
                    // For example, previous 12 and now 8 gives -4, a move toward the top; previous
                    // 8 and now 12 gives 4.
                    change = rank - previous;
                }
                db.ExecuteSQL(string.Concat(new object[] { StringResolver.GetString(1663062449), rank, StringResolver.GetString(1663050458), change, StringResolver.GetString(1663050458), this.curProjectID, StringResolver.GetString(1663050458), type, StringResolver.GetString(1663050458), db.StringStr(keyword), StringResolver.GetString(1663051325), stamp, StringResolver.GetString(1663063579) }));
            }
            else if (now.ToString(StringResolver.GetString(1663055483)) != lastCheck.ToString(StringResolver.GetString(1663055483)))
            {
                // Same rank on a new period, judged by formatting both times with one pattern,
                // stores a fresh row without a change value.
                db.ExecuteSQL(string.Concat(new object[] { StringResolver.GetString(1663062449), rank, StringResolver.GetString(1663063573), this.curProjectID, StringResolver.GetString(1663050458), type, StringResolver.GetString(1663050458), db.StringStr(keyword), StringResolver.GetString(1663051325), stamp, StringResolver.GetString(1663063579) }));
            }
            else
            {
                // Same rank within the same period writes nothing and returns the change already
                // stored, so the grid keeps showing it.
                change = Convert.ToInt32(row[StringResolver.GetString(1663049131)]);
            }
        }
        return change;
    }

    private void LoadLinksTab(int projectId) {
        OleDbDataAccess db = new OleDbDataAccess();
        // Reads the project row fresh by id, as LoadSiteTab does.
        DataRow row = db.GetDataRow(StringResolver.GetString(1663063586) + projectId);
        if (row != null)
        {
            this.ShowProject(Convert.ToInt32(row[StringResolver.GetString(1663055082)].ToString()), row[StringResolver.GetString(1663055102)].ToString(), row[StringResolver.GetString(1663054976)].ToString());
            // A stored link list of three characters or fewer counts as empty: only the grid
            // headers are reset, and links and linkCount keep their previous values.
            if (row[StringResolver.GetString(1663045533)].ToString().Length > 3)
            {
                this.FindLinkBoard(projectId).BuildGrid(row[StringResolver.GetString(1663045550)].ToString(), row[StringResolver.GetString(1663045533)].ToString());
                this.links = this.FindLinkBoard(projectId).GetLines();
                this.linkCount = this.links.Length;
                return;
            }
            // Clears the board to its headers when the project has no stored links.
            this.FindLinkBoard(projectId).ResetGridHeaders();
            return;
        }
        MessageBox.Show(StringResolver.GetString(1663062710));
    }

    private void btn_LinkCheck_Click(object sender, EventArgs e) {
        if (this.curProjectID <= 0)
        {
            MessageBox.Show(StringResolver.GetString(1663059923));
            return;
        }
        // Fetches the project's home page built from projectUrl with the two strings to_search
        // removed, then keeps the part matched by a fixed pattern.
        string page = ContextBase.RegExpStr(ContextBase.AutoGetHtml(StringResolver.GetString(1663054495) + this.projectUrl + StringResolver.GetString(1663049969)), StringResolver.GetString(1663052464));
        // CounterSync.LinkMarkDeal turns the page part into link text for this site; it is split
        // with the same pattern CheckForUpdate uses.
        string linkText = CounterSync.LinkMarkDeal(page, this.projectUrl);
        this.links = Regex.Split(linkText, StringResolver.GetString(1663054659), RegexOptions.IgnoreCase);
        OleDbDataAccess db = new OleDbDataAccess();
        if (this.links.Length == 0)
        {
            MessageBox.Show(StringResolver.GetString(1663063792));
            return;
        }
        string values = string.Empty;
        // Adds one fixed fragment per link; the loop variable is not used.
        foreach (string line in this.links)
        {
            values += StringResolver.GetString(1663063697);
        }
        // Drops the last two characters, the trailing separator. For example, three links give the
        // fragment three times minus the final two characters.
        values = values.Substring(0, values.Length - 2);
        // Saves the link text and the value list to this project's row before any worker starts.
        db.ExecuteSQL(string.Concat(new object[] { StringResolver.GetString(1663063873), db.StringStr(linkText), StringResolver.GetString(1663063917), db.StringStr(values), StringResolver.GetString(1663051345), this.curProjectID }));
        // Rebuilds the board with no stored values, then reads links back from it so row indexes
        // match the board rows.
        this.FindLinkBoard(this.curProjectID).BuildGrid(linkText, string.Empty);
        this.links = this.FindLinkBoard(this.curProjectID).GetLines();
        this.linkCount = this.links.Length;
        this.ClearLinkBoard();
        // Each enabled mode starts its own thread; every worker walks all rows from 0 and the
        // board saves once all of them finish.
        if (this._linkHeaderMode == 1)
        {
            this._thread1 = new Thread(new ParameterizedThreadStart(this.LinkWorker1));
            this._thread1.Start(0);
        }
        if (this._linkScoreMode == 1)
        {
            this._thread2 = new Thread(new ParameterizedThreadStart(this.LinkWorker2));
            this._thread2.Start(0);
        }
        // Count mode starts two threads that share rows but fill different values, with their own
        // flags 3 and 4.
        if (this._linkCountMode == 1)
        {
            this._thread3 = new Thread(new ParameterizedThreadStart(this.LinkWorker3));
            this._thread3.Start(0);
            this._thread4 = new Thread(new ParameterizedThreadStart(this.LinkWorker4));
            this._thread4.Start(0);
        }
        if (this._linkNoteMode == 1)
        {
            this._thread5 = new Thread(new ParameterizedThreadStart(this.LinkWorker5));
            this._thread5.Start(0);
        }
    }

    private void ClearLinkBoard() {
        this.FindLinkBoard(this.curProjectID).ClearValueLabels();
    }

    private void LinkWorker1(object state) {
        // Loads each row's values with a _delay1 pause after every row, including the last.
        this._bTask1Running = true;
        for (int i = 0; i < this.linkCount; i++)
        {
            this.FindLinkBoard(this.curProjectID).LoadRowValues(i);
            // The pause follows the request, so a list of N rows takes at least N times _delay1.
            Thread.CurrentThread.Join(this._delay1);
        }
        this._bTask1Running = false;
        // Save happens only when every flag is clear, so the last link worker to finish saves the
        // board.
        this.SaveLinkBoardIfIdle();
    }

    private void LinkWorker2(object state) {
        this._bTask2Running = true;
        for (int i = 0; i < this.linkCount; i++)
        {
            this.FindLinkBoard(this.curProjectID).LoadScoreRow(i);
            Thread.CurrentThread.Join(this._delay2);
        }
        this._bTask2Running = false;
        this.SaveLinkBoardIfIdle();
    }

    private void LinkWorker3(object state) {
        this._bTask3Running = true;
        for (int i = 0; i < this.linkCount; i++)
        {
            this.FindLinkBoard(this.curProjectID).LoadCountRow(i);
            Thread.CurrentThread.Join(this._delay1);
        }
        this._bTask3Running = false;
        this.SaveLinkBoardIfIdle();
    }

    private void LinkWorker4(object state) {
        this._bTask4Running = true;
        for (int i = 0; i < this.linkCount; i++)
        {
            this.FindLinkBoard(this.curProjectID).LoadMarkRow(i);
            Thread.CurrentThread.Join(this._delay1);
        }
        this._bTask4Running = false;
        this.SaveLinkBoardIfIdle();
    }

    private void LinkWorker5(object state) {
        this._bTask5Running = true;
        for (int i = 0; i < this.linkCount; i++)
        {
            // No pause between rows; LoadFullRow runs one row after another.
            this.FindLinkBoard(this.curProjectID).LoadFullRow(i);
        }
        this._bTask5Running = false;
        this.SaveLinkBoardIfIdle();
    }

    private void SaveLinkBoardIfIdle() {
        // Same eight-flag rule as SaveKeywordGridIfIdle, so a running keyword or site worker also
        // delays the link save.
        if (!this._bTask1Running && !this._bTask2Running && !this._bTask3Running && !this._bTask4Running && !this._bTask5Running && !this._bTask6Running && !this._bTask7Running && !this._bTask8Running)
        {
            this.FindLinkBoard(this.curProjectID).SaveRecords();
        }
    }

    private int SaveLinkHistory(int type, string keyword, int rank) {
        // Same rules as SaveRankHistory except that a stored -1 is not treated as 0, rank 0 gets
        // no fixed change, and an unchanged rank in the same period returns 0 instead of the
        // stored change.
        if (rank == -1)
        {
            return 0;
        }
        int change = 0;
        DateTime now = Convert.ToDateTime(DateTime.Now.ToString()).ToLocalTime();
        string stamp = DateTime.Now.ToString(StringResolver.GetString(1663049876), DateTimeFormatInfo.InvariantInfo);
        OleDbDataAccess db = new OleDbDataAccess();
        DataRow row = db.GetDataRow(string.Concat(new object[] { StringResolver.GetString(1663063932), this.curProjectID, StringResolver.GetString(1663064006), type, StringResolver.GetString(1663064018), db.StringStr(keyword), StringResolver.GetString(1663049091) }));
        if (row == null)
        {
            db.ExecuteSQL(string.Concat(new object[] { StringResolver.GetString(1663064047), rank, StringResolver.GetString(1663063573), this.curProjectID, StringResolver.GetString(1663050458), type, StringResolver.GetString(1663050458), db.StringStr(keyword), StringResolver.GetString(1663051325), stamp, StringResolver.GetString(1663063579) }));
        }
        else
        {
            DateTime lastCheck = Convert.ToDateTime(row[StringResolver.GetString(1663063106)].ToString());
            int previous = Convert.ToInt32(row[StringResolver.GetString(1663063124)].ToString());
            if (rank != previous)
            {
                // For example, previous 30 and now 25 gives -5.
                change = rank - previous;
                db.ExecuteSQL(string.Concat(new object[] { StringResolver.GetString(1663063143), rank, StringResolver.GetString(1663050458), change, StringResolver.GetString(1663050458), this.curProjectID, StringResolver.GetString(1663050458), type, StringResolver.GetString(1663050458), db.StringStr(keyword), StringResolver.GetString(1663051325), stamp, StringResolver.GetString(1663063579) }));
            }
            else if (now.ToString(StringResolver.GetString(1663055483)) != lastCheck.ToString(StringResolver.GetString(1663055483)))
            {
                // Unchanged rank in a new period stores a fresh row without a change value.
                db.ExecuteSQL(string.Concat(new object[] { StringResolver.GetString(1663063143), rank, StringResolver.GetString(1663063573), this.curProjectID, StringResolver.GetString(1663050458), type, StringResolver.GetString(1663050458), db.StringStr(keyword), StringResolver.GetString(1663051325), stamp, StringResolver.GetString(1663063579) }));
            }
        }
        return change;
    }

    private void OpenUrl(string url) {
        // Needs a current project site; otherwise a message is shown and nothing opens.
        if (this.projectUrl.Length <= 0)
        {
            MessageBox.Show(StringResolver.GetString(1663047981));
            return;
        }
        string target = string.Empty;
        target = url;
        // Opens the passed URL, not projectUrl, with the system's default handler.
        Process.Start(target);
    }

    private void Panel_TabIndexChanged(object sender, EventArgs e) {
        // The cast below assumes the sender belongs to the selected tab; each tab holds only its
        // own control type.
        string tabName = this.tabMain.TabPages[this.tabMain.SelectedIndex].Name;
        if (tabName == null)
        {
            return;
        }
        if (tabName == StringResolver.GetString(1663068758))
        {
            // Site panels report the tag of the hovered item; grids and boards report the last
            // hovered or clicked name, and each is fed to LoadListView as a key.
            this.LoadListView(((PlayerStatsPanel)sender).GetHoveredTag().ToString());
        }
        else if (tabName == StringResolver.GetString(1663046967))
        {
            this.LoadListView(((RecordGridControl)sender).GetLastHoveredName().ToString());
        }
        else if (tabName == StringResolver.GetString(1663068679))
        {
            this.LoadListView(((ScoreboardControl)sender).GetLastClickedName().ToString());
        }
    }

    private void dockTimer_Tick(object sender, EventArgs e) {
        // Runs on each timer tick after the mouse leaves; the timer keeps its default interval of
        // 100 ms.
        int mouseY = MousePosition.Y;
        int mouseX = MousePosition.X;
        int width = Screen.PrimaryScreen.WorkingArea.Width;
        int left = this.Left;
        int top = this.Top;
        // While the pointer is still over the window nothing moves, so the window never docks
        // under the pointer.
        if ((mouseX >= left) && (mouseX <= (this.Width + left)) && (mouseY >= top) && (mouseY <= (this.Top + this.Height)))
        {
            return;
        }
        // Docking applies only to a normal window; minimized or maximized stops the timer.
        if (this.WindowState != FormWindowState.Normal)
        {
            this.dockTimer.Stop();
        }
        else if ((left + this.Width) >= width)
        {
            this.Top = this.Top;
            // Touching or passing the right edge moves the window so 5 pixels stay on screen. For
            // example, a working area 1920 wide sets Left to 1915.
            this.Left = width - 5;
        }
        else if (left <= 0)
        {
            this.Top = this.Top;
            // Left edge dock: Left becomes 5 - Width, so for a window 1023 wide Left is -1018 and
            // 5 pixels show.
            this.Left = 5 - this.Width;
        }
        else if (top <= 0)
        {
            this.Left = this.Left;
            // Top edge dock leaves the bottom 5 pixels visible.
            this.Top = 5 - this.Height;
        }
        else if ((this.Left == (width - 5)) || (this.Left == (5 - this.Width)) || (this.Top == (5 - this.Height)))
        {
            this.dockTimer.Stop();
        }
    }

    private void MainForm_MouseLeave(object sender, EventArgs e) {
        // Each time the pointer leaves the window, docking checks start again.
        this.dockTimer.Start();
    }

    private void MainForm_MouseEnter(object sender, EventArgs e) {
        int width = Screen.PrimaryScreen.WorkingArea.Width;
        // Entering a docked window moves it fully back on screen and stops the timer. For example,
        // docked at 1915 on a 1920 screen with width 1023, Left becomes 897.
        if (this.Left < 0)
        {
            this.Left = 0;
            this.Top = this.Top;
            this.dockTimer.Stop();
            return;
        }
        if (this.Left > width - this.Width)
        {
            this.Left = width - this.Width;
            this.Top = this.Top;
            this.dockTimer.Stop();
            return;
        }
        if (this.Top <= 0)
        {
            this.Left = this.Left;
            // Top dock returns to 0, leaving Left as it is.
            this.Top = 0;
            this.dockTimer.Stop();
        }
    }

    private void HideWhenMinimized(object sender, EventArgs e) {
        // Minimizing hides both the window and its taskbar button, leaving only the tray icon.
        if (WindowState == FormWindowState.Minimized)
        {
            ShowInTaskbar = false;
            Hide();
        }
    }

    private void notifyIcon1_MouseClick(object sender, MouseEventArgs e) {
        // Left click toggles the window: a normal window is hidden and minimized, a minimized one
        // is shown, restored and activated. Other buttons open the tray menu.
        if (e.Button == MouseButtons.Left)
        {
            if (this.WindowState == FormWindowState.Normal)
            {
                this.Hide();
                this.WindowState = FormWindowState.Minimized;
            }
            else if (this.WindowState == FormWindowState.Minimized)
            {
                // Show comes before the state change so the window is visible when it is restored.
                base.Show();
                this.WindowState = FormWindowState.Normal;
                base.Activate();
            }
        }
    }

    private void menu_TrayShow_Click(object sender, EventArgs e)
    {
        // Same restore steps as a left click on the tray icon.
        base.Show();
        this.WindowState = FormWindowState.Normal;
        base.Activate();
    }

    private void menu_TrayHide_Click(object sender, EventArgs e)
    {
        // Hides first, so no minimize animation shows.
        this.Hide();
        this.WindowState = FormWindowState.Minimized;
    }

    /// <summary>
    /// The tray icon is hidden first so that no icon is left behind. Close still raises
    /// FormClosing, so the usual prompts apply unless _closeMode is 1; when they keep the window
    /// open, the tray icon comes back and nothing exits.
    /// </summary>
    private void menu_TrayExit_Click(object sender, EventArgs e)
    {
        this.notifyIcon1.Visible = false;
        this.Close();
        if (!base.IsDisposed)
        {
            this.notifyIcon1.Visible = true;
            return;
        }
        // Application.Exit also closes any other open windows, such as the one opened from the
        // test runner menu.
        base.Dispose();
        System.Windows.Forms.Application.Exit();
    }

    private delegate void ActionDelegate();

    /// <summary>
    /// Matches the no-argument ResetAll method so RefreshSitePanel can pass it to Invoke.
    /// </summary>
    private delegate void RefreshDelegate();
}
