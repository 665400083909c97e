namespace SnagitCommonDotNet.About
{
    /// <summary>
    /// DotNet About Dialog
    /// </summary>
    public class DotNetAboutDialog : IAboutDialog
    {
        /// <summary>
        /// CreateAboutDialog
        /// </summary>
        /// <param name="controller">controller</param>
        public void CreateAboutDialog(IAboutDialogController controller)
        {
            AboutDialogViewModel vm = AboutDialogViewModel.Instance();
            vm.Controller = controller;
            vm.VersionDisplay = controller.GetVersionString();
            vm.CopyrightDisplay = controller.GetCopyrightString();
        }

        /// <summary>
        /// ShowAboutDialog
        /// </summary>
        public void ShowAboutDialog()
        {
            // IntPtr cannot be null, so this call binds to the Window overload and the dialog has
            // no owner.
            AboutDialogManager.ShowAboutDialog(null);
        }
    }
}
