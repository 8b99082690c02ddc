/*
 * Shows a file in an embedded browser control and lets the user open its print dialog, with colors
 * from the saved theme and texts from the message resources. The constructor stores each button's
 * designer image in a table that the mouse handlers read back from.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PELLEBEX
{
    public partial class ReportWindow : Form
    {
        /// <summary>
        /// Row picks the button (0 drukuj_bt, 1 konfig_bt); column 0 is set on mouse move, column 1
        /// on mouse leave.
        /// </summary>
        private Image[,] obrazki = new Image[2, 2];

        /// <summary>
        /// Shows the report file written by the presenter; it can then be printed.
        /// </summary>
        public ReportWindow(string filePath)
        {
            InitializeComponent();
            // Runs after InitializeComponent, because the button images are set only by the
            // designer code.
            this.obrazki[0, 0] = this.obrazki[0, 1] = this.drukuj_bt.Image;
            this.obrazki[1, 0] = this.obrazki[1, 1] = this.konfig_bt.Image;
            Set_theme(Properties.Main.Default.Theme);
            Set_language();
            // Navigation starts once the theme and texts are applied.
            webBrowser1.Navigate(filePath);
        }

        private void Set_theme(int tId)
        {
            Color color_0 = Help.ThemeHelper.Set_main_color(tId, 0);
            Color color_4 = Help.ThemeHelper.Set_main_color(tId, 4);
            panel1.BackColor = color_0;
            konfig_bt.ForeColor = color_4;
            drukuj_bt.ForeColor = color_4;
        }

        private void Set_language()
        {
            this.Text = Properties.Messages.Report;
            konfig_bt.Text = Properties.Messages.Configure_report;
            drukuj_bt.Text = Properties.Messages.Print_report;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            webBrowser1.ShowPrintDialog();
        }
        private void drukuj_bt_MouseMove(object sender, MouseEventArgs e)
        {
            this.drukuj_bt.Image = this.obrazki[0, 0];
        }
        private void drukuj_bt_MouseLeave(object sender, EventArgs e)
        {
            this.drukuj_bt.Image = this.obrazki[0, 1];
        }

        private void konfig_bt_MouseMove(object sender, MouseEventArgs e)
        {
            this.konfig_bt.Image = this.obrazki[1, 0];
        }
        private void konfig_bt_MouseLeave(object sender, EventArgs e)
        {
            this.konfig_bt.Image = this.obrazki[1, 1];
        }
        private void Ustaw_rozmiar_przycisku(ref Button guzik, ref Image grafika)
        {
            int x, y;
            // Adds one pixel to each side, so a 32×24 image gives a 33×25 button.
            x = grafika.Size.Width + 1;
            y = grafika.Size.Height + 1;
            guzik.Size = new Size(x, y);
        }



    }
}
