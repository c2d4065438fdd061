using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;

public sealed class CategoryEditorForm : Form {
	private System.ComponentModel.IContainer components;
	private TableLayoutPanel poptable;
	private System.Windows.Forms.Label label1;
	private System.Windows.Forms.Label label2;
	private System.Windows.Forms.Label label3;
	private System.Windows.Forms.Label label4;
	private System.Windows.Forms.Label label5;
	private System.Windows.Forms.Button refreshButton;
	private System.Windows.Forms.Button addButton;

	public CategoryEditorForm() {
		InitializeComponent();
	}

	private void CategoryEditorFormLoad(object sender, EventArgs e) {
		LoadRecords();
	}

	private void CategoryEditorFormClosing(object sender, FormClosingEventArgs e) {
		this.DialogResult = DialogResult.OK;
	}

	public void LoadRecords() {
		this.poptable.Controls.Clear();
		OleDbDataAccess dataAccess = new OleDbDataAccess();
		DataTable table = dataAccess.GetDataTable(StringResolver.GetString(1663063312));
		if (table != null) {
			this.poptable.RowCount = table.Rows.Count;
			this.poptable.ColumnCount = 5;
			for (int i = 0; i < table.Rows.Count; i++) {
				string id = table.Rows[i][StringResolver.GetString(1663055082)].ToString();
				string name = table.Rows[i][StringResolver.GetString(1663055102)].ToString();
				string detail = table.Rows[i][StringResolver.GetString(1663054976)].ToString();
				string extra = table.Rows[i][StringResolver.GetString(1663063535)].ToString();

				System.Windows.Forms.Label numberLabel = new System.Windows.Forms.Label();
				numberLabel.Location = new System.Drawing.Point(20, 3);
				numberLabel.Text = (i + 1).ToString();
				Panel numberPanel = new Panel();
				numberPanel.Size = new System.Drawing.Size(75, 22);
				numberPanel.Controls.Add(numberLabel);
				this.poptable.Controls.Add(numberPanel, 0, i);

				System.Windows.Forms.Label nameLabel = new System.Windows.Forms.Label();
				nameLabel.Location = new System.Drawing.Point(5, 3);
				nameLabel.Text = name;
				nameLabel.Name = StringResolver.GetString(1663055888) + id;
				nameLabel.Width = 220;
				Panel namePanel = new Panel();
				namePanel.Size = new System.Drawing.Size(240, 22);
				namePanel.Controls.Add(nameLabel);
				this.poptable.Controls.Add(namePanel, 1, i);

				System.Windows.Forms.Label detailLabel = new System.Windows.Forms.Label();
				detailLabel.Location = new System.Drawing.Point(5, 3);
				detailLabel.Text = detail;
				detailLabel.Width = 180;
				Panel detailPanel = new Panel();
				detailPanel.Size = new System.Drawing.Size(190, 22);
				detailPanel.Controls.Add(detailLabel);
				this.poptable.Controls.Add(detailPanel, 2, i);

				System.Windows.Forms.Label extraLabel = new System.Windows.Forms.Label();
				extraLabel.Location = new System.Drawing.Point(25, 3);
				extraLabel.Text = extra;
				Panel extraPanel = new Panel();
				extraPanel.Size = new System.Drawing.Size(190, 22);
				extraPanel.Controls.Add(extraLabel);
				this.poptable.Controls.Add(extraPanel, 3, i);

				System.Windows.Forms.Button editButton = new System.Windows.Forms.Button();
				editButton.Size = new System.Drawing.Size(45, 22);
				editButton.Location = new System.Drawing.Point(1, 0);
				editButton.Text = StringResolver.GetString(1663048885);
				editButton.Width = 45;
				editButton.Tag = id;
				editButton.Click += new EventHandler(this.EditButtonClick);

				System.Windows.Forms.Button deleteButton = new System.Windows.Forms.Button();
				deleteButton.Size = new System.Drawing.Size(45, 22);
				deleteButton.Location = new System.Drawing.Point(57, 0);
				deleteButton.Text = StringResolver.GetString(1663063537);
				deleteButton.Width = 45;
				deleteButton.Tag = id;
				deleteButton.Click += new EventHandler(this.DeleteButtonClick);

				Panel actionPanel = new Panel();
				actionPanel.Size = new System.Drawing.Size(110, 22);
				actionPanel.Controls.Add(editButton);
				actionPanel.Controls.Add(deleteButton);
				this.poptable.Controls.Add(actionPanel, 4, i);
			}
		}
	}

