/*
 * Loads tab and button images from the project's embedded resources into three public two-column
 * Image tables, so other code can pick an image by numeric row and by state. Each table is split
 * into three equal blocks of rows, filled in the order of the PL, EN and DE resource prefixes. A
 * row is found as its offset within the block plus the block number times the block size. Column
 * ak holds the _AK image and column nak the _NAK image of the same entry. The constructor only
 * allocates the tables and leaves every slot null until loadImages runs, so loadImages must be
 * called before any lookup.
 */
using System.Drawing;

namespace PELLEBEX
{
    /// <summary>
    /// The class does nothing beyond allocation and one bulk load. The three matrices are public
    /// fields, so callers read them directly and could also overwrite entries; any such change is
    /// lost if loadImages runs again, because it reassigns every slot.
    /// </summary>
    public class ImageManager
    {
        /// <summary>
        /// Second-dimension index used by every assignment below. Together with nak it makes each
        /// matrix row a pair, so a lookup for the other state of the same entry changes only the
        /// column, never the row.
        /// </summary>
        private const int ak = 0;		// active
        private const int nak = 1;		// not active
        /// <summary>
        /// The five constants from here to raport equal the row offsets that loadImages uses inside
        /// each six-row block of mainTabImageMatrix: wlasciwosci 0, piloty 1, zdarzenia 2, kopia 3,
        /// raport 4. Offset 5, which holds the tab_firmware images, has no constant. For the EN
        /// block add 6 and for DE add 12; for example, kopia in the DE block is row 3 + 12 = 15.
        /// </summary>
        private const int wlasciwosci = 0;
        private const int piloty = 1;
        private const int zdarzenia = 2;
        private const int kopia = 3;
        private const int raport = 4;
        /// <summary>
        /// ustawienia and sterowanie match the row offsets 0 and 1 inside each two-row block of
        /// wlTabImageMatrix. The EN block adds 2 and DE adds 4, so sterowanie for DE is row 1 + 4 =
        /// 5.
        /// </summary>
        private const int ustawienia = 0;
        private const int sterowanie = 1;
        /// <summary>
        /// Eighteen rows by two columns: rows 0-5 take PL_tab images, 6-11 EN_tab and 12-17 DE_tab.
        /// The exception is offset 5 in all three blocks (rows 5, 11 and 17), which is assigned the
        /// PL_tab_firmware pair, so replacing those two resources changes that tab's image in every
        /// block.
        /// </summary>
        public Image[,] mainTabImageMatrix;
        /// <summary>
        /// Six rows by two columns in three two-row blocks: rows 0-1 hold the PL_tab ustawienia and
        /// sterowanie images, rows 2-3 the EN ones and rows 4-5 the DE ones.
        /// </summary>
        public Image[,] wlTabImageMatrix;
        /// <summary>
        /// Ninety rows by two columns in three thirty-row blocks starting at rows 0, 30 and 60.
        /// Offsets line up across blocks; for example, bt_zamknij sits at offset 21, so it is row
        /// 21 for PL, 51 for EN and 81 for DE.
        /// </summary>
        public Image[,] imageMatrix;


        /// <summary>
        /// Only sizes the arrays. A new Image[,] starts with every element null, so reading an
        /// entry before loadImages has run gives null rather than an image.
        /// </summary>
        public ImageManager()
        {
            // 6 * 3 means six tab rows per block times three blocks. If a tab is added, this block
            // size and every + 6 and + 12 offset in loadImages must grow together, or rows of one
            // block will overwrite the next.
            mainTabImageMatrix = new Image[6 * 3, 2];
            // 2 * 3 follows the same scheme: two rows per block and three blocks, matched by the +
            // 2 and + 4 offsets in loadImages.
            wlTabImageMatrix = new Image[2 * 3, 2];
            // 30 * 3 gives rows 0-89, so 29 + 60 = 89 is the last valid row. Any index of 90 or
            // more throws IndexOutOfRangeException.
            imageMatrix = new Image[30 * 3, 2];
        }

