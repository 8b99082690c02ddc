using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace PELLEBEX.Tests
{
    /// <summary>
    /// Paths as the file dialogs give them here ('/'-separated). New, save, export and
    /// import are driven with such paths by MainWindowTests and NewWindowsTests; the firmware update
    /// from a chosen file is driven here.
    /// </summary>
    public class PathsTests : IDisposable
    {
        private readonly string work = Ui.TempDir();

        public void Dispose()
        {
            Directory.Delete(work, true);
        }

        [Fact]
        public void A_firmware_file_chosen_in_the_dialog_is_named_in_the_warning_and_flashed()
        {
            var file = Ui.RepoFile("stubs/update-server/sample/Flex868/firmware_2.06.txt");
            Assert.Contains("/Flex868/", file);
            using (var device = Receiver.Plug(work))
            using (var form = Receiver.Connect())
            {
                Ui.OpenPage(form, 10);
                Ui.Answer(Ui.Get<FileDialog>(form, "openFileDialog"), file);
                var warning = Receiver.ConfirmUpdate();
                Ui.Click(form, "updateFirmwareButton");

                Ui.WaitFor(() => device.Said("firmware 1 pages"), 60000);
                Assert.Contains("\\firmware_2.06.txt", warning());
            }
        }
    }
}
