// Part of the model library DTM.CloudFlex, written in the project from its callers (CorePresenter,
// Form1 parts, Entity/FrameCreator, Entity/FlexObjectCreator, Help/*): only the members they use.
using System;
using System.Globalization;

namespace DTM.CloudFlex.Models.Receivers.Events
{
    /// <summary>One entry of the receiver's event log; only the receiver creates them.</summary>
    public class ReceiverEvent
    {
        public long InnerId { get; internal set; }
        public DateTime Timestamp { get; internal set; }

        /// <summary>The event text as the receiver reports it (group 08, field 04).</summary>
        internal string Text { get; set; }

        /// <summary>The text shown in the events grid; date and time have columns of their own.</summary>
        public string ToString(CultureInfo culture)
        {
            return string.Format(culture, "{0}", Text);
        }
    }
}
