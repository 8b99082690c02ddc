/*
 * Collects a filter for the remotes sheet from a text box and six type check boxes and passes it
 * to the callback given through Set_delegate, then closes. The constructor colours and labels the
 * controls from the saved theme and the message resources. Apply sends the trimmed text with a
 * type bit mask, while clear sends an empty text with mask 0. If Set_delegate was never called,
 * every button only closes the window.
 */
using PELLEBEX.Help;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PELLEBEX
{
    /// <summary>
    /// Filter of the remotes sheet: a text matched against serial numbers and descriptions, and
    /// the remote types to show.
    /// </summary>
    public partial class RemotesFilterWindow : Form
    {
        /// <summary>
        /// Null until Set_delegate runs, and the null-conditional calls below then report nothing.
        /// </summary>
        private SetFilter setFilter;

        public RemotesFilterWindow()
        {
            // Must come first, since Set_theme and Set_language write to the controls it creates.
            InitializeComponent();
            Set_theme(Properties.Main.Default.Theme);
            Set_language();
        }

        public void Set_delegate(SetFilter setFilter)
        {
            this.setFilter = setFilter;
        }

        /// <summary>
        /// Type bits: 1 Standard, 2 Standard 433, 4 Motion Plus, 8 Hex, 16 Mix, 32 Default. No bit
        /// set shows every type.
        /// </summary>
        private int Get_filter_type()
        {
            // Array position is the bit position, so this order must match the bit list above; for
            // example, Standard and Hex checked give 1 | 8 = 9.
            CheckBox[] typeChecks = { standardCheck, standard433Check, motionPlusCheck, hexCheck, mixCheck, defaultCheck };
            int filterType = 0;
            for (int i = 0; i < typeChecks.Length; i++)
            {
                if (typeChecks[i].Checked)
                {
                    filterType |= 1 << i;
                }
            }
            return filterType;
        }

        private void applyButton_Click(object sender, EventArgs e)
        {
            // Trimming drops leading and trailing spaces, so a text of only spaces arrives as an
            // empty string.
            setFilter?.Invoke(filterBox.Text.Trim(), Get_filter_type());
            Close();
        }

        private void clearFilterButton_Click(object sender, EventArgs e)
        {
            // An empty text with no type turns the filter off.
            setFilter?.Invoke("", 0);
            Close();
        }

        private void closeButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void checkAllCheck_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking this clears every type box, which Get_filter_type turns into mask 0, the
            // value meaning every type is shown.
            foreach (CheckBox check in new CheckBox[] { standardCheck, standard433Check, motionPlusCheck, hexCheck, mixCheck, defaultCheck })
            {
                check.Checked = checkAllCheck.Checked;
            }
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
            upperPanel.BackColor = color_1;
            lowerPanel.BackColor = color_1;
            filterLabel.ForeColor = color_4;
            filterBox.BackColor = color_0;
            filterBox.ForeColor = color_4;
            typeLabel.ForeColor = color_4;
            // Every control on lowerPanel gets the text colour, so type boxes added there are
            // themed without being listed.
            foreach (Control control in lowerPanel.Controls)
            {
                control.ForeColor = color_4;
            }
            foreach (Button button in new Button[] { applyButton, clearFilterButton, closeButton })
            {
                button.BackColor = color_0;
                button.ForeColor = color_4;
            }
        }

        private void Set_language()
        {
            headerLabel.Text = Properties.Messages.Filter;
            filterLabel.Text = Properties.Messages.Serial_number_or_description;
            typeLabel.Text = Properties.Messages.Type;
            checkAllCheck.Text = Properties.Messages.Check_all;
            applyButton.Text = Properties.Messages.Apply;
            clearFilterButton.Text = Properties.Messages.Clear_filter;
            closeButton.Text = Properties.Messages.Close;
        }

        /// <summary>
        /// Receives the trimmed search text and the type bit mask built by Get_filter_type.
        /// </summary>
        public delegate void SetFilter(string filterString, int filterType);
    }
}
