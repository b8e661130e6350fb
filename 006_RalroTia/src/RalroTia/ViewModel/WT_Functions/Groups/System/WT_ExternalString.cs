/*
 * Defines the External$ function entry. It has the same six rows in the same order as External,
 * from the DLL-name browse row through the three optional string parameters, but its description,
 * help link and result type differ.
 */
namespace RalroTia.ViewModel.WT_Functions.Groups.System
{
    class WT_ExternalString : _System
    {
        public
            WT_ExternalString()
        {
            Name = "External$";
            Description = Properties.Resources.Functions_ExternalString_Description;
            _helpLink = Properties.Resources.Help_ExternalString;
            Rows.Add(new Elements.RowBrowseViewModel(Properties.Resources.Functions_Global_DllName, "All files|*.*", false));
            Rows.Add(new Elements.RowEditViewModel(Properties.Resources.Functions_Global_FunctionName, Properties.Resources.Functions_Global_String));
            Rows.Add(new Elements.RowEditViewModel(Properties.Resources.Functions_Global_FirstParam, Properties.Resources.Functions_Global_OptionalString));
            Rows.Add(new Elements.RowEditViewModel(Properties.Resources.Functions_Global_SecondParam, Properties.Resources.Functions_Global_OptionalString));
            Rows.Add(new Elements.RowEditViewModel(Properties.Resources.Functions_Global_OtherParams, Properties.Resources.Functions_Global_OptionalString));
            // This is the only row that differs from External: the result is a string variable,
            // which matches the $ in Name.
            Rows.Add(new Elements.RowEditViewModel(Properties.Resources.Functions_Global_ReturnValue, Properties.Resources.Functions_Global_StringVariable, true));
        }
    }
}
