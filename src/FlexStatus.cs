/*
 * Keeps the mutable state of a session with one device: many independent boolean flags and
 * counters that other code reads and sets, plus two FlexSettings objects, flSett and tabSett.
 * makeSettingsRecords turns a FlexSettings into 24 key=value strings in settingsRecords, and
 * compareSettings reports whether tabSett and flSett differ in any of those string fields. reset
 * brings the object back near its freshly constructed state, replacing both settings objects and
 * both record arrays with new instances.
 */
using System;

namespace PELLEBEX
{
    /// <summary>
    /// No field is private and nothing guards them: callers write every flag directly, so each
    /// flag's meaning comes from how the rest of the program uses it.
    /// </summary>
    class FlexStatus
    {
        public bool knownSerial;
        public bool requestForSettingsSend;
        public bool requestForChannelsSend;
        public bool settingsReceived;
        public bool channelsReceived;
        public bool pinRequired;
        public bool waiting;
        public bool sendBlocked;
        public bool podpieto_flexa;
        public bool channelRequest;
        public bool timeoutActive;
        public bool settingsRequest;
        public bool forceRequest;
        public bool odebrano_wstepne_ustawienia;
        public int rTimeStamp;
        public int tTimeStamp;
        public byte codeStamp;
        /// <summary>
        /// compareSettings checks these two against each other. Both start as empty-string
        /// FlexSettings.
        /// </summary>
        public FlexSettings flSett;
        public FlexSettings tabSett;
        public bool allDataReaded;
        public bool remotesRequest;
        public bool checkSettings;
        public bool oczekuje_wszystkich_pilotow;
        public bool oczekuje_po_timeoutcie;

        /// <summary>
        /// Both record arrays get 25 slots. makeSettingsRecords fills only indices 0 to 23, so slot
        /// 24 of settingsRecords stays null.
        /// </summary>
        public string[] settingsRecords;
        public string[] remotesToSaveRecords;
        public int currentSettingsIndex;
        public int currentRemotesIndex;
        public bool sendSettings;
        public bool oneRemoteReqSend;
        public bool waitingForRemote;
        public int numberOfExpectedRemotes;
        public bool synchroRequest;
        public int numberOfEvents;
        public bool synchroInProgress;
        public bool sendConfirm;
        public bool connect;
        public bool sendDisconnect;
        public bool blockCurrentEvents;
        public bool verifyDeleting;
        public bool addRemote;
        public bool saveRemotes;
        public int numOfRemsToSave;
        public bool needCheckRems;
        public bool sendRequForRemote;
        public int requCount;
        public int numOfRequ;
        public int[] rekord_do_podswietlenia;
        public bool podswietlaj_uzytego;
        public int wybrana_kopia;
        public string rekord_dodanego_pilota;
        public bool czy_skasowac_piloty;
        public bool aktywuj_kanal;
        public bool czekaj_na_potwierdzenie_kasacji;
        public bool bootloader_mode_enabled;
        public int adres_do_zapisu;
        public int adres_do_odczytu;
        public int adres_w_pliku;
        public bool przeczytano_caly_plik;
        public int ktora_powtorka;

        /// <summary>
        /// These two initializers run only at construction. reset does not touch plik_firmwareu or
        /// dane_zapisywane, so after a reset they keep whatever was last written to them.
        /// </summary>
        public string plik_firmwareu = "";
        public byte[] dane_zapisywane = new byte[256];
        public int fpState;
        public bool poinformuj_karte;
        public bool poinformuj_o_wyjsciu_z_boot;
        public bool nieudana_aktualizacja;
        public bool sprawdzono_firmware;
        public bool anuluj_synchro;
        public bool czekaj_na_anulowanie;

        public bool podano_pin;
        public bool blokuj_zadanie_ustawien;
        public bool takze_piloty;
        public bool wycinanie;

