/*
 * Builds a grid of one hundred buttons once and relabels them for each page. Show_page sets their
 * numbers from firstOnPage, hides those past MAX_POSITION and enables only available positions
 * plus the caller's own. Page buttons and the typed number both end in Select_number, which calls
 * back only for a number other than callerNumber and then closes. The theme is reapplied on every
 * page because the caller's highlight follows button text.
 */
using PELLEBEX.Help;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace PELLEBEX
{
    /// <summary>
    /// Borderless popup for picking a remote's position, 1 to 9998. Positions are shown a hundred
    /// per page, and a number may also be typed. It reports the pick through
    /// INumberSelectorCallback and closes on any choice or when it loses focus.
    /// </summary>
    public partial class PositionNumberSelectorWindow : Form
    {
        /// <summary>
        /// With pages of 100 the last page starts at 9901 and shows only 98 buttons, 9901 to 9998.
        /// </summary>
        private const int MAX_POSITION = 9998;
        private const int PAGE_SIZE = 100;

        /// <summary>
        /// Only membership is checked here, through Contains, so each page draw searches the list
        /// once per button.
        /// </summary>
        private List<int> availablePositions;
        private INumberSelectorCallback presenterWindow;
        /// <summary>
        /// Matched against button text and typed text as a string, so it only matches when written
        /// as number.ToString() writes it.
        /// </summary>
        private string callerNumber;
        private Button[] numbers;
        /// <summary>
        /// Always 1 plus a multiple of PAGE_SIZE, since the constructor rounds down and paging
        /// moves by exactly PAGE_SIZE.
        /// </summary>
        private int firstOnPage;

        public PositionNumberSelectorWindow(List<int> availablePositions, string callerNumber, INumberSelectorCallback presenterWindow)
        {
            InitializeComponent();
            // An empty string never equals any number's text, so without a caller number no button
            // gets the caller's exceptions.
            if (callerNumber == null)
            {
                callerNumber = "";
            }
            this.availablePositions = availablePositions;
            this.callerNumber = callerNumber;
            this.presenterWindow = presenterWindow;
            // The buttons are created once; paging only changes their text, visibility and enabled
            // state.
            numbers = new Button[PAGE_SIZE];
            for (int n = 0; n < PAGE_SIZE; n++)
            {
                numbers[n] = new Button();
                numbers[n].Size = new Size(48, 28);
                numbers[n].TextAlign = ContentAlignment.MiddleCenter;
                numbers[n].FlatStyle = FlatStyle.Flat;
                numbers[n].FlatAppearance.BorderSize = 1;
                numbers[n].Click += new EventHandler(numberButton_Click);
                mainPanel.Controls.Add(numbers[n]);
            }
            // The first page shown is the one holding the caller's position.
            int current;
            if (!int.TryParse(callerNumber, out current) || current < 1)
            {
                current = 1;
            }
            // The position is rounded down to its page start; "250" gives (249 / 100) * 100 + 1 =
            // 201, and "100" gives 1.
            Show_page(((current - 1) / PAGE_SIZE) * PAGE_SIZE + 1);
            // Setting the text raises TextChanged, which resets the box colour to the theme
            // colour.
            numberBox.Text = callerNumber;
            okButton.Text = Properties.Messages.Ok;
        }

        private void Show_page(int first)
        {
            firstOnPage = first;
            for (int n = 0; n < PAGE_SIZE; n++)
            {
                int number = first + n;
                numbers[n].Text = number.ToString();
                numbers[n].Visible = number <= MAX_POSITION;
                // The caller's own position stays enabled even when it is not available.
                numbers[n].Enabled = availablePositions.Contains(number) || numbers[n].Text.Equals(callerNumber);
            }
            // The upper end is clipped to MAX_POSITION, so the last page reads "9901 - 9998".
            pageLabel.Text = first.ToString() + " - " + Math.Min(first + PAGE_SIZE - 1, MAX_POSITION).ToString();
            prevButton.Enabled = first > 1;
            // From page 9801 the next start 9901 is allowed; from 9901 the next start 10001 is
            // not, so Next is disabled.
            nextButton.Enabled = first + PAGE_SIZE <= MAX_POSITION;
            // The caller's highlight depends on the new button texts, so colours must be redone
            // after relabelling.
            Set_theme(Properties.Main.Default.Theme);
        }

        private void Select_number(int number)
        {
            // Picking the number the caller already has closes without a callback.
            if (!number.ToString().Equals(callerNumber))
            {
                presenterWindow.Set_selected_position_number(number);
            }
            Close();
        }

        private void numberButton_Click(object sender, EventArgs e)
        {
            // Button text is always a number written by Show_page, so the conversion succeeds.
            Select_number(Convert.ToInt32(((Button)sender).Text));
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            int number;
            // A typed number is accepted only if it parses, lies in 1 to 9998 and is available or
            // is exactly the caller's text; "0" or "10000" are rejected.
            if (int.TryParse(numberBox.Text, out number) && number >= 1 && number <= MAX_POSITION
                && (availablePositions.Contains(number) || numberBox.Text.Equals(callerNumber)))
            {
                Select_number(number);
            }
            else
            {
                // Orange marks a rejected entry until the next edit, when TextChanged restores the
                // normal colour.
                numberBox.ForeColor = Color.Orange;
            }
        }

        private void numberBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                okButton_Click(sender, e);
            }
        }

        private void numberBox_TextChanged(object sender, EventArgs e)
        {
            numberBox.ForeColor = ThemeHelper.Set_main_color(Properties.Main.Default.Theme, 4);
        }

        private void prevButton_Click(object sender, EventArgs e)
        {
            Show_page(firstOnPage - PAGE_SIZE);
        }

        private void nextButton_Click(object sender, EventArgs e)
        {
            Show_page(firstOnPage + PAGE_SIZE);
        }

        private void Set_theme(int tId)
        {
            Color color_0 = ThemeHelper.Set_main_color(tId, 0);
            Color color_1 = ThemeHelper.Set_main_color(tId, 1);
            Color color_2 = ThemeHelper.Set_main_color(tId, 2);
            Color color_4 = ThemeHelper.Set_main_color(tId, 4);

            // backPanel sits at (2, 2) and is 4 pixels smaller than the client area, so this
            // colour shows as a 2-pixel frame.
            this.BackColor = color_2;
            backPanel.BackColor = color_0;
            mainPanel.BackColor = color_0;
            for (int i = 0; i < numbers.Length; i++)
            {
                numbers[i].BackColor = color_1;
                // The caller's own position is set apart by using the frame colour for its text.
                if (numbers[i].Text.Equals(callerNumber))
                {
                    numbers[i].ForeColor = color_2;
                }
                else
                {
                    numbers[i].ForeColor = color_4;
                }
            }
            numberBox.BackColor = color_1;
            numberBox.ForeColor = color_4;
            pageLabel.ForeColor = color_4;
            foreach (Button button in new Button[] { okButton, prevButton, nextButton })
            {
                button.BackColor = color_1;
                button.ForeColor = color_4;
            }
        }

        /// <summary>
        /// Clicking outside the popup closes it with no callback.
        /// </summary>
        private void PositionNumberSelectorWindow_Deactivate(object sender, EventArgs e)
        {
            Close();
        }
    }
}
