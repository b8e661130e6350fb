/*
 * Registers KillAppChildren with the same four rows as KillApp: the application name, a ForceKill
 * combo, an optional user name and an integer return variable. It differs only in its name,
 * description and help link.
 */
namespace RalroTia.ViewModel.WT_Functions.Groups.System
{
    using RalroTia.Properties;
    using RalroTia.ViewModel.WT_Functions.Elements;

    // Syntax: KillAppChildren(ApplicationName, ForceKill, UserName, ReturnValue)
    class WT_KillAppChildren : _System
    {
        public WT_KillAppChildren()
        {
            Name = "KillAppChildren";
            Description = Resources.Functions_KillAppChildren_Description;
            _helpLink = Resources.Help_KillAppChildren;

            RowEditViewModel row1 = new RowEditViewModel(Resources.Functions_Global_ApplicationName, Resources.Functions_Global_String);
            Rows.Add(row1);

            // ForceKill takes its values from a combo holding the strings "0" and "1".
            RowComboViewModel row2 = new RowComboViewModel(Resources.Functions_Global_ForceKill, new string[] { "0", "1" });
            Rows.Add(row2);

            // The user name is the only optional input; the return row is a required integer
            // variable.
            RowEditViewModel row3 = new RowEditViewModel(Resources.Functions_Global_UserName, Resources.Functions_Global_OptionalString);
            Rows.Add(row3);

            RowEditViewModel row4 = new RowEditViewModel(Resources.Functions_Global_ReturnValue, Resources.Functions_Global_IntegerVariable, Out: true);
            Rows.Add(row4);
        }
    }
}
