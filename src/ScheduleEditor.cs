/*
 * Shows one receiver schedule for editing and hands the result back to a presenter through
 * IScheduleEditorCallback.Update_schedule. A new schedule goes through the four-argument
 * constructor, while an existing one goes through the parameterless constructor followed by
 * Set_scheduler_data. Both fill the channel and exception lists before any selection is made.
 * Saving packs the controls into one positional UiDataRecord, and closing sends null instead. The
 * form closes either way, and with no presenter nothing is reported.
 */
using DTM.CloudFlex.Models.Receivers.Schedules;
using PELLEBEX.Entity;
using PELLEBEX.Help;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace PELLEBEX
{
    /// <summary>
    /// Editor of one schedule. It returns the schedule through Update_schedule as one record in
    /// the order FlexObjectCreator.Create_receiver_schedule reads, or null when it is closed.
    /// </summary>
    public partial class ScheduleEditor : Form, IScheduleEditor
    {
        /// <summary>
        /// Stays null after the parameterless constructor until Set_scheduler_data supplies one, so
        /// both buttons only close the form until then.
        /// </summary>
        private IScheduleEditorCallback presenter;
        /// <summary>
        /// Schedule number kept as text and turned back into an int on save.
        /// </summary>
        private string number;

        /// <summary>
        /// Exception numbers in the order of exceptionsList's items.
        /// </summary>
        private List<int> exceptionNumbers = new List<int>();

        /// <summary>
        /// Monday first, matching the bit order of DaysConverter.
        /// </summary>
        private CheckBox[] dayChecks => new CheckBox[] { moCheck, tuCheck, weCheck, thCheck, frCheck, saCheck, suCheck };

        /// <summary>
        /// Set_language already fills actionCombo and selects its first item, so the form is usable
        /// before any schedule data arrives.
        /// </summary>
        public ScheduleEditor()
        {
            InitializeComponent();
            Set_theme(Properties.Main.Default.Theme);
            Set_language();
            presenter = null;
        }

        public ScheduleEditor(string number, ReceiverScheduleException[] exceptions, string[] channelNames, IScheduleEditorCallback presenter)
        {
            // Defaults for a new schedule: active, time 00:00 today, first action and channel 1,
            // since Fill_channels selects index 0.
            InitializeComponent();
            Set_theme(Properties.Main.Default.Theme);
            Set_language();
            this.presenter = presenter;
            this.number = number;
            activeCheck.Checked = true;
            timePicker.Value = DateTime.Today;
            Fill_channels(channelNames);
            Fill_exceptions(exceptions);
        }

        /// <summary>
        /// Fill_exceptions must run before the relation loop below, because the loop maps exception
        /// numbers to list rows through exceptionNumbers.
        /// </summary>
        public void Set_scheduler_data(ReceiverSchedule schedule, ReceiverScheduleException[] exceptions, string[] channelNames, IScheduleEditorCallback presenter)
        {
            this.presenter = presenter;
            number = schedule.Number.ToString();
            Fill_channels(channelNames);
            Fill_exceptions(exceptions);
            nameBox.Text = schedule.Description;
            activeCheck.Checked = schedule.IsActive;
            // The TimeSpan is added to today's midnight so the picker shows only the time; for
            // example 07:30 becomes today 07:30 and is saved as "0730".
            timePicker.Value = DateTime.Today + schedule.Time;
            // Bit 0 is Monday through bit 6 for Sunday, as in the schedules grid.
            byte weekDays = DaysConverter.Get_week_days(schedule.DaysOfWeek.ToString());
            for (int i = 0; i < dayChecks.Length; i++)
            {
                // For example weekDays 5 (binary 101) ticks Monday and Wednesday only.
                dayChecks[i].Checked = (weekDays & (1 << i)) != 0;
            }
            int action = ActionConverter.Get_action_index(schedule.Action.ToString());
            // A negative index from ActionConverter falls back to the first action rather than
            // leaving the combo without a selection.
            actionCombo.SelectedIndex = action >= 0 ? action : 0;
            // A schedule without a channel shows channel 1, as the schedules grid does.
            channelCombo.SelectedIndex = schedule.Channel != null ? schedule.Channel.Number - 1 : 0;
            // Setting Checked raises CheckedChanged when the value changes, so exceptionsList is
            // enabled to match.
            includeExceptionsCheck.Checked = schedule.IncludeExceptions;
            foreach (ReceiverScheduleToExceptionRelation relation in schedule.ExceptionRelations)
            {
                // Relations to an exception that is not listed, such as one with a null
                // description, give -1 and are skipped.
                int index = exceptionNumbers.IndexOf(relation.ScheduleException.Number);
                if (index >= 0)
                {
                    exceptionsList.SetItemChecked(index, true);
                }
            }
        }

        private void Fill_channels(string[] channelNames)
        {
            channelCombo.Items.Clear();
            // Always four rows, one per channel, so a non-null channelNames must hold at least
            // four entries.
            for (int i = 0; i < 4; i++)
            {
                // A channel the receiver has not described yet gets its default name.
                if (channelNames != null && channelNames[i] != null)
                {
                    channelCombo.Items.Add(channelNames[i]);
                }
                else
                {
                    channelCombo.Items.Add("C" + (i + 1));
                }
            }
            channelCombo.SelectedIndex = 0;
        }

        private void Fill_exceptions(ReceiverScheduleException[] exceptions)
        {
            exceptionsList.Items.Clear();
            // Both lists are cleared together so that row i of exceptionsList always pairs with
            // exceptionNumbers[i].
            exceptionNumbers.Clear();
            if (exceptions == null)
            {
                return;
            }
            foreach (ReceiverScheduleException exception in exceptions)
            {
                // Exceptions with a null description are free records and are not offered.
                if (exception.Description != null)
                {
                    // For example exceptions 1, 2 and 3 with a null description on 2 give rows "1.
                    // …" and "3. …" and exceptionNumbers [1, 3]; ticking the second row later
                    // yields 3.
                    exceptionsList.Items.Add(exception.Number.ToString() + ". " + exception.Description);
                    exceptionNumbers.Add(exception.Number);
                }
            }
        }

        private void saveScheduleButton_Click(object sender, EventArgs e)
        {
            if (presenter != null)
            {
                DaysOfWeek days = 0;
                DaysOfWeek[] dayValues = { DaysOfWeek.Monday, DaysOfWeek.Tuesday, DaysOfWeek.Wednesday, DaysOfWeek.Thursday, DaysOfWeek.Friday, DaysOfWeek.Saturday, DaysOfWeek.Sunday };
                for (int i = 0; i < dayChecks.Length; i++)
                {
                    if (dayChecks[i].Checked)
                    {
                        // For example Monday and Friday ticked gives Monday | Friday.
                        days |= dayValues[i];
                    }
                }
                // The combo items follow ActionConverter's indices.
                ReceiverScheduleAction[] actions = { ReceiverScheduleAction.Disable, ReceiverScheduleAction.Enable, ReceiverScheduleAction.Unlock, ReceiverScheduleAction.Lock };
                List<int> chosenExceptions = new List<int>();
                // When exceptions are not included, the list is sent empty even if rows are still
                // ticked.
                if (includeExceptionsCheck.Checked)
                {
                    foreach (int index in exceptionsList.CheckedIndices)
                    {
                        chosenExceptions.Add(exceptionNumbers[index]);
                    }
                }

                // The values are positional: number, description, active, "HHmm" time, days,
                // action, channel 1-4 and the exception numbers.
                List<object> values = new List<object>();
                values.Add(Convert.ToInt32(number));
                values.Add(nameBox.Text);
                values.Add(activeCheck.Checked);
                values.Add(timePicker.Value.ToString("HHmm"));
                values.Add(days);
                // actionCombo always holds the four items added by Set_language, so its index
                // selects from this array.
                values.Add(actions[actionCombo.SelectedIndex]);
                values.Add(channelCombo.SelectedIndex + 1);
                values.Add(chosenExceptions);
                List<UiDataRecord> ret = new List<UiDataRecord>();
                ret.Add(new UiDataRecord(values));
                presenter.Update_schedule(ret);
            }
            // Close runs whether or not a presenter received the record.
            Close();
        }

        private void closeEditorButton_Click(object sender, EventArgs e)
        {
            // Null tells the presenter the edit was cancelled.
            presenter?.Update_schedule(null);
            Close();
        }

        private void includeExceptionsCheck_CheckedChanged(object sender, EventArgs e)
        {
            // The designer starts the list disabled, so it can only be used while this box is
            // ticked.
            exceptionsList.Enabled = includeExceptionsCheck.Checked;
        }

        private void nameBox_TextChanged(object sender, EventArgs e)
        {
            // The description is limited to 32 bytes in UTF-8, as in ExceptionEditor.
            byte[] bytes = Encoding.UTF8.GetBytes(nameBox.Text);
            if (bytes.Length > 32)
            {
                // Removes the last character, not necessarily the one typed. Assigning Text raises
                // TextChanged again, so the handler repeats until the text fits. The counter is
                // then set on that final pass, and this call returns without touching it.
                nameBox.Text = nameBox.Text.Remove(nameBox.Text.Length - 1);
                nameBox.Select(nameBox.Text.Length, 0);
                return;
            }
            scheduleDescCntLabel.Text = bytes.Length.ToString() + "/32";
        }

        private void Set_theme(int tId)
        {
            // Palette slots 0 to 4 of the chosen theme, used below as form, back panel, section
            // panels, title and text colours.
            Color clr1 = ThemeHelper.Set_main_color(tId, 0);
            Color clr2 = ThemeHelper.Set_main_color(tId, 1);
            Color clr3 = ThemeHelper.Set_main_color(tId, 2);
            Color clr4 = ThemeHelper.Set_main_color(tId, 3);
            Color clr5 = ThemeHelper.Set_main_color(tId, 4);
            this.BackColor = clr3;
            backPanel.BackColor = clr1;
            editorLabel.ForeColor = clr4;
            foreach (Panel panel in new Panel[] { upperPanel, timePanel, daysPanel, channelPanel, exceptionsPanel })
            {
                panel.BackColor = clr2;
                foreach (Control control in panel.Controls)
                {
                    // Combo boxes and the time picker keep their own colours, as ExceptionEditor's
                    // date pickers do.
                    if (!(control is ComboBox || control is DateTimePicker))
                    {
                        control.ForeColor = clr5;
                    }
                }
            }
            // The day boxes sit inside daysFlowPanel, one level below daysPanel, so the panel loop
            // above does not reach them.
            foreach (CheckBox check in dayChecks)
            {
                check.ForeColor = clr5;
            }
            // nameBox and exceptionsList got the text colour in the loop and now also take the
            // back panel colour.
            nameBox.BackColor = clr1;
            exceptionsList.BackColor = clr1;
            // The buttons live in flowLayoutPanel1, which the panel loop does not visit.
            saveScheduleButton.ForeColor = clr5;
            closeEditorButton.ForeColor = clr5;
        }

        private void Set_language()
        {
            editorLabel.Text = Properties.Messages.Schedule_edition;
            nameLabel.Text = Properties.Messages.Name;
            activeCheck.Text = Properties.Messages.Active;
            hourLabel.Text = Properties.Messages.Hour;
            actionLabel.Text = Properties.Messages.Action;
            daysLabel.Text = Properties.Messages.Days_of_week;
            string[] dayNames = { Properties.Messages.Mo, Properties.Messages.Tu, Properties.Messages.Wed, Properties.Messages.Thu, Properties.Messages.Fri, Properties.Messages.Sat, Properties.Messages.Su };
            // dayNames follows the same Monday-first order as dayChecks.
            for (int i = 0; i < dayChecks.Length; i++)
            {
                dayChecks[i].Text = dayNames[i];
            }
            // Clearing and refilling resets the action selection, so a later call would drop a
            // value chosen in Set_scheduler_data.
            actionCombo.Items.Clear();
            actionCombo.Items.AddRange(new object[] { Properties.Messages.Disable, Properties.Messages.Enable, Properties.Messages.Unlock, Properties.Messages.Lock });
            actionCombo.SelectedIndex = 0;
            channelLabel.Text = Properties.Messages.Channel_no;
            includeExceptionsCheck.Text = Properties.Messages.Include_exceptions;
            saveScheduleButton.Text = Properties.Messages.Save_changes;
            closeEditorButton.Text = Properties.Messages.Close;
        }
    }
}
