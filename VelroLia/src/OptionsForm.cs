/*
 * Shows a fixed-size options dialog whose check boxes and two-character text boxes mirror one
 * database row, and writes every change back at once. Load calls SetValue, which reads the row
 * through OleDbDataAccess and fills the controls. CheckBox_Click and TextBox_TextChanged each send
 * one statement built from a fixed prefix, the control's Name and a number. The handlers set the
 * shared isChange flag, Load clears it after loading, and FormClosing turns it into the dialog
 * result, so callers learn only whether some write happened.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

/// <summary>
/// The settings live in the database rather than in fields. Beyond its controls, the form keeps
/// only isChange.
/// </summary>
public sealed class OptionsForm : System.Windows.Forms.Form
{
    /// <summary>
    /// The handlers are wired here, before Load runs, so the values SetValue loads into the text
    /// boxes already raise TextChanged.
    /// </summary>
    public OptionsForm()
    {
        this.InitializeComponent();
    }

    /// <summary>
    /// Frees the designer container only on explicit disposal, not from the finaliser path.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && this.components != null)
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Creates every control and suspends layout on the form and its five group boxes while they
    /// are placed, then resumes at the end so layout runs once. Names and captions come from
    /// StringResolver. The Names matter beyond display, because both handlers send them as column
    /// names.
    /// </summary>
    private void InitializeComponent()
    {
        this.groupBox1 = new GroupBox();
        this.cb_ja = new CheckBox();
        this.cb_jp = new CheckBox();
        this.cb_nl = new CheckBox();
        this.cb_ru = new CheckBox();
        this.cb_se = new CheckBox();
        this.cb_tr = new CheckBox();
        this.cb_it = new CheckBox();
        this.cb_zh_CN = new CheckBox();
        this.cb_en = new CheckBox();
        this.cb_ES = new CheckBox();
        this.cb_fr = new CheckBox();
        this.cb_br = new CheckBox();
        this.cb_de = new CheckBox();
        this.groupBox2 = new GroupBox();
        this.cb_openSe = new CheckBox();
        this.cb_oBing = new CheckBox();
        this.cb_oGoogle = new CheckBox();
        this.cb_oYandex = new CheckBox();
        this.cb_oEngineDisabled = new CheckBox();
        this.cb_oWSpider = new CheckBox();
        this.groupBox3 = new GroupBox();
        this.cb_openKe = new CheckBox();
        this.cb_oKeOther = new CheckBox();
        this.cb_oDSpider = new CheckBox();
        this.cb_oKeDen = new CheckBox();
        this.cb_oKey = new CheckBox();
        this.label1 = new Label();
        this.label2 = new Label();
        this.groupBox4 = new GroupBox();
        this.label3 = new Label();
        this.tb_hCheckTime = new TextBox();
        this.label5 = new Label();
        this.label6 = new Label();
        this.tb_tmv = new TextBox();
        this.label7 = new Label();
        this.label8 = new Label();
        this.tb_retryNums = new TextBox();
        this.label9 = new Label();
        this.label10 = new Label();
        this.tb_gv = new TextBox();
        this.label11 = new Label();
        this.label12 = new Label();
        this.tb_tmd = new TextBox();
        this.label13 = new Label();
        this.label14 = new Label();
        this.groupBox5 = new GroupBox();
        this.openAccount = new CheckBox();
        this.groupBox1.SuspendLayout();
        this.groupBox2.SuspendLayout();
        this.groupBox3.SuspendLayout();
        this.groupBox4.SuspendLayout();
        this.groupBox5.SuspendLayout();
        base.SuspendLayout();
        this.groupBox1.Controls.Add(this.cb_ja);
        this.groupBox1.Controls.Add(this.cb_jp);
        this.groupBox1.Controls.Add(this.cb_nl);
        this.groupBox1.Controls.Add(this.cb_ru);
        this.groupBox1.Controls.Add(this.cb_se);
        this.groupBox1.Controls.Add(this.cb_tr);
        this.groupBox1.Controls.Add(this.cb_it);
        this.groupBox1.Controls.Add(this.cb_zh_CN);
        this.groupBox1.Controls.Add(this.cb_en);
        this.groupBox1.Controls.Add(this.cb_ES);
        this.groupBox1.Controls.Add(this.cb_fr);
        this.groupBox1.Controls.Add(this.cb_br);
        this.groupBox1.Controls.Add(this.cb_de);
        this.groupBox1.Location = new Point(13, 152);
        this.groupBox1.Name = StringResolver.GetString(1663084732);
        this.groupBox1.Size = new Size(431, 130);
        this.groupBox1.TabIndex = 0;
        this.groupBox1.TabStop = false;
        this.groupBox1.Text = StringResolver.GetString(1663068760);
        this.cb_ja.AutoSize = true;
        this.cb_ja.Location = new Point(14, 20);
        this.cb_ja.Name = StringResolver.GetString(1663084876);
        this.cb_ja.Size = new Size(96, 16);
        this.cb_ja.TabIndex = 13;
        this.cb_ja.Text = StringResolver.GetString(1663084903);
        this.cb_ja.UseVisualStyleBackColor = true;
        this.cb_ja.Click += new EventHandler(this.CheckBox_Click);
        this.cb_jp.AutoSize = true;
        this.cb_jp.Location = new Point(322, 102);
        this.cb_jp.Name = StringResolver.GetString(1663084916);
        this.cb_jp.Size = new Size(48, 16);
        this.cb_jp.TabIndex = 12;
        this.cb_jp.Text = StringResolver.GetString(1663053008);
        this.cb_jp.UseVisualStyleBackColor = true;
        this.cb_jp.Click += new EventHandler(this.CheckBox_Click);
        this.cb_nl.AutoSize = true;
        this.cb_nl.Location = new Point(164, 102);
        this.cb_nl.Name = StringResolver.GetString(1663084805);
        this.cb_nl.Size = new Size(42, 16);
        this.cb_nl.TabIndex = 10;
        this.cb_nl.Text = StringResolver.GetString(1663052997);
        this.cb_nl.UseVisualStyleBackColor = true;
        this.cb_nl.Click += new EventHandler(this.CheckBox_Click);
        this.cb_ru.AutoSize = true;
        this.cb_ru.Location = new Point(243, 102);
        this.cb_ru.Name = StringResolver.GetString(1663084821);
        this.cb_ru.Size = new Size(48, 16);
        this.cb_ru.TabIndex = 9;
        this.cb_ru.Text = StringResolver.GetString(1663053003);
        this.cb_ru.UseVisualStyleBackColor = true;
        this.cb_ru.Click += new EventHandler(this.CheckBox_Click);
        this.cb_se.AutoSize = true;
        this.cb_se.Location = new Point(83, 102);
        this.cb_se.Name = StringResolver.GetString(1663084837);
        this.cb_se.Size = new Size(48, 16);
        this.cb_se.TabIndex = 8;
        this.cb_se.Text = StringResolver.GetString(1663052843);
        this.cb_se.UseVisualStyleBackColor = true;
        this.cb_se.Click += new EventHandler(this.CheckBox_Click);
        this.cb_tr.AutoSize = true;
        this.cb_tr.Location = new Point(14, 102);
        this.cb_tr.Name = StringResolver.GetString(1663084852);
        this.cb_tr.Size = new Size(48, 16);
        this.cb_tr.TabIndex = 7;
        this.cb_tr.Text = StringResolver.GetString(1663052848);
        this.cb_tr.UseVisualStyleBackColor = true;
        this.cb_tr.Click += new EventHandler(this.CheckBox_Click);
        this.cb_it.AutoSize = true;
        this.cb_it.Location = new Point(243, 74);
        this.cb_it.Name = StringResolver.GetString(1663084996);
        this.cb_it.Size = new Size(96, 16);
        this.cb_it.TabIndex = 6;
        this.cb_it.Text = StringResolver.GetString(1663041911);
        this.cb_it.UseVisualStyleBackColor = true;
        this.cb_it.Click += new EventHandler(this.CheckBox_Click);
        this.cb_zh_CN.AutoSize = true;
        this.cb_zh_CN.Location = new Point(128, 74);
        this.cb_zh_CN.Name = StringResolver.GetString(1663085008);
        this.cb_zh_CN.Size = new Size(78, 16);
        this.cb_zh_CN.TabIndex = 5;
        this.cb_zh_CN.Text = StringResolver.GetString(1663042653);
        this.cb_zh_CN.UseVisualStyleBackColor = true;
        this.cb_zh_CN.Click += new EventHandler(this.CheckBox_Click);
        this.cb_en.AutoSize = true;
        this.cb_en.Location = new Point(14, 74);
        this.cb_en.Name = StringResolver.GetString(1663085035);
        this.cb_en.Size = new Size(78, 16);
        this.cb_en.TabIndex = 4;
        this.cb_en.Text = StringResolver.GetString(1663042567);
        this.cb_en.UseVisualStyleBackColor = true;
        this.cb_en.Click += new EventHandler(this.CheckBox_Click);
        this.cb_ES.AutoSize = true;
        this.cb_ES.Location = new Point(339, 45);
        this.cb_ES.Name = StringResolver.GetString(1663085051);
        this.cb_ES.Size = new Size(72, 16);
        this.cb_ES.TabIndex = 3;
        this.cb_ES.Text = StringResolver.GetString(1663042759);
        this.cb_ES.UseVisualStyleBackColor = true;
        this.cb_ES.Click += new EventHandler(this.CheckBox_Click);
        this.cb_fr.AutoSize = true;
        this.cb_fr.Location = new Point(243, 46);
        this.cb_fr.Name = StringResolver.GetString(1663084942);
        this.cb_fr.Size = new Size(60, 16);
        this.cb_fr.TabIndex = 2;
        this.cb_fr.Text = StringResolver.GetString(1663042596);
        this.cb_fr.UseVisualStyleBackColor = true;
        this.cb_fr.Click += new EventHandler(this.CheckBox_Click);
        this.cb_br.AutoSize = true;
        this.cb_br.Location = new Point(128, 46);
        this.cb_br.Name = StringResolver.GetString(1663084945);
        this.cb_br.Size = new Size(84, 16);
        this.cb_br.TabIndex = 1;
        this.cb_br.Text = StringResolver.GetString(1663042786);
        this.cb_br.UseVisualStyleBackColor = true;
        this.cb_br.Click += new EventHandler(this.CheckBox_Click);
        this.cb_de.AutoSize = true;
        this.cb_de.Location = new Point(14, 46);
        this.cb_de.Name = StringResolver.GetString(1663084960);
        this.cb_de.Size = new Size(84, 16);
        this.cb_de.TabIndex = 0;
        this.cb_de.Text = StringResolver.GetString(1663042699);
        this.cb_de.UseVisualStyleBackColor = true;
        this.cb_de.Click += new EventHandler(this.CheckBox_Click);
        this.groupBox2.Controls.Add(this.cb_openSe);
        this.groupBox2.Controls.Add(this.cb_oBing);
        this.groupBox2.Controls.Add(this.cb_oGoogle);
        this.groupBox2.Controls.Add(this.cb_oYandex);
        this.groupBox2.Controls.Add(this.cb_oEngineDisabled);
        this.groupBox2.Controls.Add(this.cb_oWSpider);
        this.groupBox2.Location = new Point(13, 298);
        this.groupBox2.Name = StringResolver.GetString(1663084989);
        this.groupBox2.Size = new Size(431, 70);
        this.groupBox2.TabIndex = 1;
        this.groupBox2.TabStop = false;
        this.groupBox2.Text = StringResolver.GetString(1663047109);
        this.cb_openSe.AutoSize = true;
        this.cb_openSe.Location = new Point(14, 20);
        this.cb_openSe.Name = StringResolver.GetString(1663086157);
        this.cb_openSe.Size = new Size(96, 16);
        this.cb_openSe.TabIndex = 18;
        this.cb_openSe.Text = StringResolver.GetString(1663084903);
        this.cb_openSe.UseVisualStyleBackColor = true;
        this.cb_openSe.Click += new EventHandler(this.CheckBox_Click);
        this.cb_oBing.AutoSize = true;
        this.cb_oBing.Location = new Point(157, 45);
        this.cb_oBing.Name = StringResolver.GetString(1663086169);
        this.cb_oBing.Size = new Size(42, 16);
        this.cb_oBing.TabIndex = 17;
        this.cb_oBing.Text = StringResolver.GetString(1663052997);
        this.cb_oBing.UseVisualStyleBackColor = true;
        this.cb_oBing.Click += new EventHandler(this.CheckBox_Click);
        this.cb_oGoogle.AutoSize = true;
        this.cb_oGoogle.Location = new Point(323, 45);
        this.cb_oGoogle.Name = StringResolver.GetString(1663086186);
        this.cb_oGoogle.Size = new Size(72, 16);
        this.cb_oGoogle.TabIndex = 16;
        this.cb_oGoogle.Text = StringResolver.GetString(1663053029);
        this.cb_oGoogle.UseVisualStyleBackColor = true;
        this.cb_oGoogle.Click += new EventHandler(this.CheckBox_Click);
        this.cb_oYandex.AutoSize = true;
        this.cb_oYandex.Location = new Point(89, 45);
        this.cb_oYandex.Name = StringResolver.GetString(1663086086);
        this.cb_oYandex.Size = new Size(48, 16);
        this.cb_oYandex.TabIndex = 14;
        this.cb_oYandex.Text = StringResolver.GetString(1663052843);
        this.cb_oYandex.UseVisualStyleBackColor = true;
        this.cb_oYandex.Click += new EventHandler(this.CheckBox_Click);
        this.cb_oEngineDisabled.AutoSize = true;
        this.cb_oEngineDisabled.Enabled = false;
        this.cb_oEngineDisabled.Location = new Point(241, 45);
        this.cb_oEngineDisabled.Name = StringResolver.GetString(1663086102);
        this.cb_oEngineDisabled.Size = new Size(48, 16);
        this.cb_oEngineDisabled.TabIndex = 15;
        this.cb_oEngineDisabled.Text = StringResolver.GetString(1663053003);
        this.cb_oEngineDisabled.UseVisualStyleBackColor = true;
        this.cb_oEngineDisabled.Click += new EventHandler(this.CheckBox_Click);
        this.cb_oWSpider.AutoSize = true;
        this.cb_oWSpider.Location = new Point(14, 45);
        this.cb_oWSpider.Name = StringResolver.GetString(1663086119);
        this.cb_oWSpider.Size = new Size(48, 16);
        this.cb_oWSpider.TabIndex = 13;
        this.cb_oWSpider.Text = StringResolver.GetString(1663052848);
        this.cb_oWSpider.UseVisualStyleBackColor = true;
        this.cb_oWSpider.Click += new EventHandler(this.CheckBox_Click);
        this.groupBox3.Controls.Add(this.cb_openKe);
        this.groupBox3.Controls.Add(this.cb_oKeOther);
        this.groupBox3.Controls.Add(this.cb_oDSpider);
        this.groupBox3.Controls.Add(this.cb_oKeDen);
        this.groupBox3.Controls.Add(this.cb_oKey);
        this.groupBox3.Location = new Point(13, 426);
        this.groupBox3.Name = StringResolver.GetString(1663086120);
        this.groupBox3.Size = new Size(431, 68);
        this.groupBox3.TabIndex = 2;
        this.groupBox3.TabStop = false;
        this.groupBox3.Text = StringResolver.GetString(1663068680);
        this.cb_openKe.AutoSize = true;
        this.cb_openKe.Location = new Point(14, 17);
        this.cb_openKe.Name = StringResolver.GetString(1663086141);
        this.cb_openKe.Size = new Size(96, 16);
        this.cb_openKe.TabIndex = 19;
        this.cb_openKe.Text = StringResolver.GetString(1663084903);
        this.cb_openKe.UseVisualStyleBackColor = true;
        this.cb_openKe.Click += new EventHandler(this.CheckBox_Click);
        this.cb_oKeOther.AutoSize = true;
        this.cb_oKeOther.Location = new Point(250, 40);
        this.cb_oKeOther.Name = StringResolver.GetString(1663086295);
        this.cb_oKeOther.Size = new Size(72, 16);
        this.cb_oKeOther.TabIndex = 5;
        this.cb_oKeOther.Text = StringResolver.GetString(1663086309);
        this.cb_oKeOther.UseVisualStyleBackColor = true;
        this.cb_oKeOther.Click += new EventHandler(this.CheckBox_Click);
        this.cb_oDSpider.AutoSize = true;
        this.cb_oDSpider.Location = new Point(14, 40);
        this.cb_oDSpider.Name = StringResolver.GetString(1663086326);
        this.cb_oDSpider.Size = new Size(132, 16);
        this.cb_oDSpider.TabIndex = 3;
        this.cb_oDSpider.Text = StringResolver.GetString(1663086213);
        this.cb_oDSpider.UseVisualStyleBackColor = true;
        this.cb_oDSpider.Click += new EventHandler(this.CheckBox_Click);
        this.cb_oKeDen.AutoSize = true;
        this.cb_oKeDen.Location = new Point(349, 40);
        this.cb_oKeDen.Name = StringResolver.GetString(1663086234);
        this.cb_oKeDen.Size = new Size(60, 16);
        this.cb_oKeDen.TabIndex = 1;
        this.cb_oKeDen.Text = StringResolver.GetString(1663086252);
        this.cb_oKeDen.UseVisualStyleBackColor = true;
        this.cb_oKeDen.Click += new EventHandler(this.CheckBox_Click);
        this.cb_oKey.AutoSize = true;
        this.cb_oKey.Location = new Point(164, 40);
        this.cb_oKey.Name = StringResolver.GetString(1663086269);
        this.cb_oKey.Size = new Size(60, 16);
        this.cb_oKey.TabIndex = 0;
        this.cb_oKey.Text = StringResolver.GetString(1663042596);
        this.cb_oKey.UseVisualStyleBackColor = true;
        this.cb_oKey.Click += new EventHandler(this.CheckBox_Click);
        this.label1.AutoSize = true;
        this.label1.ForeColor = System.Drawing.Color.Red;
        this.label1.Location = new Point(14, 382);
        this.label1.Name = StringResolver.GetString(1663044998);
        this.label1.Size = new Size(305, 12);
        this.label1.TabIndex = 3;
        this.label1.Text = StringResolver.GetString(1663086415);
        this.label2.AutoSize = true;
        this.label2.ForeColor = System.Drawing.Color.Red;
        this.label2.Location = new Point(50, 399);
        this.label2.Name = StringResolver.GetString(1663044850);
        this.label2.Size = new Size(317, 12);
        this.label2.TabIndex = 4;
        this.label2.Text = StringResolver.GetString(1663086340);
        this.groupBox4.Controls.Add(this.label3);
        this.groupBox4.Controls.Add(this.tb_hCheckTime);
        this.groupBox4.Controls.Add(this.label5);
        this.groupBox4.Controls.Add(this.label6);
        this.groupBox4.Controls.Add(this.tb_tmv);
        this.groupBox4.Controls.Add(this.label7);
        this.groupBox4.Controls.Add(this.label8);
        this.groupBox4.Controls.Add(this.tb_retryNums);
        this.groupBox4.Controls.Add(this.label9);
        this.groupBox4.Controls.Add(this.label10);
        this.groupBox4.Controls.Add(this.tb_gv);
        this.groupBox4.Controls.Add(this.label11);
        this.groupBox4.Controls.Add(this.label12);
        this.groupBox4.Controls.Add(this.tb_tmd);
        this.groupBox4.Controls.Add(this.label13);
        this.groupBox4.Location = new Point(13, 71);
        this.groupBox4.Name = StringResolver.GetString(1663086535);
        this.groupBox4.Size = new Size(431, 55);
        this.groupBox4.TabIndex = 5;
        this.groupBox4.TabStop = false;
        this.groupBox4.Text = StringResolver.GetString(1663086551);
        this.label3.AutoSize = true;
        this.label3.Location = new Point(410, 27);
        this.label3.Name = StringResolver.GetString(1663044864);
        this.label3.Size = new Size(17, 12);
        this.label3.TabIndex = 14;
        this.label3.Text = StringResolver.GetString(1663086564);
        this.tb_hCheckTime.Location = new Point(384, 20);
        this.tb_hCheckTime.MaxLength = 2;
        this.tb_hCheckTime.Name = StringResolver.GetString(1663086571);
        this.tb_hCheckTime.Size = new Size(25, 21);
        this.tb_hCheckTime.TabIndex = 13;
        this.tb_hCheckTime.Text = StringResolver.GetString(1663086585);
        this.tb_hCheckTime.TextChanged += new EventHandler(this.TextBox_TextChanged);
        this.label5.AutoSize = true;
        this.label5.Location = new Point(354, 27);
        this.label5.Name = StringResolver.GetString(1663086465);
        this.label5.Size = new Size(29, 12);
        this.label5.TabIndex = 12;
        this.label5.Text = StringResolver.GetString(1663053008);
        this.label6.AutoSize = true;
        this.label6.Location = new Point(323, 27);
        this.label6.Name = StringResolver.GetString(1663044907);
        this.label6.Size = new Size(17, 12);
        this.label6.TabIndex = 11;
        this.label6.Text = StringResolver.GetString(1663086564);
        this.tb_tmv.Location = new Point(297, 20);
        this.tb_tmv.MaxLength = 2;
        this.tb_tmv.Name = StringResolver.GetString(1663086483);
        this.tb_tmv.Size = new Size(25, 21);
        this.tb_tmv.TabIndex = 10;
        this.tb_tmv.Text = StringResolver.GetString(1663086585);
        this.tb_tmv.TextChanged += new EventHandler(this.TextBox_TextChanged);
        this.label7.AutoSize = true;
        this.label7.Location = new Point(268, 27);
        this.label7.Name = StringResolver.GetString(1663044889);
        this.label7.Size = new Size(29, 12);
        this.label7.TabIndex = 9;
        this.label7.Text = StringResolver.GetString(1663053003);
        this.label8.AutoSize = true;
        this.label8.Location = new Point(233, 27);
        this.label8.Name = StringResolver.GetString(1663044769);
        this.label8.Size = new Size(17, 12);
        this.label8.TabIndex = 8;
        this.label8.Text = StringResolver.GetString(1663086564);
        this.tb_retryNums.Location = new Point(206, 20);
        this.tb_retryNums.MaxLength = 2;
        this.tb_retryNums.Name = StringResolver.GetString(1663086496);
        this.tb_retryNums.Size = new Size(25, 21);
        this.tb_retryNums.TabIndex = 7;
        this.tb_retryNums.Text = StringResolver.GetString(1663086585);
        this.tb_retryNums.TextChanged += new EventHandler(this.TextBox_TextChanged);
        this.label9.AutoSize = true;
        this.label9.Location = new Point(182, 27);
        this.label9.Name = StringResolver.GetString(1663042155);
        this.label9.Size = new Size(23, 12);
        this.label9.TabIndex = 6;
        this.label9.Text = StringResolver.GetString(1663052997);
        this.label10.AutoSize = true;
        this.label10.Location = new Point(148, 27);
        this.label10.Name = StringResolver.GetString(1663044942);
        this.label10.Size = new Size(17, 12);
        this.label10.TabIndex = 5;
        this.label10.Text = StringResolver.GetString(1663086564);
        this.tb_gv.Location = new Point(121, 20);
        this.tb_gv.MaxLength = 2;
        this.tb_gv.Name = StringResolver.GetString(1663086525);
        this.tb_gv.Size = new Size(25, 21);
        this.tb_gv.TabIndex = 4;
        this.tb_gv.Text = StringResolver.GetString(1663086585);
        this.tb_gv.TextChanged += new EventHandler(this.TextBox_TextChanged);
        this.label11.AutoSize = true;
        this.label11.Location = new Point(91, 27);
        this.label11.Name = StringResolver.GetString(1663044795);
        this.label11.Size = new Size(29, 12);
        this.label11.TabIndex = 3;
        this.label11.Text = StringResolver.GetString(1663052843);
        this.label12.AutoSize = true;
        this.label12.Location = new Point(61, 27);
        this.label12.Name = StringResolver.GetString(1663044970);
        this.label12.Size = new Size(17, 12);
        this.label12.TabIndex = 2;
        this.label12.Text = StringResolver.GetString(1663086564);
        this.tb_tmd.Location = new Point(35, 20);
        this.tb_tmd.MaxLength = 2;
        this.tb_tmd.Name = StringResolver.GetString(1663085641);
        this.tb_tmd.Size = new Size(25, 21);
        this.tb_tmd.TabIndex = 1;
        this.tb_tmd.Text = StringResolver.GetString(1663086585);
        this.tb_tmd.TextChanged += new EventHandler(this.TextBox_TextChanged);
        this.label13.AutoSize = true;
        this.label13.Location = new Point(6, 27);
        this.label13.Name = StringResolver.GetString(1663044830);
        this.label13.Size = new Size(29, 12);
        this.label13.TabIndex = 0;
        this.label13.Text = StringResolver.GetString(1663052848);
        this.label14.AutoSize = true;
        this.label14.ForeColor = System.Drawing.Color.Red;
        this.label14.Location = new Point(19, 129);
        this.label14.Name = StringResolver.GetString(1663085670);
        this.label14.Size = new Size(419, 12);
        this.label14.TabIndex = 6;
        this.label14.Text = StringResolver.GetString(1663085672);
        this.groupBox5.Controls.Add(this.openAccount);
        this.groupBox5.Location = new Point(13, 7);
        this.groupBox5.Name = StringResolver.GetString(1663085627);
        this.groupBox5.Size = new Size(431, 51);
        this.groupBox5.TabIndex = 18;
        this.groupBox5.TabStop = false;
        this.groupBox5.Text = StringResolver.GetString(1663085771);
        this.openAccount.AutoSize = true;
        this.openAccount.Enabled = false;
        this.openAccount.Location = new Point(18, 21);
        this.openAccount.Name = StringResolver.GetString(1663063283);
        this.openAccount.Size = new Size(144, 16);
        this.openAccount.TabIndex = 13;
        this.openAccount.Text = StringResolver.GetString(1663085788);
        this.openAccount.UseVisualStyleBackColor = true;
        this.openAccount.Click += new EventHandler(this.CheckBox_Click);
        base.AutoScaleDimensions = new SizeF(6f, 12f);
        base.AutoScaleMode = AutoScaleMode.Font;
        base.ClientSize = new Size(456, 508);
        base.Controls.Add(this.groupBox5);
        base.Controls.Add(this.label14);
        base.Controls.Add(this.groupBox4);
        base.Controls.Add(this.label2);
        base.Controls.Add(this.label1);
        base.Controls.Add(this.groupBox2);
        base.Controls.Add(this.groupBox1);
        base.Controls.Add(this.groupBox3);
        base.FormBorderStyle = FormBorderStyle.FixedSingle;
        base.MaximizeBox = false;
        base.MinimizeBox = false;
        base.Name = StringResolver.GetString(1663085809);
        base.StartPosition = FormStartPosition.CenterParent;
        this.Text = StringResolver.GetString(1663085699);
        base.Load += new EventHandler(this.OptionsForm_Load);
        base.FormClosing += new FormClosingEventHandler(this.OptionsForm_FormClosing);
        this.groupBox1.ResumeLayout(false);
        this.groupBox1.PerformLayout();
        this.groupBox2.ResumeLayout(false);
        this.groupBox2.PerformLayout();
        this.groupBox3.ResumeLayout(false);
        this.groupBox3.PerformLayout();
        this.groupBox4.ResumeLayout(false);
        this.groupBox4.PerformLayout();
        this.groupBox5.ResumeLayout(false);
        this.groupBox5.PerformLayout();
        base.ResumeLayout(false);
        base.PerformLayout();
    }

    private void OptionsForm_Load(object sender, EventArgs e)
    {
        // SetValue must run before the flag is cleared. In the other order, the TextChanged writes
        // made while loading would leave isChange set and the dialog would report OK.
        this.SetValue();
        // The loading writes are not the user's changes.
        this.isChange = false;
    }

    /// <summary>
    /// Reports OK whenever a write has happened during this dialog, and Cancel otherwise. It does
    /// not compare values with what was loaded.
    /// </summary>
    private void OptionsForm_FormClosing(object sender, FormClosingEventArgs e)
    {
        // Closing is never cancelled here; only the result is chosen.
        base.DialogResult = this.isChange ? DialogResult.OK : DialogResult.Cancel;
    }

    private void SetValue()
    {
        // Assigning Text below raises TextChanged, so loading writes every numeric value straight
        // back and sets isChange, which Load then clears. The checkboxes do not do this, because
        // setting Checked in code does not raise Click.
        DataRow dataRow = new OleDbDataAccess().GetDataRow(StringResolver.GetString(1663055492));
        // With no row, every control keeps the defaults from InitializeComponent.
        if (dataRow != null)
        {
            // The text boxes are filled before the checkboxes, so their values are already written
            // back if a Convert.ToInt32 call below throws. MaxLength limits only typing, so a
            // longer stored value is shown in full.
            this.tb_tmd.Text = dataRow[StringResolver.GetString(1663055526)].ToString();
            this.tb_gv.Text = dataRow[StringResolver.GetString(1663055551)].ToString();
            this.tb_retryNums.Text = dataRow[StringResolver.GetString(1663055703)].ToString();
            this.tb_tmv.Text = dataRow[StringResolver.GetString(1663055712)].ToString();
            this.tb_hCheckTime.Text = dataRow[StringResolver.GetString(1663055737)].ToString();
            // Only a stored 1 ticks a box; 0, 2 or -1 leave it clear. An empty or non-numeric
            // cell, such as DBNull turned to "", makes Convert.ToInt32 throw, and the exception
            // escapes Load.
            this.openAccount.Checked = OptionsForm.IsFlagSet(Convert.ToInt32(dataRow[StringResolver.GetString(1663059689)].ToString()));
            this.cb_ja.Checked = OptionsForm.IsFlagSet(Convert.ToInt32(dataRow[StringResolver.GetString(1663055635)].ToString()));
            this.cb_de.Checked = OptionsForm.IsFlagSet(Convert.ToInt32(dataRow[StringResolver.GetString(1663055658)].ToString()));
            this.cb_br.Checked = OptionsForm.IsFlagSet(Convert.ToInt32(dataRow[StringResolver.GetString(1663055811)].ToString()));
            this.cb_fr.Checked = OptionsForm.IsFlagSet(Convert.ToInt32(dataRow[StringResolver.GetString(1663055838)].ToString()));
            this.cb_ES.Checked = OptionsForm.IsFlagSet(Convert.ToInt32(dataRow[StringResolver.GetString(1663055853)].ToString()));
            this.cb_en.Checked = OptionsForm.IsFlagSet(Convert.ToInt32(dataRow[StringResolver.GetString(1663055868)].ToString()));
            this.cb_zh_CN.Checked = OptionsForm.IsFlagSet(Convert.ToInt32(dataRow[StringResolver.GetString(1663055752)].ToString()));
            this.cb_it.Checked = OptionsForm.IsFlagSet(Convert.ToInt32(dataRow[StringResolver.GetString(1663055791)].ToString()));
            this.cb_tr.Checked = OptionsForm.IsFlagSet(Convert.ToInt32(dataRow[StringResolver.GetString(1663054919)].ToString()));
            this.cb_se.Checked = OptionsForm.IsFlagSet(Convert.ToInt32(dataRow[StringResolver.GetString(1663054931)].ToString()));
            this.cb_ru.Checked = OptionsForm.IsFlagSet(Convert.ToInt32(dataRow[StringResolver.GetString(1663054970)].ToString()));
            this.cb_nl.Checked = OptionsForm.IsFlagSet(Convert.ToInt32(dataRow[StringResolver.GetString(1663054958)].ToString()));
            this.cb_jp.Checked = OptionsForm.IsFlagSet(Convert.ToInt32(dataRow[StringResolver.GetString(1663054870)].ToString()));
            this.cb_openSe.Checked = OptionsForm.IsFlagSet(Convert.ToInt32(dataRow[StringResolver.GetString(1663059590)].ToString()));
            this.cb_oWSpider.Checked = OptionsForm.IsFlagSet(Convert.ToInt32(dataRow[StringResolver.GetString(1663059614)].ToString()));
            this.cb_oYandex.Checked = OptionsForm.IsFlagSet(Convert.ToInt32(dataRow[StringResolver.GetString(1663059627)].ToString()));
            this.cb_oBing.Checked = OptionsForm.IsFlagSet(Convert.ToInt32(dataRow[StringResolver.GetString(1663059783)].ToString()));
            // These two boxes are disabled but still loaded, so they show the stored state and
            // cannot change it here.
            this.cb_oEngineDisabled.Checked = OptionsForm.IsFlagSet(Convert.ToInt32(dataRow[StringResolver.GetString(1663085716)].ToString()));
            this.cb_oGoogle.Checked = OptionsForm.IsFlagSet(Convert.ToInt32(dataRow[StringResolver.GetString(1663059796)].ToString()));
            this.cb_openKe.Checked = OptionsForm.IsFlagSet(Convert.ToInt32(dataRow[StringResolver.GetString(1663059820)].ToString()));
            this.cb_oKey.Checked = OptionsForm.IsFlagSet(Convert.ToInt32(dataRow[StringResolver.GetString(1663059741)].ToString()));
            this.cb_oKeDen.Checked = OptionsForm.IsFlagSet(Convert.ToInt32(dataRow[StringResolver.GetString(1663059755)].ToString()));
            this.cb_oDSpider.Checked = OptionsForm.IsFlagSet(Convert.ToInt32(dataRow[StringResolver.GetString(1663059714)].ToString()));
            this.cb_oKeOther.Checked = OptionsForm.IsFlagSet(Convert.ToInt32(dataRow[StringResolver.GetString(1663059769)].ToString()));
        }
    }

    /// <summary>
    /// Exactly 1 is the only value treated as true.
    /// </summary>
    public static bool IsFlagSet(int value)
    {
        return value == 1;
    }

    /// <summary>
    /// Each click saves at once, with no undo. The Name of the checkbox is sent as the column name,
    /// so Name and column must match. Checked is written as 1 and unchecked as 0.
    /// </summary>
    private void CheckBox_Click(object sender, EventArgs e)
    {
        // The cast relies on this handler being attached only to CheckBox controls, as
        // InitializeComponent does. Any other sender would throw InvalidCastException.
        string columnName = ((CheckBox)sender).Name;
        int num = 0;
        // Click is raised after the box has toggled, so Checked already holds the new state, not
        // the one before the click.
        if (((CheckBox)sender).Checked)
        {
            num = 1;
        }
        // The statement is the fixed prefix, then the column name, then the separator, then the
        // number. For example, a checked box sends its Name followed by 1.
        new OleDbDataAccess().ExecuteSQL(string.Concat(new object[]
        {
            StringResolver.GetString(1663085729),
            columnName,
            StringResolver.GetString(1663050375),
            num
        }));
        // Set after any write, even if the user clicks a box twice and ends on its old state.
        this.isChange = true;
    }

    /// <summary>
    /// Any non-numeric text, including an empty box, is stored as 2. With MaxLength 2 a typed value
    /// lies between -9 and 99. The control's Name is used as the column to update, so renaming a
    /// text box changes which setting it writes.
    /// </summary>
    private void TextBox_TextChanged(object sender, EventArgs e)
    {
        string columnName = ((TextBox)sender).Name;
        // Each keystroke raises TextChanged, so typing 12 into an empty box writes 1 and then 12.
        // Clearing the box first writes 2.
        string secondsText = ((TextBox)sender).Text;
        int num = 2;
        try
        {
            // Typing -5 passes through "-" first. That fails to parse and writes 2 before -5 is
            // written.
            num = int.Parse(secondsText);
        }
        catch
        {
        }
        // A new OleDbDataAccess is created for each write, and the statement has the same shape as
        // in CheckBox_Click.
        new OleDbDataAccess().ExecuteSQL(string.Concat(new object[]
        {
            StringResolver.GetString(1663085729),
            columnName,
            StringResolver.GetString(1663050375),
            num
        }));
        this.isChange = true;
    }

    /// <summary>
    /// InitializeComponent adds nothing to this container, so it stays null and Dispose passes
    /// straight on to the base.
    /// </summary>
    private IContainer components = null;
    private GroupBox groupBox1;
    private CheckBox cb_en;
    private CheckBox cb_zh_CN;
    private CheckBox cb_de;
    private CheckBox cb_tr;
    private CheckBox cb_it;
    private CheckBox cb_ru;
    private CheckBox cb_ja;
    private CheckBox cb_ES;
    private CheckBox cb_br;
    private CheckBox cb_fr;
    private CheckBox cb_jp;
    private CheckBox cb_nl;
    private CheckBox cb_se;
    private Label label1;
    private Label label2;
    private GroupBox groupBox2;
    private CheckBox cb_openSe;
    private CheckBox cb_oGoogle;
    private CheckBox cb_oYandex;
    private CheckBox cb_oWSpider;
    private CheckBox cb_oBing;
    private CheckBox cb_oEngineDisabled;
    private GroupBox groupBox3;
    private CheckBox cb_openKe;
    private CheckBox cb_oKey;
    private CheckBox cb_oDSpider;
    private CheckBox cb_oKeDen;
    private CheckBox cb_oKeOther;
    private Label label3;
    private Label label6;
    private Label label7;
    private TextBox tb_tmv;
    private Label label8;
    private Label label9;
    private TextBox tb_hCheckTime;
    private Label label10;
    private Label label11;
    private TextBox tb_gv;
    private TextBox tb_tmd;
    private Label label12;
    private Label label13;
    private GroupBox groupBox4;
    private TextBox tb_retryNums;
    private Label label5;
    private Label label14;
    private GroupBox groupBox5;
    private CheckBox openAccount;
    /// <summary>
    /// Starts as false, so closing the dialog with no writes after Load reports Cancel.
    /// </summary>
    private bool isChange;
}
