using RalroTia.Properties;
using RalroTia.ViewModel.Base;

using RalroTia.ViewModel.WT_Functions.Elements;

namespace RalroTia.ViewModel.WT_Functions.Groups.Wait
{
    #region Root
    /// <summary>
    /// Base class for this group. Every function deriving from it is listed under the wait group.
    /// </summary>
    internal class _Wait : WT_FunctionBase
    {
        public _Wait()
        {
            Group = Resources.Functions_Group_Wait;
        }
    }
    #endregion Root

    /// <summary>
    /// Disables a task
    /// </summary>
    internal class WT_Disable : _Wait
    {
        /// <summary>
        /// Disables a task
        /// </summary>
        public WT_Disable()
        {
            Name = "Disable";
            Description = Resources.Functions_Disable_Description;
            _helpLink = Resources.Help_Disable;

            // Disable and Enable build the same single row, an integer variable holding the action
            // id. Keep the two alike when changing either.
            RowEditViewModel ActionId = new RowEditViewModel(Resources.Functions_Global_IdAction, Resources.Functions_Global_IntegerVariable, false, false);
            Rows.Add(ActionId);
        }
    }

    /// <summary>
    /// Enables a task
    /// </summary>
    internal class WT_Enable : _Wait
    {
        /// <summary>
        /// Enables a task
        /// </summary>
        public WT_Enable()
        {
            Name = "Enable";
            Description = Resources.Functions_Enable_Description;
            _helpLink = Resources.Help_Enable;

            RowEditViewModel ActionId = new RowEditViewModel(Resources.Functions_Global_IdAction, Resources.Functions_Global_IntegerVariable, false, false);
            Rows.Add(ActionId);
        }
    }

    /// <summary>
    /// Executes once when the specified key is pressed or when the text is typed into the specified window
    /// </summary>
    internal class WT_OnAction : _Wait
    {
        /// <summary>
        /// Executes once when the specified key is pressed or when the text is typed into the specified window
        /// </summary>
        public WT_OnAction()
        {
            // The name spells out both the opening and the closing keyword of the block. No rows
            // are added, so the entry has no parameters.
            Name = "OnAction...EndAction";
            Description = Resources.Functions_OnAction_Description;
            _helpLink = Resources.Help_OnAction;
        }
    }

    /// <summary>
    /// Executes once when the specified error is found
    /// </summary>
    internal class WT_OnActionError : _Wait
    {
        /// <summary>
        /// Executes once when the specified error is found
        /// </summary>
        public WT_OnActionError()
        {
            Name = "OnAction Error...EndAction";
            Description = Resources.Functions_OnActionError_Description;
            _helpLink = Resources.Help_OnActionError;
        }
    }

    /// <summary>
    /// Pauses the task execution
    /// </summary>
    internal class WT_Pause : _Wait
    {
        /// <summary>
        /// Pauses the task execution
        /// </summary>
        public WT_Pause()
        {
            Name = "Pause";
            Description = Resources.Functions_Pause_Description;
            _helpLink = Resources.Help_Pause;

            RowEditViewModel Value = new RowEditViewModel(Resources.Functions_Global_Value, Resources.Functions_Global_Integer, false, false);
            Rows.Add(Value);

            // The empty first entry leaves the unit unset, which matches the Optional hint passed
            // as the last argument.
            RowComboViewModel Unit = new RowComboViewModel(Resources.Functions_Global_Unit, new string[] { "", "Hours", "Mins", "Secs", "Ticks" }, false, Resources.Functions_Global_Optional);
            Rows.Add(Unit);
        }
    }

    /// <summary>
    /// The action is suspended during the specified number of milliseconds
    /// </summary>
    internal class WT_Sleep : _Wait
    {
        /// <summary>
        /// The action is suspended during the specified number of milliseconds
        /// </summary>
        public WT_Sleep()
        {
            Name = "Sleep";
            Description = Resources.Functions_Sleep_Description;
            _helpLink = Resources.Help_Sleep;
        }
    }
}
