/*
 * Converts a bool check flag to the automation ToggleState and back for bindings. True maps to On
 * and false to Off. Going back, only On gives true, so both Off and Indeterminate give false.
 */
using System;
using System.Windows;
using System.Windows.Automation;
using System.Globalization;
using System.Windows.Data;

namespace SilverlightApplication1
{
    public class CheckStateConverter:IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Unboxing throws if value is null or not a bool.
            bool isChecked = (bool)value;
            if (isChecked)
                return ToggleState.On;
            return ToggleState.Off;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Unboxing likewise throws unless value is a ToggleState.
            ToggleState state = (ToggleState)value;
            if (state == ToggleState.On)
                return true;
            return false;
        }
    }
}
