/*
 * Edits one schedule exception: a description, start and end dates, and a yearly-repeat flag. Data
 * comes in through the second constructor or Set_exception_data, which copies an existing
 * exception into the controls and keeps the callback. Saving checks the date order unless the
 * exception repeats yearly, packs the values into one UiDataRecord and passes it to the callback's
 * Update_exception before closing. Closing without saving calls Update_exception with null. The
 * description is capped at 32 UTF-8 bytes, and a counter label shows the current byte count.
 */
using DTM.CloudFlex.Models.Receivers.Schedules;
using PELLEBEX.Entity;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace PELLEBEX
{
    public partial class ExceptionEditor : Form, IExceptionEditor
    {
        private IExceptionEditorCallback presenter;
        /// <summary>
        /// Kept as text and turned into an int only when saving, so it must hold a numeric string
        /// by then.
        /// </summary>
        private string number;
        /// <summary>
        /// Starts both pickers at the current time and leaves the callback null, so saving from
        /// this form only shows the internal-error message.
        /// </summary>
        public ExceptionEditor()
        {
            InitializeComponent();
            fromDatePicker.Value = DateTime.Now;
            Set_theme(Properties.Main.Default.Theme);
            Set_language();
            toDatePicker.Value = fromDatePicker.Value;
            presenter = null;
        }

        public ExceptionEditor(string number, IExceptionEditorCallback presenter)
        {
            InitializeComponent();
            Set_theme(Properties.Main.Default.Theme);
            Set_language();
            this.presenter = presenter;
            this.number = number;
        }

        /// <summary>
        /// Replaces the callback given to the constructor, and sets the warning label here because
        /// the checkbox handler may not run if Checked keeps its value.
        /// </summary>
        public void Set_exception_data(ReceiverScheduleException exception, IExceptionEditorCallback presenter)
        {
            this.presenter = presenter;
            number = exception.Number.ToString();
            nameBox.Text = exception.Description;
            annualRepetationCheck.Checked = exception.EveryYear;
            fromDatePicker.Value = exception.StartDate;
            toDatePicker.Value = exception.EndDate;
            if (annualRepetationCheck.Checked == true)
            {
                warningLabel.Visible = true;
            }
            else
            {
                warningLabel.Visible = false;
            }
        }

        /// <summary>
        /// Closes the form after a successful save and after the error message, but not when the
        /// date check fails, so the user can correct the dates.
        /// </summary>
        private void saveExceptionButton_Click(object sender, EventArgs e)
        {
            if (presenter != null)
            {
                    if (!annualRepetationCheck.Checked)
                    {
                        // Compares full timestamps, including the time of day, but only the date
                        // parts are stored below.
                        if(fromDatePicker.Value.Ticks > toDatePicker.Value.Ticks)
                        {
                            dateWarningLabel.Visible = true;
                            return;
                        }
                        else
                        {
                            dateWarningLabel.Visible = false;
                        }
                    }

                // The callback reads the values by position: 0 number, 1 description, 2 start
                // date, 3 end date, 4 yearly flag.
                List<object> values = new List<object>();
                values.Add(Convert.ToInt32(number));
                values.Add(nameBox.Text);
                values.Add(fromDatePicker.Value.Date);
                values.Add(toDatePicker.Value.Date);
                values.Add(annualRepetationCheck.Checked);
                List<UiDataRecord> ret = new List<UiDataRecord>();
                UiDataRecord rec = new UiDataRecord(values);
                ret.Add(rec);
                presenter.Update_exception(ret);
            }
            else
            {
                MessageBox.Show("Warning! Internal error. Code 117");
            }
            Close();
        }

        private void closeEditorButton_Click(object sender, EventArgs e)
        {
            // A null list tells the callback that the edit was cancelled.
            presenter?.Update_exception(null);
            this.Close();
        }

        /// <summary>
        /// Palette indices 0 to 4 from the theme helper are applied to the form, panels and labels.
        /// </summary>
        private void Set_theme(int tId)
        {
            Color clr1 = Help.ThemeHelper.Set_main_color(tId, 0);
            Color clr2 = Help.ThemeHelper.Set_main_color(tId, 1);
            Color clr3 = Help.ThemeHelper.Set_main_color(tId, 2);
            Color clr4 = Help.ThemeHelper.Set_main_color(tId, 3);
            Color clr5 = Help.ThemeHelper.Set_main_color(tId, 4);
            this.BackColor = clr3;
            backPanel.BackColor = clr1;
            editorLabel.ForeColor = clr4;
            upperPanel.BackColor = clr2;
            nameLabel.ForeColor = clr5;
            nameBox.ForeColor = clr5;
            nameBox.BackColor = clr1;
            annualRepetationCheck.ForeColor = clr5;
            annualRepetationCheck.BackColor = clr1;
            warningLabel.ForeColor = clr3;
            middlePanel.BackColor = clr2;
            fromLabel.ForeColor = clr5;
            lowerPanel.BackColor = clr2;
            toLabel.ForeColor = clr5;
        }

        private void Set_language()
        {
            editorLabel.Text = PELLEBEX.Properties.Messages.Edit_exception;
            nameLabel.Text = PELLEBEX.Properties.Messages.Name;
            annualRepetationCheck.Text = PELLEBEX.Properties.Messages.Every_year;
            warningLabel.Text = PELLEBEX.Properties.Messages.Exception_explanation;
            fromLabel.Text = PELLEBEX.Properties.Messages.From;
            toLabel.Text = PELLEBEX.Properties.Messages.To;
            saveExceptionButton.Text = PELLEBEX.Properties.Messages.Save_changes;
            closeEditorButton.Text = PELLEBEX.Properties.Messages.Close;
        }

        private void annualRepetationCheck_CheckedChanged(object sender, EventArgs e)
        {
            if (annualRepetationCheck.Checked == true)
            {
                warningLabel.Visible = true;
            }
            else
            {
                warningLabel.Visible = false;
            }
        }

        private void nameBox_TextChanged(object sender, EventArgs e)
        {
            // Code page 65001 is UTF-8, so the limit counts bytes, not characters; for example, 31
            // bytes plus "ą" gives 33.
            byte[] bytes = Encoding.GetEncoding(65001).GetBytes(nameBox.Text);
            int stringLength = bytes.Length;
            if (stringLength > 32)
            {
                // Only one character is removed per pass, but assigning Text raises TextChanged
                // again, so a long paste is trimmed one character at a time until it fits in 32
                // bytes.
                string copy = nameBox.Text.Remove(nameBox.Text.Length - 1);
                nameBox.Text = copy;
                bytes = Encoding.GetEncoding(65001).GetBytes(nameBox.Text);
                stringLength = bytes.Length;
                // Moves the caret to the end, because replacing Text resets the selection.
                nameBox.Select(nameBox.Text.Length, 0);
            }
            exceptionDescCntLabel.Text = stringLength.ToString() + "/32";
        }

        /// <summary>
        /// Both date pickers use this handler. It only shows or hides the warning; the save button
        /// repeats the check.
        /// </summary>
        private void fromDatePicker_ValueChanged(object sender, EventArgs e)
        {
            if (!annualRepetationCheck.Checked)
            {
                if (fromDatePicker.Value > toDatePicker.Value)
                {
                    dateWarningLabel.Visible = true;
                }
                else
                {
                    dateWarningLabel.Visible = false;
                }
            }
            else
            {
                // Yearly exceptions ignore the year, so no order warning is shown.
                dateWarningLabel.Visible = false;
            }
        }
    }
}
