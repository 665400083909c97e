/*
 * Selects all text whenever the text box gains focus.
 */
namespace SnagitCommonDotNet.Behaviors
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Interactivity;

    public class SelectAllOnFocusTextBoxBehavior : Behavior<TextBox>
    {
        protected override void OnAttached()
        {
            base.AssociatedObject.GotFocus += this.AssociatedObjectOnGotFocus;
        }

        protected override void OnDetaching()
        {
            base.AssociatedObject.GotFocus -= this.AssociatedObjectOnGotFocus;
        }

        private void AssociatedObjectOnGotFocus( object sender, RoutedEventArgs routedEventArgs )
        {
            // Queued on the dispatcher so SelectAll runs after the current focus event finishes,
            // not while a click that gave focus may still move the caret.
            this.Dispatcher.BeginInvoke((System.Action)(() =>
                {
                    base.AssociatedObject.SelectAll();
                }));
        }
    }
}
