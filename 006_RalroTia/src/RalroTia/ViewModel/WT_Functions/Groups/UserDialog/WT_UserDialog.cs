using RalroTia.Properties;
using RalroTia.ViewModel.Base;

using RalroTia.ViewModel.WT_Functions.Elements;

namespace RalroTia.ViewModel.WT_Functions.Groups.UserDialog
{
    #region Root
    /// <summary>
    /// Base class for this group. Group is set once here, so every function deriving from it is
    /// listed under the user dialog group without setting it again.
    /// </summary>
    internal class _UserDialog : WT_FunctionBase
    {
        public _UserDialog()
        {
            // The label is read from the generated resources, so it follows the resource culture
            // instead of being a fixed string.
            Group = Resources.Functions_Group_UserDialog;
        }
    }
    #endregion Root

    /// <summary>
    /// Begins a dialog definition whose dialog boxes can be called with the CallDialog function
    /// </summary>
    internal class WT_BeginDialog : _UserDialog
    {
        /// <summary>
        /// Begins a dialog definition whose dialog boxes can be called with the CallDialog function
        /// </summary>
        public WT_BeginDialog()
        {
            // BeginDialog adds no rows, so the editor shows it with no parameters.
            Name = "BeginDialog";
            Description = Resources.Functions_BeginDialog_Description;
            _helpLink = Resources.Help_BeginDialog;
        }
    }

    /// <summary>
    /// Invokes a pre-configured dialog box
    /// </summary>
    internal class WT_CallDialog : _UserDialog
    {
        /// <summary>
        /// Invokes a pre-configured dialog box
        /// </summary>
        public WT_CallDialog()
        {
            Name = "CallDialog";
            Description = Resources.Functions_CallDialog_Description;
            _helpLink = Resources.Help_CallDialog;

            // The first row takes the label of the dialog box to call. The title row after it is
            // optional.
            RowEditViewModel DialogBox = new RowEditViewModel(Resources.Functions_Global_DialogBox, Resources.Functions_Global_Label, false, false);
            Rows.Add(DialogBox);

            RowEditViewModel Title = new RowEditViewModel(Resources.Functions_Global_Title, Resources.Functions_Global_OptionalString, false, false);
            Rows.Add(Title);
        }
    }

    /// <summary>
    /// Displays a dialog box prompting the user to input a string
    /// </summary>
    internal class WT_InputBox : _UserDialog
    {
        /// <summary>
        /// Displays a dialog box prompting the user to input a string
        /// </summary>
        public WT_InputBox()
        {
            // The trailing $ is part of the name. The return row of this function is a string
            // variable.
            Name = "InputBox$";
            Description = Resources.Functions_InputBox_Description;
            _helpLink = Resources.Help_InputBox;

            RowEditViewModel Prompt = new RowEditViewModel(Resources.Functions_Global_Prompt, Resources.Functions_Global_String, false, false);
            Rows.Add(Prompt);

            RowEditViewModel Title = new RowEditViewModel(Resources.Functions_Global_Title, Resources.Functions_Global_OptionalString, false, false);
            Rows.Add(Title);

            RowEditViewModel DefaultAnswer = new RowEditViewModel(Resources.Functions_Global_DefaultAnswer, Resources.Functions_Global_OptionalString, false, false);
            Rows.Add(DefaultAnswer);

            RowEditViewModel X = new RowEditViewModel(Resources.Functions_Global_X, Resources.Functions_Global_OptionalInteger, false, false);
            Rows.Add(X);

            RowEditViewModel Y = new RowEditViewModel(Resources.Functions_Global_Y, Resources.Functions_Global_OptionalInteger, false, false);
            Rows.Add(Y);

            // The third argument is true only on return-value rows in these function definitions.
            RowEditViewModel ReturnValue = new RowEditViewModel(Resources.Functions_Global_ReturnValue, Resources.Functions_Global_StringVariable, true, false);
            Rows.Add(ReturnValue);
        }
    }
}
