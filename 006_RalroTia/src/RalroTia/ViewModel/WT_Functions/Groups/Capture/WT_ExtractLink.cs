/*
 * The ExtractLink function of the Capture group, built from three rows. A descriptor is picked
 * with the spy in Html mode. A string array row follows, whose entered name becomes name$() in
 * Content. An optional integer variable is flagged as the return row.
 */
using System.ComponentModel;
using CLI;
using RalroTia.Properties;
using RalroTia.ViewModel.WT_Functions.Elements;

namespace RalroTia.ViewModel.WT_Functions.Groups.Capture
{
    class WT_ExtractLink : _Capture
    {
        public WT_ExtractLink()
        {
            this.Name = "ExtractLink";
            this.Description = RalroTia.Properties.Resources.Functions_ExtractLink_Description;
            this._helpLink = RalroTia.Properties.Resources.Help_ExtractLink;
            this.Rows.Add(new RowSpyViewModel(RalroTia.Properties.Resources.Functions_Global_TableDescriptor, SpySelectionMode.Html));
            // The same resource serves as both this row's description and its type.
            this.Rows.Add(new RowEditViewModel(RalroTia.Properties.Resources.Functions_Global_StringArray, RalroTia.Properties.Resources.Functions_Global_StringArray));
            this.Rows.Add(new RowEditViewModel(RalroTia.Properties.Resources.Functions_Global_ReturnValue, RalroTia.Properties.Resources.Functions_Global_OptionalIntegerVariable, true));
        }
    }
}
