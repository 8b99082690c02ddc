// Part of the model library DTM.CloudFlex, written in the project from its callers (CorePresenter,
// Form1 parts, Entity/FrameCreator, Entity/FlexObjectCreator, Help/*): only the members they use.
using System;

namespace DTM.CloudFlex.Models
{
    /// <summary>One output channel (1..4). Inside buttons and schedules it only carries Number.</summary>
    public class ReceiverChannel
    {
        public int Number { get; set; }
        public string Description { get; set; }
        public ReceiverChannelMode Mode { get; set; }
        public TimeSpan ActivationTime { get; set; }
        public bool IsDoubleClick { get; set; }
    }

    /// <summary>Channel mode; the value is the mode combo index (0 bistable, 1 monostable, 2 momentary).</summary>
    public enum ReceiverChannelMode
    {
        SERIES = 1
    }
}
