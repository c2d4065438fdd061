namespace VelroLia {
    /// <summary>
    /// 站点综合查询信息界面类
    /// </summary>
    partial class batchSeoInfo {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 释放所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            this.refSeoBtn = new System.Windows.Forms.Button();
            this.box_SeoInfo0 = new VelroLia.Box_SeoInfo();
            this.SuspendLayout();
            // 
            // refSeoBtn
            // 
            this.refSeoBtn.Location = new System.Drawing.Point(10, 9);
            this.refSeoBtn.Name = "refSeoBtn";
            this.refSeoBtn.Size = new System.Drawing.Size(75, 23);
            this.refSeoBtn.TabIndex = 52;
            this.refSeoBtn.Text = "立即刷新";
            this.refSeoBtn.UseVisualStyleBackColor = true;
            this.refSeoBtn.Click += new System.EventHandler(this.refSeoBtn_Click);
            // 
            // box_SeoInfo0
            // 
            this.box_SeoInfo0.BackColor = System.Drawing.Color.Transparent;
            this.box_SeoInfo0.Location = new System.Drawing.Point(11, 39);
            this.box_SeoInfo0.Name = "box_SeoInfo0";
            this.box_SeoInfo0.SetSiteDomain = "";
            this.box_SeoInfo0.SetSiteId = -1;
            this.box_SeoInfo0.SetSiteTitle = "";
            this.box_SeoInfo0.Size = new System.Drawing.Size(580, 290);
            this.box_SeoInfo0.TabIndex = 53;
            // 
            // batchSeoInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(612, 466);
            this.Controls.Add(this.box_SeoInfo0);
            this.Controls.Add(this.refSeoBtn);
            this.MinimumSize = new System.Drawing.Size(620, 0);
            this.Name = "batchSeoInfo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "批量综合查询";
            this.Load += new System.EventHandler(this.batchSeoInfo_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.batchSeoInfo_FormClosing);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button refSeoBtn;
        private Box_SeoInfo box_SeoInfo0;
        #endregion
    }
}
