using System;
using System.Drawing;
using System.Windows.Forms;

namespace PELLEBEX
{
    public partial class Okno_Ostrzezenie : Form
    {
        /// <summary>Delegat do wskazania funkcji pobierającej DE</summary>
        public delegate void F_void();
        /// <summary>Wskaźnik do funkcji pobieraj</summary>
        public F_void pobieraj;
        /// <summary>Wskaźnik do funkcji anuluj</summary>
        public F_void anuluj;

        /// <summary>
        /// Row 0 belongs to anuluj_bt and row 1 to dalej_bt. Column 0 holds the image shown while
        /// the cursor is over the button, and column 1 the image shown otherwise.
        /// </summary>
        private Image[,] obrazki;

        ///<summary> Okno wyskakujące podczas pobierania dziennika zdarzeń</summary>
        public Okno_Ostrzezenie()
        {
            InitializeComponent();

            obrazki = new Image[2, 2];
        }

        /// <summary>
        /// Przypisuje wielkość guzika jak grafika
        /// </summary>
        /// <param name="guzik">Odwołanie do zmiennej typu Button</param>
        /// <param name="grafika">Odwołanie do zmiennej typu Image</param>
        private void Ustaw_rozmiar_przycisku(ref Button guzik, ref Image grafika)
        {
            int w, h;
            w = grafika.Size.Width + 1;
            h = grafika.Size.Height + 1;

            guzik.Size = new System.Drawing.Size(w, h);
        }

        /// <summary>
        /// anuluj must be assigned before this button is clicked. The callback runs first, and the
        /// window closes afterwards.
        /// </summary>
        private void anuluj_bt_Click(object sender, EventArgs e)
        {
            anuluj();
            this.Close();
        }

        /// <summary>
        /// pobieraj must be assigned before this button is clicked. This button leaves the window
        /// open.
        /// </summary>
        private void dalej_bt_Click(object sender, EventArgs e)
        {
            pobieraj();
        }

        private void dalej_bt_MouseMove(object sender, MouseEventArgs e)
        {
            dalej_bt.Image = obrazki[1, 0];
        }

        private void dalej_bt_MouseLeave(object sender, EventArgs e)
        {
            dalej_bt.Image = obrazki[1, 1];
        }

        private void anuluj_bt_MouseMove(object sender, MouseEventArgs e)
        {
            anuluj_bt.Image = obrazki[0, 0];
        }

        private void anuluj_bt_MouseLeave(object sender, EventArgs e)
        {
            anuluj_bt.Image = obrazki[0, 1];
        }
    } // class Okno_Ostrzezenie
} // namespace PELLEBEX
