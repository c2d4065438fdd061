/*
 * A dialog for adding a record or editing an existing one, each holding name, URL and order text
 * stored through OleDbDataAccess. The parameterless constructor prepares a new record and prefills
 * the order box. The id constructor loads that record's row into the text boxes. On save the form
 * checks its input and builds SQL text from StringResolver fragments, then either updates the
 * existing row (optionally with extra deletes) or inserts a new row after a duplicate-URL check.
 * Save sets the saved flag, which FormClosing turns into the dialog's OK or Cancel result.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

public sealed class EditRecordForm : Form
{
	public EditRecordForm()
	{
		this.InitializeComponent();
		// A recordId of 0 marks a new record; saveButton_Click takes the insert path whenever
		// recordId is not greater than zero.
		this.recordId = 0;
		OleDbDataAccess dataAccess = new OleDbDataAccess();
		DataRow dataRow = dataAccess.GetDataRow(StringResolver.GetString(1663085163));
		if (dataRow != null)
		{
			// The order box gets the row's value plus 10, so a stored 30 shows as 40.
			this.orderTextBox.Text = (ContextBase.ToInt(dataRow[StringResolver.GetString(1663085095)].ToString()) + 10).ToString();
			return;
		}
		this.orderTextBox.Text = StringResolver.GetString(1663085097);
	}

	public EditRecordForm(int id)
	{
		this.InitializeComponent();
		// Any positive id sends saveButton_Click down the update path, which reloads the row by
		// this id before writing.
		this.recordId = id;
		this.Text = StringResolver.GetString(1663068938);
		OleDbDataAccess dataAccess = new OleDbDataAccess();
		DataRow dataRow = dataAccess.GetDataRow(StringResolver.GetString(1663085104) + this.recordId);
		if (dataRow != null)
		{
			this.nameTextBox.Text = dataRow[StringResolver.GetString(1663055102)].ToString();
			this.urlTextBox.Text = dataRow[StringResolver.GetString(1663054976)].ToString();
			this.orderTextBox.Text = dataRow[StringResolver.GetString(1663063535)].ToString();
			return;
		}
		// When no row matches the id, the dialog closes as soon as it is shown, reporting Cancel.
		MessageBox.Show(StringResolver.GetString(1663085309));
		base.Load += delegate { base.Close(); };
	}

	private void EditRecordForm_Load(object sender, EventArgs e)
	{
		base.AcceptButton = this.saveButton;
		base.CancelButton = this.cancelButton;
	}

	private void EditRecordForm_FormClosing(object sender, FormClosingEventArgs e)
	{
		// saved becomes true only after a successful update or insert, so every other way of
		// closing, including the window's close box, reports Cancel.
		if (this.saved)
		{
			base.DialogResult = DialogResult.OK;
			return;
		}
		base.DialogResult = DialogResult.Cancel;
	}

	private void cancelButton_Click(object sender, EventArgs e)
	{
		this.Hide();
	}

	private void saveButton_Click(object sender, EventArgs e)
	{
		string name = this.nameTextBox.Text;
		string url = this.urlTextBox.Text;

		if (name == string.Empty) {
		    MessageBox.Show(StringResolver.GetString(1663085204));
			this.nameTextBox.Focus();
			return;
		}

		if (url == string.Empty) {
			MessageBox.Show(StringResolver.GetString(1663064580));
			this.urlTextBox.Focus();
			return;
		}

		// Both resolved substrings are removed and the rest is lowercased before any comparison or
		// SQL use. The duplicate check and the changed-URL test therefore see this reduced form.
		url = url.Replace(StringResolver.GetString(1663054495), string.Empty).Replace(StringResolver.GetString(1663049969), string.Empty).ToLower();
		OleDbDataAccess dataAccess = new OleDbDataAccess();
		// Text that cannot be parsed becomes -1, which is then replaced by a value read from the
		// database plus 10, the same step the new-record constructor uses; with no row that is 10.
		int order = ContextBase.ToInt(this.orderTextBox.Text, -1);

		if (order == -1) {
		    order = ContextBase.ToInt(dataAccess.GetDataRow(StringResolver.GetString(1663064918))?[0].ToString()) + 10;
		}

		if(this.recordId > 0) {
			DataRow dataRow = dataAccess.GetDataRow(StringResolver.GetString(1663085229) + this.recordId);
			if (dataRow == null) {
				MessageBox.Show(StringResolver.GetString(1663085402));
				return;
			}
			ArrayList statements = new ArrayList();
			// The question is asked only when the reduced URL differs from the stored one;
			// answering No keeps just the update statement.
			if (dataRow[StringResolver.GetString(1663054976)].ToString() != url && MessageBox.Show(StringResolver.GetString(1663085429), StringResolver.GetString(1663085510), MessageBoxButtons.YesNo) == DialogResult.Yes)
			{
				// These four deletes run in one transaction with the update, so a failed update
				// rolls them back and the collected data stays with the old address.
				statements.Add(StringResolver.GetString(1663059036) + this.recordId);
				statements.Add(StringResolver.GetString(1663058959) + this.recordId);
				statements.Add(StringResolver.GetString(1663058994) + this.recordId);
				statements.Add(StringResolver.GetString(1663059175) + this.recordId);
			}
			// Name and URL pass through dataAccess.StringStr, while order and recordId are
			// integers appended as text.
			statements.Add(StringResolver.GetString(1663085533) + dataAccess.StringStr(name) + StringResolver.GetString(1663085561) + dataAccess.StringStr(url) + StringResolver.GetString(1663085463) + order + StringResolver.GetString(1663051345) + this.recordId);

			// A failed statement rolls the whole transaction back and is reported as failure; the
			// dialog stays open.
			if (dataAccess.ExecuteSQL(statements))
			{
				MessageBox.Show(StringResolver.GetString(1663085479));
				this.saved = true;
				this.Hide();
			}
			else
			{
				MessageBox.Show(StringResolver.GetString(1663085494));
				return;
			}
		}
		else
		{
			// An insert is refused when a row already exists for the same reduced URL; the message
			// includes that row's name field.
			DataRow dataRow2 = dataAccess.GetDataRow(StringResolver.GetString(1663064605) + dataAccess.StringStr(url));
			if (dataRow2 != null)
			{
				MessageBox.Show(StringResolver.GetString(1663064776) + dataRow2[StringResolver.GetString(1663055102)] + StringResolver.GetString(1663084613));
				return;
			}

			// The single-statement ExecuteSQL result counts as success only when it equals exactly
			// 1.
			if (dataAccess.ExecuteSQL(StringResolver.GetString(1663064726) + dataAccess.StringStr(name) + StringResolver.GetString(1663050458) + dataAccess.StringStr(url) + StringResolver.GetString(1663050458) + order + StringResolver.GetString(1663052120)) == 1)
			{
				MessageBox.Show(StringResolver.GetString(1663084626));
				this.saved = true;
				base.Close();
			}

			else
			{
				MessageBox.Show(StringResolver.GetString(1663064870));
				return;
			}
		}

		// Only the two successful save paths reach this line; every failure returns earlier.
		dataAccess.Close();

	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && this.components != null)
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}

	private void InitializeComponent()
	{
		this.nameLabel = new Label();
		this.urlLabel = new Label();
		this.nameTextBox = new TextBox();
		this.urlTextBox = new TextBox();
		this.saveButton = new Button();
		this.cancelButton = new Button();
		this.orderTextBox = new TextBox();
		this.orderLabel = new Label();
		this.orderHintLabel = new Label();
		this.nameHintLabel = new Label();
		this.urlHintLabel = new Label();
		base.SuspendLayout();
		this.nameLabel.AutoSize = true;
		this.nameLabel.Location = new Point(26, 18);
		this.nameLabel.Name = StringResolver.GetString(1663044998);
		this.nameLabel.Size = new Size(65, 12);
		this.nameLabel.TabIndex = 0;
		this.nameLabel.Text = StringResolver.GetString(1663048775);
		this.urlLabel.AutoSize = true;
		this.urlLabel.Location = new Point(27, 65);
		this.urlLabel.Name = StringResolver.GetString(1663044850);
		this.urlLabel.Size = new Size(65, 12);
		this.urlLabel.TabIndex = 1;
		this.urlLabel.Text = StringResolver.GetString(1663084641);
		this.nameTextBox.Location = new Point(98, 18);
		this.nameTextBox.Name = StringResolver.GetString(1663084656);
		this.nameTextBox.Size = new Size(198, 21);
		this.nameTextBox.TabIndex = 2;
		this.urlTextBox.Location = new Point(98, 62);
		this.urlTextBox.Name = StringResolver.GetString(1663084545);
		this.urlTextBox.Size = new Size(198, 21);
		this.urlTextBox.TabIndex = 3;
		this.saveButton.Location = new Point(64, 143);
		this.saveButton.Name = StringResolver.GetString(1663048936);
		this.saveButton.Size = new Size(75, 23);
		this.saveButton.TabIndex = 4;
		this.saveButton.Text = StringResolver.GetString(1663084560);
		this.saveButton.UseVisualStyleBackColor = true;
		this.saveButton.Click += this.saveButton_Click;
		this.cancelButton.Location = new Point(193, 143);
		this.cancelButton.Name = StringResolver.GetString(1663048846);
		this.cancelButton.Size = new Size(75, 23);
		this.cancelButton.TabIndex = 5;
		this.cancelButton.Text = StringResolver.GetString(1663084581);
		this.cancelButton.UseVisualStyleBackColor = true;
		this.cancelButton.Click += this.cancelButton_Click;
		this.orderTextBox.Location = new Point(98, 106);
		this.orderTextBox.Name = StringResolver.GetString(1663084586);
		this.orderTextBox.Size = new Size(55, 21);
		this.orderTextBox.TabIndex = 7;
		this.orderLabel.AutoSize = true;
		this.orderLabel.Location = new Point(50, 109);
		this.orderLabel.Name = StringResolver.GetString(1663044830);
		this.orderLabel.Size = new Size(41, 12);
		this.orderLabel.TabIndex = 6;
		this.orderLabel.Text = StringResolver.GetString(1663084603);
		this.orderHintLabel.AutoSize = true;
		this.orderHintLabel.ForeColor = Color.Firebrick;
		this.orderHintLabel.Location = new Point(161, 110);
		this.orderHintLabel.Name = StringResolver.GetString(1663044970);
		this.orderHintLabel.Size = new Size(101, 12);
		this.orderHintLabel.TabIndex = 8;
		this.orderHintLabel.Text = StringResolver.GetString(1663084750);
		this.nameHintLabel.AutoSize = true;
		this.nameHintLabel.ForeColor = SystemColors.ButtonShadow;
		this.nameHintLabel.Location = new Point(98, 42);
		this.nameHintLabel.Name = StringResolver.GetString(1663044942);
		this.nameHintLabel.Size = new Size(137, 12);
		this.nameHintLabel.TabIndex = 9;
		this.nameHintLabel.Text = StringResolver.GetString(1663084775);
		this.urlHintLabel.AutoSize = true;
		this.urlHintLabel.ForeColor = SystemColors.ButtonShadow;
		this.urlHintLabel.Location = new Point(98, 86);
		this.urlHintLabel.Name = StringResolver.GetString(1663044795);
		this.urlHintLabel.Size = new Size(89, 12);
		this.urlHintLabel.TabIndex = 10;
		this.urlHintLabel.Text = StringResolver.GetString(1663084794);
		base.AutoScaleDimensions = new SizeF(6f, 12f);
		base.AutoScaleMode = AutoScaleMode.Font;
		base.ClientSize = new Size(330, 182);
		base.Controls.Add(this.urlHintLabel);
		base.Controls.Add(this.nameHintLabel);
		base.Controls.Add(this.orderHintLabel);
		base.Controls.Add(this.orderTextBox);
		base.Controls.Add(this.orderLabel);
		base.Controls.Add(this.cancelButton);
		base.Controls.Add(this.saveButton);
		base.Controls.Add(this.urlTextBox);
		base.Controls.Add(this.nameTextBox);
		base.Controls.Add(this.urlLabel);
		base.Controls.Add(this.nameLabel);
		base.FormBorderStyle = FormBorderStyle.FixedSingle;
		base.MaximizeBox = false;
		base.MinimizeBox = false;
		base.Name = StringResolver.GetString(1663084701);
		base.ShowInTaskbar = false;
		base.StartPosition = FormStartPosition.CenterParent;
		this.Text = StringResolver.GetString(1663084715);
		base.Load += this.EditRecordForm_Load;
		base.FormClosing += new FormClosingEventHandler(this.EditRecordForm_FormClosing);
		base.ResumeLayout(false);
		base.PerformLayout();
	}

	/// <summary>
	/// Set by the constructor: 0 for a new record, otherwise the id being edited.
	/// </summary>
	private int recordId;

	/// <summary>
	/// Read by EditRecordForm_FormClosing to choose the DialogResult.
	/// </summary>
	private bool saved;

	private IContainer components;

	private Label nameLabel;

	private Label urlLabel;

	private TextBox nameTextBox;

	private TextBox urlTextBox;

	private Button saveButton;

	private Button cancelButton;

	private TextBox orderTextBox;

	private Label orderLabel;

	private Label orderHintLabel;

	private Label nameHintLabel;

	private Label urlHintLabel;
}
