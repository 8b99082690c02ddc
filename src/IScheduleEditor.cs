/*
 * Loads one ReceiverSchedule into an editor with the exceptions and channel names. The editor also
 * gets the IScheduleEditorCallback that receives the edited rows through Update_schedule.
 */
using PELLEBEX.Entity;
using DTM.CloudFlex.Models.Receivers.Schedules;

namespace PELLEBEX
{
    interface IScheduleEditor
    {
        void Set_scheduler_data(ReceiverSchedule schedule,
                                ReceiverScheduleException[] exceptions,
                                string[] channelNames,
                                IScheduleEditorCallback presenter);
    } 
}
