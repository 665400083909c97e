/*
 * View model for a small notification window. It offers a bindable title, body, icon and flags
 * that raise change notifications through SetProperty. Setting ClipboardString also updates
 * CanGetLink. Two commands are created once, on first access. ViewOutputCommand either calls the
 * controller, when FromOutput is set, or opens ClipboardString through the shell. GetLinkCommand
 * copies ClipboardString to the clipboard.
 */
using System.Diagnostics;
using System.Windows;
using System.Windows.Media.Imaging;
using WPFCommonViewModel.Command;
using WPFCommonViewModel.ViewModel;

namespace SnagitCommonDotNet
{
    public class ToasterVm : ViewModelBase
    {
        private bool _isShowing;
        private string _title;
        private string _body;
        private BitmapSource _icon;
        private bool _canViewOutput;
        private string _clipboardString;
        private bool _canGetLink;
        private bool _fromOutput;

        /// <summary>
        /// These are const, so their values are copied into any assembly that uses them.
        /// </summary>
        public const double ToasterHeight = 100;        
        public const double ToasterWidth = 400;

        private readonly IToasterController _controller;
        public ToasterVm(IToasterController controller)
        {
            _controller = controller;
        }

        public bool IsShowing
        {
            get { return _isShowing; }
            set { SetProperty(ref _isShowing, value); }
        }

        public string Title
        {
            get { return _title; }
            set { SetProperty(ref _title, value); }
        }

        public string Body
        {
            get { return _body; }
            set { SetProperty(ref _body, value); }
        }

        public BitmapSource Icon
        {
            get { return _icon; }
            set { SetProperty(ref _icon, value); }
        }

        public bool CanViewOutput
        {
            get { return _canViewOutput; }
            set { SetProperty(ref _canViewOutput, value); }
        }

        public string ClipboardString
        {
            get { return _clipboardString; }
            set
            {
                // CanGetLink is recomputed only when the string actually changes. Null or empty
                // disables it, and a value such as "x" enables it.
                if (SetProperty(ref _clipboardString, value))
                {
                    CanGetLink = !string.IsNullOrEmpty(ClipboardString);
                }
            }
        }

        /// <summary>
        /// The setter is public, but the next change to ClipboardString overwrites whatever was set
        /// here.
        /// </summary>
        public bool CanGetLink
        {
            get { return _canGetLink; }
            set { SetProperty(ref _canGetLink, value); }
        }

        public bool FromOutput
        {
            get { return _fromOutput; }
            set { SetProperty(ref _fromOutput, value); }
        }

        private RelayCommand _viewOutputCommand;
        public RelayCommand ViewOutputCommand
        {
            get
            {
                // The command is built on the first get and reused after that. Its can-execute is
                // always true, so the command itself never disables.
                return _viewOutputCommand ?? (_viewOutputCommand = new RelayCommand(
                           () =>
                           {
                               // An output toaster delegates to the controller. Any other toaster
                               // hands ClipboardString to Process.Start, which opens it with its
                               // default handler, for example a link opens in the browser.
                               if (FromOutput)
                               {
                                   _controller.OnViewOutput();
                                   return;
                               }
                               else
                               {
                                   Process.Start(ClipboardString);
                               }
                           }, () => true));
            }
        }

        private RelayCommand _getLinkCommand;
        public RelayCommand GetLinkCommand
        {
            get
            {
                // This also reuses one lazily built command that can always execute, and it copies
                // whatever ClipboardString holds.
                return _getLinkCommand ?? (_getLinkCommand = new RelayCommand(
                                () =>
                                {
                                    Clipboard.SetText(ClipboardString);
                                }, () => true));
            }
        }
    }
}
