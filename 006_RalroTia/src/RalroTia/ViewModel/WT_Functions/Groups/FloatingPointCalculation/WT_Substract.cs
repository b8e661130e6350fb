/*
 * Defines Subtract$ in the floating-point group. It takes two real numbers as strings, an optional
 * error-code variable and a required string return variable.
 */
using System.ComponentModel.Design;
using RalroTia.Properties;
using RalroTia.ViewModel.WT_Functions.Elements;

namespace RalroTia.ViewModel.WT_Functions.Groups.FloatingPointCalculation
{
    class WT_Substract : _FloatingPointCalculation
    {
        public WT_Substract()
        {
            // The class and help key spell Substract, but the name shown to users is Subtract$.
            Name = "Subtract$";
            Description = Resources.Functions_Subtract_Description;
            _helpLink = Resources.Help_SubstractS;
            // Both operand rows use the same RealString label, so only their position tells them
            // apart.
            Rows.Add(new RowEditViewModel(Resources.Functions_Global_RealString, Resources.Functions_Global_String));
            Rows.Add(new RowEditViewModel(Resources.Functions_Global_RealString, Resources.Functions_Global_String));
            // The error-code row is an optional integer variable but does not pass the true flag
            // that the return-value row passes.
            Rows.Add(new RowEditViewModel(Resources.Functions_Global_ErrorCode, Resources.Functions_Global_OptionalIntegerVariable));
            Rows.Add(new RowEditViewModel(Resources.Functions_Global_ReturnValue, Resources.Functions_Global_StringVariable, true));
        }
    }
}
