/*
 * Collects and checks the settings for four channels and one input from the form's controls, and
 * packs them into flat lists of strings. Validate_channels_data checks the time boxes of each
 * channel whose mode combo is at index 1 and writes its messages into that channel's info label.
 * Get_channels_from_ui turns all four channels into 16 strings and folds each channel's three time
 * boxes into one number. The save button handler packs the input settings with Get_input_from_ui
 * and hands them to corePresenter. The last helpers read the console-mode, theme and language
 * values from the Main settings.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PELLEBEX.Properties;

namespace PELLEBEX
{
    public partial class Form1 : Form, IMainMenu, IHidService
    {
        /// <summary>
        /// Presenter that receives the packed input settings when the save button is clicked.
        /// </summary>
        CorePresenter corePresenter;

        /// <summary>
        /// Controls for the four channels, where the ChN part of each name ties a control to
        /// channel N: a mode combo, three time boxes, a click checkbox and a description box.
        /// </summary>
        private ComboBox chModeCh1Combo;
        private TextBox chTimeCh1Box1;
        private CheckBox chClickCh1Check;
        private TextBox chDescCh1Box;
        private TextBox chTimeCh1Box3;
        private TextBox chTimeCh1Box2;
        private TextBox chDescCh2Box;
        private CheckBox chClickCh2Check;
        private ComboBox chModeCh2Combo;
        private TextBox chDescCh3Box;
        private CheckBox chClickCh3Check;
        private ComboBox chModeCh3Combo;
        private TextBox chDescCh4Box;
        private CheckBox chClickCh4Check;
        private ComboBox chModeCh4Combo;
        private TextBox chTimeCh4Box3;
        private TextBox chTimeCh4Box2;
        private TextBox chTimeCh4Box1;
        private TextBox chTimeCh2Box3;
        private TextBox chTimeCh2Box2;
        private TextBox chTimeCh2Box1;
        private TextBox chTimeCh3Box3;
        private TextBox chTimeCh3Box2;
        private TextBox chTimeCh3Box1;
        /// <summary>
        /// Controls for the single input section, read only by Get_input_from_ui.
        /// </summary>
        private TextBox inViolatedDescBox;
        private TextBox inActivationTimeBox;
        private RadioButton inModeSignalizeRadio;
        private TextBox inDescBox;
        private RadioButton inNoRadio;
        private TextBox inNoneViolatedDescBox;
        /// <summary>
        /// Channel association checkboxes; each one sets its own low bit in the character that
        /// Get_input_from_ui builds.
        /// </summary>
        private CheckBox chAssocCh4Check;
        private CheckBox chAssocCh3Check;
        private CheckBox chAssocCh2Check;
        private CheckBox chAssocCh1Check;
        private Button debugButton;
        /// <summary>
        /// Per-channel message labels that Validate_channels_data clears and then fills.
        /// </summary>
        private Label chInfoCh1Label;
        private Label chInfoCh4Label;
        private Label chInfoCh2Label;
        private Label chInfoCh3Label;

        /// <summary>
        /// Returns false if any checked field fails and leaves the reasons visible in the channel's
        /// label. Channels whose mode index is not 1 are skipped, so the method returns true when
        /// no channel is in that mode.
        /// </summary>
        private bool Validate_channels_data()
        {
            // Only ever set from true to false, so one failure anywhere makes the whole result
            // false.
            bool value_ok = true;
            int tmp_val = 0;
            // All labels are cleared up front so that messages from an earlier run do not stay on
            // screen.
            chInfoCh1Label.Visible = false;
            chInfoCh1Label.Text = "";

            chInfoCh2Label.Visible = false;
            chInfoCh2Label.Text = "";

            chInfoCh3Label.Visible = false;
            chInfoCh3Label.Text = "";

            chInfoCh4Label.Visible = false;
            chInfoCh4Label.Text = "";

            //--- first channel
            if (chModeCh1Combo.SelectedIndex == 1)
            {
                // Convert.ToInt32 throws on empty or non-numeric text and on values outside the
                // int range, and the catch turns that into an "invalid value" message.
                try
                {
                    tmp_val = Convert.ToInt32(chTimeCh1Box1.Text);
                    if (tmp_val > 109 || tmp_val < 0)
                    {
                        value_ok = false;
                        // The first message is assigned and the later ones are appended, which is
                        // safe only because the label was just cleared.
                        chInfoCh1Label.Text = Messages.The_required_value_is_between_0_and_109 + "\r\n";
                        chInfoCh1Label.Visible = true;
                    }
                }
                catch (Exception)
                {
                    value_ok = false;
                    chInfoCh1Label.Text = Messages.Invalid_value + "\r\n";
                    chInfoCh1Label.Visible = true;
                }
                try
                {
                    // The second box must be in 0–59, and its message is appended so both problems
                    // can show at once.
                    tmp_val = Convert.ToInt32(chTimeCh1Box2.Text);
                    if (tmp_val < 0 || tmp_val > 59)
                    {
                        value_ok = false;
                        chInfoCh1Label.Text += Messages.The_required_value_is_between_0_and_59 + "\r\n";
                        chInfoCh1Label.Visible = true;
                    }
                }
                catch (Exception)
                {
                    value_ok = false;
                    chInfoCh1Label.Text += Messages.Invalid_value + "\r\n";
                    chInfoCh1Label.Visible = true;
                }
                // The third box must be in 0–9, and TryParse failure and out-of-range both give
                // the same generic message rather than a range message.
                if (!int.TryParse(chTimeCh1Box3.Text, out tmp_val) || tmp_val < 0 || tmp_val > 9)
                {
                    value_ok = false;
                    chInfoCh1Label.Text += Messages.Invalid_value + "\r\n";
                    chInfoCh1Label.Visible = true;
                }
            }
            //--- second channel
            if (chModeCh2Combo.SelectedIndex == 1)
            {
                // The same three checks as channel one, reported on the channel two label.
                try
                {
                    tmp_val = Convert.ToInt32(chTimeCh2Box1.Text);
                    if (tmp_val > 109 || tmp_val < 0)
                    {
                        value_ok = false;
                        chInfoCh2Label.Text = Messages.The_required_value_is_between_0_and_109 + "\r\n";
                        chInfoCh2Label.Visible = true;
                    }
                }
                catch (Exception)
                {
                    value_ok = false;
                    chInfoCh2Label.Text = Messages.Invalid_value + "\r\n";
                    chInfoCh2Label.Visible = true;
                }
                try
                {
                    tmp_val = Convert.ToInt32(chTimeCh2Box2.Text);
                    if (tmp_val < 0 || tmp_val > 59)
                    {
                        value_ok = false;
                        chInfoCh2Label.Text += Messages.The_required_value_is_between_0_and_59 + "\r\n";
                        chInfoCh2Label.Visible = true;
                    }
                }
                catch (Exception)
                {
                    value_ok = false;
                    chInfoCh2Label.Text += Messages.Invalid_value + "\r\n";
                    chInfoCh2Label.Visible = true;
                }
                if (!int.TryParse(chTimeCh2Box3.Text, out tmp_val) || tmp_val < 0 || tmp_val > 9)
                {
                    value_ok = false;
                    chInfoCh2Label.Text += Messages.Invalid_value + "\r\n";
                    chInfoCh2Label.Visible = true;
                }
            }
            //--- third channel
            if (chModeCh3Combo.SelectedIndex == 1)
            {
                // The same three checks for channel three.
                try
                {
                    tmp_val = Convert.ToInt32(chTimeCh3Box1.Text);
                    if (tmp_val > 109 || tmp_val < 0)
                    {
                        value_ok = false;
                        chInfoCh3Label.Text = Messages.The_required_value_is_between_0_and_109 + "\r\n";
                        chInfoCh3Label.Visible = true;
                    }
                }
                catch (Exception)
                {
                    value_ok = false;
                    chInfoCh3Label.Text = Messages.Invalid_value + "\r\n";
                    chInfoCh3Label.Visible = true;
                }
                try
                {
                    tmp_val = Convert.ToInt32(chTimeCh3Box2.Text);
                    if (tmp_val < 0 || tmp_val > 59)
                    {
                        value_ok = false;
                        chInfoCh3Label.Text += Messages.The_required_value_is_between_0_and_59 + "\r\n";
                        chInfoCh3Label.Visible = true;
                    }
                }
                catch (Exception)
                {
                    value_ok = false;
                    chInfoCh3Label.Text += Messages.Invalid_value + "\r\n";
                    chInfoCh3Label.Visible = true;
                }
                if (!int.TryParse(chTimeCh3Box3.Text, out tmp_val) || tmp_val < 0 || tmp_val > 9)
                {
                    value_ok = false;
                    chInfoCh3Label.Text += Messages.Invalid_value + "\r\n";
                    chInfoCh3Label.Visible = true;
                }
            }
            //---
            if (chModeCh4Combo.SelectedIndex == 1)
            {
                // The same three checks for channel four.
                try
                {
                    tmp_val = Convert.ToInt32(chTimeCh4Box1.Text);
                    if (tmp_val > 109 || tmp_val < 0)
                    {
                        value_ok = false;
                        chInfoCh4Label.Text = Messages.The_required_value_is_between_0_and_109 + "\r\n";
                        chInfoCh4Label.Visible = true;
                    }
                }
                catch (Exception)
                {
                    value_ok = false;
                    chInfoCh4Label.Text = Messages.Invalid_value + "\r\n";
                    chInfoCh4Label.Visible = true;
                }
                try
                {
                    tmp_val = Convert.ToInt32(chTimeCh4Box2.Text);
                    if (tmp_val < 0 || tmp_val > 59)
                    {
                        value_ok = false;
                        chInfoCh4Label.Text += Messages.The_required_value_is_between_0_and_59 + "\r\n";
                        chInfoCh4Label.Visible = true;
                    }
                }
                catch (Exception)
                {
                    value_ok = false;
                    chInfoCh4Label.Text += Messages.Invalid_value + "\r\n";
                    chInfoCh4Label.Visible = true;
                }
                if (!int.TryParse(chTimeCh4Box3.Text, out tmp_val) || tmp_val < 0 || tmp_val > 9)
                {
                    value_ok = false;
                    chInfoCh4Label.Text += Messages.Invalid_value + "\r\n";
                    chInfoCh4Label.Visible = true;
                }
            }
            return value_ok;
        }

        /// <summary>
        /// Builds four strings per channel in a fixed order (description, mode index, packed time,
        /// click flag), giving 16 entries for channels one to four in turn. All twelve time boxes
        /// are parsed with Convert.ToInt32 whatever the mode, so a non-numeric box throws here even
        /// for a channel that validation skipped.
        /// </summary>
        private List<string> Get_channels_from_ui()
        {
            List<string> result = new List<string>();
            int tmp_val;

            result.Add(chDescCh1Box.Text);
            // A combo with no selection (-1) is set to index 0, which also changes what the user
            // sees on the form.
            if (chModeCh1Combo.SelectedIndex < 0)
            {
                chModeCh1Combo.SelectedIndex = 0;
            }
            result.Add(chModeCh1Combo.SelectedIndex.ToString());

            // Packs the time as (box1 × 60 + box2) × 10 + box3, so the value counts in units of
            // the third box. For example, 2, 30 and 5 give 120, then 150, then 1500, then 1505.
            // Within the validated ranges the largest value is (109 × 60 + 59) × 10 + 9 = 65999.
            tmp_val = Convert.ToInt32(chTimeCh1Box1.Text);
            tmp_val = tmp_val * 60;
            tmp_val += Convert.ToInt32(chTimeCh1Box2.Text);
            tmp_val = tmp_val * 10;
            tmp_val += Convert.ToInt32(chTimeCh1Box3.Text);
            // In mode 1 a packed time of 0 is replaced by 5, so that mode never sends a zero time.
            if (chModeCh1Combo.SelectedIndex == 1 && tmp_val == 0)
            {
                tmp_val = 5;
            }
            result.Add(tmp_val.ToString());

            // "B" (0x42) marks a checked click box and "@" (0x40) an unchecked one.
            if (chClickCh1Check.Checked)
            {
                result.Add("B");
            }
            else
            {
                result.Add("@");
            }

            result.Add(chDescCh2Box.Text);
            if (chModeCh2Combo.SelectedIndex < 0)
            {
                chModeCh2Combo.SelectedIndex = 0;
            }
            result.Add(chModeCh2Combo.SelectedIndex.ToString());

            tmp_val = Convert.ToInt32(chTimeCh2Box1.Text);
            tmp_val = tmp_val * 60;
            tmp_val += Convert.ToInt32(chTimeCh2Box2.Text);
            tmp_val = tmp_val * 10;
            tmp_val += Convert.ToInt32(chTimeCh2Box3.Text);
            if (chModeCh2Combo.SelectedIndex == 1 && tmp_val == 0)
            {
                tmp_val = 5;
            }
            result.Add(tmp_val.ToString());
            if (chClickCh2Check.Checked)
            {
                result.Add("B");
            }
            else
            {
                result.Add("@");
            }
            //---
            result.Add(chDescCh3Box.Text);
            if (chModeCh3Combo.SelectedIndex < 0)
            {
                chModeCh3Combo.SelectedIndex = 0;
            }
            result.Add(chModeCh3Combo.SelectedIndex.ToString());

            tmp_val = Convert.ToInt32(chTimeCh3Box1.Text);
            tmp_val = tmp_val * 60;
            tmp_val += Convert.ToInt32(chTimeCh3Box2.Text);
            tmp_val = tmp_val * 10;
            tmp_val += Convert.ToInt32(chTimeCh3Box3.Text);
            if (chModeCh3Combo.SelectedIndex == 1 && tmp_val == 0)
            {
                tmp_val = 5;
            }
            result.Add(tmp_val.ToString());
            if (chClickCh3Check.Checked)
            {
                result.Add("B");
            }
            else
            {
                result.Add("@");
            }
            //---
            result.Add(chDescCh4Box.Text);
            if (chModeCh4Combo.SelectedIndex < 0)
            {
                chModeCh4Combo.SelectedIndex = 0;
            }
            result.Add(chModeCh4Combo.SelectedIndex.ToString());
            tmp_val = Convert.ToInt32(chTimeCh4Box1.Text);
            tmp_val = tmp_val * 60;
            tmp_val += Convert.ToInt32(chTimeCh4Box2.Text);
            tmp_val = tmp_val * 10;
            tmp_val += Convert.ToInt32(chTimeCh4Box3.Text);
            if (chModeCh4Combo.SelectedIndex == 1 && tmp_val == 0)
            {
                tmp_val = 5;
            }
            result.Add(tmp_val.ToString());
            if (chClickCh4Check.Checked)
            {
                result.Add("B");
            }
            else
            {
                result.Add("@");
            }
            //---
            return result;
        }

        /// <summary>
        /// Sends the input settings straight to the presenter; the input fields are not validated
        /// on this path.
        /// </summary>
        private void saveInputSettingsButton_Click(object sender, EventArgs e)
        {
            corePresenter.ViewSend_input_to_flex(Get_input_from_ui());
        }

        /// <summary>
        /// Returns six strings: a mode/association character, the raw activation time text, a
        /// "0"/"1" flag, and the three description texts.
        /// </summary>
        private List<string> Get_input_from_ui()
        {
            // Starts at 0x40 ('@'), and each association checkbox adds its own bit (0x01–0x08).
            // For example, channels one and three give 0x45 ('E') and all four give 0x4F ('O'), so
            // the byte never goes past 0x4F.
            byte disassociate = 0x40;
            List<string> result = new List<string>();
            // Signalize mode sends "P" instead, and the association checkboxes are then ignored.
            if (inModeSignalizeRadio.Checked)
            {
                result.Add("P");
            }else
            {
                if (chAssocCh1Check.Checked)
                {
                    disassociate += 0x01;
                }
                if (chAssocCh2Check.Checked)
                {
                    disassociate += 0x02;
                }
                if (chAssocCh3Check.Checked)
                {
                    disassociate += 0x04;
                }
                if (chAssocCh4Check.Checked)
                {
                    disassociate += 0x08;
                }
                char chr = Convert.ToChar(disassociate);
                result.Add(chr.ToString());
            }
            // The activation time is passed on as typed, without being parsed or range-checked.
            result.Add(inActivationTimeBox.Text);
            // "0" when inNoRadio is checked and "1" otherwise.
            if(inNoRadio.Checked)
            {
                result.Add("0");
            }
            else
            {
                result.Add("1");
            }
            result.Add(inDescBox.Text);
            result.Add(inViolatedDescBox.Text);
            result.Add(inNoneViolatedDescBox.Text);
            return result;
        }

        /// <summary>
        /// Shows the debug button only when the ConsoleMode setting is true.
        /// </summary>
        private void Set_console_mode()
        {
            if (Properties.Main.Default.ConsoleMode)
            {
                debugButton.Visible = true;
            }
            else
            {
                debugButton.Visible = false;
            }

        }

        /// <summary>
        /// Returns the stored theme number from the Main settings unchanged.
        /// </summary>
        private int Read_app_theme_setting()
        {
            return Properties.Main.Default.Theme;
        }

        /// <summary>
        /// Returns the stored language string from the Main settings unchanged.
        /// </summary>
        private string Read_app_language()
        {
            return Properties.Main.Default.Language;
        }
    }
}
