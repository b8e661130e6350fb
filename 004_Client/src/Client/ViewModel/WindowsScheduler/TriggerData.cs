using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

namespace Client.ViewModel.WindowsScheduler
{
    /// <summary>
    /// Holds the fields for every trigger kind. Type decides which group of fields applies to a
    /// given trigger.
    /// </summary>
    public class TriggerData
    {
        // Need to be able to handle different types of trigger
        public TriggersType Type { get; set; }

        #region Daily Trigger

        public int Recurrence { get; set; }      // The parameter is "DaysInterval" in the XML  - how often this should happen in days(1 = daily, 2 = every other day...)
        #endregion

        #region Weekly Trigger

        public DateTime Start { get; set; }

        #endregion

        /// <summary>
        /// For example, Hour 18 and Minute 30 mean a start at 6:30 PM.
        /// </summary>
        public int Hour { get; set; }        // StartTime - 24 hour clock
        public int Minute { get; set; }

        // Monthly/Weekly/Event Monthly

        #region MonthsTrigger

        public List<string> Months { get; set; }   // Month looks like "<January/>, <Jan/> etc
        public List<int> Days { get; set; }        // Day looks like <January> <Jan> <1> <2>  ... <31> <Last/>

        #endregion

        #region MonthlyDOWTrigger

        public List<string> DaysOfWeek { get; set; }   // WeekDay. Can be one of "sunday, monday ... saturday". Start on Sunday as it is in Win32_task
        public string Week { get; set; }               // Week : 1st, 2nd etc but the XML is <First/>, <Second> etc
        // EventTrigger from here

        #endregion

        #region EventTrigger

        public int Hours { get; set; }               // Hour + Minute include Hours, Minutes from SchedulerStartTime
        public int Minutes { get; set; }

        #endregion
    }
}
