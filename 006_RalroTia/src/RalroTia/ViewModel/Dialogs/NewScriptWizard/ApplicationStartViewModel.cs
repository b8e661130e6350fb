/*
 * Groups three browse rows for the wizard's program-start page: program and document pickers
 * filtered to all files, and a start-folder row whose third constructor argument is true, unlike
 * the other two.
 */
using RalroTia.Command;
using RalroTia.ViewModel.WT_Functions.Elements;

namespace RalroTia.ViewModel.Dialogs.NewScriptWizard
{
    public class ApplicationStartViewModel : Base.ViewModelBase
    {

        public RowBrowseViewModelNoDec ProgramSelectionGroup { get; set; } = new RowBrowseViewModelNoDec("Program:", "All files|*.*");
        public RowBrowseViewModelNoDec DocumentSelectionGroup { get; set; } = new RowBrowseViewModelNoDec("Document:", "All files|*.*");
        public RowBrowseViewModelNoDec StartInFolderSelectionGroup { get; set; } = new RowBrowseViewModelNoDec("Start in folder:", "", true);
    }
}