	private void EditButtonClick(object sender, EventArgs e) {
		EditRecordForm editForm = new EditRecordForm(Convert.ToInt32(((System.Windows.Forms.Button)sender).Tag));
		DialogResult result = editForm.ShowDialog();
		if (result == DialogResult.OK) {
			LoadRecords();
		}
	}

	private void DeleteButtonClick(object sender, EventArgs e) {
		int id = Convert.ToInt32(((System.Windows.Forms.Button)sender).Tag);
		System.Windows.Forms.Label nameLabel = (System.Windows.Forms.Label)this.Controls.Find(StringResolver.GetString(1663055888) + id, true)[0];
		if (MessageBox.Show(StringResolver.GetString(1663059964) + nameLabel.Text + StringResolver.GetString(1663059857), StringResolver.GetString(1663059878), MessageBoxButtons.YesNo) == DialogResult.Yes) {
			OleDbDataAccess dataAccess = new OleDbDataAccess();
			dataAccess.ExecuteSQL(StringResolver.GetString(1663059893) + id);
			dataAccess.ExecuteSQL(StringResolver.GetString(1663059036) + id);
			dataAccess.ExecuteSQL(StringResolver.GetString(1663058959) + id);
			dataAccess.ExecuteSQL(StringResolver.GetString(1663058994) + id);
			dataAccess.ExecuteSQL(StringResolver.GetString(1663059175) + id);
			dataAccess.ExecuteSQL(StringResolver.GetString(1663059082) + id);
			dataAccess.ExecuteSQL(StringResolver.GetString(1663059132) + id);
			dataAccess.ExecuteSQL(StringResolver.GetString(1663059308) + id);
			dataAccess.ExecuteSQL(StringResolver.GetString(1663059227) + id);
			dataAccess.ExecuteSQL(StringResolver.GetString(1663059401) + id);
			dataAccess.Close();
			LoadRecords();
		}
	}

	private void AddButtonClick(object sender, EventArgs e) {
		EditRecordForm editForm = new EditRecordForm();
		DialogResult result = editForm.ShowDialog();
		if (result == DialogResult.OK) {
			LoadRecords();
		}
	}

	private void RefreshButtonClick(object sender, EventArgs e) {
		LoadRecords();
	}

