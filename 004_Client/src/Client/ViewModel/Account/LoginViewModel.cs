/*
 * Logs a user into a web account from the login form. The OK command copies the entered name, the
 * machine's name and id, and the PasswordBox password onto WebAccount, then calls Login and
 * Verify. If either call throws, a message is shown and the attempt ends. An authenticated account
 * has its login id written to the current user's registry, and then the information page opens
 * through ShowInformationPage. WebAccount and ShowInformationPage must be set before the command
 * runs.
 */
using System;
using WebAccounts;
using System.Windows.Input;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Win32;
using Client.Command;
using TaskToolNet;

namespace Client.ViewModel.Account
{
    public class LoginViewModel : ViewModelBase
    {

        #region Public Properties
        public string LoginName { get; set; }
        public WebAccounts.Account WebAccount { get; set; }
        public Action ShowInformationPage { get; set; }

        #endregion

        #region OK
        /// <summary>
        /// Created on first read of OKCommand and reused afterwards; the command is always enabled.
        /// </summary>
        private RelayCommand _okCommand;

        public ICommand OKCommand
        {
            get
            {
                if (_okCommand == null)
                {
                    _okCommand = new RelayCommand(p => OnOk(p),
                                                        p => true);

                }

                return _okCommand;
            }
        }

        private void OnOk(object parameter)
        {
            // Fill in the rest of the info
            WebAccount.LoginName = LoginName;
            WebAccount.MachineName = Environment.MachineName;
            WebAccount.MachineId = MiscTools.GetMachineId();

            // The command parameter is expected to be the view's PasswordBox, and its Password is
            // read at execution time rather than bound.
            PasswordBox pb = parameter as PasswordBox;
            WebAccount.LoginPassword = pb.Password;

            try
            {
                // Login runs before Verify. If either throws, the catch shows the message and
                // Authenticated is never checked, so no registry write or page change happens.
                WebAccount.Login();
                WebAccount.Verify();
            }
            catch (Exception)
            {
                MessageBox.Show("Login failed. Please try again.");
                return;
            }

            if (WebAccount.Authenticated)
            {
                updateIdInRegistry();

                // Show the information page
                ShowInformationPage.Invoke();

            }
        }

        /// <summary>
        /// Opens or creates the key under Software in the current user hive and stores LoginId
        /// there as AccountId. Any exception is ignored, so the information page is still shown
        /// when the write fails.
        /// </summary>
        private void updateIdInRegistry()
        {
            try
            {
                RegistryKey itemKey = Registry.CurrentUser.CreateSubKey("Software\\WinTask\\");
                if (itemKey != null)
                {
                    itemKey.SetValue("AccountId", WebAccount.LoginId);
                    itemKey.Close();
                }
            }
            catch (Exception) { };
        }
        #endregion


    }
}
