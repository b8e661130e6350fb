/*
 * Switches the account area between a login view and an information view. Login hands the account
 * to the login view model and shows it. The login view model calls back through a delegate set in
 * the constructor, and the callback passes its account to the information view, tries to load the
 * licence, and then shows it.
 */
using System;
using Client.ViewModel.Account;
using WebAccounts;

namespace Client.ViewModel {
    public class AccountViewModel : ViewModelBase {
        LoginViewModel m_login;
        InformationViewModel m_info;
        ViewModelBase currentControl;

        public AccountViewModel() {
            this.m_login = new LoginViewModel();
            // The login view model calls this delegate to move the page to the information view.
            this.m_login.ShowInformationPage = new Action(ShowInformationPage);
            this.m_info = new InformationViewModel();

        }
        public ViewModelBase CurrentControl {
            get { return this.currentControl; }
            set {
                this.currentControl = value;
                // Raised on every assignment, even when the same view model is set again.
                this.RaisePropertyChanged("CurrentControl");
            }
        }

        /// <summary>
        /// The ref parameter is only read and is never reassigned.
        /// </summary>
        public void Login(ref WebAccounts.Account webAccount) {
            m_login.WebAccount = webAccount;
            this.CurrentControl = m_login;
        }

        public void ShowInformationPage() {
            // The information view uses the same account object the login view model currently
            // holds.
            m_info.WebAccount = m_login.WebAccount;
            try {
                m_info.WebAccount.GetLicense();
            }
            catch (ApiRequestException) { } // no licence linked to the account: the line stays blank
            // Runs whether or not the licence lookup succeeded.
            this.CurrentControl = m_info;
        }


    }
}
