/*
 * Backs the scheduler options page, which edits a SchedConfig held through Configuration. The
 * password is kept separately in Password and PasswordConfirmation, is copied into the
 * configuration each time it is read, and saving is enabled only while the two match. Saving sends
 * the configuration to the broker and then calls OnCloseOptions, while cancel only calls
 * OnCloseOptions. The holiday command opens the modal holidays editor on the configuration's list
 * and copies the edited list back only when it was saved.
 */
using Client.Command;
using Client.ViewModel.Scheduler.Options;
using SchedulerWrapper;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using TaskToolNet;

namespace Client.ViewModel.Scheduler
{
    public class OptionsViewModel : ViewModelBase
    {
        #region Pprivate fields

        private SchedulerWrapper.SchedConfig conf;

        /// <summary>
        /// Assigned by the page's owner; while it is null, save still sends the configuration but
        /// nothing is closed.
        /// </summary>
        public Action OnCloseOptions;
        #endregion

        /// <summary>
        /// Configuration must be set before it is read. Every read, including both in
        /// OnDefineHolidayList, overwrites the stored password with the current Password.
        /// </summary>
        public SchedulerWrapper.SchedConfig Configuration
        {
            get
            {
                // Because we are binding the password using our password string,
                // it is not updated with updateSourceTrigger=LostFocus
                // So we have to copy it manually
                conf.AccountPassword = Password;
                return conf;
            }
            set
            {
                conf = value;
                // Because we are binding the password using our password string,
                // it is not updated with updateSourceTrigger=LostFocus
                // So we have to copy it manually
                Password = conf.AccountPassword;
                PasswordConfirmation = conf.AccountPassword;
            }
        }

        public string Password { get; set; }

        public string PasswordConfirmation { get; set; }

        #region OK

        private RelayCommand saveChangesCommand;

        public ICommand SaveChangesCommand
        {
            get
            {
                if (saveChangesCommand == null)
                {
                    // Save is enabled only while both fields are equal: "abc" against "abd"
                    // disables it. After Configuration is set, both hold the stored password, so
                    // saving starts enabled.
                    saveChangesCommand = new RelayCommand(p => OnSaveChanges(p),
                                                        p => Password.Equals(PasswordConfirmation));
                }

                return saveChangesCommand;
            }
        }

        /// <summary>
        /// Reading Configuration here copies Password in before the broker receives it. The close
        /// callback runs only after the broker call returns.
        /// </summary>
        private void OnSaveChanges(object parameter)
        {
            Broker.Instance.SetConfiguration(Configuration);
            OnCloseOptions?.Invoke();
        }

        #endregion

        #region Cancel

        private RelayCommand cancelCommand;

        public ICommand CancelCommand
        {
            get
            {
                if (cancelCommand == null)
                {
                    cancelCommand = new RelayCommand(p => OnCloseOptions?.Invoke(),
                                                        p => true);
                }

                return cancelCommand;
            }
        }

        #endregion

        #region Help hyperlink

        private RelayCommand helpCommand;

        public ICommand HelpCommand
        {
            get
            {
                if (helpCommand == null)
                {
                    // The command parameter is taken as the help page name; a parameter that is
                    // not a string is passed on as null.
                    helpCommand = new RelayCommand(p => WTTools.OpenHelpPage(p as string));
                }

                return helpCommand;
            }
        }
        #endregion

        #region Define Holiday List

        RelayCommand defineHolidayList;

        public ICommand DefineHolidayList
        {
            get
            {
                if (defineHolidayList == null)
                {
                    defineHolidayList = new RelayCommand(p => OnDefineHolidayList(p), p => true);
                }

                return defineHolidayList;
            }
        }

        // If user wants to define the holidays for the EMN trigger
        private void OnDefineHolidayList(object parameter)
        {
            // The HolidaysViewModel constructor shows its window modally, so vm.Save is read only
            // after the user has closed it. On cancel, the configuration's list is left as it was.
            var vm = new HolidaysViewModel(Configuration.Holidays);
            if (vm.Save)
            {
                Configuration.Holidays = vm.Holidays.ToList();
            }
        }

        // List of tasks
        public List<string> TaskListNames { get; set; }

        #endregion

    }
}
