using System;
using System.Drawing;
using System.Windows.Forms;

namespace PELLEBEX
{
    public partial class Okno_Raport : Form
    {
        private Image[,] obrazki = new Image[2, 2];
        public Okno_Raport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Wired to konfig_bt, whose click closes the report.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            webBrowser1.ShowPrintDialog();
        }
        /// <summary>
        /// obrazki rows: 0 is drukuj_bt, 1 is konfig_bt; column 0 holds the hover image, 1 the
        /// normal one.
        /// </summary>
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
        /// <summary>
        /// Makes the button one pixel larger than its image each way; a 125×27 image gives 126×28.
        /// </summary>
        private void Ustaw_rozmiar_przycisku(ref Button guzik, ref Image grafika)
        {
            int x, y;
            x = grafika.Size.Width + 1;
            y = grafika.Size.Height + 1;
            guzik.Size = new Size(x, y);
        }



    }
}
