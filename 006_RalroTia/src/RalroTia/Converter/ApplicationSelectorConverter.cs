using System;
using System.Globalization;
using System.Windows.Data;
using RalroTia.ViewModel.Dialogs.NewScriptWizard;

namespace RalroTia.Converter
{
    /// <summary>
    /// This converter class sets all radiobuttons of the "ApplicationSelectionPage" correct according to the "AppType".
    /// </summary>
    class ApplicationSelectorConverter : IValueConverter
    {
        /// <summary>
        /// Returns true only when the bound AppType matches the parameter name, ignoring case; a
        /// non-AppType value or an unparsable parameter gives false.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if( !(value is AppType))
                return false;
            AppType appType = (AppType)value;
            AppType rb;
            if (Enum.TryParse<AppType>((string)parameter, true, out rb))
            {
                return appType == rb;
            }
            return false;
        }

        /// <summary>
        /// Converts a checked radiobutton back to the "AppType" given as parameter.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (!(value is Boolean && (bool)value == true))
                return null;
            
            AppType rb;
            // An unparsable parameter leaves rb at AppType's default value.
            Enum.TryParse<AppType>((string)parameter, true, out rb);
            return rb;
        }
    }
}
