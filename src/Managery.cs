/*
 * Holds a 260-slot table of interface strings, keyed only by position, plus three image offsets
 * chosen by a language code. loadLanguageToSlownik builds a file name from a base folder and
 * currentLang. It then fills the table from that file line by line through loadLangFile, or falls
 * back to the built-in Polish set in loadDefault. loadDefault also forces currentLang to "pl" and
 * zeroes the offsets, while a successful file load leaves the offsets alone. setIndexOffsets reads
 * only currentLang, so calling it after loading is what makes the offsets match the language that
 * actually ended up in the table.
 */
using System;
using System.Text;

namespace PELLEBEX
{
    /// <summary>
    /// Mutable language state shared through public fields; nothing here guards against a caller
    /// changing currentLang without reloading the table or recomputing the offsets.
    /// </summary>
    public class Managery
    {
        /// <summary>
        /// Position is the only key: entry N of the built-in set and line N+1 of a language file
        /// fill the same slot, so inserting, removing or reordering any entry shifts every later
        /// index relative to existing language files.
        /// </summary>
        public string[] slownik;
        /// <summary>
        /// Language code used both as the file stem in loadLanguageToSlownik and as the selector in
        /// setIndexOffsets; "default" is special-cased to skip file access entirely.
        /// </summary>
        public string currentLang;
        /// <summary>
        /// Set by setIndexOffsets and loadDefault; for the known codes it grows by 6 per language
        /// step ("pl" 0, "en" 6, "de" 12).
        /// </summary>
        public int mainTabImageMatrixOffset;
        /// <summary>
        /// Set alongside the field above; for the known codes it grows by 2 per language step (0,
        /// 2, 4).
        /// </summary>
        public int wlTabImageMatrixOffset;
        /// <summary>
        /// Set alongside the two fields above; for the known codes it grows by 30 per language step
        /// (0, 30, 60).
        /// </summary>
        public int imageMatrixOffset;
        public Managery()
        {
            // 260 slots, but loadDefault writes only indices 0–251, so 252–259 stay null unless a
            // language file supplies them.
            this.slownik = new string[260];
            // Starting with "default" makes the first loadLanguageToSlownik call use the built-in
            // strings without touching the file system.
            this.currentLang = "default";
            this.mainTabImageMatrixOffset = 0;
            this.wlTabImageMatrixOffset = 0;
            this.imageMatrixOffset = 0;
        }

