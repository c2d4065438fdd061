/*
 * Shows a fixed-size login dialog and reports the outcome through DialogResult: OK after a
 * successful sign-in, Abort when the window is closed any other way. On load it fills the fields
 * from the first row of the local Setting table. On Login, the "Free Account" name skips the
 * network and only records the name locally. Any other name is posted to a remote service, and the
 * reply is unscrambled by DecodeResponse and URL-decoded. A reply that passes the checks fills the
 * static Session fields and is written back to the local database before the dialog closes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Web;

public sealed class LoginForm : Form
{
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.Label _lblUsername;
    private System.Windows.Forms.TextBox _txtUsername;
    private System.Windows.Forms.TextBox _txtPassword;
    private System.Windows.Forms.Label _lblPassword;
    private System.Windows.Forms.Button _btnLogin;
    private System.Windows.Forms.CheckBox _chkRemberPassword;
    private System.Windows.Forms.LinkLabel _linkForgotPassword;
    private System.Windows.Forms.LinkLabel _linkCreateAccount;
    private System.Windows.Forms.CheckBox _chkFreeAccount;
    private System.Windows.Forms.Label _lblCreateNewAccount;
    private System.Windows.Forms.Label _lblCreateNewAccountGuess;
    private System.Windows.Forms.TextBox _txtSchoolGuess;
    private System.Windows.Forms.Label _lblConnecting;
    /// <summary>
    /// Stays 1 until a login succeeds; both success paths set it to 0 just before Close, so
    /// FormClosing leaves their OK result alone.
    /// </summary>
    private int _intCanQuit = 1;

    public LoginForm()
    {
        InitializeComponent();
    }

    private void frmSetting_Load(object sender, EventArgs e)
    {
        LoginForm _f = this;

        String _SQL;

        OleDbDataAccess _cDB;

        DataRow _dr;

        // Builds the title from the four AppDefaults values joined by resolved separator strings.
        _f.Text = "VelroLia v" +
                AppDefaults.PrimarySetting +
                StringResolver.GetString(1663046636) +
                AppDefaults.TertiarySetting +
                StringResolver.GetString(1663050495) +
                AppDefaults.BuildStamp +
                StringResolver.GetString(1663050495) +
                AppDefaults.SecondarySetting;

        this._txtUsername.Focus();

        // Pressing Enter anywhere on the form runs _btnLogin_Click.
        this.AcceptButton = this._btnLogin;

        _cDB = new OleDbDataAccess();

        _SQL = "SELECT * FROM Setting";

        _dr = _cDB.GetDataRow(_SQL);

        if (_dr != null)
        {
            this._txtUsername.Text = _dr["LastUsername"].ToString();
            this._txtPassword.Text = _dr["LastPassword"].ToString().Trim();
            this._txtSchoolGuess.Text = _dr["SchoolGuess"].ToString();

            // The remember box is ticked only for a stored password of exactly 37 characters
            // together with a stored school-guess value of "0".
            if ((this._txtPassword.Text.Length == 37) &&
                (this._txtSchoolGuess.Text == "0"))
            {
                this._chkRemberPassword.Checked = true;
            }

            // Setting Checked here raises _chkFreeAccount_CheckedChanged, which overwrites the
            // password just loaded with "Free Account".
            if (this._txtUsername.Text == "Free Account")
            {
                this._chkFreeAccount.Checked = true;
            }
        }

        _cDB.Dispose();
    }

    private void frmSetting_FormClosing(object sender, FormClosingEventArgs e)
    {
        // A close by the title bar or Alt+F4 before any successful login turns into Abort, so the
        // caller can tell it apart from OK.
        if (_intCanQuit == 1)
        {
            this.DialogResult = DialogResult.Abort;
        }
    }

    private void _btnLogin_Click(object sender, EventArgs e)
    {
        String _strOutput;
        String _strRemoteSiteMessage;

        if (_txtUsername.Text == String.Empty)
        {
            MessageBox.Show("You must enter your registered user name.");
            _txtUsername.Focus();
            return;
        }

        if (_txtPassword.Text == String.Empty)
        {
            MessageBox.Show("You must enter your password.");
            _txtPassword.Focus();
            return;
        }

        OleDbDataAccess _cDB;
        // The free account sets role 0 and stores the name locally; no request is sent to the
        // remote service.
        if (_txtUsername.Text == "Free Account")
        {
            Session._Role = 0;
            Session._Username = _txtUsername.Text;
            _cDB = new OleDbDataAccess();
            _cDB.ExecuteSQL(StringResolver.GetString(1663045634) + _cDB.StringStr(_txtUsername.Text));
            _cDB.Dispose();

            this.DialogResult = DialogResult.OK;
            _intCanQuit = 0;
            Close();
            return;
        }

        _lblConnecting.Visible = true;

        // The request body joins the user name, password and hidden school-guess value between
        // resolved field prefixes.
        _strOutput = ContextBase.GetHTTPResponse(StringResolver.GetString(1663045674),
            StringResolver.GetString(1663045863) + _txtUsername.Text +
            StringResolver.GetString(1663045879) + _txtPassword.Text +
            StringResolver.GetString(1663045767) + _txtSchoolGuess.Text);

        // The reply is unscrambled first and URL-decoded second, reading percent escapes as
        // ISO-8859-1 bytes.
        _strOutput = HttpUtility.UrlDecode(DecodeResponse(_strOutput), System.Text.Encoding.GetEncoding("iso-8859-1"));

        // A reply containing "CheckPoint01" is shown to the user with that marker removed, and the
        // dialog stays open.
        if (_strOutput.IndexOf("CheckPoint01") != -1)
        {
            MessageBox.Show((_strOutput.Replace("CheckPoint01", String.Empty)));
        }
        else if (_strOutput.IndexOf("welcometootools") != -1)
        {
            // Fields are separated by '|'. Index 0 is never read, and indexes 1 to 7 give role,
            // user name, school, country, school ID, phone and expiry. Convert.ToInt32 throws if
            // role or school ID is not numeric.
            String[] _strValues = _strOutput.Split('|');

            if (_strValues.Length < 8)
            {
                MessageBox.Show("Remote site is changed, please check new update for application.");
            }
            else
            {
                Session._Role = Convert.ToInt32(_strValues[1]);
                Session._Username = _strValues[2];
                Session._SchoolName = _strValues[3];
                Session._CountryName = _strValues[4];
                Session._SchoolID = Convert.ToInt32(_strValues[5]);
                Session._SchoolPhone = _strValues[6];

                // An expiry that ContextBase.IsDate rejects becomes Session.MaximumDate.
                Session._SchoolMemberExpireDate = ContextBase.IsDate(_strValues[7]) ?
                                                        DateTime.Parse(_strValues[7]) :
                                                            Session.MaximumDate;

                _cDB = new OleDbDataAccess();

                // When the remember box is ticked, the school and country are written into the
                // update statement. When it is not, a resolved string is written in their place
                // and the statement ends with a different tail.
                if (_chkRemberPassword.Checked)
                {
                    _strRemoteSiteMessage = StringResolver.GetString(1663045963) +
                        _cDB.StringStr(Session._SchoolName) +
                        StringResolver.GetString(1663045976) +
                        _cDB.StringStr(Session._CountryName) +
                        StringResolver.GetString(1663046005);
                }
                else
                {
                    _strRemoteSiteMessage = StringResolver.GetString(1663045963) +
                        _cDB.StringStr(StringResolver.GetString(1663050495)) +
                        StringResolver.GetString(1663045976) +
                        _cDB.StringStr(StringResolver.GetString(1663050495)) +
                        StringResolver.GetString(1663045888);
                }

                _cDB.ExecuteSQL(StringResolver.GetString(1663045634) + _cDB.StringStr(Session._Username) + _strRemoteSiteMessage);

                _cDB.Dispose();

                this.DialogResult = DialogResult.OK;
                _intCanQuit = 0;

                Close();
            }
        }
        else
        {
            // The decoded reply text appears in the message as the error code.
            MessageBox.Show("Service not available.  Please contact site administrator. (Error Code:" + _strOutput + ")");
        }

        _lblConnecting.Visible = false;
    }

    private void _linkForgotPassword_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
        Process.Start("http://www.seo-publisher.example/forgot-password.html");
    }

    private void _linkCreateAccount_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
        Process.Start("http://tools-store.example/store-1/reg");
    }

    /// <summary>
    /// Unticking the box leaves both fields as they are; only ticking it fills them.
    /// </summary>
    private void _chkFreeAccount_CheckedChanged(object sender, EventArgs e)
    {
        if (_chkFreeAccount.Checked)
        {
            _txtUsername.Text = "Free Account";
            _txtPassword.Text = "Free Account";
        }
    }

    /// <summary>
    /// Splits the reply into six parts, reverses each part, and joins them in the order
    /// 3,2,4,1,5,0. The part length is length/6 rounded half away from zero. Parts 1 to 5 each take
    /// that many characters from the end, and part 0 takes what remains at the front. Example:
    /// "ABCDEFGHIJKLMN" (14 characters) gives a part length of 2. The parts are ABCD, EF, GH, IJ,
    /// KL and MN, and the result is "JIHGLKFENMDCBA". An empty input returns an empty string. A
    /// 9-character input gives a part length of 2, so part 0 would need -1 characters and Substring
    /// throws.
    /// </summary>
    private string DecodeResponse(string strInput)
    {
        String[] _strParts = new String[6];

        Int32 _iLength = strInput.Length;
        Int32 _iPartLength = Convert.ToInt32(Math.Round(Convert.ToDecimal(_iLength) / 6m, MidpointRounding.AwayFromZero));

        _strParts[0] = strInput.Substring(0, _iLength - _iPartLength * 5);

        for (Int32 _i = 1; _i <= 5; _i++)
        {
            _strParts[_i] = strInput.Substring(_iLength - _iPartLength * (6 - _i), _iPartLength);
        }

        for (Int32 _i = 0; _i < _strParts.Length; _i++)
        {
            Char[] _chars = _strParts[_i].ToCharArray();
            Array.Reverse(_chars);
            _strParts[_i] = new String(_chars);
        }

        return _strParts[3] + _strParts[2] + _strParts[4] + _strParts[1] + _strParts[5] + _strParts[0];
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose( bool disposing )
    {
        if( disposing && (components != null) )
        {
            components.Dispose();
        }
        base.Dispose( disposing );
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LoginForm));
        this._lblUsername = new System.Windows.Forms.Label();
        this._txtPassword = new System.Windows.Forms.TextBox();
        this._txtUsername = new System.Windows.Forms.TextBox();
        this._lblPassword = new System.Windows.Forms.Label();
        this._btnLogin = new System.Windows.Forms.Button();
        this._chkRemberPassword = new System.Windows.Forms.CheckBox();
        this._linkForgotPassword = new System.Windows.Forms.LinkLabel();
        this._linkCreateAccount = new System.Windows.Forms.LinkLabel();
        this._chkFreeAccount = new System.Windows.Forms.CheckBox();
        this._lblCreateNewAccount = new System.Windows.Forms.Label();
        this._lblCreateNewAccountGuess = new System.Windows.Forms.Label();
        this._txtSchoolGuess = new System.Windows.Forms.TextBox();
        this._lblConnecting = new System.Windows.Forms.Label();
        this.SuspendLayout();
        // 
        // _lblUsername
        // 
        this._lblUsername.AutoSize = true;
        this._lblUsername.Location = new System.Drawing.Point(34, 19);
        this._lblUsername.Name = StringResolver.GetString(1663046020);
        this._lblUsername.Size = new System.Drawing.Size(53, 12);
        this._lblUsername.TabIndex = 0;
        this._lblUsername.Text = StringResolver.GetString(1663046034);
        // 
        // _txtPassword
        // 
        this._txtPassword.AcceptsReturn = true;
        this._txtPassword.Location = new System.Drawing.Point(93, 46);
        this._txtPassword.Name = StringResolver.GetString(1663046051);
        this._txtPassword.Size = new System.Drawing.Size(143, 21);
        this._txtPassword.TabIndex = 2;
        this._txtPassword.UseSystemPasswordChar = true;
        // 
        // _txtUsername
        // 
        this._txtUsername.Location = new System.Drawing.Point(93, 16);
        this._txtUsername.Name = StringResolver.GetString(1663046065);
        this._txtUsername.Size = new System.Drawing.Size(143, 21);
        this._txtUsername.TabIndex = 1;
        // 
        // _lblPassword
        // 
        this._lblPassword.AutoSize = true;
        this._lblPassword.Location = new System.Drawing.Point(34, 49);
        this._lblPassword.Name = StringResolver.GetString(1663047246);
        this._lblPassword.Size = new System.Drawing.Size(53, 12);
        this._lblPassword.TabIndex = 0;
        this._lblPassword.Text = StringResolver.GetString(1663047261);
        // 
        // _btnLogin
        // 
        this._btnLogin.Location = new System.Drawing.Point(93, 103);
        this._btnLogin.Name = StringResolver.GetString(1663047276);
        this._btnLogin.Size = new System.Drawing.Size(95, 26);
        this._btnLogin.TabIndex = 3;
        this._btnLogin.Text = StringResolver.GetString(1663047293);
        this._btnLogin.UseVisualStyleBackColor = true;
        this._btnLogin.Click += new System.EventHandler(this._btnLogin_Click);
        // 
        // _chkRemberPassword
        // 
        this._chkRemberPassword.AutoSize = true;
        this._chkRemberPassword.Location = new System.Drawing.Point(92, 75);
        this._chkRemberPassword.Name = StringResolver.GetString(1663047170);
        this._chkRemberPassword.Size = new System.Drawing.Size(72, 16);
        this._chkRemberPassword.TabIndex = 0;
        this._chkRemberPassword.Text = StringResolver.GetString(1663047186);
        this._chkRemberPassword.UseVisualStyleBackColor = true;
        // 
        // _linkForgotPassword
        // 
        this._linkForgotPassword.AutoSize = true;
        this._linkForgotPassword.Location = new System.Drawing.Point(77, 146);
        this._linkForgotPassword.Name = StringResolver.GetString(1663047203);
        this._linkForgotPassword.Size = new System.Drawing.Size(53, 12);
        this._linkForgotPassword.TabIndex = 4;
        this._linkForgotPassword.TabStop = true;
        this._linkForgotPassword.Text = StringResolver.GetString(1663047218);
        this._linkForgotPassword.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this._linkForgotPassword_LinkClicked);
        // 
        // _linkCreateAccount
        // 
        this._linkCreateAccount.AutoSize = true;
        this._linkCreateAccount.Cursor = System.Windows.Forms.Cursors.Hand;
        this._linkCreateAccount.Location = new System.Drawing.Point(153, 146);
        this._linkCreateAccount.Name = StringResolver.GetString(1663047363);
        this._linkCreateAccount.Size = new System.Drawing.Size(53, 12);
        this._linkCreateAccount.TabIndex = 5;
        this._linkCreateAccount.TabStop = true;
        this._linkCreateAccount.Text = StringResolver.GetString(1663047377);
        this._linkCreateAccount.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this._linkCreateAccount_LinkClicked);
        // 
        // _chkFreeAccount
        // 
        this._chkFreeAccount.AutoSize = true;
        this._chkFreeAccount.Location = new System.Drawing.Point(168, 75);
        this._chkFreeAccount.Name = StringResolver.GetString(1663047394);
        this._chkFreeAccount.Size = new System.Drawing.Size(72, 16);
        this._chkFreeAccount.TabIndex = 6;
        this._chkFreeAccount.Text = "Free Account";
        this._chkFreeAccount.UseVisualStyleBackColor = true;
        this._chkFreeAccount.CheckedChanged += new System.EventHandler(this._chkFreeAccount_CheckedChanged);
        // 
        // _lblCreateNewAccount
        // 
        this._lblCreateNewAccount.AutoSize = true;
        this._lblCreateNewAccount.ForeColor = System.Drawing.Color.Red;
        this._lblCreateNewAccount.Location = new System.Drawing.Point(14, 168);
        this._lblCreateNewAccount.Name = StringResolver.GetString(1663044998);
        this._lblCreateNewAccount.Size = new System.Drawing.Size(209, 12);
        this._lblCreateNewAccount.TabIndex = 7;
        this._lblCreateNewAccount.Text = StringResolver.GetString(1663047421);
        // 
        // _lblCreateNewAccountGuess
        // 
        this._lblCreateNewAccountGuess.AutoSize = true;
        this._lblCreateNewAccountGuess.ForeColor = System.Drawing.Color.Red;
        this._lblCreateNewAccountGuess.Location = new System.Drawing.Point(49, 186);
        this._lblCreateNewAccountGuess.Name = StringResolver.GetString(1663044850);
        this._lblCreateNewAccountGuess.Size = new System.Drawing.Size(209, 12);
        this._lblCreateNewAccountGuess.TabIndex = 8;
        this._lblCreateNewAccountGuess.Text = StringResolver.GetString(1663047332);
        // 
        // _txtSchoolGuess
        // 
        this._txtSchoolGuess.Location = new System.Drawing.Point(242, 46);
        this._txtSchoolGuess.Name = StringResolver.GetString(1663047497);
        this._txtSchoolGuess.Size = new System.Drawing.Size(10, 21);
        this._txtSchoolGuess.TabIndex = 9;
        this._txtSchoolGuess.Visible = false;
        // 
        // _lblConnecting
        // 
        this._lblConnecting.AutoSize = true;
        this._lblConnecting.ForeColor = System.Drawing.Color.Red;
        this._lblConnecting.Location = new System.Drawing.Point(190, 113);
        this._lblConnecting.Name = StringResolver.GetString(1663047523);
        this._lblConnecting.Size = new System.Drawing.Size(89, 12);
        this._lblConnecting.TabIndex = 10;
        this._lblConnecting.Text = StringResolver.GetString(1663047536);
        this._lblConnecting.Visible = false;
        // 
        // LoginForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(275, 206);
        this.Controls.Add(this._lblConnecting);
        this.Controls.Add(this._txtSchoolGuess);
        this.Controls.Add(this._lblCreateNewAccountGuess);
        this.Controls.Add(this._lblCreateNewAccount);
        this.Controls.Add(this._chkFreeAccount);
        this.Controls.Add(this._linkCreateAccount);
        this.Controls.Add(this._linkForgotPassword);
        this.Controls.Add(this._chkRemberPassword);
        this.Controls.Add(this._btnLogin);
        this.Controls.Add(this._lblPassword);
        this.Controls.Add(this._txtUsername);
        this.Controls.Add(this._txtPassword);
        this.Controls.Add(this._lblUsername);
        this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringResolver.GetString(1663047447))));
        this.MaximizeBox = false;
        this.MaximumSize = new System.Drawing.Size(283, 240);
        this.MinimizeBox = false;
        this.MinimumSize = new System.Drawing.Size(283, 240);
        this.Name = StringResolver.GetString(1663047462);
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = StringResolver.GetString(1663047478);
        this.Load += new System.EventHandler(this.frmSetting_Load);
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSetting_FormClosing);
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    #endregion
}
