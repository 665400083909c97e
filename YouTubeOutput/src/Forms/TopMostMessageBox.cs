using System.Windows.Forms;

namespace ObsaDex.Forms
{
    /// <summary>
    /// A message box that stays above other windows, also when shown from a worker thread.
    /// </summary>
    public static class TopMostMessageBox
    {
        public static DialogResult Show(string text)
        {
            return Show(text, string.Empty);
        }

        public static DialogResult Show(string text, string caption)
        {
            using (var owner = new Form { TopMost = true })
            {
                return MessageBox.Show(owner, text, caption);
            }
        }
    }
}