        /// <summary>
        /// Fields not set here, such as channelRequest, timeoutActive or the address counters,
        /// start at the language default of false or 0. synchroInProgress, podano_pin and fpState
        /// also start at defaults but are set explicitly only in reset.
        /// </summary>
        public FlexStatus()
        {
            knownSerial = false;
            requestForSettingsSend = false;
            requestForChannelsSend = false;
            settingsReceived = false;
            channelsReceived = false;
            pinRequired = false;
            waiting = false;
            sendBlocked = false;
            podpieto_flexa = false;
            flSett = new FlexSettings();
            tabSett = new FlexSettings();
            rTimeStamp = 0;
            tTimeStamp = 0;
            codeStamp = 0;
            allDataReaded = false;
            remotesRequest = false;
            checkSettings = false;

            settingsRecords = new string[25];
            remotesToSaveRecords = new string[25];
            currentSettingsIndex = 0;
            currentRemotesIndex = 0;
            sendSettings = false;
            oneRemoteReqSend = false;
            waitingForRemote = false;
            numberOfExpectedRemotes = 0;
            synchroRequest = false;
            numberOfEvents = 0;
            sendConfirm = false;
            connect = false;
            sendDisconnect = false;
            blockCurrentEvents = false;
            verifyDeleting = false;
            addRemote = false;
            saveRemotes = false;
            numOfRemsToSave = 0;
            needCheckRems = false;
            sendRequForRemote = false;
            requCount = 0;
            numOfRequ = 0;
            rekord_do_podswietlenia = new int[1];
            podswietlaj_uzytego = false;
        }

        /// <summary>
        /// Resets the same fields as the constructor, plus synchroInProgress, podano_pin and
        /// fpState. Fields outside this list, such as bootloader_mode_enabled, adres_do_zapisu or
        /// takze_piloty, keep their current values across a reset.
        /// </summary>
        public void reset()
        {
            knownSerial = false;
            requestForSettingsSend = false;
            requestForChannelsSend = false;
            settingsReceived = false;
            channelsReceived = false;
            pinRequired = false;
            waiting = false;
            sendBlocked = false;
            podpieto_flexa = false;
            // New instances are assigned rather than cleared in place, so any other code still
            // holding the previous flSett or tabSett keeps the old data.
            flSett = new FlexSettings();
            tabSett = new FlexSettings();
            rTimeStamp = 0;
            tTimeStamp = 0;
            codeStamp = 0;
            allDataReaded = false;
            remotesRequest = false;
            checkSettings = false;

            settingsRecords = new string[25];
            remotesToSaveRecords = new string[25];
            currentSettingsIndex = 0;
            currentRemotesIndex = 0;
            sendSettings = false;
            oneRemoteReqSend = false;
            waitingForRemote = false;
            numberOfExpectedRemotes = 0;
            synchroRequest = false;
            synchroInProgress = false;
            numberOfEvents = 0;
            sendConfirm = false;
            connect = false;
            sendDisconnect = false;
            blockCurrentEvents = false;
            verifyDeleting = false;
            addRemote = false;
            saveRemotes = false;
            numOfRemsToSave = 0;
            needCheckRems = false;
            sendRequForRemote = false;
            requCount = 0;
            numOfRequ = 0;
            rekord_do_podswietlenia = new int[1];
            podswietlaj_uzytego = false;
            podano_pin = false;

            fpState = 0;
        }

        /// <summary>
        /// Each key is &amp; plus a two-digit group, a two-digit field and =. Group 01 takes
        /// description, pin, status and gCode, and group 02 the four handSter fields. Groups 03 to
        /// 06 carry channel indices 0 to 3, with field 01 description, 02 mode, 03 time and 04
        /// flag. firmware and wifi are not written.
        /// </summary>
        public void makeSettingsRecords(ref FlexSettings flexSett)
        {
            // Only the description has spaces replaced by '+', so Living room becomes
            // &0101=Living+room. Every other value is appended unchanged, and a null value appends
            // nothing because string concatenation treats null as empty.
            var descr = flexSett.description.Replace(' ', '+');
            settingsRecords[0] = "&0101=" + descr;
            settingsRecords[1] = "&0102=" + flexSett.pin;
            // status is written as stored, so changes to the boolean flags appear here only after
            // makeFlag has packed them into status.
            settingsRecords[2] = "&0105=" + flexSett.status;
            settingsRecords[3] = "&0106=" + flexSett.gCode;
            settingsRecords[4] = "&0201=" + flexSett.handSterChannels;
            settingsRecords[5] = "&0202=" + flexSett.handSterStimTime;
            settingsRecords[6] = "&0203=" + flexSett.handSterEdge;
            settingsRecords[7] = "&0204=" + flexSett.handSterName;
            // Channel index n goes to group 03 + n; for example, channelsDescription[2] goes to
            // &0501.
            settingsRecords[8] = "&0301=" + flexSett.channelsDescription[0];
            settingsRecords[9] = "&0302=" + flexSett.channelsMode[0];
            settingsRecords[10] = "&0303=" + flexSett.channelsTime[0];
            settingsRecords[11] = "&0304=" + flexSett.channelsFlag[0];
            settingsRecords[12] = "&0401=" + flexSett.channelsDescription[1];
            settingsRecords[13] = "&0402=" + flexSett.channelsMode[1];
            settingsRecords[14] = "&0403=" + flexSett.channelsTime[1];
            settingsRecords[15] = "&0404=" + flexSett.channelsFlag[1];
            settingsRecords[16] = "&0501=" + flexSett.channelsDescription[2];
            settingsRecords[17] = "&0502=" + flexSett.channelsMode[2];
            settingsRecords[18] = "&0503=" + flexSett.channelsTime[2];
            settingsRecords[19] = "&0504=" + flexSett.channelsFlag[2];
            settingsRecords[20] = "&0601=" + flexSett.channelsDescription[3];
            settingsRecords[21] = "&0602=" + flexSett.channelsMode[3];
            settingsRecords[22] = "&0603=" + flexSett.channelsTime[3];
            settingsRecords[23] = "&0604=" + flexSett.channelsFlag[3];
        }

