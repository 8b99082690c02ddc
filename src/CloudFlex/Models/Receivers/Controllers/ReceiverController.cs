// Part of the model library DTM.CloudFlex, written in the project from its callers (CorePresenter,
// Form1 parts, Entity/FrameCreator, Entity/FlexObjectCreator, Help/*): only the members they use.
using System;
using System.Collections.Generic;

namespace DTM.CloudFlex.Models.Receivers.Controllers
{
    /// <summary>Base of the wired input and of every remote control stored in a receiver.</summary>
    public abstract class ReceiverController
    {
        public string SerialNumber { get; set; }
        public int Position { get; set; }
        public string Description { get; set; }
        public bool HasAdministrationLock { get; set; }
        public bool HasRemoteAddLock { get; set; }
        public ICollection<ReceiverControllerButton> Buttons { get; set; } = new List<ReceiverControllerButton>();
    }

    /// <summary>A remote control; the concrete kinds below derive from it.</summary>
    public abstract class RemoteController : ReceiverController
    {
    }

    public class Standard : RemoteController
    {
    }

    public class Standard433 : RemoteController
    {
    }

    public class MotionPlus : RemoteController
    {
    }

    public class Hex : RemoteController
    {
    }

    public class Mix : RemoteController
    {
    }

    public class Default : RemoteController
    {
    }

    /// <summary>The receiver's wired input; its first button holds the input settings.</summary>
    public class Flex868ManualController : ReceiverController
    {
    }

    /// <summary>One button of a controller and the channels it drives.</summary>
    public class ReceiverControllerButton
    {
        public int Number { get; set; }
        public ICollection<ReceiverChannel> Channels { get; set; } = new List<ReceiverChannel>();
        public string InputStatusDescription { get; set; }
        public string InputStatusActiveDescription { get; set; }
        public string InputStatusInactiveDescription { get; set; }
        public bool UseAscendingSlope { get; set; }
        public bool IsSignalizationMode { get; set; }
        public TimeSpan ActivationTime { get; set; }
    }

    public enum ReceiverControllerType
    {
        STANDARD,
        HEX,
        MOTION_PLUS,
        STANDARD_433,
        MIX,
        DEFAULT
    }
}
