/*
 * Modal dialog model for choosing a hotkey: a base key from the KeyDefs list plus Ctrl, Alt and
 * Shift toggles. It starts from a key value that has the modifiers packed in. It keeps one KeyInfo
 * that both the list selection and the modifier toggles update, and it shows the result as
 * KeyString. The caller reads DialogResult and VirtualKeyWithMods after the constructor returns.
 */
using System.Linq;
using RalroTia.Command;
using RalroTia.View.Dialogs.Configure;
using RalroTia.View.Dialogs.Insert;
using RalroTia.ViewModel.Base;
using RalroTia.ViewModel.Tools;
using static TaskToolNet.Win32Api;

namespace RalroTia.ViewModel.Dialogs.Insert
{
    public class ConfigureInsertLines : ViewModelBase
    {
        private bool? _dialogResult;

        private KeyInfo _selectedKeyInList;
        private KeyInfo _selectedKeyWithMods;

        private ConfigureInsertLines_W _window;

        // ---------------------------------------------------------------------------------------------------

        internal ConfigureInsertLines(uint vkWithMods)
        {
            // Must run before SelectedKeyInList is assigned, because that setter updates
            // _selectedKeyWithMods.
            _selectedKeyWithMods = new KeyInfo(vkWithMods);

            // First throws if no entry in KeyList has the same VirtualKey as the incoming value.
            SelectedKeyInList = KeyList.First(e => (e.VirtualKey == _selectedKeyWithMods.VirtualKey));
            _window = new ConfigureInsertLines_W(this);
            // Stays true only when the window is closed through OkCommand. Closing it any other
            // way gives false.
            _dialogResult = _window.ShowDialog();
        }

        // ---------------------------------------------------------------------------------------------------

        public string KeyString => _selectedKeyWithMods.ToString();

        public uint VirtualKeyWithMods => _selectedKeyWithMods.VirtualKeyWithMods;

        public bool? DialogResult => _dialogResult;

        public IEnhancedCommand ToggleModsCommand => CommandFactory.GetCommand((parameter) =>
        {
            string param = parameter as string;
            // Only "ctrl" and "alt" are matched. Any other parameter, null included, toggles
            // Shift.
            ACS mod = (param == "ctrl" ? ACS.CTRL : param == "alt" ? ACS.ALT : ACS.SHIFT);

            _selectedKeyWithMods.ToggleModifier(mod);
            RaisePropertyChanged("KeyString");
        });

        public IEnhancedCommand OkCommand => CommandFactory.GetCommand(_ =>
        {
            _window.DialogResult = true;
            _window.Close();
        });

        public KeyInfo[] KeyList => KeyDefs.KeyNames;

        public KeyInfo SelectedKeyInList
        {
            set
            {
                _selectedKeyInList = value;
                RaisePropertyChanged("SelectedKeyInList");

                // Each new list selection is copied into the combined key, and KeyString is
                // refreshed.
                _selectedKeyWithMods.UpdateVkAndCaption(_selectedKeyInList);
                RaisePropertyChanged("KeyString");
            }
            get => _selectedKeyInList;
        }
    }
}
