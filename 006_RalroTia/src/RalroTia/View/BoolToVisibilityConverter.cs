/*
 * Turns two bound values into a Visibility: Visible when either value's text parses as true, and
 * Collapsed otherwise.
 */
using System;
using System.Windows;
using System.Windows.Data;

namespace RalroTia.View
{
	public class BoolToVisibilityConverter : IMultiValueConverter
	{
		public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			// Each value is read through ToString, so a bool or the text "True" or "true" counts
			// as true, and text that fails to parse counts as false; both entries must be
			// non-null.
			bool.TryParse(values[0].ToString(), out bool firstCondition);
			bool.TryParse(values[1].ToString(), out bool secondCondition);
			
			if (firstCondition)
				return Visibility.Visible;
			else if (secondCondition)
				return Visibility.Visible;
			return Visibility.Collapsed;
		}

		public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
		{
			return null;
		}
	}
}
