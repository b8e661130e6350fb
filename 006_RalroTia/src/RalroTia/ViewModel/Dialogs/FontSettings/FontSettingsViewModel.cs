/*
 * Modal font dialog that edits the editor-wide font size and family stored under the global
 * registry key, then pushes them to every open file. The constructor loads the current registry
 * values into the bound properties and shows the window. Apply validates the size, writes both
 * values to the registry, and reads them back. It then sets TextSize and FontFamily on each
 * FileViewModel and shifts each file's right margin by the size change. The window closes only
 * after a successful apply.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Input;
using RalroTia.Command;
using RalroTia.Properties;
using RalroTia.View.Dialogs.FontSettings;
using RalroTia.ViewModel.Base;

namespace RalroTia.ViewModel.Dialogs.FontSettings
{
    public class FontSettingsViewModel:ViewModelBase
    {
        public ICommand ApplyCommand => CommandFactory.GetCommand(OnApply);
        /// <summary>
        /// Font size in effect when the dialog opened. OnApply measures the margin shift against
        /// it.
        /// </summary>
        double startvalue=0;
        private string _selectedOption;
        private string _fontSize;
        private View.Dialogs.FontSettings.FontSettings_W _fontSettingsWindow;

        public string SelectedOption
        {
            get
            {
                return _selectedOption;
            }
            set { _selectedOption = value; RaisePropertyChanged("SelectedOption"); }
        }

        private ObservableCollection<string> _options = new ObservableCollection<string>();
        public ObservableCollection<string> Options
        {
            get
            {
                return _options;
            }
            set { _options = value; RaisePropertyChanged("Options"); }
        }

        public string FontSize
        {
            get
            {
                return _fontSize;
            }
            set
            {
                _fontSize = value;
                RaisePropertyChanged("FontSize");
            }
        }

        public ObservableCollection<FileViewModel> Files = new ObservableCollection<FileViewModel>();
        internal FontSettingsViewModel(ObservableCollection<FileViewModel> files)
        {
            Files = files;
            _fontSettingsWindow = new View.Dialogs.FontSettings.FontSettings_W(this);
            // The choice of families is fixed to these seven names. SelectedOption is set from the
            // registry afterwards, so a stored family need not be one of them.
            Options.Add("Arial");
            Options.Add("Times New Roman");
            Options.Add("Segoe UI");
            Options.Add("Georgia");
            Options.Add("Verdana");
            Options.Add("Tahoma");
            Options.Add("Comic Sans MS");

            FontSize = TaskToolNet.RegistryValue<string>.ReadFromRegistry(Microsoft.Win32.Registry.CurrentUser, TaskToolNet.RegistryLocations.GetGlobalRegKey(), "FontSize", "14");

            // double.Parse is used here, so the registry value must be numeric when the dialog
            // opens.
            startvalue = double.Parse(FontSize);

            SelectedOption = TaskToolNet.RegistryValue<string>.ReadFromRegistry(Microsoft.Win32.Registry.CurrentUser, TaskToolNet.RegistryLocations.GetGlobalRegKey(), "FontFamily", "Arial");

            // The constructor only returns after the window closes, whether through a successful
            // Apply or by the user closing it.
            _fontSettingsWindow.ShowDialog();
        }

        private void OnApply(object parameter)
        {
            double FontSizeValue = 0;

            // Text that is not a number gets one warning. A number outside 14 to 40 inclusive gets
            // the other. In both cases nothing is written and the window stays open.
            if (!double.TryParse(FontSize, out FontSizeValue))
            {

                MessageBox.Show(Resources.WarningMess, Resources.Warning, MessageBoxButton.OK, MessageBoxImage.Warning);
            }
            else if (FontSizeValue > 40 || FontSizeValue < 14)
            {
                MessageBox.Show(Resources.WarningMessValue, Resources.Warning, MessageBoxButton.OK, MessageBoxImage.Warning);
            }
            else {
                TaskToolNet.RegistryValue<string>.WriteToRegistry(Microsoft.Win32.Registry.CurrentUser, TaskToolNet.RegistryLocations.GetGlobalRegKey(), "FontSize", FontSize);

                // The size applied to the files is the value read back from the registry, not
                // FontSize directly.
                string sizestr = TaskToolNet.RegistryValue<string>.ReadFromRegistry(Microsoft.Win32.Registry.CurrentUser, TaskToolNet.RegistryLocations.GetGlobalRegKey(), "FontSize", "12");

                TaskToolNet.RegistryValue<string>.WriteToRegistry(Microsoft.Win32.Registry.CurrentUser, TaskToolNet.RegistryLocations.GetGlobalRegKey(), "FontFamily", SelectedOption);

                string FontFamily = TaskToolNet.RegistryValue<string>.ReadFromRegistry(Microsoft.Win32.Registry.CurrentUser, TaskToolNet.RegistryLocations.GetGlobalRegKey(), "FontFamily", "/RalroTia;component/Fonts/Ubuntu/#Ubuntu");

                // The stored margin string only gates the margin update below: it must have
                // exactly four numeric comma-separated parts. The adjustment itself starts from
                // each file's current MarginLine.
                string sMarginLine = TaskToolNet.RegistryValue<string>.ReadFromRegistry(Microsoft.Win32.Registry.CurrentUser, TaskToolNet.RegistryLocations.GetGlobalRegKey(), "MarginLine", "0,2,-55,2");

                foreach (FileViewModel file in Files)
                {
                    file.TextSize = double.Parse(sizestr);



                    file.FontFamily = FontFamily;


                    string[] splitt = sMarginLine.Split(',');

                    if (splitt.Length == 4)
                    {
                        if (double.TryParse(splitt[0], out double l) && double.TryParse(splitt[1], out double t) && double.TryParse(splitt[2], out double r) && double.TryParse(splitt[3], out double b))
                        {
                            var thickness = file.MarginLine;

                            //The value to be zoomed in 14-->18 | 18-->14

                            double difference = startvalue - FontSizeValue;

                            // The right margin moves by 2.25 per point of size change. For
                            // example, 14 to 18 gives difference -4, so Right changes by -9. Going
                            // from 18 back to 14 gives +9.
                            thickness.Right += difference * 2.25;

                            file.MarginLine = thickness;
                        }
                    }
                }
                // Reached only on the valid branch, so a rejected size leaves the dialog open.
                _fontSettingsWindow.Close();
            }
        }
    }
}
