/*
 * Maps true to Visible and false to Hidden, so a false value hides the element but keeps its
 * layout space.
 */
namespace SnagitCommonDotNet.Converters
{
    using System.Windows;

    public class VisibilityHiddenConverter : BoolToValueConverter<Visibility>
    {
        public VisibilityHiddenConverter()
        {
            TrueValue = Visibility.Visible;
            FalseValue = Visibility.Hidden;
        }
    }
}
