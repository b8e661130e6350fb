/*
 * Describes ExtractBetween$, which is filled in through a wizard rather than rows. HasWizard
 * reports true, the constructor adds no rows, and OnAction opens the wizard.
 */
using RalroTia.ViewModel.Base;
using RalroTia.ViewModel.WT_Functions.Groups;
using RalroTia.ViewModel.Dialogs.Wizards;

namespace RalroTia.ViewModel.WT_Functions.Groups.StringManagement
{
    class WT_ExtractBetween : _StringManagement
    {
        public override bool HasWizard
        {
            get { return true; }
        }

        public WT_ExtractBetween() : base()
        {
            Name = "ExtractBetween$";
            Description = Properties.Resources.Functions_ExtractBetween_Description;
            _helpLink = Properties.Resources.Help_ExtractBetweenS;
        }

        internal override void OnAction(object p)
        {
            // With no current workspace this does nothing. Otherwise it builds an ExtractBetween
            // wizard for that workspace and keeps no reference to it.
            if (WT_FunctionBase.CurrentWorkspace != null) new ExtractBetween(CurrentWorkspace);
        }
    }
}
