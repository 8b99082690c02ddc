// Part of the model library DTM.CloudFlex, written in the project from its callers (CorePresenter,
// Form1 parts, Entity/FrameCreator, Entity/FlexObjectCreator, Help/*): only the members they use.
using System.Collections.Generic;
using DTM.CloudFlex.Models.Receivers.Controllers;
using DTM.CloudFlex.Models.Receivers.Events;
using DTM.CloudFlex.Models.Receivers.Schedules;

namespace DTM.CloudFlex.Models.Receivers
{
    /// <summary>
    /// Configuration of one Flex868 receiver: settings and the sets that belong to it. The sets
    /// take each object once, as the presenter adds its objects again on every save.
    /// </summary>
    public class Flex868 : Receiver
    {
        public ICollection<ReceiverController> Controllers { get; set; } = new HashSet<ReceiverController>();
        public ICollection<ReceiverChannel> Channels { get; set; } = new HashSet<ReceiverChannel>();
        public ICollection<ReceiverSchedule> Schedules { get; set; } = new HashSet<ReceiverSchedule>();
        public ICollection<ReceiverScheduleException> ScheduleExceptions { get; set; } = new HashSet<ReceiverScheduleException>();
        public ICollection<ReceiverEvent> Events { get; set; } = new HashSet<ReceiverEvent>();
        public string GalacticCode { get; set; }
        public string Description { get; set; }
        public long SerialNumber { get; set; }
        public long Id { get; set; }
        public string Mac { get; set; }
        public int FirmwareVersion { get; set; }
        public string Pin { get; set; }
        public bool IsPinActive { get; set; }
        public bool AutoClockSync { get; set; }
        public bool DenyNewRemotes { get; set; }
        public bool AutoSummerTimeChange { get; set; }
        public bool DoNotSendOfflineEvents { get; set; }
    }
}