        /// <summary>
        /// Restores the built-in Polish set. It also rewrites currentLang to "pl" and zeroes all
        /// three offsets, so after a fallback the requested language code is gone. Slots 252–259
        /// are not written and keep whatever they held before.
        /// </summary>
        public void loadDefault()
        {
            this.currentLang = "pl";
            this.mainTabImageMatrixOffset = 0;
            this.wlTabImageMatrixOffset = 0;
            this.imageMatrixOffset = 0;

            // Identical texts appear at several indices (for example "Opis" at 1, 28, 67, 83 and
            // more), because each index is a separate slot; merging duplicates would shift
            // positions.
            this.slownik[0] = "Id odbiornika";
            this.slownik[1] = "Opis";
            this.slownik[2] = "PIN";
            this.slownik[3] = "Automatycznie pobieraj czas z internetu";
            this.slownik[4] = "Blokada zdalnego dopisywania pilotów";
            this.slownik[5] = "Kod uwierzytelniający Galactic";
            this.slownik[6] = "Kanał nr 1";
            this.slownik[7] = "Kanał nr 2";
            this.slownik[8] = "Kanał nr 3";
            this.slownik[9] = "Kanał nr 4";
            this.slownik[10] = "Czas aktywacji (m:s:d)";
            this.slownik[11] = "Podwójne wciśnięcie";
            this.slownik[12] = "Monostabilny";
            this.slownik[13] = "Bistabilny";
            this.slownik[14] = "Chwilowy";
            this.slownik[15] = "Minimalny czas pobudzenia (s)";
            this.slownik[16] = "Pobudzenie wejścia";
            this.slownik[17] = "Przez zwarcie (NO)";
            this.slownik[18] = "Przez rozwarcie (NC)";
            this.slownik[19] = "Kanały powiązane";
            this.slownik[20] = "Odbiornik: ";
            this.slownik[21] = "Połącz z FLEXem";
            this.slownik[22] = "Zmień język";
            this.slownik[23] = "Filtr";
            this.slownik[24] = "Numer seryjny lub opis";
            this.slownik[25] = "Typ pilota";
            this.slownik[26] = "Pozycja w pamięci";
            this.slownik[27] = "Numer seryjny";
            this.slownik[28] = "Opis";
            this.slownik[29] = "Typ";
            this.slownik[30] = "Edytuj";
            this.slownik[31] = "Kopiuj";
            this.slownik[32] = "Wklej";
            this.slownik[33] = "Usuń";
            this.slownik[34] = "Eksportuj";
            this.slownik[35] = "Usuń";
            this.slownik[36] = "Wytnij";
            this.slownik[37] = "Kopiuj";
            this.slownik[38] = "Edycja";
            this.slownik[39] = "Pokaż użytego pilota";
            this.slownik[40] = "Filtr";
            this.slownik[41] = "Automatycznie przewijaj listę";
            this.slownik[42] = "Wyszukaj pilota lub numer kanału";
            this.slownik[43] = "Kolejność";
            this.slownik[44] = "Typ zdarzenia";
            this.slownik[45] = "Stan baterii";
            this.slownik[46] = "Zakres czasu";
            this.slownik[47] = "Od";
            this.slownik[48] = "Do";
            this.slownik[49] = "Rosnąco";
            this.slownik[50] = "Malejąco";
            this.slownik[51] = "Użyto dopisanego pilota";
            this.slownik[52] = "Użyto pilota wirtualnego";
            this.slownik[53] = "Usunięto pilota";
            this.slownik[54] = "Połączenie lokalne";
            this.slownik[55] = "Użyto menu lokalnego";
            this.slownik[56] = "Usunięto wszystkie piloty";
            this.slownik[57] = "Uruchomienie pilota";
            this.slownik[58] = "Użyto niedopisanego pilota";
            this.slownik[59] = "Dodano/edytowano pilota";
            this.slownik[60] = "Połączenie zdalne";
            this.slownik[61] = "Użyto sterowania ręcznego";
            this.slownik[62] = "Błędny PIN menu lokalnego";
            this.slownik[63] = "Sformatowano odbiornik";
            this.slownik[64] = "Dobra";
            this.slownik[65] = "Słaba";
            this.slownik[66] = "Filtr";
            this.slownik[67] = "Opis";
            this.slownik[68] = "Zawartość";
            this.slownik[69] = "Ustawienia odbiornika";
            this.slownik[70] = "Kanały";
            this.slownik[71] = "Sterowanie ręczne";
            this.slownik[72] = "Piloty";
            this.slownik[73] = "Data utworzenia";
            this.slownik[74] = "Rozmiar";
            this.slownik[75] = "Ustawienia raportu";
            this.slownik[76] = "Ustawienia odbiornika";
            this.slownik[77] = "Lista pilotów";
            this.slownik[78] = "Lista zdarzeń";
            this.slownik[79] = "Piloty";
            this.slownik[80] = "Konfiguracja";
            this.slownik[81] = "Numer seryjny";
            this.slownik[82] = "Pozycja";
            this.slownik[83] = "Opis";
            this.slownik[84] = "Blokada administracyjna";
            this.slownik[85] = "Blokada zdalnego dopisywania";
            this.slownik[86] = "Przycisk";
            this.slownik[87] = "C1";
            this.slownik[88] = "C2";
            this.slownik[89] = "C3";
            this.slownik[90] = "C4";
            this.slownik[91] = "Edytuj piloty";
            this.slownik[92] = "Łączę z Flexem. Proszę zaczekaj.";
            this.slownik[93] = "Trwa zapisywanie ustawień.";
            this.slownik[94] = "Trwa zapisywanie pilotów.";
            this.slownik[95] = "Usunięto wskazane piloty.";
            this.slownik[96] = "Nie udało się usunąć pilotów.";
            this.slownik[97] = "Anulować?";
            this.slownik[98] = "Czy na pewno chcesz przerwać procedurę dodawania pilota?";
            this.slownik[99] = "Dodaj piloty";
            this.slownik[100] = "Naciśnij dowolny przycisk";
            this.slownik[101] = ", na pilocie, którego chcesz dodać.";
            this.slownik[102] = "Uwaga! Zmieniono pilota w trakcie procedury dodawania.";
            this.slownik[103] = "Procedura rozpoczyna się od początku.";
            this.slownik[104] = "Użyto dopisanego pilota o numerze: ";
            this.slownik[105] = "Gotowe. Kliknij przycisk Dalej lub naciśnij przycisk enter.";
            this.slownik[106] = "aby przejść do kolejnego kroku.";
            this.slownik[107] = "Typ";
            this.slownik[108] = "Numer seryjny";
            this.slownik[109] = "razy";
            this.slownik[110] = "Dodać pilota?";
            this.slownik[111] = "Czy chcesz dodać kolejnego pilota, o numerze seryjnym:";
            this.slownik[112] = "Usunąć piloty?";
            this.slownik[113] = "Czy na pewno chcesz usunąć poniższe piloty?";
            this.slownik[114] = "Piloty";
            this.slownik[115] = "Konfiguracja";
            this.slownik[116] = "Numer seryjny";
            this.slownik[117] = "Pozycja";
            this.slownik[118] = "Opis";
            this.slownik[119] = "Blokada administracyjna";
            this.slownik[120] = "Blokada zdalnego dopisywania";
            this.slownik[121] = "Przycisk";
            this.slownik[122] = "C1";
            this.slownik[123] = "C2";
            this.slownik[124] = "C3";
            this.slownik[125] = "C4";
            this.slownik[126] = "Dodaj piloty";
            this.slownik[127] = "Naciśnij dowolny przycisk";
            this.slownik[128] = ", na pilocie, którego chcesz dodać.";
            this.slownik[129] = "razy";
            this.slownik[130] = "Uwaga! Zmieniono pilota w trakcie procedury dodawania.";
            this.slownik[131] = "Procedura rozpoczyna się od początku.";
            this.slownik[132] = "Użyto dopisanego pilota o numerze: ";
            this.slownik[133] = "Dodany przez LocalFlex";
            this.slownik[134] = "Ten pilot jest już dodany do listy oczekującyh.";
            this.slownik[135] = "Automatycznie dodawaj piloty";
            this.slownik[136] = "Pokazuj bierzące zdarzenia";
            this.slownik[137] = "Nie udało się dodać nowych pilotów.";
            this.slownik[138] = "Dodano nowe piloty";
            this.slownik[139] = "o numerze seryjnym";
            this.slownik[140] = "Trwa synchronizacja. Może to potrwać kilkanaście minut.";
            this.slownik[141] = "Synchronizacja zakończona.";
            this.slownik[142] = "Nie udało się zapisać nowych ustawień.";
            this.slownik[143] = "Zapisano nowe ustawienia.";
            this.slownik[144] = "Nie udało się zsynchronizowac odbiornika.";
            this.slownik[145] = "Połaczony";
            this.slownik[146] = "Importuj piloty";
            this.slownik[147] = "Opis";
            this.slownik[148] = "Proponowana pozycja";
            this.slownik[149] = "Niektóre piloty znajdują się już w odbiorniku.";
            this.slownik[150] = "Zostaną one pominięte podczas importowania.";
            this.slownik[151] = "Usunąć kopie zapasową?";
            this.slownik[152] = "Czy na pewno chcesz usunąć kopię zapasową?";
            this.slownik[153] = "ID odbiornika";
            this.slownik[154] = "Opis";
            this.slownik[155] = "Wersja firmware";
            this.slownik[156] = "PIN aktywny?";
            this.slownik[157] = "Kod uwierzytelniający GALACTIC";
            this.slownik[158] = "Blokada zdalnego dopisywania?";
            this.slownik[159] = "Automatycznie pobieraj czas z internetu";
            this.slownik[160] = "Zbocze wyzwalające";
            this.slownik[161] = "Minimalny czas pobudzenie";
            this.slownik[162] = "Tak";
            this.slownik[163] = "Nie";
            this.slownik[164] = "NO";
            this.slownik[165] = "NC";
            this.slownik[166] = "Numer";
            this.slownik[167] = "Tryb";
            this.slownik[168] = "Czas aktywacji";
            this.slownik[169] = "Podwójne wciśnięcie?";
            this.slownik[170] = "Data wygenerowania ";
            this.slownik[171] = "Autor ";
            this.slownik[172] = "LocalFlex";
            this.slownik[173] = "Pozycja";
            this.slownik[174] = "Powiązania kanały-przyciski";
            this.slownik[175] = "Data";
            this.slownik[176] = "Godzina";
            this.slownik[177] = "Informacje";
            this.slownik[178] = "Zdarzenia";
            this.slownik[179] = "Wyczyścić schowek?";
            this.slownik[180] = "Liczba pilotów znajdujących się w schowku: ";
            this.slownik[181] = ".Czy chcesz usunąć te piloty ze schowka?";
            this.slownik[182] = "Ustawienia odbiornika";
            this.slownik[183] = "Kanały";
            this.slownik[184] = "Sterowanie ręczne";
            this.slownik[185] = "Piloty";
            this.slownik[186] = "V-Piloty";
            this.slownik[187] = "Dzień";
            this.slownik[188] = "Godzina";
            this.slownik[189] = "Id";
            this.slownik[190] = "Opis";
            this.slownik[191] = "Wymagane";
            this.slownik[192] = "Wartość musi być liczbą";
            this.slownik[193] = "Wymagana wartość w przedziale 0 - 109";
            this.slownik[194] = "Wymagana wartość w przedziale 0 - 59";
            this.slownik[195] = "Wymagana wartość w przedziale 0 - 9";
            // The trailing spaces are part of the stored value and are kept exactly as written.
            this.slownik[196] = "Liczba ostatnich zdarzeń";
            this.slownik[197] = "Wyszukaj w opsie";
            this.slownik[198] = "Wejście statusowe";
            this.slownik[199] = "Pilot wirtualny";
            this.slownik[200] = "Plik o takiej nazwie już istnieje.";
            this.slownik[201] = "Łączę z Flexem";
            this.slownik[202] = "Brak urządzenia";
            this.slownik[203] = "Wklej";
            this.slownik[204] = "Wyczyść";
            this.slownik[205] = "Pokaż zawartość schowka";
            this.slownik[206] = "Wgrać nowy firmware?";
            this.slownik[207] = "Trwa aktualizacja firmware";
            // These padded titles (238–245) carry their leading and trailing spaces into the table
            // unchanged.
            this.slownik[208] = "Aktualizacja nie powiodła się";
            this.slownik[209] = "Wersja firmware odbiornika";
            this.slownik[210] = "Najnowsza dostepna wersja firmware";
            this.slownik[211] = "Pokaż historię zmian";
            this.slownik[212] = "Automatycznie aktualizuj odbiornik po odebraniu pliku";
            this.slownik[213] = "Anulowano pobieranie dziennika zdarzeń";
            this.slownik[214] = "Nieprawidłowa wartość. Dozwolone są cyfry 0 - 9 oraz litery A - F";
            this.slownik[215] = "Nieprawidłowa wartosc. Dozwolone są cyfry 0 - 9";
            this.slownik[216] = "PIN wymagany";
            this.slownik[217] = "PIN musi mieć długośc czterech cyfr";
            this.slownik[218] = "Kod Galactic wymagany";
            this.slownik[219] = "Kod Galactic musi mieć długośc czterech cyfr";
            this.slownik[220] = "Sterowanie";
            this.slownik[221] = "Sygnalizacja";
            this.slownik[222] = "Opis wejścia";
            this.slownik[223] = "Czas musi być większy niż 0";
            this.slownik[224] = "Tryb pracy";
            this.slownik[225] = "Nienaruszone";
            this.slownik[226] = "Naruszone   ";
            this.slownik[227] = "Wejście";
            this.slownik[228] = "Nieznane";
            this.slownik[229] = "Przywróć";
            this.slownik[230] = "Pobierz";
            this.slownik[231] = "Edytuj";
            this.slownik[232] = "Usuń";
            this.slownik[233] = "Zbyt długa nazwa pliku. Zmień nazwę.";
            this.slownik[234] = "Użyto niedozwolonych znaków w nazwie pliku.";
            this.slownik[235] = "Trwa usuwanie pilotów";
            this.slownik[236] = "pokaż PIN";
            this.slownik[237] = "pokaż kod";
            this.slownik[238] = "     Właściwości     ";
            this.slownik[239] = "     Piloty     ";
            this.slownik[240] = "     Zdarzenia     ";
            this.slownik[241] = "     Kopia zapasowa     ";
            this.slownik[242] = "    Raport     ";
            this.slownik[243] = "    Firmware     ";
            this.slownik[244] = "    Ustawienia kanałów     ";
            this.slownik[245] = "    Wejście     ";
            this.slownik[246] = "Plik już istnieje. Czy chcesz go nadpisać?";
            this.slownik[247] = "Uwaga.";
            this.slownik[248] = "Aktualizacja zakończona powodzeniem";
            this.slownik[249] = "Flex w trybie bootloadera. Zaktualizuj odbiornik";
            this.slownik[250] = "Zapisano edytowane piloty";
            this.slownik[251] = "Instrukcja obsługi";
        }

