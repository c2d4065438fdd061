using System;

namespace VelroLia
{
    partial class sysForm
    {
        /// <summary>
        /// 设计器需要的变量。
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.seo_showChange = new System.Windows.Forms.CheckBox();
            this.seo_soso = new System.Windows.Forms.CheckBox();
            this.seo_so360 = new System.Windows.Forms.CheckBox();
            this.seo_sogou = new System.Windows.Forms.CheckBox();
            this.seo_google = new System.Windows.Forms.CheckBox();
            this.seo_baidu = new System.Windows.Forms.CheckBox();
            this.seo_chinaRank = new System.Windows.Forms.CheckBox();
            this.seo_alexaChina = new System.Windows.Forms.CheckBox();
            this.seo_alexa = new System.Windows.Forms.CheckBox();
            this.seo_SR = new System.Windows.Forms.CheckBox();
            this.seo_PR = new System.Windows.Forms.CheckBox();
            this.seo_cnzzBR = new System.Windows.Forms.CheckBox();
            this.seo_aizhanBR = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.kw_showChange = new System.Windows.Forms.CheckBox();
            this.kw_so360 = new System.Windows.Forms.CheckBox();
            this.kw_baiduIndex = new System.Windows.Forms.CheckBox();
            this.kw_google = new System.Windows.Forms.CheckBox();
            this.kw_sogou = new System.Windows.Forms.CheckBox();
            this.kw_baidu = new System.Windows.Forms.CheckBox();
            this.f125 = new System.Windows.Forms.GroupBox();
            this.link_showChange = new System.Windows.Forms.CheckBox();
            this.link_isBack = new System.Windows.Forms.CheckBox();
            this.link_baidu = new System.Windows.Forms.CheckBox();
            this.link_BR = new System.Windows.Forms.CheckBox();
            this.link_PR = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label11 = new System.Windows.Forms.Label();
            this.second_soso = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.second_sogou = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.second_so360 = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.second_google = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.second_baidu = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.miniNews = new System.Windows.Forms.CheckBox();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.f125.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.seo_showChange);
            this.groupBox1.Controls.Add(this.seo_soso);
            this.groupBox1.Controls.Add(this.seo_so360);
            this.groupBox1.Controls.Add(this.seo_sogou);
            this.groupBox1.Controls.Add(this.seo_google);
            this.groupBox1.Controls.Add(this.seo_baidu);
            this.groupBox1.Controls.Add(this.seo_chinaRank);
            this.groupBox1.Controls.Add(this.seo_alexaChina);
            this.groupBox1.Controls.Add(this.seo_alexa);
            this.groupBox1.Controls.Add(this.seo_SR);
            this.groupBox1.Controls.Add(this.seo_PR);
            this.groupBox1.Controls.Add(this.seo_cnzzBR);
            this.groupBox1.Controls.Add(this.seo_aizhanBR);
            this.groupBox1.Location = new System.Drawing.Point(13, 152);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(431, 130);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "综合查询";
            // 
            // seo_showChange
            // 
            this.seo_showChange.AutoSize = true;
            this.seo_showChange.Location = new System.Drawing.Point(14, 20);
            this.seo_showChange.Name = "seo_showChange";
            this.seo_showChange.Size = new System.Drawing.Size(96, 16);
            this.seo_showChange.TabIndex = 13;
            this.seo_showChange.Text = "显示差值信息";
            this.seo_showChange.UseVisualStyleBackColor = true;
            this.seo_showChange.Click += new System.EventHandler(this.CheckboxChecked);
            // 
            // seo_soso
            // 
            this.seo_soso.AutoSize = true;
            this.seo_soso.Location = new System.Drawing.Point(322, 102);
            this.seo_soso.Name = "seo_soso";
            this.seo_soso.Size = new System.Drawing.Size(48, 16);
            this.seo_soso.TabIndex = 12;
            this.seo_soso.Text = "搜搜";
            this.seo_soso.UseVisualStyleBackColor = true;
            this.seo_soso.Click += new System.EventHandler(this.CheckboxChecked);
            // 
            // seo_so360
            // 
            this.seo_so360.AutoSize = true;
            this.seo_so360.Location = new System.Drawing.Point(164, 102);
            this.seo_so360.Name = "seo_so360";
            this.seo_so360.Size = new System.Drawing.Size(42, 16);
            this.seo_so360.TabIndex = 10;
            this.seo_so360.Text = "360";
            this.seo_so360.UseVisualStyleBackColor = true;
            this.seo_so360.Click += new System.EventHandler(this.CheckboxChecked);
            // 
            // seo_sogou
            // 
            this.seo_sogou.AutoSize = true;
            this.seo_sogou.Location = new System.Drawing.Point(243, 102);
            this.seo_sogou.Name = "seo_sogou";
            this.seo_sogou.Size = new System.Drawing.Size(48, 16);
            this.seo_sogou.TabIndex = 9;
            this.seo_sogou.Text = "搜狗";
            this.seo_sogou.UseVisualStyleBackColor = true;
            this.seo_sogou.Click += new System.EventHandler(this.CheckboxChecked);
            // 
            // seo_google
            // 
            this.seo_google.AutoSize = true;
            this.seo_google.Location = new System.Drawing.Point(83, 102);
            this.seo_google.Name = "seo_google";
            this.seo_google.Size = new System.Drawing.Size(48, 16);
            this.seo_google.TabIndex = 8;
            this.seo_google.Text = "谷歌";
            this.seo_google.UseVisualStyleBackColor = true;
            this.seo_google.Click += new System.EventHandler(this.CheckboxChecked);
            // 
            // seo_baidu
            // 
            this.seo_baidu.AutoSize = true;
            this.seo_baidu.Location = new System.Drawing.Point(14, 102);
            this.seo_baidu.Name = "seo_baidu";
            this.seo_baidu.Size = new System.Drawing.Size(48, 16);
            this.seo_baidu.TabIndex = 7;
            this.seo_baidu.Text = "百度";
            this.seo_baidu.UseVisualStyleBackColor = true;
            this.seo_baidu.Click += new System.EventHandler(this.CheckboxChecked);
            // 
            // seo_chinaRank
            // 
            this.seo_chinaRank.AutoSize = true;
            this.seo_chinaRank.Location = new System.Drawing.Point(243, 74);
            this.seo_chinaRank.Name = "seo_chinaRank";
            this.seo_chinaRank.Size = new System.Drawing.Size(96, 16);
            this.seo_chinaRank.TabIndex = 6;
            this.seo_chinaRank.Text = "中国网站排行";
            this.seo_chinaRank.UseVisualStyleBackColor = true;
            this.seo_chinaRank.Click += new System.EventHandler(this.CheckboxChecked);
            // 
            // seo_alexaChina
            // 
            this.seo_alexaChina.AutoSize = true;
            this.seo_alexaChina.Location = new System.Drawing.Point(128, 74);
            this.seo_alexaChina.Name = "seo_alexaChina";
            this.seo_alexaChina.Size = new System.Drawing.Size(78, 16);
            this.seo_alexaChina.TabIndex = 5;
            this.seo_alexaChina.Text = "中国Alexa";
            this.seo_alexaChina.UseVisualStyleBackColor = true;
            this.seo_alexaChina.Click += new System.EventHandler(this.CheckboxChecked);
            // 
            // seo_alexa
            // 
            this.seo_alexa.AutoSize = true;
            this.seo_alexa.Location = new System.Drawing.Point(14, 74);
            this.seo_alexa.Name = "seo_alexa";
            this.seo_alexa.Size = new System.Drawing.Size(78, 16);
            this.seo_alexa.TabIndex = 4;
            this.seo_alexa.Text = "全国Alexa";
            this.seo_alexa.UseVisualStyleBackColor = true;
            this.seo_alexa.Click += new System.EventHandler(this.CheckboxChecked);
            // 
            // seo_SR
            // 
            this.seo_SR.AutoSize = true;
            this.seo_SR.Location = new System.Drawing.Point(339, 45);
            this.seo_SR.Name = "seo_SR";
            this.seo_SR.Size = new System.Drawing.Size(72, 16);
            this.seo_SR.TabIndex = 3;
            this.seo_SR.Text = "搜狗Rank";
            this.seo_SR.UseVisualStyleBackColor = true;
            this.seo_SR.Click += new System.EventHandler(this.CheckboxChecked);
            // 
            // seo_PR
            // 
            this.seo_PR.AutoSize = true;
            this.seo_PR.Location = new System.Drawing.Point(243, 46);
            this.seo_PR.Name = "seo_PR";
            this.seo_PR.Size = new System.Drawing.Size(60, 16);
            this.seo_PR.TabIndex = 2;
            this.seo_PR.Text = "谷歌PR";
            this.seo_PR.UseVisualStyleBackColor = true;
            this.seo_PR.Click += new System.EventHandler(this.CheckboxChecked);
            // 
            // seo_cnzzBR
            // 
            this.seo_cnzzBR.AutoSize = true;
            this.seo_cnzzBR.Location = new System.Drawing.Point(128, 46);
            this.seo_cnzzBR.Name = "seo_cnzzBR";
            this.seo_cnzzBR.Size = new System.Drawing.Size(84, 16);
            this.seo_cnzzBR.TabIndex = 1;
            this.seo_cnzzBR.Text = "站长百度BR";
            this.seo_cnzzBR.UseVisualStyleBackColor = true;
            this.seo_cnzzBR.Click += new System.EventHandler(this.CheckboxChecked);
            // 
            // seo_aizhanBR
            // 
            this.seo_aizhanBR.AutoSize = true;
            this.seo_aizhanBR.Location = new System.Drawing.Point(14, 46);
            this.seo_aizhanBR.Name = "seo_aizhanBR";
            this.seo_aizhanBR.Size = new System.Drawing.Size(84, 16);
            this.seo_aizhanBR.TabIndex = 0;
            this.seo_aizhanBR.Text = "爱站百度BR";
            this.seo_aizhanBR.UseVisualStyleBackColor = true;
            this.seo_aizhanBR.Click += new System.EventHandler(this.CheckboxChecked);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.kw_showChange);
            this.groupBox2.Controls.Add(this.kw_so360);
            this.groupBox2.Controls.Add(this.kw_baiduIndex);
            this.groupBox2.Controls.Add(this.kw_google);
            this.groupBox2.Controls.Add(this.kw_sogou);
            this.groupBox2.Controls.Add(this.kw_baidu);
            this.groupBox2.Location = new System.Drawing.Point(13, 298);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(431, 70);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "关键词排行";
            // 
            // kw_showChange
            // 
            this.kw_showChange.AutoSize = true;
            this.kw_showChange.Location = new System.Drawing.Point(14, 20);
            this.kw_showChange.Name = "kw_showChange";
            this.kw_showChange.Size = new System.Drawing.Size(96, 16);
            this.kw_showChange.TabIndex = 18;
            this.kw_showChange.Text = "显示差值信息";
            this.kw_showChange.UseVisualStyleBackColor = true;
            this.kw_showChange.Click += new System.EventHandler(this.CheckboxChecked);
            // 
            // kw_so360
            // 
            this.kw_so360.AutoSize = true;
            this.kw_so360.Location = new System.Drawing.Point(157, 45);
            this.kw_so360.Name = "kw_so360";
            this.kw_so360.Size = new System.Drawing.Size(42, 16);
            this.kw_so360.TabIndex = 17;
            this.kw_so360.Text = "360";
            this.kw_so360.UseVisualStyleBackColor = true;
            this.kw_so360.Click += new System.EventHandler(this.CheckboxChecked);
            // 
            // kw_baiduIndex
            // 
            this.kw_baiduIndex.AutoSize = true;
            this.kw_baiduIndex.Location = new System.Drawing.Point(323, 45);
            this.kw_baiduIndex.Name = "kw_baiduIndex";
            this.kw_baiduIndex.Size = new System.Drawing.Size(72, 16);
            this.kw_baiduIndex.TabIndex = 16;
            this.kw_baiduIndex.Text = "百度指数";
            this.kw_baiduIndex.UseVisualStyleBackColor = true;
            this.kw_baiduIndex.Click += new System.EventHandler(this.CheckboxChecked);
            // 
            // kw_google
            // 
            this.kw_google.AutoSize = true;
            this.kw_google.Location = new System.Drawing.Point(89, 45);
            this.kw_google.Name = "kw_google";
            this.kw_google.Size = new System.Drawing.Size(48, 16);
            this.kw_google.TabIndex = 14;
            this.kw_google.Text = "谷歌";
            this.kw_google.UseVisualStyleBackColor = true;
            this.kw_google.Click += new System.EventHandler(this.CheckboxChecked);
            // 
            // kw_sogou
            // 
            this.kw_sogou.AutoSize = true;
            this.kw_sogou.Enabled = false;
            this.kw_sogou.Location = new System.Drawing.Point(241, 45);
            this.kw_sogou.Name = "kw_sogou";
            this.kw_sogou.Size = new System.Drawing.Size(48, 16);
            this.kw_sogou.TabIndex = 15;
            this.kw_sogou.Text = "搜狗";
            this.kw_sogou.UseVisualStyleBackColor = true;
            this.kw_sogou.Click += new System.EventHandler(this.CheckboxChecked);
            // 
            // kw_baidu
            // 
            this.kw_baidu.AutoSize = true;
            this.kw_baidu.Location = new System.Drawing.Point(14, 45);
            this.kw_baidu.Name = "kw_baidu";
            this.kw_baidu.Size = new System.Drawing.Size(48, 16);
            this.kw_baidu.TabIndex = 13;
            this.kw_baidu.Text = "百度";
            this.kw_baidu.UseVisualStyleBackColor = true;
            this.kw_baidu.Click += new System.EventHandler(this.CheckboxChecked);
            // 
            // f125
            // 
            this.f125.Controls.Add(this.link_showChange);
            this.f125.Controls.Add(this.link_isBack);
            this.f125.Controls.Add(this.link_baidu);
            this.f125.Controls.Add(this.link_BR);
            this.f125.Controls.Add(this.link_PR);
            this.f125.Location = new System.Drawing.Point(13, 426);
            this.f125.Name = "f125";
            this.f125.Size = new System.Drawing.Size(431, 68);
            this.f125.TabIndex = 2;
            this.f125.TabStop = false;
            this.f125.Text = "友链检查";
            // 
            // link_showChange
            // 
            this.link_showChange.AutoSize = true;
            this.link_showChange.Location = new System.Drawing.Point(14, 17);
            this.link_showChange.Name = "link_showChange";
            this.link_showChange.Size = new System.Drawing.Size(96, 16);
            this.link_showChange.TabIndex = 19;
            this.link_showChange.Text = "显示差值信息";
            this.link_showChange.UseVisualStyleBackColor = true;
            this.link_showChange.Click += new System.EventHandler(this.CheckboxChecked);
            // 
            // link_isBack
            // 
            this.link_isBack.AutoSize = true;
            this.link_isBack.Location = new System.Drawing.Point(250, 40);
            this.link_isBack.Name = "link_isBack";
            this.link_isBack.Size = new System.Drawing.Size(72, 16);
            this.link_isBack.TabIndex = 5;
            this.link_isBack.Text = "对方回链";
            this.link_isBack.UseVisualStyleBackColor = true;
            this.link_isBack.Click += new System.EventHandler(this.CheckboxChecked);
            // 
            // link_baidu
            // 
            this.link_baidu.AutoSize = true;
            this.link_baidu.Location = new System.Drawing.Point(14, 40);
            this.link_baidu.Name = "link_baidu";
            this.link_baidu.Size = new System.Drawing.Size(132, 16);
            this.link_baidu.TabIndex = 3;
            this.link_baidu.Text = "百度收录,位置,快照";
            this.link_baidu.UseVisualStyleBackColor = true;
            this.link_baidu.Click += new System.EventHandler(this.CheckboxChecked);
            // 
            // link_BR
            // 
            this.link_BR.AutoSize = true;
            this.link_BR.Location = new System.Drawing.Point(349, 40);
            this.link_BR.Name = "link_BR";
            this.link_BR.Size = new System.Drawing.Size(60, 16);
            this.link_BR.TabIndex = 1;
            this.link_BR.Text = "百度BR";
            this.link_BR.UseVisualStyleBackColor = true;
            this.link_BR.Click += new System.EventHandler(this.CheckboxChecked);
            // 
            // link_PR
            // 
            this.link_PR.AutoSize = true;
            this.link_PR.Location = new System.Drawing.Point(164, 40);
            this.link_PR.Name = "link_PR";
            this.link_PR.Size = new System.Drawing.Size(60, 16);
            this.link_PR.TabIndex = 0;
            this.link_PR.Text = "谷歌PR";
            this.link_PR.UseVisualStyleBackColor = true;
            this.link_PR.Click += new System.EventHandler(this.CheckboxChecked);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(14, 382);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(305, 12);
            this.label1.TabIndex = 3;
            this.label1.Text = "提醒：1.由于搜狗有防采集措施，搜狗关键词暂时关闭。";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(50, 399);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(317, 12);
            this.label2.TabIndex = 4;
            this.label2.Text = "2.谷歌由于服务器搬到香港，有时也会出现获取不到问题。";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label11);
            this.groupBox3.Controls.Add(this.second_soso);
            this.groupBox3.Controls.Add(this.label12);
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Controls.Add(this.second_sogou);
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Controls.Add(this.second_so360);
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.second_google);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Controls.Add(this.second_baidu);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Location = new System.Drawing.Point(13, 71);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(431, 55);
            this.groupBox3.TabIndex = 5;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "操作间隔秒数";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(410, 27);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(17, 12);
            this.label11.TabIndex = 14;
            this.label11.Text = "秒";
            // 
            // second_soso
            // 
            this.second_soso.Location = new System.Drawing.Point(384, 20);
            this.second_soso.MaxLength = 2;
            this.second_soso.Name = "second_soso";
            this.second_soso.Size = new System.Drawing.Size(25, 21);
            this.second_soso.TabIndex = 13;
            this.second_soso.Text = "1";
            this.second_soso.TextChanged += new System.EventHandler(this.second_TextChanged);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(354, 27);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(29, 12);
            this.label12.TabIndex = 12;
            this.label12.Text = "搜搜";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(323, 27);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(17, 12);
            this.label9.TabIndex = 11;
            this.label9.Text = "秒";
            // 
            // second_sogou
            // 
            this.second_sogou.Location = new System.Drawing.Point(297, 20);
            this.second_sogou.MaxLength = 2;
            this.second_sogou.Name = "second_sogou";
            this.second_sogou.Size = new System.Drawing.Size(25, 21);
            this.second_sogou.TabIndex = 10;
            this.second_sogou.Text = "1";
            this.second_sogou.TextChanged += new System.EventHandler(this.second_TextChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(268, 27);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(29, 12);
            this.label10.TabIndex = 9;
            this.label10.Text = "搜狗";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(233, 27);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(17, 12);
            this.label7.TabIndex = 8;
            this.label7.Text = "秒";
            // 
            // second_so360
            // 
            this.second_so360.Location = new System.Drawing.Point(206, 20);
            this.second_so360.MaxLength = 2;
            this.second_so360.Name = "second_so360";
            this.second_so360.Size = new System.Drawing.Size(25, 21);
            this.second_so360.TabIndex = 7;
            this.second_so360.Text = "1";
            this.second_so360.TextChanged += new System.EventHandler(this.second_TextChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(182, 27);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(23, 12);
            this.label8.TabIndex = 6;
            this.label8.Text = "360";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(148, 27);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(17, 12);
            this.label5.TabIndex = 5;
            this.label5.Text = "秒";
            // 
            // second_google
            // 
            this.second_google.Location = new System.Drawing.Point(121, 20);
            this.second_google.MaxLength = 2;
            this.second_google.Name = "second_google";
            this.second_google.Size = new System.Drawing.Size(25, 21);
            this.second_google.TabIndex = 4;
            this.second_google.Text = "1";
            this.second_google.TextChanged += new System.EventHandler(this.second_TextChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(91, 27);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(29, 12);
            this.label6.TabIndex = 3;
            this.label6.Text = "谷歌";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(61, 27);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(17, 12);
            this.label4.TabIndex = 2;
            this.label4.Text = "秒";
            // 
            // second_baidu
            // 
            this.second_baidu.Location = new System.Drawing.Point(35, 20);
            this.second_baidu.MaxLength = 2;
            this.second_baidu.Name = "second_baidu";
            this.second_baidu.Size = new System.Drawing.Size(25, 21);
            this.second_baidu.TabIndex = 1;
            this.second_baidu.Text = "1";
            this.second_baidu.TextChanged += new System.EventHandler(this.second_TextChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 27);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 12);
            this.label3.TabIndex = 0;
            this.label3.Text = "百度";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.ForeColor = System.Drawing.Color.Red;
            this.label13.Location = new System.Drawing.Point(19, 129);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(419, 12);
            this.label13.TabIndex = 6;
            this.label13.Text = "提醒：为防止高频率采集被搜索引擎屏蔽，故建议设置操作间隔为2秒或更长。";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.miniNews);
            this.groupBox4.Location = new System.Drawing.Point(13, 7);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(431, 51);
            this.groupBox4.TabIndex = 18;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "基本参数";
            // 
            // miniNews
            // 
            this.miniNews.AutoSize = true;
            this.miniNews.Enabled = false;
            this.miniNews.Location = new System.Drawing.Point(18, 21);
            this.miniNews.Name = "miniNews";
            this.miniNews.Size = new System.Drawing.Size(144, 16);
            this.miniNews.TabIndex = 13;
            this.miniNews.Text = "开启显示【今日资讯】";
            this.miniNews.UseVisualStyleBackColor = true;
            this.miniNews.Click += new System.EventHandler(this.CheckboxChecked);
            // 
            // sysForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(456, 508);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.f125);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "sysForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "参数设置";
            this.Load += new System.EventHandler(this.sysForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.sysForm_FormClosing);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.f125.ResumeLayout(false);
            this.f125.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox seo_SR;
        private System.Windows.Forms.CheckBox seo_PR;
        private System.Windows.Forms.CheckBox seo_cnzzBR;
        private System.Windows.Forms.CheckBox seo_aizhanBR;
        private System.Windows.Forms.CheckBox seo_chinaRank;
        private System.Windows.Forms.CheckBox seo_alexaChina;
        private System.Windows.Forms.CheckBox seo_alexa;
        private System.Windows.Forms.CheckBox seo_sogou;
        private System.Windows.Forms.CheckBox seo_google;
        private System.Windows.Forms.CheckBox seo_baidu;
        private System.Windows.Forms.CheckBox seo_soso;
        private System.Windows.Forms.CheckBox seo_so360;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox kw_baiduIndex;
        private System.Windows.Forms.CheckBox kw_google;
        private System.Windows.Forms.CheckBox kw_sogou;
        private System.Windows.Forms.CheckBox kw_baidu;
        private System.Windows.Forms.GroupBox f125;
        private System.Windows.Forms.CheckBox link_PR;
        private System.Windows.Forms.CheckBox link_isBack;
        private System.Windows.Forms.CheckBox link_baidu;
        private System.Windows.Forms.CheckBox link_BR;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox second_baidu;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox second_sogou;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox second_so360;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox second_google;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox second_soso;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.CheckBox kw_so360;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.CheckBox miniNews;
        private System.Windows.Forms.CheckBox seo_showChange;
        private System.Windows.Forms.CheckBox kw_showChange;
        private System.Windows.Forms.CheckBox link_showChange;
    }
}