        /// <summary>
        /// Assigns every slot of all three matrices from PELLEBEX.Properties.Resources in a fixed
        /// sequence: mainTabImageMatrix first, then wlTabImageMatrix, then imageMatrix block by
        /// block. Nothing is read back or checked, so calling it again just reassigns the same
        /// slots. If fetching a resource throws, the slots after it keep their previous contents,
        /// which right after construction means null.
        /// </summary>
        public int loadImages()
        {
            // retVal is set once and never changed, so every call that completes returns 0.
            // Failures surface only as exceptions, not through this value.
            int retVal = 0;
            // tabMainMatrix
            mainTabImageMatrix[0, ak] = PELLEBEX.Properties.Resources.PL_tab_wlasciwosci_AK;
            // Each tab row is written as an adjacent ak/nak pair. The imageMatrix blocks below
            // work differently: they fill a block's whole nak column before its ak column.
            mainTabImageMatrix[0, nak] = PELLEBEX.Properties.Resources.PL_tab_wlasciwosci_NAK;
            mainTabImageMatrix[1, ak] = PELLEBEX.Properties.Resources.PL_tab_piloty_AK;
            mainTabImageMatrix[1, nak] = PELLEBEX.Properties.Resources.PL_tab_piloty_NAK;
            mainTabImageMatrix[2, ak] = PELLEBEX.Properties.Resources.PL_tab_zdarzenia_AK;
            mainTabImageMatrix[2, nak] = PELLEBEX.Properties.Resources.PL_tab_zdarzenia_NAK;
            mainTabImageMatrix[3, ak] = PELLEBEX.Properties.Resources.PL_tab_kopia_AK;
            mainTabImageMatrix[3, nak] = PELLEBEX.Properties.Resources.PL_tab_kopia_NAK;
            mainTabImageMatrix[4, ak] = PELLEBEX.Properties.Resources.PL_tab_raport_AK;
            mainTabImageMatrix[4, nak] = PELLEBEX.Properties.Resources.PL_tab_raport_NAK;
            mainTabImageMatrix[5, ak] = PELLEBEX.Properties.Resources.PL_tab_firmware_AK;
            mainTabImageMatrix[5, nak] = PELLEBEX.Properties.Resources.PL_tab_firmware_NAK;

            // EN block of the tab table uses the same six offsets plus 6; for example, raport
            // lands on row 4 + 6 = 10.
            mainTabImageMatrix[0 + 6, ak] = PELLEBEX.Properties.Resources.EN_tab_wlasciwosci_AK;
            mainTabImageMatrix[0 + 6, nak] = PELLEBEX.Properties.Resources.EN_tab_wlasciwosci_NAK;
            mainTabImageMatrix[1 + 6, ak] = PELLEBEX.Properties.Resources.EN_tab_piloty_AK;
            mainTabImageMatrix[1 + 6, nak] = PELLEBEX.Properties.Resources.EN_tab_piloty_NAK;
            mainTabImageMatrix[2 + 6, ak] = PELLEBEX.Properties.Resources.EN_tab_zdarzenia_AK;
            mainTabImageMatrix[2 + 6, nak] = PELLEBEX.Properties.Resources.EN_tab_zdarzenia_NAK;
            mainTabImageMatrix[3 + 6, ak] = PELLEBEX.Properties.Resources.EN_tab_kopia_AK;
            mainTabImageMatrix[3 + 6, nak] = PELLEBEX.Properties.Resources.EN_tab_kopia_NAK;
            mainTabImageMatrix[4 + 6, ak] = PELLEBEX.Properties.Resources.EN_tab_raport_AK;
            mainTabImageMatrix[4 + 6, nak] = PELLEBEX.Properties.Resources.EN_tab_raport_NAK;
            mainTabImageMatrix[5 + 6, ak] = PELLEBEX.Properties.Resources.PL_tab_firmware_AK;
            mainTabImageMatrix[5 + 6, nak] = PELLEBEX.Properties.Resources.PL_tab_firmware_NAK;

            // DE block uses offset plus 12, so zdarzenia is row 2 + 12 = 14, and the block ends at
            // row 17, the last of the 18 allocated.
            mainTabImageMatrix[0 + 12, ak] = PELLEBEX.Properties.Resources.DE_tab_wlasciwosci_AK;
            mainTabImageMatrix[0 + 12, nak] = PELLEBEX.Properties.Resources.DE_tab_wlasciwosci_NAK;
            mainTabImageMatrix[1 + 12, ak] = PELLEBEX.Properties.Resources.DE_tab_piloty_AK;
            mainTabImageMatrix[1 + 12, nak] = PELLEBEX.Properties.Resources.DE_tab_piloty_NAK;
            mainTabImageMatrix[2 + 12, ak] = PELLEBEX.Properties.Resources.DE_tab_zdarzenia_AK;
            mainTabImageMatrix[2 + 12, nak] = PELLEBEX.Properties.Resources.DE_tab_zdarzenia_NAK;
            mainTabImageMatrix[3 + 12, ak] = PELLEBEX.Properties.Resources.DE_tab_kopia_AK;
            mainTabImageMatrix[3 + 12, nak] = PELLEBEX.Properties.Resources.DE_tab_kopia_NAK;
            mainTabImageMatrix[4 + 12, ak] = PELLEBEX.Properties.Resources.DE_tab_raport_AK;
            mainTabImageMatrix[4 + 12, nak] = PELLEBEX.Properties.Resources.DE_tab_raport_NAK;
            mainTabImageMatrix[5 + 12, ak] = PELLEBEX.Properties.Resources.PL_tab_firmware_AK;
            mainTabImageMatrix[5 + 12, nak] = PELLEBEX.Properties.Resources.PL_tab_firmware_NAK;

            // wlTabMatrix
            wlTabImageMatrix[0, ak] = PELLEBEX.Properties.Resources.PL_tab_ustawienia_AK;
            wlTabImageMatrix[0, nak] = PELLEBEX.Properties.Resources.PL_tab_ustawienia_NAK;
            wlTabImageMatrix[1, ak] = PELLEBEX.Properties.Resources.PL_tab_sterowanie_AK;
            wlTabImageMatrix[1, nak] = PELLEBEX.Properties.Resources.PL_tab_sterowanie_NAK;

            // EN block of wlTabImageMatrix starts at row 2, so sterowanie here is 1 + 2 = 3.
            wlTabImageMatrix[0 + 2, ak] = PELLEBEX.Properties.Resources.EN_tab_ustawienia_AK;
            wlTabImageMatrix[0 + 2, nak] = PELLEBEX.Properties.Resources.EN_tab_ustawienia_NAK;
            wlTabImageMatrix[1 + 2, ak] = PELLEBEX.Properties.Resources.EN_tab_sterowanie_AK;
            wlTabImageMatrix[1 + 2, nak] = PELLEBEX.Properties.Resources.EN_tab_sterowanie_NAK;

            // DE block starts at row 4 and ends at row 5, the last row allocated for this table.
            wlTabImageMatrix[0 + 4, ak] = PELLEBEX.Properties.Resources.DE_tab_ustawienia_AK;
            wlTabImageMatrix[0 + 4, nak] = PELLEBEX.Properties.Resources.DE_tab_ustawienia_NAK;
            wlTabImageMatrix[1 + 4, ak] = PELLEBEX.Properties.Resources.DE_tab_sterowanie_AK;
            wlTabImageMatrix[1 + 4, nak] = PELLEBEX.Properties.Resources.DE_tab_sterowanie_NAK;

            //imageMatrix0
            imageMatrix[0, nak] = PELLEBEX.Properties.Resources.PL_bt_anuluj_NAK;
            // The PL block of imageMatrix fills its nak column for offsets 0-29 first and its ak
            // column afterwards. Within this block no slot is written twice, so the order does not
            // change the result.
            imageMatrix[1, nak] = PELLEBEX.Properties.Resources.PL_bt_dalej_NAK;
            imageMatrix[2, nak] = PELLEBEX.Properties.Resources.PL_bt_dodaj_piloty_NAK;
            // Offsets 3 and 4 take the bt_grey images, which have no _AK or _NAK suffix. The ak
            // assignments for those offsets further down use the same resources, so both columns
            // of rows 3 and 4 refer to the same resource property.
            imageMatrix[3, nak] = PELLEBEX.Properties.Resources.PL_bt_grey_pobierz_piloty;
            imageMatrix[4, nak] = PELLEBEX.Properties.Resources.PL_bt_grey_utworz_raport;
            imageMatrix[5, nak] = PELLEBEX.Properties.Resources.PL_bt_importuj_piloty_NAK;
            imageMatrix[6, nak] = PELLEBEX.Properties.Resources.PL_bt_nie_NAK;
            imageMatrix[7, nak] = PELLEBEX.Properties.Resources.PL_bt_tak_NAK;
            imageMatrix[8, nak] = PELLEBEX.Properties.Resources.PL_bt_ok_NAK;
            imageMatrix[9, nak] = PELLEBEX.Properties.Resources.PL_bt_opcje_zaznacz_NAK;
            imageMatrix[10, nak] = PELLEBEX.Properties.Resources.PL_bt_opcje_zaznacz_ukryj_NAK;
            imageMatrix[11, nak] = PELLEBEX.Properties.Resources.PL_bt_pobierz_dziennik_NAK;
            imageMatrix[12, nak] = PELLEBEX.Properties.Resources.PL_bt_pobierz_piloty_NAK;
            imageMatrix[13, nak] = PELLEBEX.Properties.Resources.PL_bt_schowek_NAK;
            imageMatrix[14, nak] = PELLEBEX.Properties.Resources.PL_bt_nowa_NAK;
            imageMatrix[15, nak] = PELLEBEX.Properties.Resources.PL_bt_usun_wybrane_NAK;
            imageMatrix[16, nak] = PELLEBEX.Properties.Resources.PL_bt_utworz_raport_NAK;
            imageMatrix[17, nak] = PELLEBEX.Properties.Resources.PL_bt_wgraj_kopie_zapasowa_NAK;
            imageMatrix[18, nak] = PELLEBEX.Properties.Resources.PL_bt_wyczysc_filtr_NAK;
            imageMatrix[19, nak] = PELLEBEX.Properties.Resources.PL_bt_zapisz_NAK;
            imageMatrix[20, nak] = PELLEBEX.Properties.Resources.PL_bt_zapisz_zmiany_NAK;
            imageMatrix[21, nak] = PELLEBEX.Properties.Resources.PL_bt_zamknij_NAK;
            imageMatrix[22, nak] = PELLEBEX.Properties.Resources.PL_cell_opcje_NAK;
            imageMatrix[23, nak] = PELLEBEX.Properties.Resources.PL_schowek_dziub_gora_NAK;
            imageMatrix[24, nak] = PELLEBEX.Properties.Resources.PL_bt_przywroc_NAK;
            imageMatrix[25, nak] = PELLEBEX.Properties.Resources.PL_bt_pobierz_NAK;
            imageMatrix[26, nak] = PELLEBEX.Properties.Resources.PL_bt_edycja_NAK;
            imageMatrix[27, nak] = PELLEBEX.Properties.Resources.PL_bt_usun_NAK;
            imageMatrix[28, nak] = PELLEBEX.Properties.Resources.PL_bt_aktualizuj_firmware_NAK;
            imageMatrix[29, nak] = PELLEBEX.Properties.Resources.PL_bt_pobierz_firmware2_NAK;
            // From here the ak column of rows 0-29 is filled in the same offset order as the nak
            // run above. A new entry therefore needs a line in both runs at the same offset, plus
            // matching lines in the EN and DE blocks.
            imageMatrix[0, ak] = PELLEBEX.Properties.Resources.PL_bt_anuluj_AK;
            imageMatrix[1, ak] = PELLEBEX.Properties.Resources.PL_bt_dalej_AK;
            imageMatrix[2, ak] = PELLEBEX.Properties.Resources.PL_bt_dodaj_piloty_AK;
            imageMatrix[3, ak] = PELLEBEX.Properties.Resources.PL_bt_grey_pobierz_piloty;
            imageMatrix[4, ak] = PELLEBEX.Properties.Resources.PL_bt_grey_utworz_raport;
            imageMatrix[5, ak] = PELLEBEX.Properties.Resources.PL_bt_importuj_piloty_AK;
            imageMatrix[6, ak] = PELLEBEX.Properties.Resources.PL_bt_nie_AK;
            imageMatrix[7, ak] = PELLEBEX.Properties.Resources.PL_bt_tak_AK;
            imageMatrix[8, ak] = PELLEBEX.Properties.Resources.PL_bt_ok_AK;
            imageMatrix[9, ak] = PELLEBEX.Properties.Resources.PL_bt_opcje_zaznacz_AK;
            imageMatrix[10, ak] = PELLEBEX.Properties.Resources.PL_bt_opcje_zaznacz_ukryj_AK;
            imageMatrix[11, ak] = PELLEBEX.Properties.Resources.PL_bt_pobierz_dziennik_AK;
            imageMatrix[12, ak] = PELLEBEX.Properties.Resources.PL_bt_pobierz_piloty_AK;
            imageMatrix[13, ak] = PELLEBEX.Properties.Resources.PL_bt_schowek_AK;
            imageMatrix[14, ak] = PELLEBEX.Properties.Resources.PL_bt_nowa_AK;
            imageMatrix[15, ak] = PELLEBEX.Properties.Resources.PL_bt_usun_wybrane_AK;
            imageMatrix[16, ak] = PELLEBEX.Properties.Resources.PL_bt_utworz_raport_AK;
            imageMatrix[17, ak] = PELLEBEX.Properties.Resources.PL_bt_wgraj_kopie_zapasowa_AK;
            imageMatrix[18, ak] = PELLEBEX.Properties.Resources.PL_bt_wyczysc_filtr_AK;
            imageMatrix[19, ak] = PELLEBEX.Properties.Resources.PL_bt_zapisz_AK;
            imageMatrix[20, ak] = PELLEBEX.Properties.Resources.PL_bt_zapisz_zmiany_AK;
            imageMatrix[21, ak] = PELLEBEX.Properties.Resources.PL_bt_zamknij_AK;
            imageMatrix[22, ak] = PELLEBEX.Properties.Resources.PL_cell_opcje_AK;
            imageMatrix[23, ak] = PELLEBEX.Properties.Resources.PL_schowek_dziub_gora_AK;
            imageMatrix[24, ak] = PELLEBEX.Properties.Resources.PL_bt_przywroc_AK;
            imageMatrix[25, ak] = PELLEBEX.Properties.Resources.PL_bt_pobierz_AK;
            imageMatrix[26, ak] = PELLEBEX.Properties.Resources.PL_bt_edycja_AK;
            imageMatrix[27, ak] = PELLEBEX.Properties.Resources.PL_bt_usun_AK;
            imageMatrix[28, ak] = PELLEBEX.Properties.Resources.PL_bt_aktualizuj_firmware_AK;
            imageMatrix[29, ak] = PELLEBEX.Properties.Resources.PL_bt_pobierz_firmware2_AK;


            // imageMatrix1
            imageMatrix[0 + 30, nak] = PELLEBEX.Properties.Resources.EN_bt_anuluj_NAK;
            // EN block covers rows 30-59 at offset plus 30; for example, bt_ok at offset 8 is row
            // 38 in both columns.
            imageMatrix[1 + 30, nak] = PELLEBEX.Properties.Resources.EN_bt_dalej_NAK;
            imageMatrix[2 + 30, nak] = PELLEBEX.Properties.Resources.EN_bt_dodaj_piloty_NAK;
            // As in the PL block, offsets 3 and 4 hold the single EN_bt_grey images, and the ak
            // run below repeats them, so rows 33 and 34 have the same resource in both columns.
            imageMatrix[3 + 30, nak] = PELLEBEX.Properties.Resources.EN_bt_grey_pobierz_piloty;
            imageMatrix[4 + 30, nak] = PELLEBEX.Properties.Resources.EN_bt_grey_utworz_raport;
            imageMatrix[5 + 30, nak] = PELLEBEX.Properties.Resources.EN_bt_importuj_piloty_NAK;
            imageMatrix[6 + 30, nak] = PELLEBEX.Properties.Resources.EN_bt_nie_NAK;
            imageMatrix[7 + 30, nak] = PELLEBEX.Properties.Resources.EN_bt_tak_NAK;
            imageMatrix[8 + 30, nak] = PELLEBEX.Properties.Resources.EN_bt_ok_NAK;
            imageMatrix[9 + 30, nak] = PELLEBEX.Properties.Resources.EN_bt_opcje_zaznacz_NAK;
            imageMatrix[10 + 30, nak] = PELLEBEX.Properties.Resources.EN_bt_opcje_zaznacz_ukryj_NAK;
            imageMatrix[11 + 30, nak] = PELLEBEX.Properties.Resources.EN_bt_pobierz_dziennik_NAK;
            imageMatrix[12 + 30, nak] = PELLEBEX.Properties.Resources.EN_bt_pobierz_piloty_NAK;
            imageMatrix[13 + 30, nak] = PELLEBEX.Properties.Resources.EN_bt_schowek_NAK;
            imageMatrix[14 + 30, nak] = PELLEBEX.Properties.Resources.EN_bt_nowa_NAK;
            imageMatrix[15 + 30, nak] = PELLEBEX.Properties.Resources.EN_bt_usun_wybrane_NAK;
            imageMatrix[16 + 30, nak] = PELLEBEX.Properties.Resources.EN_bt_utworz_raport_NAK;
            imageMatrix[17 + 30, nak] = PELLEBEX.Properties.Resources.EN_bt_wgraj_kopie_zapasowa_NAK;
            imageMatrix[18 + 30, nak] = PELLEBEX.Properties.Resources.EN_bt_wyczysc_filtr_NAK;
            imageMatrix[19 + 30, nak] = PELLEBEX.Properties.Resources.EN_bt_zapisz_NAK;
            imageMatrix[20 + 30, nak] = PELLEBEX.Properties.Resources.EN_bt_zapisz_zmiany_NAK;
            imageMatrix[21 + 30, nak] = PELLEBEX.Properties.Resources.EN_bt_zamknij_NAK;
            imageMatrix[22 + 30, nak] = PELLEBEX.Properties.Resources.EN_cell_opcje_NAK;
            imageMatrix[23 + 30, nak] = PELLEBEX.Properties.Resources.EN_schowek_dziub_gora_NAK;
            imageMatrix[24 + 30, nak] = PELLEBEX.Properties.Resources.EN_bt_przywroc_NAK;
            imageMatrix[25 + 30, nak] = PELLEBEX.Properties.Resources.EN_bt_pobierz_NAK;
            imageMatrix[26 + 30, nak] = PELLEBEX.Properties.Resources.EN_bt_edycja_NAK;
            imageMatrix[27 + 30, nak] = PELLEBEX.Properties.Resources.EN_bt_usun_NAK;
            imageMatrix[28 + 30, nak] = PELLEBEX.Properties.Resources.EN_bt_aktualizuj_firmware_NAK;
            imageMatrix[29 + 30, nak] = PELLEBEX.Properties.Resources.EN_bt_pobierz_firmware2_NAK;
            // ak column of the EN block, rows 30-59, written in the same offset order as the nak
            // run just above.
            imageMatrix[0 + 30, ak] = PELLEBEX.Properties.Resources.EN_bt_anuluj_AK;
            imageMatrix[1 + 30, ak] = PELLEBEX.Properties.Resources.EN_bt_dalej_AK;
            imageMatrix[2 + 30, ak] = PELLEBEX.Properties.Resources.EN_bt_dodaj_piloty_AK;
            imageMatrix[3 + 30, ak] = PELLEBEX.Properties.Resources.EN_bt_grey_pobierz_piloty;
            imageMatrix[4 + 30, ak] = PELLEBEX.Properties.Resources.EN_bt_grey_utworz_raport;
            imageMatrix[5 + 30, ak] = PELLEBEX.Properties.Resources.EN_bt_importuj_piloty_AK;
            imageMatrix[6 + 30, ak] = PELLEBEX.Properties.Resources.EN_bt_nie_AK;
            imageMatrix[7 + 30, ak] = PELLEBEX.Properties.Resources.EN_bt_tak_AK;
            imageMatrix[8 + 30, ak] = PELLEBEX.Properties.Resources.EN_bt_ok_AK;
            imageMatrix[9 + 30, ak] = PELLEBEX.Properties.Resources.EN_bt_opcje_zaznacz_AK;
            imageMatrix[10 + 30, ak] = PELLEBEX.Properties.Resources.EN_bt_opcje_zaznacz_ukryj_AK;
            imageMatrix[11 + 30, ak] = PELLEBEX.Properties.Resources.EN_bt_pobierz_dziennik_AK;
            imageMatrix[12 + 30, ak] = PELLEBEX.Properties.Resources.EN_bt_pobierz_piloty_AK;
            imageMatrix[13 + 30, ak] = PELLEBEX.Properties.Resources.EN_bt_schowek_AK;
            imageMatrix[14 + 30, ak] = PELLEBEX.Properties.Resources.EN_bt_nowa_AK;
            imageMatrix[15 + 30, ak] = PELLEBEX.Properties.Resources.EN_bt_usun_wybrane_AK;
            imageMatrix[16 + 30, ak] = PELLEBEX.Properties.Resources.EN_bt_utworz_raport_AK;
            imageMatrix[17 + 30, ak] = PELLEBEX.Properties.Resources.EN_bt_wgraj_kopie_zapasowa_AK;
            imageMatrix[18 + 30, ak] = PELLEBEX.Properties.Resources.EN_bt_wyczysc_filtr_AK;
            imageMatrix[19 + 30, ak] = PELLEBEX.Properties.Resources.EN_bt_zapisz_AK;
            imageMatrix[20 + 30, ak] = PELLEBEX.Properties.Resources.EN_bt_zapisz_zmiany_AK;
            imageMatrix[21 + 30, ak] = PELLEBEX.Properties.Resources.EN_bt_zamknij_AK;
            imageMatrix[22 + 30, ak] = PELLEBEX.Properties.Resources.EN_cell_opcje_AK;
            imageMatrix[23 + 30, ak] = PELLEBEX.Properties.Resources.EN_schowek_dziub_gora_AK;
            imageMatrix[24 + 30, ak] = PELLEBEX.Properties.Resources.EN_bt_przywroc_AK;
            imageMatrix[25 + 30, ak] = PELLEBEX.Properties.Resources.EN_bt_pobierz_AK;
            imageMatrix[26 + 30, ak] = PELLEBEX.Properties.Resources.EN_bt_edycja_AK;
            imageMatrix[27 + 30, ak] = PELLEBEX.Properties.Resources.EN_bt_usun_AK;
            imageMatrix[28 + 30, ak] = PELLEBEX.Properties.Resources.EN_bt_aktualizuj_firmware_AK;
            imageMatrix[29 + 30, ak] = PELLEBEX.Properties.Resources.EN_bt_pobierz_firmware2_AK;


            // imageMatrix2
            imageMatrix[0 + 60, nak] = PELLEBEX.Properties.Resources.DE_bt_anuluj_NAK;
            // DE block covers rows 60-89 at offset plus 60; for example, bt_usun_wybrane at offset
            // 15 is row 75.
            imageMatrix[1 + 60, nak] = PELLEBEX.Properties.Resources.DE_bt_dalej_NAK;
            imageMatrix[2 + 60, nak] = PELLEBEX.Properties.Resources.DE_bt_dodaj_piloty_NAK;
            // Offsets 3 and 4 of the DE block are assigned the PL_bt_grey resources in both
            // columns. These are the same ones used for rows 3 and 4, so rows 63 and 64 share
            // those resources with the PL block.
            imageMatrix[3 + 60, nak] = PELLEBEX.Properties.Resources.PL_bt_grey_pobierz_piloty;
            imageMatrix[4 + 60, nak] = PELLEBEX.Properties.Resources.PL_bt_grey_utworz_raport;
            imageMatrix[5 + 60, nak] = PELLEBEX.Properties.Resources.DE_bt_importuj_piloty_NAK;
            imageMatrix[6 + 60, nak] = PELLEBEX.Properties.Resources.DE_bt_nie_NAK;
            imageMatrix[7 + 60, nak] = PELLEBEX.Properties.Resources.DE_bt_tak_NAK;
            imageMatrix[8 + 60, nak] = PELLEBEX.Properties.Resources.DE_bt_ok_NAK;
            imageMatrix[9 + 60, nak] = PELLEBEX.Properties.Resources.DE_bt_opcje_zaznacz_NAK;
            imageMatrix[10 + 60, nak] = PELLEBEX.Properties.Resources.DE_bt_opcje_zaznacz_ukryj;
            imageMatrix[11 + 60, nak] = PELLEBEX.Properties.Resources.DE_bt_pobierz_dziennik_NAK;
            imageMatrix[12 + 60, nak] = PELLEBEX.Properties.Resources.DE_bt_pobierz_piloty_NAK;
            imageMatrix[13 + 60, nak] = PELLEBEX.Properties.Resources.DE_bt_schowek_NAK;
            imageMatrix[14 + 60, nak] = PELLEBEX.Properties.Resources.DE_bt_nowa_NAK;
            imageMatrix[15 + 60, nak] = PELLEBEX.Properties.Resources.DE_bt_usun_wybrane_NAK;
            imageMatrix[16 + 60, nak] = PELLEBEX.Properties.Resources.DE_bt_utworz_raport_NAK;
            imageMatrix[17 + 60, nak] = PELLEBEX.Properties.Resources.DE_bt_wgraj_kopie_zapasowa_NAK;
            imageMatrix[18 + 60, nak] = PELLEBEX.Properties.Resources.DE_bt_wyczysc_filtr_NAK;
            imageMatrix[19 + 60, nak] = PELLEBEX.Properties.Resources.DE_bt_zapisz_NAK;
            imageMatrix[20 + 60, nak] = PELLEBEX.Properties.Resources.DE_bt_zapisz_zmiany_NAK;
            imageMatrix[21 + 60, nak] = PELLEBEX.Properties.Resources.DE_bt_zamknij_NAK;
            imageMatrix[22 + 60, nak] = PELLEBEX.Properties.Resources.DE_cell_opcje_NAK;
            imageMatrix[23 + 60, nak] = PELLEBEX.Properties.Resources.DE_schowek_dziub_gora_NAK;
            imageMatrix[24 + 60, nak] = PELLEBEX.Properties.Resources.DE_bt_przywroc_NAK;
            imageMatrix[25 + 60, nak] = PELLEBEX.Properties.Resources.DE_bt_pobierz_NAK;
            imageMatrix[26 + 60, nak] = PELLEBEX.Properties.Resources.DE_bt_edycja_NAK;
            imageMatrix[27 + 60, nak] = PELLEBEX.Properties.Resources.DE_bt_usun_NAK;
            imageMatrix[28 + 60, nak] = PELLEBEX.Properties.Resources.DE_bt_aktualizuj_firmware_NAK;
            imageMatrix[29 + 60, nak] = PELLEBEX.Properties.Resources.DE_bt_pobierz_firmware_NAK;
            // ak column of the DE block, rows 60-89, again following the nak run's offset order.
            imageMatrix[0 + 60, ak] = PELLEBEX.Properties.Resources.DE_bt_anuluj_AK;
            imageMatrix[1 + 60, ak] = PELLEBEX.Properties.Resources.DE_bt_dalej_AK;
            imageMatrix[2 + 60, ak] = PELLEBEX.Properties.Resources.DE_bt_dodaj_piloty_AK;
            imageMatrix[3 + 60, ak] = PELLEBEX.Properties.Resources.PL_bt_grey_pobierz_piloty;
            imageMatrix[4 + 60, ak] = PELLEBEX.Properties.Resources.PL_bt_grey_utworz_raport;
            imageMatrix[5 + 60, ak] = PELLEBEX.Properties.Resources.DE_bt_importuj_piloty_AK;
            imageMatrix[6 + 60, ak] = PELLEBEX.Properties.Resources.DE_bt_nie_AK;
            imageMatrix[7 + 60, ak] = PELLEBEX.Properties.Resources.DE_bt_tak_AK;
            imageMatrix[8 + 60, ak] = PELLEBEX.Properties.Resources.DE_bt_ok_AK;
            imageMatrix[9 + 60, ak] = PELLEBEX.Properties.Resources.DE_bt_opcje_zaznacz_AK;
            imageMatrix[10 + 60, ak] = PELLEBEX.Properties.Resources.DE_bt_opcje_zaznacz_ukryj_AK;
            imageMatrix[11 + 60, ak] = PELLEBEX.Properties.Resources.DE_bt_pobierz_dziennik_AK;
            imageMatrix[12 + 60, ak] = PELLEBEX.Properties.Resources.DE_bt_pobierz_piloty_AK;
            imageMatrix[13 + 60, ak] = PELLEBEX.Properties.Resources.DE_bt_schowek_AK;
            imageMatrix[14 + 60, ak] = PELLEBEX.Properties.Resources.DE_bt_nowa_AK;
            imageMatrix[15 + 60, ak] = PELLEBEX.Properties.Resources.DE_bt_usun_wybrane_AK;
            imageMatrix[16 + 60, ak] = PELLEBEX.Properties.Resources.DE_bt_utworz_raport_AK;
            imageMatrix[17 + 60, ak] = PELLEBEX.Properties.Resources.DE_bt_wgraj_kopie_zapasowa_AK;
            imageMatrix[18 + 60, ak] = PELLEBEX.Properties.Resources.DE_bt_wyczysc_filtr_AK;
            imageMatrix[19 + 60, ak] = PELLEBEX.Properties.Resources.DE_bt_zapisz_AK;
            imageMatrix[20 + 60, ak] = PELLEBEX.Properties.Resources.DE_bt_zapisz_zmiany_AK;
            imageMatrix[21 + 60, ak] = PELLEBEX.Properties.Resources.DE_bt_zamknij_AK;
            imageMatrix[22 + 60, ak] = PELLEBEX.Properties.Resources.DE_cell_opcje_AK;
            imageMatrix[23 + 60, ak] = PELLEBEX.Properties.Resources.DE_schowek_dziub_gora_AK;
            imageMatrix[24 + 60, ak] = PELLEBEX.Properties.Resources.DE_bt_przywroc_AK;
            imageMatrix[25 + 60, ak] = PELLEBEX.Properties.Resources.DE_bt_pobierz_AK;
            imageMatrix[26 + 60, ak] = PELLEBEX.Properties.Resources.DE_bt_edycja_AK;
            imageMatrix[27 + 60, ak] = PELLEBEX.Properties.Resources.DE_bt_usun_AK;
            imageMatrix[28 + 60, ak] = PELLEBEX.Properties.Resources.DE_bt_aktualizuj_firmware_AK;
            // 29 + 60 = 89 is the final row of the table. After this assignment every one of the
            // 228 slots across the three matrices (36 + 12 + 180) has been written once in this
            // call.
            imageMatrix[29 + 60, ak] = PELLEBEX.Properties.Resources.DE_bt_pobierz_firmware_AK;

            // Reached only when every assignment above has completed without throwing, so a
            // returned 0 means the whole load ran to the end.
            return retVal;
        }
    }
}
