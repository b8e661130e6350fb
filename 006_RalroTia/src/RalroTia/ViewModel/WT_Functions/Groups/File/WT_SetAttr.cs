/*
 * Defines SetAttr in the File group as a browsed file name, an integer flag and an optional
 * integer return value.
 */
using RalroTia.Properties;
using RalroTia.ViewModel.Base;
using RalroTia.ViewModel.WT_Functions.Elements;

namespace RalroTia.ViewModel.WT_Functions.Groups.File
{
    internal class WT_SetAttr : _File
    {
        public WT_SetAttr()
        {
            Name = "SetAttr";
            Description = Resources.Functions_SetAttr_Description;
            _helpLink = Resources.Help_SetAttr;
            Rows.Add(new RowBrowseViewModel(Resources.Functions_Global_FileName, "All files|*.*"));
            // The flag is a plain integer input, not a variable, so it is typed as Integer rather
            // than IntegerVariable.
            Rows.Add(new RowEditViewModel(Resources.Functions_Global_Flag, Resources.Functions_Global_Integer));
            Rows.Add(new RowEditViewModel(Resources.Functions_Global_ReturnValue, Resources.Functions_Global_OptionalIntegerVariable, true));
        }
    }
}
