/*
 * Implements the backup-creation dialog. A click on the create button, or Enter in the description
 * box, copies the description into opis and the ticked content options into ustawienia. It then
 * calls f_informujaca, so the owner reads both fields from inside that callback. The close button
 * calls f_zamykajaca and then closes the form. Hover handlers swap button images from obrazki, and
 * ticking the remotes option can show a warning box.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PELLEBEX
{
    public partial class Okno_tworzenie_kopi : Form
    {
        public Okno_tworzenie_kopi()
        {
            InitializeComponent();            
        }


        //Ustawienie rozmiaru przycisków
        private void Ustaw_rozmiar_przycisku(ref System.Windows.Forms.Button guzik, ref System.Drawing.Image grafika)
        {

            int width;
            int height;
            Size tmp = grafika.Size;
            // One pixel is added to each dimension, so a 143×27 image gives a 144×28 button.
            width = tmp.Width + 1;
            height = grafika.Size.Height + 1;
            guzik.Size = new Size(width, height);



        }

        private void utworzKopie_bt_Click(object sender, EventArgs e)
        {
            Utworz_kopie();
        }



        /// <summary>
        /// Builds the flag byte: settings 0x01, channels 0x02, manual control 0x04, remotes 0x08,
        /// so settings plus remotes gives 0x09. The byte is cleared first, so each call reflects only
        /// the current choices. f_informujaca must be assigned before the user can click or press
        /// Enter.
        /// </summary>
        private void Utworz_kopie()
        {
            opis = opis_tb.Text;
            ustawienia = 0;

            if (ust_chb.Checked)
            ustawienia |= 0x01;

            if (kanaly_chb.Checked)
            ustawienia |= 0x02;
            
            if (reczne_chb.Checked)
            ustawienia |= 0x04;

            if (piloty_chb.Checked)
            ustawienia |= 0x08;

            f_informujaca();
        }

        private void zamknij_bt_Click(object sender, EventArgs e)
        {
           
            // This runs before Close, so the owner is notified while the form still exists.
            f_zamykajaca();
            this.Close();
        }

        private void zamknij_bt_MouseMove(object sender, MouseEventArgs e)
        {
            // In obrazki, row 1 is the close button and row 0 the create button; column 0 is the
            // hover image, column 1 the normal one.
            zamknij_bt.Image = obrazki[1, 0];
        }

        private void zamknij_bt_MouseLeave(object sender, EventArgs e)
        {
            zamknij_bt.Image = obrazki[1, 1];
        }

        private void utworzKopie_bt_MouseMove(object sender, MouseEventArgs e)
        {
            utworzKopie_bt.Image = obrazki[0, 0];
        }

        private void utworzKopie_bt_MouseLeave(object sender, EventArgs e)
        {
            utworzKopie_bt.Image = obrazki[0, 1];
        }

        private void piloty_chb_CheckedChanged(object sender, EventArgs e)
        {
            // When czy_sa_piloty is true, info_tb keeps whatever visibility it already had.
            if (czy_sa_piloty == false)
            {
                if (piloty_chb.CheckState == CheckState.Checked)
                    info_tb.Visible = true;
                else
                    info_tb.Visible = false;
            }
        }

        private void opis_tb_KeyUp(object sender, KeyEventArgs e)
        {
            // Creating a copy does not close the dialog, so pressing Enter repeatedly fires the
            // callback each time.
            if (e.KeyCode == Keys.Enter)
                Utworz_kopie();
        }
    }
}
