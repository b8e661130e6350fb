/*
 * Defines the ChooseItem entry of the windows-management group. The constructor names it, attaches
 * its description and help link, and adds seven parameter rows in this order: type, id, item,
 * mode, button, multiple selection and return value.
 */
using RalroTia.Properties;

namespace RalroTia.ViewModel.WT_Functions.Groups.WindowsManagement
{
    internal class WT_ChooseItem : _WindowsManagement
    {
        public WT_ChooseItem() : base()
        {
            Name = "ChooseItem";
            Description = Resources.Functions_ChooseItem_Description;
            // The rows are added in the same order as the parameter comments. The button and
            // multiple-selection combos offer an empty first choice and pass the optional hint,
            // while the type and mode combos offer no empty choice.
            _helpLink = Resources.Help_ChooseItem;

            //type
            Rows.Add(new Elements.RowComboViewModel(Resources.Functions_Global_Type, new string[] { "combo", "list", "listview", "toolbar", "treeview" }));
            //id
            Rows.Add(new Elements.RowEditViewModel(Resources.Functions_Global_Id, Resources.Functions_Global_String));
            //item
            Rows.Add(new Elements.RowEditViewModel(Resources.Functions_Global_Item, Resources.Functions_Global_String));
            //mode
            Rows.Add(new Elements.RowComboViewModel(Resources.Functions_Global_Mode, new string[] { "double", "dropdown", "expand", "single" }));
            //button
            Rows.Add(new Elements.RowComboViewModel(Resources.Functions_Global_Button, new string[] { "", "left", "right" }, false, Resources.Functions_Global_Optional));
            //MultipleSelection
            Rows.Add(new Elements.RowComboViewModel(Resources.Functions_Global_MultipleSelection, new string[] { "", "sctrl", "shift" }, false, Resources.Functions_Global_Optional));
            //outChooseReturn
            Rows.Add(new Elements.RowEditViewModel(Resources.Functions_Global_ReturnValue, Resources.Functions_Global_OptionalIntegerVariable, true));
        }
    }
}
