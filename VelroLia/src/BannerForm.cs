using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// The start-up banner that MainForm shows while it loads.
/// </summary>
internal sealed class BannerForm : Form {
    public BannerForm() {
        this.FormBorderStyle = FormBorderStyle.None;
        this.StartPosition = FormStartPosition.CenterScreen;
        this.ShowInTaskbar = false;
        this.ClientSize = new Size(400, 240);
        this.BackgroundImage = VelroLia.Properties.Resources.welcome;
        this.BackgroundImageLayout = ImageLayout.Stretch;
    }
}
