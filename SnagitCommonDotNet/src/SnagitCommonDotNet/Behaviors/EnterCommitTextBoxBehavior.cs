/*
 * On Return, moves logical focus in the text box's focus scope to the nearest focusable ancestor
 * and straight back, so the text box loses and regains focus. Anything that runs on losing focus
 * then runs while the user stays in the box.
 */
namespace SnagitCommonDotNet.Behaviors
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using System.Windows.Interactivity;

    public class EnterCommitTextBoxBehavior : Behavior<TextBox>
    {
        protected override void OnAttached()
        {
            base.AssociatedObject.PreviewKeyDown += this.AssociatedObject_PreviewKeyDown;
        }

        protected override void OnDetaching()
        {
            base.AssociatedObject.PreviewKeyDown -= this.AssociatedObject_PreviewKeyDown;
        }

        private void AssociatedObject_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // The event is never marked handled, so Return still reaches the text box after the
            // focus round trip.
            if (e.Key != Key.Return)
            {
                return;
            }

            // Walks up to the nearest focusable ancestor. If there is none, it is null and focus
            // is only re-set on the text box itself.
            var focusableAncestor = this.AssociatedObject.Parent as FrameworkElement;
            while (focusableAncestor != null && !focusableAncestor.Focusable)
            {
                focusableAncestor = focusableAncestor.Parent as FrameworkElement;
            }

            var scope = FocusManager.GetFocusScope(this.AssociatedObject);
            FocusManager.SetFocusedElement(scope, focusableAncestor);
            FocusManager.SetFocusedElement(scope, this.AssociatedObject);
        }
    }
}
