using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace PELLEBEX.Tests
{
    /// <summary>
    /// The app-version notice at start, the latest-firmware check and the firmware
    /// download, against the update-server stand-in (stubs/update-server) on a free loopback port.
    /// </summary>
    public class UpdateTests : IDisposable
    {
        private readonly UpdateServer server = new UpdateServer(Ui.RepoFile("stubs/update-server/sample"));
        private readonly string work = Ui.TempDir();

        public void Dispose()
        {
            server.Dispose();
            Directory.Delete(work, true);
        }

        [Fact]
        public void A_newer_app_version_is_announced_at_start()
        {
            // "ver:" lines may use a decimal comma; the last one wins.
            var folder = Path.Combine(work, "site");
            Directory.CreateDirectory(Path.Combine(folder, "LocalFlex"));
            File.WriteAllText(Path.Combine(folder, "LocalFlex", "local_flex.txt"), "ver: 1.0\r\nver: 99,5\r\n");
            using (var site = new UpdateServer(folder))
            {
                Properties.Main.Default["AppVersionUrl"] = site.Url + "firmware/LocalFlex/local_flex.txt";
                using (var form = Ui.StartProgram())
                {
                    var notice = Ui.Get<Label>(form, "bootModeInfoLabel");
                    Ui.WaitFor(() => notice.Text.Contains("(v99.5)"));
                    Assert.True(Ui.Shown(notice));
                }
            }
        }

        [Fact]
        public void The_update_notice_keeps_its_meaning_on_a_language_switch_and_opens_the_product_page()
        {
            var folder = Path.Combine(work, "site");
            Directory.CreateDirectory(Path.Combine(folder, "LocalFlex"));
            File.WriteAllText(Path.Combine(folder, "LocalFlex", "local_flex.txt"), "ver: 99.5\r\n");
            // The system's handler for addresses, as xdg-open: it notes what it was given.
            var bin = Path.Combine(work, "bin");
            var opened = Path.Combine(work, "opened.txt");
            Directory.CreateDirectory(bin);
            File.WriteAllText(Path.Combine(bin, "xdg-open"), "#!/bin/sh\necho \"$1\" >> '" + opened + "'\n");
            Process.Start("chmod", "+x " + Path.Combine(bin, "xdg-open")).WaitForExit();
            var path = Environment.GetEnvironmentVariable("PATH");
            using (var site = new UpdateServer(folder))
            {
                Properties.Main.Default["AppVersionUrl"] = site.Url + "firmware/LocalFlex/local_flex.txt";
                using (var form = Ui.StartProgram())
                {
                    var notice = Ui.Get<Label>(form, "bootModeInfoLabel");
                    Ui.WaitFor(() => notice.Text.Contains("(v99.5)"));
                    Ui.Call(form, "en_bt_Click", null, EventArgs.Empty);
                    Assert.Contains("(v99.5)", notice.Text);
                    Ui.Call(form, "pl_bt_Click", null, EventArgs.Empty);

                    Environment.SetEnvironmentVariable("PATH", bin + ":" + path);
                    try
                    {
                        Ui.Call(form, "bootModeInfoLabel_Click", notice, EventArgs.Empty);
                        Ui.WaitFor(() => File.Exists(opened) && File.ReadAllText(opened).Contains("https://vendor.example/"));
                    }
                    finally
                    {
                        Environment.SetEnvironmentVariable("PATH", path);
                    }
                }
            }
        }

        [Fact]
        public void Checking_the_firmware_shows_the_latest_version_and_offers_its_download()
        {
            Properties.Main.Default["FirmwareServerUrl"] = server.Url;
            using (var form = Ui.StartProgram())
            {
                Ui.OpenPage(form, 10);
                Ui.Click(form, "checkFirmwareVersionButton");
                Ui.WaitFor(() => Ui.Get<TextBox>(form, "availableFirmwareBox").Text == "2.07");
                Ui.WaitFor(() => Ui.Shown(Ui.Get<Button>(form, "downloadFirmwareButton")));
                Assert.False(Ui.Shown(Ui.Get<Label>(form, "noInternetConnectionLabel")));
            }
        }

        [Fact]
        public void Without_a_connection_the_check_says_so_and_offers_nothing()
        {
            Properties.Main.Default["FirmwareServerUrl"] = "http://127.0.0.1:" + Ui.ClosedPort() + "/";
            using (var form = Ui.StartProgram())
            {
                Ui.OpenPage(form, 10);
                Ui.Click(form, "checkFirmwareVersionButton");
                Ui.WaitFor(() => Ui.Shown(Ui.Get<Label>(form, "noInternetConnectionLabel")));
                Assert.Equal("n/a", Ui.Get<TextBox>(form, "availableFirmwareBox").Text);
                Assert.False(Ui.Shown(Ui.Get<Button>(form, "downloadFirmwareButton")));
            }
        }

        [Fact]
        public void The_downloaded_firmware_is_saved_where_the_user_chose_then_flashed_into_the_receiver()
        {
            Properties.Main.Default["FirmwareServerUrl"] = server.Url;
            using (var device = Receiver.Plug(work))
            using (var form = Receiver.Connect())
            {
                Ui.OpenPage(form, 10);
                Ui.Click(form, "checkFirmwareVersionButton");
                Ui.WaitFor(() => Ui.Shown(Ui.Get<Button>(form, "downloadFirmwareButton")));
                Ui.Get<CheckBox>(form, "updateFirmwareCheck").Checked = true;

                var target = work + "/firmware_2.07.txt";
                Ui.Answer(Ui.Get<FileDialog>(form, "saveFileDialog"), target);
                var warning = Receiver.ConfirmUpdate();
                Ui.Click(form, "downloadFirmwareButton");

                Ui.WaitFor(() => device.Said("firmware 2 pages"), 60000);
                Assert.Equal(File.ReadAllBytes(Ui.RepoFile("stubs/update-server/sample/Flex868/firmware_2.07.txt")), File.ReadAllBytes(target));
                Assert.Contains("\\firmware_2.07.txt", warning());
            }
        }
    }

    /// <summary>The receiver behind the adapter stand-in (stubs/hid), for the firmware update.</summary>
    internal static class Receiver
    {
        public static Device Plug(string work)
        {
            Environment.SetEnvironmentVariable("HIDSTUB_SOCKET", Path.Combine(work, "adapter.sock"));
            return new Device(Path.Combine(AppContext.BaseDirectory, "sample-state.txt"), work);
        }

        /// <summary>Starts the program and waits until it has read the receiver.</summary>
        public static Form1 Connect()
        {
            var form = Ui.StartProgram();
            Ui.WaitFor(() => Ui.Get<TextBox>(form, "flexFirmwareBox").Text == "2.06");
            return form;
        }

        /// <summary>Confirms the firmware warning when it opens; the result gives its text.</summary>
        public static Func<string> ConfirmUpdate()
        {
            string text = null;
            Ui.OnWindow<WarningWindow>(w =>
            {
                text = Ui.Get<TextBox>(w, "informacja_tb").Text;
                Ui.Get<Button>(w, "dalej_bt").PerformClick();
            });
            return () => text;
        }
    }

    /// <summary>The update-server stand-in, started on a free loopback port.</summary>
    internal sealed class UpdateServer : IDisposable
    {
        private readonly Process process;
        public readonly string Url;

        public UpdateServer(string folder)
        {
            process = Process.Start(new ProcessStartInfo("python3", "\"" + Ui.RepoFile("stubs/update-server/update_server.py") + "\" \"" + folder + "\" 0")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
            });
            Url = "http://127.0.0.1:" + process.StandardOutput.ReadLine().Trim() + "/";
        }

        public void Dispose()
        {
            process.Kill();
            process.WaitForExit();
        }
    }

    /// <summary>Drives the program's windows the way a user does, pumping its message loop.</summary>
    internal static class Ui
    {
        static Ui()
        {
            // No test reaches the hosts the code names: the update settings point at a closed
            // loopback port until a test starts the update-server stand-in.
            var nowhere = "http://127.0.0.1:" + ClosedPort() + "/";
            Properties.Main.Default["AppVersionUrl"] = nowhere;
            Properties.Main.Default["FirmwareServerUrl"] = nowhere;
        }

        /// <summary>A file of the checkout, found from this source file's place in it.</summary>
        public static string RepoFile(string relative, [CallerFilePath] string here = "")
        {
            return Path.GetFullPath(Path.Combine(Path.GetDirectoryName(here), "..", "..", relative));
        }

        public static string TempDir()
        {
            var dir = Path.Combine(Path.GetTempPath(), "pellebex-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        public static int ClosedPort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        /// <summary>
        /// Creates the main window as Program does and shows it. Its disposal ends that program as
        /// the end of its process would: its worker leaves the adapter and its reply timeout stops,
        /// so neither acts in a later test. The windows that ended programs left open (a wait
        /// window, a message box) are closed first.
        /// </summary>
        public static Form1 StartProgram()
        {
            if (!Application.OpenForms.OfType<Form1>().Any())
            {
                foreach (var window in Application.OpenForms.Cast<Form>().ToList()) window.Close();
            }
            var form = new Form1();
            form.Disposed += (s, e) =>
            {
                typeof(Form1).GetField("AttachedState", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(form, false);
                Call(Get<CorePresenter>(form, "corePresenter"), "StopTimeoutTimer");
            };
            form.Show();
            Pump(300);
            return form;
        }

        public static T Get<T>(object owner, string name)
        {
            for (var type = owner.GetType(); type != null; type = type.BaseType)
            {
                var field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (field != null) return (T)field.GetValue(owner);
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        public static object Call(object owner, string method, params object[] args)
        {
            return owner.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(owner, args);
        }

        /// <summary>Visible on screen: the control and all its parents.</summary>
        public static bool Shown(Control c) => c.Visible;

        /// <summary>Shows a page of the main window as the side menu does.</summary>
        public static void OpenPage(Form1 form, string panel)
        {
            Get<Control>(form, panel).Visible = true;
            Get<Control>(form, panel).BringToFront();
            Pump(50);
        }

        /// <summary>Picks a row of the side menu, e.g. 10 for the firmware page.</summary>
        public static void OpenPage(Form1 form, int row)
        {
            if (Get<DataGridView>(form, "menuGrid").RowCount <= row) Call(form, "ShowMenu", true);
            Call(form, "menuGrid_CellClick", null, new DataGridViewCellEventArgs(0, row));
            Pump(50);
        }

        /// <summary>A user's click on a button of the window.</summary>
        public static void Click(Form owner, string button)
        {
            Get<Button>(owner, button).PerformClick();
            Pump(50);
        }

        public static void Pump(int ms)
        {
            var end = DateTime.Now.AddMilliseconds(ms);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        public static void WaitFor(Func<bool> done, int ms = 30000)
        {
            var end = DateTime.Now.AddMilliseconds(ms);
            while (!done())
            {
                Assert.True(DateTime.Now < end, "timed out");
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>When the file dialog opens, types path into its name box and confirms.</summary>
        public static void Answer(FileDialog dialog, string path)
        {
            // The user browses to the folder first. Mono's dialog otherwise starts in the folder it
            // showed last, and when that is gone (a deleted test folder) it fails on ~/Desktop.
            dialog.InitialDirectory = Path.GetDirectoryName(path);
            Every(() =>
            {
                var box = Get<ComboBox>(dialog, "fileNameComboBox");
                var window = box?.FindForm();
                if (window == null || !window.Visible) return false;
                box.Text = path;
                Get<Button>(dialog, "openSaveButton").PerformClick();
                return true;
            });
        }

        /// <summary>When a window of type T opens, hands it to act.</summary>
        public static void OnWindow<T>(Action<T> act) where T : Form
        {
            Every(() =>
            {
                var window = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (window == null) return false;
                act(window);
                return true;
            });
        }

        /// <summary>Runs step on the UI thread every 100 ms, also inside modal loops, until it returns true.</summary>
        private static void Every(Func<bool> step)
        {
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                timer.Stop();
                if (!step()) timer.Start();
                else timer.Dispose();
            };
            timer.Start();
        }
    }
}
