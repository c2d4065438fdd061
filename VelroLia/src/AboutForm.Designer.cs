using System;
using System.Windows.Forms;

public sealed class AboutForm : Form
{
    private System.ComponentModel.IContainer components;
    private WebBrowser browser;
    private Timer BrowserTimer;

    public AboutForm()
    {
        InitializeComponent();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AboutForm));
        this.browser = new WebBrowser();
        this.BrowserTimer = new Timer(this.components);
        this.SuspendLayout();
        // 
        // browser
        // 
        this.browser.AllowWebBrowserDrop = false;
        this.browser.Dock = DockStyle.Fill;
        this.browser.Location = new System.Drawing.Point(0, 0);
        this.browser.MinimumSize = new System.Drawing.Size(20, 20);
        this.browser.Name = StringResolver.GetString(1663063096);
        this.browser.ScrollBarsEnabled = false;
        this.browser.Size = new System.Drawing.Size(748, 436);
        this.browser.TabIndex = 0;
        this.browser.Url = new Uri(StringResolver.GetString(1663063254), UriKind.Absolute);
        this.browser.WebBrowserShortcutsEnabled = false;
        // 
        // BrowserTimer
        // 
        this.BrowserTimer.Tick += new EventHandler(this.BrowserTimerTick);
        // 
        // AboutForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(748, 436);
        this.Controls.Add(this.browser);
        this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringResolver.GetString(1663047447))));
        this.MaximizeBox = false;
        this.MaximumSize = new System.Drawing.Size(756, 470);
        this.MinimizeBox = false;
        this.MinimumSize = new System.Drawing.Size(756, 470);
        this.Name = StringResolver.GetString(1663063283);
        this.SizeGripStyle = SizeGripStyle.Show;
        this.StartPosition = FormStartPosition.CenterScreen;
        this.Text = StringResolver.GetString(1663063172);
        this.TopMost = true;
        this.Load += new EventHandler(this.AboutFormLoad);
        this.ResumeLayout(false);
    }

    private void AboutFormLoad(object sender, EventArgs e)
    {
        this.BrowserTimer.Start();
        this.BrowserTimer.Interval = 600;
    }

    private void BrowserTimerTick(object sender, EventArgs e)
    {
        this.TopMost = false;
        this.BrowserTimer.Stop();
    }
}
