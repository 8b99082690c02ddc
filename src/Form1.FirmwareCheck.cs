using System;
using System.Net;
using System.Windows.Forms;

namespace PELLEBEX
{
    public partial class Form1 : Form, IMainMenu, IHidService
    {
        /// <summary>
        /// Latest firmware version read by Sprawdz_najnowszy_firmware, empty when the firmware
        /// server could not be reached.
        /// </summary>
        private string latestFirmwareVersion = "";

        /// <summary>
        /// Runs on a thread-pool thread (checkFirmwareVersionButton_Click). Asks the firmware
        /// server that downloadFirmwareButton_Click downloads from for the version of its latest
        /// firmware, e.g. "2.07".
        /// </summary>
        private void Sprawdz_najnowszy_firmware(bool c)
        {
            try
            {
                WebClient w = new WebClient();
                w.BaseAddress = Properties.Main.Default.FirmwareServerUrl;
                latestFirmwareVersion = w.DownloadString("/firmware/latestfirmwareversion?receiverType=Flex868").Trim();
            }
            catch (Exception)
            {
                latestFirmwareVersion = "";
            }
        }

        /// <summary>
        /// Called on the thread-pool thread when the check ends; the result is shown on the UI
        /// thread.
        /// </summary>
        private void Sprawdzanie_zakonczone(IAsyncResult R)
        {
            if (InvokeRequired)
            {
                LoadSearchResult cb = new LoadSearchResult(Sprawdzanie_zakonczone);
                this.Invoke(cb, new object[] { R });
            }
            else
            {
                bool found = latestFirmwareVersion.Length > 0;
                if (found)
                {
                    availableFirmwareBox.Text = latestFirmwareVersion;
                }
                noInternetConnectionLabel.Visible = !found;
                downloadFirmwareButton.Visible = found;
            }
        }
    }
}
