/*
 * Builds the about dialog. The constructor creates the controls, colours them from the saved
 * theme, then fills their text from the message resources. The close button only closes the form.
 */
using PELLEBEX.Help;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PELLEBEX
{
    /// <summary>
    /// Shows the application's version, its author and what it is for.
    /// </summary>
    public partial class AboutWindow : Form
    {
        public AboutWindow()
        {
            // This must run first, because both setters below write to controls that it creates.
            InitializeComponent();
            Set_theme(Properties.Main.Default.Theme);
            Set_language();
        }

        private void closeButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Set_theme(int tId)
        {
            // Each index picks one colour of the chosen theme's palette.
            Color color_0 = ThemeHelper.Set_main_color(tId, 0);
            Color color_1 = ThemeHelper.Set_main_color(tId, 1);
            Color color_2 = ThemeHelper.Set_main_color(tId, 2);
            Color color_4 = ThemeHelper.Set_main_color(tId, 4);

            // The form colour shows only as a 2-pixel frame: backPanel starts at (2, 2) and is
            // 496×296 inside the 500×300 client area.
            this.BackColor = color_2;
            backPanel.BackColor = color_0;
            headerLabel.ForeColor = color_4;
            infoPanel.BackColor = color_1;
            versionLabel.ForeColor = color_4;
            authorLabel.ForeColor = color_4;
            purposeLabel.ForeColor = color_4;
            closeButton.BackColor = color_0;
            closeButton.ForeColor = color_4;
        }

        private void Set_language()
        {
            headerLabel.Text = Properties.Messages.About_app;
            // The version is shown as Form1.CheckForUpdate shows versions, with a dot.
            versionLabel.Text = Properties.Messages.Aaa_app_version + " " + Form1.APP_VERSION.ToString("F1").Replace(',', '.');
            authorLabel.Text = Properties.Messages.Author;
            purposeLabel.Text = Properties.Messages.Utility_software;
            closeButton.Text = Properties.Messages.Close;
        }
    }
}
