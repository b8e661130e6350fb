/*
 * Defines the response-time entries of the function catalog, all sharing one base whose
 * constructor sets the group caption. That base runs before each derived constructor sets the
 * name, description and help link. ResetTimer, StartTimer and StopTimer each add a single required
 * integer row for the clock number. Timer adds the same row and then a return-value row typed as
 * an integer variable.
 */
using RalroTia.Properties;
using RalroTia.ViewModel.Base;
using RalroTia.ViewModel.WT_Functions.Elements;

namespace RalroTia.ViewModel.WT_Functions.Groups.ResponseTime
{
    class _ResponseTime : WT_FunctionBase
    {
        public _ResponseTime()
        {
            Group = Resources.Functions_Group_ResponseTime;

        }
    }

    class WT_ResetTimer : _ResponseTime
    {
        public WT_ResetTimer()
        {
            Name = "ResetTimer";
            Description = Resources.Functions_ResetTimer_Description;
            _helpLink = Resources.Help_ResetTimer;

            // The clock-number row is built identically in all four entries, so any change to its
            // label or type has to be repeated in each constructor.
            var rowClockNumber = new RowEditViewModel(Resources.Functions_Global_ClockNumber, Resources.Functions_Global_Integer, false, false);
            Rows.Add(rowClockNumber);

            
        }
    }

    class WT_StartTimer : _ResponseTime
    {
        public WT_StartTimer()
        {
            Name = "StartTimer";
            Description = Resources.Functions_StartTimer_Description;
            _helpLink = Resources.Help_StartTimer;

            var rowClockNumber = new RowEditViewModel(Resources.Functions_Global_ClockNumber, Resources.Functions_Global_Integer, false, false);
            Rows.Add(rowClockNumber);
        }
    }

    class WT_StopTimer : _ResponseTime
    {
        public WT_StopTimer()
        {
            Name = "StopTimer";
            Description = Resources.Functions_StopTimer_Description;
            _helpLink = Resources.Help_StopTimer;

            var rowClockNumber = new RowEditViewModel(Resources.Functions_Global_ClockNumber, Resources.Functions_Global_Integer, false, false);
            Rows.Add(rowClockNumber);
        }
    }

    class WT_Timer : _ResponseTime
    {
        public WT_Timer()
        {
            Name = "Timer";
            Description = Resources.Functions_Timer_Description;
            _helpLink = Resources.Help_Timer;

            var rowClockNumber = new RowEditViewModel(Resources.Functions_Global_ClockNumber, Resources.Functions_Global_Integer, false, false);
            Rows.Add(rowClockNumber);

            // Timer is the only entry in this group with a return-value row, and it is the only
            // row here that passes true as the third argument.
            var rowReturnValue = new RowEditViewModel(Resources.Functions_Global_ReturnValue, Resources.Functions_Global_IntegerVariable, true, false);
            Rows.Add(rowReturnValue);
        }
    }
}
