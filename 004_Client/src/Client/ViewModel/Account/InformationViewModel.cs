using WebAccounts;
using System.Windows;
using Client.ViewModel;

namespace Client.ViewModel.Account
{
    /// <summary>
    /// Shows one account; only code in this assembly can set WebAccount.
    /// </summary>
    class InformationViewModel : ViewModelBase
    {
        // This is the account that we are showing the information for
        public WebAccounts.Account WebAccount { get; internal set; }
    } 
}