	protected override void Dispose(bool disposing) {
		if (disposing && components != null) {
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	private void InitializeComponent() {
		this.poptable = new TableLayoutPanel();
		this.label1 = new System.Windows.Forms.Label();
		this.label2 = new System.Windows.Forms.Label();
		this.label3 = new System.Windows.Forms.Label();
		this.label4 = new System.Windows.Forms.Label();
		this.label5 = new System.Windows.Forms.Label();
		this.refreshButton = new System.Windows.Forms.Button();
		this.addButton = new System.Windows.Forms.Button();
		this.SuspendLayout();
		// 
		// poptable
		// 
		this.poptable.AutoSize = true;
		this.poptable.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
		this.poptable.ColumnCount = 5;
		this.poptable.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 60F));
		this.poptable.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 250F));
		this.poptable.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 200F));
		this.poptable.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80F));
		this.poptable.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 126F));
		this.poptable.Location = new System.Drawing.Point(7, 62);
		this.poptable.Name = StringResolver.GetString(1663068740);
		this.poptable.RowCount = 1;
		this.poptable.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
		this.poptable.Size = new System.Drawing.Size(722, 32);
		this.poptable.TabIndex = 1;
		// 
		// label1
		// 
		this.label1.AutoSize = true;
		this.label1.Font = new Font(StringResolver.GetString(1663055345), 10.5F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
		this.label1.Location = new System.Drawing.Point(21, 42);
		this.label1.Name = StringResolver.GetString(1663044998);
		this.label1.Size = new System.Drawing.Size(37, 14);
		this.label1.TabIndex = 0;
		this.label1.Text = StringResolver.GetString(1663045105);
		// 
		// label2
		// 
		this.label2.AutoSize = true;
		this.label2.Font = new Font(StringResolver.GetString(1663055345), 10.5F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
		this.label2.Location = new System.Drawing.Point(151, 42);
		this.label2.Name = StringResolver.GetString(1663044850);
		this.label2.Size = new System.Drawing.Size(67, 14);
		this.label2.TabIndex = 2;
		this.label2.Text = StringResolver.GetString(1663048807);
		// 
		// label3
		// 
		this.label3.AutoSize = true;
		this.label3.Font = new Font(StringResolver.GetString(1663055345), 10.5F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
		this.label3.Location = new System.Drawing.Point(395, 42);
		this.label3.Name = StringResolver.GetString(1663044830);
		this.label3.Size = new System.Drawing.Size(67, 14);
		this.label3.TabIndex = 3;
		this.label3.Text = StringResolver.GetString(1663063430);
		// 
		// label4
		// 
		this.label4.AutoSize = true;
		this.label4.Font = new Font(StringResolver.GetString(1663055345), 10.5F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
		this.label4.Location = new System.Drawing.Point(543, 42);
		this.label4.Name = StringResolver.GetString(1663044970);
		this.label4.Size = new System.Drawing.Size(37, 14);
		this.label4.TabIndex = 4;
		this.label4.Text = StringResolver.GetString(1663063447);
		// 
		// label5
		// 
		this.label5.AutoSize = true;
		this.label5.Font = new Font(StringResolver.GetString(1663055345), 10.5F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
		this.label5.Location = new System.Drawing.Point(647, 42);
		this.label5.Name = StringResolver.GetString(1663044942);
		this.label5.Size = new System.Drawing.Size(37, 14);
		this.label5.TabIndex = 5;
		this.label5.Text = StringResolver.GetString(1663063452);
		// 
		// refreshButton
		// 
		this.refreshButton.Location = new System.Drawing.Point(7, 8);
		this.refreshButton.Name = StringResolver.GetString(1663063457);
		this.refreshButton.Size = new System.Drawing.Size(75, 23);
		this.refreshButton.TabIndex = 6;
		this.refreshButton.Text = StringResolver.GetString(1663063472);
		this.refreshButton.UseVisualStyleBackColor = true;
		this.refreshButton.Click += new EventHandler(this.RefreshButtonClick);
		// 
		// addButton
		// 
		this.addButton.Location = new System.Drawing.Point(649, 8);
		this.addButton.Name = StringResolver.GetString(1663085121);
		this.addButton.Size = new System.Drawing.Size(75, 23);
		this.addButton.TabIndex = 7;
		this.addButton.Text = StringResolver.GetString(1663069039);
		this.addButton.UseVisualStyleBackColor = true;
		this.addButton.Click += new EventHandler(this.AddButtonClick);
		// 
		// CategoryEditorForm
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
		this.AutoScaleMode = AutoScaleMode.Font;
		this.ClientSize = new System.Drawing.Size(764, 535);
		this.Controls.Add(this.addButton);
		this.Controls.Add(this.refreshButton);
		this.Controls.Add(this.label5);
		this.Controls.Add(this.label4);
		this.Controls.Add(this.label3);
		this.Controls.Add(this.label2);
		this.Controls.Add(this.label1);
		this.Controls.Add(this.poptable);
		this.Name = StringResolver.GetString(1663085136);
		this.StartPosition = FormStartPosition.CenterScreen;
		this.Text = StringResolver.GetString(1663069149);
		this.Load += new EventHandler(this.CategoryEditorFormLoad);
		this.FormClosing += new FormClosingEventHandler(this.CategoryEditorFormClosing);
		this.ResumeLayout(false);
		this.PerformLayout();
	}
}
