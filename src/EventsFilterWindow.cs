/*
 * Collects the events-list filter choices and passes them to a callback given through
 * Set_delegate, then closes. The constructor builds the controls, sets both date pickers to today,
 * and applies theme colors and localized texts. Each checkbox enables or disables its own inputs.
 * Apply sends only the checked parts; Clear sends the no-filter values. Both buttons only close
 * the window when no callback was set.
 */
using PELLEBEX.Help;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PELLEBEX
{
    /// <summary>
    /// Filter of the events list: a text looked for in the descriptions, the order by time and a
    /// time range. filterOptions has bit 1 set when the text is used and bit 2 when the range is
    /// used; a part not used is passed as an empty text or as the widest range.
    /// </summary>
    public partial class EventsFilterWindow : Form
    {
        /// <summary>
        /// Null until Set_delegate is called, so the null-conditional invokes below skip it.
        /// </summary>
        private SetEventsFilter setFilter;

        public EventsFilterWindow()
        {
            InitializeComponent();
            // An enabled range therefore starts as just the current day.
            fromDatePicker.Value = DateTime.Today;
            toDatePicker.Value = DateTime.Today;
            Set_theme(Properties.Main.Default.Theme);
            Set_language();
        }

        public void Set_delegate(SetEventsFilter setFilter)
        {
            this.setFilter = setFilter;
        }

        private void applyButton_Click(object sender, EventArgs e)
        {
            // Start from the no-filter values; each checked section overwrites only its own part.
            int filterOptions = 0;
            string text = "";
            DateTime start = DateTime.MinValue;
            DateTime stop = DateTime.MaxValue;
            if (textCheck.Checked)
            {
                filterOptions |= 1;
                text = filterBox.Text;
            }
            if (rangeCheck.Checked)
            {
                filterOptions |= 2;
                // Both days are included whole.
                start = fromDatePicker.Value.Date;
                // Example: from the 3rd to the 5th gives start at 3rd 00:00 and stop one tick
                // before 6th 00:00, so every time on the 5th passes.
                stop = toDatePicker.Value.Date.AddDays(1).AddTicks(-1);
            }
            // The order is always sent, whatever the checkboxes. Descending is checked by default,
            // so the default is false.
            setFilter?.Invoke(text, ascendingRadio.Checked, filterOptions, start, stop);
            Close();
        }

        private void clearFilterButton_Click(object sender, EventArgs e)
        {
            // Keeps the chosen order but sends options 0, an empty text and the widest range,
            // whatever the inputs hold.
            setFilter?.Invoke("", ascendingRadio.Checked, 0, DateTime.MinValue, DateTime.MaxValue);
            Close();
        }

        private void closeButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void textCheck_CheckedChanged(object sender, EventArgs e)
        {
            // A disabled box keeps its text, but applyButton_Click reads it only while the box is
            // checked.
            filterBox.Enabled = textCheck.Checked;
        }

        private void rangeCheck_CheckedChanged(object sender, EventArgs e)
        {
            fromDatePicker.Enabled = rangeCheck.Checked;
            toDatePicker.Enabled = rangeCheck.Checked;
        }

        private void Set_theme(int tId)
        {
            Color color_0 = ThemeHelper.Set_main_color(tId, 0);
            Color color_1 = ThemeHelper.Set_main_color(tId, 1);
            Color color_2 = ThemeHelper.Set_main_color(tId, 2);
            Color color_4 = ThemeHelper.Set_main_color(tId, 4);

            this.BackColor = color_2;
            backPanel.BackColor = color_0;
            headerLabel.ForeColor = color_4;
            foreach (Panel panel in new Panel[] { textPanel, orderPanel, rangePanel })
            {
                panel.BackColor = color_1;
                foreach (Control control in panel.Controls)
                {
                    // Date pickers are left out of the recoloring and keep their own colors.
                    if (!(control is DateTimePicker))
                    {
                        control.ForeColor = color_4;
                    }
                }
            }
            filterBox.BackColor = color_0;
            foreach (Button button in new Button[] { applyButton, clearFilterButton, closeButton })
            {
                button.BackColor = color_0;
                button.ForeColor = color_4;
            }
        }

        private void Set_language()
        {
            headerLabel.Text = Properties.Messages.Filter;
            textCheck.Text = Properties.Messages.Search_in_description;
            orderLabel.Text = Properties.Messages.Date;
            // The order radios use fixed arrow symbols instead of Messages entries.
            ascendingRadio.Text = "↑";
            descendingRadio.Text = "↓";
            rangeCheck.Text = Properties.Messages.Time_range;
            fromLabel.Text = Properties.Messages.From;
            toLabel.Text = Properties.Messages.To;
            applyButton.Text = Properties.Messages.Apply;
            clearFilterButton.Text = Properties.Messages.Clear_filter;
            closeButton.Text = Properties.Messages.Close;
        }

        public delegate void SetEventsFilter(string text, bool ascending, int filterOptions, DateTime startDate, DateTime stopDate);
    }
}
