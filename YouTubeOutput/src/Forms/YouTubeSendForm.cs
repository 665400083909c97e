using System;
using System.Drawing;
using System.Windows.Forms;
using ObsaDex.Forms;
using YouTubeOutput.Properties;

namespace YouTubeOutput
{
    /// <summary>
    /// Asks for the per-upload values (title, description, keywords and category) before an upload,
    /// and shows the sign-in state with a button to sign in or out.
    /// </summary>
    public class YouTubeSendForm : Form
    {
        private readonly YouTubeManager _manager;
        private readonly TextBox _titleBox = new TextBox { Name = "TitleBox", Dock = DockStyle.Fill };
        private readonly TextBox _descriptionBox = new TextBox { Name = "DescriptionBox", Dock = DockStyle.Fill, Multiline = true, Height = 60 };
        private readonly TextBox _keywordsBox = new TextBox { Name = "KeywordsBox", Dock = DockStyle.Fill };
        private readonly ComboBox _categoryList = new ComboBox { Name = "CategoryList", Dock = DockStyle.Fill, DropDownStyle = ComboBoxStyle.DropDownList, DisplayMember = "Key", ValueMember = "Value" };
        private readonly Label _signInLabel = new Label { Name = "SignInLabel", Dock = DockStyle.Fill, AutoSize = true };
        private readonly Button _signInButton = new Button { Name = "SignInButton", AutoSize = true };
        private bool _isSignedIn;

        public YouTubeSendForm(YouTubeManager manager)
        {
            _manager = manager;
            Text = Resources.ERROR_TITLE;
            ClientSize = new Size(420, 250);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            TopMost = true;

            var send = new Button { Name = "SendButton", Text = "Send", AutoSize = true };
            var cancel = new Button { Name = "CancelButton", Text = "Cancel", AutoSize = true, DialogResult = DialogResult.Cancel };
            send.Click += OnSend;
            _signInButton.Click += OnSignInOrOut;

            var layout = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2 };
            layout.Controls.Add(new Label { Text = "Title", AutoSize = true });
            layout.Controls.Add(_titleBox);
            layout.Controls.Add(new Label { Text = "Description", AutoSize = true });
            layout.Controls.Add(_descriptionBox);
            // Comma-separated, as the upload splits them into tags.
            layout.Controls.Add(new Label { Text = "Keywords", AutoSize = true });
            layout.Controls.Add(_keywordsBox);
            layout.Controls.Add(new Label { Text = "Category", AutoSize = true });
            layout.Controls.Add(_categoryList);
            layout.Controls.Add(_signInButton);
            layout.Controls.Add(_signInLabel);
            layout.Controls.Add(send);
            layout.Controls.Add(cancel);
            Controls.Add(layout);
            AcceptButton = send;
            CancelButton = cancel;

            // The category list binds once the form has its binding context.
            Load += (sender, e) => ShowSignInState(String.Empty);
        }

        /// <summary>
        /// Signs in with the saved tokens, shows the result, and fills the categories, which only a
        /// signed-in account can list.
        /// </summary>
        private void ShowSignInState(string notSignedInText)
        {
            _isSignedIn = _manager.SetCredentials();
            if (_isSignedIn)
            {
                _signInLabel.Text = String.Format(Resources.SIGNED_IN, _manager.GetUserName());
                _signInButton.Text = Resources.SIGN_OUT_BTN_TEXT;
            }
            else
            {
                _signInLabel.Text = notSignedInText;
                _signInButton.Text = Resources.SIGN_IN_BTN_TEXT;
            }

            // Names are shown and ids kept; the saved category stays selected. An empty one, as a
            // file saved before any upload holds, counts as none and keeps the first category.
            _categoryList.DataSource = _manager.GetCategories();
            if (!String.IsNullOrEmpty(YouTubeUserSettings.Category))
            {
                _categoryList.SelectedValue = YouTubeUserSettings.Category;
            }
        }

        private void OnSignInOrOut(object sender, EventArgs e)
        {
            if (_isSignedIn)
            {
                _manager.ClearCredentials();
                ShowSignInState(Resources.NOT_SIGNED_IN);
            }
            else
            {
                _manager.AuthenticateAndSetCredentials();
                _manager.CheckUnlinkedAccount();
                ShowSignInState(String.Empty);
            }
        }

        /// <summary>
        /// Checks the boxes in order, keeping the form open on the first empty one; otherwise
        /// stores the values in the settings and closes with OK.
        /// </summary>
        private void OnSend(object sender, EventArgs e)
        {
            if (String.IsNullOrWhiteSpace(_titleBox.Text))
            {
                TopMostMessageBox.Show(Resources.TITLE_REQUIRED, Resources.WARNING_TITLE);
                return;
            }
            if (String.IsNullOrWhiteSpace(_descriptionBox.Text))
            {
                TopMostMessageBox.Show(Resources.DESCRIPTION_REQUIRED, Resources.WARNING_TITLE);
                return;
            }
            if (String.IsNullOrWhiteSpace(_keywordsBox.Text))
            {
                TopMostMessageBox.Show(Resources.KEYWORDS_REQUIRED, Resources.WARNING_TITLE);
                return;
            }

            YouTubeUserSettings.Title = _titleBox.Text;
            YouTubeUserSettings.Description = _descriptionBox.Text;
            YouTubeUserSettings.Keywords = _keywordsBox.Text;
            if (_categoryList.SelectedValue != null)
            {
                YouTubeUserSettings.Category = (string)_categoryList.SelectedValue;
            }
            YouTubeUserSettings.SaveSettings();
            DialogResult = DialogResult.OK;
        }
    }
}
