/*
 * The UseOCREngine function of the Capture group: a combo row choosing between two fixed engine
 * entries, contributed as the selected text as is since isString is off, followed by an optional
 * integer return row.
 */
using System.ComponentModel;
using RalroTia.Properties;
using RalroTia.ViewModel.WT_Functions.Elements;

namespace RalroTia.ViewModel.WT_Functions.Groups.Capture
{
    class WT_UseOCREngine: _Capture
    {
        public WT_UseOCREngine()
        {
            this.Name = "UseOCREngine";
            this.Description = RalroTia.Properties.Resources.Functions_UseOcrEngine_Description;
            this._helpLink = RalroTia.Properties.Resources.Help_UseOcrEngine;
            this.Rows.Add(new RowComboViewModel(RalroTia.Properties.Resources.Functions_Global_EngineType, new string[] { "1 (MODI)", "2 (WinTask)" }));
            this.Rows.Add(new RowEditViewModel(RalroTia.Properties.Resources.Functions_Global_ReturnValue, RalroTia.Properties.Resources.Functions_Global_OptionalIntegerVariable, true));
        }

    }
}
