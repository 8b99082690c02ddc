/*
 * Collects the remotes reported during an adding session into remotesGrid, keeps a 9999-slot map
 * of taken receiver positions, and builds one ReceiverController per row when the user confirms.
 * Presenter calls arrive on another thread, and each IAddRcWindow method re-enters itself on the
 * UI thread through Invoke before it touches controls. Most controls are created in code:
 * modifyWindowView runs loadDefaultLayout and then setTabView, which places them on two tab pages,
 * and only then can setText fill them. The first remote added fixes remoteType, which sizes
 * channelsGrid and builds the floating buttonPanel of button numbers.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DTM.CloudFlex.Models;
using DTM.CloudFlex.Models.Receivers.Controllers;
using System.Collections.Generic;
using PELLEBEX.Entity;
using PELLEBEX.Help;


namespace PELLEBEX
{
    /// <summary>
    /// Lists the remotes found while adding and lets the user set their positions, descriptions,
    /// locks and button-to-channel bindings. The presenter feeds it through IAddRcWindow, from the
    /// HID thread, and gets the result through IRemoteEditorCallback.
    /// </summary>
    public partial class AddRemoteControllerWindow : System.Windows.Forms.Form, IAddRcWindow
    {
        /// <summary>
        /// Receives the outcome through Update_remote_controllers, deletions through
        /// Delete_selected_rc_from_added_list and position moves through Update_taken_positions; it
        /// is set only in the constructor.
        /// </summary>
        private IRemoteEditorCallback presenter;

        // delegaty
        public delegate void Cancel();
        /// <summary>
        /// The constructor assigns a lambda that collects every row and sends it to the presenter;
        /// setParams can replace it. ok_bt_Click calls it only after any open description edit has
        /// been committed.
        /// </summary>
        public Cancel ok;
        /// <summary>
        /// Invoked by anuluj_bt_Click after any open position window is closed; the constructor's
        /// version reports status 0 with a null array.
        /// </summary>
        public Cancel cancel;

        public delegate void Usuwacz(int indeks);
        public Usuwacz Usun_z_listy;

        public delegate void Confirm(bool confirmationValue);
        /// <summary>
        /// Stays null unless setParams supplies it; auto_chk_CheckedChanged calls it with ?. so a
        /// null value is tolerated.
        /// </summary>
        private Confirm setConfirmation;

        /// <summary>
        /// Private copy of the strings given to setText. updateTexts reads indices 0 to 19 and 21,
        /// setCountingComm reads 16 and 17, and setExistComm reads 20, so the array needs at least
        /// 22 entries.
        /// </summary>
        private string[] texty; 
        /// <summary>
        /// Suffix shown after the press count in ileWcisnac_lb; it comes from index 15 of the text
        /// array.
        /// </summary>
        private string razy; 
        /// <summary>
        /// "pl", "en" or "de" picks hand-tuned label positions in updateTexts; any other code
        /// leaves the layout positions from loadDefaultLayout in place.
        /// </summary>
        private string jezyk; 
        /// <summary>
        /// Reference rectangle from setParams, used by modifyWindowView to centre the window. All
        /// four are zero when the constructor first calls modifyWindowView.
        /// </summary>
        private int xCor, yCor, xSize, ySize, qty;
        /// <summary>
        /// Null until the first Add_new_rc_to_list or setParams call. It chooses the channelsGrid
        /// row count, the number of panel buttons and the controller class built in
        /// getRemotesToAdd.
        /// </summary>
        private string remoteType;
        /// <summary>
        /// Counts animator ticks since setUzywka started the timer; animator_Tick hides the bar
        /// when it reaches 80.
        /// </summary>
        private int timeCounter = 0;

        /// <summary>
        /// Row 0 holds the cancel button images and row 1 the OK button images; column 0 is used
        /// while the mouse is over the button and column 1 after it leaves. The constructor puts
        /// the same image in both columns.
        /// </summary>
        private System.Drawing.Image[,] obrazki = new System.Drawing.Image[2, 2];

        /// <summary>
        /// Slot 0 is the clear button and slots 1 to ile_guzikow_wyswietlac - 1 show button
        /// numbers. For the generic type the array has 256 entries but only 20 are created; paging
        /// relabels those same slots instead of using the rest.
        /// </summary>
        private System.Windows.Forms.Button[] buttony;
      
        /// <summary>
        /// Index of the first visible channelsGrid row, set from its Scroll event and used to place
        /// buttonPanel next to the clicked row.
        /// </summary>
        public int pozycjaScrolla = 0;

        /// <summary>
        /// True while a PositionPanel opened by pozycja_bt_Click is showing; closeInformer clears
        /// it, and it decides whether myPosPanel must be closed before another is opened or the
        /// form is confirmed.
        /// </summary>
        private bool posWindowOpen = false;
        PositionPanel myPosPanel;

        // pamięć pilotów do przydzielania automatycznie pozycji
        private bool[] pamiecPilotow = new bool[9999]; // indeks 0 - pozycja 1, ..., 9998 - 9999

        // zapamietane pozycje pasków ostrzezenia i odliczania
        private Point odliczanieLoc = new Point();
        /// <summary>
        /// Both points are captured at the end of modifyWindowView, after setTabView, so they are
        /// positions inside the remotes tab page; hideCounting moves the warning bar into the
        /// counting bar's place.
        /// </summary>
        private Point warnLoc = new Point();

        // panele sa w gornym polozeniu
        private bool movedUp = true;
        /// <summary>
        /// Start colour of the "remote used" bar, orange (255, 135, 15). animator_Tick raises green
        /// by 5 and blue by 10 each tick, so after 24 ticks both reach 255 and the bar has faded to
        /// white.
        /// </summary>
        private int rCol = 255, gCol = 135, bCol = 15;

        /// <summary>
        /// Row of channelsGrid whose button cell was clicked last; buttony_Click writes the chosen
        /// number into this row. It stays -1 until the first click in column 0, which is also what
        /// makes buttonPanel visible.
        /// </summary>
        private int rowIdx = -1;
        /// <summary>
        /// Base point of buttonPanel in form coordinates; modifyWindowView replaces these start
        /// values with 5 and 220 before the panel is ever placed.
        /// </summary>
        private int butPanel_xConstans = 12;
        private int butPanel_yConstans = 250;
        /// <summary>
        /// Passed unchanged to PositionPanel.setParams; nothing here assigns it, so it keeps the
        /// int default.
        /// </summary>
        private int offsetPozycji; // offset pozycji

        /// <summary>
        /// Row of remotesGrid whose position window is open; setPosition writes the chosen position
        /// into this row.
        /// </summary>
        public int pozycjaEdytowana = -1;

        /// <summary>
        /// Row whose description is loaded in the opis_tb overlay, or -1 when no edit is pending;
        /// every commit path checks it before writing to the grid.
        /// </summary>
        private int edytowany_pilot = -1;

        /// <summary>
        /// First visible row of remotesGrid, used to line the description overlay up with the
        /// clicked row.
        /// </summary>
        private int scroll_pilotow;

        /// <summary>
        /// New rows get the description domyslnyOpis followed by numerOpisu, and numerOpisu then
        /// grows by one. Each committed edit re-derives both from the typed text, so "Gate 4" makes
        /// the next row "Gate 5".
        /// </summary>
        private string domyslnyOpis = "";
        private int numerOpisu = 1;

        // liczba guzikow
        private int liczba_guzikow;

        // liczba guzikow do wyswietlania w panelu dodawania
        private int ile_guzikow_wyswietlac;

        // numer strony guzikow w panelu dodawania dla remotow innych niz standard
        private int buttons_page;

        /// <summary>
        /// Order matters: InitializeComponent creates the designer controls, modifyWindowView
        /// builds and places the code-created ones, and setText can only then fill their texts. The
        /// prompt labels are spaced after setText because their PreferredWidth depends on the text.
        /// </summary>
        public AddRemoteControllerWindow(IRemoteEditorCallback presenter)
        {
            InitializeComponent();
            // Images are taken from the designer before any hover handler can swap them, so the
            // hover handlers always restore the designer images.
            obrazki[0, 0] = obrazki[0, 1] = anuluj_bt.Image;
            obrazki[1, 0] = obrazki[1, 1] = ok_bt.Image;
            this.presenter = presenter;
            // Read before setText so that updateTexts already positions the labels for the saved
            // language.
            jezyk = Properties.Main.Default.Language;
            // Runs with xCor, yCor, xSize and ySize all zero; setParams repeats it with a real
            // rectangle.
            modifyWindowView();
            // Status 3 also saves the added remotes to a file.
            ok = () =>
            {
                // getRemotesToAdd appends one controller per remotesGrid row, so an empty grid
                // sends an empty array rather than null.
                List<ReceiverController> doDodania = new List<ReceiverController>();
                getRemotesToAdd(ref doDodania);
                presenter.Update_remote_controllers(auto_chk.Checked ? 3 : 1, doDodania.ToArray());
                Close();
            };
            // Status 0 with a null array is how the presenter tells a cancel apart from a
            // confirmation.
            cancel = () =>
            {
                presenter.Update_remote_controllers(0, null);
                Close();
            };
            // Twenty-two entries in the order updateTexts reads them. Index 15 is the suffix after
            // the press count, and index 19 ends with a space, so default descriptions read as
            // that word, a space, and a number.
            setText(new string[] { Properties.Messages.Remotes, Properties.Messages.Button_to_channels_bindings,
                Properties.Messages.Serial_number, Properties.Messages.Position, Properties.Messages.Description,
                Properties.Messages.AdminLock, Properties.Messages.RemoteAdditionLock, Properties.Messages.Button,
                Properties.Messages.Channel_no + " 1", Properties.Messages.Channel_no + " 2",
                Properties.Messages.Channel_no + " 3", Properties.Messages.Channel_no + " 4",
                Properties.Messages.Add_remotes, Properties.Messages.Press_any_button, Properties.Messages.On_the_remote,
                "x", Properties.Messages.Changing_the_keyfob_while_adding, "",
                Properties.Messages.Assigned_remote_was_used + ": ", Properties.Messages.Remote_controller + " ",
                Properties.Messages.This_remote_is_already_on_the_list, Properties.Messages.Additionally_save_the_remotes_to_the_file });
            // These texts sit on buttons that also show the designer images set in
            // InitializeComponent.
            ok_bt.Text = Properties.Messages.Ok;
            anuluj_bt.Text = Properties.Messages.Cancel;
            // The prompt is one line of three labels; each follows the text before it.
            ileWcisnac_lb.Left = dodaj_lb.Left + dodaj_lb.PreferredWidth + 4;
            // These lines override the per-language X positions set in updateTexts. For example,
            // with dodaj_lb at Left 20 and a PreferredWidth of 175, the count label starts at 199.
            dodaj2_lb.Left = ileWcisnac_lb.Left + ileWcisnac_lb.PreferredWidth + 4;
            // Applied last so the theme colours win over the colours set in loadDefaultLayout.
            Set_theme(Properties.Main.Default.Theme);
        }

        #region IAddRcWindow

        /// <summary>
        /// remoteController holds [0] the serial number and [1] the type name; the position is the
        /// presenter's suggestion. The first remote fixes the type whose buttons the bindings page
        /// shows.
        /// </summary>
        public void Add_new_rc_to_list(List<string> remoteController, int suggestedPosition, List<int> takenPositions)
        {
            // Invoke blocks the calling thread until the UI thread has run the call, so the
            // presenter's thread does not continue until the row is in the grid.
            if (InvokeRequired)
            {
                Invoke(new Action(() => Add_new_rc_to_list(remoteController, suggestedPosition, takenPositions)));
                return;
            }
            // Spaces are removed before comparing, so "Standard 433" becomes "Standard433"; a list
            // without a type name counts as "Standard".
            string typ = remoteController.Count > 1 ? remoteController[1].Replace(" ", "") : "Standard";
            // Only the first remote sets remoteType. Later remotes keep their own type in the row
            // Tag, but getRemotesToAdd builds every row as the class chosen by remoteType.
            if (remoteType == null)
            {
                // The layout code below names these two types "Standard (DTM433)" and "MotionPlus".
                remoteType = typ == "Standard433" ? "Standard (DTM433)" : typ;
                // setDefaultConfig must come first: createButtonsPanel greys out the numbers
                // already bound in channelsGrid and reads its RowCount to place the right arrow.
                setDefaultConfig();
                createButtonsPanel(remoteType);
            }
            // Marks positions the presenter reports as taken; values outside 1 to 9999 are
            // skipped, and nothing here clears a position again.
            foreach (int pos in takenPositions)
            {
                if (pos >= 1 && pos <= pamiecPilotow.Length) pamiecPilotow[pos - 1] = true;
            }
            // addRemoteToList marks suggestedPosition as taken without a range check, so it must
            // lie between 1 and 9999.
            addRemoteToList(remoteController[0], suggestedPosition, typ);
        }

        public void Show_added_remote_info(List<string> remoteController)
        {
            if (InvokeRequired)
            {
                Invoke(new Action(() => Show_added_remote_info(remoteController)));
                return;
            }
            // Index 0 is the serial number shown in the fading bar; setUzywka also pushes the
            // remotes list down to make room.
            setUzywka(remoteController[0]);
        }

        public void Hide_rc_info()
        {
            if (InvokeRequired)
            {
                Invoke(new Action(Hide_rc_info));
                return;
            }
            // Hides the bar and moves the list back up; the fade timer is stopped as well.
            clearUzywka();
        }

        public void Update_pressed_button_counter(int value)
        {
            if (InvokeRequired)
            {
                Invoke(new Action(() => Update_pressed_button_counter(value)));
                return;
            }
            // The value replaces the number before the suffix, for example 2 gives "2 x".
            setQty(value);
        }

        /// <summary>
        /// id 0 clears the message; 1 the remote was changed while counting presses; 2 it is
        /// already on this list; 3 it is already in the receiver's memory; 4 its type differs.
        /// </summary>
        public void Show_added_message(int id)
        {
            if (InvokeRequired)
            {
                Invoke(new Action(() => Show_added_message(id)));
                return;
            }
            // Case 0 returns before showCommunicate, so the warning bar is hidden and the list
            // moves back up. Any other id, known or not, shows the bar with whatever text warn_tb
            // holds by then.
            switch (id)
            {
                case 0:
                    setFinishComm();
                    hideCommunicate();
                    return;
                case 1:
                    setCountingComm();
                    break;
                case 2:
                    setExistComm();
                    break;
                case 3:
                    setExistComm();
                    // setExistComm sets the orange colour and its own text first; this line then
                    // replaces only the text.
                    warn_tb.Text = Properties.Messages.This_remote_control_is_already_in_the_receivers_memory;
                    break;
                case 4:
                    setTypeError();
                    break;
            }
            showCommunicate();
        }

        #endregion

        private void Set_theme(int tId)
        {
            // Palette index 0 colours the background and index 4 the texts; only the controls
            // below are themed, the rest keep the colours from loadDefaultLayout.
            Color color_0 = ThemeHelper.Set_main_color(tId, 0);
            Color color_4 = ThemeHelper.Set_main_color(tId, 4);
            this.BackColor = color_0;
            dodajPiloty_lb.ForeColor = color_4;
            auto_chk.ForeColor = color_4;
            ok_bt.ForeColor = color_4;
            anuluj_bt.ForeColor = color_4;
        }

        /// <summary>
        /// Alternative setup that places the window over a given rectangle and replaces the
        /// callbacks, position map and remote type. memMap must have at least 9999 entries, since
        /// every slot is copied.
        /// </summary>
        public void setParams(int xCord, int yCord, int width, int height, Cancel okFunc, Cancel cancelFunc, bool[] memMap, string remType, Confirm extConfirm, string lang)
        {
            xCor = xCord;
            yCor = yCord;
            xSize = width;
            ySize = height;

            // Recomputes the window position from the new rectangle, for example x 100 and width
            // 1000 give Left = (1000 - 580) / 2 + 100 = 310.
            modifyWindowView();

            // Set after the layout pass, so the new language only affects label positions at the
            // next setText call.
            jezyk = lang;

            ok = okFunc;
            cancel = cancelFunc;
            setConfirmation = extConfirm;

            for (int i = 0; i < pamiecPilotow.Length; i++)
                pamiecPilotow[i] = memMap[i];

            // Replaces any type fixed earlier; the channel grid and button panel are rebuilt for
            // it below.
            remoteType = remType;

            // ustawianie konfiguracji domyslnej
            setDefaultConfig();
            
            // tworzenie panelu guzików
            createButtonsPanel(remoteType);

        }

        public void setText(string[] textToSet)
        {
            // The strings are copied, so later changes to the caller's array do not reach the
            // labels.
            texty = new string[textToSet.Length];

            for (int i = 0; i < textToSet.Length; i++)
                texty[i] = textToSet[i];

            updateTexts();

        }

        /// <summary>
        /// Tab page headers and their matching labels get the same strings, indices 0 and 1.
        /// </summary>
        private void updateTexts()
        {
            piloty_lb.Text = texty[0];
            piloty_pg.Text = texty[0];
            konfig_lb.Text = texty[1];
            konfig_pg.Text = texty[1];
            numerSeryjny_lb.Text = texty[2];
            pozycja_lb.Text = texty[3];
            opis_lb.Text = texty[4];
            blokadaAdmin_chb.Text = texty[5];
            blokadaZdalnego_chb.Text = texty[6];
            przycisk_lb.Text = texty[7];
            c1_lb.Text = texty[8];
            c2_lb.Text = texty[9];
            c3_lb.Text = texty[10];
            c4_lb.Text = texty[11];
            dodajPiloty_lb.Text = texty[12];
            dodaj_lb.Text = texty[13];
            dodaj2_lb.Text = texty[14];
            // Kept in a field because setQty rebuilds the count label on every press.
            razy = texty[15];
            // The count always restarts at 3 when the texts are applied; setQty changes it
            // afterwards.
            ileWcisnac_lb.Text = "3 " + razy;
            warn1_lb.Text = texty[16];
            warn2_lb.Text = texty[17];
            uzywka_lb.Text = texty[18];

            // Resets the description prefix, so rows added after setText start from the localized
            // word again.
            domyslnyOpis = texty[19];

            auto_chk.Text = texty[21];


            // Fixed coordinates tuned for each language's text lengths; the constructor later
            // respaces the two prompt labels around the count.
            if (jezyk == "pl")
            {
                ileWcisnac_lb.Location = new Point(207, 6);
                dodaj2_lb.Location = new Point(273, 8);

                ok_bt.Location = new Point(471, 468);
                anuluj_bt.Location = new Point(510, 468);

                pozycja_lb.Location = new Point(115, 12);
                opis_lb.Location = new Point(320, 12);

                przycisk_lb.Location = new Point(28, 10);

            }
            if (jezyk == "en")
            {
                ileWcisnac_lb.Location = new Point(150, 6);
                dodaj2_lb.Location = new Point(216, 8);

                ok_bt.Location = new Point(466, 468);
                anuluj_bt.Location = new Point(505, 468);

                przycisk_lb.Location = new Point(40, 13);

                pozycja_lb.Location = new Point(115, 12);
                opis_lb.Location = new Point(310, 12);

                przycisk_lb.Location = new Point(33, 10);
            }
            if (jezyk == "de")
            {
                ileWcisnac_lb.Location = new Point(265, 6);
                dodaj2_lb.Location = new Point(325, 8);

                ok_bt.Location = new Point(443, 468);
                anuluj_bt.Location = new Point(482, 468);

                przycisk_lb.Location = new Point(34, 13);

                pozycja_lb.Location = new Point(121, 12);
                opis_lb.Location = new Point(305, 12);

                przycisk_lb.Location = new Point(33, 10);
            }

        }  

        // funkcja do ustawienia rozmiaru przycisku na ekranie
        private void Ustaw_rozmiar_przycisku(ref System.Windows.Forms.Button guzik, ref System.Drawing.Image grafika)
        {
            int xSize, ySize;
            xSize = grafika.Size.Width + 1;
            ySize = grafika.Size.Height + 1;
            guzik.Size = new Size(xSize, ySize);
        }

        // ustawianie podstawowej konfiguracji po wybraniu pilota
        private void setDefaultConfig()
        {
            // Standard types get 4 rows, MotionPlus 8, and every other type, Hex included, 16
            // rows, one per remote button.
            if (remoteType == "Standard" || remoteType == "Standard (DTM433)")
                channelsGrid.RowCount = 4;
            else if (remoteType == "MotionPlus")
                channelsGrid.RowCount = 8;
            else if (remoteType == "Hex")
                channelsGrid.RowCount = 16;
            else
                channelsGrid.RowCount = 16;

            for (int i = 0; i < channelsGrid.RowCount; i++)
            {
                // Each row starts as its own button number. The first four rows map button n to
                // channel n, forming a diagonal. Cells start as bool, which the grid draws on Windows
                // and Mono alike; a click stores bool (Mono) or the column's TrueValue/FalseValue.
                channelsGrid.Rows[i].Cells[0].Value = (i + 1).ToString();
                channelsGrid.Rows[i].Cells[1].Value = false;
                channelsGrid.Rows[i].Cells[2].Value = false;
                channelsGrid.Rows[i].Cells[3].Value = false;
                channelsGrid.Rows[i].Cells[4].Value = false;

                if (i < 4)
                    channelsGrid.Rows[i].Cells[i + 1].Value = true;

                // Even rows (0, 2, 4, ...) get a light blue stripe, and the selection colour
                // matches so a selected row keeps its stripe.
                if (i % 2 == 0)
                {
                    channelsGrid.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(232, 237, 244);
                    channelsGrid.Rows[i].DefaultCellStyle.SelectionBackColor = Color.FromArgb(232, 237, 244);
                }

            }
        }

        // ustalanie ilości do wyświetlenia
        public void setQty(int i)
        {
            // qty is stored only for display; nothing else here reads it.
            qty = i;
            ileWcisnac_lb.Text = qty.ToString() + " " + razy;
        }

        // dodawanie do gridviewa
        public void addRemoteToList(string serial, int newPos, string type)
        {
            // The presenter's suggested position, 1-based. It is marked taken at once.
            allocatePosition(newPos);

            // AllowUserToAddRows is false, so the new row is always the last one.
            remotesGrid.Rows.Add();

            int currentRow = remotesGrid.RowCount - 1;

            remotesGrid.Rows[currentRow].Cells[0].Value = serial;
            remotesGrid.Rows[currentRow].Cells[1].Value = newPos.ToString();
            // For example, prefix "Remote " with numerOpisu 3 gives "Remote 3", and the next row
            // gets "Remote 4".
            remotesGrid.Rows[currentRow].Cells[2].Value = domyslnyOpis + numerOpisu;
            // The row Tag keeps the type name with its spaces removed, as received from the
            // presenter.
            remotesGrid.Rows[currentRow].Tag = type;

            numerOpisu++;

            // Stripes follow the row index at the moment of adding, with the same colours as in
            // channelsGrid.
            if (currentRow % 2 == 0)
            {
                remotesGrid.Rows[currentRow].DefaultCellStyle.BackColor = Color.FromArgb(232, 237, 244);
                remotesGrid.Rows[currentRow].DefaultCellStyle.SelectionBackColor = Color.FromArgb(232, 237, 244);
            }
        }

        // przeszukiwanie listy pilotów - sprawdzanie, czy istnieje
        public bool searchList(string searchRemote)
        {
            // Compares the serial number column as text; an empty grid returns false, and a match
            // anywhere returns true.
            bool isInList = false;

            for (int i = 0; i < remotesGrid.RowCount; i++)
                if (remotesGrid.Rows[i].Cells[0].Value.ToString() == searchRemote)
                    isInList = true;

            return isInList;
        }

        // przeszukiwanie pamięci pilotów - szukanie wolnej pozycji
        private int searchForFreePosition()
        {
            int pos = -1;

            for (int i = 0; i < 9999; i++)
                if (pamiecPilotow[i] == false)
                {
                    pos = i + 1;
                    break;
                }

            return pos;

        }

        // zaznaczanie, że dana pozycja jest zajęta przez pilota
        private void allocatePosition(int position)
        {
            // position is 1-based, so position 1 marks index 0; 0 or values above 9999 throw
            // IndexOutOfRangeException.
            pamiecPilotow[position - 1] = true;
        }

        public void hideCounting()
        {
            // The warning bar takes the counting bar's place so no gap remains where the counting
            // bar was.
            odliczanie_pn.Visible = false;
            warn_pn.Location = odliczanieLoc;
        }

        public void showCounting()
        {
            // Restores the warning bar to its own place below the counting bar before the counting
            // bar reappears.
            warn_pn.Location = warnLoc;
            odliczanie_pn.Visible = true;
        }

        public void setCountingComm()
        {
            // The two warning strings are joined with one space into the read-only multiline box.
            warn_tb.ForeColor = System.Drawing.Color.Orange;

            warn_tb.Text = texty[16] + " " + texty[17];
        }

        public void setFinishComm()
        {
            // A single space clears the box; the green colour only affects later text.
            warn_tb.ForeColor = System.Drawing.Color.Green;

            warn_tb.Text = " ";
        }

        public void setExistComm()
        {
            // Index 20 is the "already on the list" message.
            warn_tb.ForeColor = System.Drawing.Color.Orange;
            warn_tb.Text = texty[20];
        }

        public void setTypeError()
        {
            warn_tb.ForeColor = System.Drawing.Color.Orange;
            warn_tb.Text = Properties.Messages.Incompatible_remote_control_type;
        }

        public void showCommunicate()
        {
            // The list moves down 50 px first so the bar, which is 50 px high, does not cover the
            // column headers.
            moveDownPanels();
            warn_pn.Visible = true;
        }

        public void hideCommunicate()
        {
            moveUpPanels();
            warn_pn.Visible = false;
        }

        private void moveDownPanels()
        {
            // The movedUp guard makes repeated calls harmless: in the tab layout the header goes
            // from y 51 to 101 and the grid from 85 to 135 only once.
            if (movedUp)
            {
                Point tmp = new Point();

                tmp = panel_remGridHeader.Location;
                tmp.Y = tmp.Y + 50;
                panel_remGridHeader.Location = tmp;

                tmp = remotesGrid.Location;
                tmp.Y = tmp.Y + 50;
                remotesGrid.Location = tmp;

                tmp = opis_tb.Location;
                tmp.Y = tmp.Y + 50;
                opis_tb.Location = tmp;

                // The counter moves with the overlay, so an open description edit stays on its
                // row.
                tmp = licz_znaki.Location;
                tmp.Y = tmp.Y + 50;
                licz_znaki.Location = tmp;

                movedUp = false;
            }
            
            
        }

        private void moveUpPanels()
        {
            // Mirror of moveDownPanels; when the panels are already up it does nothing, so hide
            // calls can repeat safely.
            if (movedUp == false)
            {
                Point tmp = new Point();

                tmp = panel_remGridHeader.Location;
                tmp.Y = tmp.Y - 50;
                panel_remGridHeader.Location = tmp;

                tmp = remotesGrid.Location;
                tmp.Y = tmp.Y - 50;
                remotesGrid.Location = tmp;

                tmp = opis_tb.Location;
                tmp.Y = tmp.Y - 50;
                opis_tb.Location = tmp;

                tmp = licz_znaki.Location;
                tmp.Y = tmp.Y - 50;
                licz_znaki.Location = tmp;

                movedUp = true;

            }
           
        }

        public void setUzywka(string serial)
        {
            // Both the used-remote bar and the warning bar share the space freed by moving the
            // list down.
            moveDownPanels();
            uzywka_lb.Text = texty[18] + serial;
            // Uses the current colour values, so a call during a running fade starts from the
            // partly faded colour rather than orange.
            uzywka_pn.BackColor = Color.FromArgb(rCol, gCol, bCol);
            uzywka_pn.Visible = true;

            // Restarting the counter gives each new remote the full 80 ticks before the bar hides.
            timeCounter = 0;
            animator.Start();
        }

        public void clearUzywka()
        {
            moveUpPanels();
            uzywka_pn.Visible = false;
            // The colour is reapplied from the current values before green and blue are reset, so
            // the next setUzywka starts from orange.
            uzywka_pn.BackColor = Color.FromArgb(rCol, gCol, bCol);

            gCol = 135;
            bCol = 15;

            animator.Stop();
        }
    
        // tworzenie panelu guzików
        private void createButtonsPanel(string remoteType)
        {
            // Standard types get the clear button plus 4 numbers, MotionPlus 8 numbers, Hex 16,
            // and any other type 255 numbers shown 19 at a time.
            if (remoteType == "Standard" || remoteType == "Standard (DTM433)")
            {
                liczba_guzikow = 5;
                ile_guzikow_wyswietlac = 5;

            }
            else if (remoteType == "MotionPlus")
            {
                liczba_guzikow = 9;
                ile_guzikow_wyswietlac = 9;
            }
            else if (remoteType == "Hex")
            {
                liczba_guzikow = 17;
                ile_guzikow_wyswietlac = 17;
            }
            else
            {
                liczba_guzikow = 256;
                ile_guzikow_wyswietlac = 20;
            }

            // ustawianie rozmiaru panelu
            if (liczba_guzikow > 5) 
                buttonPanel.Size = new Size(536, 133);
            else
                buttonPanel.Size = new Size(273, 98);


            // The two fonts are shared by all buttons created below.
            Font font15 = new Font("Microsoft Sans Serif", 15.75F);

            Font font10 = new Font("Microsoft Sans Serif", 9.75F);

            System.Windows.Forms.Button leftArrow = new Button();
            leftArrow.Size = new Size(100, 35);
            leftArrow.FlatStyle = FlatStyle.Flat;
            leftArrow.FlatAppearance.BorderColor = Color.Gray;
            leftArrow.ForeColor = SystemColors.Desktop;
            leftArrow.Location = new Point(15, 10);
            leftArrow.TextAlign = ContentAlignment.MiddleCenter;
            leftArrow.Text = "<";
            leftArrow.Font = font15;
            leftArrow.Click += this.arrow_Click;
            // The arrows only work when there are more numbers than slots, which only the generic
            // type has.
            leftArrow.Enabled = liczba_guzikow > ile_guzikow_wyswietlac;

            System.Windows.Forms.Button rightArrow = new Button();
            rightArrow.Size = new Size(100, 35);
            rightArrow.FlatStyle = FlatStyle.Flat;
            rightArrow.FlatAppearance.BorderColor = Color.Gray;
            rightArrow.ForeColor = SystemColors.Desktop;

            // In the narrow four-row layout the right arrow sits at x 165, at the end of one short
            // row; otherwise it goes to the far edge at x 415.
            if (channelsGrid.RowCount < 5)
                rightArrow.Location = new Point(165, 10);
            else
                rightArrow.Location = new Point(415, 10);
            
            rightArrow.TextAlign = ContentAlignment.MiddleCenter;
            rightArrow.Text = ">";
            rightArrow.Font = font15;
            rightArrow.Click += this.arrow_Click;
            rightArrow.Enabled = liczba_guzikow > ile_guzikow_wyswietlac;


            // tworzenie guzików
            buttony = new System.Windows.Forms.Button[liczba_guzikow];

            // Slot 0 has text " ", so clicking it writes " " into the grid cell, which
            // getPositions turns into button number 0.
            buttony[0] = new Button();
            buttony[0].Size = new Size(50, 35);
            buttony[0].FlatStyle = FlatStyle.Flat;
            buttony[0].FlatAppearance.BorderColor = Color.LightGray;
            buttony[0].ForeColor = SystemColors.Desktop;
          
            buttony[0].Location = new Point(15, 50);

            buttony[0].BackgroundImage = PELLEBEX.Properties.Resources.UNI_bt_kasuj_pomaranczowy;
            buttony[0].BackgroundImageLayout = ImageLayout.Stretch;
            buttony[0].BackColor = Color.White;

            buttony[0].Text = " ";

            buttonPanel.Controls.Add(buttony[0]);

            buttony[0].Click += this.buttony_Click;

            // Slot 1 sits at x 65 and slot 9 at x 465 on the first row; from slot 10 a second row
            // starts at x 15, so slot 19 lands at x 465, y 85.
            for (int i = 1; i <= ile_guzikow_wyswietlac - 1; i++)
            {
                buttony[i] = new Button();

                buttony[i].Size = new Size(50, 35);
                buttony[i].FlatStyle = FlatStyle.Flat;
                buttony[i].FlatAppearance.BorderColor = Color.LightGray;
                buttony[i].BackColor = Color.White;
                buttony[i].ForeColor = Color.Black;

                // ustalanie pozycji guzika
                if (i < 10)
                    buttony[i].Location = new Point(15 + i * 50, 50);
                else
                    buttony[i].Location = new Point(15 + (i - 10) * 50, 85);

                // On page 1 the slot index and the button number are the same.
                buttony[i].Text = i.ToString();

                buttony[i].Font = font10;

                buttony[i].Click += this.buttony_Click;


                // sprawdzanie, czy guzik nie jest już używany
                for (int j = 0; j < channelsGrid.RowCount; j++)
                    if (i.ToString() == channelsGrid.Rows[j].Cells[0].Value.ToString())
                    {
                        buttony[i].BackColor = Color.Gainsboro;
                        buttony[i].ForeColor = Color.DarkGray;
                    }

           

                buttonPanel.Controls.Add(buttony[i]);
            }

            // dodawanie strzałek

            buttonPanel.Controls.Add(leftArrow);
            buttonPanel.Controls.Add(rightArrow);

            // Page 1 matches the slot numbering set above, which arrow_Click relies on when it
            // counts pages.
            buttons_page = 1;
        }

        /// <summary>
        /// Page p shows number i + (p - 1) * (slots - 1) in slot i. With 20 slots, page 2 shows 20
        /// to 38.
        /// </summary>
        private void arrow_Click(object sender, EventArgs e)
        {
            int buttonNumber = 0;

            // przycisk w lewo
            if (((Button)sender).Text == "<")
            {
                // Page 1 is the lowest; the left arrow does nothing there.
                if (buttons_page > 1)
                {
                    buttons_page--;

                    for (int i = 1; i <= ile_guzikow_wyswietlac - 1; i++)
                    {
                        buttony[i].BackColor = Color.White;
                        buttony[i].ForeColor = Color.Black;

                        buttonNumber = i + (buttons_page - 1) * (ile_guzikow_wyswietlac - 1);

                        // Numbers past the last button get a blank grey slot, which buttony_Click
                        // ignores.
                        if (buttonNumber <= liczba_guzikow - 1)
                            buttony[i].Text = buttonNumber.ToString();
                        else
                        {
                            buttony[i].Text = " ";
                            buttony[i].BackColor = Color.Gainsboro;
                            buttony[i].ForeColor = Color.DarkGray;
                        }

                        // Numbers already bound to some row are greyed out again after the
                        // relabelling.
                        for (int j = 0; j < channelsGrid.RowCount; j++)
                            if (buttonNumber.ToString() == channelsGrid.Rows[j].Cells[0].Value.ToString())
                            {
                                buttony[i].BackColor = Color.Gainsboro;
                                buttony[i].ForeColor = Color.DarkGray;

                            }
                    }

                }
            }
            // przycisk w prawo
            else
            {
                // With 256 buttons and 19 numbers per page, page 13 leaves 256 - 247 = 9 > 0, so
                // page 14 opens and shows 248 to 255 plus blank slots; from page 14 the check
                // fails.
                if (liczba_guzikow - (buttons_page * (ile_guzikow_wyswietlac - 1)) > 0)
                {
                    buttons_page++;

                    for (int i = 1; i <= ile_guzikow_wyswietlac - 1; i++)
                    {
                        buttony[i].BackColor = Color.White;
                        buttony[i].ForeColor = Color.Black;

                        buttonNumber = i + (buttons_page - 1) * (ile_guzikow_wyswietlac - 1);

                        if (buttonNumber <= liczba_guzikow - 1)
                            buttony[i].Text = buttonNumber.ToString();
                        else
                        {
                            buttony[i].Text = " ";
                            buttony[i].BackColor = Color.Gainsboro;
                            buttony[i].ForeColor = Color.DarkGray;
                        }

                        for (int j = 0; j < channelsGrid.RowCount; j++)
                            if (buttonNumber.ToString() == channelsGrid.Rows[j].Cells[0].Value.ToString())
                            {
                                buttony[i].BackColor = Color.Gainsboro;
                                buttony[i].ForeColor = Color.DarkGray;

                            }
                    }
                }
            }
        }

        /// <summary>
        /// Only white buttons react, so used numbers, blank slots and the current orange choice
        /// leave the row unchanged. rowIdx is already set, because the panel is only shown after a
        /// button cell click.
        /// </summary>
        private void buttony_Click(object sender, EventArgs e)
        {
            // ustawianie dodanego i zaznaczonego guzika
            if (((Button)sender).BackColor == Color.White)
            {
                // ustawenie guzika w gridzie
                channelsGrid.Rows[rowIdx].Cells[0].Value = ((Button)sender).Text;

                // wszystkie guziki koloru białego
                for (int i = 1; i <= ile_guzikow_wyswietlac - 1; i++)
                {
                    // Blank slots skip the reset and stay grey.
                    if (buttony[i].Text != " ")
                    {
                        buttony[i].BackColor = Color.White;
                        buttony[i].ForeColor = Color.Black;
                    }

                    // Greying the number just written into the row is expected; the orange
                    // highlight below then replaces it.
                    for (int j = 0; j < channelsGrid.RowCount; j++)
                        if (buttony[i].Text == channelsGrid.Rows[j].Cells[0].Value.ToString())
                        {
                            buttony[i].BackColor = Color.Gainsboro;
                            buttony[i].ForeColor = Color.DarkGray;
                            break;
                        }
                }

                // The clear button writes " " and is not highlighted.
                if (((Button)sender).Text != " ")
                {
                    ((Button)sender).BackColor = Color.Orange;
                    ((Button)sender).ForeColor = Color.Black;
                }
            }
           
        }

        /// <summary>
        /// Column 0 is the button cell and opens the number panel; a click in any other column
        /// hides it, while the check boxes toggle through the grid itself.
        /// </summary>
        private void channelsGrid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 0)
            {
                
                // zmiana kolorów guzików
                for (int i = 1; i <= channelsGrid.RowCount; i++)
                {
                    buttony[i].BackColor = Color.White;

                    for (int j = 0; j < channelsGrid.RowCount; j++)
                        if (i.ToString() == channelsGrid.Rows[j].Cells[0].Value.ToString())
                        {
                            buttony[i].BackColor = Color.Gainsboro;
                            buttony[i].ForeColor = Color.DarkGray;
                        }
                }

                // Stored before the panel is shown so that buttony_Click knows which row to write.
                rowIdx = e.RowIndex;

                // A row cleared with slot 0 holds " " and has no slot to highlight; otherwise the
                // cell's number picks the slot.
                if (channelsGrid.Rows[e.RowIndex].Cells[0].Value.ToString() != " ")
                {
                    buttony[Convert.ToInt32(channelsGrid.Rows[e.RowIndex].Cells[0].Value.ToString())].BackColor = Color.Orange;
                    buttony[Convert.ToInt32(channelsGrid.Rows[e.RowIndex].Cells[0].Value.ToString())].ForeColor = Color.Black;
                }


                // The panel sits 50 px lower per visible row, for example row 2 with no scroll
                // gives y = 220 + 2 * 50 = 320.
                int tmpY = butPanel_yConstans + (e.RowIndex - pozycjaScrolla) * 50;
                int tmpX = butPanel_xConstans;

                // Rows four or more below the top visible row would push the panel off the page,
                // so it is not shown for them.
                if (e.RowIndex - pozycjaScrolla < 4)
                {
                    buttonPanel.Location = new Point(tmpX, tmpY);
                    buttonPanel.Visible = true;
                    buttonPanel.BringToFront();
                }
                    
            }
            else {
                buttonPanel.Visible = false;
            }
                
        }

        private void channelsGrid_Scroll(object sender, ScrollEventArgs e)
        {
            // The panel is placed for one row at one scroll position, so any scroll hides it.
            pozycjaScrolla = e.NewValue;
            buttonPanel.Visible = false;
        }

        /// <summary>
        /// Handles every remotesGrid cell click: column 0 serial, 1 position, 2 description, 3
        /// delete.
        /// </summary>
        private void pozycja_bt_Click(object sender, DataGridViewCellEventArgs e)
        {
            buttonPanel.Visible = false;

            // Any position window already open is closed first, so at most one is open.
            if (e.ColumnIndex == 1)
            {
                pozycjaEdytowana = e.RowIndex;

                if (posWindowOpen) myPosPanel.Close();
                myPosPanel = new PositionPanel();
                
                // The window opens offset from this form's top-left corner. It gets the position
                // map by reference and the row's current position, plus setPosition and
                // closeInformer as callbacks.
                myPosPanel.setParams( Location.X + 200, Location.Y + 90, offsetPozycji, ref pamiecPilotow, remotesGrid.Rows[e.RowIndex].Cells[1].Value.ToString(), setPosition, closeInformer);
                
                myPosPanel.createPosButtons();
                myPosPanel.Show();
                posWindowOpen = true;
            }  
            else {
                // Clicks in other columns close an open position window without applying anything.
                if (posWindowOpen) myPosPanel.Close(); 
            }              

            if (e.ColumnIndex == 3)
            {
                // The position is freed here and in the presenter's list of added remotes.
                pamiecPilotow[Convert.ToInt32(remotesGrid.Rows[e.RowIndex].Cells[1].Value.ToString()) - 1] = false;
                // The serial number in column 0 is the key the presenter uses to find the remote.
                presenter.Delete_selected_rc_from_added_list(remotesGrid.Rows[e.RowIndex].Cells[0].Value.ToString());
                remotesGrid.Rows.RemoveAt(e.RowIndex);
                // The description being edited is dropped with its editor, so neither Enter nor
                // the row under the deleted one takes it.
                edytowany_pilot = -1;
                opis_tb.Visible = false;
                licz_znaki.Visible = false;
                return;
            }

            // gdy zaznaczono pole opisu
            if (e.ColumnIndex == 2)
            {
                // jeżeli edytowano opis pilota
                if (edytowany_pilot >= 0) remotesGrid.Rows[edytowany_pilot].Cells[e.ColumnIndex].Value = opis_tb.Text;

                // The overlay takes the row's stripe colour so it blends in.
                opis_tb.BackColor = remotesGrid.Rows[e.RowIndex].DefaultCellStyle.BackColor;
                licz_znaki.BackColor = opis_tb.BackColor;

                edytowany_pilot = e.RowIndex;

                // Adds 50 px while the list is pushed down by a message bar.
                int a = 0;
                if (movedUp == false)
                    a = 50;
                else
                    a = 0;

                // Row 1 with no scroll and no bar gives y = 86 + 50 = 136; with the warning bar
                // shown it becomes 186, and the counter sits 35 px lower.
                opis_tb.Location = new Point(181, 86 + e.RowIndex * 50 - scroll_pilotow * 50 + a);
                licz_znaki.Location = new Point(opis_tb.Location.X, opis_tb.Location.Y + 35);

                // The overlay starts with the row's current text, and its TextChanged handler
                // refreshes the byte counter.
                opis_tb.Text = remotesGrid.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
                opis_tb.Visible = true;
                licz_znaki.Visible = true;
                opis_tb.Focus();

            }
            else
            {
                // Reached for the serial and position columns; a pending description edit is
                // committed here.
                if (opis_tb.Visible == true && edytowany_pilot >= 0)
                {
                    // Strips a single trailing line break ("\r\n" or "\n") the Enter key may have
                    // left before the text is stored.
                    string koniec = opis_tb.Text.Length >= 2 ? opis_tb.Text.Substring(opis_tb.Text.Length - 2) : opis_tb.Text;

                    if (koniec.EndsWith("\n"))
                        opis_tb.Text = opis_tb.Text.Substring(0, opis_tb.Text.Length - (koniec == "\r\n" ? 2 : 1));

                    // The cleaned text goes into the description column of the row being edited,
                    // not the clicked row.
                    remotesGrid.Rows[edytowany_pilot].Cells[2].Value = opis_tb.Text;
                    opis_tb.Visible = false;
                    licz_znaki.Visible = false;

                    // The committed text becomes the base for later default descriptions; its
                    // trailing number, if any, is removed below.
                    domyslnyOpis = opis_tb.Text;

                    // Code page 65001 is UTF-8, so each ASCII digit is one byte with a value from
                    // 48 to 57.
                    Byte[] a = Encoding.GetEncoding(65001).GetBytes(domyslnyOpis);

                    List<byte> opis1 = new List<byte>();

                    int dlugosc = a.Length;
                    bool warunek = false;
                    bool czyNumer = false;

                    int mnoznik = 1;
                    int wynik = 0;
                    int numerZnaku = 0;


                    // Looks at up to the last four bytes from the end and stops at the first
                    // non-digit or at the start of the text.
                    for (int i = dlugosc - 1; i > dlugosc - 5; i--)
                    {
                        if (i >= 0)
                            if (a[i] < 48 || a[i] > 57)
                                warunek = true;

                        if (warunek == true || i < 0) 
                            break;
                        else
                            opis1.Add((byte)(a[i] - 48));

                    }

                    // Digits were collected from the end, so each next one is worth ten times
                    // more: "Gate 12" gives 2 * 1 + 1 * 10 = 12 from two digits.
                    for (int i = 0; i < opis1.Count; i++)
                    {
                        czyNumer = true;

                        wynik = wynik + opis1[i] * mnoznik;
                        mnoznik = mnoznik * 10;

                        numerZnaku = numerZnaku + 1;
                    }

                    if (czyNumer)
                    {
                        // The next row continues the user's numbering, for example 13; the digits
                        // removed are one byte and one char each, so the counts agree.
                        numerOpisu = wynik + 1;

                        domyslnyOpis = domyslnyOpis.Remove(domyslnyOpis.Length - numerZnaku);
                    }
                    else
                    {
                        // Without a trailing digit the whole text is the prefix, so "Garage" makes
                        // the next default "Garage1". An empty text gives an empty prefix and 1.
                        numerOpisu = 1;
                    }

                }
            }

             
                
        }

        public void setPosition(string position)
        {
            // Callback from the position window. It writes to the row chosen when the window was
            // opened, and the presenter moves the row's position in its taken list.
            presenter.Update_taken_positions(Convert.ToInt32(remotesGrid.Rows[pozycjaEdytowana].Cells[1].Value.ToString()), Convert.ToInt32(position));
            // The grid keeps the string from the position window; getRemotesToAdd parses it with
            // Convert.ToInt16.
            remotesGrid.Rows[pozycjaEdytowana].Cells[1].Value = position;
        }

        public void closeInformer()
        {
            // PositionPanel calls this when it closes, so no later close call goes to a closed
            // window.
            posWindowOpen = false;
        }
        
        /// <summary>
        /// butConfig must come from getPositions, one entry per channelsGrid row in the same order,
        /// because entry i gets the channels ticked in row i.
        /// </summary>
        public void getConfig(ref ReceiverControllerButton[] butConfig)
        {
            ReceiverChannel chan = new ReceiverChannel();

            for (int i = 0; i < butConfig.Length; i++)
            {
                // "5" is the column's IndeterminateValue, and such cells add no channel.
                if (channelsGrid.Rows[i].Cells[1].Value.ToString() != "5")
                {
                    // "1" (the column's TrueValue) or true adds a channel.
                    if (Equals(channelsGrid.Rows[i].Cells[1].Value, "1") || Equals(channelsGrid.Rows[i].Cells[1].Value, true))
                    {
                        chan = new ReceiverChannel();

                        chan.Number = 1;
                        // With the diagonal from setDefaultConfig, button 1 gets channel 1, button
                        // 2 channel 2 and so on, while rows 5 to 16 get none.
                        butConfig[i].Channels.Add(chan);
                    }
                }

                if (channelsGrid.Rows[i].Cells[2].Value.ToString() != "5")
                {
                    if (Equals(channelsGrid.Rows[i].Cells[2].Value, "1") || Equals(channelsGrid.Rows[i].Cells[2].Value, true))
                    {
                        chan = new ReceiverChannel();

                        chan.Number = 2;
                        butConfig[i].Channels.Add(chan);
                    }
                }

                if (channelsGrid.Rows[i].Cells[3].Value.ToString() != "5")
                {
                    if (Equals(channelsGrid.Rows[i].Cells[3].Value, "1") || Equals(channelsGrid.Rows[i].Cells[3].Value, true))
                    {
                        chan = new ReceiverChannel();

                        chan.Number = 3;
                        butConfig[i].Channels.Add(chan);
                    }
                }

                if (channelsGrid.Rows[i].Cells[4].Value.ToString() != "5")
                {
                    if (Equals(channelsGrid.Rows[i].Cells[4].Value, "1") || Equals(channelsGrid.Rows[i].Cells[4].Value, true))
                    {
                        chan = new ReceiverChannel();

                        chan.Number = 4;
                        butConfig[i].Channels.Add(chan);
                    }
                }
            }
        }

        public void getPositions(ref ReceiverControllerButton[] posButtons)
        {
            // The array passed in is replaced, so its size does not matter; the result has one
            // entry per channelsGrid row.
            posButtons = new ReceiverControllerButton[channelsGrid.RowCount];

            for (int i = 0; i < channelsGrid.RowCount; i++)
            {
                posButtons[i] = new ReceiverControllerButton();

                // A cell cleared with slot 0 holds " ", which becomes button number 0.
                if (channelsGrid.Rows[i].Cells[0].Value != null && channelsGrid.Rows[i].Cells[0].Value.ToString() != " ")
                    posButtons[i].Number = Convert.ToInt16(channelsGrid.Rows[i].Cells[0].Value.ToString());
                else
                    posButtons[i].Number = 0;
                
            }
            
        }

        public void getBlockads(ref bool blok_admin, ref bool blok_zdal)
        {
            byte[] blokady = new byte[1];

            blokady[0] = 64;

            if (blokadaAdmin_chb.Checked == true)
                blokady[0] = (byte)(blokady[0] | 1);

            if (blokadaZdalnego_chb.Checked == true)
                blokady[0] = (byte)(blokady[0] | 2);
        }

        public void getRemotesToAdd(ref List<ReceiverController> remsToAdd)
        {
            // Every row reuses the same button list built below from the shared channel grid.
            ReceiverController newRem = new Standard();


            ReceiverControllerButton[] newButtons = new ReceiverControllerButton[1];

            // getPositions must run first, since it creates the array that getConfig fills with
            // channels.
            getPositions(ref newButtons);

            getConfig(ref newButtons);

            for (int i = 0; i < remotesGrid.RowCount; i++)
            {
                // Class is chosen by the exact type string.
                if (remoteType == "Standard")
                    newRem = new Standard();
                if (remoteType == "Hex")
                    newRem = new Hex();
                if (remoteType == "MotionPlus")
                    newRem = new MotionPlus();
                if (remoteType == "Standard (DTM433)")
                    newRem = new Standard433();
                if (remoteType == "Mix")
                    newRem = new Mix();
                if (remoteType == "Default")
                    newRem = new Default();

                // The position column holds the number as text, from addRemoteToList or
                // setPosition.
                newRem.Position = Convert.ToInt16(remotesGrid.Rows[i].Cells[1].Value.ToString());
                newRem.SerialNumber = remotesGrid.Rows[i].Cells[0].Value.ToString();
                newRem.Description = remotesGrid.Rows[i].Cells[2].Value.ToString();

                // Each remote gets references to the same ReceiverControllerButton objects from
                // newButtons.
                for (int j = 0; j < newButtons.Length; j++)
                    newRem.Buttons.Add(newButtons[j]);

                // The lock check boxes apply to every remote in the list alike.
                newRem.HasAdministrationLock = blokadaAdmin_chb.Checked;
                newRem.HasRemoteAddLock = blokadaZdalnego_chb.Checked;

                remsToAdd.Add(newRem);
            }

        }

        
        public int getRemsQty()
        {
            // Counts all rows, including any whose description is still open in the overlay.
            return remotesGrid.RowCount;
        }

        #region obsluga zdarzen okna

        // modyfikowanie widoku okna
        private void modifyWindowView()
        {
            // The window size is fixed; the centring below uses 580 for the width and 500 for the
            // height.
            this.Size = new Size(580, 540);

            // For a 1280 x 800 rectangle at the origin this gives Left 350 and Top 150.
            int tmpX = (xSize - 580) / 2 + xCor;
            int tmpY = (ySize - 500) / 2 + yCor;

            this.Location = new Point(tmpX, tmpY);

            // Base point for buttonPanel in form coordinates, used by channelsGrid_CellClick.
            butPanel_xConstans = 5;
            butPanel_yConstans = 220;




            // załadowanie interaktywnego layoutu
            loadDefaultLayout();

            // modyfikowanie layoutu
            setTabView();

            // Captured after setTabView, so these are the tab page positions (10, 10) and (10, 41)
            // that hideCounting and showCounting switch between.
            odliczanieLoc = odliczanie_pn.Location;
            warnLoc = warn_pn.Location;



        }

        // ładowanie domyślnego layoutu kontrolek
        private void loadDefaultLayout()
        {
            // 
            // warn_tb
            // 
            this.warn_tb.BackColor = System.Drawing.Color.White;
            this.warn_tb.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.warn_tb.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.warn_tb.Location = new System.Drawing.Point(5, 6);
            // Multiline lets the message wrap over the two lines of the 39 px box.
            this.warn_tb.Multiline = true;
            this.warn_tb.Name = "warn_tb";
            this.warn_tb.ReadOnly = true;
            this.warn_tb.Size = new System.Drawing.Size(528, 39);
            this.warn_tb.TabIndex = 17;
            // 
            // opis_tb
            // 
            this.opis_tb.BackColor = System.Drawing.Color.White;
            this.opis_tb.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.opis_tb.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.opis_tb.Location = new System.Drawing.Point(181, 86);
            this.opis_tb.Multiline = true;
            this.opis_tb.Name = "opis_tb";
            this.opis_tb.ReadOnly = false;
            this.opis_tb.Size = new System.Drawing.Size(260, 35);
            this.opis_tb.TabIndex = 200;
            // MaxLength counts characters, while opis_tb_TextChanged also caps the text at 56
            // UTF-8 bytes, which is the tighter limit for non-ASCII text.
            this.opis_tb.MaxLength = 56;
            this.opis_tb.Visible = false;
            this.opis_tb.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // Enter is handled by opis_tb_KeyUp, which commits the description and strips any line
            // break it left.
            this.opis_tb.AcceptsReturn = false;
            // TextChanged keeps the byte count label current and KeyUp commits on Enter.
            this.opis_tb.TextChanged += new System.EventHandler(this.opis_tb_TextChanged);
            this.opis_tb.KeyUp += new System.Windows.Forms.KeyEventHandler(this.opis_tb_KeyUp);
            // 
            // licz_znaki
            // 
            this.licz_znaki.BackColor = System.Drawing.Color.LightGray;
            this.licz_znaki.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.licz_znaki.ForeColor = System.Drawing.Color.Gray;
            this.licz_znaki.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.licz_znaki.Location = new System.Drawing.Point(181, 121);
            this.licz_znaki.Multiline = false;
            this.licz_znaki.Name = "licz_znaki";
            // Read-only label box that only shows "[n/56]" below the description overlay.
            this.licz_znaki.ReadOnly = true;
            this.licz_znaki.Size = new System.Drawing.Size(330, 49);
            this.licz_znaki.TabIndex = 300;
            this.licz_znaki.MaxLength = 56;
            this.licz_znaki.Visible = false;
            this.licz_znaki.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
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
            this.numerSeryjny_lb.TabIndex = 100;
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
            this.pozycja_lb.TabIndex = 101;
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
            this.opis_lb.TabIndex = 102;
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
            this.blokadaAdmin_chb.TabIndex = 103;
            this.blokadaAdmin_chb.Text = "Blokada administracyjna";
            this.blokadaAdmin_chb.UseVisualStyleBackColor = true;
            // 
            // blokadaZdalnego_chb
            // 
            this.blokadaZdalnego_chb.AutoSize = true;
            this.blokadaZdalnego_chb.Font = new System.Drawing.Font("Calibri", 10.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.blokadaZdalnego_chb.ForeColor = System.Drawing.Color.DimGray;
            this.blokadaZdalnego_chb.Location = new System.Drawing.Point(315, 15);
            this.blokadaZdalnego_chb.Name = "blokadaZdalnego_chb";
            this.blokadaZdalnego_chb.Size = new System.Drawing.Size(200, 17);
            this.blokadaZdalnego_chb.TabIndex = 104;
            this.blokadaZdalnego_chb.Text = "Blokada zdalnego dopisywania";
            this.blokadaZdalnego_chb.UseVisualStyleBackColor = true;
            // 
            // przycisk_lb
            // 
            this.przycisk_lb.AutoSize = true;
            this.przycisk_lb.Font = new System.Drawing.Font("Calibri", 10.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.przycisk_lb.ForeColor = System.Drawing.Color.DimGray;
            this.przycisk_lb.Location = new System.Drawing.Point(25, 10);
            this.przycisk_lb.Name = "przycisk_lb";
            this.przycisk_lb.Size = new System.Drawing.Size(54, 13);
            this.przycisk_lb.TabIndex = 105;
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
            this.c1_lb.TabIndex = 106;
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
            this.c2_lb.TabIndex = 107;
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
            this.c3_lb.TabIndex = 108;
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
            this.c4_lb.TabIndex = 109;
            this.c4_lb.Text = "(4)";
            // 
            // channelsGrid
            // 
            this.channelsGrid.AllowUserToAddRows = false;
            this.channelsGrid.AllowUserToDeleteRows = false;
            this.channelsGrid.AllowUserToResizeColumns = false;
            this.channelsGrid.AllowUserToResizeRows = false;
            this.channelsGrid.BackgroundColor = System.Drawing.Color.White;
            this.channelsGrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.channelsGrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            this.channelsGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.channelsGrid.ColumnHeadersVisible = false;
            // Column 0 is the button number and columns 1 to 4 channels 1 to 4; getConfig and
            // setDefaultConfig index cells in this order.
            this.channelsGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.przycisk,
            this.c1,
            this.c2,
            this.c3,
            this.c4});
            this.channelsGrid.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(112)))), ((int)(((byte)(146)))), ((int)(((byte)(190)))));
            this.channelsGrid.Location = new System.Drawing.Point(17, 256);
            this.channelsGrid.Name = "channelsGrid";
            this.channelsGrid.RowHeadersVisible = false;
            this.channelsGrid.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.channelsGrid.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.SystemColors.Desktop;
            this.channelsGrid.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            this.channelsGrid.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            this.channelsGrid.RowTemplate.Height = 50;
            this.channelsGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.channelsGrid.Size = new System.Drawing.Size(551, 217);
            this.channelsGrid.TabIndex = 110;
            // CellClick opens the number panel and Scroll hides it.
            this.channelsGrid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.channelsGrid_CellClick);
            this.channelsGrid.Scroll += new System.Windows.Forms.ScrollEventHandler(this.channelsGrid_Scroll);
            // 
            // przycisk
            // 
            this.przycisk.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.przycisk.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.przycisk.DefaultCellStyle.Font = new System.Drawing.Font("Calibri", 13.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.przycisk.DefaultCellStyle.ForeColor = System.Drawing.Color.DimGray;
            this.przycisk.FillWeight = 20F;
            this.przycisk.HeaderText = "Przycisk";
            // Three characters fit the highest generic button number, 255.
            this.przycisk.MaxInputLength = 3;
            this.przycisk.Name = "przycisk";
            // The number is only changed through buttonPanel, never typed.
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
            this.c1.ThreeState = false;
            // A committed click stores "1" or "0", while setDefaultConfig stores bool, so
            // getConfig accepts both "1" and true.
            this.c1.TrueValue = "1";
            this.c1.FalseValue = "0";
            this.c1.IndeterminateValue = "5";
            // 
            // c2
            // 
            this.c2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.c2.FillWeight = 20F;
            this.c2.HeaderText = "C2";
            this.c2.Name = "c2";
            this.c2.ThreeState = false;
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
            this.c3.ThreeState = false;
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
            this.c4.ThreeState = false;
            this.c4.TrueValue = "1";
            this.c4.FalseValue = "0";
            this.c4.IndeterminateValue = "5";
            // 
            // buttonPanel
            // 
            this.buttonPanel.BackgroundImage = PELLEBEX.Properties.Resources.UNI_ramka_tlo_text_boxow;
            this.buttonPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonPanel.Location = new System.Drawing.Point(12, 384);
            this.buttonPanel.Name = "buttonPanel";
            this.buttonPanel.Size = new System.Drawing.Size(273, 98);
            this.buttonPanel.TabIndex = 111;
            // Shown only by a click in a button cell of channelsGrid.
            this.buttonPanel.Visible = false;
            // 
            // remotesGrid
            // 
            this.remotesGrid.AllowUserToAddRows = false;
            this.remotesGrid.AllowUserToDeleteRows = false;
            this.remotesGrid.AllowUserToResizeColumns = false;
            this.remotesGrid.AllowUserToResizeRows = false;
            this.remotesGrid.BackgroundColor = System.Drawing.Color.White;
            this.remotesGrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            // EditOnEnter with every column read-only means the cells never switch to editing; the
            // description is edited in the opis_tb overlay.
            this.remotesGrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.remotesGrid.Cursor = System.Windows.Forms.Cursors.Hand;
            this.remotesGrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            this.remotesGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.remotesGrid.ColumnHeadersVisible = false;
            // The four columns give the indices 0 to 3 that pozycja_bt_Click and getRemotesToAdd
            // rely on.
            this.remotesGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.serial,
            this.pozycja,
            this.opis,
            this.delete});
            this.remotesGrid.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(112)))), ((int)(((byte)(146)))), ((int)(((byte)(190)))));
            this.remotesGrid.Location = new System.Drawing.Point(17, 118);
            this.remotesGrid.Name = "remotesGrid";
            this.remotesGrid.RowHeadersVisible = false;
            this.remotesGrid.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.remotesGrid.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.remotesGrid.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.remotesGrid.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Calibri", 13.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.remotesGrid.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.SystemColors.Desktop;
            this.remotesGrid.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            this.remotesGrid.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            this.remotesGrid.RowTemplate.Height = 50;
            this.remotesGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // The height fits one 50 px row; setTabView enlarges the grid.
            this.remotesGrid.Size = new System.Drawing.Size(598, 51);
            this.remotesGrid.TabIndex = 112;
            // One handler serves every cell; a click on the grid outside the cells goes to the
            // shared commit handler.
            this.remotesGrid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.pozycja_bt_Click);
            this.remotesGrid.Click += new System.EventHandler(this.panel_blockadsCheckBox_Click);
            this.remotesGrid.Scroll += new System.Windows.Forms.ScrollEventHandler(this.remotesGrid_Scroll);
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
            this.opis.ReadOnly = true;
            this.opis.Width = 331;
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
            this.delete.Image = PELLEBEX.Properties.Resources.UNI_bt_kasuj_black;
            this.delete.Name = "delete";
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
            this.panel_remGridHeader.Location = new System.Drawing.Point(17, 84);
            this.panel_remGridHeader.Name = "panel_remGridHeader";
            this.panel_remGridHeader.Size = new System.Drawing.Size(551, 28);
            this.panel_remGridHeader.TabIndex = 113;
            // Clicks on these panels commit any pending description and hide the number panel.
            this.panel_remGridHeader.Click += new System.EventHandler(this.panel_blockadsCheckBox_Click);
            // 
            // panel_blockadsCheckBox
            // 
            this.panel_blockadsCheckBox.Controls.Add(this.blokadaAdmin_chb);
            this.panel_blockadsCheckBox.Controls.Add(this.blokadaZdalnego_chb);
            this.panel_blockadsCheckBox.Location = new System.Drawing.Point(17, 179);
            this.panel_blockadsCheckBox.Name = "panel_blockadsCheckBox";
            this.panel_blockadsCheckBox.Size = new System.Drawing.Size(550, 34);
            this.panel_blockadsCheckBox.TabIndex = 114;
            // Clicking beside the lock check boxes also commits the description and hides the
            // number panel.
            this.panel_blockadsCheckBox.Click += new System.EventHandler(this.panel_blockadsCheckBox_Click);
            // 
            // panel_konfigGridHeader
            // 
            this.panel_konfigGridHeader.Controls.Add(this.przycisk_lb);
            this.panel_konfigGridHeader.Controls.Add(this.c1_lb);
            this.panel_konfigGridHeader.Controls.Add(this.c2_lb);
            this.panel_konfigGridHeader.Controls.Add(this.c3_lb);
            this.panel_konfigGridHeader.Controls.Add(this.c4_lb);
            this.panel_konfigGridHeader.Location = new System.Drawing.Point(17, 226);
            this.panel_konfigGridHeader.Name = "panel_konfiGridHeader";
            this.panel_konfigGridHeader.Size = new System.Drawing.Size(551, 26);
            this.panel_konfigGridHeader.TabIndex = 115;
            this.panel_konfigGridHeader.Click += new System.EventHandler(this.panel_blockadsCheckBox_Click);
            // 
            // panel_pilotyKonfig
            // 
            this.panel_pilotyKonfig.Controls.Add(this.konfig_lb);
            this.panel_pilotyKonfig.Controls.Add(this.piloty_lb);
            this.panel_pilotyKonfig.Location = new System.Drawing.Point(15, 58);
            this.panel_pilotyKonfig.Name = "panel_pilotyKonfig";
            this.panel_pilotyKonfig.Size = new System.Drawing.Size(1150, 39);
            this.panel_pilotyKonfig.TabIndex = 116;
            this.panel_pilotyKonfig.BackgroundImage = PELLEBEX.Properties.Resources.UNI_linia_1100;
            this.panel_pilotyKonfig.Click += new System.EventHandler(this.panel_blockadsCheckBox_Click);
            // 
            // piloty_lb
            // 
            this.piloty_lb.AutoSize = true;
            this.piloty_lb.Font = new System.Drawing.Font("Calibri", 13.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.piloty_lb.ForeColor = System.Drawing.Color.DimGray;
            this.piloty_lb.Location = new System.Drawing.Point(10, 6);
            this.piloty_lb.Name = "piloty_lb";
            this.piloty_lb.Size = new System.Drawing.Size(41, 16);
            this.piloty_lb.TabIndex = 117;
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
            this.konfig_lb.TabIndex = 118;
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
            // The remotes page opens first.
            this.pilotyKonfig_tb.SelectedTabPage = this.piloty_pg;
            this.pilotyKonfig_tb.Size = new System.Drawing.Size(580, 380);
            this.pilotyKonfig_tb.TabIndex = 119;
            // Switching tabs hides the number panel, which lives on the form and would otherwise
            // float over the other page.
            this.pilotyKonfig_tb.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.mainTab_SelectedPageChanged);
            this.pilotyKonfig_tb.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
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
            this.piloty_pg.Click += new System.EventHandler(this.panel_blockadsCheckBox_Click);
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
            this.konfig_pg.Click += new System.EventHandler(this.panel_blockadsCheckBox_Click);
            // 
            // dodaj_lb
            // 
            this.dodaj_lb.AutoSize = true;
            this.dodaj_lb.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dodaj_lb.Location = new System.Drawing.Point(20, 8);
            this.dodaj_lb.Name = "dodaj_lb";
            this.dodaj_lb.Size = new System.Drawing.Size(175, 16);
            this.dodaj_lb.TabIndex = 120;
            this.dodaj_lb.Text = "Naciśnij dowolny przycisk";
            // The form's own Click also commits a pending description and hides the number panel.
            this.Click += new System.EventHandler(this.panel_blockadsCheckBox_Click);
            // 
            // ileWcisnac_lb
            // 
            this.ileWcisnac_lb.AutoSize = true;
            this.ileWcisnac_lb.Font = new System.Drawing.Font("Calibri", 13.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ileWcisnac_lb.ForeColor = System.Drawing.Color.Orange;
            this.ileWcisnac_lb.Location = new System.Drawing.Point(207, 6);
            this.ileWcisnac_lb.Name = "ileWcisnac_lb";
            this.ileWcisnac_lb.Size = new System.Drawing.Size(60, 18);
            this.ileWcisnac_lb.TabIndex = 121;
            // Placeholder replaced by updateTexts and setQty.
            this.ileWcisnac_lb.Text = "3 razy";
            // 
            // dodaj2_lb
            // 
            this.dodaj2_lb.AutoSize = true;
            this.dodaj2_lb.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dodaj2_lb.Location = new System.Drawing.Point(273, 8);
            this.dodaj2_lb.Name = "dodaj2_lb";
            this.dodaj2_lb.Size = new System.Drawing.Size(241, 16);
            this.dodaj2_lb.TabIndex = 122;
            this.dodaj2_lb.Text = ", na pilocie, którego chcesz dodać.";
            // 
            // warn1_lb
            // 
            this.warn1_lb.AutoSize = true;
            this.warn1_lb.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.warn1_lb.ForeColor = System.Drawing.Color.Orange;
            this.warn1_lb.Location = new System.Drawing.Point(3, 9);
            this.warn1_lb.Name = "warn1_lb";
            this.warn1_lb.Size = new System.Drawing.Size(386, 16);
            this.warn1_lb.TabIndex = 123;
            this.warn1_lb.Text = "Uwaga! Zmieniono pilota w trakcie procedury dodawania.";
            this.warn1_lb.Visible = true;
            // 
            // warn2_lb
            // 
            this.warn2_lb.AutoSize = true;
            this.warn2_lb.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.warn2_lb.ForeColor = System.Drawing.Color.Orange;
            this.warn2_lb.Location = new System.Drawing.Point(3, 25);
            this.warn2_lb.Name = "warn2_lb";
            this.warn2_lb.Size = new System.Drawing.Size(268, 16);
            this.warn2_lb.TabIndex = 124;
            this.warn2_lb.Text = "Procedura rozpoczyna się od początku.";
            this.warn2_lb.Visible = true;
            // 
            // uzywka_pn
            // 
            this.uzywka_pn.BackColor = System.Drawing.Color.Orange;
            this.uzywka_pn.Controls.Add(this.uzywka_lb);
            // All three bars share one spot here; setTabView moves them to their places on the
            // remotes page.
            this.uzywka_pn.Location = new System.Drawing.Point(89, 284);
            this.uzywka_pn.Name = "uzywka_pn";
            this.uzywka_pn.Size = new System.Drawing.Size(401, 31);
            this.uzywka_pn.TabIndex = 125;
            this.uzywka_pn.Visible = false;
            // 
            // uzywka_lb
            // 
            this.uzywka_lb.AutoSize = true;
            this.uzywka_lb.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.uzywka_lb.Location = new System.Drawing.Point(55, 7);
            this.uzywka_lb.Name = "uzywka_lb";
            this.uzywka_lb.Size = new System.Drawing.Size(250, 16);
            this.uzywka_lb.TabIndex = 126;
            this.uzywka_lb.Text = "Użyto dopisanego pilota o numerze: ";
            // 
            // warn_pn
            // 
            this.warn_pn.BackColor = System.Drawing.Color.White;
            this.warn_pn.Controls.Add(this.warn_tb);
            this.warn_pn.Location = new System.Drawing.Point(89, 284);
            this.warn_pn.Name = "warn_pn";
            this.warn_pn.Size = new System.Drawing.Size(536, 50);
            this.warn_pn.TabIndex = 127;
            this.warn_pn.Visible = false;
            // 
            // odliczanie_pn
            // 
            this.odliczanie_pn.BackColor = System.Drawing.Color.White;
            this.odliczanie_pn.Controls.Add(this.dodaj_lb);
            this.odliczanie_pn.Controls.Add(this.dodaj2_lb);
            this.odliczanie_pn.Controls.Add(this.ileWcisnac_lb);
            this.odliczanie_pn.Location = new System.Drawing.Point(89, 284);
            this.odliczanie_pn.Name = "odliczanie_pn";
            this.odliczanie_pn.Size = new System.Drawing.Size(536, 31);
            this.odliczanie_pn.TabIndex = 128;
            // The counting prompt is the only bar visible at start; the warning and used-remote
            // bars appear on demand.
            this.odliczanie_pn.Visible = true;
            // 
            // auto_chk
            // 
            this.auto_chk.AutoSize = true;
            this.auto_chk.Font = new System.Drawing.Font("Calibri", 13.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.auto_chk.ForeColor = System.Drawing.SystemColors.Desktop;
            this.auto_chk.Location = new System.Drawing.Point(12, 466);
            this.auto_chk.Name = "auto_lb";
            this.auto_chk.Size = new System.Drawing.Size(253, 22);
            this.auto_chk.TabIndex = 129;
            this.auto_chk.Text = "Automatycznie dodawaj piloty";
            this.auto_chk.UseVisualStyleBackColor = true;
            // Each change is passed on through setConfirmation, and the ok lambda reads Checked to
            // choose status 3 or 1.
            this.auto_chk.CheckedChanged += new System.EventHandler(this.auto_chk_CheckedChanged);
        }

        // ustalenie widoku szerokiego
        private void setWideView()
        {
            panel_remGridHeader.Location = new Point(17, 140);
            remotesGrid.Location = new Point(17, 174);
            remotesGrid.Size = new Size(551, 250);

            panel_blockadsCheckBox.Location = new Point(590, 130);

            panel_konfigGridHeader.Location = new Point(590, 185);

            channelsGrid.Location = new Point(590, 212);

            panel_pilotyKonfig.Location = new Point(15, 60);

            warn_pn.Location = new Point(17, 130);

            odliczanie_pn.Location = new Point(17, 99);

            uzywka_pn.Location = new Point(067, 130);

            this.Controls.Add(panel_pilotyKonfig);
            this.Controls.Add(panel_remGridHeader);
            this.Controls.Add(remotesGrid);
            this.Controls.Add(panel_blockadsCheckBox);
            this.Controls.Add(panel_konfigGridHeader);
            this.Controls.Add(channelsGrid);
            this.Controls.Add(buttonPanel);

            this.Controls.Add(warn_pn);
            this.Controls.Add(odliczanie_pn);
            this.Controls.Add(uzywka_pn);

            this.Controls.Add(auto_chk);
        }

        // ustalenie widoku w panelach
        private void setTabView()
        {
            // The remotes page holds the list, its header, the three bars and the overlay, and the
            // bindings page holds the locks and channel grid.
            panel_remGridHeader.Location = new Point(10, 51);
            remotesGrid.Location = new Point(10, 85);
            remotesGrid.Size = new Size(551, 240);

            panel_blockadsCheckBox.Location = new Point(10, 10);

            panel_konfigGridHeader.Location = new Point(10, 57);

            channelsGrid.Location = new Point(10, 87);

            // Both bars sit right under the counting bar, which is 31 px high from y 10.
            warn_pn.Location = new Point(10, 41);
            odliczanie_pn.Location = new Point(10, 10);
            uzywka_pn.Location = new Point(10, 41);

            piloty_pg.Controls.Add(panel_remGridHeader);
            piloty_pg.Controls.Add(remotesGrid);

            piloty_pg.Controls.Add(warn_pn);
            piloty_pg.Controls.Add(odliczanie_pn);
            piloty_pg.Controls.Add(uzywka_pn);

            // The overlay and counter are added after the grid and brought to the front so they
            // draw over its cells.
            piloty_pg.Controls.Add(opis_tb);
            piloty_pg.Controls.Add(licz_znaki);
            opis_tb.BringToFront();
            licz_znaki.BringToFront();

            konfig_pg.Controls.Add(panel_blockadsCheckBox);

            konfig_pg.Controls.Add(panel_konfigGridHeader);

            konfig_pg.Controls.Add(channelsGrid);

            // buttonPanel goes on the form rather than a page, which is why its position uses form
            // coordinates.
            this.Controls.Add(buttonPanel);

            this.Controls.Add(pilotyKonfig_tb);

            this.Controls.Add(auto_chk);

        }



            
        private void anuluj_bt_Click(object sender, EventArgs e)
        {
            // The position window is a separate window, so it is closed here before the form
            // closes through cancel.
            if (posWindowOpen) myPosPanel.Close();

            cancel();
        }

        private void animator_Tick(object sender, EventArgs e)
        {
            // Each 20 ms tick first finishes the fade; the return keeps the tick from reaching the
            // hide check until blue is 255.
            timeCounter++;

            if (bCol < 255)
            {
                gCol = gCol + 5;
                bCol = bCol + 10;
                uzywka_pn.BackColor = Color.FromArgb(rCol, gCol, bCol);
                return;
            }

            // Hides the bar when the counter reaches 80 ticks, roughly 1.6 s at the 20 ms
            // interval, and clearUzywka also stops the timer.
            if (timeCounter == 80)
            {
                // Resetting here as well means clearUzywka paints the bar orange again as it hides
                // it.
                gCol = 135;
                bCol = 15;
                clearUzywka();  
            }
        }

        private void auto_chk_CheckedChanged(object sender, EventArgs e)
        {
            // Passes each change of the check box straight on; nothing else reacts to it here.
            setConfirmation?.Invoke(auto_chk.Checked);
        }

        private void ok_bt_Click(object sender, EventArgs e)
        {
            // Closes the position window first so no callback arrives after the form closes.
            if (posWindowOpen) myPosPanel.Close();

            // Commits a still-open description the same way a click elsewhere does, so OK never
            // loses typed text.
            if (opis_tb.Visible == true && edytowany_pilot >= 0)
            {
                string koniec = opis_tb.Text.Length >= 2 ? opis_tb.Text.Substring(opis_tb.Text.Length - 2) : opis_tb.Text;

                if (koniec.EndsWith("\n"))
                    opis_tb.Text = opis_tb.Text.Substring(0, opis_tb.Text.Length - (koniec == "\r\n" ? 2 : 1));

                remotesGrid.Rows[edytowany_pilot].Cells[2].Value = opis_tb.Text;
                opis_tb.Visible = false;
                licz_znaki.Visible = false;

                domyslnyOpis = opis_tb.Text;

                // Same digit scan as in pozycja_bt_Click, for example "Door 9" leaves prefix "Door
                // " and sets the next number to 10.
                Byte[] a = Encoding.GetEncoding(65001).GetBytes(domyslnyOpis);

                List<byte> opis1 = new List<byte>();

                int dlugosc = a.Length;
                bool warunek = false;
                bool czyNumer = false;

                int mnoznik = 1;
                int wynik = 0;
                int numerZnaku = 0;


                for (int i = dlugosc - 1; i > dlugosc - 5; i--)
                {
                    if (i >= 0)
                        if (a[i] < 48 || a[i] > 57)
                            warunek = true;

                    if (warunek == true || i < 0)
                        break;
                    else
                        opis1.Add((byte)(a[i] - 48));

                }

                for (int i = 0; i < opis1.Count; i++)
                {
                    czyNumer = true;

                    wynik = wynik + opis1[i] * mnoznik;
                    mnoznik = mnoznik * 10;

                    numerZnaku = numerZnaku + 1;
                }

                if (czyNumer)
                {
                    numerOpisu = wynik + 1;

                    domyslnyOpis = domyslnyOpis.Remove(domyslnyOpis.Length - numerZnaku);
                }
                else
                {
                    numerOpisu = 1;
                }

            }

            // Runs after the commit so getRemotesToAdd sees the final descriptions.
            ok();
        }

        private void ok_bt_MouseMove(object sender, MouseEventArgs e)
        {
            // Column 0 of the OK row is the hover image, restored to column 1 on leave.
            ok_bt.Image = obrazki[1, 0];
        }

        private void ok_bt_MouseLeave(object sender, EventArgs e)
        {
            ok_bt.Image = obrazki[1, 1];
        }

        private void anuluj_bt_MouseMove(object sender, MouseEventArgs e)
        {
            // Same swap for the cancel button, using row 0 of obrazki.
            anuluj_bt.Image = obrazki[0, 0];
        }

        private void anuluj_bt_MouseLeave(object sender, EventArgs e)
        {
            anuluj_bt.Image = obrazki[0, 1];
        }

        private void mainTab_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // The number panel belongs to the bindings page, so any tab change hides it.
            buttonPanel.Visible = false;
        }

        /// <summary>
        /// Keeps the description within 56 UTF-8 bytes: while over the limit the last character is
        /// dropped, and setting Text raises this handler again until it fits. For example, 55 bytes
        /// plus "ą" (2 bytes) makes 57 and is cut back to 55.
        /// </summary>
        private void opis_tb_TextChanged(object sender, EventArgs e)
        {
            Byte[] a = Encoding.GetEncoding(65001).GetBytes(opis_tb.Text);
            if (a.Length > 56)
            {
                string b = opis_tb.Text.Substring(0, opis_tb.Text.Length - 1);
                opis_tb.Text = "";
                // AppendText leaves the caret at the end, so typing continues after the trimmed
                // text.
                opis_tb.AppendText(b);

                a = Encoding.GetEncoding(65001).GetBytes(opis_tb.Text);
            }

            // Shows the byte count, not the character count, for example "[12/56]".
            licz_znaki.Text = "[" + a.Length + "/56]";
        }

        private void opis_tb_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter commits at once; edytowany_pilot is valid here because the overlay is only
            // shown after it is set.
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                string koniec = opis_tb.Text.Length >= 2 ? opis_tb.Text.Substring(opis_tb.Text.Length - 2) : opis_tb.Text;

                if (koniec.EndsWith("\n"))
                    opis_tb.Text = opis_tb.Text.Substring(0, opis_tb.Text.Length - (koniec == "\r\n" ? 2 : 1));

                // The overlay is hidden after storing, so later clicks do not commit it again.
                remotesGrid.Rows[edytowany_pilot].Cells[2].Value = opis_tb.Text;
                opis_tb.Visible = false;
                licz_znaki.Visible = false;

                domyslnyOpis = opis_tb.Text;

                // Same trailing-number scan: "Remote 0007" gives 7, so the next default is "Remote
                // 8", with the four digits removed from the prefix.
                Byte[] a = Encoding.GetEncoding(65001).GetBytes(domyslnyOpis);

                List<byte> opis1 = new List<byte>();

                int dlugosc = a.Length;
                bool warunek = false;
                bool czyNumer = false;

                int mnoznik = 1;
                int wynik = 0;
                int numerZnaku = 0;


                for (int i = dlugosc - 1; i > dlugosc - 5; i--)
                {
                    if(i >= 0)
                        if (a[i] < 48 || a[i] > 57)
                            warunek = true;

                    if (warunek == true || i < 0) 
                        break;
                    else
                        opis1.Add((byte)(a[i] - 48));

                }

                for (int i = 0; i < opis1.Count; i++)
                {
                    czyNumer = true;

                    wynik = wynik + opis1[i] * mnoznik;
                    mnoznik = mnoznik * 10;
                   
                    numerZnaku = numerZnaku + 1;
                }

                if (czyNumer)
                {
                    numerOpisu = wynik + 1;

                    domyslnyOpis = domyslnyOpis.Remove(domyslnyOpis.Length - numerZnaku);
                }
                else
                {
                    numerOpisu = 1;
                }

            }
        }

        private void remotesGrid_Scroll(object sender, ScrollEventArgs e)
        {
            // The overlay position in pozycja_bt_Click subtracts this row count times 50 px.
            scroll_pilotow = e.NewValue;
        }

        /// <summary>
        /// Shared handler for clicks on the form, tab pages, header panels and empty grid space:
        /// hides the number panel and commits any open description.
        /// </summary>
        private void panel_blockadsCheckBox_Click(object sender, EventArgs e)
        {
            buttonPanel.Visible = false;

            if (opis_tb.Visible == true && edytowany_pilot >= 0)
            {
                string koniec = opis_tb.Text.Length >= 2 ? opis_tb.Text.Substring(opis_tb.Text.Length - 2) : opis_tb.Text;

                if (koniec.EndsWith("\n"))
                    opis_tb.Text = opis_tb.Text.Substring(0, opis_tb.Text.Length - (koniec == "\r\n" ? 2 : 1));

                // Writes to the row being edited, whichever control was clicked.
                remotesGrid.Rows[edytowany_pilot].Cells[2].Value = opis_tb.Text;
                opis_tb.Visible = false;
                licz_znaki.Visible = false;

                domyslnyOpis = opis_tb.Text;

                // Same trailing-number scan as the Enter and OK paths, for example "Hall 3" gives
                // prefix "Hall " and next number 4.
                Byte[] a = Encoding.GetEncoding(65001).GetBytes(domyslnyOpis);

                List<byte> opis1 = new List<byte>();

                int dlugosc = a.Length;
                bool warunek = false;
                bool czyNumer = false;

                int mnoznik = 1;
                int wynik = 0;
                int numerZnaku = 0;


                for (int i = dlugosc - 1; i > dlugosc - 5; i--)
                {
                    if (i >= 0)
                        if (a[i] < 48 || a[i] > 57)
                            warunek = true;

                    if (warunek == true || i < 0)
                        break;
                    else
                        opis1.Add((byte)(a[i] - 48));

                }

                for (int i = 0; i < opis1.Count; i++)
                {
                    czyNumer = true;

                    wynik = wynik + opis1[i] * mnoznik;
                    mnoznik = mnoznik * 10;

                    numerZnaku = numerZnaku + 1;
                }

                if (czyNumer)
                {
                    numerOpisu = wynik + 1;

                    domyslnyOpis = domyslnyOpis.Remove(domyslnyOpis.Length - numerZnaku);
                }
                else
                {
                    numerOpisu = 1;
                }

            }
        }

        #endregion

    }
}
