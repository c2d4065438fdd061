/*
 * Displays one record's statistics in a fixed grid of labels and four image boxes. It fills them
 * either all at once from a database row (LoadAll) or one cell at a time from CounterSync lookups
 * (the Load* methods). Callers set currentId and currentName first; LoadAll does nothing and
 * OpenLink refuses to act until the id is above zero. Each Load* method marks its label pending,
 * fetches a value and a status, and passes both to a Show* method, which writes the value, and
 * writes the status arrow and colour only while detailsEnabled is 1. Per-group integer flags, set
 * through the Set*Enabled methods, restyle the matching labels and stop later Show and Load calls
 * for that group; clicking a value label turns its Tag into a URL around currentName, and hovering
 * stores that Tag for GetHoveredTag.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Diagnostics;

public sealed class PlayerStatsPanel : UserControl
{
    #region Variable

    // контейнер компонентов
    private IContainer components;

    /// <summary>
    /// Clickable rating cell. Its Name and its Tag are the same resolved key, so ShowRating finds
    /// it through Controls.Find and OpenLink matches its Tag with that same key.
    /// </summary>
    private Label ratingValueLabel;
    private Label ratingCaptionLabel;
    /// <summary>
    /// Status labels start with zero width and no text. They get text only from the Show* methods
    /// while detailsEnabled is 1.
    /// </summary>
    private Label summaryStatusLabel2;
    private Label summaryStatusLabel1;
    private Label summaryValueLabel5;
    private Label summaryValueLabel4;
    private Label summaryValueLabel3;
    private Label summaryValueLabel2;
    private Label summaryValueLabel1;
    private Label summaryHeaderLabel;
    private Label bottomTextStatusLabel;
    private Label middleTextStatusLabel;
    private Label topTextStatusLabel;
    /// <summary>
    /// Starts hidden in InitializeComponent, unlike the other status labels. SetDetailsEnabled
    /// makes it visible again for any argument other than 0.
    /// </summary>
    private Label linkStatusLabel;
    private Label midStatusLabel5;
    private Label leftStatusLabel5;
    private Label midStatusLabel4;
    private Label leftStatusLabel4;
    private Label midStatusLabel3;
    private Label leftStatusLabel3;
    private Label thirdStatusLabel2;
    private Label secondStatusLabel2;
    private Label midStatusLabel2;
    private Label leftStatusLabel2;
    private Label thirdStatusLabel1;
    private Label secondStatusLabel1;
    private Label midStatusLabel1;
    private Label leftStatusLabel1;
    private Label quaternaryImageStatusLabel;
    private Label tertiaryImageStatusLabel;
    private Label secondaryImageStatusLabel;
    private Label primaryImageStatusLabel;
    private PictureBox primaryImageBox;
    /// <summary>
    /// The link row's value cell. Like ratingValueLabel, it uses one key as both Name and Tag,
    /// which ShowLinkValue and OpenLink rely on.
    /// </summary>
    private Label linkValueLabel;
    private Label rowHeaderLabel6;
    private Label bottomTextValueLabel;
    private Label bottomTextCaptionLabel;
    private PictureBox tertiaryImageBox;
    private PictureBox quaternaryImageBox;
    private PictureBox secondaryImageBox;
    private Label thirdValueLabel5;
    private Label thirdValueLabel4;
    private Label thirdValueLabel3;
    private Label thirdValueLabel2;
    private Label thirdValueLabel1;
    private Label secondValueLabel5;
    private Label secondValueLabel4;
    private Label secondValueLabel3;
    private Label secondValueLabel2;
    private Label secondValueLabel1;
    private Label midValueLabel5;
    private Label midValueLabel4;
    private Label midValueLabel3;
    private Label midValueLabel2;
    private Label midValueLabel1;
    private Label leftValueLabel5;
    private Label leftValueLabel4;
    private Label leftValueLabel3;
    private Label leftValueLabel2;
    private Label leftValueLabel1;
    private Label rowHeaderLabel5;
    private Label rowHeaderLabel4;
    private Label rowHeaderLabel3;
    private Label rowHeaderLabel2;
    private Label rowHeaderLabel1;
    private Label thirdHeaderLabel;
    private Label secondHeaderLabel;
    private Label midHeaderLabel;
    private Label leftHeaderLabel;
    private Label middleTextValueLabel;
    private Label topTextValueLabel;
    private Label middleTextCaptionLabel;
    private Label topTextCaptionLabel;
    private Label tertiaryImageCaptionLabel;
    private Label quaternaryImageCaptionLabel;
    private Label secondaryImageCaptionLabel;
    private Label primaryImageCaptionLabel;
    private Label imagesHeaderLabel;
    /// <summary>
    /// Both hidden labels are created invisible and are not touched by any method in this class.
    /// </summary>
    private Label hiddenLabel1;
    private Label hiddenLabel2;
    /// <summary>
    /// Red bold label with no initial text. Only ShowTitle fills or clears it.
    /// </summary>
    private Label titleLabel;

    /// <summary>
    /// The value -1 means no record is selected. LoadAll needs a value above 0, and OpenLink shows
    /// a message box instead of opening anything while the value is 0 or below.
    /// </summary>
    public int currentId = -1;
    /// <summary>
    /// Passed to every CounterSync lookup and concatenated as given into the URLs built in
    /// OpenLink. It is also the first part of the title text.
    /// </summary>
    public string currentName = string.Empty;
    /// <summary>
    /// Read only by ShowTitle, where it is placed between two resolved separator strings.
    /// </summary>
    public string currentTag = string.Empty;
    /// <summary>
    /// Text that ShowPending writes into a label while its value is being fetched.
    /// </summary>
    private string pendingText = StringResolver.GetString(1663055119);
    /// <summary>
    /// Last Tag under the mouse, written by the two MouseMove handlers. It stays empty until the
    /// first hover.
    /// </summary>
    private string hoveredTag = string.Empty;

    /// <summary>
    /// Only the value 1 lets the Show* methods write status arrows. SetDetailsEnabled hides the
    /// status labels only for 0, so a value such as 2 leaves them visible but no longer updated.
    /// </summary>
    public int detailsEnabled = 1;

    /// <summary>
    /// Image flags: the Show and Load methods for an image act only when the flag is exactly 1.
    /// SetLabelEnabled likewise treats every other value as disabled.
    /// </summary>
    public int primaryImageEnabled = 1;
    public int secondaryImageEnabled = 1;
    public int tertiaryImageEnabled = 1;
    public int quaternaryImageEnabled = 1;

    public int topTextEnabled = 1;
    public int middleTextEnabled = 1;
    public int bottomTextEnabled = 1;

    /// <summary>
    /// Group flags cover whole columns. leftGroupEnabled also gates the link row, and
    /// summaryGroupEnabled also gates the rating cell.
    /// </summary>
    public int leftGroupEnabled = 1;
    public int midGroupEnabled = 1;
    public int summaryGroupEnabled = 1;
    public int secondGroupEnabled = 1;
    public int thirdGroupEnabled = 1;
    #endregion

    /// <summary>
    ///     Конструктор
    /// </summary>
    public PlayerStatsPanel()
    {
        // Must run before any Set, Show or Load call, because those locate controls with
        // Controls.Find on the collection filled here.
        InitializeComponent();
    }

    /// <summary>
    ///     Очищаем ресурсы
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        // Managed components are released only on an explicit Dispose, not during finalization.
        if (disposing)
        {
            if (components != null) components.Dispose();
        }
        // The base call disposes the child controls added in InitializeComponent.
        base.Dispose(disposing);
    }

    /// <summary>
    ///     Вид
    /// </summary>
    private void InitializeComponent()
    {
        this.ratingValueLabel = new Label();
        this.ratingCaptionLabel = new Label();
        this.summaryStatusLabel2 = new Label();
        this.summaryStatusLabel1 = new Label();
        this.summaryValueLabel5 = new Label();
        this.summaryValueLabel4 = new Label();
        this.summaryValueLabel3 = new Label();
        this.summaryValueLabel2 = new Label();
        this.summaryValueLabel1 = new Label();
        this.summaryHeaderLabel = new Label();
        this.bottomTextStatusLabel = new Label();
        this.middleTextStatusLabel = new Label();
        this.topTextStatusLabel = new Label();
        this.linkStatusLabel = new Label();
        this.midStatusLabel5 = new Label();
        this.leftStatusLabel5 = new Label();
        this.midStatusLabel4 = new Label();
        this.leftStatusLabel4 = new Label();
        this.midStatusLabel3 = new Label();
        this.leftStatusLabel3 = new Label();
        this.thirdStatusLabel2 = new Label();
        this.secondStatusLabel2 = new Label();
        this.midStatusLabel2 = new Label();
        this.leftStatusLabel2 = new Label();
        this.thirdStatusLabel1 = new Label();
        this.secondStatusLabel1 = new Label();
        this.midStatusLabel1 = new Label();
        this.leftStatusLabel1 = new Label();
        this.quaternaryImageStatusLabel = new Label();
        this.tertiaryImageStatusLabel = new Label();
        this.secondaryImageStatusLabel = new Label();
        this.primaryImageStatusLabel = new Label();
        this.linkValueLabel = new Label();
        this.rowHeaderLabel6 = new Label();
        this.bottomTextValueLabel = new Label();
        this.bottomTextCaptionLabel = new Label();
        this.thirdValueLabel5 = new Label();
        this.thirdValueLabel4 = new Label();
        this.thirdValueLabel3 = new Label();
        this.thirdValueLabel2 = new Label();
        this.thirdValueLabel1 = new Label();
        this.secondValueLabel5 = new Label();
        this.secondValueLabel4 = new Label();
        this.secondValueLabel3 = new Label();
        this.secondValueLabel2 = new Label();
        this.secondValueLabel1 = new Label();
        this.midValueLabel5 = new Label();
        this.midValueLabel4 = new Label();
        this.midValueLabel3 = new Label();
        this.midValueLabel2 = new Label();
        this.midValueLabel1 = new Label();
        this.leftValueLabel5 = new Label();
        this.leftValueLabel4 = new Label();
        this.leftValueLabel3 = new Label();
        this.leftValueLabel2 = new Label();
        this.leftValueLabel1 = new Label();
        this.rowHeaderLabel5 = new Label();
        this.rowHeaderLabel4 = new Label();
        this.rowHeaderLabel3 = new Label();
        this.rowHeaderLabel2 = new Label();
        this.rowHeaderLabel1 = new Label();
        this.thirdHeaderLabel = new Label();
        this.secondHeaderLabel = new Label();
        this.midHeaderLabel = new Label();
        this.leftHeaderLabel = new Label();
        this.middleTextValueLabel = new Label();
        this.topTextValueLabel = new Label();
        this.middleTextCaptionLabel = new Label();
        this.topTextCaptionLabel = new Label();
        this.tertiaryImageCaptionLabel = new Label();
        this.quaternaryImageCaptionLabel = new Label();
        this.secondaryImageCaptionLabel = new Label();
        this.primaryImageCaptionLabel = new Label();
        this.imagesHeaderLabel = new Label();
        this.primaryImageBox = new PictureBox();
        this.tertiaryImageBox = new PictureBox();
        this.quaternaryImageBox = new PictureBox();
        this.secondaryImageBox = new PictureBox();
        this.hiddenLabel1 = new Label();
        this.hiddenLabel2 = new Label();
        this.titleLabel = new Label();
        ((ISupportInitialize)(this.primaryImageBox)).BeginInit();
        ((ISupportInitialize)(this.tertiaryImageBox)).BeginInit();
        ((ISupportInitialize)(this.quaternaryImageBox)).BeginInit();
        ((ISupportInitialize)(this.secondaryImageBox)).BeginInit();
        this.SuspendLayout();
        this.ratingValueLabel.AutoSize = true;
        this.ratingValueLabel.Cursor = Cursors.Hand;
        this.ratingValueLabel.Location = new Point(270, 271);
        this.ratingValueLabel.Name = StringResolver.GetString(1663042078);
        this.ratingValueLabel.Size = new Size(11, 12);
        this.ratingValueLabel.TabIndex = 188;
        this.ratingValueLabel.Tag = StringResolver.GetString(1663042078);
        this.ratingValueLabel.Text = StringResolver.GetString(1663043724);
        this.ratingValueLabel.MouseMove += this.Label_MouseMove;
        this.ratingValueLabel.Click += this.Label_Click;
        this.ratingCaptionLabel.AutoSize = true;
        this.ratingCaptionLabel.Font = new Font(StringResolver.GetString(1663055345), 9F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(134)));
        this.ratingCaptionLabel.ForeColor = SystemColors.ControlText;
        this.ratingCaptionLabel.Location = new Point(188, 271);
        this.ratingCaptionLabel.Name = StringResolver.GetString(1663042093);
        this.ratingCaptionLabel.Size = new Size(78, 12);
        this.ratingCaptionLabel.TabIndex = 187;
        this.ratingCaptionLabel.Text = StringResolver.GetString(1663042247);
        this.summaryStatusLabel2.AutoSize = true;
        this.summaryStatusLabel2.Location = new Point(254, 156);
        this.summaryStatusLabel2.Name = StringResolver.GetString(1663042258);
        this.summaryStatusLabel2.Size = new Size(0, 12);
        this.summaryStatusLabel2.TabIndex = 186;
        this.summaryStatusLabel1.AutoSize = true;
        this.summaryStatusLabel1.Location = new Point(254, 124);
        this.summaryStatusLabel1.Name = StringResolver.GetString(1663042286);
        this.summaryStatusLabel1.Size = new Size(0, 12);
        this.summaryStatusLabel1.TabIndex = 185;
        this.summaryValueLabel5.AutoSize = true;
        this.summaryValueLabel5.Cursor = Cursors.Hand;
        this.summaryValueLabel5.Location = new Point(254, 240);
        this.summaryValueLabel5.Name = StringResolver.GetString(1663042299);
        this.summaryValueLabel5.Size = new Size(11, 12);
        this.summaryValueLabel5.TabIndex = 184;
        this.summaryValueLabel5.Tag = StringResolver.GetString(1663042186);
        this.summaryValueLabel5.Text = StringResolver.GetString(1663043724);
        this.summaryValueLabel4.AutoSize = true;
        this.summaryValueLabel4.Cursor = Cursors.Hand;
        this.summaryValueLabel4.Location = new Point(254, 209);
        this.summaryValueLabel4.Name = StringResolver.GetString(1663042204);
        this.summaryValueLabel4.Size = new Size(11, 12);
        this.summaryValueLabel4.TabIndex = 183;
        this.summaryValueLabel4.Tag = StringResolver.GetString(1663042220);
        this.summaryValueLabel4.Text = StringResolver.GetString(1663043724);
        this.summaryValueLabel3.AutoSize = true;
        this.summaryValueLabel3.Cursor = Cursors.Hand;
        this.summaryValueLabel3.Location = new Point(254, 177);
        this.summaryValueLabel3.Name = StringResolver.GetString(1663042238);
        this.summaryValueLabel3.Size = new Size(11, 12);
        this.summaryValueLabel3.TabIndex = 182;
        this.summaryValueLabel3.Tag = StringResolver.GetString(1663042383);
        this.summaryValueLabel3.Text = StringResolver.GetString(1663043724);
        this.summaryValueLabel2.AutoSize = true;
        this.summaryValueLabel2.Cursor = Cursors.Hand;
        this.summaryValueLabel2.Location = new Point(254, 144);
        this.summaryValueLabel2.Name = StringResolver.GetString(1663042385);
        this.summaryValueLabel2.Size = new Size(11, 12);
        this.summaryValueLabel2.TabIndex = 181;
        this.summaryValueLabel2.Tag = StringResolver.GetString(1663042401);
        this.summaryValueLabel2.Text = StringResolver.GetString(1663050956);
        this.summaryValueLabel2.MouseMove += this.Label_MouseMove;
        this.summaryValueLabel2.Click += this.Label_Click;
        this.summaryValueLabel1.AutoSize = true;
        this.summaryValueLabel1.Cursor = Cursors.Hand;
        this.summaryValueLabel1.Location = new Point(254, 112);
        this.summaryValueLabel1.Name = StringResolver.GetString(1663042420);
        this.summaryValueLabel1.Size = new Size(11, 12);
        this.summaryValueLabel1.TabIndex = 180;
        this.summaryValueLabel1.Tag = StringResolver.GetString(1663042309);
        this.summaryValueLabel1.Text = StringResolver.GetString(1663050956);
        this.summaryValueLabel1.MouseMove += this.Label_MouseMove;
        this.summaryValueLabel1.Click += this.Label_Click;
        this.summaryHeaderLabel.AutoSize = true;
        this.summaryHeaderLabel.Font = new Font(StringResolver.GetString(1663055345), 9F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(134)));
        this.summaryHeaderLabel.Location = new Point(254, 89);
        this.summaryHeaderLabel.Name = StringResolver.GetString(1663055315);
        this.summaryHeaderLabel.Size = new Size(26, 12);
        this.summaryHeaderLabel.TabIndex = 179;
        this.summaryHeaderLabel.Text = StringResolver.GetString(1663052997);
        this.bottomTextStatusLabel.AutoSize = true;
        this.bottomTextStatusLabel.Location = new Point(505, 252);
        this.bottomTextStatusLabel.Name = StringResolver.GetString(1663042312);
        this.bottomTextStatusLabel.Size = new Size(0, 12);
        this.bottomTextStatusLabel.TabIndex = 178;
        this.middleTextStatusLabel.AutoSize = true;
        this.middleTextStatusLabel.Location = new Point(505, 187);
        this.middleTextStatusLabel.Name = StringResolver.GetString(1663042340);
        this.middleTextStatusLabel.Size = new Size(0, 12);
        this.middleTextStatusLabel.TabIndex = 177;
        this.topTextStatusLabel.AutoSize = true;
        this.topTextStatusLabel.Location = new Point(505, 120);
        this.topTextStatusLabel.Name = StringResolver.GetString(1663042363);
        this.topTextStatusLabel.Size = new Size(0, 12);
        this.topTextStatusLabel.TabIndex = 176;
        this.linkStatusLabel.AutoSize = true;
        this.linkStatusLabel.Location = new Point(146, 271);
        this.linkStatusLabel.Name = StringResolver.GetString(1663045264);
        this.linkStatusLabel.Size = new Size(0, 12);
        this.linkStatusLabel.TabIndex = 175;
        this.linkStatusLabel.Visible = false;
        this.midStatusLabel5.AutoSize = true;
        this.midStatusLabel5.Location = new Point(166, 252);
        this.midStatusLabel5.Name = StringResolver.GetString(1663042519);
        this.midStatusLabel5.Size = new Size(0, 12);
        this.midStatusLabel5.TabIndex = 174;
        this.leftStatusLabel5.AutoSize = true;
        this.leftStatusLabel5.Location = new Point(90, 252);
        this.leftStatusLabel5.Name = StringResolver.GetString(1663042529);
        this.leftStatusLabel5.Size = new Size(0, 12);
        this.leftStatusLabel5.TabIndex = 173;
        this.midStatusLabel4.AutoSize = true;
        this.midStatusLabel4.Location = new Point(171, 221);
        this.midStatusLabel4.Name = StringResolver.GetString(1663042556);
        this.midStatusLabel4.Size = new Size(0, 12);
        this.midStatusLabel4.TabIndex = 172;
        this.leftStatusLabel4.AutoSize = true;
        this.leftStatusLabel4.Location = new Point(90, 221);
        this.leftStatusLabel4.Name = StringResolver.GetString(1663042455);
        this.leftStatusLabel4.Size = new Size(0, 12);
        this.leftStatusLabel4.TabIndex = 171;
        this.midStatusLabel3.AutoSize = true;
        this.midStatusLabel3.Location = new Point(171, 189);
        this.midStatusLabel3.Name = StringResolver.GetString(1663042467);
        this.midStatusLabel3.Size = new Size(0, 12);
        this.midStatusLabel3.TabIndex = 170;
        this.leftStatusLabel3.AutoSize = true;
        this.leftStatusLabel3.Location = new Point(90, 189);
        this.leftStatusLabel3.Name = StringResolver.GetString(1663042495);
        this.leftStatusLabel3.Size = new Size(0, 12);
        this.leftStatusLabel3.TabIndex = 169;
        this.thirdStatusLabel2.AutoSize = true;
        this.thirdStatusLabel2.Location = new Point(426, 156);
        this.thirdStatusLabel2.Name = StringResolver.GetString(1663041612);
        this.thirdStatusLabel2.Size = new Size(0, 12);
        this.thirdStatusLabel2.TabIndex = 168;
        this.secondStatusLabel2.AutoSize = true;
        this.secondStatusLabel2.Location = new Point(339, 156);
        this.secondStatusLabel2.Name = StringResolver.GetString(1663041625);
        this.secondStatusLabel2.Size = new Size(0, 12);
        this.secondStatusLabel2.TabIndex = 167;
        this.midStatusLabel2.AutoSize = true;
        this.midStatusLabel2.Location = new Point(171, 156);
        this.midStatusLabel2.Name = StringResolver.GetString(1663041653);
        this.midStatusLabel2.Size = new Size(0, 12);
        this.midStatusLabel2.TabIndex = 166;
        this.leftStatusLabel2.AutoSize = true;
        this.leftStatusLabel2.Location = new Point(90, 156);
        this.leftStatusLabel2.Name = StringResolver.GetString(1663041536);
        this.leftStatusLabel2.Size = new Size(0, 12);
        this.leftStatusLabel2.TabIndex = 165;
        this.thirdStatusLabel1.AutoSize = true;
        this.thirdStatusLabel1.Location = new Point(426, 124);
        this.thirdStatusLabel1.Name = StringResolver.GetString(1663041564);
        this.thirdStatusLabel1.Size = new Size(0, 12);
        this.thirdStatusLabel1.TabIndex = 164;
        this.secondStatusLabel1.AutoSize = true;
        this.secondStatusLabel1.Location = new Point(339, 124);
        this.secondStatusLabel1.Name = StringResolver.GetString(1663041578);
        this.secondStatusLabel1.Size = new Size(0, 12);
        this.secondStatusLabel1.TabIndex = 163;
        this.midStatusLabel1.AutoSize = true;
        this.midStatusLabel1.Location = new Point(171, 124);
        this.midStatusLabel1.Name = StringResolver.GetString(1663041735);
        this.midStatusLabel1.Size = new Size(0, 12);
        this.midStatusLabel1.TabIndex = 162;
        this.leftStatusLabel1.AutoSize = true;
        this.leftStatusLabel1.Location = new Point(90, 124);
        this.leftStatusLabel1.Name = StringResolver.GetString(1663041747);
        this.leftStatusLabel1.Size = new Size(0, 12);
        this.leftStatusLabel1.TabIndex = 161;
        this.quaternaryImageStatusLabel.AutoSize = true;
        this.quaternaryImageStatusLabel.Location = new Point(437, 66);
        this.quaternaryImageStatusLabel.Name = StringResolver.GetString(1663041760);
        this.quaternaryImageStatusLabel.Size = new Size(0, 12);
        this.quaternaryImageStatusLabel.TabIndex = 160;
        this.tertiaryImageStatusLabel.AutoSize = true;
        this.tertiaryImageStatusLabel.Location = new Point(330, 66);
        this.tertiaryImageStatusLabel.Name = StringResolver.GetString(1663041779);
        this.tertiaryImageStatusLabel.Size = new Size(0, 12);
        this.tertiaryImageStatusLabel.TabIndex = 159;
        this.secondaryImageStatusLabel.AutoSize = true;
        this.secondaryImageStatusLabel.Location = new Point(180, 67);
        this.secondaryImageStatusLabel.Name = StringResolver.GetString(1663041670);
        this.secondaryImageStatusLabel.Size = new Size(0, 12);
        this.secondaryImageStatusLabel.TabIndex = 158;
        this.primaryImageStatusLabel.AutoSize = true;
        this.primaryImageStatusLabel.Location = new Point(93, 67);
        this.primaryImageStatusLabel.Name = StringResolver.GetString(1663041685);
        this.primaryImageStatusLabel.Size = new Size(0, 12);
        this.primaryImageStatusLabel.TabIndex = 157;
        this.linkValueLabel.AutoSize = true;
        this.linkValueLabel.Cursor = Cursors.Hand;
        this.linkValueLabel.Location = new Point(74, 271);
        this.linkValueLabel.Name = StringResolver.GetString(1663052910);
        this.linkValueLabel.Size = new Size(65, 12);
        this.linkValueLabel.TabIndex = 155;
        this.linkValueLabel.Tag = StringResolver.GetString(1663052910);
        this.linkValueLabel.Text = StringResolver.GetString(1663041698);
        this.linkValueLabel.MouseMove += this.Label_MouseMove;
        this.linkValueLabel.Click += this.Label_Click;
        this.rowHeaderLabel6.AutoSize = true;
        this.rowHeaderLabel6.Font = new Font(StringResolver.GetString(1663055345), 9F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(134)));
        this.rowHeaderLabel6.Location = new Point(10, 271);
        this.rowHeaderLabel6.Name = StringResolver.GetString(1663041713);
        this.rowHeaderLabel6.Size = new Size(57, 12);
        this.rowHeaderLabel6.TabIndex = 154;
        this.rowHeaderLabel6.Text = StringResolver.GetString(1663052935);
        this.bottomTextValueLabel.AutoSize = true;
        this.bottomTextValueLabel.Cursor = Cursors.Hand;
        this.bottomTextValueLabel.Location = new Point(505, 240);
        this.bottomTextValueLabel.Name = StringResolver.GetString(1663041868);
        this.bottomTextValueLabel.Size = new Size(11, 12);
        this.bottomTextValueLabel.TabIndex = 153;
        this.bottomTextValueLabel.Tag = StringResolver.GetString(1663056469);
        this.bottomTextValueLabel.Text = StringResolver.GetString(1663050956);
        this.bottomTextValueLabel.MouseMove += this.Label_MouseMove;
        this.bottomTextValueLabel.Click += this.Label_Click;
        this.bottomTextCaptionLabel.AutoSize = true;
        this.bottomTextCaptionLabel.Location = new Point(502, 221);
        this.bottomTextCaptionLabel.Name = StringResolver.GetString(1663041884);
        this.bottomTextCaptionLabel.Size = new Size(77, 12);
        this.bottomTextCaptionLabel.TabIndex = 152;
        this.bottomTextCaptionLabel.Text = StringResolver.GetString(1663041911);
        this.thirdValueLabel5.AutoSize = true;
        this.thirdValueLabel5.Location = new Point(426, 240);
        this.thirdValueLabel5.Name = StringResolver.GetString(1663041796);
        this.thirdValueLabel5.Size = new Size(11, 12);
        this.thirdValueLabel5.TabIndex = 148;
        this.thirdValueLabel5.Text = StringResolver.GetString(1663043724);
        this.thirdValueLabel4.AutoSize = true;
        this.thirdValueLabel4.Location = new Point(426, 209);
        this.thirdValueLabel4.Name = StringResolver.GetString(1663041812);
        this.thirdValueLabel4.Size = new Size(11, 12);
        this.thirdValueLabel4.TabIndex = 147;
        this.thirdValueLabel4.Text = StringResolver.GetString(1663043724);
        this.thirdValueLabel3.AutoSize = true;
        this.thirdValueLabel3.Location = new Point(426, 177);
        this.thirdValueLabel3.Name = StringResolver.GetString(1663041829);
        this.thirdValueLabel3.Size = new Size(11, 12);
        this.thirdValueLabel3.TabIndex = 146;
        this.thirdValueLabel3.Text = StringResolver.GetString(1663043724);
        this.thirdValueLabel2.AutoSize = true;
        this.thirdValueLabel2.Cursor = Cursors.Hand;
        this.thirdValueLabel2.Location = new Point(426, 144);
        this.thirdValueLabel2.Name = StringResolver.GetString(1663041847);
        this.thirdValueLabel2.Size = new Size(11, 12);
        this.thirdValueLabel2.TabIndex = 145;
        this.thirdValueLabel2.Tag = StringResolver.GetString(1663041848);
        this.thirdValueLabel2.Text = StringResolver.GetString(1663050956);
        this.thirdValueLabel2.MouseMove += this.Label_MouseMove;
        this.thirdValueLabel2.Click += this.Label_Click;
        this.thirdValueLabel1.AutoSize = true;
        this.thirdValueLabel1.Cursor = Cursors.Hand;
        this.thirdValueLabel1.Location = new Point(426, 112);
        this.thirdValueLabel1.Name = StringResolver.GetString(1663041996);
        this.thirdValueLabel1.Size = new Size(11, 12);
        this.thirdValueLabel1.TabIndex = 144;
        this.thirdValueLabel1.Tag = StringResolver.GetString(1663042014);
        this.thirdValueLabel1.Text = StringResolver.GetString(1663050956);
        this.thirdValueLabel1.MouseMove += this.Label_MouseMove;
        this.thirdValueLabel1.Click += this.Label_Click;
        this.secondValueLabel5.AutoSize = true;
        this.secondValueLabel5.Location = new Point(339, 240);
        this.secondValueLabel5.Name = StringResolver.GetString(1663042018);
        this.secondValueLabel5.Size = new Size(11, 12);
        this.secondValueLabel5.TabIndex = 143;
        this.secondValueLabel5.Text = StringResolver.GetString(1663043724);
        this.secondValueLabel4.AutoSize = true;
        this.secondValueLabel4.Location = new Point(339, 209);
        this.secondValueLabel4.Name = StringResolver.GetString(1663042033);
        this.secondValueLabel4.Size = new Size(11, 12);
        this.secondValueLabel4.TabIndex = 142;
        this.secondValueLabel4.Text = StringResolver.GetString(1663043724);
        this.secondValueLabel3.AutoSize = true;
        this.secondValueLabel3.Location = new Point(339, 177);
        this.secondValueLabel3.Name = StringResolver.GetString(1663041921);
        this.secondValueLabel3.Size = new Size(11, 12);
        this.secondValueLabel3.TabIndex = 141;
        this.secondValueLabel3.Text = StringResolver.GetString(1663043724);
        this.secondValueLabel2.AutoSize = true;
        this.secondValueLabel2.Cursor = Cursors.Hand;
        this.secondValueLabel2.Location = new Point(339, 144);
        this.secondValueLabel2.Name = StringResolver.GetString(1663041938);
        this.secondValueLabel2.Size = new Size(11, 12);
        this.secondValueLabel2.TabIndex = 140;
        this.secondValueLabel2.Tag = StringResolver.GetString(1663041954);
        this.secondValueLabel2.Text = StringResolver.GetString(1663050956);
        this.secondValueLabel2.MouseMove += this.Label_MouseMove;
        this.secondValueLabel2.Click += this.Label_Click;
        this.secondValueLabel1.AutoSize = true;
        this.secondValueLabel1.Cursor = Cursors.Hand;
        this.secondValueLabel1.Location = new Point(339, 112);
        this.secondValueLabel1.Name = StringResolver.GetString(1663041973);
        this.secondValueLabel1.Size = new Size(11, 12);
        this.secondValueLabel1.TabIndex = 139;
        this.secondValueLabel1.Tag = StringResolver.GetString(1663043142);
        this.secondValueLabel1.Text = StringResolver.GetString(1663050956);
        this.secondValueLabel1.MouseMove += this.Label_MouseMove;
        this.secondValueLabel1.Click += this.Label_Click;
        this.midValueLabel5.AutoSize = true;
        this.midValueLabel5.Cursor = Cursors.Hand;
        this.midValueLabel5.Location = new Point(171, 240);
        this.midValueLabel5.Name = StringResolver.GetString(1663043145);
        this.midValueLabel5.Size = new Size(11, 12);
        this.midValueLabel5.TabIndex = 138;
        this.midValueLabel5.Tag = StringResolver.GetString(1663043175);
        this.midValueLabel5.Text = StringResolver.GetString(1663050956);
        this.midValueLabel5.MouseMove += this.Label_MouseMove;
        this.midValueLabel5.Click += this.Label_Click;
        this.midValueLabel4.AutoSize = true;
        this.midValueLabel4.Cursor = Cursors.Hand;
        this.midValueLabel4.Location = new Point(171, 209);
        this.midValueLabel4.Name = StringResolver.GetString(1663043176);
        this.midValueLabel4.Size = new Size(11, 12);
        this.midValueLabel4.TabIndex = 137;
        this.midValueLabel4.Tag = StringResolver.GetString(1663043079);
        this.midValueLabel4.Text = StringResolver.GetString(1663050956);
        this.midValueLabel4.MouseMove += this.Label_MouseMove;
        this.midValueLabel4.Click += this.Label_Click;
        this.midValueLabel3.AutoSize = true;
        this.midValueLabel3.Cursor = Cursors.Hand;
        this.midValueLabel3.Location = new Point(171, 177);
        this.midValueLabel3.Name = StringResolver.GetString(1663043080);
        this.midValueLabel3.Size = new Size(11, 12);
        this.midValueLabel3.TabIndex = 136;
        this.midValueLabel3.Tag = StringResolver.GetString(1663043096);
        this.midValueLabel3.Text = StringResolver.GetString(1663050956);
        this.midValueLabel3.MouseMove += this.Label_MouseMove;
        this.midValueLabel3.Click += this.Label_Click;
        this.midValueLabel2.AutoSize = true;
        this.midValueLabel2.Cursor = Cursors.Hand;
        this.midValueLabel2.Location = new Point(171, 144);
        this.midValueLabel2.Name = StringResolver.GetString(1663043113);
        this.midValueLabel2.Size = new Size(11, 12);
        this.midValueLabel2.TabIndex = 135;
        this.midValueLabel2.Tag = StringResolver.GetString(1663043128);
        this.midValueLabel2.Text = StringResolver.GetString(1663050956);
        this.midValueLabel2.MouseMove += this.Label_MouseMove;
        this.midValueLabel2.Click += this.Label_Click;
        this.midValueLabel1.AutoSize = true;
        this.midValueLabel1.Cursor = Cursors.Hand;
        this.midValueLabel1.Location = new Point(171, 112);
        this.midValueLabel1.Name = StringResolver.GetString(1663043274);
        this.midValueLabel1.Size = new Size(11, 12);
        this.midValueLabel1.TabIndex = 134;
        this.midValueLabel1.Tag = StringResolver.GetString(1663043290);
        this.midValueLabel1.Text = StringResolver.GetString(1663050956);
        this.midValueLabel1.MouseMove += this.Label_MouseMove;
        this.midValueLabel1.Click += this.Label_Click;
        this.leftValueLabel5.AutoSize = true;
        this.leftValueLabel5.Cursor = Cursors.Hand;
        this.leftValueLabel5.Location = new Point(90, 240);
        this.leftValueLabel5.Name = StringResolver.GetString(1663043308);
        this.leftValueLabel5.Size = new Size(11, 12);
        this.leftValueLabel5.TabIndex = 133;
        this.leftValueLabel5.Tag = StringResolver.GetString(1663043323);
        this.leftValueLabel5.Text = StringResolver.GetString(1663050956);
        this.leftValueLabel5.MouseMove += this.Label_MouseMove;
        this.leftValueLabel5.Click += this.Label_Click;
        this.leftValueLabel4.AutoSize = true;
        this.leftValueLabel4.Cursor = Cursors.Hand;
        this.leftValueLabel4.Location = new Point(90, 209);
        this.leftValueLabel4.Name = StringResolver.GetString(1663043213);
        this.leftValueLabel4.Size = new Size(11, 12);
        this.leftValueLabel4.TabIndex = 132;
        this.leftValueLabel4.Tag = StringResolver.GetString(1663043229);
        this.leftValueLabel4.Text = StringResolver.GetString(1663050956);
        this.leftValueLabel4.MouseMove += this.Label_MouseMove;
        this.leftValueLabel4.Click += this.Label_Click;
        this.leftValueLabel3.AutoSize = true;
        this.leftValueLabel3.Cursor = Cursors.Hand;
        this.leftValueLabel3.Location = new Point(90, 177);
        this.leftValueLabel3.Name = StringResolver.GetString(1663043247);
        this.leftValueLabel3.Size = new Size(11, 12);
        this.leftValueLabel3.TabIndex = 131;
        this.leftValueLabel3.Tag = StringResolver.GetString(1663043248);
        this.leftValueLabel3.Text = StringResolver.GetString(1663050956);
        this.leftValueLabel3.MouseMove += this.Label_MouseMove;
        this.leftValueLabel3.Click += this.Label_Click;
        this.leftValueLabel2.AutoSize = true;
        this.leftValueLabel2.Cursor = Cursors.Hand;
        this.leftValueLabel2.Location = new Point(90, 144);
        this.leftValueLabel2.Name = StringResolver.GetString(1663043394);
        this.leftValueLabel2.Size = new Size(11, 12);
        this.leftValueLabel2.TabIndex = 130;
        this.leftValueLabel2.Tag = StringResolver.GetString(1663043410);
        this.leftValueLabel2.Text = StringResolver.GetString(1663050956);
        this.leftValueLabel2.MouseMove += this.Label_MouseMove;
        this.leftValueLabel2.Click += this.Label_Click;
        this.leftValueLabel1.AutoSize = true;
        this.leftValueLabel1.Cursor = Cursors.Hand;
        this.leftValueLabel1.Location = new Point(90, 112);
        this.leftValueLabel1.Name = StringResolver.GetString(1663043429);
        this.leftValueLabel1.Size = new Size(11, 12);
        this.leftValueLabel1.TabIndex = 129;
        this.leftValueLabel1.Tag = StringResolver.GetString(1663043446);
        this.leftValueLabel1.Text = StringResolver.GetString(1663050956);
        this.leftValueLabel1.MouseMove += this.Label_MouseMove;
        this.leftValueLabel1.Click += this.Label_Click;
        this.rowHeaderLabel5.AutoSize = true;
        this.rowHeaderLabel5.Font = new Font(StringResolver.GetString(1663055345), 9F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(134)));
        this.rowHeaderLabel5.Location = new Point(10, 240);
        this.rowHeaderLabel5.Name = StringResolver.GetString(1663043449);
        this.rowHeaderLabel5.Size = new Size(57, 12);
        this.rowHeaderLabel5.TabIndex = 128;
        this.rowHeaderLabel5.Text = StringResolver.GetString(1663043339);
        this.rowHeaderLabel4.AutoSize = true;
        this.rowHeaderLabel4.Font = new Font(StringResolver.GetString(1663055345), 9F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(134)));
        this.rowHeaderLabel4.Location = new Point(10, 209);
        this.rowHeaderLabel4.Name = StringResolver.GetString(1663043356);
        this.rowHeaderLabel4.Size = new Size(57, 12);
        this.rowHeaderLabel4.TabIndex = 127;
        this.rowHeaderLabel4.Text = StringResolver.GetString(1663043374);
        this.rowHeaderLabel3.AutoSize = true;
        this.rowHeaderLabel3.Font = new Font(StringResolver.GetString(1663055345), 9F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(134)));
        this.rowHeaderLabel3.Location = new Point(10, 177);
        this.rowHeaderLabel3.Name = StringResolver.GetString(1663043391);
        this.rowHeaderLabel3.Size = new Size(57, 12);
        this.rowHeaderLabel3.TabIndex = 126;
        this.rowHeaderLabel3.Text = StringResolver.GetString(1663043521);
        this.rowHeaderLabel2.AutoSize = true;
        this.rowHeaderLabel2.Font = new Font(StringResolver.GetString(1663055345), 9F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(134)));
        this.rowHeaderLabel2.Location = new Point(10, 144);
        this.rowHeaderLabel2.Name = StringResolver.GetString(1663043538);
        this.rowHeaderLabel2.Size = new Size(57, 12);
        this.rowHeaderLabel2.TabIndex = 125;
        this.rowHeaderLabel2.Text = StringResolver.GetString(1663043556);
        this.rowHeaderLabel1.AutoSize = true;
        this.rowHeaderLabel1.Font = new Font(StringResolver.GetString(1663055345), 9F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(134)));
        this.rowHeaderLabel1.Location = new Point(10, 112);
        this.rowHeaderLabel1.Name = StringResolver.GetString(1663043573);
        this.rowHeaderLabel1.Size = new Size(57, 12);
        this.rowHeaderLabel1.TabIndex = 124;
        this.rowHeaderLabel1.Text = StringResolver.GetString(1663043463);
        this.thirdHeaderLabel.AutoSize = true;
        this.thirdHeaderLabel.Font = new Font(StringResolver.GetString(1663055345), 9F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(134)));
        this.thirdHeaderLabel.Location = new Point(426, 89);
        this.thirdHeaderLabel.Name = StringResolver.GetString(1663043464);
        this.thirdHeaderLabel.Size = new Size(31, 12);
        this.thirdHeaderLabel.TabIndex = 123;
        this.thirdHeaderLabel.Text = StringResolver.GetString(1663053008);
        this.secondHeaderLabel.AutoSize = true;
        this.secondHeaderLabel.Font = new Font(StringResolver.GetString(1663055345), 9F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(134)));
        this.secondHeaderLabel.Location = new Point(339, 89);
        this.secondHeaderLabel.Name = StringResolver.GetString(1663055132);
        this.secondHeaderLabel.Size = new Size(31, 12);
        this.secondHeaderLabel.TabIndex = 122;
        this.secondHeaderLabel.Text = StringResolver.GetString(1663053003);
        this.midHeaderLabel.AutoSize = true;
        this.midHeaderLabel.Font = new Font(StringResolver.GetString(1663055345), 9F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(134)));
        this.midHeaderLabel.Location = new Point(171, 89);
        this.midHeaderLabel.Name = StringResolver.GetString(1663055301);
        this.midHeaderLabel.Size = new Size(31, 12);
        this.midHeaderLabel.TabIndex = 121;
        this.midHeaderLabel.Text = StringResolver.GetString(1663052843);
        this.leftHeaderLabel.AutoSize = true;
        this.leftHeaderLabel.Font = new Font(StringResolver.GetString(1663055345), 9F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(134)));
        this.leftHeaderLabel.Location = new Point(90, 89);
        this.leftHeaderLabel.Name = StringResolver.GetString(1663055330);
        this.leftHeaderLabel.Size = new Size(31, 12);
        this.leftHeaderLabel.TabIndex = 120;
        this.leftHeaderLabel.Text = StringResolver.GetString(1663052848);
        this.middleTextValueLabel.AutoSize = true;
        this.middleTextValueLabel.Cursor = Cursors.Hand;
        this.middleTextValueLabel.Location = new Point(505, 175);
        this.middleTextValueLabel.Name = StringResolver.GetString(1663043480);
        this.middleTextValueLabel.Size = new Size(11, 12);
        this.middleTextValueLabel.TabIndex = 119;
        this.middleTextValueLabel.Tag = StringResolver.GetString(1663056454);
        this.middleTextValueLabel.Text = StringResolver.GetString(1663050956);
        this.middleTextValueLabel.MouseMove += this.Label_MouseMove;
        this.middleTextValueLabel.Click += this.Label_Click;
        this.topTextValueLabel.AutoSize = true;
        this.topTextValueLabel.Cursor = Cursors.Hand;
        this.topTextValueLabel.Location = new Point(505, 108);
        this.topTextValueLabel.Name = StringResolver.GetString(1663043507);
        this.topTextValueLabel.Size = new Size(11, 12);
        this.topTextValueLabel.TabIndex = 118;
        this.topTextValueLabel.Tag = StringResolver.GetString(1663051186);
        this.topTextValueLabel.Text = StringResolver.GetString(1663050956);
        this.topTextValueLabel.MouseMove += this.Label_MouseMove;
        this.topTextValueLabel.Click += this.Label_Click;
        this.middleTextCaptionLabel.AutoSize = true;
        this.middleTextCaptionLabel.Location = new Point(502, 156);
        this.middleTextCaptionLabel.Name = StringResolver.GetString(1663042627);
        this.middleTextCaptionLabel.Size = new Size(59, 12);
        this.middleTextCaptionLabel.TabIndex = 117;
        this.middleTextCaptionLabel.Text = StringResolver.GetString(1663042653);
        this.topTextCaptionLabel.AutoSize = true;
        this.topTextCaptionLabel.Location = new Point(502, 89);
        this.topTextCaptionLabel.Name = StringResolver.GetString(1663042664);
        this.topTextCaptionLabel.Size = new Size(59, 12);
        this.topTextCaptionLabel.TabIndex = 116;
        this.topTextCaptionLabel.Text = StringResolver.GetString(1663042567);
        this.tertiaryImageCaptionLabel.AutoSize = true;
        this.tertiaryImageCaptionLabel.Location = new Point(328, 26);
        this.tertiaryImageCaptionLabel.Name = StringResolver.GetString(1663042578);
        this.tertiaryImageCaptionLabel.Size = new Size(41, 12);
        this.tertiaryImageCaptionLabel.TabIndex = 115;
        this.tertiaryImageCaptionLabel.Text = StringResolver.GetString(1663042596);
        this.quaternaryImageCaptionLabel.AutoSize = true;
        this.quaternaryImageCaptionLabel.Location = new Point(426, 26);
        this.quaternaryImageCaptionLabel.Name = StringResolver.GetString(1663042613);
        this.quaternaryImageCaptionLabel.Size = new Size(53, 12);
        this.quaternaryImageCaptionLabel.TabIndex = 114;
        this.quaternaryImageCaptionLabel.Text = StringResolver.GetString(1663042759);
        this.secondaryImageCaptionLabel.AutoSize = true;
        this.secondaryImageCaptionLabel.Location = new Point(169, 26);
        this.secondaryImageCaptionLabel.Name = StringResolver.GetString(1663042772);
        this.secondaryImageCaptionLabel.Size = new Size(65, 12);
        this.secondaryImageCaptionLabel.TabIndex = 113;
        this.secondaryImageCaptionLabel.Text = StringResolver.GetString(1663042786);
        this.primaryImageCaptionLabel.AutoSize = true;
        this.primaryImageCaptionLabel.Font = new Font(StringResolver.GetString(1663055345), 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(134)));
        this.primaryImageCaptionLabel.Location = new Point(75, 26);
        this.primaryImageCaptionLabel.Name = StringResolver.GetString(1663042815);
        this.primaryImageCaptionLabel.Size = new Size(65, 12);
        this.primaryImageCaptionLabel.TabIndex = 112;
        this.primaryImageCaptionLabel.Text = StringResolver.GetString(1663042699);
        this.imagesHeaderLabel.AutoSize = true;
        this.imagesHeaderLabel.Font = new Font(StringResolver.GetString(1663055345), 9F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(134)));
        this.imagesHeaderLabel.Location = new Point(10, 47);
        this.imagesHeaderLabel.Name = StringResolver.GetString(1663044830);
        this.imagesHeaderLabel.Size = new Size(57, 12);
        this.imagesHeaderLabel.TabIndex = 111;
        this.imagesHeaderLabel.Text = StringResolver.GetString(1663042712);
        this.primaryImageBox.Image = VelroLia.Properties.Resources.aizhanBR0;
        this.primaryImageBox.Location = new Point(89, 43);
        this.primaryImageBox.Name = StringResolver.GetString(1663042729);
        this.primaryImageBox.Size = new Size(35, 20);
        this.primaryImageBox.TabIndex = 156;
        this.primaryImageBox.TabStop = false;
        this.primaryImageBox.Tag = StringResolver.GetString(1663052805);
        this.primaryImageBox.MouseMove += this.PictureBox_MouseMove;
        this.tertiaryImageBox.Image = VelroLia.Properties.Resources.PR0;
        this.tertiaryImageBox.Location = new Point(308, 46);
        this.tertiaryImageBox.Name = StringResolver.GetString(1663042887);
        this.tertiaryImageBox.Size = new Size(80, 15);
        this.tertiaryImageBox.TabIndex = 151;
        this.tertiaryImageBox.TabStop = false;
        this.tertiaryImageBox.Tag = StringResolver.GetString(1663052926);
        this.tertiaryImageBox.MouseMove += this.PictureBox_MouseMove;
        this.quaternaryImageBox.Image = VelroLia.Properties.Resources.SR0;
        this.quaternaryImageBox.Location = new Point(413, 46);
        this.quaternaryImageBox.Name = StringResolver.GetString(1663042891);
        this.quaternaryImageBox.Size = new Size(83, 15);
        this.quaternaryImageBox.TabIndex = 150;
        this.quaternaryImageBox.TabStop = false;
        this.quaternaryImageBox.Tag = StringResolver.GetString(1663049977);
        this.quaternaryImageBox.MouseMove += this.PictureBox_MouseMove;
        this.secondaryImageBox.Image = VelroLia.Properties.Resources.cnzzBR0;
        this.secondaryImageBox.Location = new Point(176, 43);
        this.secondaryImageBox.Name = StringResolver.GetString(1663042911);
        this.secondaryImageBox.Size = new Size(45, 20);
        this.secondaryImageBox.TabIndex = 149;
        this.secondaryImageBox.TabStop = false;
        this.secondaryImageBox.Tag = StringResolver.GetString(1663052822);
        this.secondaryImageBox.MouseMove += this.PictureBox_MouseMove;
        this.hiddenLabel1.AutoSize = true;
        this.hiddenLabel1.Location = new Point(452, 4);
        this.hiddenLabel1.Name = StringResolver.GetString(1663044173);
        this.hiddenLabel1.Size = new Size(59, 12);
        this.hiddenLabel1.TabIndex = 189;
        this.hiddenLabel1.Text = StringResolver.GetString(1663044189);
        this.hiddenLabel1.Visible = false;
        this.hiddenLabel2.AutoSize = true;
        this.hiddenLabel2.Location = new Point(524, 4);
        this.hiddenLabel2.Name = StringResolver.GetString(1663055276);
        this.hiddenLabel2.Size = new Size(47, 12);
        this.hiddenLabel2.TabIndex = 190;
        this.hiddenLabel2.Text = StringResolver.GetString(1663055294);
        this.hiddenLabel2.Visible = false;
        this.titleLabel.AutoSize = true;
        this.titleLabel.Font = new Font(StringResolver.GetString(1663055345), 9F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(134)));
        this.titleLabel.ForeColor = Color.Red;
        this.titleLabel.Location = new Point(10, 5);
        this.titleLabel.Name = StringResolver.GetString(1663055259);
        this.titleLabel.Size = new Size(0, 12);
        this.titleLabel.TabIndex = 191;
        this.AutoScaleDimensions = new SizeF(6F, 12F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.BackColor = Color.Transparent;
        this.Controls.Add(this.titleLabel);
        this.Controls.Add(this.hiddenLabel2);
        this.Controls.Add(this.hiddenLabel1);
        this.Controls.Add(this.ratingValueLabel);
        this.Controls.Add(this.ratingCaptionLabel);
        this.Controls.Add(this.summaryStatusLabel2);
        this.Controls.Add(this.summaryStatusLabel1);
        this.Controls.Add(this.summaryValueLabel5);
        this.Controls.Add(this.summaryValueLabel4);
        this.Controls.Add(this.summaryValueLabel3);
        this.Controls.Add(this.summaryValueLabel2);
        this.Controls.Add(this.summaryValueLabel1);
        this.Controls.Add(this.summaryHeaderLabel);
        this.Controls.Add(this.bottomTextStatusLabel);
        this.Controls.Add(this.middleTextStatusLabel);
        this.Controls.Add(this.topTextStatusLabel);
        this.Controls.Add(this.linkStatusLabel);
        this.Controls.Add(this.midStatusLabel5);
        this.Controls.Add(this.leftStatusLabel5);
        this.Controls.Add(this.midStatusLabel4);
        this.Controls.Add(this.leftStatusLabel4);
        this.Controls.Add(this.midStatusLabel3);
        this.Controls.Add(this.leftStatusLabel3);
        this.Controls.Add(this.thirdStatusLabel2);
        this.Controls.Add(this.secondStatusLabel2);
        this.Controls.Add(this.midStatusLabel2);
        this.Controls.Add(this.leftStatusLabel2);
        this.Controls.Add(this.thirdStatusLabel1);
        this.Controls.Add(this.secondStatusLabel1);
        this.Controls.Add(this.midStatusLabel1);
        this.Controls.Add(this.leftStatusLabel1);
        this.Controls.Add(this.quaternaryImageStatusLabel);
        this.Controls.Add(this.tertiaryImageStatusLabel);
        this.Controls.Add(this.secondaryImageStatusLabel);
        this.Controls.Add(this.primaryImageStatusLabel);
        this.Controls.Add(this.primaryImageBox);
        this.Controls.Add(this.linkValueLabel);
        this.Controls.Add(this.rowHeaderLabel6);
        this.Controls.Add(this.bottomTextValueLabel);
        this.Controls.Add(this.bottomTextCaptionLabel);
        this.Controls.Add(this.tertiaryImageBox);
        this.Controls.Add(this.quaternaryImageBox);
        this.Controls.Add(this.secondaryImageBox);
        this.Controls.Add(this.thirdValueLabel5);
        this.Controls.Add(this.thirdValueLabel4);
        this.Controls.Add(this.thirdValueLabel3);
        this.Controls.Add(this.thirdValueLabel2);
        this.Controls.Add(this.thirdValueLabel1);
        this.Controls.Add(this.secondValueLabel5);
        this.Controls.Add(this.secondValueLabel4);
        this.Controls.Add(this.secondValueLabel3);
        this.Controls.Add(this.secondValueLabel2);
        this.Controls.Add(this.secondValueLabel1);
        this.Controls.Add(this.midValueLabel5);
        this.Controls.Add(this.midValueLabel4);
        this.Controls.Add(this.midValueLabel3);
        this.Controls.Add(this.midValueLabel2);
        this.Controls.Add(this.midValueLabel1);
        this.Controls.Add(this.leftValueLabel5);
        this.Controls.Add(this.leftValueLabel4);
        this.Controls.Add(this.leftValueLabel3);
        this.Controls.Add(this.leftValueLabel2);
        this.Controls.Add(this.leftValueLabel1);
        this.Controls.Add(this.rowHeaderLabel5);
        this.Controls.Add(this.rowHeaderLabel4);
        this.Controls.Add(this.rowHeaderLabel3);
        this.Controls.Add(this.rowHeaderLabel2);
        this.Controls.Add(this.rowHeaderLabel1);
        this.Controls.Add(this.thirdHeaderLabel);
        this.Controls.Add(this.secondHeaderLabel);
        this.Controls.Add(this.midHeaderLabel);
        this.Controls.Add(this.leftHeaderLabel);
        this.Controls.Add(this.middleTextValueLabel);
        this.Controls.Add(this.topTextValueLabel);
        this.Controls.Add(this.middleTextCaptionLabel);
        this.Controls.Add(this.topTextCaptionLabel);
        this.Controls.Add(this.tertiaryImageCaptionLabel);
        this.Controls.Add(this.quaternaryImageCaptionLabel);
        this.Controls.Add(this.secondaryImageCaptionLabel);
        this.Controls.Add(this.primaryImageCaptionLabel);
        this.Controls.Add(this.imagesHeaderLabel);
        this.Name = StringResolver.GetString(1663042927);
        this.Size = new Size(580, 290);
        ((ISupportInitialize)(this.primaryImageBox)).EndInit();
        ((ISupportInitialize)(this.tertiaryImageBox)).EndInit();
        ((ISupportInitialize)(this.quaternaryImageBox)).EndInit();
        ((ISupportInitialize)(this.secondaryImageBox)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();

    }
    #region Действия
    /// <summary>
    /// Plain accessors around currentId, with no validation.
    /// </summary>
    public int GetId()
    {
        return currentId;
    }

    /// <summary>
    /// Any value is accepted. A value of 0 or below makes LoadAll a no-op and blocks OpenLink.
    /// </summary>
    public void SetId(int id)
    {
        currentId = id;
    }

    /// <summary>
    /// Returns the name that the Load* lookups and OpenLink use.
    /// </summary>
    public String GetName()
    {
        return currentName;
    }

    /// <summary>
    /// Stored as given, so null or empty names flow straight into lookups and URLs.
    /// </summary>
    public void SetName(string name)
    {
        currentName = name;
    }

    /// <summary>
    /// Returns the tag string, which only ShowTitle reads.
    /// </summary>
    public string GetTag()
    {
        return currentTag;
    }

    /// <summary>
    /// Stored as given. ShowTitle reads it at call time, so set it before calling ShowTitle(true).
    /// </summary>
    public void SetTag(string tag)
    {
        currentTag = tag;
    }

    /// <summary>
    ///     Получение выделенного объекта
    /// </summary>
    public string GetHoveredTag()
    {
        // Returns the Tag of the label or image box last hovered. The value persists after the
        // mouse leaves.
        return hoveredTag;
    }

    /// <summary>
    /// Builds the title from the current name and tag at call time, so a later SetName does not
    /// refresh the title until ShowTitle is called again.
    /// </summary>
    public void ShowTitle(bool visible)
    {
        if (visible)
        {
            // The title is name, resolved separator, tag, resolved separator, joined in that
            // order.
            this.titleLabel.Text = currentName + StringResolver.GetString(1663044106) + currentTag + StringResolver.GetString(1663044113);
            return;
        }
        else
        {
            // false blanks the label instead of hiding it. The label is AutoSize, so it shrinks to
            // no width.
            this.titleLabel.Text = string.Empty;
        }
    }
    #endregion
    #region Блокировки
    /// <summary>
    /// Stores the flag and shows or hides every status label at once. It changes visibility only,
    /// not existing status text.
    /// </summary>
    public void SetDetailsEnabled(int enabled)
    {
        this.detailsEnabled = enabled;
        // Only exactly 0 hides the labels. For example, 0 hides them, while 1, 2 and -1 all show
        // them.
        bool visible = true;
        if (enabled == 0) visible = false;
        // The list covers each status label created in InitializeComponent, including the summary,
        // second and third column ones.
        this.primaryImageStatusLabel.Visible = visible;
        this.secondaryImageStatusLabel.Visible = visible;
        this.tertiaryImageStatusLabel.Visible = visible;
        this.quaternaryImageStatusLabel.Visible = visible;
        this.topTextStatusLabel.Visible = visible;
        this.middleTextStatusLabel.Visible = visible;
        this.bottomTextStatusLabel.Visible = visible;
        this.leftStatusLabel1.Visible = visible;
        this.leftStatusLabel2.Visible = visible;
        this.leftStatusLabel3.Visible = visible;
        this.leftStatusLabel4.Visible = visible;
        this.leftStatusLabel5.Visible = visible;
        this.midStatusLabel1.Visible = visible;
        this.midStatusLabel2.Visible = visible;
        this.midStatusLabel3.Visible = visible;
        this.midStatusLabel4.Visible = visible;
        this.midStatusLabel5.Visible = visible;
        this.summaryStatusLabel1.Visible = visible;
        this.summaryStatusLabel2.Visible = visible;
        this.secondStatusLabel1.Visible = visible;
        this.secondStatusLabel2.Visible = visible;
        this.thirdStatusLabel1.Visible = visible;
        this.thirdStatusLabel2.Visible = visible;
        // Also reveals the link status label, which starts hidden in InitializeComponent.
        this.linkStatusLabel.Visible = visible;
    }

    /// <summary>
    /// Stores the flag and restyles only the caption above the image. The PictureBox itself keeps
    /// its current image.
    /// </summary>
    public void SetPrimaryImageEnabled(int enabled)
    {
        this.primaryImageEnabled = enabled;
        // This key is the Name given to primaryImageCaptionLabel, so SetLabelEnabled finds that
        // caption.
        SetLabelEnabled(StringResolver.GetString(1663042815), enabled, false);
    }

    public void SetSecondaryImageEnabled(int enabled)
    {
        this.secondaryImageEnabled = enabled;
        // Matches the Name of secondaryImageCaptionLabel.
        SetLabelEnabled(StringResolver.GetString(1663042772), enabled, false);
    }

    public void SetTertiaryImageEnabled(int enabled)
    {
        this.tertiaryImageEnabled = enabled;
        // Matches the Name of tertiaryImageCaptionLabel.
        SetLabelEnabled(StringResolver.GetString(1663042578), enabled, false);
    }

    public void SetQuaternaryImageEnabled(int enabled)
    {
        this.quaternaryImageEnabled = enabled;
        // Matches the Name of quaternaryImageCaptionLabel.
        SetLabelEnabled(StringResolver.GetString(1663042613), enabled, false);
    }

    /// <summary>
    /// Restyles both the caption and the value label of the top text cell.
    /// </summary>
    public void SetTopTextEnabled(int enabled)
    {
        this.topTextEnabled = enabled;
        // The first key is topTextCaptionLabel's Name and the second is topTextValueLabel's.
        SetLabelEnabled(StringResolver.GetString(1663042664), enabled, false);
        SetLabelEnabled(StringResolver.GetString(1663043507), enabled, false);
    }

    public void SetMiddleTextEnabled(int enabled)
    {
        this.middleTextEnabled = enabled;
        // Caption, then value label, of the middle text cell.
        SetLabelEnabled(StringResolver.GetString(1663042627), enabled, false);
        SetLabelEnabled(StringResolver.GetString(1663043480), enabled, false);
    }

    public void SetBottomTextEnabled(int enabled)
    {
        this.bottomTextEnabled = enabled;
        // Caption, then value label, of the bottom text cell.
        SetLabelEnabled(StringResolver.GetString(1663041884), enabled, false);
        SetLabelEnabled(StringResolver.GetString(1663041868), enabled, false);
    }

    /// <summary>
    /// Restyles the left column header and the link row header in bold, then the five left value
    /// cells in regular weight.
    /// </summary>
    public void SetLeftGroupEnabled(int enabled)
    {
        this.leftGroupEnabled = enabled;
        // The first key matches leftHeaderLabel and the second matches rowHeaderLabel6, the header
        // of the link row that this flag also gates.
        SetLabelEnabled(StringResolver.GetString(1663055330), enabled, true);
        SetLabelEnabled(StringResolver.GetString(1663041713), enabled, true);
        // These five keys are the Names of leftValueLabel1 to leftValueLabel5, in row order.
        SetLabelEnabled(StringResolver.GetString(1663043429), enabled, false);
        SetLabelEnabled(StringResolver.GetString(1663043394), enabled, false);
        SetLabelEnabled(StringResolver.GetString(1663043247), enabled, false);
        SetLabelEnabled(StringResolver.GetString(1663043213), enabled, false);
        SetLabelEnabled(StringResolver.GetString(1663043308), enabled, false);
    }

    public void SetMidGroupEnabled(int enabled)
    {
        this.midGroupEnabled = enabled;
        // The header is restyled bold, then midValueLabel1 to midValueLabel5 in row order.
        SetLabelEnabled(StringResolver.GetString(1663055301), enabled, true);
        SetLabelEnabled(StringResolver.GetString(1663043274), enabled, false);
        SetLabelEnabled(StringResolver.GetString(1663043113), enabled, false);
        SetLabelEnabled(StringResolver.GetString(1663043080), enabled, false);
        SetLabelEnabled(StringResolver.GetString(1663043176), enabled, false);
        SetLabelEnabled(StringResolver.GetString(1663043145), enabled, false);
    }

    public void SetSummaryGroupEnabled(int enabled)
    {
        // Covers the summary header, the rating caption and rating value, and the first two
        // summary values.
        this.summaryGroupEnabled = enabled;
        SetLabelEnabled(StringResolver.GetString(1663055315), enabled, true);
        // The rating caption is kept bold, matching its font from InitializeComponent.
        SetLabelEnabled(StringResolver.GetString(1663042093), enabled, true);
        // Enabling resets the rating's colour to black, overwriting the green or red set by
        // ShowRating. Call this before ShowRating when both are needed.
        SetLabelEnabled(StringResolver.GetString(1663042078), enabled, false);
        SetLabelEnabled(StringResolver.GetString(1663042420), enabled, false);
        SetLabelEnabled(StringResolver.GetString(1663042385), enabled, false);
    }

    public void SetSecondGroupEnabled(int enabled)
    {
        this.secondGroupEnabled = enabled;
        // The second column header in bold, then its two clickable value labels.
        SetLabelEnabled(StringResolver.GetString(1663055132), enabled, true);
        SetLabelEnabled(StringResolver.GetString(1663041973), enabled, false);
        SetLabelEnabled(StringResolver.GetString(1663041938), enabled, false);
    }

    public void SetThirdGroupEnabled(int enabled)
    {
        this.thirdGroupEnabled = enabled;
        // The third column header in bold, then its two clickable value labels.
        SetLabelEnabled(StringResolver.GetString(1663043464), enabled, true);
        SetLabelEnabled(StringResolver.GetString(1663041996), enabled, false);
        SetLabelEnabled(StringResolver.GetString(1663041847), enabled, false);
    }
    #endregion

    #region Отображение общая

    /// <summary>
    /// Fills the whole panel from one stored row instead of fetching each cell separately. Nothing
    /// changes when currentId is 0 or below or when no row comes back.
    /// </summary>
    public void LoadAll()
    {
        if (currentId > 0)
        {
            // A new data access object is created for each call; the panel keeps none between
            // calls.
            OleDbDataAccess dataAccess = new OleDbDataAccess();
            // The query is a resolved prefix followed by the integer id, so the id can only add
            // digits and a sign.
            DataRow row = dataAccess.GetDataRow(StringResolver.GetString(1663042941) + currentId);

            // A missing row leaves every control as it was, including pending text or values from
            // an earlier record.
            if (row != null)
            {
                // Each cell reads a value column and a status column. Every column used must hold
                // something Convert.ToInt32 accepts, because a DBNull or non-numeric value throws
                // and stops the remaining cells.
                this.ShowPrimaryImage(Convert.ToInt32(row[StringResolver.GetString(1663042850)]), Convert.ToInt32(row[StringResolver.GetString(1663042864)]));
                this.ShowSecondaryImage(Convert.ToInt32(row[StringResolver.GetString(1663043018)]), Convert.ToInt32(row[StringResolver.GetString(1663043034)]));
                this.ShowTertiaryImage(Convert.ToInt32(row[StringResolver.GetString(1663043062)]), Convert.ToInt32(row[StringResolver.GetString(1663043066)]));
                this.ShowQuaternaryImage(Convert.ToInt32(row[StringResolver.GetString(1663042954)]), Convert.ToInt32(row[StringResolver.GetString(1663042974)]));
                this.ShowTopText(Convert.ToInt32(row[StringResolver.GetString(1663042990)]), Convert.ToInt32(row[StringResolver.GetString(1663043003)]));
                this.ShowMiddleText(Convert.ToInt32(row[StringResolver.GetString(1663048276)]), Convert.ToInt32(row[StringResolver.GetString(1663048300)]));
                this.ShowBottomText(Convert.ToInt32(row[StringResolver.GetString(1663048192)]), Convert.ToInt32(row[StringResolver.GetString(1663048221)]));
                // The first argument is the Name of the value label to write. Here it is
                // leftValueLabel1, and the following lines take the rest of that column in row
                // order.
                this.ShowLeftValue(StringResolver.GetString(1663043429), Convert.ToInt32(row[StringResolver.GetString(1663048246)]), Convert.ToInt32(row[StringResolver.GetString(1663048388)]));
                this.ShowLeftValue(StringResolver.GetString(1663043394), Convert.ToInt32(row[StringResolver.GetString(1663048414)]), Convert.ToInt32(row[StringResolver.GetString(1663048427)]));
                this.ShowLeftValue(StringResolver.GetString(1663043247), Convert.ToInt32(row[StringResolver.GetString(1663048324)]), Convert.ToInt32(row[StringResolver.GetString(1663048338)]));
                this.ShowLeftValue(StringResolver.GetString(1663043213), Convert.ToInt32(row[StringResolver.GetString(1663048364)]), Convert.ToInt32(row[StringResolver.GetString(1663048377)]));
                this.ShowLeftValue(StringResolver.GetString(1663043308), Convert.ToInt32(row[StringResolver.GetString(1663048530)]), Convert.ToInt32(row[StringResolver.GetString(1663048558)]));
                this.ShowMidValue(StringResolver.GetString(1663043274), Convert.ToInt32(row[StringResolver.GetString(1663048454)]), Convert.ToInt32(row[StringResolver.GetString(1663048467)]));
                this.ShowMidValue(StringResolver.GetString(1663043113), Convert.ToInt32(row[StringResolver.GetString(1663048492)]), Convert.ToInt32(row[StringResolver.GetString(1663048504)]));
                this.ShowMidValue(StringResolver.GetString(1663043080), Convert.ToInt32(row[StringResolver.GetString(1663048656)]), Convert.ToInt32(row[StringResolver.GetString(1663048685)]));
                this.ShowMidValue(StringResolver.GetString(1663043176), Convert.ToInt32(row[StringResolver.GetString(1663048582)]), Convert.ToInt32(row[StringResolver.GetString(1663048594)]));
                this.ShowMidValue(StringResolver.GetString(1663043145), Convert.ToInt32(row[StringResolver.GetString(1663048618)]), Convert.ToInt32(row[StringResolver.GetString(1663047749)]));
                // Only summaryValueLabel1 and summaryValueLabel2 are filled here, the same two
                // that SetSummaryGroupEnabled restyles.
                this.ShowSummaryValue(StringResolver.GetString(1663042420), Convert.ToInt32(row[StringResolver.GetString(1663047772)]), Convert.ToInt32(row[StringResolver.GetString(1663047786)]));
                this.ShowSummaryValue(StringResolver.GetString(1663042385), Convert.ToInt32(row[StringResolver.GetString(1663047684)]), Convert.ToInt32(row[StringResolver.GetString(1663047697)]));
                this.ShowSecondValue(StringResolver.GetString(1663041973), Convert.ToInt32(row[StringResolver.GetString(1663047722)]), Convert.ToInt32(row[StringResolver.GetString(1663047736)]));
                this.ShowSecondValue(StringResolver.GetString(1663041938), Convert.ToInt32(row[StringResolver.GetString(1663047890)]), Convert.ToInt32(row[StringResolver.GetString(1663047919)]));
                this.ShowThirdValue(StringResolver.GetString(1663041996), Convert.ToInt32(row[StringResolver.GetString(1663047928)]), Convert.ToInt32(row[StringResolver.GetString(1663047831)]));
                this.ShowThirdValue(StringResolver.GetString(1663041847), Convert.ToInt32(row[StringResolver.GetString(1663047842)]), Convert.ToInt32(row[StringResolver.GetString(1663047856)]));
                // The level is passed as 0, so ShowLinkValue always draws this text in black. Only
                // LoadLink supplies a real level.
                this.ShowLinkValue(row[StringResolver.GetString(1663048010)].ToString(), Convert.ToInt32(row[StringResolver.GetString(1663048039)]), 0);
                // The rating and the score come from separate columns. The colour depends on the
                // score, not on the rating.
                this.ShowRating(Convert.ToInt32(row[StringResolver.GetString(1663048048)]), Convert.ToInt32(row[StringResolver.GetString(1663047950)]));
            }
        }
    }

    /// <summary>
    /// Clears values after a record change. Status labels, the rating cell and all colours keep
    /// what they had before.
    /// </summary>
    public void ResetAll()
    {
        // All four image boxes get this one Image instance, and all value labels get one shared
        // placeholder text.
        Image emptyImage = StateHolder.GetImg(String.Empty);
        string emptyText = StringResolver.GetString(1663044120);
        this.primaryImageBox.Image = emptyImage;
        this.secondaryImageBox.Image = emptyImage;
        this.tertiaryImageBox.Image = emptyImage;
        this.quaternaryImageBox.Image = emptyImage;
        // Only labels that a Show* method writes are reset. Captions, headers and
        // summaryValueLabel3 to 5 keep their designer text.
        this.topTextValueLabel.Text = emptyText;
        this.middleTextValueLabel.Text = emptyText;
        this.bottomTextValueLabel.Text = emptyText;
        this.leftValueLabel1.Text = emptyText;
        this.leftValueLabel2.Text = emptyText;
        this.leftValueLabel3.Text = emptyText;
        this.leftValueLabel4.Text = emptyText;
        this.leftValueLabel5.Text = emptyText;
        this.midValueLabel1.Text = emptyText;
        this.midValueLabel2.Text = emptyText;
        this.midValueLabel3.Text = emptyText;
        this.midValueLabel4.Text = emptyText;
        this.midValueLabel5.Text = emptyText;
        this.summaryValueLabel1.Text = emptyText;
        this.summaryValueLabel2.Text = emptyText;
        this.secondValueLabel1.Text = emptyText;
        this.secondValueLabel2.Text = emptyText;
        this.thirdValueLabel1.Text = emptyText;
        this.thirdValueLabel2.Text = emptyText;
        // The link label's text is reset, but its colour from the last ShowLinkValue call is kept.
        this.linkValueLabel.Text = emptyText;
    }
    #endregion
    #region Дополнительный функции.

    /// <summary>
    /// Searches all nested controls by Name. An unknown name makes indexing the empty result throw,
    /// and a match that is not a Label fails the cast.
    /// </summary>
    public void ShowPending(string controlName)
    {
        ((Label)this.Controls.Find(controlName, true)[0]).Text = pendingText;
    }

    /// <summary>
    /// Ignored entirely unless primaryImageEnabled is 1, so a disabled image keeps its last
    /// picture.
    /// </summary>
    public void ShowPrimaryImage(int value, int status)
    {
        if (this.primaryImageEnabled == 1)
        {
            // The image key is the box's own Tag key followed by the number. For example, a value
            // of 3 asks StateHolder for that Tag with "3" appended.
            this.primaryImageBox.Image = StateHolder.GetImg(StringResolver.GetString(1663052805) + value);

            // Value and status are separate steps, so the image updates even when status display
            // is off.
            if (this.detailsEnabled == 1)
            {
                // Image and number cells use arrowASC, while the three text cells use arrowDESC
                // with a different colour key.
                this.primaryImageStatusLabel.Text = StateHolder.arrowASC(status);
                this.primaryImageStatusLabel.ForeColor = StateHolder.RedGreen(status, StringResolver.GetString(1663053789));
            }
        }
    }

    /// <summary>
    /// Same flow as ShowPrimaryImage, keyed by secondaryImageBox's Tag.
    /// </summary>
    public void ShowSecondaryImage(int value, int status)
    {
        if (this.secondaryImageEnabled == 1)
        {
            this.secondaryImageBox.Image = StateHolder.GetImg(StringResolver.GetString(1663052822) + value);

            if (this.detailsEnabled == 1)
            {
                this.secondaryImageStatusLabel.Text = StateHolder.arrowASC(status);
                this.secondaryImageStatusLabel.ForeColor = StateHolder.RedGreen(status, StringResolver.GetString(1663053789));
            }
        }
    }

    /// <summary>
    /// Same flow as ShowPrimaryImage, keyed by tertiaryImageBox's Tag.
    /// </summary>
    public void ShowTertiaryImage(int value, int status)
    {
        if (this.tertiaryImageEnabled == 1)
        {
            this.tertiaryImageBox.Image = StateHolder.GetImg(StringResolver.GetString(1663052926) + value);

            if (this.detailsEnabled == 1)
            {
                this.tertiaryImageStatusLabel.Text = StateHolder.arrowASC(status);
                this.tertiaryImageStatusLabel.ForeColor = StateHolder.RedGreen(status, StringResolver.GetString(1663053789));
            }
        }
    }

    /// <summary>
    /// Same flow as ShowPrimaryImage, keyed by quaternaryImageBox's Tag.
    /// </summary>
    public void ShowQuaternaryImage(int value, int status)
    {
        if (this.quaternaryImageEnabled == 1)
        {
            this.quaternaryImageBox.Image = StateHolder.GetImg(StringResolver.GetString(1663049977) + value);

            if (this.detailsEnabled == 1)
            {
                this.quaternaryImageStatusLabel.Text = StateHolder.arrowASC(status);
                this.quaternaryImageStatusLabel.ForeColor = StateHolder.RedGreen(status, StringResolver.GetString(1663053789));
            }
        }
    }

    /// <summary>
    /// Formats the number with StateHolder.LabTextStr, then adds the descending-style arrow and
    /// colour if details are on.
    /// </summary>
    public void ShowTopText(int value, int status)
    {
        if (this.topTextEnabled == 1)
        {
            this.topTextValueLabel.Text = StateHolder.LabTextStr(value);
            if (this.detailsEnabled == 1)
            {
                this.topTextStatusLabel.Text = StateHolder.arrowDESC(status);
                this.topTextStatusLabel.ForeColor = StateHolder.RedGreen(status, StringResolver.GetString(1663044548));
            }
        }
    }

    /// <summary>
    /// Same flow as ShowTopText, for the middle cell.
    /// </summary>
    public void ShowMiddleText(int value, int status)
    {
        if (this.middleTextEnabled == 1)
        {
            this.middleTextValueLabel.Text = StateHolder.LabTextStr(value);

            if (this.detailsEnabled == 1)
            {
                this.middleTextStatusLabel.Text = StateHolder.arrowDESC(status);
                this.middleTextStatusLabel.ForeColor = StateHolder.RedGreen(status, StringResolver.GetString(1663044548));
            }
        }
    }

    /// <summary>
    /// Same flow as ShowTopText, for the bottom cell.
    /// </summary>
    public void ShowBottomText(int value, int status)
    {
        if (this.bottomTextEnabled == 1)
        {
            this.bottomTextValueLabel.Text = StateHolder.LabTextStr(value);

            if (this.detailsEnabled == 1)
            {
                this.bottomTextStatusLabel.Text = StateHolder.arrowDESC(status);
                this.bottomTextStatusLabel.ForeColor = StateHolder.RedGreen(status, StringResolver.GetString(1663044548));
            }
        }
    }

    /// <summary>
    /// Writes a value into whichever left-column label controlName names. Its status label is found
    /// by appending a fixed resolved suffix to controlName, so that companion's Name must equal
    /// controlName plus the suffix, or indexing [0] throws.
    /// </summary>
    public void ShowLeftValue(string controlName, int value, int status)
    {
        // The whole call is skipped when the left group is disabled, so the cell keeps its old or
        // pending text.
        if (this.leftGroupEnabled == 1)
        {
            ((Label)this.Controls.Find(controlName, true)[0]).Text = StateHolder.LabTextStr(value);
            if (this.detailsEnabled == 1)
            {
                ((Label)this.Controls.Find(controlName + StringResolver.GetString(1663044553), true)[0]).Text = StateHolder.arrowASC(status);
                ((Label)this.Controls.Find(controlName + StringResolver.GetString(1663044553), true)[0]).ForeColor = StateHolder.RedGreen(status, StringResolver.GetString(1663053789));
            }
        }
    }

    /// <summary>
    /// Same lookup pattern as ShowLeftValue, gated by midGroupEnabled.
    /// </summary>
    public void ShowMidValue(string controlName, int value, int status)
    {
        if (this.midGroupEnabled == 1)
        {
            ((Label)this.Controls.Find(controlName, true)[0]).Text = StateHolder.LabTextStr(value);
            if (this.detailsEnabled == 1)
            {
                ((Label)this.Controls.Find(controlName + StringResolver.GetString(1663044553), true)[0]).Text = StateHolder.arrowASC(status);
                ((Label)this.Controls.Find(controlName + StringResolver.GetString(1663044553), true)[0]).ForeColor = StateHolder.RedGreen(status, StringResolver.GetString(1663053789));
            }
        }
    }

    /// <summary>
    /// Same lookup pattern as ShowLeftValue, gated by summaryGroupEnabled.
    /// </summary>
    public void ShowSummaryValue(string controlName, int value, int status)
    {
        if (this.summaryGroupEnabled == 1)
        {
            ((Label)this.Controls.Find(controlName, true)[0]).Text = StateHolder.LabTextStr(value);
            if (this.detailsEnabled == 1)
            {
                ((Label)this.Controls.Find(controlName + StringResolver.GetString(1663044553), true)[0]).Text = StateHolder.arrowASC(status);
                ((Label)this.Controls.Find(controlName + StringResolver.GetString(1663044553), true)[0]).ForeColor = StateHolder.RedGreen(status, StringResolver.GetString(1663053789));
            }
        }
    }

    /// <summary>
    /// Same lookup pattern as ShowLeftValue, gated by secondGroupEnabled.
    /// </summary>
    public void ShowSecondValue(string controlName, int value, int status)
    {
        if (this.secondGroupEnabled == 1)
        {
            ((Label)this.Controls.Find(controlName, true)[0]).Text = StateHolder.LabTextStr(value);
            if (this.detailsEnabled == 1)
            {
                ((Label)this.Controls.Find(controlName + StringResolver.GetString(1663044553), true)[0]).Text = StateHolder.arrowASC(status);
                ((Label)this.Controls.Find(controlName + StringResolver.GetString(1663044553), true)[0]).ForeColor = StateHolder.RedGreen(status, StringResolver.GetString(1663053789));
            }
        }
    }

    /// <summary>
    /// Same lookup pattern as ShowLeftValue, gated by thirdGroupEnabled.
    /// </summary>
    public void ShowThirdValue(string controlName, int value, int status)
    {
        if (this.thirdGroupEnabled == 1)
        {
            ((Label)this.Controls.Find(controlName, true)[0]).Text = StateHolder.LabTextStr(value);
            if (this.detailsEnabled == 1)
            {
                ((Label)this.Controls.Find(controlName + StringResolver.GetString(1663044553), true)[0]).Text = StateHolder.arrowASC(status);
                ((Label)this.Controls.Find(controlName + StringResolver.GetString(1663044553), true)[0]).ForeColor = StateHolder.RedGreen(status, StringResolver.GetString(1663053789));
            }
        }
    }

    /// <summary>
    /// Writes the link row's text and picks its colour from level. It is gated by leftGroupEnabled
    /// because the link row belongs to the left group.
    /// </summary>
    public void ShowLinkValue(string text, int status, int level)
    {
        if (this.leftGroupEnabled == 1)
        {
            ((Label)this.Controls.Find(StringResolver.GetString(1663052910), true)[0]).Text = text;
            // Only level 1 is green and any level above 3 is red. For example, 0, 2 and 3 give
            // black, 4 gives red, and negatives give black.
            if (level == 1)
            {
                ((Label)this.Controls.Find(StringResolver.GetString(1663052910), true)[0]).ForeColor = System.Drawing.Color.Green;
            }
            else if (level > 3)
            {
                ((Label)this.Controls.Find(StringResolver.GetString(1663052910), true)[0]).ForeColor = System.Drawing.Color.Red;
            }
            else
            {
                ((Label)this.Controls.Find(StringResolver.GetString(1663052910), true)[0]).ForeColor = System.Drawing.Color.Black;
            }

            // The status label is found by its own Name key, not by a suffix as in the column
            // methods.
            if (this.detailsEnabled == 1)
            {
                ((Label)this.Controls.Find(StringResolver.GetString(1663045264), true)[0]).Text = StateHolder.arrowASC(status);
                ((Label)this.Controls.Find(StringResolver.GetString(1663045264), true)[0]).ForeColor = StateHolder.RedGreen(status, StringResolver.GetString(1663053789));
            }
        }
    }

    /// <summary>
    /// Shows the rating with a resolved suffix and colours it from the separate score.
    /// </summary>
    public void ShowRating(int rating, int score)
    {
        if (this.summaryGroupEnabled == 1)
        {
            ((Label)this.Controls.Find(StringResolver.GetString(1663042078), true)[0]).Text = rating + StringResolver.GetString(1663047960);
            // A score of 90 or more is green and below 60 is red. For example, 75 and 60 are
            // black, 89 is black and 90 is green.
            if (score >= 90)
            {
                ((Label)this.Controls.Find(StringResolver.GetString(1663042078), true)[0]).ForeColor = System.Drawing.Color.Green;
            }
            else if (score < 60)
            {
                ((Label)this.Controls.Find(StringResolver.GetString(1663042078), true)[0]).ForeColor = System.Drawing.Color.Red;
            }
            else
            {
                ((Label)this.Controls.Find(StringResolver.GetString(1663042078), true)[0]).ForeColor = System.Drawing.Color.Black;
            }
        }
    }
    #endregion

    #region Отображение
    /// <summary>
    /// Image lookups write no pending text, unlike the text and number loaders. The returned array
    /// must hold at least two entries: [0] is the value and [1] the status.
    /// </summary>
    public void LoadPrimaryImage()
    {
        if (this.primaryImageEnabled == 1)
        {
            // The resolved key tells GetSitePR which source to query. The other images use
            // different keys.
            int[] counts = CounterSync.GetSitePR(this.currentId, this.currentName, StringResolver.GetString(1663050724));
            this.ShowPrimaryImage(counts[0], counts[1]);
        }
    }

    /// <summary>
    /// Same as LoadPrimaryImage with the secondary source key.
    /// </summary>
    public void LoadSecondaryImage()
    {
        if (this.secondaryImageEnabled == 1)
        {
            int[] counts = CounterSync.GetSitePR(this.currentId, this.currentName, StringResolver.GetString(1663050738));

            this.ShowSecondaryImage(counts[0], counts[1]);
        }
    }

    /// <summary>
    /// Its source key is also the one used by the mid column loaders.
    /// </summary>
    public void LoadTertiaryImage()
    {
        if (this.tertiaryImageEnabled == 1)
        {
            int[] counts = CounterSync.GetSitePR(this.currentId, this.currentName, StringResolver.GetString(1663053707));

            this.ShowTertiaryImage(counts[0], counts[1]);
        }
    }

    /// <summary>
    /// Its source key is also the one used by the second column loaders.
    /// </summary>
    public void LoadQuaternaryImage()
    {
        if (this.quaternaryImageEnabled == 1)
        {
            int[] counts = CounterSync.GetSitePR(this.currentId, this.currentName, StringResolver.GetString(1663053750));

            this.ShowQuaternaryImage(counts[0], counts[1]);
        }
    }

    /// <summary>
    /// Marks the top cell pending, asks GetSiteRank for a value and status, then shows them.
    /// </summary>
    public void LoadTopText()
    {
        if (this.topTextEnabled == 1)
        {
            this.ShowPending(StringResolver.GetString(1663043507));
            // The key passed is the same one stored as topTextValueLabel's Tag, so the lookup key
            // and the click key stay paired.
            int[] counts = CounterSync.GetSiteRank(this.currentId, this.currentName, StringResolver.GetString(1663051186));
            this.ShowTopText(Convert.ToInt32(counts[0]), Convert.ToInt32(counts[1]));
        }
    }

    /// <summary>
    /// Same as LoadTopText, using the middle cell's Tag key.
    /// </summary>
    public void LoadMiddleText()
    {
        if (this.middleTextEnabled == 1)
        {
            this.ShowPending(StringResolver.GetString(1663043480));
            int[] counts = CounterSync.GetSiteRank(this.currentId, this.currentName, StringResolver.GetString(1663056454));
            this.ShowMiddleText(Convert.ToInt32(counts[0]), Convert.ToInt32(counts[1]));
        }
    }

    /// <summary>
    /// Same as LoadTopText, using the bottom cell's Tag key.
    /// </summary>
    public void LoadBottomText()
    {
        if (this.bottomTextEnabled == 1)
        {
            this.ShowPending(StringResolver.GetString(1663041868));
            int[] counts = CounterSync.GetSiteRank(this.currentId, this.currentName, StringResolver.GetString(1663056469));
            this.ShowBottomText(Convert.ToInt32(counts[0]), Convert.ToInt32(counts[1]));
        }
    }

    /// <summary>
    /// GetSiteDate returns strings: [0] is the display text, [1] the status and [2] the colour
    /// level. The last two are converted with Convert.ToInt32, which throws on non-numeric text.
    /// </summary>
    public void LoadLink()
    {
        if (this.leftGroupEnabled == 1)
        {
            this.ShowPending(StringResolver.GetString(1663052910));
            // The key is the same one the left value loaders pass to GetSiteNum.
            string[] values = CounterSync.GetSiteDate(this.currentId, this.currentName, StringResolver.GetString(1663053726));
            this.ShowLinkValue(values[0], Convert.ToInt32(values[1]), Convert.ToInt32(values[2]));
        }
    }

    /// <summary>
    /// The five left loaders differ only in the target label and the last GetSiteNum argument: 1,
    /// 2, 10, 20 and 30 for rows 1 to 5.
    /// </summary>
    public void LoadLeftValue1()
    {
        if (this.leftGroupEnabled == 1)
        {
            this.ShowPending(StringResolver.GetString(1663043429));
            // The returned array must hold at least two entries, [0] for the value and [1] for the
            // status.
            int[] counts = CounterSync.GetSiteNum(this.currentId, this.currentName, StringResolver.GetString(1663053726), 1);
            this.ShowLeftValue(StringResolver.GetString(1663043429), Convert.ToInt32(counts[0]), Convert.ToInt32(counts[1]));
        }
    }

    public void LoadLeftValue2()
    {
        if (this.leftGroupEnabled == 1)
        {
            this.ShowPending(StringResolver.GetString(1663043394));
            int[] counts = CounterSync.GetSiteNum(this.currentId, this.currentName, StringResolver.GetString(1663053726), 2);
            this.ShowLeftValue(StringResolver.GetString(1663043394), Convert.ToInt32(counts[0]), Convert.ToInt32(counts[1]));
        }
    }

    public void LoadLeftValue3()
    {
        if (this.leftGroupEnabled == 1)
        {
            this.ShowPending(StringResolver.GetString(1663043247));
            int[] counts = CounterSync.GetSiteNum(this.currentId, this.currentName, StringResolver.GetString(1663053726), 10);
            this.ShowLeftValue(StringResolver.GetString(1663043247), Convert.ToInt32(counts[0]), Convert.ToInt32(counts[1]));
        }
    }

    public void LoadLeftValue4()
    {
        if (this.leftGroupEnabled == 1)
        {
            this.ShowPending(StringResolver.GetString(1663043213));
            int[] counts = CounterSync.GetSiteNum(this.currentId, this.currentName, StringResolver.GetString(1663053726), 20);
            this.ShowLeftValue(StringResolver.GetString(1663043213), Convert.ToInt32(counts[0]), Convert.ToInt32(counts[1]));
        }
    }

    public void LoadLeftValue5()
    {
        if (this.leftGroupEnabled == 1)
        {
            this.ShowPending(StringResolver.GetString(1663043308));
            int[] counts = CounterSync.GetSiteNum(this.currentId, this.currentName, StringResolver.GetString(1663053726), 30);
            this.ShowLeftValue(StringResolver.GetString(1663043308), Convert.ToInt32(counts[0]), Convert.ToInt32(counts[1]));
        }
    }

    /// <summary>
    /// The mid loaders repeat the left pattern with their own source key and the same 1, 2, 10, 20,
    /// 30 sequence.
    /// </summary>
    public void LoadMidValue1()
    {
        if (this.midGroupEnabled == 1)
        {
            this.ShowPending(StringResolver.GetString(1663043274));
            int[] counts = CounterSync.GetSiteNum(this.currentId, this.currentName, StringResolver.GetString(1663053707), 1);
            this.ShowMidValue(StringResolver.GetString(1663043274), Convert.ToInt32(counts[0]), Convert.ToInt32(counts[1]));
        }
    }

    public void LoadMidValue2()
    {
        if (this.midGroupEnabled == 1)
        {
            this.ShowPending(StringResolver.GetString(1663043113));
            int[] counts = CounterSync.GetSiteNum(this.currentId, this.currentName, StringResolver.GetString(1663053707), 2);
            this.ShowMidValue(StringResolver.GetString(1663043113), Convert.ToInt32(counts[0]), Convert.ToInt32(counts[1]));
        }
    }

    public void LoadMidValue3()
    {
        if (this.midGroupEnabled == 1)
        {
            this.ShowPending(StringResolver.GetString(1663043080));
            int[] counts = CounterSync.GetSiteNum(this.currentId, this.currentName, StringResolver.GetString(1663053707), 10);
            this.ShowMidValue(StringResolver.GetString(1663043080), Convert.ToInt32(counts[0]), Convert.ToInt32(counts[1]));
        }
    }

    public void LoadMidValue4()
    {
        if (this.midGroupEnabled == 1)
        {
            this.ShowPending(StringResolver.GetString(1663043176));
            int[] counts = CounterSync.GetSiteNum(this.currentId, this.currentName, StringResolver.GetString(1663053707), 20);
            this.ShowMidValue(StringResolver.GetString(1663043176), Convert.ToInt32(counts[0]), Convert.ToInt32(counts[1]));
        }
    }

    public void LoadMidValue5()
    {
        if (this.midGroupEnabled == 1)
        {
            this.ShowPending(StringResolver.GetString(1663043145));
            int[] counts = CounterSync.GetSiteNum(this.currentId, this.currentName, StringResolver.GetString(1663053707), 30);
            this.ShowMidValue(StringResolver.GetString(1663043145), Convert.ToInt32(counts[0]), Convert.ToInt32(counts[1]));
        }
    }

    /// <summary>
    /// The second column has only two rows, loaded with arguments 1 and 2.
    /// </summary>
    public void LoadSecondValue1()
    {
        if (this.secondGroupEnabled == 1)
        {
            this.ShowPending(StringResolver.GetString(1663041973));
            int[] counts = CounterSync.GetSiteNum(this.currentId, this.currentName, StringResolver.GetString(1663053750), 1);
            this.ShowSecondValue(StringResolver.GetString(1663041973), Convert.ToInt32(counts[0]), Convert.ToInt32(counts[1]));
        }
    }

    public void LoadSecondValue2()
    {
        if (this.secondGroupEnabled == 1)
        {
            this.ShowPending(StringResolver.GetString(1663041938));
            int[] counts = CounterSync.GetSiteNum(this.currentId, this.currentName, StringResolver.GetString(1663053750), 2);
            this.ShowSecondValue(StringResolver.GetString(1663041938), Convert.ToInt32(counts[0]), Convert.ToInt32(counts[1]));
        }
    }

    /// <summary>
    /// The rating uses GetSiteScore, whose [0] becomes the shown rating and whose [1] becomes the
    /// score that picks the colour.
    /// </summary>
    public void LoadRating()
    {
        if (this.summaryGroupEnabled == 1)
        {
            this.ShowPending(StringResolver.GetString(1663042078));
            int[] counts = CounterSync.GetSiteScore(this.currentId, this.currentName, StringResolver.GetString(1663052997));
            this.ShowRating(Convert.ToInt32(counts[0]), Convert.ToInt32(counts[1]));
        }
    }

    /// <summary>
    /// The summary loaders fill only the first two summary cells, with arguments 1 and 2.
    /// </summary>
    public void LoadSummaryValue1()
    {
        if (this.summaryGroupEnabled == 1)
        {
            this.ShowPending(StringResolver.GetString(1663042420));
            int[] counts = CounterSync.GetSiteNum(this.currentId, this.currentName, StringResolver.GetString(1663053730), 1);
            this.ShowSummaryValue(StringResolver.GetString(1663042420), Convert.ToInt32(counts[0]), Convert.ToInt32(counts[1]));
        }
    }

    public void LoadSummaryValue2()
    {
        if (this.summaryGroupEnabled == 1)
        {
            this.ShowPending(StringResolver.GetString(1663042385));
            int[] counts = CounterSync.GetSiteNum(this.currentId, this.currentName, StringResolver.GetString(1663053730), 2);
            this.ShowSummaryValue(StringResolver.GetString(1663042385), Convert.ToInt32(counts[0]), Convert.ToInt32(counts[1]));
        }
    }

    /// <summary>
    /// The third column mirrors the second, with its own source key and arguments 1 and 2.
    /// </summary>
    public void LoadThirdValue1()
    {
        if (this.thirdGroupEnabled == 1)
        {
            this.ShowPending(StringResolver.GetString(1663041996));
            int[] counts = CounterSync.GetSiteNum(this.currentId, this.currentName, StringResolver.GetString(1663053754), 1);
            this.ShowThirdValue(StringResolver.GetString(1663041996), Convert.ToInt32(counts[0]), Convert.ToInt32(counts[1]));
        }
    }

    public void LoadThirdValue2()
    {
        if (this.thirdGroupEnabled == 1)
        {
            this.ShowPending(StringResolver.GetString(1663041847));
            int[] counts = CounterSync.GetSiteNum(this.currentId, this.currentName, StringResolver.GetString(1663053754), 2);
            this.ShowThirdValue(StringResolver.GetString(1663041847), Convert.ToInt32(counts[0]), Convert.ToInt32(counts[1]));
        }
    }
    #endregion

    #region Функции

    /// <summary>
    /// Restyles one label found by Name. 1 gives a black, normal font, and any other value gives a
    /// light-gray strikeout font; bold keeps header labels bold in both states.
    /// </summary>
    public void SetLabelEnabled(string controlName, int enabled, bool bold)
    {
        Label label;
        if (enabled == 1)
        {
            // The lookup throws when no control has this Name, as in ShowPending.
            label = (Label)this.Controls.Find(controlName, true)[0];

            // New fonts are built without the character set that InitializeComponent set, so the
            // re-enabled look can differ slightly from the designer's.
            if (bold)
                label.Font = new Font(StringResolver.GetString(1663055345), 9f, FontStyle.Bold);
            else
                label.Font = new Font(StringResolver.GetString(1663055345), 9f);
            // Black replaces any colour a Show method set, such as the rating's green or red, and
            // the designer's ControlText on the rating caption.
            label.ForeColor = Color.Black;
        }
        else
        {
            // The disabled label stays visible and clickable; only its look changes.
            Label disabledLabel = (Label)this.Controls.Find(controlName, true)[0];

            if (bold)
                disabledLabel.Font = new Font(StringResolver.GetString(1663055345), 9f, FontStyle.Bold | FontStyle.Strikeout);
            else
                disabledLabel.Font = new Font(StringResolver.GetString(1663055345), 9f, FontStyle.Strikeout);
            // Light gray with strikeout marks the cell as disabled.
            disabledLabel.ForeColor = Color.LightGray;
        }
    }

    /// <summary>
    ///     Обработчик нажатия кнопки по имени объекта
    /// </summary>
    private void Label_Click(object sender, EventArgs e)
    {
        // Every label wired to this handler in InitializeComponent has a Tag set, so ToString has
        // a value to read.
        this.OpenLink(((Label)sender).Tag.ToString());
    }

    /// <summary>
    ///     Обработчик нажатия кнопки по имени объекта
    /// </summary>
    private void OpenLink(string key)
    {
        // Blocks every link until a record is selected, showing a resolved message instead.
        if (this.currentId <= 0)
        {
            MessageBox.Show(StringResolver.GetString(1663047981));
            return;
        }
        // Each branch maps one label Tag to a URL: a resolved prefix, then currentName, then
        // sometimes a resolved suffix.
        string url = String.Empty;
        // The top and middle text cells share one prefix, and each clickable label's Tag has its
        // own branch. Any other key falls through and is used as the URL unchanged.
        if (key == StringResolver.GetString(1663051186) || key == StringResolver.GetString(1663056454))
            url = StringResolver.GetString(1663056473) + this.currentName;
        else if (key == StringResolver.GetString(1663056469))
            url = StringResolver.GetString(1663056584) + this.currentName;
        else if (key == StringResolver.GetString(1663043446))
            url = StringResolver.GetString(1663056108) + this.currentName + StringResolver.GetString(1663051426);
        else if (key == StringResolver.GetString(1663043410))
            url = StringResolver.GetString(1663056020) + this.currentName + StringResolver.GetString(1663051426);
        else if (key == StringResolver.GetString(1663043248))
            url = StringResolver.GetString(1663056108) + this.currentName + StringResolver.GetString(1663056215);
        else if (key == StringResolver.GetString(1663043229))
            url = StringResolver.GetString(1663056108) + this.currentName + StringResolver.GetString(1663056226);
        else if (key == StringResolver.GetString(1663043323))
            url = StringResolver.GetString(1663056108) + this.currentName + StringResolver.GetString(1663056253);
        else if (key == StringResolver.GetString(1663052910))
            url = StringResolver.GetString(1663048150) + this.currentName;
        else if (key == StringResolver.GetString(1663043290))
            url = StringResolver.GetString(1663048190) + this.currentName + StringResolver.GetString(1663048123);
        else if (key == StringResolver.GetString(1663043128))
            url = StringResolver.GetString(1663049297) + this.currentName + StringResolver.GetString(1663048123);
        else if (key == StringResolver.GetString(1663043096))
            url = StringResolver.GetString(1663049246) + this.currentName + StringResolver.GetString(1663056283);
        else if (key == StringResolver.GetString(1663043079))
            url = StringResolver.GetString(1663049246) + this.currentName + StringResolver.GetString(1663056299);
        else if (key == StringResolver.GetString(1663043175))
            url = StringResolver.GetString(1663049246) + this.currentName + StringResolver.GetString(1663056315);
        else if (key == StringResolver.GetString(1663043142))
            url = StringResolver.GetString(1663049429) + this.currentName + StringResolver.GetString(1663049464);
        else if (key == StringResolver.GetString(1663041954))
            url = StringResolver.GetString(1663049404) + this.currentName + StringResolver.GetString(1663049464);
        else if (key == StringResolver.GetString(1663042309))
            url = StringResolver.GetString(1663050971) + this.currentName;
        else if (key == StringResolver.GetString(1663042401))
            url = StringResolver.GetString(1663057419) + this.currentName;
        else if (key == StringResolver.GetString(1663042078))
            url = StringResolver.GetString(1663049583) + this.currentName + StringResolver.GetString(1663049492);
        else if (key == StringResolver.GetString(1663042014))
            url = StringResolver.GetString(1663049514) + this.currentName;
        else if (key == StringResolver.GetString(1663041848))
            url = StringResolver.GetString(1663049696) + this.currentName;
        else
            url = key;
        // The string goes to the shell, which opens it with whatever handler is registered.
        // currentName is inserted exactly as stored.
        Process.Start(url);
    }

    /// <summary>
    ///     Обработчик наведения мышки по имени объекта
    /// </summary>
    private void Label_MouseMove(object sender, MouseEventArgs e)
    {
        // Remembers which tagged label is under the pointer. Every hover-wired label has a Tag, so
        // ToString has a value.
        this.hoveredTag = ((Label)sender).Tag.ToString();
        // Raises the panel's TabIndex on every mouse move event, so it grows with pointer movement
        // and fires TabIndexChanged each time.
        this.TabIndex = this.TabIndex + 1;
    }

    /// <summary>
    ///     Обработчик наведения мышки по имени объекта
    /// </summary>
    private void PictureBox_MouseMove(object sender, MouseEventArgs e)
    {
        // Same as Label_MouseMove for the four image boxes, each of which was given a Tag in
        // InitializeComponent.
        this.hoveredTag = ((PictureBox)sender).Tag.ToString();
        this.TabIndex = this.TabIndex + 1;
    }
    #endregion
}
