/*
 * The CheckedHTML function of the Capture group: a descriptor picked with the spy in Html mode,
 * followed by a required integer variable flagged as the return row, unlike the optional return
 * rows of its HTML siblings.
 */
using System.ComponentModel;
using CLI;
using RalroTia.Properties;
using RalroTia.ViewModel.WT_Functions.Elements;

namespace RalroTia.ViewModel.WT_Functions.Groups.Capture
{
    class WT_CheckedHTML : _Capture
    {
        public WT_CheckedHTML()
        {
            this.Name = "CheckedHTML";
            this.Description = RalroTia.Properties.Resources.Functions_CheckedHtml_Description;
            this._helpLink = RalroTia.Properties.Resources.Help_CheckedHtml;
            this.Rows.Add(new RowSpyViewModel(RalroTia.Properties.Resources.Functions_Global_TableDescriptor, SpySelectionMode.Html));
            this.Rows.Add(new RowEditViewModel(RalroTia.Properties.Resources.Functions_Global_ReturnValue, RalroTia.Properties.Resources.Functions_Global_IntegerVariable, true));
        }
    }
}
