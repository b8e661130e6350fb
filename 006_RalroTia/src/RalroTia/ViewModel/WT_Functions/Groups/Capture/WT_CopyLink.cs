/*
 * The CopyLink function of the Capture group, built from three rows. A descriptor is picked with
 * the spy in Html mode. A string variable holds the URL text, and its Content gains a trailing $.
 * An optional integer variable is flagged as the return row.
 */
using System.ComponentModel;
using CLI;
using RalroTia.Properties;
using RalroTia.ViewModel.WT_Functions.Elements;

namespace RalroTia.ViewModel.WT_Functions.Groups.Capture
{
    class WT_CopyLink : _Capture
    {
        public WT_CopyLink()
        {
            this.Name = "CopyLink";
            this.Description = RalroTia.Properties.Resources.Functions_CopyLink_Description;
            this._helpLink = RalroTia.Properties.Resources.Help_CopyLink;
            this.Rows.Add(new RowSpyViewModel(RalroTia.Properties.Resources.Functions_Global_TableDescriptor, SpySelectionMode.Html));
            this.Rows.Add(new RowEditViewModel(RalroTia.Properties.Resources.Functions_Global_UrlText, RalroTia.Properties.Resources.Functions_Global_StringVariable));
            this.Rows.Add(new RowEditViewModel(RalroTia.Properties.Resources.Functions_Global_ReturnValue, RalroTia.Properties.Resources.Functions_Global_OptionalIntegerVariable, true));
        }
    }
}
