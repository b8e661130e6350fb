/*
 * Defines the GetProcessList function entry. After the name, description and help link are set, it
 * appends four array rows (names as strings, then process IDs, CPU times and memory as integers),
 * a sort-option combo, and an optional integer result.
 */
namespace RalroTia.ViewModel.WT_Functions.Groups.System
{
    class WT_GetProcessList : _System
    {
        public
            WT_GetProcessList()
        {
            Name = "GetProcessList";
            Description = Properties.Resources.Functions_GetProcessList_Description;
            _helpLink = Properties.Resources.Help_GetProcessList;
            Rows.Add(new Elements.RowEditViewModel(Properties.Resources.Functions_Global_NamesArray, Properties.Resources.Functions_Global_StringArray));
            Rows.Add(new Elements.RowEditViewModel(Properties.Resources.Functions_Global_ProcessIdArray, Properties.Resources.Functions_Global_IntegerArray));
            Rows.Add(new Elements.RowEditViewModel(Properties.Resources.Functions_Global_CpuTimeArray, Properties.Resources.Functions_Global_IntegerArray));
            Rows.Add(new Elements.RowEditViewModel(Properties.Resources.Functions_Global_MemoryArray, Properties.Resources.Functions_Global_IntegerArray));
            // The combo offers exactly five choices, the strings "0" through "4". The array
            // literal fixes both their values and the order in which they are listed.
            Rows.Add(new Elements.RowComboViewModel(Properties.Resources.Functions_Global_SortOption, new string[] { "0", "1", "2", "3", "4" }));
            Rows.Add(new Elements.RowEditViewModel(Properties.Resources.Functions_Global_ReturnValue, Properties.Resources.Functions_Global_OptionalIntegerVariable, true));
        }
    }
}
