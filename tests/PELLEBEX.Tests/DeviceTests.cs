using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace PELLEBEX.Tests
{
    /// <summary>
    /// Issue 9: the program's own HID path (Form1 + CorePresenter + libhidstub.so) against the
    /// adapter stand-in process (stubs/hid/hidstandin.exe).
    /// </summary>
    public class DeviceTests : IDisposable
    {
        private readonly string work = Ui.TempDir();

        public DeviceTests()
        {
            Environment.SetEnvironmentVariable("HIDSTUB_SOCKET", Path.Combine(work, "adapter.sock"));
        }

        public void Dispose()
        {
            Directory.Delete(work, true);
        }

        private Device Plug(string stateFile = "sample-state.txt")
        {
            return new Device(Path.Combine(Device.Folder, stateFile), work);
        }

        /// <summary>Waits for the whole configuration: settings, channels, then the schedules.</summary>
        private static void WaitConnected(Form1 form)
        {
            Ui.WaitFor(() => Ui.Get<TextBox>(form, "descBox").Text == "Gate receiver" && Ui.Get<TextBox>(form, "chDescCh1Box").Text == "Gate"
                && Has_row(Ui.Get<DataGridView>(form, "schedulersGrid"), "Morning") && !Ui.Get<Form>(form, "waitWindow").Visible);
        }

        /// <summary>Waits until the program awaits no reply, so that no timeout outlives the test.</summary>
        private static void WaitIdle(Form1 form)
        {
            Ui.WaitFor(() => !Ui.Get<Form>(form, "waitWindow").Visible);
            Ui.Pump(300);
        }

        private static void Confirm_warning()
        {
            Ui.OnWindow<WarningWindow>(w => Ui.Get<Button>(w, "dalej_bt").PerformClick());
        }

        private static void Tick(Form1 form, string grid, int row)
        {
            Ui.Call(form, grid + "_CellContentClick", Ui.Get<DataGridView>(form, grid), new DataGridViewCellEventArgs(0, row));
        }

        private static bool Has_row(DataGridView grid, string text)
        {
            return grid.Rows.Cast<DataGridViewRow>().Any(r => r.Cells.Cast<DataGridViewCell>().Any(c => Equals(c.Value, text)));
        }

        [Fact]
        public void Plugging_in_the_adapter_loads_the_receiver_configuration()
        {
            using (var device = Plug())
            using (var form = Ui.StartProgram())
            {
                WaitConnected(form);
                Assert.Equal("100200", Ui.Get<TextBox>(form, "idBox").Text);
                Assert.Equal("2.06", Ui.Get<TextBox>(form, "flexFirmwareBox").Text);
                Assert.Equal("Light", Ui.Get<TextBox>(form, "chDescCh2Box").Text);
                Assert.Equal("Gate sensor", Ui.Get<TextBox>(form, "inDescBox").Text);
                Assert.True(Ui.Get<CheckBox>(form, "netTimeCheck").Checked);
                Assert.True(Has_row(Ui.Get<DataGridView>(form, "exceptionsGrid"), "Christmas"));
            }
        }

        [Fact]
        public void With_the_pin_on_only_the_right_pin_opens_the_configuration()
        {
            var wrongRefused = false;
            Ui.OnWindow<PinWindow>(w =>
            {
                Ui.Get<TextBox>(w, "pin_tb").Text = "4321";
                Ui.Get<Button>(w, "ok_bt").PerformClick();
                wrongRefused = w.Visible && Ui.Get<TextBox>(w, "komunikat_tb").Visible;
                Ui.Get<TextBox>(w, "pin_tb").Text = "1234";
                Ui.Get<Button>(w, "ok_bt").PerformClick();
            });
            using (var device = Plug("sample-state-pin.txt"))
            using (var form = Ui.StartProgram())
            {
                WaitConnected(form);
                Assert.True(wrongRefused);
                Assert.True(Ui.Get<CheckBox>(form, "pinCheck").Checked);
            }
        }

        [Fact]
        public void Declining_the_pin_prompt_ends_the_session_without_data()
        {
            Ui.OnWindow<PinWindow>(w => Ui.Get<Button>(w, "zamknij_bt").PerformClick());
            using (var device = Plug("sample-state-pin.txt"))
            using (var form = Ui.StartProgram())
            {
                Ui.WaitFor(() => Ui.Get<Button>(form, "reconnectButton").Visible);
                Ui.Pump(500);
                Assert.Equal("", Ui.Get<TextBox>(form, "descBox").Text);
            }
        }

        [Fact]
        public void Reading_remotes_fills_the_list_and_deleting_one_removes_it_from_the_receiver()
        {
            using (var device = Plug())
            using (var form = Ui.StartProgram())
            {
                WaitConnected(form);
                var grid = Ui.Get<DataGridView>(form, "remotesGrid");
                Ui.OpenPage(form, "remotePanel");
                Confirm_warning();
                Ui.Click(form, "synchroRemoteButton");
                Ui.WaitFor(() => Has_row(grid, "John") && Has_row(grid, "Anna"));

                var row = grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells.Cast<DataGridViewCell>().Any(c => Equals(c.Value, "Anna"))).Index;
                Tick(form, "remotesGrid", row);
                Confirm_warning();
                Ui.Click(form, "remoteDeleteButton");
                Ui.WaitFor(() => !Has_row(grid, "Anna"));
                Ui.WaitFor(() => device.State().Length > 0);
                Assert.DoesNotContain(device.State(), l => l.Contains("&0702=7654321"));
                Assert.Contains(device.State(), l => l.Contains("&0702=1234567"));
                WaitIdle(form);
            }
        }

        [Fact]
        public void Properties_channels_and_input_are_written_to_the_receiver()
        {
            using (var device = Plug())
            using (var form = Ui.StartProgram())
            {
                WaitConnected(form);
                Ui.OpenPage(form, "propertiesPanel");
                Ui.Get<TextBox>(form, "descBox").Text = "Side gate";
                Ui.Click(form, "savePropertiesButton");
                Ui.WaitFor(() => device.State().Any(l => l.StartsWith("&0101=Side gate&0102=1234")));

                Ui.OpenPage(form, "channelPanel");
                Ui.Get<TextBox>(form, "chDescCh2Box").Text = "Porch";
                Ui.Click(form, "saveChannelSettingsButton");
                Ui.WaitFor(() => device.State().Contains("&0401=Porch&0402=0&0403=0&0404=@"));

                Ui.OpenPage(form, "inputPanel");
                Ui.Get<TextBox>(form, "inDescBox").Text = "Fence";
                Ui.Click(form, "saveInputSettingsButton");
                Ui.WaitFor(() => device.State().Any(l => l.Contains("&0204=Fence")));
                // The receiver's answer to the appended request is loaded again.
                Ui.WaitFor(() => Ui.Get<TextBox>(form, "descBox").Text == "Side gate" && Ui.Get<TextBox>(form, "chDescCh2Box").Text == "Porch");
                WaitIdle(form);
            }
        }

        [Fact]
        public void Events_are_read_and_the_event_memory_is_cleared()
        {
            using (var device = Plug())
            using (var form = Ui.StartProgram())
            {
                WaitConnected(form);
                var grid = Ui.Get<DataGridView>(form, "eventsGrid");
                Ui.OpenPage(form, "eventsPanel");
                Confirm_warning();
                Ui.Click(form, "getEventsReportButton");
                Ui.WaitFor(() => grid.Rows.Count == 2);
                // The download ends after a second without events.
                Ui.Pump(1500);

                Confirm_warning();
                Ui.Click(form, "clearEventsButton");
                Ui.WaitFor(() => device.Said("saved"));
                Assert.DoesNotContain(device.State(), l => l.StartsWith("&0801="));
                WaitIdle(form);
            }
        }

        [Fact]
        public void Deleting_a_schedule_clears_its_slot_in_the_receiver()
        {
            using (var device = Plug())
            using (var form = Ui.StartProgram())
            {
                WaitConnected(form);
                Ui.OpenPage(form, "schedulersPanel");
                Tick(form, "schedulersGrid", 0);
                Confirm_warning();
                Ui.Click(form, "deleteScheduleButton");
                Ui.WaitFor(() => device.Said("saved"));
                Assert.DoesNotContain(device.State(), l => l.StartsWith("&0D01=1&"));
                Ui.WaitFor(() => !Has_row(Ui.Get<DataGridView>(form, "schedulersGrid"), "Morning"));
                WaitIdle(form);
            }
        }

        [Fact]
        public void The_virtual_remote_activates_a_channel()
        {
            using (var device = Plug())
            using (var form = Ui.StartProgram())
            {
                WaitConnected(form);
                Ui.Click(form, "ch3Button");
                Ui.WaitFor(() => device.Said("channels 4"));
            }
        }

        [Fact]
        public void A_used_remote_and_the_input_state_are_shown_as_the_receiver_reports_them()
        {
            using (var device = Plug())
            using (var form = Ui.StartProgram())
            {
                WaitConnected(form);
                Ui.OpenPage(form, "remotePanel");
                Ui.Get<CheckBox>(form, "showUsedRemoteCheck").Checked = true;
                device.Tell("press 1234567 2");
                Ui.WaitFor(() => Ui.Get<Label>(form, "infoMessageLabel").Text.Contains("1234567") && Ui.Get<Control>(form, "infoPanel").Visible);

                device.Tell("input 1");
                Ui.WaitFor(() => Ui.Get<Control>(form, "inViolatedBox").Enabled && !Ui.Get<Control>(form, "inNoneViolatedBox").Enabled);
            }
        }

        [Fact]
        public void Unplugging_ends_the_session_and_plugging_in_again_reloads()
        {
            using (var form = Ui.StartProgram())
            {
                using (var device = Plug())
                {
                    WaitConnected(form);
                    device.Unplug();
                    Ui.WaitFor(() => Ui.Get<DataGridView>(form, "menuGrid").Rows.Count == 1);
                }
                Ui.Get<TextBox>(form, "descBox").Text = "";
                using (var device = Plug())
                {
                    WaitConnected(form);
                }
            }
        }

    }

    /// <summary>The adapter stand-in process: running means plugged in.</summary>
    internal sealed class Device : IDisposable
    {
        private readonly Process process;
        private readonly List<string> output = new List<string>();
        public readonly string SavedState;

        /// <summary>The test output folder, where the build puts the stand-in and its state files.</summary>
        public static readonly string Folder = Path.GetDirectoryName(new Uri(typeof(Device).Assembly.CodeBase).LocalPath);

        public Device(string stateFile, string work)
        {
            SavedState = Path.Combine(work, "saved-state.txt");
            process = Process.Start(new ProcessStartInfo("mono", "\"" + Path.Combine(Folder, "hidstandin.exe") + "\" \"" + stateFile + "\" --save \"" + SavedState + "\" --socket \"" + Environment.GetEnvironmentVariable("HIDSTUB_SOCKET") + "\"")
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            });
            process.ErrorDataReceived += (s, e) => { if (e.Data != null) lock (output) output.Add(e.Data); };
            process.BeginErrorReadLine();
            process.OutputDataReceived += (s, e) => { if (e.Data != null) lock (output) output.Add(e.Data); };
            process.BeginOutputReadLine();
            for (int i = 0; i < 100 && !Said("ready"); i++) Thread.Sleep(100);
            lock (output) Assert.True(Said("ready"), string.Join("\n", output));
        }

        public bool Said(string line)
        {
            lock (output) return output.Any(l => l.StartsWith(line));
        }

        /// <summary>The frames the program sent, as the stand-in logged them.</summary>
        public string[] Received()
        {
            lock (output) return output.Where(l => l.StartsWith("< ")).Select(l => l.Substring(2)).ToArray();
        }

        public void Tell(string command)
        {
            process.StandardInput.WriteLine(command);
            process.StandardInput.Flush();
        }

        /// <summary>The stand-in's state as it stores it, one record group a line.</summary>
        public string[] State()
        {
            return File.Exists(SavedState) ? File.ReadAllLines(SavedState) : new string[0];
        }

        public void Unplug()
        {
            if (process.HasExited) return;
            Tell("quit");
            process.WaitForExit(5000);
        }

        public void Dispose()
        {
            Unplug();
            if (!process.HasExited) process.Kill();
            process.Dispose();
        }
    }
}
