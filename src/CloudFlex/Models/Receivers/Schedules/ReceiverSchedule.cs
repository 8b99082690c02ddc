// Part of the model library DTM.CloudFlex, written in the project from its callers (CorePresenter,
// Form1 parts, Entity/FrameCreator, Entity/FlexObjectCreator, Help/*): only the members they use.
using System;
using System.Collections.Generic;

namespace DTM.CloudFlex.Models.Receivers.Schedules
{
    /// <summary>One of the 30 schedule slots; a null Description marks a free slot.</summary>
    public class ReceiverSchedule
    {
        public int Number { get; set; }
        public string Description { get; set; }
        public TimeSpan Time { get; set; }
        public bool IsActive { get; set; }
        public DaysOfWeek DaysOfWeek { get; set; }
        public ReceiverScheduleAction Action { get; set; }
        public ReceiverChannel Channel { get; set; }
        public ICollection<ReceiverScheduleToExceptionRelation> ExceptionRelations { get; } = new List<ReceiverScheduleToExceptionRelation>();
        public bool IncludeExceptions { get; set; }
        public ICollection<int> ExceptionNumbers { get; } = new List<int>();
    }

    /// <summary>One of the 16 exception slots; a null Description marks a free slot.</summary>
    public class ReceiverScheduleException
    {
        public int Number { get; set; }
        public string Description { get; set; }
        public DateTime StartDate { get; set; } = DateTime.Today;
        public DateTime EndDate { get; set; } = DateTime.Today;
        public bool EveryYear { get; set; }
    }

    /// <summary>Links a schedule to an exception it obeys.</summary>
    public class ReceiverScheduleToExceptionRelation
    {
        public ReceiverScheduleException ScheduleException { get; set; }
    }

    /// <summary>Days a schedule runs on, Monday = bit 0 ... Sunday = bit 6.</summary>
    [Flags]
    public enum DaysOfWeek
    {
        Monday = 1,
        Tuesday = 2,
        Wednesday = 4,
        Thursday = 8,
        Friday = 16,
        Saturday = 32,
        Sunday = 64
    }

    public enum ReceiverScheduleAction
    {
        Disable = 0,
        Enable = 1,
        Unlock = 2,
        Lock = 3
    }
}
