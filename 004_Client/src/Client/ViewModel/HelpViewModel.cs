/*
 * Help-area view model that switches its own CurrentControl between a lessons view model and a
 * language-functions view model. Both are created once in the constructor and reused, so each
 * keeps its state across switches, and the language functions are shown first.
 * ClientViewModel.OpenHelpPage runs ShowLanguageCommand before opening a page, so the language
 * panel is the one showing.
 */
using Client.Command;
using Client.ViewModel.Help;
using System.Windows.Input;

namespace Client.ViewModel
{
    class HelpViewModel : ViewModelBase
    {
        private ViewModelBase currentControl;

        private LessonsViewModel _lessons;
        private LanguageViewModel _functions;

        public HelpViewModel()
        {
            _lessons = new LessonsViewModel();
            _functions = new LanguageViewModel();
            // Set through the property so that bindings are told about the first view.
            CurrentControl = _functions;
        }

        //Controls the current control 
        public ViewModelBase CurrentControl
        {
            get { return currentControl; }
            set
            {
                currentControl = value;
                RaisePropertyChanged("CurrentControl");
            }
        }


        //Shows the lessons inside the content control
        private RelayCommand _showLessonsCommand;
        /// <summary>
        /// Created on first access and reused; the command ignores its parameter and can always
        /// run.
        /// </summary>
        public ICommand ShowLessonsCommand
        {
            get
            {
                //adds command
                if (_showLessonsCommand == null)
                    _showLessonsCommand = new RelayCommand(p => OnShowLessons(p), p => true);
                return _showLessonsCommand;
            }
        }

        private void OnShowLessons(object parameter)
        {
            CurrentControl = _lessons;
        }

        //Shows the language functions inside the content control
        private RelayCommand _showLangCommand;
        /// <summary>
        /// Same pattern as ShowLessonsCommand; ClientViewModel executes it with a null parameter,
        /// which OnShowLanguage ignores.
        /// </summary>
        public ICommand ShowLanguageCommand
        {
            get
            {
                //adds command
                if (_showLangCommand == null)
                    _showLangCommand = new RelayCommand(p => OnShowLanguage(p), p => true);
                return _showLangCommand;
            }
        }

        private void OnShowLanguage(object parameter)
        {
            CurrentControl = _functions;
        }
    }
}
