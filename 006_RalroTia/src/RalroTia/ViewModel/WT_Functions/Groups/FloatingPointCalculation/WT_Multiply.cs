/*
 * Registers the "Multiply$" function entry in the floating-point calculation group. Its rows match
 * Add$ and Divide$: two real-string operands, an optional integer error-code variable and a
 * string-variable return row.
 */
using RalroTia.Properties;
using RalroTia.ViewModel.Base;
using RalroTia.ViewModel.WT_Functions.Elements;

namespace RalroTia.ViewModel.WT_Functions.Groups.FloatingPointCalculation
{
    class WT_Multiply : _FloatingPointCalculation
    {
        public WT_Multiply()
        {
            Name = "Multiply$";
            Description = Resources.Functions_Multiply_Description;
            _helpLink = Resources.Help_MultiplyS;
            // The two operand rows share the same label and type, so only their position in Rows
            // sets them apart.
            Rows.Add(new RowEditViewModel(Resources.Functions_Global_RealString, Resources.Functions_Global_String));
            Rows.Add(new RowEditViewModel(Resources.Functions_Global_RealString, Resources.Functions_Global_String));
            // Unlike the return row below, this row passes no third argument.
            Rows.Add(new RowEditViewModel(Resources.Functions_Global_ErrorCode, Resources.Functions_Global_OptionalIntegerVariable));
            Rows.Add(new RowEditViewModel(Resources.Functions_Global_ReturnValue, Resources.Functions_Global_StringVariable, true));
        }
    }
}
