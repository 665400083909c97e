/*
 * Restricts typing in a text box to the digits 0 to 9 by cancelling other text input and the space
 * key.
 */
namespace SnagitCommonDotNet.Behaviors
{
    using System.Text.RegularExpressions;
    using System.Windows.Controls;
    using System.Windows.Input;
    using System.Windows.Interactivity;

    public class NumericTextBoxBehavior : Behavior<TextBox>
    {
        protected override void OnAttached()
        {
            base.AssociatedObject.PreviewTextInput += this.AssociatedObjectOnPreviewTextInput;
            base.AssociatedObject.PreviewKeyDown += this.AssociatedObjectOnPreviewKeyDown;
        }

        protected override void OnDetaching()
        {
            base.AssociatedObject.PreviewTextInput -= this.AssociatedObjectOnPreviewTextInput;
            base.AssociatedObject.PreviewKeyDown -= this.AssociatedObjectOnPreviewKeyDown;
        }

        private void AssociatedObjectOnPreviewKeyDown(object sender, KeyEventArgs keyEventArgs)
        {
            // Handled is assigned, not only set, so it becomes false for every key except Space.
            keyEventArgs.Handled = keyEventArgs.Key == Key.Space;
        }

        private void AssociatedObjectOnPreviewTextInput(object sender, TextCompositionEventArgs textCompositionEventArgs)
        {
            // Any character outside 0-9 rejects the whole composition, so "-", "." and "1a" are
            // refused and only non-negative whole numbers can be typed.
            Match match = Regex.Match(textCompositionEventArgs.Text, "[^0-9]");
            if (match.Success)
            {
                textCompositionEventArgs.Handled = true;
            }
        }
    }
}
