using System.Drawing;
using System.Windows.Forms;
using YouTubeOutput.Properties;

namespace YouTubeOutput
{
    /// <summary>
    /// Tells the user that the signed-in account has no YouTube channel yet.
    /// </summary>
    public class UnlinkedAccountForm : Form
    {
        public UnlinkedAccountForm()
        {
            Text = Resources.ERROR_TITLE;
            ClientSize = new Size(360, 120);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            var ok = new Button { Text = "OK", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
            Controls.Add(new Label { Text = Resources.ERROR_UNINITIALIZED_ACCOUNT, Dock = DockStyle.Fill });
            Controls.Add(ok);
            AcceptButton = ok;
        }
    }
}
