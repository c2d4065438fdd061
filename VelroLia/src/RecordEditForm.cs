/*
 * Edits one stored record, chosen by the integer key passed to the constructor, in a modal dialog
 * whose DialogResult says whether a save happened. Load reads the record's tags, Value2 and Value1
 * into the form. Update treats each non-empty line of the text box as a keyword and runs four
 * LookupValues queries for each one. It then writes the keyword list and the matching value groups
 * back to the record. Hint downloads a page for the record's tags, cuts out the items between
 * marker strings and puts them in the text box, one per line.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

public sealed class RecordEditForm : Form
{
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.Label _lblTag;
    private System.Windows.Forms.Label _lblLanguage;
    private System.Windows.Forms.Label _lblEngValueX;
    private System.Windows.Forms.Label _lblForeignValueX;
    private System.Windows.Forms.TextBox _txtValueX;
    private System.Windows.Forms.Label _lblEngWordCount;
    private System.Windows.Forms.Label _lblTotalWordCount;
    private System.Windows.Forms.Button _btnHint;
    private System.Windows.Forms.Button _btnUpdateValueX;
    private System.Windows.Forms.Button _btnCancel;

    /// <summary>
    /// Key of the record being edited; it stays 0 when the parameterless constructor is used.
    /// </summary>
    Int32 _iTag;
    /// <summary>
    /// Set only after a successful update, and read by frmTagEdit_FormClosing to choose between OK
    /// and Cancel.
    /// </summary>
    Boolean _bRecordSaved = false;
    /// <summary>
    /// Holds the Tags column read on load; _btnHint_Click uses it to build the download address.
    /// </summary>
    String _strTags = String.Empty;

    public RecordEditForm()
    {
        InitializeComponent();
    }

    public RecordEditForm( Int32 iTag, String strLanguage )
    {
        InitializeComponent();
        this._iTag = iTag;

        // Only "German" changes the title; any other language keeps the title set in
        // InitializeComponent.
        switch (strLanguage)
        {
            case "German":
                this.Text = "German Teacher Edition";
                break;
        }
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
        this._lblLanguage = new System.Windows.Forms.Label();
        this._lblEngValueX = new System.Windows.Forms.Label();
        this._lblTag = new System.Windows.Forms.Label();
        this._lblForeignValueX = new System.Windows.Forms.Label();
        this._txtValueX = new System.Windows.Forms.TextBox();
        this._lblEngWordCount = new System.Windows.Forms.Label();
        this._lblTotalWordCount = new System.Windows.Forms.Label();
        this._btnHint = new System.Windows.Forms.Button();
        this._btnUpdateValueX = new System.Windows.Forms.Button();
        this._btnCancel = new System.Windows.Forms.Button();
        this.SuspendLayout();
        // 
        // _lblLanguage
        // 
        this._lblLanguage.AutoSize = true;
        this._lblLanguage.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this._lblLanguage.Location = new System.Drawing.Point(14, 15);
        this._lblLanguage.Name = "_lblLanguage";
        this._lblLanguage.Size = new System.Drawing.Size(70, 12);
        this._lblLanguage.TabIndex = 0;
        this._lblLanguage.Text = "English";
        // 
        // _lblEngValueX
        // 
        this._lblEngValueX.AutoSize = true;
        this._lblEngValueX.Location = new System.Drawing.Point(84, 15);
        this._lblEngValueX.Name = "_lblEngValueX";
        this._lblEngValueX.Size = new System.Drawing.Size(53, 12);
        this._lblEngValueX.TabIndex = 1;
        this._lblEngValueX.Text = StringResolver.GetString(1663048807);
        // 
        // _lblTag
        // 
        this._lblTag.AutoSize = true;
        this._lblTag.Location = new System.Drawing.Point(84, 38);
        this._lblTag.Name = "_lblTag";
        this._lblTag.Size = new System.Drawing.Size(53, 12);
        this._lblTag.TabIndex = 3;
        this._lblTag.Text = "Tags:";
        // 
        // _lblForeignValueX
        // 
        this._lblForeignValueX.AutoSize = true;
        this._lblForeignValueX.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this._lblForeignValueX.Location = new System.Drawing.Point(14, 38);
        this._lblForeignValueX.Name = "_lblForeignValueX";
        this._lblForeignValueX.Size = new System.Drawing.Size(70, 12);
        this._lblForeignValueX.TabIndex = 2;
        this._lblForeignValueX.Text = "ValueX:";
        // 
        // _txtValueX
        // 
        this._txtValueX.Location = new System.Drawing.Point(16, 82);
        this._txtValueX.Multiline = true;
        this._txtValueX.Name = "_txtValueX";
        this._txtValueX.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
        this._txtValueX.Size = new System.Drawing.Size(374, 199);
        this._txtValueX.TabIndex = 4;
        // 
        // _lblEngWordCount
        // 
        this._lblEngWordCount.AutoSize = true;
        this._lblEngWordCount.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this._lblEngWordCount.Location = new System.Drawing.Point(14, 61);
        this._lblEngWordCount.Name = "_lblEngWordCount";
        this._lblEngWordCount.Size = new System.Drawing.Size(83, 12);
        this._lblEngWordCount.TabIndex = 5;
        this._lblEngWordCount.Text = "Word count: on English";
        // 
        // _lblTotalWordCount
        // 
        this._lblTotalWordCount.AutoSize = true;
        this._lblTotalWordCount.ForeColor = System.Drawing.Color.Red;
        this._lblTotalWordCount.Location = new System.Drawing.Point(102, 61);
        this._lblTotalWordCount.Name = "_lblTotalWordCount";
        this._lblTotalWordCount.Size = new System.Drawing.Size(101, 12);
        this._lblTotalWordCount.TabIndex = 6;
        this._lblTotalWordCount.Text = "Total word count";
        // 
        // _btnHint
        // 
        this._btnHint.Location = new System.Drawing.Point(285, 57);
        this._btnHint.Name = "_btnHint";
        this._btnHint.Size = new System.Drawing.Size(103, 23);
        this._btnHint.TabIndex = 7;
        this._btnHint.Text = "Hint";
        this._btnHint.UseVisualStyleBackColor = true;
        this._btnHint.Click += new System.EventHandler(this._btnHint_Click);
        // 
        // _btnUpdateValueX
        // 
        this._btnUpdateValueX.Location = new System.Drawing.Point(266, 287);
        this._btnUpdateValueX.Name = "_btnUpdateValueX";
        this._btnUpdateValueX.Size = new System.Drawing.Size(56, 23);
        this._btnUpdateValueX.TabIndex = 8;
        this._btnUpdateValueX.Text = "Update Value1";
        this._btnUpdateValueX.UseVisualStyleBackColor = true;
        this._btnUpdateValueX.Click += new System.EventHandler(this._btnUpdateValueX_Click);
        // 
        // _btnCancel
        // 
        this._btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this._btnCancel.Location = new System.Drawing.Point(334, 287);
        this._btnCancel.Name = "_btnCancel";
        this._btnCancel.Size = new System.Drawing.Size(56, 23);
        this._btnCancel.TabIndex = 9;
        this._btnCancel.Text = "Close";
        this._btnCancel.UseVisualStyleBackColor = true;
        this._btnCancel.Click += new System.EventHandler(this._btnCancel_Click);
        // 
        // RecordEditForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(405, 316);
        this.Controls.Add(this._btnCancel);
        this.Controls.Add(this._btnUpdateValueX);
        this.Controls.Add(this._btnHint);
        this.Controls.Add(this._lblTotalWordCount);
        this.Controls.Add(this._lblEngWordCount);
        this.Controls.Add(this._txtValueX);
        this.Controls.Add(this._lblTag);
        this.Controls.Add(this._lblForeignValueX);
        this.Controls.Add(this._lblEngValueX);
        this.Controls.Add(this._lblLanguage);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "frmTagEdit";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "{0} Teacher Edition";
        this.Load += new System.EventHandler(this.frmTagEdit_Load);
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmTagEdit_FormClosing);
        this.ResumeLayout(false);
        this.PerformLayout();
    }
    #endregion

    private void frmTagEdit_Load(object sender, EventArgs e)
    {

        OleDbDataAccess _cDB;

        DataRow _dr;

        _cDB = new OleDbDataAccess();

        _dr = _cDB.GetDataRow(StringResolver.GetString(1663048890) + this._iTag);

        // When no row matches the key, the user is told and the dialog closes, so none of the
        // fields are filled.
        if (_dr == null)
        {
            MessageBox.Show(StringResolver.GetString(1663048964));
            Close();
            return;
        }

        this._strTags = _dr["Tags"].ToString();
        _lblEngValueX.Text = _dr["Value2"].ToString();
        this._lblTag.Text = "Tags: " + this._strTags;
        _txtValueX.Text = _dr["Value1"].ToString();
    }

    private void frmTagEdit_FormClosing(object sender, FormClosingEventArgs e)
    {
        // Overrides the Cancel result that the Close button would otherwise leave, so the caller
        // sees OK whenever the record was saved.
        if (_bRecordSaved)
        {
            this.DialogResult = DialogResult.OK;
            return;
        }

        this.DialogResult = DialogResult.Cancel;
    }

    private void _btnUpdateValueX_Click(object sender, EventArgs e)
    {
        String _strNewLine = StringResolver.GetString(1663054659);
        String _strGroupSeparator = StringResolver.GetString(1663052112);
        String _strKeywords = String.Empty;
        String _strValues = String.Empty;

        // The separator string is used as a regular expression pattern, matched without regard to
        // case.
        String[] _strLines = Regex.Split(_txtValueX.Text, _strNewLine, RegexOptions.IgnoreCase);

        OleDbDataAccess _cDB = new OleDbDataAccess();

        foreach (String _strLine in _strLines)
        {
            if (_strLine.Length > 0)
            {
                // Keywords and value groups grow in step, one entry per non-empty line, so the Nth
                // keyword lines up with the Nth value group.
                _strKeywords = _strKeywords + _strLine + _strNewLine;

                _strValues = _strValues +
                    LookupValues(_cDB, StringResolver.GetString(1663048989), StringResolver.GetString(1663049189), _strLine) + _strGroupSeparator +
                    LookupValues(_cDB, StringResolver.GetString(1663049146), StringResolver.GetString(1663046269), _strLine) + _strGroupSeparator +
                    LookupValues(_cDB, StringResolver.GetString(1663049146), StringResolver.GetString(1663046171), _strLine) + _strGroupSeparator +
                    LookupValues(_cDB, StringResolver.GetString(1663049146), StringResolver.GetString(1663046201), _strLine) + _strNewLine;
            }
        }

        // The check runs before the trims below; with no keywords both strings are empty and the
        // trims could not run.
        if (_strKeywords.Length < 1)
        {
            MessageBox.Show(StringResolver.GetString(1663046375));
            _txtValueX.Focus();
            return;
        }

        // Removes two characters from the end of each string, where the loop left a trailing
        // separator.
        _strKeywords = _strKeywords.Substring(0, _strKeywords.Length - 2);
        _strValues = _strValues.Substring(0, _strValues.Length - 2);

        _cDB.ExecuteSQL(StringResolver.GetString(1663046396) + _cDB.StringStr(_strKeywords) +
                             StringResolver.GetString(1663046309) + _cDB.StringStr(_strValues) +
                             StringResolver.GetString(1663051345) + this._iTag);

        _bRecordSaved = true;
        Close();
    }

    /// <summary>
    /// Builds the query from the start text, the record key, the middle text, the quoted keyword
    /// and a fixed suffix, then reads two columns of the first matching row. When no row matches,
    /// both halves keep the same default string. The halves are returned joined by a resolved
    /// separator.
    /// </summary>
    private String LookupValues(OleDbDataAccess _cDB, String strQueryStart, String strQueryMiddle, String strKeyword)
    {
        String _strFirst = StringResolver.GetString(1663050956);
        String _strSecond = StringResolver.GetString(1663050956);

        DataRow _dr = _cDB.GetDataRow(strQueryStart + this._iTag + strQueryMiddle +
                                      _cDB.StringStr(strKeyword) + StringResolver.GetString(1663049091));

        if (_dr != null)
        {
            _strFirst = _dr[StringResolver.GetString(1663049112)].ToString();
            _strSecond = _dr[StringResolver.GetString(1663049131)].ToString();
        }

        return _strFirst + StringResolver.GetString(1663050458) + _strSecond;
    }

    private void _btnCancel_Click(object sender, EventArgs e)
    {
        Close();
    }

    private void _btnHint_Click(object sender, EventArgs e)
    {
        try
        {
            String _strMarker = StringResolver.GetString(1663046481);

            String _strPage = DownloadText(StringResolver.GetString(1663046321) + this._strTags, StringResolver.GetString(1663052355));
            // Skips past the first marker and 36 more characters. If the download failed and
            // returned an empty string, Substring throws here and the catch below shows the
            // message.
            _strPage = _strPage.Substring(_strPage.IndexOf(_strMarker) + 36);

            String _strBlock = _strPage.Substring(0, _strPage.IndexOf(StringResolver.GetString(1663046406)));

            String _strSuggestions = String.Empty;

            // Each item's text starts 20 characters after its start marker and ends at its end
            // marker. The text box is reassigned on every pass, so it finishes holding all items,
            // each followed by a line separator.
            foreach (String _strItem in SplitString(_strBlock, _strMarker))
            {
                Int32 _iStart = _strItem.IndexOf(StringResolver.GetString(1663046423)) + 20;
                Int32 _iEnd = _strItem.IndexOf(StringResolver.GetString(1663046444));

                _strSuggestions = _strSuggestions + _strItem.Substring(_iStart, _iEnd - _iStart) + StringResolver.GetString(1663054659);
                _txtValueX.Text = _strSuggestions;
            }
        }
        catch
        {
            MessageBox.Show(StringResolver.GetString(1663046448));
        }
    }

    public string DownloadText(string url, string encodingName)
    {
        WebClient _client = new WebClient();
        // Sends the current Windows user's credentials if the server asks for authentication.
        _client.Credentials = CredentialCache.DefaultCredentials;

        String _strResult;

        try
        {
            Byte[] _bytData = _client.DownloadData(url);

            // Only the encoding name that matches the resolved UTF-8 choice is decoded as UTF-8;
            // any other name uses the system default code page.
            if (encodingName == StringResolver.GetString(1663052355))
            {
                _strResult = Encoding.UTF8.GetString(_bytData);
            }
            else
            {
                _strResult = Encoding.Default.GetString(_bytData);
            }
        }
        catch
        {
            // Any download or decoding failure returns an empty string instead of throwing.
            _strResult = String.Empty;
        }

        return _strResult;
    }

    /// <summary>
    /// Splits on every occurrence of the separator and keeps empty pieces, so "a,,b" split on ","
    /// gives "a", "" and "b". A text with no separator returns a one-element array. The separator
    /// must be non-empty: IndexOf("") returns 0, so the loop would never advance.
    /// </summary>
    public static string[] SplitString(string text, string separator)
    {
        List<String> _parts = new List<String>();
        String _strRest = text;

        Int32 _iPos = _strRest.IndexOf(separator);

        while (_iPos != -1)
        {
            _parts.Add(_strRest.Substring(0, _iPos));
            _strRest = _strRest.Substring(_iPos + separator.Length);
            _iPos = _strRest.IndexOf(separator);
        }

        _parts.Add(_strRest);

        return _parts.ToArray();
    }
}
