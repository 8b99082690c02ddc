// Part of the model library DTM.CloudFlex, written in the project from its callers (CorePresenter,
// Form1 parts, Entity/FrameCreator, Entity/FlexObjectCreator, Help/*): only the members they use.
using System;
using System.Globalization;
using System.Linq;
using DTM.CloudFlex.Models.Receivers.Controllers;
using PELLEBEX.Properties;

namespace DTM.CloudFlex.Models.Receivers.Events
{
    /// <summary>One entry of the receiver's event log; only the receiver creates them.</summary>
    public class ReceiverEvent
    {
        /// <summary>Texts of the kinds 1..20, in the order of the report's event boxes.</summary>
        private static readonly string[] TypeNames =
        {
            "Assigned_remote_was_used", "Unassigned_remote_was_used", "Virtual_remote_was_used",
            "Remote_edited_or_added", "Remote_removed", "Manual_control_was_used", "Local_menu_was_used",
            "Wrong_local_menu_PIN", "All_remotes removed", "Restored_to_factory_settings", "Receiver_restart",
            "Input_status_change", "Schedule_the_channels_were_controlled", "Schedule_channel_control_blocked",
            "Schedule_deactivation_from_the_local_interface", "Schedule_making_the_change",
            "Exceptions_making_a_change", "CLIP_received", "Phone_was_used", "Expired_phone_was_used"
        };

        public long InnerId { get; internal set; }
        public DateTime Timestamp { get; internal set; }

        /// <summary>The kind: 1 assigned remote used, 2 unassigned remote used ... 12 input status change ...</summary>
        public int Type { get; internal set; }

        /// <summary>The serial number of the remote used.</summary>
        public string SerialNumber { get; internal set; }

        /// <summary>The button pressed; for an input status change the new state (1 violated).</summary>
        public int Button { get; internal set; }

        /// <summary>The remote's position in the receiver's memory.</summary>
        public int Position { get; internal set; }

        public ReceiverControllerType ControllerType { get; internal set; }

        /// <summary>
        /// The text shown in the events grid: the kind and the remote's serial number, as far as the
        /// event has them; date and time have columns of their own.
        /// </summary>
        public string ToString(CultureInfo culture)
        {
            string kind = Type >= 1 && Type <= TypeNames.Length ? Messages.ResourceManager.GetString(TypeNames[Type - 1], culture) : null;
            string text = string.Join(": ", new[] { kind, SerialNumber }.Where(s => !string.IsNullOrEmpty(s)));
            return text.Length > 0 ? text : Type.ToString(culture);
        }
    }
}
