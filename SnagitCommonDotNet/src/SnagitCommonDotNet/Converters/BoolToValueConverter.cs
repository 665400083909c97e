namespace SnagitCommonDotNet.Converters
{
    using System;
    using System.Globalization;
    using System.Windows.Data;

    /// <summary>
    /// Turns a bool into TrueValue or FalseValue, and back.
    /// </summary>
    public class BoolToValueConverter<T> : IValueConverter
    {
        public T TrueValue { get; set; }
        public T FalseValue { get; set; }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Any value that is not a bool, including null, gives FalseValue.
            return value is bool b && b ? TrueValue : FalseValue;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Gives true only for a value equal to TrueValue under object.Equals; every other
            // value, null included, gives false.
            return Equals(value, TrueValue);
        }
    }
}
