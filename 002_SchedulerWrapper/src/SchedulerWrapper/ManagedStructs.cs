/*
 * Plain data classes passed between the scheduler broker and its callers. Small Id-plus-value
 * records carry task notifications, and Exclusions, NotBetween and Frequence make up a task's
 * schedule. Each schedule class has a copy constructor, which TaskConfig's copy constructor uses
 * so that edits to a copy don't reach the source's sub-objects. Each also has a parameterless
 * constructor that sets usable defaults.
 */
using System;
using System.Collections.Generic;

namespace SchedulerWrapper
{
    // TASK NEXT ARGS CLASS
    public class TaskNextRun
    {
        public int Id { get; set; }
        public long Time { get; set; }
    }

    // TASK STATE ARGS CLASS
    public class TaskState
    {
        public int Id { get; set; }
        public uint Code { get; set; }
    }

    // TASK LAST RUN ARGS CLASS
    public class TaskLastRun
    {
        public int Id { get; set; }
        public long Time { get; set; }
    }

    // Prepared for inter broker activation data
    public class WindowMessageSchedulerServiceStatus {}

    public class Exclusions
    {
        private NotBetween m_NotBetween;
        private List<string> m_Holidays;

        /// <summary>
        /// Deep copy: src, its Interval and its Holidays must be non-null, or a
        /// NullReferenceException follows. The weekday flags and DateTime bounds are value copies,
        /// each holiday string is duplicated with String.Copy, and null entries stay null.
        /// </summary>
        public Exclusions(Exclusions src)
        {
            m_NotBetween = new NotBetween(src.m_NotBetween);

            Monday = src.Monday;
            Tuesday = src.Tuesday;
            Wednesday = src.Wednesday;
            Thursday = src.Thursday;
            Friday = src.Friday;
            Saturday = src.Saturday;
            Sunday = src.Sunday;

            m_Holidays = new List<string>();
            foreach (var holiday in src.m_Holidays)
            {
                // The list is rebuilt rather than shared, so adding or removing holidays on the
                // copy leaves the source list unchanged.
                m_Holidays.Add(holiday != null ? String.Copy(holiday) : null);
            }
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Starts with an empty holiday list and an empty interval, so neither property is null for
        /// readers or for the copy constructor.
        /// </summary>
        public Exclusions()
        {
            m_Holidays = new List<string>();
            m_NotBetween = new NotBetween();
        }

        public bool Monday { set; get; }
        public bool Tuesday { set; get; }
        public bool Wednesday { set; get; }
        public bool Thursday { set; get; }
        public bool Friday { set; get; }
        public bool Saturday { set; get; }
        public bool Sunday { set; get; }
        public NotBetween Interval
        {
            get { return m_NotBetween; }
            set { m_NotBetween = value; }
        }

        public List<string> Holidays
        {
            get { return m_Holidays; }
            set { m_Holidays = value; }
        }
    }

    // SUBITEM: "NOT BETWEEN"
    public class NotBetween
    {
        /// <summary>
        /// DateTime is a value type, so these two assignments alone make the copy independent; src
        /// must be non-null.
        /// </summary>
        public NotBetween(NotBetween src)
        {
            StartTime = src.StartTime;

            EndTime = src.EndTime;
        }

        /// <summary>
        /// Both bounds stay at default(DateTime), which is DateTime.MinValue, until they are set.
        /// </summary>
        public NotBetween()
        {
        }

        public DateTime StartTime { set; get; }
        public DateTime EndTime { set; get; }
    }
    // SUBITEM: "EXECUTION TIME"
    public class Frequence
    {
        /// <summary>
        /// Field-by-field copy; every member is a value type, so the copy shares nothing with src.
        /// </summary>
        public Frequence(Frequence src)
        {
            MonthsToRepeat = src.MonthsToRepeat;
            DaysInRepeat = src.DaysInRepeat;
            HoursInRepeat = src.HoursInRepeat;
            MinutesInRepeat = src.MinutesInRepeat;
            SecondsInRepeat = src.SecondsInRepeat;
            RunOnce = src.RunOnce;
            RunAtStart = src.RunAtStart;
            RunRepeatMonths = src.RunRepeatMonths;
        }

        /// <summary>
        /// Defaults to a one-time run with every repeat count at zero; TaskConfig.DisplayFrequency
        /// shows such a task as its start date string.
        /// </summary>
        public Frequence()
        {
            RunOnce = true;
            RunAtStart = false;
            RunRepeatMonths = false;
        }

        public int MonthsToRepeat { get; set; }
        public int DaysInRepeat { get; set; }
        public int HoursInRepeat { get; set; }
        public int MinutesInRepeat { get; set; }
        public int SecondsInRepeat { get; set; }
        public bool RunOnce { set; get; }
        public bool RunAtStart { set; get; }
        public bool RunRepeatMonths { set; get; }
    }
}
