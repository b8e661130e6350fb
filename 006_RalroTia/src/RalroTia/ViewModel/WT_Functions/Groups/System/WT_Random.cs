/*
 * Registers Random with a Range input row and a result row, in call order.
 */
namespace RalroTia.ViewModel.WT_Functions.Groups.System
{
    using RalroTia.Properties;
    using RalroTia.ViewModel.WT_Functions.Elements;

    // Syntax: Random(Range, Result)
    class WT_Random : _System
    {
        public WT_Random()
        {
            Name = "Random";
            Description = Resources.Functions_Random_Description;
            _helpLink = Resources.Help_Random;

            // Range is typed Integer, so its row is a value to supply.
            RowEditViewModel row1 = new RowEditViewModel(Resources.Functions_Global_Range, Resources.Functions_Global_Integer);
            Rows.Add(row1);

            // The syntax's Result argument is labeled with the ReturnValue resource and typed
            // OptionalIntegerVariable.
            RowEditViewModel row2 = new RowEditViewModel(Resources.Functions_Global_ReturnValue, Resources.Functions_Global_OptionalIntegerVariable, Out: true);
            Rows.Add(row2);
        }
    }
}
