/*
 * Defines the ClickSpin entry. It takes a spin name and an integer offset, then adds a third row
 * for an optional integer variable that receives the return value.
 */
namespace RalroTia.ViewModel.WT_Functions.Groups.WindowsManagement
{
    class WT_ClickSpin : _WindowsManagement
    {
        public WT_ClickSpin()
        {
            Name = "ClickSpin";
            Description = Properties.Resources.Functions_ClickSpin_Description;
            _helpLink = Properties.Resources.Help_ClickSpin;

            //Parameter: 
            Elements.RowEditViewModel winName = new Elements.RowEditViewModel(Properties.Resources.Functions_Global_SpinName, Properties.Resources.Functions_Global_String);
            base.Rows.Add(winName);

            Elements.RowEditViewModel offset = new Elements.RowEditViewModel(Properties.Resources.Functions_Global_Offset, Properties.Resources.Functions_Global_Integer);
            base.Rows.Add(offset);

            Elements.RowEditViewModel returnValue1 = new Elements.RowEditViewModel(Properties.Resources.Functions_Global_ReturnValue, Properties.Resources.Functions_Global_OptionalIntegerVariable, true);
            base.Rows.Add(returnValue1);

        }
    }
}
