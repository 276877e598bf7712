namespace wzSqlAdmin
{
    using System;
    using System.Windows;
    using System.Windows.Data;

    public class LookupConverter : IValueConverter
    {
        public object Convert(object value,
                                Type targetType,
                                object parameter,
                                System.Globalization.CultureInfo culture)
        {
            return value;
        }

        // ConvertBack is not implemented for a OneWay binding.
        public object ConvertBack(object value,
                                    Type targetType,
                                    object parameter,
                                    System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
