/*
 * Settings view model for language and skin, each stored as a string value under the global
 * registry key. Each radio-style property compares the stored value with its own code and, when
 * set to true, applies that choice; false is ignored. A choice is applied in this process, saved,
 * and sent to the editor through WTTools.NotifyEditor as the setting name followed by its value.
 */
using Client.Command;
using Client.View;
using Microsoft.Win32;
using System;
using System.Globalization;
using TaskToolNet;
using WPFLocalizeExtension.Engine;

namespace Client.ViewModel
{
    class SettingsViewModel : ViewModelBase
    {
        /// <summary>
        /// This is the same "Lang" value, with the same "en" default, that ClientViewModel.LoadLang
        /// reads at startup.
        /// </summary>
        private RegistryValue<string> _languageSetting = new RegistryValue<string>(Registry.CurrentUser, RegistryLocations.GetGlobalRegKey(), "Lang", "en");
        public bool IsEnglishLanguageChecked
        {
            // Each getter reads the stored value on every access, so only the box matching it
            // reports true; a value other than the six codes leaves all of them false.
            get { return _languageSetting.Get(false) == "en"; }
            set
            {
                if(value)
                    OnSelectLanguage("en"); 
            }
        }
        public bool IsFrenchLanguageChecked
        {
            get { return _languageSetting.Get(false) == "fr"; }
            set
            {
                if (value)
                    OnSelectLanguage("fr");
            }
        }
        public bool IsSpanishLanguageChecked
        {
            get { return _languageSetting.Get(false) == "es"; }
            set
            {
                if (value)
                    OnSelectLanguage("es");
            }
        }
        public bool IsRomanianLanguageChecked
        {
            get { return _languageSetting.Get(false) == "ro"; }
            set
            {
                if (value)
                    OnSelectLanguage("ro");
            }
        }
        public bool IsItalianLanguageChecked
        {
            get { return _languageSetting.Get(false) == "it"; }
            set
            {
                if (value)
                    OnSelectLanguage("it");
            }
        }
        public bool IsGermanLanguageChecked
        {
            get { return _languageSetting.Get(false) == "de"; }
            set {
                if (value)
                    OnSelectLanguage("de");
            }
        }

        private void OnSelectLanguage(string lang)
        {
            // Makes WPFLocalizeExtension also set the thread culture when its Culture changes, so
            // localized bindings and the thread culture switch together.
            LocalizeDictionary.Instance.SetCurrentThreadCulture = true;
            WPFLocalizeExtension.Engine.LocalizeDictionary.Instance.Culture = new CultureInfo(lang);
            // Saved only after the culture is applied; the editor is told last, with a
            // "loadLanguage" message followed by the code.
            _languageSetting.Set(lang, true);
            WTTools.NotifyEditor(new BinaryArchive().In("loadLanguage").In(lang));
        }

        /// <summary>
        /// Stored as "Skin", with "Default" when no value is saved.
        /// </summary>
        private RegistryValue<string> _skinSetting = new RegistryValue<string>(Registry.CurrentUser, RegistryLocations.GetGlobalRegKey(), "Skin", "Default");
        public bool IsDefaultSkinChecked
        {
            get { return _skinSetting.Get(false) == "Default"; }
            set
            {
                if (value)
                    OnSelectSkin("Default");
            }
        }
        public bool IsDarkSkinChecked
        {
            get { return _skinSetting.Get(false) == "Dark"; }
            set
            {
                if (value)
                    OnSelectSkin("Dark");
            }
        }

        private void OnSelectSkin(string skin)
        {
            // Saves first, then loads the skin dictionary by relative path ("Dark" gives
            // .\Skins\Dark.xaml), then sends "loadSkin" and the name to the editor.
            _skinSetting.Set(skin, true);
            App.ApplySkin(new Uri($".\\Skins\\{skin}.xaml", UriKind.Relative));
            WTTools.NotifyEditor(new BinaryArchive().In("loadSkin").In(skin));
        }
    }
}