        /// <summary>
        /// Uses independent if checks with case-sensitive equality, so a code matching none of
        /// them, such as "EN" or "fr", leaves all three offsets at their previous values rather
        /// than resetting them. Example: currentLang "de" gives 12, 4 and 60. Nothing here reloads
        /// strings; it only recomputes offsets from the current code.
        /// </summary>
        public void setIndexOffsets(){
            
            // "pl" and "default" share zero offsets, which matches what loadDefault itself writes.
            if (this.currentLang == "pl" || this.currentLang == "default") {
                mainTabImageMatrixOffset = 0;
                wlTabImageMatrixOffset = 0;
                imageMatrixOffset = 0;
            }
            if (this.currentLang == "en") {
                mainTabImageMatrixOffset = 6;
                wlTabImageMatrixOffset = 2;
                imageMatrixOffset = 30;
            }
            if (this.currentLang == "de") {
                mainTabImageMatrixOffset = 12;
                wlTabImageMatrixOffset = 4;
                imageMatrixOffset = 60;
            }
            
        }
        
        /// <summary>
        /// Overwrites slots from index 0 upward with successive lines of the file and reports
        /// whether the load counts as successful. Returns true when the file was read to its end
        /// within 260 lines, including an empty file. In that case no slot changes, and a short
        /// file leaves every slot past its last line with its previous contents.
        /// </summary>
        public Boolean loadLangFile(string langFileName)
        {
            // Starts optimistic; only the overflow branch and the two caught exceptions turn it
            // false.
            Boolean retVal = true;
            int i = 0;
            try
            {
                // Encoding.Default is the runtime's default encoding, so the file's byte encoding
                // must match it for non-ASCII characters such as Polish letters to read correctly.
                // The using block closes the reader on both normal exit and exceptions.
                using (System.IO.StreamReader file = new System.IO.StreamReader(langFileName, Encoding.Default))
                {
                    // Peek returns -1 at end of stream, so the loop ends exactly when no
                    // characters remain, including a final line without a line terminator.
                    while (file.Peek() >= 0)
                    {
                        // A file longer than 260 lines is treated as a failure, but the first 260
                        // slots have already been overwritten by then. Example: a 300-line file
                        // fills 0–259, stops, and returns false; the caller's loadDefault then
                        // rewrites only 0–251, leaving 252–259 from the file.
                        if (i < slownik.Length)
                        {
                            // ReadLine drops the line terminator, so a blank line stores an empty
                            // string rather than null.
                            slownik[i] = file.ReadLine();
                            i++;
                        }
                        else { retVal = false; break; }
                    }
                }
            }
            catch (System.IO.FileNotFoundException)
            {
                // Only a missing file or folder becomes false; other I/O failures, such as access
                // denied or an invalid path, are not caught and propagate to the caller.
                retVal = false;
            }
            catch (System.IO.DirectoryNotFoundException)
            {
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// Entry point for switching the table to currentLang. It reads the file when one is
        /// expected and otherwise uses, or falls back to, the built-in set. It does not call
        /// setIndexOffsets, so on success the offsets still reflect whatever was set before.
        /// </summary>
        public void loadLanguageToSlownik(string masterPath) {

            string fileName;
            // Example: masterPath "app" and currentLang "en" give "app\lang\en.lng". The
            // backslashes are hard-coded, and masterPath must not end with a separator or the path
            // gets a doubled one.
            fileName = masterPath + "\\lang\\" + this.currentLang + ".lng";

            // Because loadDefault sets currentLang to "pl", calling this method a second time
            // without changing the code would look for "pl.lng" rather than taking this branch.
            if (currentLang == "default")
            {
                loadDefault();
                return;
            }


            // Any false result falls back to the built-in Polish set, which also switches
            // currentLang to "pl" and zeroes the offsets. A later setIndexOffsets call therefore
            // gives the Polish offsets, not those of the requested language.
            if (loadLangFile(fileName) == false) {
                loadDefault();
            }   

        }
    }
}
