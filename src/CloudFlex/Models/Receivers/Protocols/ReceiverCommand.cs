// Part of the model library DTM.CloudFlex, written in the project from its callers (CorePresenter,
// Form1 parts, Entity/FrameCreator, Entity/FlexObjectCreator, Help/*): only the members they use.
namespace DTM.CloudFlex.Models.Receivers.Protocols
{
    /// <summary>One text frame for the receiver and the kind of reply it waits for.</summary>
    public class ReceiverCommand
    {
        public ReceiverCommand()
            : this("", ReceiverCommandType.OTHER)
        {
        }

        public ReceiverCommand(string data)
            : this(data, ReceiverCommandType.OTHER)
        {
        }

        public ReceiverCommand(string data, ReceiverCommandType? type)
        {
            Data = data;
            Type = type ?? ReceiverCommandType.OTHER;
        }

        public string Data { get; }
        public ReceiverCommandType Type { get; }
    }

    public enum ReceiverCommandType
    {
        OTHER,
        REMOTE_UPDATE,
        SCHEDULE_UPDATE,
        SCHEDULE_EXCEPTION_UPDATE,
        SCHEDULE_CLEAR
    }
}
