/*
 * Lets a user edit one or several receiver controllers at once: their position, description, lock
 * flags and which channels each button drives. The caller calls setParams first, which picks the
 * single or tabbed layout and builds the grids, then setTexts for the captions, then setRemote
 * with a non-empty list, and optionally SetKomunikat. setRemote loads the controllers into
 * innerRemote, builds a parallel Pilot/Guzik/Kanal copy in wPiloty, and condenses all remotes into
 * channelsGrid cells valued "0", "1" or "5" (mixed). Saving turns the grid into a template Pilot,
 * merges it into every wPiloty entry, writes the result and the grid's text columns back into
 * innerRemote, and hands pamiecPilotow to the saveRemotes delegate. Position picking runs in a
 * separate PositionPanel window that reports back through setPosition and closeInformer, with
 * posWindowOpen tracking whether it is shown.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DTM.CloudFlex.Models;
using DTM.CloudFlex.Models.Receivers;
using DTM.CloudFlex.Models.Receivers.Controllers;
using System.Linq;

using DevExpress.XtraTab;

#pragma warning disable 612, 618, 649

namespace PELLEBEX
{
    public partial class Okno_Edycja_pilotow : Form
    {
        /// <summary>
        /// InitializeComponent only builds the designer controls: title, message box, line image
        /// and the save and close buttons. The grids, tabs and overlays are created as fields and
        /// laid out later by setParams.
        /// </summary>
        public Okno_Edycja_pilotow()
        {
            InitializeComponent();
            // Field initializers run before the constructor body, so liczba_znakow already exists
            // here even though loadDefaultLayout configures it later.
            this.liczba_znakow.DefaultCellStyle.Font = new Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));                       
        }

        /// <summary>
        /// Replaced by setTexts. updateTexts reads indices 0 through 12.
        /// </summary>
        string[] texty = new string[10];

        /// <summary>
        /// Signature of the callback run when the window closes without saving.
        /// </summary>
        public delegate void Closer();
        /// <summary>
        /// Invoked by the close button and when the last remote is deleted, always before Close.
        /// The save path does not call it; it calls saveRemotes instead.
        /// </summary>
        public Closer func;
        /// <summary>
        /// Index of the first displayed channelsGrid row, taken from the Scroll event.
        /// channelsGrid_CellClick subtracts it to place the button picker next to the clicked row.
        /// </summary>
        public int pozycjaScrolla = 0;
        
        /// <summary>
        /// Close handler wired in the designer to zamknij_bt. It discards all edits, closes the
        /// position window if it is open, then runs func. func must have been set through setParams
        /// before this runs.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (posWindowOpen)
            {
                myPosPanel.Close();
            }
            func();
            this.Close();
        }

        #region zmienne
        /// <summary>
        /// Private copy of the memMap array given to setParams. PositionPanel receives it by ref,
        /// and zapiszZmiany_bt_Click passes it to saveRemotes.
        /// </summary>
        private bool[] pamiecPilotow; // na podstawie parametru
        /// <summary>
        /// Passed as the offset argument to PositionPanel.setParams.
        /// </summary>
        private int offsetPozycji;

        /// <summary>
        /// True when setParams was told there is more than one remote. It switches on the tab
        /// layout, three-state check boxes and the delete column.
        /// </summary>
        bool multiEdition = false;
        /// <summary>
        /// Current position picker window. Only meaningful while posWindowOpen is true.
        /// </summary>
        private PositionPanel myPosPanel;

        /// <summary>
        /// Button picker contents: index 0 clears the row's number, indices 1..RowCount stand for
        /// button numbers 1..RowCount.
        /// </summary>
        private Button[] buttony;

        /// <summary>
        /// Panels and grids are created eagerly. loadDefaultLayout configures them and setTabView
        /// or setSingleView places them.
        /// </summary>
        Panel panel_pilotyKonfig = new Panel();
        Panel panel_remGridHeader = new Panel();
        Panel panel_blockadsCheckBox = new Panel();
        Panel panel_konfigGridHeader = new Panel();
        
        /// <summary>
        /// Row i of remotesGrid belongs to innerRemote[i] and wPiloty[i]. Removal in
        /// pozycja_bt_Click keeps the three aligned by removing the same index from each.
        /// </summary>
        DataGridView remotesGrid = new DataGridView();
        DataGridView channelsGrid = new DataGridView();

        Label piloty_lb = new Label();
        Label konfig_lb = new Label();
        Label numerSeryjny_lb = new Label();
        Label pozycja_lb = new Label();
        Label opis_lb = new Label();
        CheckBox blokadaAdmin_chb = new CheckBox();
        CheckBox blokadaZdalnego_chb = new CheckBox();
        CheckBox wyjasnienie_chb = new CheckBox();
        Label przycisk_lb = new Label();
        Label c1_lb = new Label();
        Label c2_lb = new Label();
        Label c3_lb = new Label();
        Label c4_lb = new Label();
        /// <summary>
        /// Top-left corner computed in modifyWindowView. It is reused as the origin for the
        /// PositionPanel window.
        /// </summary>
        int xC;
        int yC;
        /// <summary>
        /// remotesGrid row whose position is being chosen in PositionPanel. setPosition writes into
        /// this row.
        /// </summary>
        public int pozycjaEdytowana = -1;

        /// <summary>
        /// Floating picker with numbered buttons, shown beside a channelsGrid row to assign a
        /// button number to that row.
        /// </summary>
        Panel buttonPanel = new Panel();

        /// <summary>
        /// Controllers passed to setRemote. UpdateRemotes writes buttons, description, position and
        /// locks into these entries.
        /// </summary>
        List<ReceiverController> innerRemote = new List<ReceiverController>();
        /// <summary>
        /// Cleared on remote deletion.
        /// </summary>
        List<ReceiverChannel> innerChannels = new List<ReceiverChannel>();
        /// <summary>
        /// Ascending union of button numbers found on any remote, built by CreateButtonsList. Its
        /// index i matches channelsGrid row i.
        /// </summary>
        List<ReceiverControllerButton> innerButtons = new List<ReceiverControllerButton>();
        /// <summary>
        /// Editable copy of each remote's buttons and channels, in the same order as innerRemote.
        /// UpdateRemotes merges into it and then rebuilds innerRemote from it.
        /// </summary>
        List<Pilot> wPiloty = new List<Pilot>();

        /// <summary>
        /// Button number shown in each channelsGrid row. It is resized in setRemote to the row
        /// count for the controller type.
        /// </summary>
        int[] guziki = new int[4];
        /// <summary>
        /// Hover images: [0,*] for the save button and [1,*] for the close button. Column 0 is used
        /// on mouse move and column 1 on mouse leave.
        /// </summary>
        Image[,] obrazki = new Image[2, 2];

        /// <summary>
        /// channelsGrid row the picker writes into. It is set by channelsGrid_CellClick before the
        /// picker becomes visible.
        /// </summary>
        int rowIdx = -1;
        /// <summary>
        /// Caller's area from setParams (-1 until then). It is used to centre the window.
        /// </summary>
        int xCor = -1;
        int yCor = -1;
        int xSize = -1;
        int ySize = -1;
        /// <summary>
        /// Set when a PositionPanel is shown and cleared by closeInformer, so handlers stop calling
        /// Close on a window that is already closed.
        /// </summary>
        bool posWindowOpen = false;

        /// <summary>
        /// Picker placement base. Single view: 306 is channelsGrid's top (256) plus one 50-pixel
        /// row, so the picker appears just below row 0 when unscrolled. modifyWindowView sets the
        /// values per layout.
        /// </summary>
        int butPanel_xConstans = 12;
        int butPanel_yConstans = 306; //panel jest ponad dataGridView'em

        /// <summary>
        /// Overwritten per layout in modifyWindowView.
        /// </summary>
        int pozPanel_xConstans = 12;
        int pozPanel_yConstans = 180; //panel jest ponad dataGridView'em
        /// <summary>
        /// Language code; "pl", "en" and "de" get texts and offsets. Any other value leaves the
        /// defaults.
        /// </summary>
        string jezyk;
        /// <summary>
        /// remotesGrid row whose description is currently in opis_tb, or -1 before any description
        /// cell was clicked. Every commit path checks it is &gt;= 0.
        /// </summary>
        int edytowany_pilot = -1; //edytowany pilot w sekcji opis     

        /// <summary>
        /// Columns for both grids. loadDefaultLayout configures them and adds them to remotesGrid
        /// and channelsGrid.
        /// </summary>
        DataGridViewTextBoxColumn serial = new DataGridViewTextBoxColumn();
        DataGridViewTextBoxColumn pozycja = new DataGridViewTextBoxColumn();
        DataGridViewTextBoxColumn opis = new DataGridViewTextBoxColumn();
        DataGridViewTextBoxColumn liczba_znakow = new DataGridViewTextBoxColumn();
        DataGridViewImageColumn delete = new DataGridViewImageColumn();
        DataGridViewTextBoxColumn przycisk = new DataGridViewTextBoxColumn();
        DataGridViewCheckBoxColumn c1 = new DataGridViewCheckBoxColumn();
        DataGridViewCheckBoxColumn c2 = new DataGridViewCheckBoxColumn();
        DataGridViewCheckBoxColumn c3 = new DataGridViewCheckBoxColumn();
        DataGridViewCheckBoxColumn c4 = new DataGridViewCheckBoxColumn();

        /// <summary>
        /// Used only in the tabbed layout for multiple remotes.
        /// </summary>
        XtraTabControl pilotyKonfig_tb = new XtraTabControl();
        XtraTabPage piloty_pg = new XtraTabPage();
        XtraTabPage konfig_pg = new XtraTabPage();

        /// <summary>
        /// Overlay editor placed over the clicked description cell, because the opis column itself
        /// is read-only.
        /// </summary>
        TextBox opis_tb = new TextBox();
        /// <summary>
        /// Read-only counter under opis_tb that shows the UTF-8 byte count out of 56.
        /// </summary>
        TextBox licz_znaki = new TextBox();
        /// <summary>
        /// Overlay position for row 0 when remotesGrid is unscrolled. It is set by setTabView or
        /// setSingleView.
        /// </summary>
        int podstawa_opisu_x;
        int podstawa_opisu_y;
        /// <summary>
        /// First displayed remotesGrid row. It shifts the overlay up 50 pixels per scrolled row.
        /// </summary>
        int scroll_pilotow;
        int liczba_guzikow;
        int ile_guzikow_wyswietlac;
        int buttons_page;

        #endregion zmienne
        
        #region wlasciwosciClasses

        /// <summary>
        /// Editing model of one remote: serial number and its buttons. It is used both for each
        /// real remote in wPiloty and for the template that UpdateRemotes builds from channelsGrid.
        /// </summary>
        public class Pilot
        {
            public string numer;
            public List<Guzik> guziki;
            public Pilot()
            {
                this.numer = "";
                guziki = new List<Guzik>();
            }
            public Pilot(string nr)
            {
                this.numer = nr;
                guziki = new List<Guzik>();
            }
            /// <summary>
            /// Linear search by button number that returns the list index of the first match, or
            /// -1. Example: guziki numbered [2, 5], search 5 → 1; search 3 → -1.
            /// </summary>
            public int Czy_wystepuje_guzik(int szukana) //sprawdza, czy szukana wystepuje w calej liscie, zwraca jej numer na liscie, albo -1
            {
                int tmp = -1;
                for (int i = 0; i < guziki.Count; i++)
                {
                    if (guziki[i].numer == szukana)
                    {
                        tmp = i;
                        break;
                    }
                }
                return tmp;
            }
            /// <summary>
            /// nGuzik is an index into guziki, not a button number. The result is the index of the
            /// channel whose number equals szukana, or -1.
            /// </summary>
            public int Czy_wystepuje_kanal(int nGuzik, int szukana) //sprawdza, czy szukana wystepuje w calej liscie, zwraca jej numer na liscie, albo -1
            {
                int tmp = -1;
                for (int i = 0; i < guziki[nGuzik].kanaly.Count; i++)
                {
                    if (guziki[nGuzik].kanaly[i].numer == szukana)
                    {
                        tmp = i;
                        break;
                    }
                }
                return tmp;
            }
            /// <summary>
            /// True when every channel of button nGuzik has nie_zmieniaj set. It is also true for a
            /// button with no channels, because the loop then never runs. UpdateRemotes therefore
            /// never adds such a button to remotes that lack it.
            /// </summary>
            public bool Czy_calego_nie_ruszac(int nGuzik)
            {
                bool tmp = true;
                for (int i = 0; i < guziki[nGuzik].kanaly.Count; i++)
                {
                    if (!guziki[nGuzik].kanaly[i].nie_zmieniaj)
                    {
                        tmp = false;
                        break;
                    }
                }
                return tmp;
            }
        }

        /// <summary>
        /// One button: its number and the channels it drives.
        /// </summary>
        public class Guzik
        {
            public int numer;
            public List<Kanal> kanaly;
            public Guzik()
            {
                this.numer = 0;
                kanaly = new List<Kanal>();
            }
            public Guzik(int nr)
            {
                this.numer = nr;
                kanaly = new List<Kanal>();
            }
        }

        /// <summary>
        /// One channel, numbered 1 to 4.
        /// </summary>
        public class Kanal
        {
            public int numer;
            /// <summary>
            /// Set when the grid showed the mixed value "5". Each remote then keeps its own state
            /// for that channel.
            /// </summary>
            public bool nie_zmieniaj;
            public Kanal()
            {
                this.numer = 0;
                this.nie_zmieniaj = false;
            }
            public Kanal(int nr)
            {
                this.numer = nr;
                this.nie_zmieniaj = false;
            }
        }

        #endregion wkasciwosciclasses
        
        /// <summary>
        /// Must run once, before setTexts and setRemote: it stores the callbacks and language,
        /// decides single or multi mode, and builds the layout through modifyWindowView. setRemote
        /// depends on the grid columns added there.
        /// </summary>
        public void setParams(int xCord, int yCord, int width, int height, Closer someFunc, bool[] memMap, int numOfRemotes, SaveRemFunc extSaveFunc,string lang)
        {
            this.xCor = xCord;
            this.yCor = yCord;
            this.xSize = width;
            this.ySize = height;

            this.jezyk = lang;
            
            this.func = someFunc;
            this.saveRemotes = extSaveFunc;
            // Element-by-element copy, so later PositionPanel changes go into this array rather
            // than into memMap.
            pamiecPilotow = new bool[memMap.Length];
            for (int i = 0; i < pamiecPilotow.Length;i++)
            {
                pamiecPilotow[i] = memMap[i];
            }
            // One remote gives the simple layout. More than one gives the tabbed layout with
            // tri-state controls and a delete column.
            if (numOfRemotes > 1)
            {
                multiEdition = true;
                hr_pbx.Visible = false;
            }
            else
            {
                multiEdition = false;
            }                       
            // Legend text for the disabled indeterminate check box explaining mixed settings.
            if (jezyk == "pl")
            {
                wyjasnienie_chb.Text = "- dany parametr wyłączony z edycji ze względu na różnorodne ustawienia";
            }
            if (jezyk == "en")
            {
                wyjasnienie_chb.Text = "- the parameter excluded from editing due to a mixed settings";
            }
            if (jezyk == "de")
            {
                wyjasnienie_chb.Text = "- Dieser Parameter ist wegen verschiedener Einstellungen nicht zu editieren";
            }
            // Must come after multiEdition is set, because loadDefaultLayout and the view methods
            // read it.
            modifyWindowView();
        }

        /// <summary>
        /// Centres the window in the caller's area and picks the layout. Example, multi mode: xSize
        /// 1000, xCor 100 → xC = (1000-580)/2+100 = 310; ySize 700, yCor 50 → yC = (700-500)/2+50 =
        /// 150.
        /// </summary>
        private void modifyWindowView()
        {
            if (multiEdition)
            {
                // Multi mode: the picker base moves to (5, 239), matching the channel grid's new
                // place inside the configuration tab.
                this.Size = new Size(610, 560);
                xC = (xSize - 580) / 2 + xCor;
                yC = (ySize - 500) / 2 + yCor;
                this.Location = new Point(xC, yC);
                this.butPanel_xConstans = 5;
                this.butPanel_yConstans = 239;

                this.pozPanel_xConstans = 5;
                this.pozPanel_yConstans = 84;

                // loadDefaultLayout must run first, because setTabView only places and reparents
                // controls it has already configured.
                loadDefaultLayout();
                setTabView();
                     
            }
            else
            {
                this.Width = 600;
                this.Height = 570;
                // Single mode subtracts 525 instead of 500 vertically for its taller layout.
                xC = (xSize - 580) / 2 + xCor;
                yC = (ySize - 525) / 2 + yCor;
                this.Location = new Point(xC, yC); //ustawić lewy górny punkt żeby dopasować do ekranu
                this.butPanel_xConstans = 12;
                this.butPanel_yConstans = 306; //panel jest ponad dataGridView'em

                this.pozPanel_xConstans = 12;
                this.pozPanel_yConstans = 180; //panel jest ponad dataGridView'em
                loadDefaultLayout();
                setSingleView();
            }
        }

        /// <summary>
        /// textToSet must hold at least 13 entries: 0 remotes label, 1 configuration label, 2
        /// serial, 3 position, 4 description, 5 admin lock, 6 remote-add lock, 7 button header,
        /// 8–11 channel headers, 12 window title. Fewer entries make updateTexts throw
        /// IndexOutOfRangeException.
        /// </summary>
        public void setTexts(string[] textToSet)
        {
            this.texty = new string[textToSet.Length];
            for (int i = 0; i < textToSet.Length; i++)
            {
                this.texty[i] = textToSet[i];
            }
            updateTexts();            
        }

        /// <summary>
        /// After the captions, the language block sets the tab page texts and shifts header labels
        /// so they line up with the grid columns. opis_lb depends on multiEdition because the
        /// description column is 331 pixels wide there and 378 otherwise.
        /// </summary>
        private void updateTexts()
        {
            this.piloty_lb.Text = texty[0];
            this.konfig_lb.Text = texty[1];
            this.numerSeryjny_lb.Text = texty[2];
            this.pozycja_lb.Text = texty[3];
            this.opis_lb.Text = texty[4];
            this.blokadaAdmin_chb.Text = texty[5];
            this.blokadaZdalnego_chb.Text = texty[6];
            this.przycisk_lb.Text = texty[7];
            this.c1_lb.Text = texty[8];
            this.c2_lb.Text = texty[9];
            this.c3_lb.Text = texty[10];
            this.c4_lb.Text = texty[11];
            this.edytujPiloty_lb.Text = texty[12];
            // Call after setParams, since jezyk and multiEdition are read here.
            if (jezyk == "pl")
            {
                this.piloty_pg.Text = "Piloty";
                this.konfig_pg.Text = "Konfiguracja";
                this.pozycja_lb.Location = new Point(115, 12);                
                if(!multiEdition)
                {
                    this.opis_lb.Location = new Point(355, 12);
                }
                else
                {
                    this.opis_lb.Location = new Point(325, 12);
                }
                this.przycisk_lb.Location = new Point(28, 10);
            }
            if (jezyk == "en")
            {
                this.piloty_pg.Text = "Remotes";
                this.konfig_pg.Text = "Configuration";
                this.pozycja_lb.Location = new Point(115, 12);
                if (!multiEdition)
                {
                    this.opis_lb.Location = new Point(335, 12);
                }
                else
                {
                    this.opis_lb.Location = new Point(310, 12);
                }
                this.przycisk_lb.Location = new Point(33, 10);
            }
            if (jezyk == "de")
            {
                this.piloty_pg.Text = "Handsenders";
                this.konfig_pg.Text = "Konfiguration";
                this.pozycja_lb.Location = new Point(121, 12);
                if (!multiEdition)
                {
                    this.opis_lb.Location = new Point(330, 12);
                }
                else
                {
                    this.opis_lb.Location = new Point(305, 12);
                }
                this.przycisk_lb.Location = new Point(33, 10);
            }

        }

        /// <summary>
        /// Receives pamiecPilotow after UpdateRemotes has written the edits into the controllers.
        /// </summary>
        public delegate void SaveRemFunc(bool[] remMemMap);
        /// <summary>
        /// Set by setParams and called only from the save button.
        /// </summary>
        public SaveRemFunc saveRemotes;

        #region własciwości-actions

        /// <summary>
        /// Shows a message that only remotes of one type are listed, and pushes the tab control
        /// down 30 pixels to make room. Each call shifts it another 30. It relies on jezyk, so call
        /// it after setParams.
        /// </summary>
        public void SetKomunikat(string typPilota)
        {
            // The line image shares this area with komunikat_tb (both at y 48).
            this.hr_pbx.Visible = false;
            if (jezyk == "pl")
            {
                this.komunikat_tb.Text = "Wybrano piloty różnych typów, poniższa lista edytowanych pilotów zawiera tylko piloty typu " + typPilota;
            }
            if (jezyk == "en")
            {
                this.komunikat_tb.Text = "Different remote types have been selected. Following list contains only remotes of type " + typPilota;
            }
            if (jezyk == "de")
            {
                this.komunikat_tb.Text = "Es wurden die Handsender verschiedener Typen ausgewählt. Die Liste der editierten Handsender enthält nur Handsender vom Typ " + typPilota;
            }
            // With a language other than the three handled, the box becomes visible with whatever
            // text it already had.
            this.komunikat_tb.Visible = true;
            int xx, yy;
            // Equivalent to keeping X and adding 30 to Y. Example: (5, 62) becomes (5, 92).
            xx = new Point(pilotyKonfig_tb.Location.X, pilotyKonfig_tb.Location.Y).X;
            yy = new Point(pilotyKonfig_tb.Location.X, pilotyKonfig_tb.Location.Y).Y + 30;
            pilotyKonfig_tb.Location = new Point(xx, yy);
        }

        /// <summary>
        /// Sizes a button one pixel larger than its image in each direction. Example: a 94×28 image
        /// gives a 95×29 button.
        /// </summary>
        void Ustaw_rozmiar_przycisku(ref Button guzik, ref Image grafika)
        {
            int rozmiar_x, rozmiar_y;
            rozmiar_x = ((Image)grafika).Size.Width + 1;
            rozmiar_y = ((Image)grafika).Size.Height + 1;
            guzik.Size = new Size(rozmiar_x, rozmiar_y);
        }

        /// <summary>
        /// Requires a non-empty list, because element 0 decides the channel grid height, and a
        /// prior setParams call so the grids have columns. The first element's type sets the row
        /// count: 4 for Standard or Standard433, 8 for MotionPlus, 16 for Hex. Any other type
        /// leaves the count unchanged. The ref parameter is never reassigned.
        /// </summary>
        public void setRemote(ref List<ReceiverController> inRemote)
        {
            // innerRemote is not cleared first, so calling this twice would append to it.
            innerRemote.AddRange(inRemote);
            
            // One remotesGrid row per controller, filled below in list order.
            remotesGrid.RowCount = inRemote.Count;            
            // Only the first controller's type is checked. The list is expected to hold one type
            // (see SetKomunikat).
            if ((inRemote[0] is DTM.CloudFlex.Models.Receivers.Controllers.Standard)
                || (inRemote[0] is DTM.CloudFlex.Models.Receivers.Controllers.Standard433))
            {
                channelsGrid.RowCount = 4;
            }
            else if (inRemote[0] is DTM.CloudFlex.Models.Receivers.Controllers.MotionPlus)
            {
                channelsGrid.RowCount = 8;
            }
            else if (inRemote[0] is DTM.CloudFlex.Models.Receivers.Controllers.Hex)
            {
                channelsGrid.RowCount = 16;
            }
            // Field guziki now has one slot per channelsGrid row.
            guziki = new int[this.channelsGrid.RowCount];
            // These counters drive the tri-state lock boxes after the loop.
            int jestWszystkichAdmin = 0;
            int jestWszystkichZdalnych = 0;
            for (int i = 0; i < inRemote.Count;i++)
            {
                if (innerRemote[i].HasAdministrationLock)
                {
                    jestWszystkichAdmin++;
                }
                if (innerRemote[i].HasRemoteAddLock)
                {
                    jestWszystkichZdalnych++;
                }
                // Columns 0–2 are serial, position and description. The delete column has no
                // value.
                remotesGrid.Rows[i].Cells[0].Value = innerRemote[i].SerialNumber;
                remotesGrid.Rows[i].Cells[1].Value = innerRemote[i].Position;
                remotesGrid.Rows[i].Cells[2].Value = innerRemote[i].Description;
                // Every channelsGrid row is reset to " " (no button) and zero channel values for
                // each remote. The repeats give the same result, and the real values come from
                // CreateButtonsList and SetChannelsForButtons.
                for (int j = 0; j < this.channelsGrid.RowCount; j++)
                {
                    channelsGrid.Rows[j].Cells[0].Value = " ";
                    channelsGrid.Rows[j].Cells[1].Value = 0;
                    channelsGrid.Rows[j].Cells[2].Value = 0;
                    channelsGrid.Rows[j].Cells[3].Value = 0;
                    channelsGrid.Rows[j].Cells[4].Value = 0;

                   // Even rows get the pale blue stripe, with the selection colour the same so
                   // selection does not change the look.
                   if (j % 2 == 0)
                   {
                       channelsGrid.Rows[j].DefaultCellStyle.BackColor = Color.FromArgb(232, 237, 244);
                       channelsGrid.Rows[j].DefaultCellStyle.SelectionBackColor = Color.FromArgb(232, 237, 244); 
                   }
                }
                if (i % 2 == 0)
                {
                    remotesGrid.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(232, 237, 244);
                    remotesGrid.Rows[i].DefaultCellStyle.SelectionBackColor = Color.FromArgb(232, 237, 244);
                }
            }

            // Example: 3 remotes, 2 with an admin lock → 2 < 3 → Indeterminate. In single mode the
            // count is 0 or 1, so only Unchecked or Checked occurs.
            if (jestWszystkichAdmin == 0)
            {
                this.blokadaAdmin_chb.CheckState = CheckState.Unchecked;
            }
            else if (jestWszystkichAdmin < inRemote.Count)
            {
                this.blokadaAdmin_chb.CheckState = CheckState.Indeterminate;
            }
            else
            {
                this.blokadaAdmin_chb.CheckState = CheckState.Checked;
            }

            if (jestWszystkichZdalnych == 0) 
            {
                this.blokadaZdalnego_chb.CheckState = CheckState.Unchecked;
            }
            else if (jestWszystkichZdalnych < inRemote.Count)
            {
                this.blokadaZdalnego_chb.CheckState = CheckState.Indeterminate;
            }
            else
            {
                this.blokadaZdalnego_chb.CheckState = CheckState.Checked;
            }
                       
            // Order matters: CreateButtonsList fills innerButtons and column 0, and
            // SetChannelsForButtons reads innerButtons to tally the channels for those rows.
            CreateButtonsList();
            // Turns the per-remote channel data into "0", "1" or "5" in columns 1–4.
            SetChannelsForButtons();

            // Builds wPiloty in the same order as innerRemote, so index i refers to the same
            // remote in both lists and in remotesGrid.
            for (int i = 0; i < inRemote.Count; i++)
            {
                Pilot akt_pilot = new Pilot();
                akt_pilot.numer = inRemote[i].SerialNumber;

                // This local array hides the guziki field inside the loop. The field keeps the
                // row-to-button numbers.
                ReceiverControllerButton[] guziki = new ReceiverControllerButton[inRemote[i].Buttons.Count];
                inRemote[i].Buttons.CopyTo(guziki,0);
                for (int j = 0; j < guziki.Length;j++)
                {
                    Guzik akt_guzik = new Guzik();
                    akt_guzik.numer = guziki[j].Number;
                    ReceiverChannel[] kanaly = new ReceiverChannel[guziki[j].Channels.Count];
                    guziki[j].Channels.CopyTo(kanaly,0);
                    for (int k = 0; k < kanaly.Length; k++)
                    {
                        Kanal akt_kanal = new Kanal();
                        akt_kanal.numer = kanaly[k].Number;
                        akt_guzik.kanaly.Add(akt_kanal);
                    }
                    akt_pilot.guziki.Add(akt_guzik);
                }
                wPiloty.Add(akt_pilot);
            }
            // Must run after column 0 is filled, because it greys out numbers already in use.
            createButtonsPanel();
        }

        /// <summary>
        /// Tries every number 1..RowCount and adds it to innerButtons if any remote has a button
        /// with that number, so innerButtons comes out ascending. Example with 4 rows: remote A has
        /// buttons 1 and 3, remote B has button 2 → innerButtons [1, 2, 3]; rows 0–2 show "1", "2",
        /// "3" and row 3 keeps " ". Numbers above RowCount are never listed. It does not clear
        /// innerButtons; the delete path clears it before calling again.
        /// </summary>
        private void CreateButtonsList()
        {
            bool Znaleziono = false;
            ReceiverControllerButton[] guziki = new ReceiverControllerButton[1];
            // Candidate button number, from 1 to the grid's row count inclusive.
            for (int twojNumer = 1; twojNumer <= this.channelsGrid.RowCount; twojNumer++)
            {

                // Stops at the first remote that has this number. One hit is enough to list it.
                for (int numRem = 0; numRem < innerRemote.Count; numRem++)
                {
                    guziki = new ReceiverControllerButton[innerRemote[numRem].Buttons.Count];
                    innerRemote[numRem].Buttons.CopyTo(guziki, 0);
                    for (int numBut = 0; numBut < innerRemote[numRem].Buttons.Count; numBut++)
                    {
                        if (twojNumer == guziki[numBut].Number)
                        {
                            Znaleziono = true;
                            break;
                        }
                    }
                    if (Znaleziono)
                    {
                        break;
                    }
                }
                // The list entry carries only the number. Channels are tallied separately.
                if (Znaleziono)
                {
                    ReceiverControllerButton przycisk = new ReceiverControllerButton();
                    przycisk.Number = twojNumer;
                    innerButtons.Add(przycisk);
                    Znaleziono = false;
                }
            }

            // Rows are filled in innerButtons order, which is why row i of channelsGrid and
            // innerButtons[i] name the same button.
            if (this.channelsGrid.RowCount >= innerButtons.Count)
            {
                for (int i = 0; i < innerButtons.Count; i++)
                {
                    this.channelsGrid.Rows[i].Cells[0].Value = innerButtons[i].Number.ToString();
                    this.guziki[i] = innerButtons[i].Number;
                }
            }
        }

        /// <summary>
        /// Tallies, for each listed button (row) and channel 1–4, +1 for each remote whose button
        /// has that channel and +10 for each remote that lacks the button. A total of 0 becomes
        /// "0", a total equal to the number of remotes becomes "1", anything else becomes "5".
        /// Example with 3 remotes: channel 1 on two remotes and the third lacks the button → 1+1+10
        /// = 12 → "5". Rows past innerButtons.Count stay 0 → "0".
        /// </summary>
        private void SetChannelsForButtons()
        {
            // Row index follows innerButtons order, matching the channelsGrid rows filled by
            // CreateButtonsList.
            int[,] stan = new int[this.channelsGrid.RowCount, 4];
            int rem, kan;
            for (int but = 0; but < this.channelsGrid.RowCount; but++)
            {
                for (kan = 0; kan < 4; kan++)
                {
                    stan[but,kan] = 0;
                }
            }

            List<ReceiverControllerButton> guziki = new List<ReceiverControllerButton>();
            List<ReceiverChannel> kanaly = new List<ReceiverChannel>();
            int numer_guz = -1;
            // False right after the button search succeeds. It is set back to true before the
            // channel search, so each channel pass searches again.
            bool kontynuuj; //sprawdza, czy kontynuować szukanie kanału dla guzika
            // One pass per remote. Its own button list is copied into guziki.
            for (rem = 0; rem < innerRemote.Count; rem++)
            {
                guziki.Clear();
                guziki.AddRange(innerRemote[rem].Buttons);
                kontynuuj = true;
                // but indexes innerButtons, and therefore the channelsGrid row.
                for (int but = 0; but < innerButtons.Count; but++)
                {
                    int nr_but = innerButtons[but].Number;
                    // Each remote button can drive channels 1 to 4, hence the fixed inner loop.
                    for (int chan = 1; chan <= 4; chan++) //loop do wszystkich możliwych kanałów pilota
                    {
                        #region szukanie_przycisku
                        // Finds this remote's button with the listed number. numer_guz keeps its
                        // list index.
                        for (int i = 0; i < guziki.Count; i++)
                        {
                            if (nr_but == guziki[i].Number)
                            {
                                kontynuuj = false;
                                numer_guz = i;
                                break;
                            }
                        }
                        #endregion szukanie_guzika
                        // Button present: look for the channel. Button absent: add the +10 marker.
                        if (!kontynuuj)
                        {

                            #region szukanie_kanału
                            // Reset so the next channel pass repeats the button search instead of
                            // reusing the old result.
                            kontynuuj = true;
                            bool nie_wyszukuj = true;
                            kanaly.Clear();
                            kanaly.AddRange(guziki[numer_guz].Channels);

                            for (int i = 0; i < kanaly.Count; i++)
                            {
                                if (chan == kanaly[i].Number)
                                {
                                    nie_wyszukuj = false;
                                    break;
                                }
                            }

                            #endregion szukanie_kanału
                            // Channel found on this remote's button. Column chan-1 holds channel
                            // chan.
                            if (!nie_wyszukuj)
                            {
                                nie_wyszukuj = true;
                                stan[but, chan-1] += 1; //jest przypisany kanał
                            }
                        }
                        else
                        {
                            // 10 cannot be reached by adding +1 per remote unless there are 10
                            // remotes, so any remote lacking the button pushes the total away from
                            // both 0 and the remote count.
                            stan[but, chan-1] += 10; //przycisk nie istnieje
                        }
                    }
                }
            }
          
            // A total equal to this count means every remote has the channel.
            int iloscPilotow = innerRemote.Count;
            for (int i = 0; i < this.channelsGrid.RowCount; i++)
            {
                for (int j = 0; j < 4; j++)
                {
                    if (stan[i, j] == 0)
                    {
                        channelsGrid.Rows[i].Cells[j + 1].Value = "0";
                    }
                    else if (stan[i, j] == iloscPilotow)
                    {
                        // These strings equal the check box columns' TrueValue, FalseValue and
                        // IndeterminateValue, so the cells render as checked, unchecked or
                        // indeterminate.
                        channelsGrid.Rows[i].Cells[j + 1].Value = "1";
                    }
                    else
                    {
                        // "5" is later read by UpdateRemotes as "leave each remote as it is".
                        channelsGrid.Rows[i].Cells[j + 1].Value = "5";
                    }
                }
            }
        }
        
        /// <summary>
        /// The picker's position was computed for the old scroll offset, so it is hidden rather
        /// than left over the wrong row.
        /// </summary>
        private void channelsGrid_Scroll(object sender, ScrollEventArgs e)
        {
            pozycjaScrolla = e.NewValue;
            // It reappears on the next click in column 0.
            this.buttonPanel.Visible = false;
        }

        /// <summary>
        /// Builds the picker: a clear button at index 0, one numbered button per channelsGrid row,
        /// and "&lt;" and "&gt;" buttons at the top. More than 4 rows needs a second button line,
        /// hence the larger panel.
        /// </summary>
        private void createButtonsPanel()
        {
            // Four rows fit the smaller panel. Eight or sixteen rows need the wide 523×133 panel.
            if (this.channelsGrid.RowCount > 4)
            {
                this.buttonPanel.Size = new Size(523, 133);
            }
            else
            {
                this.buttonPanel.Size = new Size(273, 98);
            }
            Font duraz = new Font("Microsoft Sans Serif", 15.75F);
            Font maz = new Font("Microsoft Sans Serif", 9.75F);
            
            Button bButton = new Button();
            bButton.Size = new Size(100, 35);
            bButton.FlatStyle = FlatStyle.Flat;
            bButton.FlatAppearance.BorderColor = Color.Gray;
            bButton.ForeColor = SystemColors.Desktop;
            bButton.Location = new Point(15, 10);
            bButton.TextAlign = ContentAlignment.MiddleCenter;
            bButton.Text = "<";
            bButton.Font = duraz;

            Button nButton = new Button();
            nButton.Size = new Size(100, 35);
            nButton.FlatStyle = FlatStyle.Flat;
            nButton.FlatAppearance.BorderColor = Color.Gray;
            nButton.ForeColor = SystemColors.Desktop;
            // With 4 rows the ">" button sits at x 165 over the narrower panel. Otherwise it sits
            // at x 415.
            if (this.channelsGrid.RowCount < 5)
            {
                nButton.Location = new Point(165, 10);
            }
            else
            {
                nButton.Location = new Point(415, 10);
            }
            nButton.TextAlign = ContentAlignment.MiddleCenter;
            nButton.Text = ">";
            nButton.Font = duraz;

            // One extra slot, because index 0 is the clear button and numbers start at 1.
            buttony = new Button[this.channelsGrid.RowCount + 1];
            buttony[0] = new Button();
            buttony[0].Size = new Size(50, 35);
            buttony[0].FlatStyle = FlatStyle.Flat;
            buttony[0].FlatAppearance.BorderColor = Color.LightGray;
            buttony[0].ForeColor = SystemColors.Desktop;
            buttony[0].Location = new Point(15, 50);
            // The clear button shows an image instead of text. Its text " " is what buttony_Click
            // writes into the cell to unassign the row.
            buttony[0].BackgroundImage = global::PELLEBEX.Properties.Resources.UNI_bt_kasuj_pomaranczowy;
            buttony[0].BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch ;            
            buttony[0].BackColor = System.Drawing.Color.White;
            buttony[0].Text = " ";
            this.buttonPanel.Controls.Add(buttony[0]);
            buttony[0].Click += new EventHandler(buttony_Click);
            // Creates button i for button number i.
            for (int i = 1; i <= this.channelsGrid.RowCount; i++)
            {
                buttony[i] = new Button();
                buttony[i].Size = new Size(50, 35);
                buttony[i].FlatStyle = FlatStyle.Flat;
                buttony[i].FlatAppearance.BorderColor = Color.LightGray;
                buttony[i].ForeColor = SystemColors.Desktop;
                // Buttons 1–9 go on the first line at x = 15 + i*50. Example: i = 4 → x 215.
                if (i < 10)
                {
                    buttony[i].Location = new Point(15 + (i * 50), 50);
                }
                else
                {
                    // From 10 on, buttons wrap to y 85 with x = 15 + (i % 10)*50. Example: i = 12
                    // → x 115; i = 10 → x 15, below the clear button.
                    buttony[i].Location = new Point(15 + ((i%10) * 50), 85);
                }
                buttony[i].Text = i.ToString();
                buttony[i].Font = maz;
                buttony[i].Click += new EventHandler(buttony_Click);
                // Every row's column 0 must hold a non-null value here. setRemote has set " " in
                // all rows beforehand.
                for (int j = 0; j < this.channelsGrid.RowCount; j++)
                {
                    if (i.ToString() == this.channelsGrid.Rows[j].Cells[0].Value.ToString())
                    {
                        buttony[i].BackColor = Color.Gainsboro;
                        buttony[i].ForeColor = Color.DarkGray;
                    }
                }
                this.buttonPanel.Controls.Add(buttony[i]);
            }
            // No click handlers are attached to these two buttons.
            this.buttonPanel.Controls.Add(bButton);
            this.buttonPanel.Controls.Add(nButton);

        }

        /// <summary>
        /// Only white buttons react: free numbers and the clear button. Taken numbers (Gainsboro)
        /// and the row's current number (Orange) are ignored.
        /// </summary>
        void buttony_Click(object sender, EventArgs e)
        {
            // channelsGrid_CellClick paints all buttons white before greying the taken ones, so a
            // free number is white by the time the picker is shown.
            if (((Button)sender).BackColor == Color.White)
            {
                // Writes the number into the row chosen in channelsGrid_CellClick, or " " for the
                // clear button. The row's channel cells are unchanged. Example: row 1 had "2" and
                // the user clicks "5" → the row shows "5" and number 2 becomes free.
                channelsGrid.Rows[rowIdx].Cells[0].Value = ((Button)sender).Text;
                //nowy guzik odznaczamy, stary zaznaczamy
                for (int i = 1; i <= channelsGrid.RowCount; i++)
                {
                    // Colours are rebuilt from the grid: every number starts white and black, and
                    // each number still used in some row turns grey.
                    buttony[i].BackColor = Color.White;
                    buttony[i].ForeColor = Color.Black;
                    for (int j = 0; j < channelsGrid.RowCount; j++)
                    {
                        if (i.ToString() == channelsGrid.Rows[j].Cells[0].Value.ToString())
                        {
                            buttony[i].BackColor = Color.Gainsboro;
                            buttony[i].ForeColor = Color.DarkGray;
                            break;
                        }
                    }
                }
                // The clear button has text " " and stays white. Any other pick is marked orange
                // as this row's current number.
                if (((Button)sender).Text != " ")
                {
                    ((Button)sender).BackColor = Color.Orange;
                    ((Button)sender).ForeColor = Color.Black;
                }
            }
        }

        /// <summary>
        /// Column 0 opens the number picker for that row. Any other column hides it.
        /// </summary>
        private void channelsGrid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only the button-number column uses the picker. Channel cells are toggled by the
            // check box columns.
            if (e.ColumnIndex == 0)
            {
                // Repaints free numbers white and taken ones grey, so buttony_Click can tell them
                // apart by colour.
                for (int i = 1; i <= channelsGrid.RowCount; i++)
                {
                    buttony[i].BackColor = Color.White;
                    for (int j = 0; j < channelsGrid.RowCount; j++)
                    {
                        if (i.ToString() == channelsGrid.Rows[j].Cells[0].Value.ToString())
                        {
                            buttony[i].BackColor = Color.Gainsboro;
                            buttony[i].ForeColor = Color.DarkGray;
                        }
                    }
                }
                // Remembered so buttony_Click knows which row to write into.
                rowIdx = e.RowIndex;
                // A row showing " " has no button yet, so nothing is marked orange.
                if (channelsGrid.Rows[e.RowIndex].Cells[0].Value.ToString() != " ")
                {
                    buttony[Convert.ToInt32(channelsGrid.Rows[e.RowIndex].Cells[0].Value.ToString())].BackColor = Color.Orange;
                    buttony[Convert.ToInt32(channelsGrid.Rows[e.RowIndex].Cells[0].Value.ToString())].ForeColor = Color.Black;
                }
                // Rows are 50 pixels tall. Example, single view: base 306, row 1, scroll 0 → y
                // 356, just under row 1. Multi view: base 239 → 289.
                int yy = this.butPanel_yConstans + ((e.RowIndex - pozycjaScrolla)*50);
                int xx = this.butPanel_xConstans;
                // The picker is positioned only for the four rows on screen; other rows do not
                // show it.
                if (e.RowIndex - pozycjaScrolla < 4)
                {
                    buttonPanel.Location = new Point(xx, yy);
                    buttonPanel.Visible = true;
                    buttonPanel.BringToFront();
                }
            }
            else
            {
                // Clicking a channel cell closes the picker.
                this.buttonPanel.Visible = false;
            }
        }
        
        /// <summary>
        /// CellClick handler for every remotesGrid column. Column 1 opens the position picker,
        /// column 2 opens the description overlay, column 3 deletes the remote, and any other click
        /// commits a pending description.
        /// </summary>
        private void pozycja_bt_Click(object sender, DataGridViewCellEventArgs e)
        {
            // Any click in the remotes grid closes the button picker.
            this.buttonPanel.Visible = false;
            // Position column: a new PositionPanel replaces any open one, and its result comes
            // back through setPosition.
            if (e.ColumnIndex == 1)
            {
                pozycjaEdytowana = e.RowIndex;
                if (posWindowOpen)
                {
                    myPosPanel.Close();
                }
                // A new panel is created for every click instead of reusing the old one.
                myPosPanel = new PositionPanel();
                // It opens 200 pixels right of and 90 below this window's corner. It gets the
                // shared pamiecPilotow array by ref, the row's current position text, and the
                // setPosition and closeInformer callbacks.
                myPosPanel.setParams(xC+200,yC+90,offsetPozycji,ref pamiecPilotow,remotesGrid.Rows[e.RowIndex].Cells[1].Value.ToString(), setPosition, closeInformer );
                myPosPanel.createPosButtons();
                myPosPanel.Show();
                posWindowOpen = true;
            }
            else
            {
                // Clicking any other column closes an open position window.
                if (posWindowOpen)
                {
                    myPosPanel.Close();
                }
            }
            // Column 3 exists only in multi mode, where the delete column is added.
            if (e.ColumnIndex == 3)
            {
                // Removes the same index from the grid row, the controller list and the working
                // copy so the three stay aligned.
                this.remotesGrid.Rows.RemoveAt(e.RowIndex);
                this.innerRemote.RemoveAt(e.RowIndex);
                this.wPiloty.RemoveAt(e.RowIndex);
                // Rows after the deleted one move up by one, so a pointer to a later row is
                // decremented to stay on the same remote.
                if (this.edytowany_pilot > e.RowIndex)
                {
                    this.edytowany_pilot--;
                }
                //jeśli to ostatni pilot w zestawie kasujemy wszystkie dane i zamykamy okno
                for (int i = 0; i < this.channelsGrid.RowCount; i++)
                {
                    // Column 0 is blanked, then the button list and channel states are rebuilt
                    // from the remaining controllers.
                    this.channelsGrid.Rows[i].Cells[0].Value = " ";
                }
                // CreateButtonsList only appends, so the old list has to be emptied first.
                this.innerButtons.Clear();
                this.innerChannels.Clear();
                // wPiloty entries are not rebuilt here; UpdateRemotes later merges the refreshed
                // grid into them.
                this.CreateButtonsList();
                this.SetChannelsForButtons();
                // The window cannot stay open with no remotes.
                if (this.innerRemote.Count == 0)
                {
                    if (posWindowOpen)
                    {
                        myPosPanel.Close();
                    }
                    // Same exit as the close button: func, then Close, without saving.
                    func();
                    this.Close();
                }
            }
            // Description column: commits any pending edit, then moves the overlay over the
            // clicked row.
            if (e.ColumnIndex == 2)
            {
                // Commits the previous row's text before edytowany_pilot is switched to the new
                // row.
                if (this.opis_tb.Visible && this.edytowany_pilot >= 0)
                {
                    this.remotesGrid.Rows[edytowany_pilot].Cells[e.ColumnIndex].Value = this.opis_tb.Text;
                }
                // The overlay copies the row's stripe colour so it blends with that row.
                this.opis_tb.BackColor = this.remotesGrid.Rows[e.RowIndex].DefaultCellStyle.BackColor;
                this.licz_znaki.BackColor = this.opis_tb.BackColor;
                this.edytowany_pilot = e.RowIndex;
                // Example, single view: base y 119, row 2, remotesGrid scrolled by 1 → 119 + 100 -
                // 50 = 169.
                this.opis_tb.Location = new Point(podstawa_opisu_x, (podstawa_opisu_y + (e.RowIndex*50) - scroll_pilotow*50));
                // The counter sits 35 pixels lower, directly under the 35-pixel-high editor.
                this.licz_znaki.Location = new Point(this.opis_tb.Location.X, this.opis_tb.Location.Y + 35);
                this.opis_tb.Text = this.remotesGrid.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
                this.opis_tb.Visible = true;
                this.licz_znaki.Visible = true;
                this.opis_tb.Focus();
            }
            else
            {
                // A click in another column ends a pending description edit.
                if (opis_tb.Visible && edytowany_pilot >= 0)
                {
                    // Takes the last two characters, or the whole text when it is shorter than 2.
                    string text_n_removedEnder = this.opis_tb.Text.Length >= 2 ? this.opis_tb.Text.Substring(this.opis_tb.Text.Length - 2) : this.opis_tb.Text;
                    if (text_n_removedEnder == "\r\n")
                    {
                        this.opis_tb.Text = this.opis_tb.Text.Substring(0, this.opis_tb.Text.Length - 2);
                    }
                    // The trimmed text goes into column 2 of the row being edited. UpdateRemotes
                    // copies that column into Description.
                    this.remotesGrid.Rows[edytowany_pilot].Cells[2].Value = this.opis_tb.Text;
                    this.opis_tb.Visible = false;
                    this.licz_znaki.Visible = false;
                }
            }
        }

        /// <summary>
        /// Callback from PositionPanel. UpdateRemotes later parses this cell with Convert.ToInt32,
        /// so it must hold an integer string.
        /// </summary>
        public void setPosition(string position)
        {
            this.remotesGrid.Rows[this.pozycjaEdytowana].Cells[1].Value = position;
        }

        /// <summary>
        /// Callback from PositionPanel when it closes.
        /// </summary>
        public void closeInformer()
        {
            this.posWindowOpen = false;
        }

        /// <summary>
        /// Wired in the designer. A click on the form also reaches panel_blockadsCheckBox_Click,
        /// attached in loadDefaultLayout, so both run.
        /// </summary>
        private void RemoteEditWindow_Click(object sender, EventArgs e)
        {
            if (posWindowOpen)
            {
                myPosPanel.Close();
            }
        }

        /// <summary>
        /// Save path: closes the position window, commits the open description, writes everything
        /// into the controllers, notifies the caller and closes. func is not called here.
        /// </summary>
        private void zapiszZmiany_bt_Click(object sender, EventArgs e)
        {
            if(posWindowOpen)
            {
                myPosPanel.Close();
            }

            // Must happen before UpdateRemotes, which reads descriptions from remotesGrid column
            // 2.
            if (this.opis_tb.Visible && edytowany_pilot >= 0)
            {
                string text_n_removedEnder = this.opis_tb.Text.Length >= 2 ? this.opis_tb.Text.Substring(this.opis_tb.Text.Length - 2) : this.opis_tb.Text;
                if (text_n_removedEnder == "\r\n")
                {
                    this.opis_tb.Text = this.opis_tb.Text.Substring(0, this.opis_tb.Text.Length - 2);
                }
                this.remotesGrid.Rows[edytowany_pilot].Cells[2].Value = this.opis_tb.Text;
                this.opis_tb.Visible = false;
                this.licz_znaki.Visible = false;
            }

            // After this, innerRemote holds the edited buttons, descriptions, positions and locks.
            UpdateRemotes(); //patent na zapisanie zmian
            // saveRemotes must have been set by setParams.
            this.saveRemotes(this.pamiecPilotow);
            this.Close();
        }

        /// <summary>
        /// Works in four steps: build a template Pilot from channelsGrid; change each remote's
        /// existing buttons to match it; add template buttons that a remote lacks; rebuild each
        /// controller from wPiloty and copy the text columns and lock states. "5" cells become
        /// nie_zmieniaj channels that are neither added nor removed. Example: template button 3 has
        /// channel 1 "1" and channel 2 "5"; remote A has button 3 with channels [2, 4] → ch1 added,
        /// ch2 kept, ch4 removed → [2, 1]. Remote B without button 3 gets button 3 with channel 1
        /// only.
        /// </summary>
        private void UpdateRemotes()
        {
            //najpierw zbieranie nowego aktPilota z wartości w GridView
            Pilot akt_pilot = new Pilot();
            // Step 1: each row with a button number becomes a Guzik.
            for (int i = 0; i < this.channelsGrid.RowCount; i++)
            {
                // Rows showing " " have no button and are skipped, so an unassigned row
                // contributes nothing.
                if (this.channelsGrid.Rows[i].Cells[0].Value.ToString() != " ")
                {
                    Guzik akt_guzik = new Guzik();
                    akt_guzik.numer = Convert.ToInt32(this.channelsGrid.Rows[i].Cells[0].Value.ToString());
                    for (int j = 1; j <= 4; j++)
                    {
                        Kanal akt_kanal = new Kanal();
                        // "0" means off. "1" and "5" both add the channel, and "5" also marks it
                        // nie_zmieniaj.
                        if (channelsGrid.Rows[i].Cells[j].Value.ToString() != "0")
                        {
                            akt_kanal.numer = j;
                            // Matches the IndeterminateValue of the check box columns.
                            if(channelsGrid.Rows[i].Cells[j].Value.ToString() == "5")
                            {
                                akt_kanal.nie_zmieniaj = true;
                            }
                            akt_guzik.kanaly.Add(akt_kanal);
                        }
                    }
                    akt_pilot.guziki.Add(akt_guzik);
                }
            }

            // Step 2: walk each remote's existing buttons and compare them with the template.
            for (int numerPilota = 0; numerPilota < wPiloty.Count; numerPilota++)
            {
                for (int numerGuzika=0;numerGuzika<wPiloty[numerPilota].guziki.Count;numerGuzika++)
                {
                    // Lookup by button number, which gives the template's list index for the same
                    // button.
                    int szukajGuzika = akt_pilot.Czy_wystepuje_guzik(wPiloty[numerPilota].guziki[numerGuzika].numer);
                    if (szukajGuzika >= 0) //jeżeli znajdziemy w naszym decydującym guziku
                    {
                        // All four channel numbers are checked, whether or not the remote or the
                        // template has them.
                        for (int numerKanalu = 1; numerKanalu <= 4; numerKanalu++) //przejdzy każdym kanaem zobaczy czy i jak wystepuje
                        {
                            int szukajKanal = akt_pilot.Czy_wystepuje_kanal(szukajGuzika, numerKanalu);

                            // The template has this channel: add it only if it is not mixed and
                            // the remote lacks it.
                            if (szukajKanal >= 0) //sprawdza czy w decydującym jest ten kanał
                            {                                       //wystepuje w decydujacym, NIE wystepuje w sprawdzanym, NIE jest nie_zmieniaj
                                // A mixed channel skips this branch, so the remote keeps whatever
                                // it had.
                                if ((akt_pilot.guziki[szukajGuzika].kanaly[szukajKanal].nie_zmieniaj == false) && (wPiloty[numerPilota].Czy_wystepuje_kanal(numerGuzika, numerKanalu) < 0))
                                {
                                    Kanal kan = new Kanal(numerKanalu);
                                    wPiloty[numerPilota].guziki[numerGuzika].kanaly.Add(new Kanal(numerKanalu));
                                }
                            }
                            else //usuń!    wystepuje w sprawdzanym, NIE wystepuje w decydujacym
                            {
                                // The template lacks the channel entirely, so the remote must not
                                // keep it.
                                int idxKanalu = wPiloty[numerPilota].Czy_wystepuje_kanal(numerGuzika, numerKanalu);
                                if (idxKanalu >= 0)
                                {
                                    wPiloty[numerPilota].guziki[numerGuzika].kanaly.RemoveAt(idxKanalu);
                                }
                            }

                        }
                    }
                    else
                    {
                        // The button is no longer in the grid, so the remote loses it.
                        wPiloty[numerPilota].guziki.RemoveAt(numerGuzika); //wywal cały guzik, bo nie występuje w decydującym
                        // Steps back so the button moved into this index by RemoveAt is not
                        // skipped.
                        numerGuzika--;
                    }
                }
            }

            //dodawanie nowych guzików i kanałów
            for (int numerPilota = 0; numerPilota < wPiloty.Count; numerPilota++)
            {
               // Step 3: template buttons a remote does not have yet.
               for (int numerGuzika = 0; numerGuzika < akt_pilot.guziki.Count; numerGuzika++)
               {
                    // -1 means this remote lacks the button.
                    int szukajIstnienia = wPiloty[numerPilota].Czy_wystepuje_guzik(akt_pilot.guziki[numerGuzika].numer);
                    //jeżeli w pilocie nie ma guzika, ktory mielismy dodac i jest w nim ktorys channel, ktorego nie trzeba ruszac
                    if ((szukajIstnienia < 0) && !akt_pilot.Czy_calego_nie_ruszac(numerGuzika))
                    {
                        // Added only when at least one of its channels is not mixed (see
                        // Czy_calego_nie_ruszac), and only with those channels.
                        Guzik inny_guzik = new Guzik(akt_pilot.guziki[numerGuzika].numer); //stwórz taki sam guzik w pilocie
                        for (int numKan = 0; numKan < akt_pilot.guziki[numerGuzika].kanaly.Count; numKan++) //dodaj do niego (jesli trzeba) channele - dodaj ten channel
                        {
                            // Mixed channels are not forced onto a remote that never had the
                            // button.
                            if (!akt_pilot.guziki[numerGuzika].kanaly[numKan].nie_zmieniaj)
                            {
                                Kanal kan = new Kanal(akt_pilot.guziki[numerGuzika].kanaly[numKan].numer); //stwórz channel
                                inny_guzik.kanaly.Add(kan); //dodaj channel do przycisku
                            }
                        }
                        // New buttons go at the end of the remote's list.
                        wPiloty[numerPilota].guziki.Add(inny_guzik); //dodaj przycisk do pilota
                    }
                }
            }

            //aktualizacja data z gridview
            for (int i = 0; i < wPiloty.Count; i++)
            {
                //pierwsza pętla to jeden pilot 
                if (i < innerRemote.Count)
                {
                    // Step 4: the controller's button list is rebuilt from scratch from the merged
                    // copy. wPiloty and innerRemote have the same count because they are built and
                    // deleted together.
                    innerRemote[i].Buttons.Clear();
                }
                //druga pętla to lista guzików (klasa "Guzik")
                for (int j = 0; j < wPiloty[i].guziki.Count; j++)
                {
                    // A fresh button object per merged Guzik, holding a fresh channel for each
                    // Kanal.
                    ReceiverControllerButton button = new ReceiverControllerButton();
                    button.Number = wPiloty[i].guziki[j].numer;
                    //trzecia pętla to lista kanałów (klasa "Kanal")
                    for (int k = 0; k < wPiloty[i].guziki[j].kanaly.Count; k++)
                    {
                        ReceiverChannel channel = new ReceiverChannel();
                        channel.Number = wPiloty[i].guziki[j].kanaly[k].numer;
                        button.Channels.Add(channel);
                    }
                    // Buttons keep the order of wPiloty, with added buttons at the end.
                    innerRemote[i].Buttons.Add(button);
                }
                // Description comes from the grid cell, which the overlay commits update.
                this.innerRemote[i].Description = this.remotesGrid.Rows[i].Cells[2].Value.ToString();
                // Throws FormatException if the position cell is not an integer string.
                this.innerRemote[i].Position = Convert.ToInt32(this.remotesGrid.Rows[i].Cells[1].Value.ToString());
                // Checked and Unchecked apply to every remote. Indeterminate, only possible in
                // multi mode, leaves each remote's own flag as it is.
                if (blokadaAdmin_chb.CheckState == CheckState.Checked)
                {
                    this.innerRemote[i].HasAdministrationLock = true;
                }
                else if (blokadaAdmin_chb.CheckState == CheckState.Unchecked)
                {
                    this.innerRemote[i].HasAdministrationLock = false;
                }
                //CheckState.Indeterminate - nie zmieniamy tego statusu u żadnego pilota
                if (blokadaZdalnego_chb.CheckState == CheckState.Checked)
                {
                    this.innerRemote[i].HasRemoteAddLock = true;
                }
                else if (blokadaZdalnego_chb.CheckState == CheckState.Unchecked)
                {
                    this.innerRemote[i].HasRemoteAddLock = false;
                }
                //CheckState.Indeterminate - nie zmieniamy tego statusu u żadnego pilota
            }
        }


        #endregion własciwości-actions

        #region component
        /// <summary>
        /// Configures the grids, columns, labels, check boxes and description overlay, and attaches
        /// their handlers. Sizes and three-state behaviour depend on multiEdition, so it runs after
        /// that is known and before setTabView or setSingleView.
        /// </summary>
        private void loadDefaultLayout()
        {
            this.opis_tb.BackColor = System.Drawing.Color.White;
            this.opis_tb.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.opis_tb.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            // Starting position only. pozycja_bt_Click moves the overlay over the clicked row.
            this.opis_tb.Location = new System.Drawing.Point(181, 86);
            this.opis_tb.Multiline = true;
            this.opis_tb.Name = "opis_tb";
            this.opis_tb.ReadOnly = false;
            // Narrower in multi mode to match the 331-pixel description column. Otherwise it
            // matches the 378-pixel column.
            if (this.multiEdition)
                this.opis_tb.Size = new System.Drawing.Size(330, 35);
            else
                this.opis_tb.Size = new System.Drawing.Size(377, 35);
            this.opis_tb.TabIndex = 200;
            // Caps characters, while opis_tb_TextChanged also caps UTF-8 bytes at 56. With
            // non-ASCII text the byte limit is reached first.
            this.opis_tb.MaxLength = 56;
            this.opis_tb.Visible = false;
            this.opis_tb.TextAlign = HorizontalAlignment.Center;
            // Pressing Return is handled in opis_tb_KeyUp, which commits the text and strips a
            // trailing CR LF.
            this.opis_tb.AcceptsReturn = false;
            // TextChanged keeps the byte limit and the counter up to date.
            this.opis_tb.TextChanged += new System.EventHandler(this.opis_tb_TextChanged);
            this.opis_tb.KeyUp += new System.Windows.Forms.KeyEventHandler(this.opis_tb_KeyUp);
            // 
            // licz_znaki
            // 
            this.licz_znaki.BackColor = System.Drawing.Color.LightGray;
            // The counter shares the overlay's width and is read-only so it only displays.
            this.licz_znaki.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.licz_znaki.ForeColor = System.Drawing.Color.Gray;
            this.licz_znaki.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.licz_znaki.Location = new System.Drawing.Point(181, 121);
            this.licz_znaki.Multiline = false;
            this.licz_znaki.Name = "licz_znaki";
            this.licz_znaki.ReadOnly = true;
            if (this.multiEdition)
                this.licz_znaki.Size = new System.Drawing.Size(330, 49);
            else
                this.licz_znaki.Size = new System.Drawing.Size(377, 49);
            this.licz_znaki.TabIndex = 300;
            this.licz_znaki.MaxLength = 56;
            this.licz_znaki.Visible = false;
            this.licz_znaki.TextAlign = HorizontalAlignment.Center;
            this.licz_znaki.AcceptsReturn = false;

            // 
            // numerSeryjny_lb
            //            
            this.numerSeryjny_lb.AutoSize = true;
            this.numerSeryjny_lb.Font = new System.Drawing.Font("Calibri", 10.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.numerSeryjny_lb.ForeColor = System.Drawing.Color.DimGray;
            this.numerSeryjny_lb.Location = new System.Drawing.Point(6, 12);
            this.numerSeryjny_lb.Name = "numerSeryjny_lb";
            this.numerSeryjny_lb.Size = new System.Drawing.Size(86, 13);
            this.numerSeryjny_lb.TabIndex = 2;
            this.numerSeryjny_lb.Text = "Numer seryjny";
            // 
            // pozycja_lb
            // 
            this.pozycja_lb.AutoSize = true;
            this.pozycja_lb.Font = new System.Drawing.Font("Calibri", 10.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.pozycja_lb.ForeColor = System.Drawing.Color.DimGray;
            this.pozycja_lb.Location = new System.Drawing.Point(124, 12);
            this.pozycja_lb.Name = "pozycja_lb";
            this.pozycja_lb.Size = new System.Drawing.Size(51, 13);
            this.pozycja_lb.TabIndex = 3;
            this.pozycja_lb.Text = "Pozycja";
            // 
            // opis_lb
            // 
            this.opis_lb.AutoSize = true;
            this.opis_lb.Font = new System.Drawing.Font("Calibri", 10.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.opis_lb.ForeColor = System.Drawing.Color.DimGray;
            this.opis_lb.Location = new System.Drawing.Point(363, 12);
            this.opis_lb.Name = "opis_lb";
            this.opis_lb.Size = new System.Drawing.Size(32, 13);
            this.opis_lb.TabIndex = 4;
            this.opis_lb.Text = "Opis";
            // 
            // blokadaAdmin_chb
            // 
            this.blokadaAdmin_chb.AutoSize = true;
            this.blokadaAdmin_chb.Font = new System.Drawing.Font("Calibri", 10.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.blokadaAdmin_chb.ForeColor = System.Drawing.Color.DimGray;
            this.blokadaAdmin_chb.Location = new System.Drawing.Point(28, 15);
            this.blokadaAdmin_chb.Name = "blokadaAdmin_chb";
            this.blokadaAdmin_chb.Size = new System.Drawing.Size(163, 17);
            this.blokadaAdmin_chb.TabIndex = 10;
            this.blokadaAdmin_chb.Text = "Blokada administracyjna";
            this.blokadaAdmin_chb.UseVisualStyleBackColor = true;
            // Three-state only in multi mode, where setRemote can set Indeterminate for mixed
            // locks. A user click can also return to Indeterminate, which UpdateRemotes treats as
            // "leave unchanged".
            if (this.multiEdition)
                this.blokadaAdmin_chb.ThreeState = true;
            else
                this.blokadaAdmin_chb.ThreeState = false;
            // 
            // blokadaZdalnego_chb
            // 
            this.blokadaZdalnego_chb.AutoSize = true;
            this.blokadaZdalnego_chb.Font = new System.Drawing.Font("Calibri", 10.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.blokadaZdalnego_chb.ForeColor = System.Drawing.Color.DimGray;
            this.blokadaZdalnego_chb.Location = new System.Drawing.Point(315, 15);
            this.blokadaZdalnego_chb.Name = "blokadaZdalnego_chb";
            this.blokadaZdalnego_chb.Size = new System.Drawing.Size(200, 17);
            this.blokadaZdalnego_chb.TabIndex = 11;
            this.blokadaZdalnego_chb.Text = "Blokada zdalnego dopisywania";
            this.blokadaZdalnego_chb.UseVisualStyleBackColor = true;
            if (this.multiEdition)
                this.blokadaZdalnego_chb.ThreeState = true;
            else
                this.blokadaZdalnego_chb.ThreeState = false;
            // 
            // wyjasnienie_chb
            // 
            this.wyjasnienie_chb.AutoSize = true;
            this.wyjasnienie_chb.Font = new System.Drawing.Font("Calibri", 10.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.wyjasnienie_chb.ForeColor = System.Drawing.Color.DimGray;
            this.wyjasnienie_chb.Location = new System.Drawing.Point(20, 495);
            this.wyjasnienie_chb.Name = "wyjasnienie_chb";
            this.wyjasnienie_chb.Size = new System.Drawing.Size(200, 17);
            this.wyjasnienie_chb.TabIndex = 11;
            this.wyjasnienie_chb.UseVisualStyleBackColor = true;
            // A disabled, indeterminate check box serves as the legend for the indeterminate mark.
            // Its text is set in setParams.
            this.wyjasnienie_chb.ThreeState = true;
            this.wyjasnienie_chb.CheckState = CheckState.Indeterminate;
            this.wyjasnienie_chb.Enabled = false;
            // Single mode never shows mixed values, so the legend is hidden.
            if (!multiEdition)
            {
                this.wyjasnienie_chb.Visible = false;
            }
            // Clicking the legend also commits a pending description.
            this.wyjasnienie_chb.Click += new System.EventHandler(this.panel_blockadsCheckBox_Click);
            // 
            // przycisk_lb
            // 
            this.przycisk_lb.AutoSize = true;
            this.przycisk_lb.Font = new System.Drawing.Font("Calibri", 10.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.przycisk_lb.ForeColor = System.Drawing.Color.DimGray;
            this.przycisk_lb.Location = new System.Drawing.Point(28, 10);
            this.przycisk_lb.Name = "przycisk_lb";
            this.przycisk_lb.Size = new System.Drawing.Size(54, 13);
            this.przycisk_lb.TabIndex = 12;
            this.przycisk_lb.Text = "Przycisk";
            // 
            // c1_lb
            // 
            this.c1_lb.AutoSize = true;
            this.c1_lb.Font = new System.Drawing.Font("Calibri", 10.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.c1_lb.ForeColor = System.Drawing.Color.DimGray;
            this.c1_lb.Location = new System.Drawing.Point(155, 10);
            this.c1_lb.Name = "c1_lb";
            this.c1_lb.Size = new System.Drawing.Size(22, 13);
            this.c1_lb.TabIndex = 13;
            this.c1_lb.Text = "(1)";
            // 
            // c2_lb
            // 
            this.c2_lb.AutoSize = true;
            this.c2_lb.Font = new System.Drawing.Font("Calibri", 10.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.c2_lb.ForeColor = System.Drawing.Color.DimGray;
            this.c2_lb.Location = new System.Drawing.Point(266, 10);
            this.c2_lb.Name = "c2_lb";
            this.c2_lb.Size = new System.Drawing.Size(22, 13);
            this.c2_lb.TabIndex = 14;
            this.c2_lb.Text = "(2)";
            // 
            // c3_lb
            // 
            this.c3_lb.AutoSize = true;
            this.c3_lb.Font = new System.Drawing.Font("Calibri", 10.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.c3_lb.ForeColor = System.Drawing.Color.DimGray;
            this.c3_lb.Location = new System.Drawing.Point(374, 10);
            this.c3_lb.Name = "c3_lb";
            this.c3_lb.Size = new System.Drawing.Size(22, 13);
            this.c3_lb.TabIndex = 15;
            this.c3_lb.Text = "(3)";
            // 
            // c4_lb
            // 
            this.c4_lb.AutoSize = true;
            this.c4_lb.Font = new System.Drawing.Font("Calibri", 10.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.c4_lb.ForeColor = System.Drawing.Color.DimGray;
            this.c4_lb.Location = new System.Drawing.Point(485, 10);
            this.c4_lb.Name = "c4_lb";
            this.c4_lb.Size = new System.Drawing.Size(22, 13);
            this.c4_lb.TabIndex = 16;
            this.c4_lb.Text = "(4)";
            // 
            // channelsGrid
            // 
            this.channelsGrid.AllowUserToAddRows = false;
            // Rows come only from setRemote, which sets RowCount by controller type.
            this.channelsGrid.AllowUserToDeleteRows = false;
            this.channelsGrid.AllowUserToResizeColumns = false;
            this.channelsGrid.AllowUserToResizeRows = false;
            this.channelsGrid.BackgroundColor = Color.White;
            this.channelsGrid.BorderStyle = BorderStyle.None;
            this.channelsGrid.Cursor = Cursors.Hand;
            this.channelsGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.channelsGrid.ColumnHeadersVisible = false;
            this.channelsGrid.CellBorderStyle = DataGridViewCellBorderStyle.SingleHorizontal;
            // Columns are added here, before setRemote sets RowCount, so the order setParams then
            // setRemote is required.
            this.channelsGrid.Columns.AddRange(new DataGridViewColumn[] {
                this.przycisk,
                this.c1,
                this.c2,
                this.c3,
                this.c4});
            this.channelsGrid.GridColor = Color.FromArgb(112, 146, 190);
            this.channelsGrid.Location = new Point(17, 256);
            this.channelsGrid.Name = "channelsGrid";
            // Column 0 holds the button number, and columns 1–4 hold channels 1–4.
            // SetChannelsForButtons writes to Cells[j + 1].
            this.channelsGrid.RowHeadersVisible = false;
            this.channelsGrid.RowTemplate.DefaultCellStyle.Font = new Font("Calibri", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.channelsGrid.RowTemplate.DefaultCellStyle.ForeColor = SystemColors.Desktop;
            this.channelsGrid.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.White;
            this.channelsGrid.RowTemplate.DefaultCellStyle.SelectionForeColor = SystemColors.Desktop;
            // The 50-pixel row height matches the 50-pixel step used to position the picker and
            // the description overlay.
            this.channelsGrid.RowTemplate.Height = 50;
            // Whole-row selection. The selection colours equal the normal ones so the selection is
            // not visible.
            this.channelsGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.channelsGrid.Size = new System.Drawing.Size(551, 217);
            this.channelsGrid.TabIndex = 17;
            // Column 0 clicks open the picker, and scrolling hides it.
            this.channelsGrid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.channelsGrid_CellClick);
            this.channelsGrid.Scroll += new ScrollEventHandler(channelsGrid_Scroll);
            // 
            // przycisk
            // 
            this.przycisk.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.przycisk.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.przycisk.DefaultCellStyle.Font = new System.Drawing.Font("Calibri", 13.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.przycisk.DefaultCellStyle.ForeColor = Color.DimGray;
            this.przycisk.FillWeight = 20F;
            this.przycisk.HeaderText = "Przycisk";
            // The button number is read-only and changed only through the picker.
            this.przycisk.MaxInputLength = 3;
            this.przycisk.Name = "przycisk";
            // Read-only so only buttony_Click changes the number.
            this.przycisk.ReadOnly = true;
            this.przycisk.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.przycisk.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // c1
            // 
            this.c1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.c1.FillWeight = 20F;
            this.c1.HeaderText = "C1";
            this.c1.Name = "c1";
            // In multi mode a user can cycle a channel back to indeterminate ("5"). In single mode
            // clicks only toggle between "1" and "0".
            if (multiEdition)
            {
                this.c1.ThreeState = true;
            }
            else
            {
                this.c1.ThreeState = false;
            }
            // These strings are what SetChannelsForButtons writes and UpdateRemotes compares
            // against. Changing them means changing both.
            this.c1.TrueValue = "1";
            this.c1.FalseValue = "0";
            // Used only when ThreeState is on.
            this.c1.IndeterminateValue = "5";
            // 
            // c2
            //             
            this.c2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.c2.FillWeight = 20F;
            this.c2.HeaderText = "C2";
            this.c2.Name = "c2";
            if (multiEdition)
            {
                this.c2.ThreeState = true;
            }
            else
            {
                this.c2.ThreeState = false;
            }
            this.c2.TrueValue = "1";
            this.c2.FalseValue = "0";
            this.c2.IndeterminateValue = "5";
            // 
            // c3
            //             
            this.c3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.c3.FillWeight = 20F;
            this.c3.HeaderText = "C3";
            this.c3.Name = "c3";
            if (multiEdition)
            {
                this.c3.ThreeState = true;
            }
            else
            {
                this.c3.ThreeState = false;
            }
            this.c3.TrueValue = "1";
            this.c3.FalseValue = "0";
            this.c3.IndeterminateValue = "5";
            // 
            // c4
            // 
            this.c4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.c4.FillWeight = 20F;
            this.c4.HeaderText = "C4";
            this.c4.Name = "c4";
            if (multiEdition)
            {
                this.c4.ThreeState = true;
            }
            else
            {
                this.c4.ThreeState = false;
            }
            this.c4.TrueValue = "1";
            this.c4.FalseValue = "0";
            this.c4.IndeterminateValue = "5";
            // 
            // buttonPanel
            //
            this.buttonPanel.BackgroundImage = global::PELLEBEX.Properties.Resources.UNI_ramka_tlo_text_boxow;
            // Starts hidden. channelsGrid_CellClick positions and shows it.
            this.buttonPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonPanel.Location = new Point(12, 384);
            this.buttonPanel.Name = "buttonPanel";
            this.buttonPanel.Size = new Size(273, 98);
            this.buttonPanel.TabIndex = 20;
            // Hidden until a button-number cell is clicked.
            this.buttonPanel.Visible = false;
            // 
            // remotesGrid
            // 
            this.remotesGrid.AllowUserToAddRows = false;
            this.remotesGrid.AllowUserToDeleteRows = false;
            this.remotesGrid.AllowUserToResizeColumns = false;
            this.remotesGrid.AllowUserToResizeRows = false;
            this.remotesGrid.BackgroundColor = Color.White;
            this.remotesGrid.BorderStyle = BorderStyle.None;
            this.remotesGrid.CellBorderStyle = DataGridViewCellBorderStyle.SingleHorizontal;
            this.remotesGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.remotesGrid.ColumnHeadersVisible = false;
            // Edit starts as soon as a cell gets focus.
            this.remotesGrid.EditMode = DataGridViewEditMode.EditOnEnter;            
            this.remotesGrid.Cursor = System.Windows.Forms.Cursors.Hand;
            this.remotesGrid.GridColor = Color.FromArgb(112, 146, 190);
            this.remotesGrid.Location = new Point(17, 118);
            this.remotesGrid.Name = "remotesGrid";
            this.remotesGrid.RowHeadersVisible = false;
            this.remotesGrid.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.remotesGrid.RowTemplate.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.remotesGrid.RowTemplate.DefaultCellStyle.BackColor = Color.White;
            this.remotesGrid.RowTemplate.DefaultCellStyle.Font = new Font("Calibri", 13.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.remotesGrid.RowTemplate.DefaultCellStyle.ForeColor = SystemColors.Desktop;
            this.remotesGrid.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.White;
            this.remotesGrid.RowTemplate.DefaultCellStyle.SelectionForeColor = SystemColors.Desktop;
            this.remotesGrid.RowTemplate.Height = 50;
            this.remotesGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            // Single view: 51 pixels shows exactly one 50-pixel row. setTabView and setWideView
            // enlarge it.
            this.remotesGrid.Size = new System.Drawing.Size(551, 51);
            this.remotesGrid.TabIndex = 22;
            
            // Every cell click goes to one handler, which branches on the column index.
            this.remotesGrid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.pozycja_bt_Click);
            this.remotesGrid.Scroll += new ScrollEventHandler(remotesGrid_Scroll);
            // A click on the grid's empty area commits a pending description and hides the picker.
            this.remotesGrid.Click += new EventHandler(panel_blockadsCheckBox_Click);

            // Serial and position are columns 0 and 1. Description is column 2, and delete (multi
            // mode only) is column 3.
            this.remotesGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.serial,
                this.pozycja});
            // Only multi mode gets the delete column, so the column-3 branch of pozycja_bt_Click
            // is reachable only there.
            if (multiEdition)
            {                
                // 331 plus the 48-pixel delete column takes roughly the same width as the
                // 378-pixel single-mode description column.
                this.opis.Width = 331;
                this.remotesGrid.Columns.Add(this.opis);
                this.remotesGrid.Columns.Add(this.delete);
            }
            else
            {                
                // Single mode uses the whole remaining width for the description.
                this.opis.Width = 378;
                this.remotesGrid.Columns.Add(this.opis);
            }
            // 
            // serial
            // 
            this.serial.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.serial.HeaderText = "serial";
            this.serial.Name = "serial";
            this.serial.ReadOnly = true;
            this.serial.Width = 110;
            // 
            // pozycja
            // 
            this.pozycja.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.pozycja.HeaderText = "pozycja";
            this.pozycja.Name = "pozycja";
            this.pozycja.ReadOnly = true;
            this.pozycja.Resizable = System.Windows.Forms.DataGridViewTriState.False;            
            this.pozycja.Width = 60;
            // 
            // opis
            // 
            this.opis.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.opis.HeaderText = "opis";
            this.opis.Name = "opis";
            this.opis.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            // Description text is drawn in white, on white or pale-striped rows.
            this.opis.DefaultCellStyle.ForeColor = Color.White;
            this.opis.DefaultCellStyle.SelectionForeColor = Color.White;
            // Read-only: descriptions are edited in the opis_tb overlay and written back to the
            // cell.
            this.opis.ReadOnly = true;
            // 
            // liczba_znakow
            // 
            this.liczba_znakow.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.liczba_znakow.HeaderText = "liczba_znakow";
            this.liczba_znakow.Name = "liczba_znakow";
            this.liczba_znakow.Width = 70;
            this.liczba_znakow.ReadOnly = true;
            // 
            // delete
            // 
            this.delete.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.delete.HeaderText = "delButt";
            this.delete.Image = global::PELLEBEX.Properties.Resources.UNI_bt_kasuj_black;
            this.delete.Name = "delete";
            // Clicks are handled in pozycja_bt_Click as column 3.
            this.delete.ReadOnly = true;
            this.delete.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.delete.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.delete.Width = 48;
            // 
            // panel_remGridHeader
            // 
            this.panel_remGridHeader.Controls.Add(this.numerSeryjny_lb);
            this.panel_remGridHeader.Controls.Add(this.pozycja_lb);
            this.panel_remGridHeader.Controls.Add(this.opis_lb);
            this.panel_remGridHeader.Location = new Point(17, 84);
            this.panel_remGridHeader.Name = "panel_remGridHeader";
            this.panel_remGridHeader.Size = new Size(551, 28);
            this.panel_remGridHeader.TabIndex = 23;
            // Clicks on headers, panels, tab pages and the form all use the same commit-and-hide
            // handler.
            this.panel_remGridHeader.Click += new System.EventHandler(this.panel_blockadsCheckBox_Click);
            // 
            // panel_blockadsCheckBox
            // 
            this.panel_blockadsCheckBox.Controls.Add(this.blokadaAdmin_chb);
            this.panel_blockadsCheckBox.Controls.Add(this.blokadaZdalnego_chb);
            this.panel_blockadsCheckBox.Location = new Point(17, 179);
            this.panel_blockadsCheckBox.Name = "panel_blockadsCheckBox";
            this.panel_blockadsCheckBox.Size = new Size(550, 34);
            this.panel_blockadsCheckBox.TabIndex = 24;
            this.panel_blockadsCheckBox.Click += new System.EventHandler(this.panel_blockadsCheckBox_Click);
            // 
            // panel_konfigGridHeader
            // 
            this.panel_konfigGridHeader.Controls.Add(this.przycisk_lb);
            this.panel_konfigGridHeader.Controls.Add(this.c1_lb);
            this.panel_konfigGridHeader.Controls.Add(this.c2_lb);
            this.panel_konfigGridHeader.Controls.Add(this.c3_lb);
            this.panel_konfigGridHeader.Controls.Add(this.c4_lb);
            this.panel_konfigGridHeader.Location = new Point(17, 226);
            this.panel_konfigGridHeader.Name = "panel_konfiGridHeader";
            this.panel_konfigGridHeader.Size = new Size(551, 26);
            this.panel_konfigGridHeader.TabIndex = 25;
            this.panel_konfigGridHeader.Click += new EventHandler(this.panel_blockadsCheckBox_Click);
            // 
            // panel_pilotyKonfig
            // 
            this.panel_pilotyKonfig.Controls.Add(this.konfig_lb);
            this.panel_pilotyKonfig.Controls.Add(this.piloty_lb);
            this.panel_pilotyKonfig.Location = new Point(15, 58);
            this.panel_pilotyKonfig.Name = "panel_pilotyKonfig";
            // 1150 pixels wide, spanning both halves of the side-by-side layout in setWideView.
            this.panel_pilotyKonfig.Size = new Size(1150, 39);
            this.panel_pilotyKonfig.TabIndex = 20;
            this.panel_pilotyKonfig.BackgroundImage = global::PELLEBEX.Properties.Resources.UNI_linia_1100;
            this.panel_pilotyKonfig.Click += new EventHandler(this.panel_blockadsCheckBox_Click);
            // 
            // piloty_lb
            // 
            this.piloty_lb.AutoSize = true;
            this.piloty_lb.Font = new System.Drawing.Font("Calibri", 13.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.piloty_lb.ForeColor = System.Drawing.Color.DimGray;
            this.piloty_lb.Location = new System.Drawing.Point(10, 6);
            this.piloty_lb.Name = "piloty_lb";
            this.piloty_lb.Size = new System.Drawing.Size(41, 16);
            this.piloty_lb.TabIndex = 0;
            this.piloty_lb.Text = "Piloty";
            // 
            // konfig_lb
            // 
            this.konfig_lb.AutoSize = true;
            this.konfig_lb.Font = new System.Drawing.Font("Calibri", 13.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.konfig_lb.ForeColor = System.Drawing.Color.DimGray;
            this.konfig_lb.Location = new System.Drawing.Point(610, 6);
            this.konfig_lb.Name = "konfig_lb";
            this.konfig_lb.Size = new System.Drawing.Size(82, 16);
            this.konfig_lb.TabIndex = 1;
            this.konfig_lb.Text = "Konfiguracja";
            // 
            // pilotyKonfig_tb
            // 
            this.pilotyKonfig_tb.Appearance.BackColor = System.Drawing.Color.White;
            this.pilotyKonfig_tb.Appearance.BorderColor = System.Drawing.Color.DimGray;
            this.pilotyKonfig_tb.Appearance.Options.UseBackColor = true;
            this.pilotyKonfig_tb.Appearance.Options.UseBorderColor = true;
            this.pilotyKonfig_tb.Location = new System.Drawing.Point(5, 62);
            this.pilotyKonfig_tb.Name = "pilotyKonfig_tb";
            // The remotes tab is selected first.
            this.pilotyKonfig_tb.SelectedTabPage = this.piloty_pg;
            this.pilotyKonfig_tb.Size = new System.Drawing.Size(580, 380);
            this.pilotyKonfig_tb.TabIndex = 0;
            // Page order: remotes first, configuration second.
            this.pilotyKonfig_tb.TabPages.AddRange(new XtraTabPage[] {
                this.piloty_pg,
                this.konfig_pg});
            // 
            // piloty_pg
            // 
            this.piloty_pg.Appearance.Header.BackColor = System.Drawing.Color.White;
            this.piloty_pg.Appearance.Header.BorderColor = System.Drawing.Color.DimGray;
            this.piloty_pg.Appearance.Header.Font = new System.Drawing.Font("Calibri", 13.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.piloty_pg.Appearance.Header.Options.UseBackColor = true;
            this.piloty_pg.Appearance.Header.Options.UseBorderColor = true;
            this.piloty_pg.Appearance.Header.Options.UseFont = true;
            this.piloty_pg.Appearance.HeaderActive.BackColor = System.Drawing.Color.LightGray;
            this.piloty_pg.Appearance.HeaderActive.BorderColor = System.Drawing.Color.DimGray;
            this.piloty_pg.Appearance.HeaderActive.Options.UseBackColor = true;
            this.piloty_pg.Appearance.HeaderActive.Options.UseBorderColor = true;
            this.piloty_pg.Appearance.HeaderDisabled.BackColor = System.Drawing.Color.LightGray;
            this.piloty_pg.Appearance.HeaderDisabled.BorderColor = System.Drawing.Color.DimGray;
            this.piloty_pg.Appearance.HeaderDisabled.Options.UseBackColor = true;
            this.piloty_pg.Appearance.HeaderDisabled.Options.UseBorderColor = true;
            this.piloty_pg.Font = new System.Drawing.Font("Calibri", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.piloty_pg.Name = "piloty_pg";
            this.piloty_pg.Size = new System.Drawing.Size(574, 417);
            this.piloty_pg.TabPageWidth = 266;
            this.piloty_pg.Text = "Piloty";
            this.piloty_pg.Click += new EventHandler(this.panel_blockadsCheckBox_Click);
            // 
            // konfig_pg
            // 
            this.konfig_pg.Appearance.Header.BackColor = System.Drawing.Color.White;
            this.konfig_pg.Appearance.Header.BorderColor = System.Drawing.Color.DimGray;
            this.konfig_pg.Appearance.Header.Font = new System.Drawing.Font("Calibri", 13.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.konfig_pg.Appearance.Header.Options.UseBackColor = true;
            this.konfig_pg.Appearance.Header.Options.UseBorderColor = true;
            this.konfig_pg.Appearance.Header.Options.UseFont = true;
            this.konfig_pg.Appearance.HeaderActive.BackColor = System.Drawing.Color.LightGray;
            this.konfig_pg.Appearance.HeaderActive.BorderColor = System.Drawing.Color.DimGray;
            this.konfig_pg.Appearance.HeaderActive.Options.UseBackColor = true;
            this.konfig_pg.Appearance.HeaderActive.Options.UseBorderColor = true;
            this.konfig_pg.Appearance.HeaderDisabled.BackColor = System.Drawing.Color.LightGray;
            this.konfig_pg.Appearance.HeaderDisabled.BorderColor = System.Drawing.Color.DimGray;
            this.konfig_pg.Appearance.HeaderDisabled.Options.UseBackColor = true;
            this.konfig_pg.Appearance.HeaderDisabled.Options.UseBorderColor = true;
            this.konfig_pg.Appearance.PageClient.BorderColor = System.Drawing.Color.DimGray;
            this.konfig_pg.Appearance.PageClient.Options.UseBorderColor = true;
            this.konfig_pg.Name = "konfig_pg";
            this.konfig_pg.Size = new System.Drawing.Size(574, 417);
            this.konfig_pg.TabPageWidth = 266;
            this.konfig_pg.Text = "Konfiguracja";
            this.konfig_pg.Click += new EventHandler(this.panel_blockadsCheckBox_Click);

            // Adds a second handler to the form's Click event, next to RemoteEditWindow_Click from
            // the designer.
            this.Click += new EventHandler(this.panel_blockadsCheckBox_Click);
        }
        #endregion

        /// <summary>
        /// Hover image for the save button, taken from obrazki[0, 0].
        /// </summary>
        private void zapiszZmiany_bt_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            this.zapiszZmiany_bt.Image = this.obrazki[0, 0];
        }

        /// <summary>
        /// Restores the save button's image from obrazki[0, 1] when the pointer leaves.
        /// </summary>
        private void zapiszZmiany_bt_MouseLeave(object sender, EventArgs e)
        {
            this.zapiszZmiany_bt.Image = this.obrazki[0, 1];
        }

        /// <summary>
        /// Hover image for the close button, from obrazki[1, 0].
        /// </summary>
        private void zamknij_bt_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            this.zamknij_bt.Image = this.obrazki[1, 0];
        }

        /// <summary>
        /// Close button image after the pointer leaves, from obrazki[1, 1].
        /// </summary>
        private void zamknij_bt_MouseLeave(object sender, EventArgs e)
        {
            this.zamknij_bt.Image = this.obrazki[1, 1];
        }

        /// <summary>
        /// Keeps the description within 56 UTF-8 bytes and shows the count. Example: 55 ASCII
        /// characters plus "ą" (2 bytes) = 57 → the last character is dropped → 55 → "[55/56]".
        /// </summary>
        private void opis_tb_TextChanged(object sender, EventArgs e)
        {
            // Code page 65001 is UTF-8, so multi-byte letters count as more than one.
            byte[] byteArray = System.Text.Encoding.GetEncoding(65001).GetBytes(this.opis_tb.Text);
            // Over the limit, the final character is removed, wherever the caret is.
            if (byteArray.Length > 56)
            {
                // Drops exactly one character per pass.
                string tmp_s = this.opis_tb.Text.Substring(0, this.opis_tb.Text.Length - 1);
                this.opis_tb.Text = "";
                // Clearing and appending puts the caret at the end. These assignments raise
                // TextChanged again, so further passes keep trimming until the text fits.
                this.opis_tb.AppendText(tmp_s);
                byteArray = System.Text.Encoding.GetEncoding(65001).GetBytes(this.opis_tb.Text);
            }
            // Counts bytes, not characters.
            this.licz_znaki.Text = "[" + byteArray.Length + "/56]";
        }

        /// <summary>
        /// Return commits the text to the edited row and hides the overlay.
        /// </summary>
        private void opis_tb_KeyUp(object sender, KeyEventArgs e)
        {
            // Works on KeyUp, after the key may already have added a line break.
            if (e.KeyCode == Keys.Return)
            {
                string text_n_removedEnder = this.opis_tb.Text.Length >= 2 ? this.opis_tb.Text.Substring(this.opis_tb.Text.Length - 2) : this.opis_tb.Text;
                if (text_n_removedEnder == "\r\n")
                {
                    this.opis_tb.Text = this.opis_tb.Text.Substring(0, this.opis_tb.Text.Length - 2);
                }
                // edytowany_pilot is valid here because the overlay is only shown after it was set
                // in pozycja_bt_Click.
                this.remotesGrid.Rows[edytowany_pilot].Cells[2].Value = this.opis_tb.Text;
                this.opis_tb.Visible = false;
                this.licz_znaki.Visible = false;
            }
        }

        /// <summary>
        /// Kept for placing the description overlay over the correct row.
        /// </summary>
        private void remotesGrid_Scroll(object sender, ScrollEventArgs e)
        {
            this.scroll_pilotow = e.NewValue;
        }

        /// <summary>
        /// Shared click handler for the panels, headers, tab pages, legend and form: hides the
        /// button picker and commits an open description to its row.
        /// </summary>
        private void panel_blockadsCheckBox_Click(object sender, EventArgs e)
        {
            // Clicking elsewhere always closes the picker.
            this.buttonPanel.Visible = false;
            // Same commit as the Return key and the save button: strip a trailing CR LF, write to
            // column 2, hide the overlay and counter.
            if (this.opis_tb.Visible && edytowany_pilot >= 0)
            {
                string text_n_removedEnder = this.opis_tb.Text.Length >= 2 ? this.opis_tb.Text.Substring(this.opis_tb.Text.Length - 2) : this.opis_tb.Text;
                if (text_n_removedEnder == "\r\n")
                {
                    this.opis_tb.Text = this.opis_tb.Text.Substring(0, this.opis_tb.Text.Length - 2);
                }
                this.remotesGrid.Rows[edytowany_pilot].Cells[2].Value = this.opis_tb.Text;
                this.opis_tb.Visible = false;
                this.licz_znaki.Visible = false;
            }
        }

        #region tabcontrol
        /// <summary>
        /// Multi-remote layout: moves the controls into the two tab pages, with coordinates
        /// relative to the page. The description overlay base (181, 55) is one pixel right of and
        /// below column 2's first row: 10 + 110 + 60 = 180 and grid y 54.
        /// </summary>
        private void setTabView()
        {
            // Both header panels sit at y 20 on their own pages.
            this.panel_remGridHeader.Location = new Point(10, 20);
            this.remotesGrid.Location = new Point(10, 54);
            this.remotesGrid.Size = new System.Drawing.Size(551, 250);
            this.panel_blockadsCheckBox.Location = new Point(10, 20);
            this.panel_konfigGridHeader.Location = new Point(10, 67);
            this.channelsGrid.Location = new Point(10, 97);
            this.zamknij_bt.Location = new Point(509, 457);
            this.zapiszZmiany_bt.Location = new Point(403, 456);
            this.wyjasnienie_chb.Location = new Point(20, 320);
                //Piloty
            this.piloty_pg.Controls.Add(this.panel_remGridHeader);
            // The overlay and counter are added to the same page as remotesGrid so their
            // coordinates share its origin. BringToFront keeps them above the grid.
            this.piloty_pg.Controls.Add(this.remotesGrid);
            this.piloty_pg.Controls.Add(this.opis_tb);
            this.piloty_pg.Controls.Add(this.licz_znaki);
            this.opis_tb.BringToFront();
            this.licz_znaki.BringToFront();
                //Konfigi
            this.konfig_pg.Controls.Add(this.panel_blockadsCheckBox);
            // Lock check boxes, channel header, channel grid and legend all go on the
            // configuration page.
            this.konfig_pg.Controls.Add(this.panel_konfigGridHeader);
            this.konfig_pg.Controls.Add(this.channelsGrid);
            this.konfig_pg.Controls.Add(this.wyjasnienie_chb);
            // The picker belongs to the form, not a page, so butPanel constants are form
            // coordinates. It is added before the tab control, which puts it above it in z-order.
            this.Controls.Add(this.buttonPanel);
            this.Controls.Add(this.pilotyKonfig_tb);
            // Row 0's description cell within the remotes page.
            this.podstawa_opisu_x = 181;
            this.podstawa_opisu_y = 55;
        }
        #endregion tabcontrol

        #region view
        /// <summary>
        /// Side-by-side layout: remotes on the left, configuration starting at x 617, under the
        /// wide panel_pilotyKonfig header.
        /// </summary>
        private void setWideView()
        {
            // Remotes section sits under the 39-pixel header panel placed at y 60.
            this.panel_remGridHeader.Location = new Point(17, 114);
            this.remotesGrid.Location = new Point(17, 148);
            this.remotesGrid.Size = new System.Drawing.Size(551, 300);
            this.panel_blockadsCheckBox.Location = new Point(617, 114);
            this.panel_konfigGridHeader.Location = new Point(617, 161);
            this.channelsGrid.Location = new Point(617, 191);
            this.zamknij_bt.Location = new Point(1080, 470);
            this.zapiszZmiany_bt.Location = new Point(962, 470);
            this.panel_pilotyKonfig.Location = new Point(15, 60);
            this.wyjasnienie_chb.Location = new Point(20, 470);
            // All sections go straight onto the form.
            this.Controls.Add(this.panel_pilotyKonfig);
            this.Controls.Add(this.panel_remGridHeader);
            this.Controls.Add(this.remotesGrid);
            this.Controls.Add(this.panel_blockadsCheckBox);
            this.Controls.Add(this.panel_konfigGridHeader);
            this.Controls.Add(this.channelsGrid);
            this.Controls.Add(this.wyjasnienie_chb);
            this.Controls.Add(this.buttonPanel);
        }

        /// <summary>
        /// Single-remote layout: every control goes directly on the form at the positions set in
        /// loadDefaultLayout.
        /// </summary>
        private void setSingleView()
        {
            // Order of adding sets z-order. The overlay is then brought to the front explicitly.
            this.Controls.Add(this.panel_remGridHeader);
            this.Controls.Add(this.remotesGrid);
            this.Controls.Add(this.panel_blockadsCheckBox);
            this.Controls.Add(this.panel_konfigGridHeader);
            this.Controls.Add(this.channelsGrid);
            this.Controls.Add(this.buttonPanel);
            this.Controls.Add(this.wyjasnienie_chb);
            this.Controls.Add(this.opis_tb);
            this.Controls.Add(this.licz_znaki);
            this.opis_tb.BringToFront();
            this.licz_znaki.BringToFront();
            // Overlay base (188, 119) is one pixel inside column 2's only visible row: 17 + 110 +
            // 60 = 187 and grid y 118.
            this.podstawa_opisu_x = 188;
            this.podstawa_opisu_y = 119;
        }
        #endregion view
    }
}
#pragma warning restore 612, 618, 649
