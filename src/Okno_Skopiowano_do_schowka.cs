using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace PELLEBEX
{
    public partial class Okno_Skopiowano_do_schowka : Form
    {
        /// <summary>
        /// Index 0 is the hover image and index 1 the normal one. Only setParams fills them.
        /// </summary>
        private Image[] obrazki;

        /// <summary>
        /// Okno wyskakujące po wykonaniu opreacji kopiowania
        /// </summary>
        public Okno_Skopiowano_do_schowka()
        {
            InitializeComponent();

            obrazki = new Image[2];
        }

        /// <summary>
        /// Ustawia parametry okna w miejscu zależnym od głównego okna programu oraz
        /// ustawia język
        /// </summary>
        /// <param name="xCord">Współrzędna X okna głównego programu</param>
        /// <param name="yCord">Współrzędna Y okna głównego programu</param>
        /// <param name="width">Szerokość okna głównego programu</param>
        /// <param name="height">Wysokość okna głównego programu</param>
        /// <param name="usuwanie_ze_schowka">Opcja usuwania ze schowka zaznaczona czy nie</param>
        /// <param name="ile">Ile elementów zostało usuniętych ze schowka</param>
        /// <param name="lang">Odwołanie do obiektu typu string, określającego język</param>
        public void setParams(int xCord, int yCord, int width, int height, bool usuwanie_ze_schowka, int ile, string lang) 
        {
            // Umieszczenie komunikatu
            int x, y;
            // Centres a 615 by 237 box over the main window. Example: a main window at (100, 50)
            // sized 1015 by 637 gives x = 200 + 100 = 300 and y = 200 + 50 = 250. A main window
            // narrower than 615 shifts the box left of its edge.
            x = (width - 615) / 2 + xCord;
            y = (height - 237) / 2 + yCord;

            this.Location = new Point(x, y);

            // Ustawienie parametrów: języka, tekstu i grafiki
            if (lang == "pl")
            {
                // ile appears only in the removal message. A plain copy ignores it.
                if (usuwanie_ze_schowka == false)       // brak zaznaczenia
                {
                    this.skopiowano_lb.Text = "Skopiowano do schowka";
                    informacja_tb.Text = "Wybrane piloty zostały umieszczone w schowku, użyj funkcji Wklej, aby wstawić je do wybranego odbiornika.";
                }
                else       // zaznaczono usuwanie ze schowka
                {
                    this.skopiowano_lb.Text = "Usunięto wskazane elementy ze schowka";
                    informacja_tb.Text = "Liczba usuniętych pilotów ze schowka: " + ile.ToString();
                }

                obrazki[0] = PELLEBEX.Properties.Resources.PL_bt_zamknij_AK;
                obrazki[1] = PELLEBEX.Properties.Resources.PL_bt_zamknij_NAK;

                // Each language sets its own x, paired with that language's button image.
                zamknij_bt.Location = new Point(536, 189);
            } // case pl

            if (lang == "en")
            {
                if (usuwanie_ze_schowka == false)       // brak zaznaczenia
                {
                    this.skopiowano_lb.Text = "Copied to clipboard";
                    informacja_tb.Text = "Selected remotes have been placed in clipboard. Please use Paste to insert them into chosen receiver.";
                }
                else
                {
                    this.skopiowano_lb.Text = "Removed selected items from clipboard";
                    informacja_tb.Text = "Number of remotes deleted from the clipboard: " + ile.ToString();
                }

                obrazki[0] = PELLEBEX.Properties.Resources.EN_bt_zamknij_AK;
                obrazki[1] = PELLEBEX.Properties.Resources.EN_bt_zamknij_NAK;

                zamknij_bt.Location = new Point(546, 189);
            } // case en

            if (lang == "de")
            {
                if (usuwanie_ze_schowka == false)       // brak zaznaczenia
                {
                    this.skopiowano_lb.Text = "in die Zwischenablage kopiert";
                    informacja_tb.Text = "Ausgewählte Handsender wurden in die Zwischenablage verschoben. Bitte die Funktion \"Einfügen\" verwenden, um diese Handsender dem ausgewählten Funkempfänger zuordnen.";
                }
                else
                {
                    this.skopiowano_lb.Text = "Zwischenablage wurde geleert";
                    informacja_tb.Text = "Anzahl der gelöschten Handsender aus der Zwischenablage: " + ile.ToString();
                }

                obrazki[0] = PELLEBEX.Properties.Resources.DE_bt_zamknij_AK;
                obrazki[1] = PELLEBEX.Properties.Resources.DE_bt_zamknij_NAK;

                zamknij_bt.Location = new Point(524, 189);
            } // case de

            // The lang match is exact and case-sensitive. For a value other than "pl", "en" or
            // "de", obrazki stays null and the designer's Polish texts remain. The next call then
            // throws on grafika.Size.
            zamknij_bt.Image = obrazki[1];

            // This must run after the image is chosen, because the button size follows it.
            Ustaw_rozmiar_przycisku(ref zamknij_bt, ref obrazki[1]);
        }

        /// <summary>
        /// Przypisuje wielkość guzika jak grafika
        /// </summary>
        /// <param name="guzik">Odwołanie do zmiennej typu Button</param>
        /// <param name="grafika">Odwołanie do zmiennej typu Image</param>
        private void Ustaw_rozmiar_przycisku(ref Button guzik, ref Image grafika)
        {
            // Adds one pixel each way. For example, a 58 by 27 image gives a 59 by 28 button.
            int w, h;
            w = grafika.Size.Width + 1;
            h = grafika.Size.Height + 1;

            guzik.Size = new System.Drawing.Size(w, h);
        }

        private void zamknij_bt_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void zamknij_bt_MouseMove(object sender, MouseEventArgs e)
        {
            // MouseMove fires repeatedly while the cursor moves, so the same image is reassigned
            // each time.
            zamknij_bt.Image = obrazki[0];
        }

        private void zamknij_bt_MouseLeave(object sender, EventArgs e)
        {
            zamknij_bt.Image = obrazki[1];
        }

    } // class Okno_Skopiowano_do_schowka

} // namespace PELLEBEX
