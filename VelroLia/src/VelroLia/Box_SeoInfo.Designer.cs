using System;
using System.Windows.Forms;
namespace VelroLia
{
    public partial class Box_SeoInfo : UserControl
    {


        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.so360Score = new System.Windows.Forms.Label();
            this.so360ScoreTitle = new System.Windows.Forms.Label();
            this.so360Num2Diff = new System.Windows.Forms.Label();
            this.so360NumDiff = new System.Windows.Forms.Label();
            this.so360Month = new System.Windows.Forms.Label();
            this.so360Week = new System.Windows.Forms.Label();
            this.so360Day = new System.Windows.Forms.Label();
            this.so360Num2 = new System.Windows.Forms.Label();
            this.so360Num = new System.Windows.Forms.Label();
            this.so360Title = new System.Windows.Forms.Label();
            this.chinaRankDiff = new System.Windows.Forms.Label();
            this.alexaChinaRankDiff = new System.Windows.Forms.Label();
            this.alexaRankDiff = new System.Windows.Forms.Label();
            this.baiduDateDiff = new System.Windows.Forms.Label();
            this.googleMonthDiff = new System.Windows.Forms.Label();
            this.baiduMonthDiff = new System.Windows.Forms.Label();
            this.googleWeekDiff = new System.Windows.Forms.Label();
            this.baiduWeekDiff = new System.Windows.Forms.Label();
            this.googleDayDiff = new System.Windows.Forms.Label();
            this.baiduDayDiff = new System.Windows.Forms.Label();
            this.sosoNum2Diff = new System.Windows.Forms.Label();
            this.sogouNum2Diff = new System.Windows.Forms.Label();
            this.googleNum2Diff = new System.Windows.Forms.Label();
            this.baiduNum2Diff = new System.Windows.Forms.Label();
            this.sosoNumDiff = new System.Windows.Forms.Label();
            this.sogouNumDiff = new System.Windows.Forms.Label();
            this.googleNumDiff = new System.Windows.Forms.Label();
            this.baiduNumDiff = new System.Windows.Forms.Label();
            this.SRdiff = new System.Windows.Forms.Label();
            this.PRdiff = new System.Windows.Forms.Label();
            this.cnzzBRdiff = new System.Windows.Forms.Label();
            this.aizhanBRdiff = new System.Windows.Forms.Label();
            this.baiduDate = new System.Windows.Forms.Label();
            this.baiduDateTitle = new System.Windows.Forms.Label();
            this.chinaRank = new System.Windows.Forms.Label();
            this.chinaRankTitle = new System.Windows.Forms.Label();
            this.sosoMonth = new System.Windows.Forms.Label();
            this.sosoWeek = new System.Windows.Forms.Label();
            this.sosoDay = new System.Windows.Forms.Label();
            this.sosoNum2 = new System.Windows.Forms.Label();
            this.sosoNum = new System.Windows.Forms.Label();
            this.sogouMonth = new System.Windows.Forms.Label();
            this.sogouWeek = new System.Windows.Forms.Label();
            this.sogouDay = new System.Windows.Forms.Label();
            this.sogouNum2 = new System.Windows.Forms.Label();
            this.sogouNum = new System.Windows.Forms.Label();
            this.googleMonth = new System.Windows.Forms.Label();
            this.googleWeek = new System.Windows.Forms.Label();
            this.googleDay = new System.Windows.Forms.Label();
            this.googleNum2 = new System.Windows.Forms.Label();
            this.googleNum = new System.Windows.Forms.Label();
            this.baiduMonth = new System.Windows.Forms.Label();
            this.baiduWeek = new System.Windows.Forms.Label();
            this.baiduDay = new System.Windows.Forms.Label();
            this.baiduNum2 = new System.Windows.Forms.Label();
            this.baiduNum = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.sosoTitle = new System.Windows.Forms.Label();
            this.sogouTitle = new System.Windows.Forms.Label();
            this.googleTitle = new System.Windows.Forms.Label();
            this.baiduTitle = new System.Windows.Forms.Label();
            this.alexaChinaRank = new System.Windows.Forms.Label();
            this.alexaRank = new System.Windows.Forms.Label();
            this.alexaChinaTitle = new System.Windows.Forms.Label();
            this.alexaTitle = new System.Windows.Forms.Label();
            this.PRtitle = new System.Windows.Forms.Label();
            this.SRtitle = new System.Windows.Forms.Label();
            this.cnzzBRtitle = new System.Windows.Forms.Label();
            this.aizhanBRtitle = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.aizhanBRimg = new System.Windows.Forms.PictureBox();
            this.PRimg = new System.Windows.Forms.PictureBox();
            this.SRimg = new System.Windows.Forms.PictureBox();
            this.cnzzBRimg = new System.Windows.Forms.PictureBox();
            this.webDomain = new System.Windows.Forms.Label();
            this.webName = new System.Windows.Forms.Label();
            this.webTheme = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.aizhanBRimg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PRimg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SRimg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cnzzBRimg)).BeginInit();
            this.SuspendLayout();
            // 
            // so360Score
            // 
            this.so360Score.AutoSize = true;
            this.so360Score.Cursor = Cursors.Hand;
            this.so360Score.Location = new System.Drawing.Point(270, 271);
            this.so360Score.Name = "so360Score";
            this.so360Score.Size = new System.Drawing.Size(11, 12);
            this.so360Score.TabIndex = 188;
            this.so360Score.Tag = "so360Score";
            this.so360Score.Text = "-";
            this.so360Score.MouseMove += new MouseEventHandler(LabelMouseMoveTag);
            this.so360Score.Click += new EventHandler(LabelClickUrl);
            // 
            // so360ScoreTitle
            // 
            this.so360ScoreTitle.AutoSize = true;
            this.so360ScoreTitle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.so360ScoreTitle.ForeColor = System.Drawing.SystemColors.ControlText;
            this.so360ScoreTitle.Location = new System.Drawing.Point(188, 271);
            this.so360ScoreTitle.Name = "so360ScoreTitle";
            this.so360ScoreTitle.Size = new System.Drawing.Size(78, 12);
            this.so360ScoreTitle.TabIndex = 187;
            this.so360ScoreTitle.Text = "360安全得分";
            // 
            // so360Num2Diff
            // 
            this.so360Num2Diff.AutoSize = true;
            this.so360Num2Diff.Location = new System.Drawing.Point(254, 156);
            this.so360Num2Diff.Name = "so360Num2Diff";
            this.so360Num2Diff.Size = new System.Drawing.Size(0, 12);
            this.so360Num2Diff.TabIndex = 186;
            // 
            // so360NumDiff
            // 
            this.so360NumDiff.AutoSize = true;
            this.so360NumDiff.Location = new System.Drawing.Point(254, 124);
            this.so360NumDiff.Name = "so360NumDiff";
            this.so360NumDiff.Size = new System.Drawing.Size(0, 12);
            this.so360NumDiff.TabIndex = 185;
            // 
            // so360Month
            // 
            this.so360Month.AutoSize = true;
            this.so360Month.Cursor = Cursors.Hand;
            this.so360Month.Location = new System.Drawing.Point(254, 240);
            this.so360Month.Name = "so360Month";
            this.so360Month.Size = new System.Drawing.Size(11, 12);
            this.so360Month.TabIndex = 184;
            this.so360Month.Tag = "so36030";
            this.so360Month.Text = "-";
            // 
            // so360Week
            // 
            this.so360Week.AutoSize = true;
            this.so360Week.Cursor = Cursors.Hand;
            this.so360Week.Location = new System.Drawing.Point(254, 209);
            this.so360Week.Name = "so360Week";
            this.so360Week.Size = new System.Drawing.Size(11, 12);
            this.so360Week.TabIndex = 183;
            this.so360Week.Tag = "so36020";
            this.so360Week.Text = "-";
            // 
            // so360Day
            // 
            this.so360Day.AutoSize = true;
            this.so360Day.Cursor = Cursors.Hand;
            this.so360Day.Location = new System.Drawing.Point(254, 177);
            this.so360Day.Name = "so360Day";
            this.so360Day.Size = new System.Drawing.Size(11, 12);
            this.so360Day.TabIndex = 182;
            this.so360Day.Tag = "so36010";
            this.so360Day.Text = "-";
            // 
            // so360Num2
            // 
            this.so360Num2.AutoSize = true;
            this.so360Num2.Cursor = Cursors.Hand;
            this.so360Num2.Location = new System.Drawing.Point(254, 144);
            this.so360Num2.Name = "so360Num2";
            this.so360Num2.Size = new System.Drawing.Size(11, 12);
            this.so360Num2.TabIndex = 181;
            this.so360Num2.Tag = "so3602";
            this.so360Num2.Text = "0";
            this.so360Num2.MouseMove += new MouseEventHandler(LabelMouseMoveTag);
            this.so360Num2.Click += new EventHandler(LabelClickUrl);
            // 
            // so360Num
            // 
            this.so360Num.AutoSize = true;
            this.so360Num.Cursor = Cursors.Hand;
            this.so360Num.Location = new System.Drawing.Point(254, 112);
            this.so360Num.Name = "so360Num";
            this.so360Num.Size = new System.Drawing.Size(11, 12);
            this.so360Num.TabIndex = 180;
            this.so360Num.Tag = "so3601";
            this.so360Num.Text = "0";
            this.so360Num.MouseMove += new MouseEventHandler(LabelMouseMoveTag);
            this.so360Num.Click += new EventHandler(LabelClickUrl);
            // 
            // so360Title
            // 
            this.so360Title.AutoSize = true;
            this.so360Title.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.so360Title.Location = new System.Drawing.Point(254, 89);
            this.so360Title.Name = "so360Title";
            this.so360Title.Size = new System.Drawing.Size(26, 12);
            this.so360Title.TabIndex = 179;
            this.so360Title.Text = "360";
            // 
            // chinaRankDiff
            // 
            this.chinaRankDiff.AutoSize = true;
            this.chinaRankDiff.Location = new System.Drawing.Point(505, 252);
            this.chinaRankDiff.Name = "chinaRankDiff";
            this.chinaRankDiff.Size = new System.Drawing.Size(0, 12);
            this.chinaRankDiff.TabIndex = 178;
            // 
            // alexaChinaRankDiff
            // 
            this.alexaChinaRankDiff.AutoSize = true;
            this.alexaChinaRankDiff.Location = new System.Drawing.Point(505, 187);
            this.alexaChinaRankDiff.Name = "alexaChinaRankDiff";
            this.alexaChinaRankDiff.Size = new System.Drawing.Size(0, 12);
            this.alexaChinaRankDiff.TabIndex = 177;
            // 
            // alexaRankDiff
            // 
            this.alexaRankDiff.AutoSize = true;
            this.alexaRankDiff.Location = new System.Drawing.Point(505, 120);
            this.alexaRankDiff.Name = "alexaRankDiff";
            this.alexaRankDiff.Size = new System.Drawing.Size(0, 12);
            this.alexaRankDiff.TabIndex = 176;
            // 
            // baiduDateDiff
            // 
            this.baiduDateDiff.AutoSize = true;
            this.baiduDateDiff.Location = new System.Drawing.Point(146, 271);
            this.baiduDateDiff.Name = "baiduDateDiff";
            this.baiduDateDiff.Size = new System.Drawing.Size(0, 12);
            this.baiduDateDiff.TabIndex = 175;
            this.baiduDateDiff.Visible = false;
            // 
            // googleMonthDiff
            // 
            this.googleMonthDiff.AutoSize = true;
            this.googleMonthDiff.Location = new System.Drawing.Point(166, 252);
            this.googleMonthDiff.Name = "googleMonthDiff";
            this.googleMonthDiff.Size = new System.Drawing.Size(0, 12);
            this.googleMonthDiff.TabIndex = 174;
            // 
            // baiduMonthDiff
            // 
            this.baiduMonthDiff.AutoSize = true;
            this.baiduMonthDiff.Location = new System.Drawing.Point(90, 252);
            this.baiduMonthDiff.Name = "baiduMonthDiff";
            this.baiduMonthDiff.Size = new System.Drawing.Size(0, 12);
            this.baiduMonthDiff.TabIndex = 173;
            // 
            // googleWeekDiff
            // 
            this.googleWeekDiff.AutoSize = true;
            this.googleWeekDiff.Location = new System.Drawing.Point(171, 221);
            this.googleWeekDiff.Name = "googleWeekDiff";
            this.googleWeekDiff.Size = new System.Drawing.Size(0, 12);
            this.googleWeekDiff.TabIndex = 172;
            // 
            // baiduWeekDiff
            // 
            this.baiduWeekDiff.AutoSize = true;
            this.baiduWeekDiff.Location = new System.Drawing.Point(90, 221);
            this.baiduWeekDiff.Name = "baiduWeekDiff";
            this.baiduWeekDiff.Size = new System.Drawing.Size(0, 12);
            this.baiduWeekDiff.TabIndex = 171;
            // 
            // googleDayDiff
            // 
            this.googleDayDiff.AutoSize = true;
            this.googleDayDiff.Location = new System.Drawing.Point(171, 189);
            this.googleDayDiff.Name = "googleDayDiff";
            this.googleDayDiff.Size = new System.Drawing.Size(0, 12);
            this.googleDayDiff.TabIndex = 170;
            // 
            // baiduDayDiff
            // 
            this.baiduDayDiff.AutoSize = true;
            this.baiduDayDiff.Location = new System.Drawing.Point(90, 189);
            this.baiduDayDiff.Name = "baiduDayDiff";
            this.baiduDayDiff.Size = new System.Drawing.Size(0, 12);
            this.baiduDayDiff.TabIndex = 169;
            // 
            // sosoNum2Diff
            // 
            this.sosoNum2Diff.AutoSize = true;
            this.sosoNum2Diff.Location = new System.Drawing.Point(426, 156);
            this.sosoNum2Diff.Name = "sosoNum2Diff";
            this.sosoNum2Diff.Size = new System.Drawing.Size(0, 12);
            this.sosoNum2Diff.TabIndex = 168;
            // 
            // sogouNum2Diff
            // 
            this.sogouNum2Diff.AutoSize = true;
            this.sogouNum2Diff.Location = new System.Drawing.Point(339, 156);
            this.sogouNum2Diff.Name = "sogouNum2Diff";
            this.sogouNum2Diff.Size = new System.Drawing.Size(0, 12);
            this.sogouNum2Diff.TabIndex = 167;
            // 
            // googleNum2Diff
            // 
            this.googleNum2Diff.AutoSize = true;
            this.googleNum2Diff.Location = new System.Drawing.Point(171, 156);
            this.googleNum2Diff.Name = "googleNum2Diff";
            this.googleNum2Diff.Size = new System.Drawing.Size(0, 12);
            this.googleNum2Diff.TabIndex = 166;
            // 
            // baiduNum2Diff
            // 
            this.baiduNum2Diff.AutoSize = true;
            this.baiduNum2Diff.Location = new System.Drawing.Point(90, 156);
            this.baiduNum2Diff.Name = "baiduNum2Diff";
            this.baiduNum2Diff.Size = new System.Drawing.Size(0, 12);
            this.baiduNum2Diff.TabIndex = 165;
            // 
            // sosoNumDiff
            // 
            this.sosoNumDiff.AutoSize = true;
            this.sosoNumDiff.Location = new System.Drawing.Point(426, 124);
            this.sosoNumDiff.Name = "sosoNumDiff";
            this.sosoNumDiff.Size = new System.Drawing.Size(0, 12);
            this.sosoNumDiff.TabIndex = 164;
            // 
            // sogouNumDiff
            // 
            this.sogouNumDiff.AutoSize = true;
            this.sogouNumDiff.Location = new System.Drawing.Point(339, 124);
            this.sogouNumDiff.Name = "sogouNumDiff";
            this.sogouNumDiff.Size = new System.Drawing.Size(0, 12);
            this.sogouNumDiff.TabIndex = 163;
            // 
            // googleNumDiff
            // 
            this.googleNumDiff.AutoSize = true;
            this.googleNumDiff.Location = new System.Drawing.Point(171, 124);
            this.googleNumDiff.Name = "googleNumDiff";
            this.googleNumDiff.Size = new System.Drawing.Size(0, 12);
            this.googleNumDiff.TabIndex = 162;
            // 
            // baiduNumDiff
            // 
            this.baiduNumDiff.AutoSize = true;
            this.baiduNumDiff.Location = new System.Drawing.Point(90, 124);
            this.baiduNumDiff.Name = "baiduNumDiff";
            this.baiduNumDiff.Size = new System.Drawing.Size(0, 12);
            this.baiduNumDiff.TabIndex = 161;
            // 
            // SRdiff
            // 
            this.SRdiff.AutoSize = true;
            this.SRdiff.Location = new System.Drawing.Point(437, 66);
            this.SRdiff.Name = "SRdiff";
            this.SRdiff.Size = new System.Drawing.Size(0, 12);
            this.SRdiff.TabIndex = 160;
            // 
            // PRdiff
            // 
            this.PRdiff.AutoSize = true;
            this.PRdiff.Location = new System.Drawing.Point(330, 66);
            this.PRdiff.Name = "PRdiff";
            this.PRdiff.Size = new System.Drawing.Size(0, 12);
            this.PRdiff.TabIndex = 159;
            // 
            // cnzzBRdiff
            // 
            this.cnzzBRdiff.AutoSize = true;
            this.cnzzBRdiff.Location = new System.Drawing.Point(180, 67);
            this.cnzzBRdiff.Name = "cnzzBRdiff";
            this.cnzzBRdiff.Size = new System.Drawing.Size(0, 12);
            this.cnzzBRdiff.TabIndex = 158;
            // 
            // aizhanBRdiff
            // 
            this.aizhanBRdiff.AutoSize = true;
            this.aizhanBRdiff.Location = new System.Drawing.Point(93, 67);
            this.aizhanBRdiff.Name = "aizhanBRdiff";
            this.aizhanBRdiff.Size = new System.Drawing.Size(0, 12);
            this.aizhanBRdiff.TabIndex = 157;
            // 
            // baiduDate
            // 
            this.baiduDate.AutoSize = true;
            this.baiduDate.Cursor = Cursors.Default;
            this.baiduDate.Location = new System.Drawing.Point(74, 271);
            this.baiduDate.Name = "baiduDate";
            this.baiduDate.Size = new System.Drawing.Size(65, 12);
            this.baiduDate.TabIndex = 155;
            this.baiduDate.Tag = "baiduDate";
            this.baiduDate.Text = "0000-00-00";
            this.baiduDate.MouseMove += new MouseEventHandler(LabelMouseMoveTag);
            // 
            // baiduDateTitle
            // 
            this.baiduDateTitle.AutoSize = true;
            this.baiduDateTitle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.baiduDateTitle.Location = new System.Drawing.Point(10, 271);
            this.baiduDateTitle.Name = "baiduDateTitle";
            this.baiduDateTitle.Size = new System.Drawing.Size(57, 12);
            this.baiduDateTitle.TabIndex = 154;
            this.baiduDateTitle.Text = "百度快照";
            // 
            // chinaRank
            // 
            this.chinaRank.AutoSize = true;
            this.chinaRank.Cursor = Cursors.Hand;
            this.chinaRank.Location = new System.Drawing.Point(505, 240);
            this.chinaRank.Name = "chinaRank";
            this.chinaRank.Size = new System.Drawing.Size(11, 12);
            this.chinaRank.TabIndex = 153;
            this.chinaRank.Tag = "china";
            this.chinaRank.Text = "0";
            this.chinaRank.MouseMove += new MouseEventHandler(LabelMouseMoveTag);
            this.chinaRank.Click += new EventHandler(LabelClickUrl);
            // 
            // chinaRankTitle
            // 
            this.chinaRankTitle.AutoSize = true;
            this.chinaRankTitle.Location = new System.Drawing.Point(502, 221);
            this.chinaRankTitle.Name = "chinaRankTitle";
            this.chinaRankTitle.Size = new System.Drawing.Size(77, 12);
            this.chinaRankTitle.TabIndex = 152;
            this.chinaRankTitle.Text = "中国网站排行";
            // 
            // sosoMonth
            // 
            this.sosoMonth.AutoSize = true;
            this.sosoMonth.Location = new System.Drawing.Point(426, 240);
            this.sosoMonth.Name = "sosoMonth";
            this.sosoMonth.Size = new System.Drawing.Size(11, 12);
            this.sosoMonth.TabIndex = 148;
            this.sosoMonth.Text = "-";
            // 
            // sosoWeek
            // 
            this.sosoWeek.AutoSize = true;
            this.sosoWeek.Location = new System.Drawing.Point(426, 209);
            this.sosoWeek.Name = "sosoWeek";
            this.sosoWeek.Size = new System.Drawing.Size(11, 12);
            this.sosoWeek.TabIndex = 147;
            this.sosoWeek.Text = "-";
            // 
            // sosoDay
            // 
            this.sosoDay.AutoSize = true;
            this.sosoDay.Location = new System.Drawing.Point(426, 177);
            this.sosoDay.Name = "sosoDay";
            this.sosoDay.Size = new System.Drawing.Size(11, 12);
            this.sosoDay.TabIndex = 146;
            this.sosoDay.Text = "-";
            // 
            // sosoNum2
            // 
            this.sosoNum2.AutoSize = true;
            this.sosoNum2.Cursor = Cursors.Hand;
            this.sosoNum2.Location = new System.Drawing.Point(426, 144);
            this.sosoNum2.Name = "sosoNum2";
            this.sosoNum2.Size = new System.Drawing.Size(11, 12);
            this.sosoNum2.TabIndex = 145;
            this.sosoNum2.Tag = "soso2";
            this.sosoNum2.Text = "0";
            this.sosoNum2.MouseMove += new MouseEventHandler(LabelMouseMoveTag);
            this.sosoNum2.Click += new EventHandler(LabelClickUrl);
            // 
            // sosoNum
            // 
            this.sosoNum.AutoSize = true;
            this.sosoNum.Cursor = Cursors.Hand;
            this.sosoNum.Location = new System.Drawing.Point(426, 112);
            this.sosoNum.Name = "sosoNum";
            this.sosoNum.Size = new System.Drawing.Size(11, 12);
            this.sosoNum.TabIndex = 144;
            this.sosoNum.Tag = "soso1";
            this.sosoNum.Text = "0";
            this.sosoNum.MouseMove += new MouseEventHandler(LabelMouseMoveTag);
            this.sosoNum.Click += new EventHandler(LabelClickUrl);
            // 
            // sogouMonth
            // 
            this.sogouMonth.AutoSize = true;
            this.sogouMonth.Location = new System.Drawing.Point(339, 240);
            this.sogouMonth.Name = "sogouMonth";
            this.sogouMonth.Size = new System.Drawing.Size(11, 12);
            this.sogouMonth.TabIndex = 143;
            this.sogouMonth.Text = "-";
            // 
            // sogouWeek
            // 
            this.sogouWeek.AutoSize = true;
            this.sogouWeek.Location = new System.Drawing.Point(339, 209);
            this.sogouWeek.Name = "sogouWeek";
            this.sogouWeek.Size = new System.Drawing.Size(11, 12);
            this.sogouWeek.TabIndex = 142;
            this.sogouWeek.Text = "-";
            // 
            // sogouDay
            // 
            this.sogouDay.AutoSize = true;
            this.sogouDay.Location = new System.Drawing.Point(339, 177);
            this.sogouDay.Name = "sogouDay";
            this.sogouDay.Size = new System.Drawing.Size(11, 12);
            this.sogouDay.TabIndex = 141;
            this.sogouDay.Text = "-";
            // 
            // sogouNum2
            // 
            this.sogouNum2.AutoSize = true;
            this.sogouNum2.Cursor = Cursors.Hand;
            this.sogouNum2.Location = new System.Drawing.Point(339, 144);
            this.sogouNum2.Name = "sogouNum2";
            this.sogouNum2.Size = new System.Drawing.Size(11, 12);
            this.sogouNum2.TabIndex = 140;
            this.sogouNum2.Tag = "sogou2";
            this.sogouNum2.Text = "0";
            this.sogouNum2.MouseMove += new MouseEventHandler(LabelMouseMoveTag);
            this.sogouNum2.Click += new EventHandler(LabelClickUrl);
            // 
            // sogouNum
            // 
            this.sogouNum.AutoSize = true;
            this.sogouNum.Cursor = Cursors.Hand;
            this.sogouNum.Location = new System.Drawing.Point(339, 112);
            this.sogouNum.Name = "sogouNum";
            this.sogouNum.Size = new System.Drawing.Size(11, 12);
            this.sogouNum.TabIndex = 139;
            this.sogouNum.Tag = "sogou1";
            this.sogouNum.Text = "0";
            this.sogouNum.MouseMove += new MouseEventHandler(LabelMouseMoveTag);
            this.sogouNum.Click += new EventHandler(LabelClickUrl);
            // 
            // googleMonth
            // 
            this.googleMonth.AutoSize = true;
            this.googleMonth.Cursor = Cursors.Hand;
            this.googleMonth.Location = new System.Drawing.Point(171, 240);
            this.googleMonth.Name = "googleMonth";
            this.googleMonth.Size = new System.Drawing.Size(11, 12);
            this.googleMonth.TabIndex = 138;
            this.googleMonth.Tag = "google30";
            this.googleMonth.Text = "0";
            this.googleMonth.MouseMove += new MouseEventHandler(LabelMouseMoveTag);
            this.googleMonth.Click += new EventHandler(LabelClickUrl);
            // 
            // googleWeek
            // 
            this.googleWeek.AutoSize = true;
            this.googleWeek.Cursor = Cursors.Hand;
            this.googleWeek.Location = new System.Drawing.Point(171, 209);
            this.googleWeek.Name = "googleWeek";
            this.googleWeek.Size = new System.Drawing.Size(11, 12);
            this.googleWeek.TabIndex = 137;
            this.googleWeek.Tag = "google20";
            this.googleWeek.Text = "0";
            this.googleWeek.MouseMove += new MouseEventHandler(LabelMouseMoveTag);
            this.googleWeek.Click += new EventHandler(LabelClickUrl);
            // 
            // googleDay
            // 
            this.googleDay.AutoSize = true;
            this.googleDay.Cursor = Cursors.Hand;
            this.googleDay.Location = new System.Drawing.Point(171, 177);
            this.googleDay.Name = "googleDay";
            this.googleDay.Size = new System.Drawing.Size(11, 12);
            this.googleDay.TabIndex = 136;
            this.googleDay.Tag = "google10";
            this.googleDay.Text = "0";
            this.googleDay.MouseMove += new MouseEventHandler(LabelMouseMoveTag);
            this.googleDay.Click += new EventHandler(LabelClickUrl);
            // 
            // googleNum2
            // 
            this.googleNum2.AutoSize = true;
            this.googleNum2.Cursor = Cursors.Hand;
            this.googleNum2.Location = new System.Drawing.Point(171, 144);
            this.googleNum2.Name = "googleNum2";
            this.googleNum2.Size = new System.Drawing.Size(11, 12);
            this.googleNum2.TabIndex = 135;
            this.googleNum2.Tag = "google2";
            this.googleNum2.Text = "0";
            this.googleNum2.MouseMove += new MouseEventHandler(LabelMouseMoveTag);
            this.googleNum2.Click += new EventHandler(LabelClickUrl);
            // 
            // googleNum
            // 
            this.googleNum.AutoSize = true;
            this.googleNum.Cursor = Cursors.Hand;
            this.googleNum.Location = new System.Drawing.Point(171, 112);
            this.googleNum.Name = "googleNum";
            this.googleNum.Size = new System.Drawing.Size(11, 12);
            this.googleNum.TabIndex = 134;
            this.googleNum.Tag = "google1";
            this.googleNum.Text = "0";
            this.googleNum.MouseMove += new MouseEventHandler(LabelMouseMoveTag);
            this.googleNum.Click += new EventHandler(LabelClickUrl);
            // 
            // baiduMonth
            // 
            this.baiduMonth.AutoSize = true;
            this.baiduMonth.Cursor = Cursors.Hand;
            this.baiduMonth.Location = new System.Drawing.Point(90, 240);
            this.baiduMonth.Name = "baiduMonth";
            this.baiduMonth.Size = new System.Drawing.Size(11, 12);
            this.baiduMonth.TabIndex = 133;
            this.baiduMonth.Tag = "baidu30";
            this.baiduMonth.Text = "0";
            this.baiduMonth.MouseMove += new MouseEventHandler(LabelMouseMoveTag);
            this.baiduMonth.Click += new EventHandler(LabelClickUrl);
            // 
            // baiduWeek
            // 
            this.baiduWeek.AutoSize = true;
            this.baiduWeek.Cursor = Cursors.Hand;
            this.baiduWeek.Location = new System.Drawing.Point(90, 209);
            this.baiduWeek.Name = "baiduWeek";
            this.baiduWeek.Size = new System.Drawing.Size(11, 12);
            this.baiduWeek.TabIndex = 132;
            this.baiduWeek.Tag = "baidu20";
            this.baiduWeek.Text = "0";
            this.baiduWeek.MouseMove += new MouseEventHandler(LabelMouseMoveTag);
            this.baiduWeek.Click += new EventHandler(LabelClickUrl);
            // 
            // baiduDay
            // 
            this.baiduDay.AutoSize = true;
            this.baiduDay.Cursor = Cursors.Hand;
            this.baiduDay.Location = new System.Drawing.Point(90, 177);
            this.baiduDay.Name = "baiduDay";
            this.baiduDay.Size = new System.Drawing.Size(11, 12);
            this.baiduDay.TabIndex = 131;
            this.baiduDay.Tag = "baidu10";
            this.baiduDay.Text = "0";
            this.baiduDay.MouseMove += new MouseEventHandler(LabelMouseMoveTag);
            this.baiduDay.Click += new EventHandler(LabelClickUrl);
            // 
            // baiduNum2
            // 
            this.baiduNum2.AutoSize = true;
            this.baiduNum2.Cursor = Cursors.Hand;
            this.baiduNum2.Location = new System.Drawing.Point(90, 144);
            this.baiduNum2.Name = "baiduNum2";
            this.baiduNum2.Size = new System.Drawing.Size(11, 12);
            this.baiduNum2.TabIndex = 130;
            this.baiduNum2.Tag = "baidu2";
            this.baiduNum2.Text = "0";
            this.baiduNum2.MouseMove += new MouseEventHandler(LabelMouseMoveTag);
            this.baiduNum2.Click += new EventHandler(LabelClickUrl);
            // 
            // baiduNum
            // 
            this.baiduNum.AutoSize = true;
            this.baiduNum.Cursor = Cursors.Hand;
            this.baiduNum.Location = new System.Drawing.Point(90, 112);
            this.baiduNum.Name = "baiduNum";
            this.baiduNum.Size = new System.Drawing.Size(11, 12);
            this.baiduNum.TabIndex = 129;
            this.baiduNum.Tag = "baidu1";
            this.baiduNum.Text = "0";
            this.baiduNum.MouseMove += new MouseEventHandler(LabelMouseMoveTag);
            this.baiduNum.Click += new EventHandler(LabelClickUrl);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label18.Location = new System.Drawing.Point(10, 240);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(57, 12);
            this.label18.TabIndex = 128;
            this.label18.Text = "一月收录";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label17.Location = new System.Drawing.Point(10, 209);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(57, 12);
            this.label17.TabIndex = 127;
            this.label17.Text = "一周收录";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label16.Location = new System.Drawing.Point(10, 177);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(57, 12);
            this.label16.TabIndex = 126;
            this.label16.Text = "当日收录";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label15.Location = new System.Drawing.Point(10, 144);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(57, 12);
            this.label15.TabIndex = 125;
            this.label15.Text = "反向链接";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label14.Location = new System.Drawing.Point(10, 112);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(57, 12);
            this.label14.TabIndex = 124;
            this.label14.Text = "收录数量";
            // 
            // sosoTitle
            // 
            this.sosoTitle.AutoSize = true;
            this.sosoTitle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sosoTitle.Location = new System.Drawing.Point(426, 89);
            this.sosoTitle.Name = "sosoTitle";
            this.sosoTitle.Size = new System.Drawing.Size(31, 12);
            this.sosoTitle.TabIndex = 123;
            this.sosoTitle.Text = "搜搜";
            // 
            // sogouTitle
            // 
            this.sogouTitle.AutoSize = true;
            this.sogouTitle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sogouTitle.Location = new System.Drawing.Point(339, 89);
            this.sogouTitle.Name = "sogouTitle";
            this.sogouTitle.Size = new System.Drawing.Size(31, 12);
            this.sogouTitle.TabIndex = 122;
            this.sogouTitle.Text = "搜狗";
            // 
            // googleTitle
            // 
            this.googleTitle.AutoSize = true;
            this.googleTitle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.googleTitle.Location = new System.Drawing.Point(171, 89);
            this.googleTitle.Name = "googleTitle";
            this.googleTitle.Size = new System.Drawing.Size(31, 12);
            this.googleTitle.TabIndex = 121;
            this.googleTitle.Text = "谷歌";
            // 
            // baiduTitle
            // 
            this.baiduTitle.AutoSize = true;
            this.baiduTitle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.baiduTitle.Location = new System.Drawing.Point(90, 89);
            this.baiduTitle.Name = "baiduTitle";
            this.baiduTitle.Size = new System.Drawing.Size(31, 12);
            this.baiduTitle.TabIndex = 120;
            this.baiduTitle.Text = "百度";
            // 
            // alexaChinaRank
            // 
            this.alexaChinaRank.AutoSize = true;
            this.alexaChinaRank.Cursor = Cursors.Hand;
            this.alexaChinaRank.Location = new System.Drawing.Point(505, 175);
            this.alexaChinaRank.Name = "alexaChinaRank";
            this.alexaChinaRank.Size = new System.Drawing.Size(11, 12);
            this.alexaChinaRank.TabIndex = 119;
            this.alexaChinaRank.Tag = "alexaChina";
            this.alexaChinaRank.Text = "0";
            this.alexaChinaRank.MouseMove += new MouseEventHandler(LabelMouseMoveTag);
            this.alexaChinaRank.Click += new EventHandler(LabelClickUrl);
            // 
            // alexaRank
            // 
            this.alexaRank.AutoSize = true;
            this.alexaRank.Cursor = Cursors.Hand;
            this.alexaRank.Location = new System.Drawing.Point(505, 108);
            this.alexaRank.Name = "alexaRank";
            this.alexaRank.Size = new System.Drawing.Size(11, 12);
            this.alexaRank.TabIndex = 118;
            this.alexaRank.Tag = "alexa";
            this.alexaRank.Text = "0";
            this.alexaRank.MouseMove += new MouseEventHandler(LabelMouseMoveTag);
            this.alexaRank.Click += new EventHandler(LabelClickUrl);
            // 
            // alexaChinaTitle
            // 
            this.alexaChinaTitle.AutoSize = true;
            this.alexaChinaTitle.Location = new System.Drawing.Point(502, 156);
            this.alexaChinaTitle.Name = "alexaChinaTitle";
            this.alexaChinaTitle.Size = new System.Drawing.Size(59, 12);
            this.alexaChinaTitle.TabIndex = 117;
            this.alexaChinaTitle.Text = "中国Alexa";
            // 
            // alexaTitle
            // 
            this.alexaTitle.AutoSize = true;
            this.alexaTitle.Location = new System.Drawing.Point(502, 89);
            this.alexaTitle.Name = "alexaTitle";
            this.alexaTitle.Size = new System.Drawing.Size(59, 12);
            this.alexaTitle.TabIndex = 116;
            this.alexaTitle.Text = "全国Alexa";
            // 
            // PRtitle
            // 
            this.PRtitle.AutoSize = true;
            this.PRtitle.Location = new System.Drawing.Point(328, 26);
            this.PRtitle.Name = "PRtitle";
            this.PRtitle.Size = new System.Drawing.Size(41, 12);
            this.PRtitle.TabIndex = 115;
            this.PRtitle.Text = "谷歌PR";
            // 
            // SRtitle
            // 
            this.SRtitle.AutoSize = true;
            this.SRtitle.Location = new System.Drawing.Point(426, 26);
            this.SRtitle.Name = "SRtitle";
            this.SRtitle.Size = new System.Drawing.Size(53, 12);
            this.SRtitle.TabIndex = 114;
            this.SRtitle.Text = "搜狗Rank";
            // 
            // cnzzBRtitle
            // 
            this.cnzzBRtitle.AutoSize = true;
            this.cnzzBRtitle.Location = new System.Drawing.Point(169, 26);
            this.cnzzBRtitle.Name = "cnzzBRtitle";
            this.cnzzBRtitle.Size = new System.Drawing.Size(65, 12);
            this.cnzzBRtitle.TabIndex = 113;
            this.cnzzBRtitle.Text = "站长百度BR";
            // 
            // aizhanBRtitle
            // 
            this.aizhanBRtitle.AutoSize = true;
            this.aizhanBRtitle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.aizhanBRtitle.Location = new System.Drawing.Point(75, 26);
            this.aizhanBRtitle.Name = "aizhanBRtitle";
            this.aizhanBRtitle.Size = new System.Drawing.Size(65, 12);
            this.aizhanBRtitle.TabIndex = 112;
            this.aizhanBRtitle.Text = "爱站百度BR";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(10, 47);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(57, 12);
            this.label3.TabIndex = 111;
            this.label3.Text = "网站排名";
            // 
            // aizhanBRimg
            // 
            this.aizhanBRimg.Image = global::VelroLia.Properties.Resources.aizhanBR0;
            this.aizhanBRimg.Location = new System.Drawing.Point(89, 43);
            this.aizhanBRimg.Name = "aizhanBRimg";
            this.aizhanBRimg.Size = new System.Drawing.Size(35, 20);
            this.aizhanBRimg.TabIndex = 156;
            this.aizhanBRimg.TabStop = false;
            this.aizhanBRimg.Tag = "aizhanBR";
            this.aizhanBRimg.MouseMove += new MouseEventHandler(ImgMouseMoveTag);
            // 
            // PRimg
            // 
            this.PRimg.Image = global::VelroLia.Properties.Resources.PR0;
            this.PRimg.Location = new System.Drawing.Point(308, 46);
            this.PRimg.Name = "PRimg";
            this.PRimg.Size = new System.Drawing.Size(80, 15);
            this.PRimg.TabIndex = 151;
            this.PRimg.TabStop = false;
            this.PRimg.Tag = "PR";
            this.PRimg.MouseMove += new MouseEventHandler(ImgMouseMoveTag);
            // 
            // SRimg
            // 
            this.SRimg.Image = global::VelroLia.Properties.Resources.SR0;
            this.SRimg.Location = new System.Drawing.Point(413, 46);
            this.SRimg.Name = "SRimg";
            this.SRimg.Size = new System.Drawing.Size(83, 15);
            this.SRimg.TabIndex = 150;
            this.SRimg.TabStop = false;
            this.SRimg.Tag = "SR";
            this.SRimg.MouseMove += new MouseEventHandler(ImgMouseMoveTag);
            // 
            // cnzzBRimg
            // 
            this.cnzzBRimg.Image = global::VelroLia.Properties.Resources.cnzzBR0;
            this.cnzzBRimg.Location = new System.Drawing.Point(176, 43);
            this.cnzzBRimg.Name = "cnzzBRimg";
            this.cnzzBRimg.Size = new System.Drawing.Size(45, 20);
            this.cnzzBRimg.TabIndex = 149;
            this.cnzzBRimg.TabStop = false;
            this.cnzzBRimg.Tag = "cnzzBR";
            this.cnzzBRimg.MouseMove += new MouseEventHandler(ImgMouseMoveTag);
            // 
            // webDomain
            // 
            this.webDomain.AutoSize = true;
            this.webDomain.Location = new System.Drawing.Point(452, 4);
            this.webDomain.Name = "webDomain";
            this.webDomain.Size = new System.Drawing.Size(59, 12);
            this.webDomain.TabIndex = 189;
            this.webDomain.Text = "example-cms.example";
            this.webDomain.Visible = false;
            // 
            // webName
            // 
            this.webName.AutoSize = true;
            this.webName.Location = new System.Drawing.Point(524, 4);
            this.webName.Name = "webName";
            this.webName.Size = new System.Drawing.Size(47, 12);
            this.webName.TabIndex = 190;
            this.webName.Text = "示例建站系统";
            this.webName.Visible = false;
            // 
            // webTheme
            // 
            this.webTheme.AutoSize = true;
            this.webTheme.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.webTheme.ForeColor = System.Drawing.Color.Red;
            this.webTheme.Location = new System.Drawing.Point(10, 5);
            this.webTheme.Name = "webTheme";
            this.webTheme.Size = new System.Drawing.Size(0, 12);
            this.webTheme.TabIndex = 191;
            // 
            // Box_SeoInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.webTheme);
            this.Controls.Add(this.webName);
            this.Controls.Add(this.webDomain);
            this.Controls.Add(this.so360Score);
            this.Controls.Add(this.so360ScoreTitle);
            this.Controls.Add(this.so360Num2Diff);
            this.Controls.Add(this.so360NumDiff);
            this.Controls.Add(this.so360Month);
            this.Controls.Add(this.so360Week);
            this.Controls.Add(this.so360Day);
            this.Controls.Add(this.so360Num2);
            this.Controls.Add(this.so360Num);
            this.Controls.Add(this.so360Title);
            this.Controls.Add(this.chinaRankDiff);
            this.Controls.Add(this.alexaChinaRankDiff);
            this.Controls.Add(this.alexaRankDiff);
            this.Controls.Add(this.baiduDateDiff);
            this.Controls.Add(this.googleMonthDiff);
            this.Controls.Add(this.baiduMonthDiff);
            this.Controls.Add(this.googleWeekDiff);
            this.Controls.Add(this.baiduWeekDiff);
            this.Controls.Add(this.googleDayDiff);
            this.Controls.Add(this.baiduDayDiff);
            this.Controls.Add(this.sosoNum2Diff);
            this.Controls.Add(this.sogouNum2Diff);
            this.Controls.Add(this.googleNum2Diff);
            this.Controls.Add(this.baiduNum2Diff);
            this.Controls.Add(this.sosoNumDiff);
            this.Controls.Add(this.sogouNumDiff);
            this.Controls.Add(this.googleNumDiff);
            this.Controls.Add(this.baiduNumDiff);
            this.Controls.Add(this.SRdiff);
            this.Controls.Add(this.PRdiff);
            this.Controls.Add(this.cnzzBRdiff);
            this.Controls.Add(this.aizhanBRdiff);
            this.Controls.Add(this.aizhanBRimg);
            this.Controls.Add(this.baiduDate);
            this.Controls.Add(this.baiduDateTitle);
            this.Controls.Add(this.chinaRank);
            this.Controls.Add(this.chinaRankTitle);
            this.Controls.Add(this.PRimg);
            this.Controls.Add(this.SRimg);
            this.Controls.Add(this.cnzzBRimg);
            this.Controls.Add(this.sosoMonth);
            this.Controls.Add(this.sosoWeek);
            this.Controls.Add(this.sosoDay);
            this.Controls.Add(this.sosoNum2);
            this.Controls.Add(this.sosoNum);
            this.Controls.Add(this.sogouMonth);
            this.Controls.Add(this.sogouWeek);
            this.Controls.Add(this.sogouDay);
            this.Controls.Add(this.sogouNum2);
            this.Controls.Add(this.sogouNum);
            this.Controls.Add(this.googleMonth);
            this.Controls.Add(this.googleWeek);
            this.Controls.Add(this.googleDay);
            this.Controls.Add(this.googleNum2);
            this.Controls.Add(this.googleNum);
            this.Controls.Add(this.baiduMonth);
            this.Controls.Add(this.baiduWeek);
            this.Controls.Add(this.baiduDay);
            this.Controls.Add(this.baiduNum2);
            this.Controls.Add(this.baiduNum);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.sosoTitle);
            this.Controls.Add(this.sogouTitle);
            this.Controls.Add(this.googleTitle);
            this.Controls.Add(this.baiduTitle);
            this.Controls.Add(this.alexaChinaRank);
            this.Controls.Add(this.alexaRank);
            this.Controls.Add(this.alexaChinaTitle);
            this.Controls.Add(this.alexaTitle);
            this.Controls.Add(this.PRtitle);
            this.Controls.Add(this.SRtitle);
            this.Controls.Add(this.cnzzBRtitle);
            this.Controls.Add(this.aizhanBRtitle);
            this.Controls.Add(this.label3);
            this.Name = "Box_SeoInfo";
            this.Size = new System.Drawing.Size(580, 290);
            ((System.ComponentModel.ISupportInitialize)(this.aizhanBRimg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PRimg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SRimg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cnzzBRimg)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }


        public int siteId = -1;
        public string siteDomain = "";
        public string siteTitile = "";
        string loadStr = "读取中...";
        string areaTag = "";

        public int showChange = 1;
        public int isAizhanBR = 1;
        public int isCnzzBR = 1;
        public int isPR = 1;
        public int isSR = 1;
        public int isAlexa = 1;
        public int isAlexaChina = 1;
        public int isChinaRank = 1;
        public int isBaidu = 1;
        public int isGoogle = 1;
        public int isSo360 = 1;
        public int isSogou = 1;
        public int isSoso = 1;

        public Box_SeoInfo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 设置当前选中站点ID
        /// </summary>
        public int SetSiteId
        {
            get
            {
                return siteId;
            }
            set
            {
                siteId = value;
            }
        }

        /// <summary>
        /// 设置当前选中站点域名
        /// </summary>
        public string SetSiteDomain
        {
            get
            {
                return siteDomain;
            }
            set
            {
                siteDomain = value;
            }
        }

        /// <summary>
        /// 设置当前选中站点标题
        /// </summary>
        public string SetSiteTitle
        {
            get
            {
                return siteTitile;
            }
            set
            {
                siteTitile = value;
            }
        }

        /// <summary>
        /// 获取当前数据范围
        /// </summary>
        public string GetAreaTag
        {
            get
            {
                return areaTag;
            }
        }

        /// <summary>
        /// 网站域名是否显示
        /// </summary>
        public void ShowSiteInfo(bool value)
        {
            if (value)
            {
                webTheme.Text = siteDomain + "（" + siteTitile + "）";
            }
            else
            {
                webTheme.Text = "";
            }
        }

        /// <summary>
        /// 是否显示对比差额值 0不显示，1显示
        /// </summary>
        public void SetShowChange(int value)
        {
            showChange = value;
            bool IsTo = true;
            if (value == 0)
            {
                IsTo = false;
            }
            aizhanBRdiff.Visible = IsTo;
            cnzzBRdiff.Visible = IsTo;
            PRdiff.Visible = IsTo;
            SRdiff.Visible = IsTo;
            alexaRankDiff.Visible = IsTo;
            alexaChinaRankDiff.Visible = IsTo;
            chinaRankDiff.Visible = IsTo;
            baiduNumDiff.Visible = IsTo;
            baiduNum2Diff.Visible = IsTo;
            baiduDayDiff.Visible = IsTo;
            baiduWeekDiff.Visible = IsTo;
            baiduMonthDiff.Visible = IsTo;
            googleNumDiff.Visible = IsTo;
            googleNum2Diff.Visible = IsTo;
            googleDayDiff.Visible = IsTo;
            googleWeekDiff.Visible = IsTo;
            googleMonthDiff.Visible = IsTo;
            so360NumDiff.Visible = IsTo;
            so360Num2Diff.Visible = IsTo;
            sogouNumDiff.Visible = IsTo;
            sogouNum2Diff.Visible = IsTo;
            sosoNumDiff.Visible = IsTo;
            sosoNum2Diff.Visible = IsTo;
            baiduDateDiff.Visible = IsTo;
        }

        /// <summary>
        /// 设置是否读取爱站权重 0不读，1读取
        /// </summary>
        public void SetIsAizhanBR(int value)
        {
            isAizhanBR = value;
            LabelFontStyle("aizhanBRtitle", value, false);
        }

        /// <summary>
        /// 设置是否读取站长百度权重 0不读，1读取
        /// </summary>
        public void SetIsCnzzBR(int value)
        {
            isCnzzBR = value;
            LabelFontStyle("cnzzBRtitle", value, false);
        }

        /// <summary>
        /// 设置是否读取谷歌PR权重 0不读，1读取
        /// </summary>
        public void SetIsPR(int value)
        {
            isPR = value;
            LabelFontStyle("PRtitle", value, false);
        }

        /// <summary>
        /// 设置是否读取搜狗SR权重 0不读，1读取
        /// </summary>
        public void SetIsSR(int value)
        {
            isSR = value;
            LabelFontStyle("SRtitle", value, false);
        }

        /// <summary>
        /// 设置是否读取全球Alexa 0不读，1读取
        /// </summary>
        public void SetIsAlexa(int value)
        {
            isAlexa = value;
            LabelFontStyle("alexaTitle", value, false);
            LabelFontStyle("alexaRank", value, false);
        }

        /// <summary>
        /// 设置是否读取中国Alexa 0不读，1读取
        /// </summary>
        public void SetIsAlexaChina(int value)
        {
            isAlexaChina      = value;
            LabelFontStyle("alexaChinaTitle", value, false);
            LabelFontStyle("alexaChinaRank", value, false);
        }

        /// <summary>
        /// 设置是否读取chinarank中国网站排名 0不读，1读取
        /// </summary>
        public void SetIsChinaRank(int value) {
            isChinaRank = value;
            LabelFontStyle("chinaRankTitle", value, false);
            LabelFontStyle("chinaRank", value, false);
        }

        /// <summary>
        /// 设置是否百度搜索引擎 0不读，1读取
        /// </summary>
        public void SetIsBaidu(int value) {
            isBaidu = value;
            LabelFontStyle("baiduTitle", value, true);//百度
            LabelFontStyle("baiduDateTitle", value, true);//百度快照
            LabelFontStyle("baiduNum", value, false);//收录数量
            LabelFontStyle("baiduNum2", value, false);//反向链接
            LabelFontStyle("baiduDay", value, false);//当日收录
            LabelFontStyle("baiduWeek", value, false);//一周收录
            LabelFontStyle("baiduMonth", value, false);//一月收录
        }

        /// <summary>
        /// 设置是否读取谷歌搜索引擎 0不读，1读取
        /// </summary>
        public void SetIsGoogle(int value) {
            isGoogle = value;
            LabelFontStyle("googleTitle", value, true);//谷歌
            LabelFontStyle("googleNum", value, false);//收录数量
            LabelFontStyle("googleNum2", value, false);//反向链接
            LabelFontStyle("googleDay", value, false);//当日收录
            LabelFontStyle("googleWeek", value, false);//一周收录
            LabelFontStyle("googleMonth", value, false);//一月收录
        }

        /// <summary>
        /// 设置是否读取360搜索引擎 0不读，1读取
        /// </summary>
        public void SetIsSo360(int value) {
            isSo360 = value;
            LabelFontStyle("so360Title", value, true);//360
            LabelFontStyle("so360ScoreTitle", value, true);//360安全得分
            LabelFontStyle("so360Score", value, false);//360安全得分
            LabelFontStyle("so360Num", value, false);//收录数量
            LabelFontStyle("so360Num2", value, false);//反向链接
        }

        /// <summary>
        /// 设置是否读取搜狗搜索引擎 0不读，1读取
        /// </summary>
        public void SetIsSogou(int value) {
            isSogou = value;
            LabelFontStyle("sogouTitle", value, true);//搜狗
            LabelFontStyle("sogouNum", value, false);//收录数量
            LabelFontStyle("sogouNum2", value, false);//反向链接
        }

        /// <summary>
        /// 设置是否读取搜搜搜索引擎 0不读，1读取
        /// </summary>
        public void SetIsSoso(int value) {
            isSoso = value;
            LabelFontStyle("sosoTitle", value, true);//搜搜
            LabelFontStyle("sosoNum", value, false);//收录数量
            LabelFontStyle("sosoNum2", value, false);//反向链接
        }

        /// <summary>
        /// 加载本地缓存权重值
        /// </summary>
        public void LoadDefaultInfo()
        {
            if (siteId > 0)
            {

                DataLayer.AccDatabase.Database acc = new DataLayer.AccDatabase.Database();
                System.Data.DataRow dr = acc.GetDataRow("select * from OT_domain where DM_ID=" + siteId);
                if (dr != null)
                {
                    value_aizhanBR(Convert.ToInt32(dr["DM_aizhanBR"]), Convert.ToInt32(dr["DM_aizhanBRdiff"]));
                    value_cnzzBR(Convert.ToInt32(dr["DM_cnzzBR"]), Convert.ToInt32(dr["DM_cnzzBRdiff"]));
                    value_PR(Convert.ToInt32(dr["DM_PR"]), Convert.ToInt32(dr["DM_PRdiff"]));
                    value_SR(Convert.ToInt32(dr["DM_SR"]), Convert.ToInt32(dr["DM_SRdiff"]));
                    value_alexa(Convert.ToInt32(dr["DM_alexaRank"]), Convert.ToInt32(dr["DM_alexaRankDiff"]));
                    value_alexaChina(Convert.ToInt32(dr["DM_alexaChinaRank"]), Convert.ToInt32(dr["DM_alexaChinaRankDiff"]));
                    value_chinaRank(Convert.ToInt32(dr["DM_chinaRank"]), Convert.ToInt32(dr["DM_chinaRankDiff"]));
                    value_baidu("baiduNum", Convert.ToInt32(dr["DM_baiduNum"]), Convert.ToInt32(dr["DM_baiduNumDiff"]));
                    value_baidu("baiduNum2", Convert.ToInt32(dr["DM_baiduNum2"]), Convert.ToInt32(dr["DM_baiduNum2Diff"]));
                    value_baidu("baiduDay", Convert.ToInt32(dr["DM_baiduDay"]), Convert.ToInt32(dr["DM_baiduDayDiff"]));
                    value_baidu("baiduWeek", Convert.ToInt32(dr["DM_baiduWeek"]), Convert.ToInt32(dr["DM_baiduWeekDiff"]));
                    value_baidu("baiduMonth", Convert.ToInt32(dr["DM_baiduMonth"]), Convert.ToInt32(dr["DM_baiduMonthDiff"]));
                    value_google("googleNum", Convert.ToInt32(dr["DM_googleNum"]), Convert.ToInt32(dr["DM_googleNumDiff"]));
                    value_google("googleNum2", Convert.ToInt32(dr["DM_googleNum2"]), Convert.ToInt32(dr["DM_googleNum2Diff"]));
                    value_google("googleDay", Convert.ToInt32(dr["DM_googleDay"]), Convert.ToInt32(dr["DM_googleDayDiff"]));
                    value_google("googleWeek", Convert.ToInt32(dr["DM_googleWeek"]), Convert.ToInt32(dr["DM_googleWeekDiff"]));
                    value_google("googleMonth", Convert.ToInt32(dr["DM_googleMonth"]), Convert.ToInt32(dr["DM_googleMonthDiff"]));
                    value_so360("so360Num", Convert.ToInt32(dr["DM_so360Num"]), Convert.ToInt32(dr["DM_so360NumDiff"]));
                    value_so360("so360Num2", Convert.ToInt32(dr["DM_so360Num2"]), Convert.ToInt32(dr["DM_so360Num2Diff"]));
                    value_sogou("sogouNum", Convert.ToInt32(dr["DM_sogouNum"]), Convert.ToInt32(dr["DM_sogouNumDiff"]));
                    value_sogou("sogouNum2", Convert.ToInt32(dr["DM_sogouNum2"]), Convert.ToInt32(dr["DM_sogouNum2Diff"]));
                    value_soso("sosoNum", Convert.ToInt32(dr["DM_sosoNum"]), Convert.ToInt32(dr["DM_sosoNumDiff"]));
                    value_soso("sosoNum2", Convert.ToInt32(dr["DM_sosoNum2"]), Convert.ToInt32(dr["DM_sosoNum2Diff"]));
                    value_baiduDate(dr["DM_baiduDate"].ToString(), Convert.ToInt32(dr["DM_baiduDateDiff"]),0);
                    value_so360Score(Convert.ToInt32(dr["DM_360Score"]), Convert.ToInt32(dr["DM_360ScoreDiff"]));
                }
            }
        }

        /// <summary>
        /// 该信息后面用线程获取。所以这里默认显示等待的图标
        /// </summary>
       public void value_allWait() 
        {
            //权重信息网标
            System.Drawing.Image iconWeb = global::App_Code.Common.seoFunction.seoFunction.GetImg("");
            //排名信息替代值
            string rankStr = "？？？";
            aizhanBRimg.Image = iconWeb;
            cnzzBRimg.Image = iconWeb;
            PRimg.Image = iconWeb;
            SRimg.Image = iconWeb;
            alexaRank.Text = rankStr;
            alexaChinaRank.Text = rankStr;
            chinaRank.Text = rankStr;
            baiduNum.Text = rankStr;
            baiduNum2.Text = rankStr;
            baiduDay.Text = rankStr;
            baiduWeek.Text = rankStr;
            baiduMonth.Text = rankStr;
            googleNum.Text = rankStr;
            googleNum2.Text = rankStr;
            googleDay.Text = rankStr;
            googleWeek.Text = rankStr;
            googleMonth.Text = rankStr;
            so360Num.Text = rankStr;
            so360Num2.Text = rankStr;
            sogouNum.Text = rankStr;
            sogouNum2.Text = rankStr;
            sosoNum.Text = rankStr;
            sosoNum2.Text = rankStr;
            baiduDate.Text = rankStr;
        }

        /// <summary>
        /// 当用户点击本地权重按钮时，先显示等待的状态
        /// </summary>
        /// <param name="labName">控件名称</param>
        public void value_wait(string labName) 
        {
            ((Label)this.Controls.Find(labName, true)[0]).Text = loadStr;
        }

        /// <summary>
        /// 获取爱站百度权重
        /// </summary>
        /// <param name="nowNum">当前数值</param>
        /// <param name="diffNum">对比数值</param>
        public void value_aizhanBR(int nowNum,int diffNum) {
            if (isAizhanBR == 1)
            {
                aizhanBRimg.Image = global::App_Code.Common.seoFunction.seoFunction.GetImg("aizhanBR" + nowNum);
                if (showChange == 1)
                {
                    aizhanBRdiff.Text = global::App_Code.Common.seoFunction.seoFunction.arrowASC(diffNum);
                    aizhanBRdiff.ForeColor = global::App_Code.Common.seoFunction.seoFunction.RedGreen(diffNum, "ASC");
                }
            }
        }

        /// <summary>
        /// 获取站长百度权重
        /// </summary>
        /// <param name="nowNum">当前数值</param>
        /// <param name="diffNum">对比数值</param>
        public void value_cnzzBR(int nowNum,int diffNum) {
            if (isCnzzBR == 1)
            {
                cnzzBRimg.Image = global::App_Code.Common.seoFunction.seoFunction.GetImg("cnzzBR" + nowNum);
                if (showChange == 1)
                {
                    cnzzBRdiff.Text = global::App_Code.Common.seoFunction.seoFunction.arrowASC(diffNum);
                    cnzzBRdiff.ForeColor = global::App_Code.Common.seoFunction.seoFunction.RedGreen(diffNum, "ASC");
                }
            }
        }

        /// <summary>
        /// 获取谷歌PR权重
        /// </summary>
        /// <param name="nowNum">当前数值</param>
        /// <param name="diffNum">对比数值</param>
        public void value_PR(int nowNum,int diffNum)
        {
            if (isPR == 1)
            {
                PRimg.Image = global::App_Code.Common.seoFunction.seoFunction.GetImg("PR" + nowNum);
                if (showChange == 1)
                {
                    PRdiff.Text = global::App_Code.Common.seoFunction.seoFunction.arrowASC(diffNum);
                    PRdiff.ForeColor = global::App_Code.Common.seoFunction.seoFunction.RedGreen(diffNum, "ASC");
                }
            }
        }

        /// <summary>
        /// 获取搜狗SR权重
        /// </summary>
        /// <param name="nowNum">当前数值</param>
        /// <param name="diffNum">对比数值</param>
        public void value_SR(int nowNum,int diffNum)
        {
            if (isSR == 1)
            {
                SRimg.Image = global::App_Code.Common.seoFunction.seoFunction.GetImg("SR" + nowNum);
                if (showChange == 1)
                {
                    SRdiff.Text = global::App_Code.Common.seoFunction.seoFunction.arrowASC(diffNum);
                    SRdiff.ForeColor = global::App_Code.Common.seoFunction.seoFunction.RedGreen(diffNum, "ASC");
                }
            }
        }

        /// <summary>
        /// 获取全球Alexa排名
        /// </summary>
        /// <param name="nowNum">当前数值</param>
        /// <param name="diffNum">对比数值</param>
        public void value_alexa(int nowNum,int diffNum)
        {
            if (isAlexa == 1)
            {
                alexaRank.Text = global::App_Code.Common.seoFunction.seoFunction.LabTextStr(nowNum);
                if (showChange == 1)
                {
                    alexaRankDiff.Text = global::App_Code.Common.seoFunction.seoFunction.arrowDESC(diffNum);
                    alexaRankDiff.ForeColor = global::App_Code.Common.seoFunction.seoFunction.RedGreen(diffNum, "DESC");
                }
            }
        }

        /// <summary>
        /// 获取中国Alexa排名
        /// </summary>
        /// <param name="nowNum">当前数值</param>
        /// <param name="diffNum">对比数值</param>
        public void value_alexaChina(int nowNum,int diffNum)
        {
            if (isAlexaChina == 1)
            {
                alexaChinaRank.Text = global::App_Code.Common.seoFunction.seoFunction.LabTextStr(nowNum);
                if (showChange == 1)
                {
                    alexaChinaRankDiff.Text = global::App_Code.Common.seoFunction.seoFunction.arrowDESC(diffNum);
                    alexaChinaRankDiff.ForeColor = global::App_Code.Common.seoFunction.seoFunction.RedGreen(diffNum, "DESC");
                }
            }
        }

        /// <summary>
        /// chinaRank国内网站排名
        /// </summary>
        /// <param name="nowNum">当前数值</param>
        /// <param name="diffNum">对比数值</param>
        public void value_chinaRank(int nowNum, int diffNum)
        {
            if (isChinaRank == 1)
            {
                chinaRank.Text = global::App_Code.Common.seoFunction.seoFunction.LabTextStr(nowNum);
                if (showChange == 1)
                {
                    chinaRankDiff.Text = global::App_Code.Common.seoFunction.seoFunction.arrowDESC(diffNum);
                    chinaRankDiff.ForeColor = global::App_Code.Common.seoFunction.seoFunction.RedGreen(diffNum, "DESC");
                }
            }
        }

        /// <summary>
        /// 设置百度数据
        /// </summary>
        /// <param name="labName">控件名称</param>
        /// <param name="nowNum">当前数值</param>
        /// <param name="diffNum">对比数值</param>
        public void value_baidu(string labName, int nowNum, int diffNum)
        {
            if (isBaidu == 1)
            {
                ((Label)this.Controls.Find(labName, true)[0]).Text = global::App_Code.Common.seoFunction.seoFunction.LabTextStr(nowNum);
                if (showChange == 1)
                {
                    ((Label)this.Controls.Find(labName + "Diff", true)[0]).Text = global::App_Code.Common.seoFunction.seoFunction.arrowASC(diffNum);
                    ((Label)this.Controls.Find(labName + "Diff", true)[0]).ForeColor = global::App_Code.Common.seoFunction.seoFunction.RedGreen(diffNum, "ASC");
                }
            }
        }

        /// <summary>
        /// 设置谷歌数据
        /// </summary>
        /// <param name="labName">控件名称</param>
        /// <param name="nowNum">当前数值</param>
        /// <param name="diffNum">对比数值</param>
        public void value_google(string labName, int nowNum, int diffNum)
        {
            if (isGoogle == 1)
            {
                ((Label)this.Controls.Find(labName, true)[0]).Text = global::App_Code.Common.seoFunction.seoFunction.LabTextStr(nowNum);
                if (showChange == 1)
                {
                    ((Label)this.Controls.Find(labName + "Diff", true)[0]).Text = global::App_Code.Common.seoFunction.seoFunction.arrowASC(diffNum);
                    ((Label)this.Controls.Find(labName + "Diff", true)[0]).ForeColor = global::App_Code.Common.seoFunction.seoFunction.RedGreen(diffNum, "ASC");
                }
            }
        }

        /// <summary>
        /// 设置360搜索引擎
        /// </summary>
        /// <param name="labName">控件名称</param>
        /// <param name="nowNum">当前数值</param>
        /// <param name="diffNum">对比数值</param>
        public void value_so360(string labName, int nowNum, int diffNum)
        {
            if (isSo360 == 1)
            {
                ((Label)this.Controls.Find(labName, true)[0]).Text = global::App_Code.Common.seoFunction.seoFunction.LabTextStr(nowNum);
                if (showChange == 1)
                {
                    ((Label)this.Controls.Find(labName + "Diff", true)[0]).Text = global::App_Code.Common.seoFunction.seoFunction.arrowASC(diffNum);
                    ((Label)this.Controls.Find(labName + "Diff", true)[0]).ForeColor = global::App_Code.Common.seoFunction.seoFunction.RedGreen(diffNum, "ASC");
                }
            }
        }

        /// <summary>
        /// 设置搜狗搜索引擎
        /// </summary>
        /// <param name="labName">控件名称</param>
        /// <param name="nowNum">当前数值</param>
        /// <param name="diffNum">对比数值</param>
        public void value_sogou(string labName, int nowNum, int diffNum)
        {
            if (isSogou == 1)
            {
                ((Label)this.Controls.Find(labName, true)[0]).Text = global::App_Code.Common.seoFunction.seoFunction.LabTextStr(nowNum);
                if (showChange == 1)
                {
                    ((Label)this.Controls.Find(labName + "Diff", true)[0]).Text = global::App_Code.Common.seoFunction.seoFunction.arrowASC(diffNum);
                    ((Label)this.Controls.Find(labName + "Diff", true)[0]).ForeColor = global::App_Code.Common.seoFunction.seoFunction.RedGreen(diffNum, "ASC");
                }
            }
        }

        /// <summary>
        /// 设置搜搜搜索引擎
        /// </summary>
        /// <param name="labName">控件名称</param>
        /// <param name="nowNum">当前数值</param>
        /// <param name="diffNum">对比数值</param>
        public void value_soso(string labName, int nowNum, int diffNum)
        {
            if (isSoso == 1)
            {
                ((Label)this.Controls.Find(labName, true)[0]).Text = global::App_Code.Common.seoFunction.seoFunction.LabTextStr(nowNum);
                if (showChange == 1)
                {
                    ((Label)this.Controls.Find(labName + "Diff", true)[0]).Text = global::App_Code.Common.seoFunction.seoFunction.arrowASC(diffNum);
                    ((Label)this.Controls.Find(labName + "Diff", true)[0]).ForeColor = global::App_Code.Common.seoFunction.seoFunction.RedGreen(diffNum, "ASC");
                }
            }
        }

        /// <summary>
        /// 设置百度快照时间
        /// </summary>
        /// <param name="nowDate">当前值</param>
        /// <param name="diffNum">对比数值</param>
        /// <param name="todayDiff">对比今天时间差</param>
        public void value_baiduDate(string nowDate, int diffNum, int todayDiff)
        {
            if (isBaidu == 1)
            {
                ((Label)this.Controls.Find("baiduDate", true)[0]).Text = nowDate;
                if (todayDiff == 1)
                {
                    ((Label)this.Controls.Find("baiduDate", true)[0]).ForeColor = System.Drawing.Color.Green;
                }
                else if (todayDiff > 3)
                {
                    ((Label)this.Controls.Find("baiduDate", true)[0]).ForeColor = System.Drawing.Color.Red;
                }
                else
                {
                    ((Label)this.Controls.Find("baiduDate", true)[0]).ForeColor = System.Drawing.Color.Black;
                }
                if (showChange == 1)
                {
                    ((Label)this.Controls.Find("baiduDateDiff", true)[0]).Text = global::App_Code.Common.seoFunction.seoFunction.arrowASC(diffNum);
                    ((Label)this.Controls.Find("baiduDateDiff", true)[0]).ForeColor = global::App_Code.Common.seoFunction.seoFunction.RedGreen(diffNum, "ASC");
                }
            }
        }

        /// <summary>
        ///  设置360安全得分
        /// </summary>
        /// <param name="nowNum">当前值</param>
        /// <param name="diffNum">对比数值</param>
        public void value_so360Score(int nowNum, int diffNum)
        {
            if (isSo360 == 1)
            {
                ((Label)this.Controls.Find("so360Score", true)[0]).Text = nowNum + "/100";
                if (nowNum >= 90)
                {
                    ((Label)this.Controls.Find("so360Score", true)[0]).ForeColor = System.Drawing.Color.Green;
                }
                else if (nowNum < 60)
                {
                    ((Label)this.Controls.Find("so360Score", true)[0]).ForeColor = System.Drawing.Color.Red;
                }
                else
                {
                    ((Label)this.Controls.Find("so360Score", true)[0]).ForeColor = System.Drawing.Color.Black;
                }
            }
        }

        /// <summary>
        /// 获取爱站百度权重
        /// </summary>
        public void get_aizhanBR()
        {
            if (isAizhanBR == 1)
            {
                int[] intRank = global::VelroLia.App_Code.Common.seoInfo.seoInfo.GetSitePR(siteId, siteDomain, "aizhanbaidu");
                this.Invoke(new MethodInvoker(delegate { value_aizhanBR(intRank[0], intRank[1]); }));
            }
            
        }

        /// <summary>
        /// 获取站长百度权重
        /// </summary>
        public void get_cnzzBR()
        {
            if (isCnzzBR == 1)
            {
                int[] intRank = global::VelroLia.App_Code.Common.seoInfo.seoInfo.GetSitePR(siteId, siteDomain, "cnzzbaidu");
                this.Invoke(new MethodInvoker(delegate { value_cnzzBR(intRank[0], intRank[1]); }));
            }
        }

        /// <summary>
        /// 获取谷歌PR权重
        /// </summary>
        public void get_PR()
        {
            if (isPR == 1)
            {
                int[] intRank = global::VelroLia.App_Code.Common.seoInfo.seoInfo.GetSitePR(siteId, siteDomain, "google");
                this.Invoke(new MethodInvoker(delegate { value_PR(intRank[0], intRank[1]); }));
            }
        }

        /// <summary>
        /// 获取搜狗SR权重
        /// </summary>
        public void get_SR()
        {
            if (isSR == 1)
            {
                int[] intRank = global::VelroLia.App_Code.Common.seoInfo.seoInfo.GetSitePR(siteId, siteDomain, "sogou");
                this.Invoke(new MethodInvoker(delegate { value_SR(intRank[0], intRank[1]); }));
            }
        }

        /// <summary>
        /// 获取全球Alexa排名
        /// </summary>
        public void get_alexa()
        {
            if (isAlexa == 1)
            {
                this.Invoke(new MethodInvoker(delegate { value_wait("alexaRank"); }));
                int[] intRank = global::VelroLia.App_Code.Common.seoInfo.seoInfo.GetSiteRank(siteId, siteDomain, "alexa");
                this.Invoke(new MethodInvoker(delegate { value_alexa(Convert.ToInt32(intRank[0]), Convert.ToInt32(intRank[1])); }));
            }
        }

        /// <summary>
        /// 获取中国Alexa排名
        /// </summary>
        public void get_alexaChina()
        {
            if (isAlexaChina == 1)
            {
                this.Invoke(new MethodInvoker(delegate { value_wait("alexaChinaRank"); }));
                int[] intRank = global::VelroLia.App_Code.Common.seoInfo.seoInfo.GetSiteRank(siteId, siteDomain, "alexaChina");
                this.Invoke(new MethodInvoker(delegate { value_alexaChina(Convert.ToInt32(intRank[0]), Convert.ToInt32(intRank[1])); }));
            }
        }

        /// <summary>
        /// 获取chinaRank国内网站排名
        /// </summary>
        public void get_chinaRank()
        {
            if (isChinaRank == 1)
            {
                this.Invoke(new MethodInvoker(delegate { value_wait("chinaRank"); }));
                int[] intRank = global::VelroLia.App_Code.Common.seoInfo.seoInfo.GetSiteRank(siteId, siteDomain, "china");
                this.Invoke(new MethodInvoker(delegate { value_chinaRank(Convert.ToInt32(intRank[0]), Convert.ToInt32(intRank[1])); }));
            }
        }

        /// <summary>
        /// 获取百度快照
        /// </summary>
        public void get_baiduDate()
        {
            if (isBaidu == 1)
            {
                this.Invoke(new MethodInvoker(delegate { value_wait("baiduDate"); }));
                string[] strDate = global::VelroLia.App_Code.Common.seoInfo.seoInfo.GetSiteDate(siteId, siteDomain, "baidu");
                this.Invoke(new MethodInvoker(delegate { value_baiduDate(strDate[0], Convert.ToInt32(strDate[1]), Convert.ToInt32(strDate[2])); }));
            }
        }

        /// <summary>
        /// 获取百度索引量
        /// </summary>
        public void get_baidu1()
        {
            if (isBaidu == 1)
            {
                this.Invoke(new MethodInvoker(delegate { value_wait("baiduNum"); }));
                int[] intRank = global::VelroLia.App_Code.Common.seoInfo.seoInfo.GetSiteNum(siteId, siteDomain, "baidu", 1);
                this.Invoke(new MethodInvoker(delegate { value_baidu("baiduNum", Convert.ToInt32(intRank[0]), Convert.ToInt32(intRank[1])); }));
            }
        }

        /// <summary>
        /// 获取百度反向链接
        /// </summary>
        public void get_baidu2()
        {
            if (isBaidu == 1)
            {
                this.Invoke(new MethodInvoker(delegate { value_wait("baiduNum2"); }));
                int[] intRank = global::VelroLia.App_Code.Common.seoInfo.seoInfo.GetSiteNum(siteId, siteDomain, "baidu", 2);
                this.Invoke(new MethodInvoker(delegate { value_baidu("baiduNum2", Convert.ToInt32(intRank[0]), Convert.ToInt32(intRank[1])); }));
            }
        }

        /// <summary>
        /// 获取百度当日收录
        /// </summary>
        public void get_baiduDay()
        {
            if (isBaidu == 1)
            {
                this.Invoke(new MethodInvoker(delegate { value_wait("baiduDay"); }));
                int[] intRank = global::VelroLia.App_Code.Common.seoInfo.seoInfo.GetSiteNum(siteId, siteDomain, "baidu", 10);
                this.Invoke(new MethodInvoker(delegate { value_baidu("baiduDay", Convert.ToInt32(intRank[0]), Convert.ToInt32(intRank[1])); }));
            }
        }

        /// <summary>
        /// 获取百度一周收录
        /// </summary>
        public void get_baiduWeek()
        {
            if (isBaidu == 1)
            {
                this.Invoke(new MethodInvoker(delegate { value_wait("baiduWeek"); }));
                int[] intRank = global::VelroLia.App_Code.Common.seoInfo.seoInfo.GetSiteNum(siteId, siteDomain, "baidu", 20);
                this.Invoke(new MethodInvoker(delegate { value_baidu("baiduWeek", Convert.ToInt32(intRank[0]), Convert.ToInt32(intRank[1])); }));
            }
        }

        /// <summary>
        /// 获取百度一月收录
        /// </summary>
        public void get_baiduMonth()
        {
            if (isBaidu == 1)
            {
                this.Invoke(new MethodInvoker(delegate { value_wait("baiduMonth"); }));
                int[] intRank = global::VelroLia.App_Code.Common.seoInfo.seoInfo.GetSiteNum(siteId, siteDomain, "baidu", 30);
                this.Invoke(new MethodInvoker(delegate { value_baidu("baiduMonth", Convert.ToInt32(intRank[0]), Convert.ToInt32(intRank[1])); }));
            }
        }

        /// <summary>
        /// 获取谷歌索引量
        /// </summary>
        public void get_google1()
        {
            if (isGoogle == 1)
            {
                this.Invoke(new MethodInvoker(delegate { value_wait("googleNum"); }));
                int[] intRank = global::VelroLia.App_Code.Common.seoInfo.seoInfo.GetSiteNum(siteId, siteDomain, "google", 1);
                this.Invoke(new MethodInvoker(delegate { value_google("googleNum", Convert.ToInt32(intRank[0]), Convert.ToInt32(intRank[1])); }));
            }
        }

        /// <summary>
        /// 获取谷歌反向链接
        /// </summary>
        public void get_google2()
        {
            if (isGoogle == 1)
            {
                this.Invoke(new MethodInvoker(delegate { value_wait("googleNum2"); }));
                int[] intRank = global::VelroLia.App_Code.Common.seoInfo.seoInfo.GetSiteNum(siteId, siteDomain, "google", 2);
                this.Invoke(new MethodInvoker(delegate { value_google("googleNum2", Convert.ToInt32(intRank[0]), Convert.ToInt32(intRank[1])); }));
            }
        }

        /// <summary>
        /// 获取谷歌当日收录
        /// </summary>
        public void get_googleDay()
        {
            if (isGoogle == 1)
            {
                this.Invoke(new MethodInvoker(delegate { value_wait("googleDay"); }));
                int[] intRank = global::VelroLia.App_Code.Common.seoInfo.seoInfo.GetSiteNum(siteId, siteDomain, "google", 10);
                this.Invoke(new MethodInvoker(delegate { value_google("googleDay", Convert.ToInt32(intRank[0]), Convert.ToInt32(intRank[1])); }));
            }
        }

        /// <summary>
        /// 获取谷歌一周收录
        /// </summary>
        public void get_googleWeek()
        {
            if (isGoogle == 1)
            {
                this.Invoke(new MethodInvoker(delegate { value_wait("googleWeek"); }));
                int[] intRank = global::VelroLia.App_Code.Common.seoInfo.seoInfo.GetSiteNum(siteId, siteDomain, "google", 20);
                this.Invoke(new MethodInvoker(delegate { value_google("googleWeek", Convert.ToInt32(intRank[0]), Convert.ToInt32(intRank[1])); }));
            }
        }

        /// <summary>
        /// 获取谷歌一月收录
        /// </summary>
        public void get_googleMonth()
        {
            if (isGoogle == 1)
            {
                this.Invoke(new MethodInvoker(delegate { value_wait("googleMonth"); }));
                int[] intRank = global::VelroLia.App_Code.Common.seoInfo.seoInfo.GetSiteNum(siteId, siteDomain, "google", 30);
                this.Invoke(new MethodInvoker(delegate { value_google("googleMonth", Convert.ToInt32(intRank[0]), Convert.ToInt32(intRank[1])); }));
            }
        }

        /// <summary>
        /// 获取搜狗索引量
        /// </summary>
        public void get_sogou1()
        {
            if (isSogou == 1)
            {
                this.Invoke(new MethodInvoker(delegate { value_wait("sogouNum"); }));
                int[] intRank = global::VelroLia.App_Code.Common.seoInfo.seoInfo.GetSiteNum(siteId, siteDomain, "sogou", 1);
                this.Invoke(new MethodInvoker(delegate { value_sogou("sogouNum", Convert.ToInt32(intRank[0]), Convert.ToInt32(intRank[1])); }));
            }
        }

        /// <summary>
        /// 获取搜狗反向链接
        /// </summary>
        public void get_sogou2()
        {
            if (isSogou == 1)
            {
                this.Invoke(new MethodInvoker(delegate { value_wait("sogouNum2"); }));
                int[] intRank = global::VelroLia.App_Code.Common.seoInfo.seoInfo.GetSiteNum(siteId, siteDomain, "sogou", 2);
                this.Invoke(new MethodInvoker(delegate { value_sogou("sogouNum2", Convert.ToInt32(intRank[0]), Convert.ToInt32(intRank[1])); }));
            }
        }

        /// <summary>
        /// 获取360安全得分
        /// </summary>
        public void get_so360Score()
        {
            if (isSo360 == 1)
            {
                this.Invoke(new MethodInvoker(delegate { value_wait("so360Score"); }));
                int[] intRank = global::VelroLia.App_Code.Common.seoInfo.seoInfo.GetSiteScore(siteId, siteDomain, "360");
                this.Invoke(new MethodInvoker(delegate { value_so360Score(Convert.ToInt32(intRank[0]), Convert.ToInt32(intRank[1])); }));
            }
        }

        /// <summary>
        /// 获取360索引量
        /// </summary>
        public void get_so3601()
        {
            if (isSo360 == 1)
            {
                this.Invoke(new MethodInvoker(delegate { value_wait("so360Num"); }));
                int[] intRank = global::VelroLia.App_Code.Common.seoInfo.seoInfo.GetSiteNum(siteId, siteDomain, "so360", 1);
                this.Invoke(new MethodInvoker(delegate { value_so360("so360Num", Convert.ToInt32(intRank[0]), Convert.ToInt32(intRank[1])); }));
            }
        }

        /// <summary>
        /// 获取360反向链接
        /// </summary>
        public void get_so3602()
        {
            if (isSo360 == 1)
            {
                this.Invoke(new MethodInvoker(delegate { value_wait("so360Num2"); }));
                int[] intRank = global::VelroLia.App_Code.Common.seoInfo.seoInfo.GetSiteNum(siteId, siteDomain, "so360", 2);
                this.Invoke(new MethodInvoker(delegate { value_so360("so360Num2", Convert.ToInt32(intRank[0]), Convert.ToInt32(intRank[1])); }));
            }
        }

        /// <summary>
        /// 获取搜搜索引量
        /// </summary>
        public void get_soso1()
        {
            if (isSoso == 1)
            {
                this.Invoke(new MethodInvoker(delegate { value_wait("sosoNum"); }));
                int[] intRank = global::VelroLia.App_Code.Common.seoInfo.seoInfo.GetSiteNum(siteId, siteDomain, "soso", 1);
                this.Invoke(new MethodInvoker(delegate { value_soso("sosoNum", Convert.ToInt32(intRank[0]), Convert.ToInt32(intRank[1])); }));
            }
        }

        /// <summary>
        /// 获取搜搜反向链接
        /// </summary>
        public void get_soso2()
        {
            if (isSoso == 1)
            {
                this.Invoke(new MethodInvoker(delegate { value_wait("sosoNum2"); }));
                int[] intRank = global::VelroLia.App_Code.Common.seoInfo.seoInfo.GetSiteNum(siteId, siteDomain, "soso", 2);
                this.Invoke(new MethodInvoker(delegate { value_soso("sosoNum2", Convert.ToInt32(intRank[0]), Convert.ToInt32(intRank[1])); }));
            }
        }

        /// <summary>
        /// 设置标签字体样式
        /// </summary>
        /// <param name="nameStr">控件名称</param>
        /// <param name="num">1正常，其他为删除线灰色</param>
        /// <param name="isBold">是否加粗</param>
        public void LabelFontStyle(string nameStr, int num, bool isBold)
        {
            Label font;
            if (num == 1)
            {
                font = (Label)this.Controls.Find(nameStr, true)[0];
                if (isBold)
                {
                    font.Font = new System.Drawing.Font("宋体", 9f, System.Drawing.FontStyle.Bold);
                }
                else
                {
                    font.Font = new System.Drawing.Font("宋体", 9f);
                }
                font.ForeColor = System.Drawing.Color.Black;
            }
            else
            {
                font = (Label)this.Controls.Find(nameStr, true)[0];
                if (isBold)
                {
                    font.Font = new System.Drawing.Font("宋体", 9f, System.Drawing.FontStyle.Bold|System.Drawing.FontStyle.Strikeout);
                }
                else
                {
                    font.Font = new System.Drawing.Font("宋体", 9f, System.Drawing.FontStyle.Strikeout);
                }
                font.ForeColor = System.Drawing.Color.LightGray;
            }
        }

        /// <summary>
        /// 监听载体上的click事件
        /// </summary>
        private void LabelClickUrl(System.Object sender, System.EventArgs e)
        {
            openNewWebWin(((Label)sender).Tag.ToString());
        }

        /// <summary>
        /// 打开网页窗口
        /// </summary>
        private void openNewWebWin(string str)
        {
            //如果选中站点ID，那么就直接打开网页窗口
            if (siteId > 0)
            {
                //生成新的URL地址
                string newUrl = "";
                switch (str)
                {
                    case "alexa"://全球Alexa排名 
                    case "alexaChina"://中国Alexa排名 
                        newUrl = "http://www.alexa.com/siteinfo/" + siteDomain;
                        break;
                    case "china"://chinarank国内网站排名
                        newUrl = "http://www.chinarank.org.cn/overview/Info.do?url=" + siteDomain;
                        break;

                    //百度查询操作
                    case "baidu1"://百度索引量 
                        newUrl = "http://www.baidu.com/s?wd=site%3A" + siteDomain + "&ie=utf-8";
                        break;
                    case "baidu2"://百度链接量 
                        newUrl = "http://www.baidu.com/s?wd=domain%3A" + siteDomain + "&ie=utf-8";
                        break;
                    case "baidu10"://当日收录 
                        newUrl = "http://www.baidu.com/s?wd=site%3A" + siteDomain + "&lm=1&ie=utf-8";
                        break;
                    case "baidu20"://一周收录 
                        newUrl = "http://www.baidu.com/s?wd=site%3A" + siteDomain + "&lm=7&ie=utf-8";
                        break;
                    case "baidu30"://一月收录 
                        newUrl = "http://www.baidu.com/s?wd=site%3A" + siteDomain + "&lm=30&ie=utf-8";
                        break;

                    //谷歌查询操作
                    case "google1"://谷歌索引量 
                        newUrl = "http://www.google.com.hk/search?hl=zh-CN&source=hp&q=site%3A" + siteDomain + "&aq=f&aqi=&aql=&oq=";
                        break;
                    case "google2"://谷歌链接量 
                        newUrl = "http://www.google.com.hk/search?hl=zh-CN&source=hp&q=link%3A" + siteDomain + "&aq=f&aqi=&aql=&oq=";
                        break;
                    case "google10"://当日收录 
                        newUrl = "http://www.google.com.hk/search?hl=zh-cn&q=site%3A" + siteDomain + "&as_qdr=d";
                        break;
                    case "google20"://一周收录 
                        newUrl = "http://www.google.com.hk/search?hl=zh-cn&q=site%3A" + siteDomain + "&as_qdr=w";
                        break;
                    case "google30"://一月收录 
                        newUrl = "http://www.google.com.hk/search?hl=zh-cn&q=site%3A" + siteDomain + "&as_qdr=m";
                        break;

                    //搜狗查询操作
                    case "sogou1"://搜狗索引量 
                        newUrl = "http://www.sogou.com/web?query=site%3A" + siteDomain + "&_asf=example-cms.example&_ast=1315725470&w=01019900&p=40040100";
                        break;
                    case "sogou2"://搜狗链接量 
                        newUrl = "http://www.sogou.com/web?query=link%3A" + siteDomain + "&_asf=example-cms.example&_ast=1315725470&w=01019900&p=40040100";
                        break;

                    //360查询操作
                    case "so3601"://360索引量
                        newUrl = "http://www.so.com/s?ie=utf-8&src=360sou_home&q=site%3A" + siteDomain;
                        break;
                    case "so3602"://360链接量 
                        newUrl = "http://www.so.com/s?ie=utf-8&src=360sou_home&q=domain%3A" + siteDomain;
                        break;

                    //360安全
                    case "so360Score"://360安全 
                        newUrl = "http://webscan.360.cn/sou/index/url/" + siteDomain+"?utm_campaign=360so";
                        break;

                    //搜搜查询操作
                    case "soso1"://搜搜索引量 
                        newUrl = "http://www.soso.com/q?pid=s.idx&cid=s.idx&w=site%3A" + siteDomain + "";
                        break;
                    case "soso2"://搜搜链接量 
                        newUrl = "http://www.soso.com/q?pid=s.idx&cid=s.idx&w=link%3A" + siteDomain + "";
                        break;
                    default:
                        newUrl = str;
                        break;
                }
                System.Diagnostics.Process.Start(newUrl);
            }
            else
            {
               MessageBox.Show("请先选择左侧站点，才能点击该处。");
            }
            return;
        }

        /// <summary>
        /// 当鼠标滑动到对应的Label上，做对应的标记
        /// </summary>
        private void LabelMouseMoveTag(object sender, MouseEventArgs e)
        {
            areaTag = ((Label)sender).Tag.ToString();
            this.TabIndex = this.TabIndex + 1;
        }

        /// <summary>
        /// 当鼠标滑动到对应的图片上，做对应的标记
        /// </summary>
        private void ImgMouseMoveTag(object sender, MouseEventArgs e)
        {
            areaTag = ((PictureBox)sender).Tag.ToString();
            this.TabIndex = this.TabIndex + 1;
        }

        #region 变量声明

        private Label so360Score;//360安全得分
        private Label so360ScoreTitle;//360安全得分
        private Label so360Num2Diff;
        private Label so360NumDiff;
        private Label so360Month;
        private Label so360Week;
        private Label so360Day;
        private Label so360Num2;
        private Label so360Num;
        private Label so360Title;
        private Label chinaRankDiff;
        private Label alexaChinaRankDiff;
        private Label alexaRankDiff;
        private Label baiduDateDiff;
        private Label googleMonthDiff;
        private Label baiduMonthDiff;
        private Label googleWeekDiff;
        private Label baiduWeekDiff;
        private Label googleDayDiff;
        private Label baiduDayDiff;
        private Label sosoNum2Diff;
        private Label sogouNum2Diff;
        private Label googleNum2Diff;
        private Label baiduNum2Diff;
        private Label sosoNumDiff;
        private Label sogouNumDiff;
        private Label googleNumDiff;
        private Label baiduNumDiff;
        private Label SRdiff;
        private Label PRdiff;
        private Label cnzzBRdiff;
        private Label aizhanBRdiff;
        private PictureBox aizhanBRimg;
        private Label baiduDate;
        private Label baiduDateTitle;
        private Label chinaRank;
        private Label chinaRankTitle;
        private PictureBox PRimg;
        private PictureBox SRimg;
        private PictureBox cnzzBRimg;
        private Label sosoMonth;
        private Label sosoWeek;
        private Label sosoDay;
        private Label sosoNum2;
        private Label sosoNum;
        private Label sogouMonth;
        private Label sogouWeek;
        private Label sogouDay;
        private Label sogouNum2;
        private Label sogouNum;
        private Label googleMonth;
        private Label googleWeek;
        private Label googleDay;
        private Label googleNum2;
        private Label googleNum;
        private Label baiduMonth;
        private Label baiduWeek;
        private Label baiduDay;
        private Label baiduNum2;
        private Label baiduNum;
        private Label label18;
        private Label label17;
        private Label label16;
        private Label label15;
        private Label label14;
        private Label sosoTitle;
        private Label sogouTitle;
        private Label googleTitle;
        private Label baiduTitle;
        private Label alexaChinaRank;
        private Label alexaRank;
        private Label alexaChinaTitle;
        private Label alexaTitle;
        private Label PRtitle;
        private Label SRtitle;
        private Label cnzzBRtitle;
        private Label aizhanBRtitle;
        private Label label3;
        private Label webDomain;//显示当前选中站点域名
        private Label webName;//显示当前系统名称
        private Label webTheme;
        #endregion

    }
}
