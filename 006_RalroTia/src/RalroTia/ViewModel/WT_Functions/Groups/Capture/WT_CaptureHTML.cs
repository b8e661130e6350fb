/*
 * The CaptureHTML function of the Capture group, built from three parameter rows. The first is an
 * element descriptor picked with the spy in Html mode. The second is the variable receiving the
 * captured string, whose Content gains a trailing $. The third is an optional integer variable
 * flagged as the return row.
 */
using System.ComponentModel;
using CLI;
using RalroTia.Properties;
using RalroTia.ViewModel.WT_Functions.Elements;

namespace RalroTia.ViewModel.WT_Functions.Groups.Capture
{
    class WT_CaptureHTML : _Capture
    {
        public WT_CaptureHTML()
        {
            this.Name = "CaptureHTML";
            this.Description = RalroTia.Properties.Resources.Functions_CaptureHtml_Description;
            this._helpLink = RalroTia.Properties.Resources.Help_CaptureHtml;
            this.Rows.Add(new RowSpyViewModel(RalroTia.Properties.Resources.Functions_Global_ElementDescriptor, SpySelectionMode.Html));
            this.Rows.Add(new RowEditViewModel(RalroTia.Properties.Resources.Functions_Global_CapturedString, RalroTia.Properties.Resources.Functions_Global_StringVariable));
            this.Rows.Add(new RowEditViewModel(RalroTia.Properties.Resources.Functions_Global_ReturnValue, RalroTia.Properties.Resources.Functions_Global_OptionalIntegerVariable, true));
        }
    }
}
