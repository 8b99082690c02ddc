/*
 * Shows a borderless popup grid of numbered buttons, 1 to qty, from which the user picks one
 * number, and reports the choice back through INumberSelectorCallback. The constructor builds the
 * buttons, enables only the available numbers plus the caller's current one, sizes the window and
 * then applies the theme. Clicking the caller's own number just closes. Clicking another number
 * reports it, the X button reports -1, and losing focus closes without reporting anything.
 */
using PELLEBEX.Help;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace PELLEBEX
{
    public class ButtonNumberSelectorWindow : Form
    {
        private Button[] numbers;
        private INumberSelectorCallback presenterWindow;
        private string callerNumber;
        private Button clearButton;
        private System.ComponentModel.IContainer components;
        private FlowLayoutPanel mainPanel;
        private Panel backPanel;

        public ButtonNumberSelectorWindow()
        {
            InitializeComponent();
        }

        public ButtonNumberSelectorWindow(int qty, List<int> availableNumber, string callerNumber, INumberSelectorCallback presenterWindow)
        {
            InitializeComponent();
            // Null becomes an empty string so the Equals calls here and in the handlers never
            // receive null. An empty value matches no button, because every label is a number from
            // 1 upward.
            if (callerNumber == null)
            {
                callerNumber = "";
            }
            this.callerNumber = callerNumber;
            this.presenterWindow = presenterWindow;
            int columns = 9;//ilość przycisków każdym wierszu
            // The columns value only feeds the height estimate below; the FlowLayoutPanel wraps
            // buttons by its own width. Example: qty 32 gives 18 columns and a doubled width, rows
            // 32 / 18 = 1, Height 105 + 35 = 140.
            if (qty > 16)
            {
                columns = 18;
                this.Width *= 2;
            }

            // Integer division truncates, so qty 16 with 9 columns gives 1 row.
            int rows = qty / columns;//wszystkie wiersze

            this.Height = 105 + (rows * 35);//ustawianie wysokości okna w zależności od liczby przycisków

            numbers = new Button[qty];
            for(int n = 0; n < qty; n ++)
            {
                numbers[n] = new Button();
                numbers[n].Text = (n + 1).ToString();
                numbers[n].Size = new Size(39, 28);
                numbers[n].TextAlign = ContentAlignment.MiddleCenter;
                numbers[n].Click += new EventHandler(numberButton_Click);
                numbers[n].FlatStyle = FlatStyle.Flat;
                numbers[n].FlatAppearance.BorderSize = 1;

                // A number stays enabled if it is available or is the caller's own, so the current
                // choice can be clicked again to close without a change.
                if(!availableNumber.Contains(n + 1) && !(numbers[n].Text.Equals(callerNumber)))
                {
                    numbers[n].Enabled = false;
                }

                mainPanel.Controls.Add(numbers[n]);
            }
            clearButton = new Button();
            clearButton.Text = "X";
            clearButton.Size = new Size(39, 28);
            clearButton.TextAlign = ContentAlignment.MiddleCenter;
            clearButton.Click += new EventHandler(ClearButton_Click);
            clearButton.FlatStyle = FlatStyle.Flat;
            clearButton.FlatAppearance.BorderSize = 1;
            mainPanel.Controls.Add(clearButton);

            // Set_theme walks numbers and clearButton, so it must run only after both have been
            // built.
            Set_theme(Properties.Main.Default.Theme);
        }

        private void ClearButton_Click(object sender, EventArgs e)
        {
            // -1 tells the presenter the selection was cleared rather than set.
            presenterWindow.Set_selected_button_number(-1);
            Close();
        }

        private void numberButton_Click(object sender, EventArgs e)
        {
            // The caller's own number closes without a callback; any other enabled button sends
            // its label parsed back to an int.
            if (!((Button)sender).Text.Equals(callerNumber))
            {
                presenterWindow.Set_selected_button_number(Convert.ToInt32(((Button)sender).Text));
            }
            Close();
        }

        private void Set_theme(int tId)
        {
            Color color_0 = ThemeHelper.Set_main_color(tId, 0);
            Color color_1 = ThemeHelper.Set_main_color(tId, 1);
            Color color_2 = ThemeHelper.Set_main_color(tId, 2);
            Color color_3 = ThemeHelper.Set_main_color(tId, 3);
            Color color_4 = ThemeHelper.Set_main_color(tId, 4);
            Color color_5 = ThemeHelper.Set_main_color(tId, 5);

            this.BackColor = color_2;
            backPanel.BackColor = color_0;
            mainPanel.BackColor = color_0;
            for (int i = 0; i < numbers.Length; i++)
            {
                numbers[i].BackColor = color_1;
                // The caller's current number is picked out by a different text colour from the
                // rest.
                if (numbers[i].Text.Equals(callerNumber))
                {
                    numbers[i].ForeColor = color_2;
                }
                else
                {
                    numbers[i].ForeColor = color_4;
                }
            }
            clearButton.ForeColor = Color.Orange;
        }

        /// <summary>
        /// Closing on Deactivate dismisses the popup as soon as focus moves elsewhere, with no
        /// callback.
        /// </summary>
        private void ButtonNumberSelectorWindow_Deactivate(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both panels are anchored on all four sides, so the Height set in the constructor
        /// stretches them and the button area grows with the window.
        /// </summary>
        private void InitializeComponent()
        {
            this.mainPanel = new FlowLayoutPanel();
            this.backPanel = new Panel();
            this.backPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainPanel
            // 
            this.mainPanel.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.mainPanel.Location = new Point(10, 10);
            this.mainPanel.Name = "mainPanel";
            this.mainPanel.Size = new Size(365, 42);
            this.mainPanel.TabIndex = 0;
            // 
            // backPanel
            // 
            this.backPanel.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.backPanel.Controls.Add(this.mainPanel);
            this.backPanel.Location = new Point(2, 2);
            this.backPanel.Name = "backPanel";
            this.backPanel.Size = new Size(385, 62);
            this.backPanel.TabIndex = 1;
            // 
            // ButtonNumberSelectorWindow
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(95, 202, 255);
            this.ClientSize = new Size(389, 66);
            this.Controls.Add(this.backPanel);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "ButtonNumberSelectorWindow";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "NumberSelectorWindow";
            this.Deactivate += new EventHandler(this.ButtonNumberSelectorWindow_Deactivate);
            this.backPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
