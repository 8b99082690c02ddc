/*
 * A modal-style warning that asks whether to leave a tab that has unsaved settings. SetParams must
 * run before the form is shown. It stores the callback, centres the form against the caller's
 * rectangle, and chooses the title, texts and two button images for each button by language.
 * Clicking a button reports the choice through the callback and closes the form. Hovering swaps
 * each button between its highlighted and resting image.
 */
using PELLEBEX.Properties;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PELLEBEX
{
    public partial class Okno_Utrata_ustawien : Form
    {

        public delegate void Informator(bool opcja);
        private Informator Info_opcji;
        string jezyk;

        int bookmark = -1;

        /// <summary>
        /// Index 0 holds the image shown while the pointer is over the button, and index 1 holds
        /// the resting image. Both entries stay null until SetParams matches a language.
        /// </summary>
        Image[] opusc_bt_image = new Image[2];
        Image[] pozostan_bt_image = new Image[2];

        public Okno_Utrata_ustawien()
        {
            InitializeComponent();            
        }

        public void SetParams(Informator poinformujMnie, string lang, int xCord, int yCord, int width, int height, int zakladka)
        {
            Info_opcji = poinformujMnie;
            jezyk = lang;
            int x, y;
            // The form is centred as if it were 580 by 400, whatever its real size. For example,
            // width 1000 at xCord 100 gives (1000-580)/2+100 = 310. A caller narrower than 580
            // moves the form left of xCord, and checked throws OverflowException instead of
            // wrapping.
            x = checked((width - 580) / 2 + xCord);
            y = checked((height - 400) / 2 + yCord);
            Location = new Point(x, y);
            bookmark = zakladka;
            
            
            // Only "pl", "en" and "de" are matched. Any other value keeps the designer's Polish
            // texts, and the image arrays stay null, so the first hover clears the button images.
            if (jezyk == "pl")
            {
                Text = "Ostrzeżenie";

                komunikat_lb.Text = "Czy na pewno chcesz opuścić tę zakładkę?";

                info_tb.Text = "Nie zapisano ustawień. Opuszczenie tej zakładki spowoduje utratę niezapisanych zmian.";

                opusc_bt_image[0] = Resources.PL_bt_opusc_zakladke_AK;
                opusc_bt_image[1] = Resources.PL_bt_opusc_zakladke_NAK;

                pozostan_bt_image[0] = Resources.PL_bt_pozostan_na_zakladce_AK;
                pozostan_bt_image[1] = Resources.PL_bt_pozostan_na_zakladce_NAK;

                przejdz_dalej_bt.Image = opusc_bt_image[1];
                anuluj_bt.Image = pozostan_bt_image[1];

                // These coordinates are relative to button_pn and differ per language because each
                // language's images have a different width.
                przejdz_dalej_bt.Location = new Point(127, 8);
                anuluj_bt.Location = new Point(266, 8);
                Ustaw_rozmiar_przycisku(ref przejdz_dalej_bt, ref opusc_bt_image[1]);
                Ustaw_rozmiar_przycisku(ref anuluj_bt, ref pozostan_bt_image[1]);

            }

            if (jezyk == "en")
            {
                Text = "Warning";
                komunikat_lb.Text = "Are you sure you want to leave this tab?";
                info_tb.Text = "There are unsaved changes. You will lose your changes if you leave the tab without saving.";

                opusc_bt_image[0] = Resources.EN_bt_opusc_zakladke_AK;
                opusc_bt_image[1] = Resources.EN_bt_opusc_zakladke_NAK;

                pozostan_bt_image[0] = Resources.EN_bt_pozostan_na_zakladce_AK;
                pozostan_bt_image[1] = Resources.EN_bt_pozostan_na_zakladce_NAK;

                przejdz_dalej_bt.Image = opusc_bt_image[1];
                anuluj_bt.Image = pozostan_bt_image[1];

                przejdz_dalej_bt.Location = new Point(199, 8);
                anuluj_bt.Location = new Point(308, 8);
                Ustaw_rozmiar_przycisku(ref przejdz_dalej_bt, ref opusc_bt_image[1]);
                Ustaw_rozmiar_przycisku(ref anuluj_bt, ref pozostan_bt_image[1]);

            }

            if (jezyk == "de")
            {
                Text = "Achtung";
                komunikat_lb.Text = "Sind Sie sicher, diese Karte zu verlassen?";
                info_tb.Text = "Die Änderungen wurden nicht gespeichert. Wenn Sie die Änderungen nicht speichern, können die Änderungen verlieren.";

                opusc_bt_image[0] = Resources.DE_bt_opusc_zakladke_AK;
                opusc_bt_image[1] = Resources.DE_bt_opusc_zakladke_NAK;

                pozostan_bt_image[0] = Resources.DE_bt_pozostan_na_zakladce_AK;
                pozostan_bt_image[1] = Resources.DE_bt_pozostan_na_zakladce_NAK;

                przejdz_dalej_bt.Image = opusc_bt_image[1];
                anuluj_bt.Image = pozostan_bt_image[1];

                przejdz_dalej_bt.Location = new Point(7, 8);
                anuluj_bt.Location = new Point(220, 8);
                Ustaw_rozmiar_przycisku(ref przejdz_dalej_bt, ref opusc_bt_image[1]);
                Ustaw_rozmiar_przycisku(ref anuluj_bt, ref pozostan_bt_image[1]);

            }
        }

        /// <summary>
        /// Makes the button one pixel larger than its image in each direction, so a 130×27 image
        /// gives a 131×28 button. A null image throws here.
        /// </summary>
        private void Ustaw_rozmiar_przycisku(ref Button guzik, ref Image grafika)
        {
            int width, height;

            width = checked(grafika.Size.Width + 1);
            height = checked(grafika.Size.Height + 1);
            guzik.Size = new Size(width, height);
        }

        /// <summary>
        /// false tells the caller to leave the tab. The callback runs before Close, so the caller
        /// acts while this form still exists.
        /// </summary>
        private void przejdz_dalej_bt_Click(object sender, EventArgs e)
        {
            Info_opcji(false);
            Close();
        }

        /// <summary>
        /// true tells the caller to stay on the tab.
        /// </summary>
        private void anuluj_bt_Click(object sender, EventArgs e)
        {
            Info_opcji(true);
            Close();
        }

        /// <summary>
        /// MouseMove fires on every pointer movement, so this simply reassigns the highlighted
        /// image. MouseLeave restores the resting one.
        /// </summary>
        private void przejdz_dalej_bt_MouseMove(object sender, MouseEventArgs e)
        {
            przejdz_dalej_bt.Image = opusc_bt_image[0];
        }

        private void przejdz_dalej_bt_MouseLeave(object sender, EventArgs e)
        {
            przejdz_dalej_bt.Image = opusc_bt_image[1];
        }

        private void anuluj_bt_MouseMove(object sender, MouseEventArgs e)
        {
            anuluj_bt.Image = pozostan_bt_image[0];
        }

        private void anuluj_bt_MouseLeave(object sender, EventArgs e)
        {
            anuluj_bt.Image = pozostan_bt_image[1];
        }

    }
}
