/*
 * A settings dialog that shows one row of the OT_system table as interval text boxes and option
 * checkboxes, and writes each edit straight back to that row. A control's Name, prefixed with
 * "SYS_", is the column it reads from and writes to. On Load, LoadSysData fills the controls; the
 * text writes it triggers are then discounted by clearing retResult. Any later write sets
 * retResult, and closing turns that flag into OK or Cancel for the caller.
 */
using System;
using System.Data;
using System.Runtime.CompilerServices;
using System.Security;
using System.Security.Permissions;
using System.Windows.Forms;

using DataLayer.AccDatabase;

namespace VelroLia
{
	public partial class sysForm : Form
	{
		public sysForm()
		{
			InitializeComponent();
		}

		private void sysForm_Load(object sender, System.EventArgs e)
		{
			this.LoadSysData();
			// The loading writes are not the user's changes.
			this.retResult = false;
		}

		private void sysForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Closing by any means, including the title bar, reports OK once anything was written,
			// because the writes are already stored.
			if (this.retResult)
			{
				this.DialogResult = DialogResult.OK;
			}
			else
			{
				this.DialogResult = DialogResult.Cancel;
			}
		}
		#region 查询获取数据
		/// <summary>
		/// 读取系统数据
		/// </summary>
		private void LoadSysData()
		{
			DataLayer.AccDatabase.Database accdb = new DataLayer.AccDatabase.Database();

			DataRow ret = accdb.GetDataRow("select * from OT_system");
			// When no row comes back, the controls keep their designer defaults: "1" in each
			// interval box and every checkbox unchecked.
			if (null != ret)
			{
				// Setting Text fires second_TextChanged, which writes the value back and sets
				// retResult; sysForm_Load clears it again.
				this.second_baidu.Text = ret["SYS_second_baidu"].ToString();
				this.second_google.Text = ret["SYS_second_google"].ToString();
				this.second_so360.Text = ret["SYS_second_so360"].ToString();
				this.second_sogou.Text = ret["SYS_second_sogou"].ToString();
				this.second_soso.Text = ret["SYS_second_soso"].ToString();

				// Convert.ToInt32 throws on empty or non-numeric text, which stops the rest of the
				// load.
				this.miniNews.Checked = IsChecked(Convert.ToInt32(ret["SYS_miniNews"].ToString()));

				this.seo_showChange.Checked = IsChecked(Convert.ToInt32(ret["SYS_seo_showChange"].ToString()));
				this.seo_aizhanBR.Checked = IsChecked(Convert.ToInt32(ret["SYS_seo_aizhanBR"].ToString()));
				this.seo_cnzzBR.Checked = IsChecked(Convert.ToInt32(ret["SYS_seo_cnzzBR"].ToString()));
				this.seo_PR.Checked = IsChecked(Convert.ToInt32(ret["SYS_seo_PR"].ToString()));
				this.seo_SR.Checked = IsChecked(Convert.ToInt32(ret["SYS_seo_SR"].ToString()));
				this.seo_alexa.Checked = IsChecked(Convert.ToInt32(ret["SYS_seo_alexa"].ToString()));
				this.seo_alexaChina.Checked = IsChecked(Convert.ToInt32(ret["SYS_seo_alexaChina"].ToString()));
				this.seo_chinaRank.Checked = IsChecked(Convert.ToInt32(ret["SYS_seo_chinaRank"].ToString()));
				this.seo_baidu.Checked = IsChecked(Convert.ToInt32(ret["SYS_seo_baidu"].ToString()));
				this.seo_google.Checked = IsChecked(Convert.ToInt32(ret["SYS_seo_google"].ToString()));
				this.seo_sogou.Checked = IsChecked(Convert.ToInt32(ret["SYS_seo_sogou"].ToString()));
				this.seo_so360.Checked = IsChecked(Convert.ToInt32(ret["SYS_seo_so360"].ToString()));
				this.seo_soso.Checked = IsChecked(Convert.ToInt32(ret["SYS_seo_soso"].ToString()));

				this.kw_showChange.Checked = IsChecked(Convert.ToInt32(ret["SYS_kw_showChange"].ToString()));
				this.kw_baidu.Checked = IsChecked(Convert.ToInt32(ret["SYS_kw_baidu"].ToString()));
				this.kw_google.Checked = IsChecked(Convert.ToInt32(ret["SYS_kw_google"].ToString()));
				this.kw_so360.Checked = IsChecked(Convert.ToInt32(ret["SYS_kw_so360"].ToString()));
				this.kw_sogou.Checked = IsChecked(Convert.ToInt32(ret["SYS_kw_sogou"].ToString()));
				this.kw_baiduIndex.Checked = IsChecked(Convert.ToInt32(ret["SYS_kw_baiduIndex"].ToString()));

				this.link_showChange.Checked = IsChecked(Convert.ToInt32(ret["SYS_link_showChange"].ToString()));
				this.link_PR.Checked = IsChecked(Convert.ToInt32(ret["SYS_link_PR"].ToString()));
				this.link_BR.Checked = IsChecked(Convert.ToInt32(ret["SYS_link_BR"].ToString()));
				this.link_baidu.Checked = IsChecked(Convert.ToInt32(ret["SYS_link_baidu"].ToString()));
				this.link_isBack.Checked = IsChecked(Convert.ToInt32(ret["SYS_link_isBack"].ToString()));
			}
		}

		/// <summary>
		/// Only exactly 1 counts as checked; 0, 2 or -1 all give false. This mirrors the 1/0 that
		/// CheckboxChecked writes.
		/// </summary>
		public static bool IsChecked(int num)
		{
			if (num == 1)
			{
				return true;
			}
			else
			{
				return false;
			}
		}
		#endregion

		#region 复选框改变
		/// <summary>
		/// Set by both write handlers and cleared once after loading, so it means "stored since the
		/// form opened".
		/// </summary>
		private bool retResult = false;
		private void CheckboxChecked(object sender, System.EventArgs e)
		{
			// The name picks the column: kw_baidu updates SYS_kw_baidu, so renaming a checkbox
			// changes which column it writes.
			string langName = ((CheckBox)sender).Name.ToString();
			int checkNum = 0;

			if (((CheckBox)sender).Checked)
			{
				checkNum = 1;
			}

			DataLayer.AccDatabase.Database accdb = new DataLayer.AccDatabase.Database();

			// Every click is stored at once; there is no separate save step and no undo on Cancel.
			accdb.ExecuteSQL("update OT_system set SYS_" + langName + "=" + checkNum);

			this.retResult = true;
		}
		#endregion

		#region 操作间隔秒数
		private void second_TextChanged(object sender, EventArgs e)
		{
			string langName = ((TextBox)sender).Name.ToString();
			string second = ((TextBox)sender).Text.ToString();

			// Text that fails to parse, such as "" or "1a", is stored as 2; "05" is stored as 5.
			int checkNum = 2;
			try
			{
				checkNum = int.Parse(second);
			}
			catch { }

			DataLayer.AccDatabase.Database accdb = new DataLayer.AccDatabase.Database();

			// Runs on every keystroke, so clearing a box to retype it first stores 2.
			accdb.ExecuteSQL("update OT_system set SYS_" + langName + "=" + checkNum);

			this.retResult = true;
		}
		#endregion
	}
}
