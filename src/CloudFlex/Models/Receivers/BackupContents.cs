// Part of the model library DTM.CloudFlex, written in the project from its callers (CorePresenter,
// Form1 parts, Entity/FrameCreator, Entity/FlexObjectCreator, Help/*): only the members they use.
using System;

namespace DTM.CloudFlex.Models.Receivers
{
    /// <summary>
    /// What a backup holds. The callers name the same bits in two styles (CorePresenter and the
    /// backup page), so those names are aliases of one value.
    /// </summary>
    [Flags]
    public enum BackupContents
    {
        Null = 0,
        SETTINGS = 1,
        ReceiverSettings = SETTINGS,
        CHANNELS = 2,
        Channels = CHANNELS,
        INPUT_CHANNEL = 4,
        Controll = INPUT_CHANNEL,
        CONTROLLERS = 8,
        Remotes = CONTROLLERS,
        SCHEDULES_WITH_EXCEPTIONS = 16,
        Schedulers = SCHEDULES_WITH_EXCEPTIONS,
        Exceptions = 32,
        EVENTS = 64
    }
}
