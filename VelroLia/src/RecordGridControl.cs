/*
 * Shows, for one record identified by RecordId, a grid of keyword rows, each with five clickable
 * value cells. LoadRows splits a keyword string into rows and calls LoadFromDatabase, which fills
 * the HashKeyword_Rank table from a rank string, or from the stored database row when that string
 * is empty. LoadRows then builds one label per cell, named by a column prefix plus the row index.
 * UpdateCell, SetLabelText and ClearValueLabels later find those labels by name and rewrite them,
 * and UpdateCell also writes into the same table, which SaveRowsToDatabase joins back into one
 * string for the record. The column-state setters restyle the fixed header labels, and clicking a
 * cell opens the address stored in its Tag.
 */
using System;
using System.Collections;
using System.Data;
using System.Web;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using System.Text.RegularExpressions;   //for split()

	/// <summary>
	/// Sealed user control holding both the designer-built header labels and the per-row labels
	/// that LoadRows adds to tableLayout at run time.
	/// </summary>
	public sealed class RecordGridControl : System.Windows.Forms.UserControl
		{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;


		//-----------------------------------------------global
        private System.Windows.Forms.Label Lkeyword;
        private System.Windows.Forms.Label Lgoogle;
        private System.Windows.Forms.Label Lbaidu;
        private System.Windows.Forms.Label Lsogou;
        private System.Windows.Forms.Label Lsouhu;
        private System.Windows.Forms.Label Lyodao;
        private System.Windows.Forms.Label Lbing;
        private System.Windows.Forms.Label LIPTitle;
        private System.Windows.Forms.Label LIPStatus;
        private System.Windows.Forms.TableLayoutPanel tableLayout;

        //array for keyword string after SPLIT
        private string[] ListKeyword;
        /// <summary>
        /// Number of entries in ListKeyword. Every per-row loop and every key suffix
        /// 0..KeywordCount-1 assumes it matches the rows LoadRows created.
        /// </summary>
        private int KeywordCount = 0;


        /// <summary> ID </summary>
        public int RecordId= -1;

        public string Title = String.Empty;

        public string Subtitle = String.Empty;

        /// <summary>
        /// Text that SetLabelText writes into a cell.
        /// </summary>
        private string Lnone = "#";

        /// <summary>
        /// Name of the last cell label the mouse moved over, such as "Lbaidu3"; it stays empty
        /// until the first move.
        /// </summary>
        private string LastHovered = String.Empty;

        /// <summary>
        /// Keyed by prefix plus row index, for example "Gx_Rank0". LoadFromDatabase stores strings
        /// here, UpdateCell stores ints, and SaveRowsToDatabase turns both back into text by
        /// concatenation.
        /// </summary>
        private Hashtable HashKeyword_Rank = new Hashtable();

        /// <summary>
        /// When 1, UpdateCell appends the arrow from StateHolder.arrowDESC to each number; any
        /// other value shows the bare number.
        /// </summary>
        public int ValueFormat = 1;
        /// <summary>
        /// A value of 1 shows the matching header label in plain black; any other value strikes it
        /// out in light gray (see ApplyLabelStyle).
        /// </summary>
        public int ColumnOneState = 1;
        public int ColumnTwoState = 1;
        public int ColumnThreeState = 1;
        public int ColumnFourState = 1;
        public int ColumnFiveState = 1;



		public RecordGridControl()
			{
			InitializeComponent();
			}


        /// <summary> 
        /// Required for backward compatibility.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose( bool disposing )
			{
			if( disposing )
				{
				if( components != null )
					components.Dispose();
				}
			base.Dispose( disposing );
			}


		#region  ----------------------------------       
        /// <summary>
        /// Lays out the fixed header labels and a six-column table: a 156-pixel keyword column
        /// followed by five 80-pixel value columns. LoadRows fills the table using that column
        /// order.
        /// </summary>
        private void InitializeComponent()
        {
            this.Lkeyword = new System.Windows.Forms.Label();
            this.Lgoogle = new System.Windows.Forms.Label();
            this.Lbaidu = new System.Windows.Forms.Label();
            this.Lsogou = new System.Windows.Forms.Label();
            this.Lsouhu = new System.Windows.Forms.Label();
            this.Lyodao = new System.Windows.Forms.Label();
            this.Lbing = new System.Windows.Forms.Label();
            this.LIPTitle = new System.Windows.Forms.Label();
            this.LIPStatus = new System.Windows.Forms.Label();
            this.tableLayout = new System.Windows.Forms.TableLayoutPanel();
            this.SuspendLayout();
            // 
            // Lkeyword
            // 
            this.Lkeyword.AutoSize = true;
            this.Lkeyword.Location = new System.Drawing.Point(399, 31);
            this.Lkeyword.Name = "Lkeyword";
            this.Lkeyword.Size = new System.Drawing.Size(29, 12);
            this.Lkeyword.TabIndex = 69;
            this.Lkeyword.Text = "为空";
            // 
            // Lgoogle
            // 
            this.Lgoogle.AutoSize = true;
            this.Lgoogle.Location = new System.Drawing.Point(477, 31);
            this.Lgoogle.Name = "Lgoogle";
            this.Lgoogle.Size = new System.Drawing.Size(53, 12);
            this.Lgoogle.TabIndex = 67;
            this.Lgoogle.Text = "为未收录";
            // 
            // Lbaidu
            // 
            this.Lbaidu.AutoSize = true;
            this.Lbaidu.Location = new System.Drawing.Point(239, 31);
            this.Lbaidu.Name = "Lbaidu";
            this.Lbaidu.Size = new System.Drawing.Size(29, 12);
            this.Lbaidu.TabIndex = 66;
            this.Lbaidu.Text = "为空";
            // 
            // Lsogou
            // 
            this.Lsogou.AutoSize = true;
            this.Lsogou.Location = new System.Drawing.Point(319, 31);
            this.Lsogou.Name = "Lsogou";
            this.Lsogou.Size = new System.Drawing.Size(23, 12);
            this.Lsogou.TabIndex = 65;
            this.Lsogou.Text = "为无";
            // 
            // Lsouhu
            // 
            this.Lsouhu.AutoSize = true;
            this.Lsouhu.Location = new System.Drawing.Point(158, 31);
            this.Lsouhu.Name = "Lsouhu";
            this.Lsouhu.Size = new System.Drawing.Size(29, 12);
            this.Lsouhu.TabIndex = 64;
            this.Lsouhu.Text = "为查";
            // 
            // Lyodao
            // 
            this.Lyodao.AutoSize = true;
            this.Lyodao.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lyodao.Location = new System.Drawing.Point(10, 31);
            this.Lyodao.Name = "Lyodao";
            this.Lyodao.Size = new System.Drawing.Size(44, 12);
            this.Lyodao.TabIndex = 63;
            this.Lyodao.Text = "关键词";
            // 
            // Lbing
            // 
            this.Lbing.AutoSize = true;
            this.Lbing.Location = new System.Drawing.Point(9, 9);
            this.Lbing.Name = "Lbing";
            this.Lbing.Size = new System.Drawing.Size(0, 12);
            this.Lbing.TabIndex = 194;
            // 
            // LIPTitle
            // 
            this.LIPTitle.AutoSize = true;
            this.LIPTitle.Location = new System.Drawing.Point(515, 9);
            this.LIPTitle.Name = "LIPTitle";
            this.LIPTitle.Size = new System.Drawing.Size(47, 12);
            this.LIPTitle.TabIndex = 193;
            this.LIPTitle.Text = "IP 版本:";
            this.LIPTitle.Visible = false;
            // 
            // LIPStatus
            // 
            this.LIPStatus.AutoSize = true;
            this.LIPStatus.Location = new System.Drawing.Point(445, 9);
            this.LIPStatus.Name = "LIPStatus";
            this.LIPStatus.Size = new System.Drawing.Size(59, 12);
            this.LIPStatus.TabIndex = 192;
            this.LIPStatus.Text = "您的IP是：";
            this.LIPStatus.Visible = false;
            // 
            // tableLayout
            // 
            this.tableLayout.AutoScroll = true;
            this.tableLayout.AutoSize = true;
            this.tableLayout.ColumnCount = 6;
            this.tableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 156F));
            this.tableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayout.Location = new System.Drawing.Point(5, 49);
            this.tableLayout.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayout.Name = "tableLayout";
            this.tableLayout.Padding = new System.Windows.Forms.Padding(3);
            this.tableLayout.RowCount = 1;
            this.tableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayout.Size = new System.Drawing.Size(562, 26);
            this.tableLayout.TabIndex = 195;
            // 
            // list
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.tableLayout);
            this.Controls.Add(this.Lbing);
            this.Controls.Add(this.Lkeyword);
            this.Controls.Add(this.LIPTitle);
            this.Controls.Add(this.LIPStatus);
            this.Controls.Add(this.Lgoogle);
            this.Controls.Add(this.Lbaidu);
            this.Controls.Add(this.Lsogou);
            this.Controls.Add(this.Lsouhu);
            this.Controls.Add(this.Lyodao);
            this.Name = "list";
            this.Size = new System.Drawing.Size(570, 81);
            this.Load += new System.EventHandler(this.list_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion         


        /// <summary>
        /// 初始化，只执行一次
        /// </summary>
        private void list_Load(object sender, EventArgs e) {
		
		}

        /// <summary>
        /// ID字段
        /// </summary>
        public int GetRecordId() {
            return this.RecordId;
        }

        public void SetRecordId(int nID) {
            this.RecordId = nID;
        }

        public string GetTitle() {
            return this.Title;
        }

        public void SetTitle(string str) {
            this.Title = str;
        }

        public string GetSubtitle() {
            return this.Subtitle;
        }

        public void SetSubtitle(string str) {
            this.Subtitle = str;
        }

        /// <summary>
        /// When visible, shows Title and Subtitle joined by "=&gt;" in the top-left label;
        /// otherwise blanks it.
        /// </summary>
        public void UpdateTitleLabel(Boolean visible) {
            if (visible) {
                Lbing.Text = this.Title + "=>" + this.Subtitle + "--结果";
            } else {
                Lbing.Text ="";
            }
        }

        public string GetLastHoveredName()
        {
            return this.LastHovered;
        }

        /// <summary>
        /// Returns the field itself, not a copy, so a caller that edits the array changes the rows
        /// this control indexes. It is null until LoadRows or LoadFromDatabase has run.
        /// </summary>
        public string[] GetParsedRows() {
            return ListKeyword;
        }

		/// <summary>
		/// Shows only Title, replacing any text set by UpdateTitleLabel.
		/// </summary>
		public void ResetTitleLabel()
		{
            this.Lbing.Text = this.Title;
		}

        public void SetValueFormat(int nFormat)
        {
            this.ValueFormat = nFormat;
        }

        /// <summary>
        /// Each column setter stores its state and restyles one fixed header label. Columns one to
        /// five map to Lsouhu, Lbaidu, Lsogou, Lkeyword and Lgoogle respectively.
        /// </summary>
        public void SetColumnOneState(int nState)
        {
            this.ColumnOneState = nState;
            ApplyLabelStyle("Lsouhu", nState, false);
        }

        public void SetColumnTwoState(int nState)
        {
            this.ColumnTwoState = nState;
            ApplyLabelStyle("Lbaidu", nState, false);
        }

        public void SetColumnThreeState(int nState)
        {
            this.ColumnThreeState = nState;
            ApplyLabelStyle("Lsogou", nState, false);
        }

        public void SetColumnFourState(int nState)
        {
            this.ColumnFourState = nState;
            ApplyLabelStyle("Lkeyword", nState, false);
        }

        public void SetColumnFiveState(int nState)
        {
            this.ColumnFiveState = nState;
            ApplyLabelStyle("Lgoogle", nState, false);
        }


        /// <summary>
        /// Resets the text and color of the five value cells in every row. It expects LoadRows to
        /// have created labels for each index below KeywordCount; if it has not, Find returns an
        /// empty array and indexing it throws.
        /// </summary>
        public void ClearValueLabels()
        {
            for (int ijRow = 0; ijRow < KeywordCount; ijRow++)
            {
                string Lclear = StringResolver.GetString(1663044120);
                Label googleCell;
                Label baiduCell;
                Label sogouCell;
                Label souhuCell;
                Label yodaoCell;
                // Searching with true also looks inside tableLayout, where the row labels live.
                googleCell = (Label)this.Controls.Find("Lgoogle" + ijRow, true)[0];
                googleCell.Text = Lclear;
                googleCell.ForeColor = Color.Black;
                baiduCell = (Label)this.Controls.Find("Lbaidu" + ijRow, true)[0];
                baiduCell.Text = Lclear;
                baiduCell.ForeColor = Color.Black;
                sogouCell = (Label)this.Controls.Find("Lsogou" + ijRow, true)[0];
                sogouCell.Text = Lclear;
                sogouCell.ForeColor = Color.Black;
                souhuCell = (Label)this.Controls.Find("Lsouhu" + ijRow, true)[0];
                souhuCell.Text = Lclear;
                souhuCell.ForeColor = Color.Black;
                yodaoCell = (Label)this.Controls.Find("Lyodao" + ijRow, true)[0];
                yodaoCell.Text = Lclear;
                yodaoCell.ForeColor = Color.Black;
            }
         }


		/// <summary>
		/// Rebuilds the whole grid from a keyword string. ChkCell is passed to LoadFromDatabase as
		/// the rank string, so an empty ChkCell makes the ranks, and also the keyword list, come
		/// from the stored row for RecordId.
		/// </summary>
		public void LoadRows(string strFullKeyword, string ChkCell)
		{
            tableLayout.Controls.Clear();
            tableLayout.BackColor = System.Drawing.Color.Transparent;
            // Input shorter than two characters leaves the table empty, with no rows to clear or
            // check, and skips the database load entirely.
            if (strFullKeyword.Length < 2)
            {
                ListKeyword = new string[0];
                KeywordCount = 0;
                return;
            }

            // The same separator pattern splits keywords here, splits rank rows in
            // LoadFromDatabase and joins rows in SaveRowsToDatabase, so row i of each list refers
            // to the same keyword.
            ListKeyword = Regex.Split(strFullKeyword, StringResolver.GetString(1663054659), RegexOptions.IgnoreCase);
            
            KeywordCount = ListKeyword.Length;
            // RowCount is set from this split. LoadFromDatabase may then replace ListKeyword and
            // KeywordCount from the database, and the loop below follows those new values.
            tableLayout.RowCount = KeywordCount;
            tableLayout.ColumnCount = 6;

            // Must run before the loop, because the loop reads each cell's text from
            // HashKeyword_Rank.
            LoadFromDatabase(ChkCell, true);

            for (int i = 0; i < KeywordCount; i++)
            {
                string keyword = ListKeyword[i];

                // The lookup keys here must match the keys LoadFromDatabase adds; if that call
                // returned early on a count mismatch, these entries are absent, the indexer
                // yields null and the cell stays empty.
                string googleRank = HashKeyword_Rank["Gx_Rank" + i]?.ToString();
                string baiduRank = HashKeyword_Rank["Yh_Rank" + i]?.ToString();
                string sogouRank = HashKeyword_Rank["Bd_Rank" + i]?.ToString();
                string souhuRank = HashKeyword_Rank["Hx_Rank" + i]?.ToString();
                string yodaoRank = HashKeyword_Rank["Ws_Rank" + i]?.ToString();

/////////////////////////////////////////////////////////////////////////

                Label Lkeyword = new Label();
                // Names follow the pattern prefix plus row index, such as "Lkeyword0" or
                // "Lgoogle2". The methods that update cells rebuild these names to find the
                // labels, so the pattern must not change.
                Lkeyword.Name = "Lkeyword" + i;
                Lkeyword.Text = keyword;
                Lkeyword.AutoSize = true;
                Lkeyword.Margin = new Padding(3);
                Lkeyword.ForeColor = Color.Red;
                Lkeyword.BackColor = System.Drawing.Color.Transparent;
                tableLayout.Controls.Add(Lkeyword, 0, i);

/////////////////////////////////////////////////////////////////////////

                Label googleCell = new Label();
                googleCell.Name = "Lgoogle" + i;
                googleCell.Text = Status(googleRank);
                googleCell.BackColor = System.Drawing.Color.Transparent;
                googleCell.Cursor = Cursors.Hand;
                // Every value cell shares the Show click handler and the LabelMouseMove handler;
                // only the name, text, Tag and column differ.
                googleCell.Click += new EventHandler(Show);
                googleCell.MouseMove += LabelMouseMove;
                // The Tag holds a lookup address with the keyword URL-encoded in GB2312, which
                // Show opens on click. The fifth column below encodes in UTF-8 instead.
                googleCell.Tag = "http://rank.chinaz.com/public/index.aspx?domain=" + HttpUtility.UrlEncode(keyword, Encoding.GetEncoding("GB2312")) + "&typeid=60#60";
                tableLayout.Controls.Add(googleCell, 1, i);


                Label baiduCell = new Label();
                baiduCell.Name = "Lbaidu" + i;
                baiduCell.Text = Status(baiduRank);
                baiduCell.BackColor = System.Drawing.Color.Transparent;
                baiduCell.Cursor = Cursors.Hand;
                baiduCell.Click += new EventHandler(Show);
                baiduCell.MouseMove += LabelMouseMove;
                baiduCell.Tag = "http://www.baidu.com/index.php?ie=utf-8&f=3&rsv_bp=0&rsv_spt=3&tn=baidu&wd=" + HttpUtility.UrlEncode(keyword, Encoding.GetEncoding("GB2312"));
                tableLayout.Controls.Add(baiduCell, 2, i);


                Label sogouCell = new Label();
                sogouCell.Name = "Lsogou" + i;
                sogouCell.Text = Status(sogouRank);
                sogouCell.BackColor = System.Drawing.Color.Transparent;
                sogouCell.Cursor = Cursors.Hand;
                sogouCell.Click += new EventHandler(Show);
                sogouCell.MouseMove += LabelMouseMove;
                sogouCell.Tag = "http://www.sogou.com/web?_asf=www.sogou.com&_ast=&w=01009901&w=01009901&p=40040100&ie=utf8&interation=1728053249&query=" + HttpUtility.UrlEncode(keyword, Encoding.GetEncoding("GB2312"));
                tableLayout.Controls.Add(sogouCell, 3, i);


                Label souhuCell = new Label();
                souhuCell.Name = "Lsouhu" + i;
                souhuCell.Text = Status(souhuRank);
                souhuCell.BackColor = System.Drawing.Color.Transparent;
                souhuCell.Cursor = Cursors.Hand;
                souhuCell.Click += new EventHandler(Show);
                souhuCell.MouseMove += LabelMouseMove;
                souhuCell.Tag = "http://www.sohu.com/web?_asf=www.sohu.com&_ast=&w=01019900&p=40050100&ie=utf8&interation=1728053249&query=" + HttpUtility.UrlEncode(keyword, Encoding.GetEncoding("GB2312"));
                tableLayout.Controls.Add(souhuCell, 4, i);


                Label yodaoCell = new Label();
                yodaoCell.Name = "Lyodao" + i;
                yodaoCell.Text = Status(yodaoRank);
                yodaoCell.BackColor = System.Drawing.Color.Transparent;
                yodaoCell.Cursor = Cursors.Hand;
                yodaoCell.Click += new EventHandler(Show);
                yodaoCell.MouseMove += LabelMouseMove;
                yodaoCell.Tag = "http://www.yodao.com/search/query/" + HttpUtility.UrlEncode(keyword, Encoding.GetEncoding("utf-8"));

                tableLayout.Controls.Add(yodaoCell, 5, i);

            }
            // Hides the horizontal scrollbar that AutoScroll on the table would otherwise show.
            tableLayout.HorizontalScroll.Visible = false;
		}


		/// <summary>
		/// Sets one cell to Lnone. The label name is built from resolved fragments around rankKey
		/// and the row index, so the pair must name an existing label or indexing the Find result
		/// throws.
		/// </summary>
		public void SetLabelText(string rankKey, int i)
        {
            Label Lcurrent = (Label)this.Controls.Find(StringResolver.GetString(1663044406) + rankKey + StringResolver.GetString(1663044412) + i, true)[0];
            Lcurrent.Text = Lnone;
        }


		/// <summary>
		/// Writes a new rank and state into one cell and records both in HashKeyword_Rank, so a
		/// later SaveRowsToDatabase stores them.
		/// </summary>
		public void UpdateCell(string rankKey, int i, int iRank, int iState)
        {
            string Ltext = StringResolver.GetString(1663053795);
            Label rankCell = (Label)this.Controls.Find(StringResolver.GetString(1663044406) + rankKey + StringResolver.GetString(1663044412) + i, true)[0];

            if (iRank == -2)        Ltext = StringResolver.GetString(1663053818);
            else if (iRank != -1)
            {
                if (ValueFormat == 1)   Ltext = iRank.ToString() + StateHolder.arrowDESC(iState);
                else                    Ltext = iRank.ToString();
            }

            rankCell.Text = Ltext;
            // The color comes from the state, not the rank, so a -1 or -2 cell is still colored by
            // iState.
            rankCell.ForeColor = StateHolder.RedGreen(iState, StringResolver.GetString(1663044548));
            // The indexer adds a missing key or replaces an existing one, so this works whether or
            // not LoadFromDatabase filled the table.
            HashKeyword_Rank[rankKey + i] = iRank;
            HashKeyword_Rank[rankKey + StringResolver.GetString(1663044553) + i] = iState;
        }


        /// <summary>
        /// Parses a stored rank string into HashKeyword_Rank: one row per keyword, five cells per
        /// row, and two values per cell.
        /// </summary>
        public void LoadFromDatabase(string strFullRank, bool reload)
        {
            // With reload false, an already filled table is kept and no parsing happens.
            if (!reload && HashKeyword_Rank.Count > 0) return;

            // An empty rank string falls back to the database row for RecordId. If no row comes
            // back, the empty string is parsed below.
            if (strFullRank.Length == 0)
            {
                OleDbDataAccess db = new OleDbDataAccess();
                DataRow row = db.GetDataRow(StringResolver.GetString(1663044574) + RecordId);
                if (row != null)
                {
                    strFullRank = row[StringResolver.GetString(1663044510)].ToString();
                    // Only on reload are the keywords also taken from that row, which keeps
                    // ListKeyword and the ranks from the same source.
                    if (reload)
                    {
                        ListKeyword = Regex.Split(row[StringResolver.GetString(1663044524)].ToString(), StringResolver.GetString(1663054659), RegexOptions.IgnoreCase);
                        KeywordCount = ListKeyword.Length;
                    }
                }
            }

            string[] ListRank = Regex.Split(strFullRank, StringResolver.GetString(1663054659), RegexOptions.IgnoreCase);
            // A row-count mismatch shows a message and returns before Clear, so any entries from
            // an earlier load stay in the table.
            if (ListRank.Length != KeywordCount)
            {
                MessageBox.Show(StringResolver.GetString(1663044539) + ListRank.Length + StringResolver.GetString(1663052112) + KeywordCount + StringResolver.GetString(1663043680));
                return;
            }

            // Clear must come before the Add calls, because Hashtable.Add throws on a key that is
            // already present.
            HashKeyword_Rank.Clear();
            for (int i = 0; i < KeywordCount; i++)
            {
                // Each row is split on '|' into cells 0 to 4, and each cell on ',' into a rank at
                // index 0 and a state at index 1. For example, for row 0 =
                // "12,1|7,0|3,2|-1,0|-2,0" the code yields Gx_Rank0 = "12" and Ws_Rank0 = "-2". A
                // cell without a comma makes index 1 out of range.
                string[] cells = (ListRank[i] + StringResolver.GetString(1663043701)).Split('|');
                string[] Gx = cells[0].Split(',');
                string[] Yh = cells[1].Split(',');
                string[] Bd = cells[2].Split(',');
                string[] Hx = cells[3].Split(',');
                string[] Ws = cells[4].Split(',');

                HashKeyword_Rank.Add("Gx_Rank" + i, Gx[0]);
                HashKeyword_Rank.Add(StringResolver.GetString(1663043594) + i, Gx[1]);
                HashKeyword_Rank.Add("Yh_Rank" + i, Yh[0]);
                HashKeyword_Rank.Add(StringResolver.GetString(1663043610) + i, Yh[1]);
                HashKeyword_Rank.Add("Bd_Rank" + i, Bd[0]);
                HashKeyword_Rank.Add(StringResolver.GetString(1663043625) + i, Bd[1]);
                HashKeyword_Rank.Add("Hx_Rank" + i, Hx[0]);
                HashKeyword_Rank.Add(StringResolver.GetString(1663043641) + i, Hx[1]);
                HashKeyword_Rank.Add("Ws_Rank" + i, Ws[0]);
                HashKeyword_Rank.Add(StringResolver.GetString(1663043785) + i, Ws[1]);
            }
        }


        /// <summary>
        /// Joins every row's ten values back into one string, matching the layout LoadFromDatabase
        /// reads, and writes it to the record.
        /// </summary>
        public void SaveRowsToDatabase()
        {
            // Any exception, from a missing key or from the database, is swallowed, and nothing is
            // written.
            try
            {
                // Nothing is saved before keywords and ranks are loaded, or while RecordId is
                // still -1 or otherwise not positive.
                if (KeywordCount == 0 || HashKeyword_Rank.Count == 0 || RecordId <= 0) return;

                string strFullRank = String.Empty;
                for (int i = 0; i < KeywordCount; i++)
                {
                    string Lpair = StringResolver.GetString(1663050458);
                    string Lcolumn = StringResolver.GetString(1663052112);
                    strFullRank = strFullRank
                        + HashKeyword_Rank["Gx_Rank" + i] + Lpair + HashKeyword_Rank[StringResolver.GetString(1663043594) + i] + Lcolumn
                        + HashKeyword_Rank["Yh_Rank" + i] + Lpair + HashKeyword_Rank[StringResolver.GetString(1663043610) + i] + Lcolumn
                        + HashKeyword_Rank["Bd_Rank" + i] + Lpair + HashKeyword_Rank[StringResolver.GetString(1663043625) + i] + Lcolumn
                        + HashKeyword_Rank["Hx_Rank" + i] + Lpair + HashKeyword_Rank[StringResolver.GetString(1663043641) + i] + Lcolumn
                        + HashKeyword_Rank["Ws_Rank" + i] + Lpair + HashKeyword_Rank[StringResolver.GetString(1663043785) + i];
                    // The row separator goes only between rows, so three rows give two separators
                    // and no trailing one.
                    if (i + 1 < KeywordCount)
                        strFullRank += StringResolver.GetString(1663054659);
                }

                OleDbDataAccess db = new OleDbDataAccess();
                // The rank string passes through db.StringStr before it is placed into the
                // statement.
                db.ExecuteSQL(StringResolver.GetString(1663043812) + db.StringStr(strFullRank) + StringResolver.GetString(1663051345) + RecordId);
            }
            catch
            {
            }
        }


        /// <summary>
        /// Maps one resolved marker value to its display text and passes every other rank through
        /// unchanged. A null rank also passes through, so the label shows nothing.
        /// </summary>
        private static string Status(string strRank)
        {
            if (strRank == StringResolver.GetString(1663050964))
                return StringResolver.GetString(1663043724);
            return strRank;
        }


        /// <summary>
        /// State 1 gives a regular, or bold, black font. Any other state adds strikeout and turns
        /// the text light gray. The label is found by name anywhere in the control and must exist.
        /// </summary>
        public void ApplyLabelStyle(string labelName, int state, Boolean bold)
        {

            if (state == 1)
            {
                Label Lcurrent = (Label)this.Controls.Find(labelName, true)[0];
                if (bold) {   Lcurrent.Font = new Font("宋体", 9, FontStyle.Bold);      }
                else {    Lcurrent.Font = new Font("宋体", 9);                         }
                Lcurrent.ForeColor = Color.Black;
                
            }
            else
            {
                Label Lcurrent = (Label)this.Controls.Find(labelName, true)[0];
                if (bold) {    Lcurrent.Font = new Font("宋体", 9, FontStyle.Bold | FontStyle.Strikeout);    }
                else {    Lcurrent.Font = new Font("宋体", 9, FontStyle.Strikeout);    }
                Lcurrent.ForeColor = Color.LightGray;
            }
        }

		/// <summary>
		/// Opens the address that LoadRows stored in the clicked cell's Tag.
		/// </summary>
		private void Show(object sender, System.EventArgs e)
		{
			Label LBtn =(Label)sender;
			System.Diagnostics.Process.Start(LBtn.Tag.ToString());
		}

        /// <summary>
        /// Records which cell is under the pointer so that GetLastHoveredName can report it.
        /// </summary>
        private void LabelMouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			Label LBtn =(Label)sender;
			LastHovered = LBtn.Name.ToString();

			// Raises the control's TabIndex by one on every mouse-move event over a cell.
			this.TabIndex++;
		}
    }
