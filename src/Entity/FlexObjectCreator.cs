/*
 * Turns positional List<object> records into CloudFlex receiver models: a controller with its
 * buttons and their channel links, a schedule with its links to exceptions, or a schedule
 * exception. Each method reads fixed indices and casts or unboxes them to the expected type.
 * Callers must fill the list in that exact order and with those exact runtime types, or an
 * InvalidCastException or ArgumentOutOfRangeException propagates, since nothing here catches. A
 * schedule or exception list with a single element yields an object that carries only its number.
 */
using DTM.CloudFlex.Models;
using DTM.CloudFlex.Models.Receivers;
using DTM.CloudFlex.Models.Receivers.Controllers;
using DTM.CloudFlex.Models.Receivers.Schedules;
using PELLEBEX.Help;
using System;
using System.Collections.Generic;

namespace PELLEBEX.Entity
{
    class FlexObjectCreator
    {
        //wird genutzt zum erstellen eines Receiver Controllers mit allen Parametern
        public static ReceiverController Create_receiver_controller(List<object> rcParts)
        {
            RemoteConfig remoteConfig;
            ReceiverControllerButton rcButton;
            ReceiverChannel rcChannel;

            // Element 0 goes to ControllerTypeHelper, and the controller it returns receives all
            // later fields and buttons.
            ReceiverController outData = ControllerTypeHelper.Get_controller_type((string)rcParts[0]);
            outData.SerialNumber = (string)rcParts[1];
            // Position arrives as text, so "12" becomes 12. Non-numeric text throws a
            // FormatException.
            outData.Position = Convert.ToInt32((string)rcParts[2]);
            outData.Description = (string)rcParts[3];
            outData.HasAdministrationLock = (bool)rcParts[4];
            outData.HasRemoteAddLock = (bool)rcParts[5];

            // Element 6 is the button count, and elements 7 onward hold one RemoteConfig each, so
            // the list needs at least 7 + count entries. A count of 3 reads elements 7, 8 and 9.
            for (int i = 0; i < (int)rcParts[6]; i++)
            {
                rcButton = new ReceiverControllerButton();
                remoteConfig = (RemoteConfig)rcParts[i + 7];
                rcButton.Number = remoteConfig.button;

                // channelAssoc positions 0 to 3 map to channel numbers 1 to 4, so {true, false,
                // true, false} gives the button channels 1 and 3. The array needs at least four
                // entries.
                if (remoteConfig.channelAssoc[0])
                {
                    rcChannel = new ReceiverChannel();
                    rcChannel.Number = 1;
                    rcButton.Channels.Add(rcChannel);
                }

                if (remoteConfig.channelAssoc[1])
                {
                    rcChannel = new ReceiverChannel();
                    rcChannel.Number = 2;
                    rcButton.Channels.Add(rcChannel);
                }

                if (remoteConfig.channelAssoc[2])
                {
                    rcChannel = new ReceiverChannel();
                    rcChannel.Number = 3;
                    rcButton.Channels.Add(rcChannel);
                }

                if (remoteConfig.channelAssoc[3])
                {
                    rcChannel = new ReceiverChannel();
                    rcChannel.Number = 4;
                    rcButton.Channels.Add(rcChannel);
                }

                outData.Buttons.Add(rcButton);
            }

            return outData;
        }

        //wird genutzt zum erstellen einer Receiver Schedule
        public static ReceiverSchedule Create_receiver_schedule(List<object> scheduleParts)
        {
            ReceiverSchedule outData = new ReceiverSchedule();
            ReceiverChannel rcChannel;

            // A one-element list yields a schedule with only its number. Any longer list must
            // supply all of elements 0 to 7.
            if (scheduleParts.Count > 1)
            {
                // Element 3 is the time as HHMM text: the first two characters are the hour and
                // the rest are the minutes, so "0730" gives 7 h 30 min.
                int hour = Convert.ToInt32(((string)scheduleParts[3]).Substring(0, 2));
                int minutes = Convert.ToInt32(((string)scheduleParts[3]).Substring(2));
                TimeSpan ts = new TimeSpan(hour, minutes, 0);
                rcChannel = new ReceiverChannel();
                rcChannel.Number = (int)scheduleParts[6];

                outData.Number = (int)scheduleParts[0];
                outData.Description = (string)scheduleParts[1];
                outData.IsActive = (bool)scheduleParts[2];
                outData.Time = ts;
                outData.DaysOfWeek = (DaysOfWeek)scheduleParts[4];
                outData.Action = (ReceiverScheduleAction)scheduleParts[5];
                outData.Channel = rcChannel;

                // Element 7 is a List<int> of exception numbers. Each number becomes a relation to
                // a new exception that carries only that number, so an empty list adds no
                // relations.
                foreach (int rcNumber in (List<int>)scheduleParts[7])
                {
                    ReceiverScheduleToExceptionRelation relation = new ReceiverScheduleToExceptionRelation();
                    relation.ScheduleException = new ReceiverScheduleException();
                    relation.ScheduleException.Number = rcNumber;
                    outData.ExceptionRelations.Add(relation);
                }
            }
            else
            {
                //wenn nur Nummer vorhanden die std Schedule erstellen mit nur betroffener Nummer
                outData.Number = (int)scheduleParts[0];
            }

            return outData;
        }

        //wird genutzt zum erstellen einer Receiver Ausnahme
        public static ReceiverScheduleException Create_receiver_exception(List<object> exceptionParts)
        {
            ReceiverScheduleException outData = new ReceiverScheduleException();

            // A longer list must hold, at indices 0 to 4, the number, description, start and end
            // DateTime, and the yearly flag.
            if (exceptionParts.Count > 1)
            {
                outData.Number = (int)exceptionParts[0];
                outData.Description = (string)exceptionParts[1];
                outData.StartDate = (DateTime)exceptionParts[2];
                outData.EndDate = (DateTime)exceptionParts[3];
                outData.EveryYear = (bool)exceptionParts[4];
            }
            else
            {
                //wenn nur Nummer vorhanden die std exception erstellen
                outData.Number = (int)exceptionParts[0];
            }

            return outData;
        }

        //wird genutzt zum erstellen eines einzelnen Receivers
        public static Receiver Create_receiver_data(List<string> data)
        {
            Receiver outData = new Flex868();

            return outData;
        }

        //wird genutzt zum erstellen eines einzelnen Receiver Channel
        public static ReceiverChannel Create_receiver_channel(List<string> data)
        {
            ReceiverChannel outData = new ReceiverChannel();

            return outData;
        }

        //wird genutzt zum erstellen eines einzelnen Receiver Controllers
        public static ReceiverController Create_receiver_input(List<string> data)
        {
            ReceiverController outData = new Flex868ManualController();

            return outData;
        }
    }
}
