/*
 * The CaptureTableHTML function of the Capture group, built from four rows. A table descriptor is
 * chosen with the spy in Html mode. A range is typed as a String, so its Content is quoted. A
 * result array and an optional integer return row follow.
 */
using System.ComponentModel;
using CLI;
using RalroTia.Properties;
using RalroTia.ViewModel.WT_Functions.Elements;

namespace RalroTia.ViewModel.WT_Functions.Groups.Capture
{
    class WT_CaptureTableHTML : _Capture
    {
        public WT_CaptureTableHTML()
        {
            this.Name = "CaptureTableHTML";
            this.Description = RalroTia.Properties.Resources.Functions_CaptureTableHtml_Description;
            this._helpLink = RalroTia.Properties.Resources.Help_CaptureTableHtml;
            this.Rows.Add(new RowSpyViewModel(RalroTia.Properties.Resources.Functions_Global_TableDescriptor, SpySelectionMode.Html));
            this.Rows.Add(new RowEditViewModel(RalroTia.Properties.Resources.Functions_Global_Range, RalroTia.Properties.Resources.Functions_Global_String));
            // A name typed as res becomes res$() in this row's Content.
            this.Rows.Add(new RowEditViewModel(RalroTia.Properties.Resources.Functions_Global_ResultArray, RalroTia.Properties.Resources.Functions_Global_StringArray));
            this.Rows.Add(new RowEditViewModel(RalroTia.Properties.Resources.Functions_Global_ReturnValue, RalroTia.Properties.Resources.Functions_Global_OptionalIntegerVariable, true));
        }
    }
}
