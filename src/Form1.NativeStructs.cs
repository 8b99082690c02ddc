/*
 * Declares the Windows SetupAPI and device-broadcast structures that are filled in through
 * interop, and the delegate types grouped for UI invoke calls. The structures follow the native
 * field order, so fields must not be reordered or retyped.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DTM.CloudFlex.Models.Receivers;
using DTM.CloudFlex.Models.Receivers.Controllers;
using DTM.CloudFlex.Models.Receivers.Events;
using DTM.CloudFlex.Models.Receivers.Schedules;
using System.Net.NetworkInformation;
using System.Collections.Concurrent;

namespace PELLEBEX
{
    public partial class Form1 : Form, IMainMenu, IHidService
    {
        /// <summary>
        /// SetupAPI requires cbSize to be set to the marshalled size of this struct before any
        /// call. Reserved is pointer-sized, so that size differs between 32-bit and 64-bit
        /// processes.
        /// </summary>
        internal struct SP_DEVINFO_DATA
        {
            internal uint cbSize;
            internal Guid ClassGuid;
            internal uint DevInst;
            internal UIntPtr Reserved;
        }

        internal struct SP_DEVICE_INTERFACE_DATA
        {
            internal UInt32 cbSize;
            internal Guid InterfaceClassGuid;
            internal UInt32 Flags;
            internal UIntPtr Reserved;
        }

        internal struct SP_DEVICE_INTERFACE_DETAIL_DATA
        {
            internal UInt32 cbSize;

            /// <summary>
            /// The path is marshalled as a fixed inline array of BufferSize single bytes, one per
            /// char. The native path is therefore read as single-byte characters.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, ArraySubType = UnmanagedType.U1, SizeConst = BufferSize)]
            internal char[] DevicePath;
        }

        internal struct DEV_BROADCAST_DEVICEINTERFACE
        {
            internal uint dbcc_size;
            internal uint dbcc_devicetype;
            internal uint dbcc_reserved;
            internal Guid dbcc_classguid;
            /// <summary>
            /// The name uses the same fixed single-byte layout, so names longer than BufferSize do
            /// not fit.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, ArraySubType = UnmanagedType.U1, SizeConst = BufferSize)]
            internal char[] dbcc_name;
        }

        #region UI invokes calls

        /// <summary>
        /// Each delegate's signature must match the form method it wraps when that method is
        /// invoked.
        /// </summary>
        delegate void ShowConnectedMenu(string desc, string sn, bool ready);
        delegate void ShowLoadinIndicator(int id, bool val);
        delegate void LoadDataFromFlex(Flex868 data);
        delegate void LoadDataFromFlex2(Flex868 data, Flex868ManualController inputChannel);
        delegate void LoadSchedules(ReceiverSchedule[] data);
        delegate void LoadExceptions(ReceiverScheduleException[] data);
        delegate void LoadUiDataFromEvent(ReceiverEvent[] data);
        delegate void LoadRemoteControllers(RemoteController[] list);
        delegate void LoadStringDataFromList(List<string> data);
        delegate void LoadUiDataFromRemoteControllersList(RemoteController[] data);
        delegate void LoadStringDataFromRemoteController(RemoteController data);
        delegate void LoadSearchResult(IAsyncResult val);
        delegate void IntSetter(int id);
        delegate void SetReloadCallback();
        delegate void Searcher(bool c);

        #endregion

        private delegate void SetTextCallback(string text);
    }
}