        /// <summary>
        /// Returns -1 at the first string field that differs between tabSett and flSett, and 0 only
        /// if all 24 match, checking in the same order as makeSettingsRecords. The != operator on
        /// strings compares contents, so two separately built but equal strings count as equal.
        /// Boolean flags are compared only through status, and firmware and wifi are not checked.
        /// </summary>
        public int compareSettings()
        {
            if(tabSett.description != flSett.description)
            {
                return -1;
            }
            if (tabSett.pin != flSett.pin)
            {
                return -1;
            }
            if (tabSett.status != flSett.status)
            {
                return -1;
            }
            if (tabSett.gCode != flSett.gCode)
            {
                return -1;
            }
            if (tabSett.handSterChannels != flSett.handSterChannels)
            {
                return -1;
            }
            if (tabSett.handSterStimTime != flSett.handSterStimTime)
            {
                return -1;
            }
            if (tabSett.handSterEdge != flSett.handSterEdge)
            {
                return -1;
            }
            if (tabSett.handSterName != flSett.handSterName)
            {
                return -1;
            }
            // Channel arrays are indexed 0 to 3 here, so both settings objects need arrays of at
            // least four elements, which the parameterless FlexSettings constructor provides.
            if (tabSett.channelsDescription[0] != flSett.channelsDescription[0])
            {
                return -1;
            }
            if (tabSett.channelsMode[0] != flSett.channelsMode[0])
            {
                return -1;
            }
            if (tabSett.channelsTime[0] != flSett.channelsTime[0])
            {
                return -1;
            }
            if (tabSett.channelsFlag[0] != flSett.channelsFlag[0])
            {
                return -1;
            }
            if (tabSett.channelsDescription[1] != flSett.channelsDescription[1])
            {
                return -1;
            }
            if (tabSett.channelsMode[1] != flSett.channelsMode[1])
            {
                return -1;
            }
            if (tabSett.channelsTime[1] != flSett.channelsTime[1])
            {
                return -1;
            }
            if (tabSett.channelsFlag[1] != flSett.channelsFlag[1])
            {
                return -1;
            }
            if (tabSett.channelsDescription[2] != flSett.channelsDescription[2])
            {
                return -1;
            }
            if (tabSett.channelsMode[2] != flSett.channelsMode[2])
            {
                return -1;
            }
            if (tabSett.channelsTime[2] != flSett.channelsTime[2])
            {
                return -1;
            }
            if (tabSett.channelsFlag[2] != flSett.channelsFlag[2])
            {
                return -1;
            }
            if (tabSett.channelsDescription[3] != flSett.channelsDescription[3])
            {
                return -1;
            }
            if (tabSett.channelsMode[3] != flSett.channelsMode[3])
            {
                return -1;
            }
            if (tabSett.channelsTime[3] != flSett.channelsTime[3])
            {
                return -1;
            }
            if (tabSett.channelsFlag[3] != flSett.channelsFlag[3])
            {
                return -1;
            }
            return 0;
        }
    }
}
