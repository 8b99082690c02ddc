/*
 * Checks that the language and theme picked in Form1 are saved and then applied by a new Form1
 * built after the saved settings are reloaded. The constructor and Dispose reset both settings to
 * Polish and the dark theme. Restart disposes the form, reloads the settings and resets the UI
 * culture, so the new window can only get its language and theme from the saved file. Private
 * fields and click handlers are reached by reflection.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using PELLEBEX.Properties;
using Xunit;

namespace PELLEBEX.Tests
{
    /// <summary>
    /// Language and theme chosen in the main window are saved in Properties.Main and read back
    /// by the next Form1, as after a restart.
    /// </summary>
    public class SettingsTests : IDisposable
    {
        private const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;

        public SettingsTests()
        {
            // The update check at start goes to this machine, where nothing answers.
            Main.Default["AppVersionUrl"] = "http://127.0.0.1:9/local_flex.txt";
            Main.Default.Language = "pl";
            Main.Default.Theme = 0;
            Main.Default.Save();
        }

        public void Dispose()
        {
            Main.Default.Language = "pl";
            Main.Default.Theme = 0;
            Main.Default.Save();
            Thread.CurrentThread.CurrentUICulture = CultureInfo.InvariantCulture;
        }

        private static T Get<T>(Form1 form, string field)
        {
            return (T)typeof(Form1).GetField(field, Private).GetValue(form);
        }

        private static void Click(Form1 form, string handler)
        {
            // Handlers are called with a null sender and EventArgs.Empty, as the click would pass
            // them.
            typeof(Form1).GetMethod(handler, Private).Invoke(form, new object[] { null, EventArgs.Empty });
        }

        /// <summary>
        /// Drops what this process holds, so the next Form1 starts from the saved settings only.
        /// </summary>
        private static Form1 Restart(Form1 form)
        {
            form.Dispose();
            // Reload drops the values held in memory, and the culture reset stops the thread's
            // current language from carrying over. Whatever the new Form1 shows has to come from
            // the saved file.
            Main.Default.Reload();
            Thread.CurrentThread.CurrentUICulture = CultureInfo.InvariantCulture;
            return new Form1();
        }

        [Fact]
        public void Language_chosen_in_the_main_window_is_kept_after_a_restart()
        {
            Form1 form = new Form1();
            Assert.Equal("Ustawienia", Get<Button>(form, "settingsButton").Text);

            Click(form, "de_bt_Click");
            Assert.Equal("Einstellungen", Get<Button>(form, "settingsButton").Text);
            // Theme names are translated too. "Hell" is item 1 once German is chosen.
            Assert.Equal("Hell", Get<ComboBox>(form, "themeBox").Items[1]);

            form = Restart(form);
            Assert.Equal("de", Main.Default.Language);
            Assert.Equal("Einstellungen", Get<Button>(form, "settingsButton").Text);
            form.Dispose();
        }

        [Fact]
        public void A_theme_change_alone_keeps_the_default_language_after_a_restart()
        {
            // A first start: no settings file, so no setting has been set yet.
            var file = new DirectoryInfo(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData))
                .GetFiles("user.config", SearchOption.AllDirectories).OrderBy(f => f.LastWriteTimeUtc).Last();
            // The newest user.config is taken as this run's file. Reload then starts from defaults
            // only.
            file.Delete();
            Main.Default.Reload();
            Form1 form = new Form1();
            Get<ComboBox>(form, "themeBox").SelectedIndex = 1;

            form = Restart(form);
            Assert.Equal("pl", Main.Default.Language);
            Assert.Equal("Ustawienia", Get<Button>(form, "settingsButton").Text);
            form.Dispose();
        }

        [Fact]
        public void English_switch_works_on_this_runtime()
        {
            Form1 form = new Form1();
            Click(form, "en_bt_Click");
            Assert.Equal("Settings", Get<Button>(form, "settingsButton").Text);
            Assert.Equal("en", Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName);
            form.Dispose();
        }

        [Fact]
        public void Theme_chosen_in_the_main_window_is_kept_after_a_restart()
        {
            Form1 form = new Form1();
            // The dark theme (index 0) colours the window 38, 48, 59. Index 1 turns the window and
            // its panels WhiteSmoke.
            Assert.Equal(Color.FromArgb(38, 48, 59).ToArgb(), form.BackColor.ToArgb());

            Get<ComboBox>(form, "themeBox").SelectedIndex = 1;
            Assert.Equal(Color.WhiteSmoke.ToArgb(), form.BackColor.ToArgb());
            Assert.Equal(Color.WhiteSmoke.ToArgb(), Get<Panel>(form, "propertiesPanel").BackColor.ToArgb());

            form = Restart(form);
            Assert.Equal(1, Main.Default.Theme);
            Assert.Equal(1, Get<ComboBox>(form, "themeBox").SelectedIndex);
            Assert.Equal(Color.WhiteSmoke.ToArgb(), form.BackColor.ToArgb());
            form.Dispose();
        }
    }
}
