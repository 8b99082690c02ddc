/*
 * Recolours the main form from a numeric theme id and fills the theme picker with its choices.
 * Set_app_theme asks ThemeHelper.Set_main_color for five colours, one per slot 0 to 4, and stores
 * them in form fields. It then walks each screen section in turn (menu, properties, channels,
 * inputs, remotes, events, schedulers, exceptions, backup, report, pilot) and assigns those
 * colours to the controls. Data grids are coloured twice: once on the row template for rows added
 * later, and once on each row already present. Set_theme_box rebuilds the picker's two entries and
 * selects the one at the given id, with a form-level flag lowered for the whole rebuild.
 */
using System;
using PELLEBEX.Help;
using PELLEBEX.Properties;
using System.Windows.Forms;

namespace PELLEBEX
{
    public partial class Form1 : Form, IMainMenu, IHidService
    {
        #region Set theme
        /// <summary>
        /// Repaints the form for the given theme id in one pass. It only assigns colours, so
        /// calling it again with another id replaces every colour it sets. Every assignment below
        /// reads the five fields filled at the top, so those five calls must stay first; moving a
        /// control assignment above them would paint it with the previous theme's colour.
        /// </summary>
        private void Set_app_theme(Int32 tId)
        {
            // The slot index decides which helper value lands in which field: 0 goes to the dark
            // colour, 1 to the light, 2 to the accent, 3 to the dark font and 4 to the light font.
            // The fields keep their values after the call, so other code in the form can read the
            // current theme colours.
            mainDarkColor = ThemeHelper.Set_main_color(tId, 0);
            mainLightColor = ThemeHelper.Set_main_color(tId, 1);
            mainAccentColor = ThemeHelper.Set_main_color(tId, 2);
            fontDarkColor = ThemeHelper.Set_main_color(tId, 3);
            fontLightColor = ThemeHelper.Set_main_color(tId, 4);

            // Forms
            BackColor = mainDarkColor;

            // The dark font colour is used for this one control only. Every other text colour in
            // the method is either the light font colour or the accent colour.
            idText.BackColor = mainDarkColor;
            idText.ForeColor = fontDarkColor;

            menuPanel.BackColor = mainLightColor;

            // The grid background, the grid lines and the row template background all share the
            // light colour, so no cell borders show against the menu panel.
            menuGrid.BackgroundColor = mainLightColor;
            menuGrid.GridColor = mainLightColor;
            menuGrid.RowTemplate.DefaultCellStyle.BackColor = mainLightColor;
            // A selected menu row is inverted to the dark background with accent text, which makes
            // it the only row that stands out. Unselected rows stay light with light font text.
            menuGrid.RowTemplate.DefaultCellStyle.SelectionBackColor = mainDarkColor;
            menuGrid.RowTemplate.DefaultCellStyle.ForeColor = fontLightColor;
            menuGrid.RowTemplate.DefaultCellStyle.SelectionForeColor = mainAccentColor;

            // RowTemplate only shapes rows created after this point, and rows already in the grid
            // keep their own DefaultCellStyle, so each existing row is repainted here. With zero
            // rows the loop does nothing and the template alone covers future rows. Every grid
            // below uses the same template-then-rows pattern.
            for (Int32 i = 0; i < menuGrid.RowCount; i++)
            {
                menuGrid.Rows[i].DefaultCellStyle.BackColor = mainLightColor;
                menuGrid.Rows[i].DefaultCellStyle.SelectionBackColor = mainDarkColor;
                menuGrid.Rows[i].DefaultCellStyle.ForeColor = fontLightColor;
                menuGrid.Rows[i].DefaultCellStyle.SelectionForeColor = mainAccentColor;
            }
            mainPanel.BackColor = mainDarkColor;

            // The top bar's text and buttons take the dark background with light text, the same as
            // the form itself, so they sit flat on it.
            mainText.BackColor = mainDarkColor;
            fileButton.BackColor = mainDarkColor;
            settingsButton.BackColor = mainDarkColor;
            aboutButton.BackColor = mainDarkColor;
            newButton.BackColor = mainDarkColor;
            openButton.BackColor = mainDarkColor;

            mainText.ForeColor = fontLightColor;
            fileButton.ForeColor = fontLightColor;
            settingsButton.ForeColor = fontLightColor;
            aboutButton.ForeColor = fontLightColor;
            newButton.ForeColor = fontLightColor;
            openButton.ForeColor = fontLightColor;

            // Main properties
            propertiesPanel.BackColor = mainDarkColor;
            // In this and the later sections, labels and check boxes get only a foreground colour.
            // BackColor is an ambient property in Windows Forms, so a control that never sets its
            // own shows the background of the panel it sits on.
            themeLabel.ForeColor = fontLightColor;
            languageLabel.ForeColor = fontLightColor;

            // Editable fields mostly get the light background to stand out from the dark panel,
            // while buttons keep the dark one.
            themeBox.ForeColor = fontLightColor;
            themeBox.BackColor = mainLightColor;


            idLabel.ForeColor = fontLightColor;
            descLabel.ForeColor = fontLightColor;
            pinCheck.ForeColor = fontLightColor;
            netTimeCheck.ForeColor = fontLightColor;
            summerTimeCheck.ForeColor = fontLightColor;
            remoteAddCheck.ForeColor = fontLightColor;
            eventsLockCheck.ForeColor = fontLightColor;
            gCodeCheck.ForeColor = fontLightColor;

            // Unlike most input fields, these two boxes keep the dark background and blend into
            // the panel, whereas gCodeBox below takes the light one.
            idBox.BackColor = mainDarkColor;
            idBox.ForeColor = fontLightColor;
            descBox.BackColor = mainDarkColor;
            descBox.ForeColor = fontLightColor;
            gCodeBox.BackColor = mainLightColor;
            gCodeBox.ForeColor = fontLightColor;

            savePropertiesButton.BackColor = mainDarkColor;
            savePropertiesButton.ForeColor = fontLightColor;

            // Channels

            channelPanel.BackColor = mainDarkColor;

            // The four channels are painted the same way, with one line per channel for each kind
            // of control. A channel control added to the form stays in its default colours unless
            // it gets a line in each matching group below.
            chSettingsCh1.ForeColor = fontLightColor;
            chSettingsCh2.ForeColor = fontLightColor;
            chSettingsCh3.ForeColor = fontLightColor;
            chSettingsCh4.ForeColor = fontLightColor;

            chClickCh1Check.ForeColor = fontLightColor;
            chClickCh2Check.ForeColor = fontLightColor;
            chClickCh3Check.ForeColor = fontLightColor;
            chClickCh4Check.ForeColor = fontLightColor;

            chTimeCh1Label.ForeColor = fontLightColor;
            chTimeCh2Label.ForeColor = fontLightColor;
            chTimeCh3Label.ForeColor = fontLightColor;
            chTimeCh4Label.ForeColor = fontLightColor;

            chDescCh1Box.ForeColor = fontLightColor;
            chDescCh2Box.ForeColor = fontLightColor;
            chDescCh3Box.ForeColor = fontLightColor;
            chDescCh4Box.ForeColor = fontLightColor;
            chDescCh1Box.BackColor = mainLightColor;
            chDescCh2Box.BackColor = mainLightColor;
            chDescCh3Box.BackColor = mainLightColor;
            chDescCh4Box.BackColor = mainLightColor;

            // The mode selectors take the dark background, the reverse of the description and time
            // boxes around them.
            chModeCh1Combo.ForeColor = fontLightColor;
            chModeCh2Combo.ForeColor = fontLightColor;
            chModeCh3Combo.ForeColor = fontLightColor;
            chModeCh4Combo.ForeColor = fontLightColor;
            chModeCh1Combo.BackColor = mainDarkColor;
            chModeCh2Combo.BackColor = mainDarkColor;
            chModeCh3Combo.BackColor = mainDarkColor;
            chModeCh4Combo.BackColor = mainDarkColor;

            // Each channel has three time boxes, numbered 1 to 3 after the channel number. Four
            // channels times three boxes gives twelve foreground and twelve background
            // assignments.
            chTimeCh1Box1.ForeColor = fontLightColor;
            chTimeCh1Box2.ForeColor = fontLightColor;
            chTimeCh1Box3.ForeColor = fontLightColor;
            chTimeCh2Box1.ForeColor = fontLightColor;
            chTimeCh2Box2.ForeColor = fontLightColor;
            chTimeCh2Box3.ForeColor = fontLightColor;
            chTimeCh3Box1.ForeColor = fontLightColor;
            chTimeCh3Box2.ForeColor = fontLightColor;
            chTimeCh3Box3.ForeColor = fontLightColor;
            chTimeCh4Box1.ForeColor = fontLightColor;
            chTimeCh4Box2.ForeColor = fontLightColor;
            chTimeCh4Box3.ForeColor = fontLightColor;
            chTimeCh1Box1.BackColor = mainLightColor;
            chTimeCh1Box2.BackColor = mainLightColor;
            chTimeCh1Box3.BackColor = mainLightColor;
            chTimeCh2Box1.BackColor = mainLightColor;
            chTimeCh2Box2.BackColor = mainLightColor;
            chTimeCh2Box3.BackColor = mainLightColor;
            chTimeCh3Box1.BackColor = mainLightColor;
            chTimeCh3Box2.BackColor = mainLightColor;
            chTimeCh3Box3.BackColor = mainLightColor;
            chTimeCh4Box1.BackColor = mainLightColor;
            chTimeCh4Box2.BackColor = mainLightColor;
            chTimeCh4Box3.BackColor = mainLightColor;

            // Like the top bar buttons, this section's save button uses a dark background with
            // light text.
            saveChannelSettingsButton.ForeColor = fontLightColor;
            saveChannelSettingsButton.BackColor = mainDarkColor;

            // Inputs

            inputWorkModeLabel.ForeColor = fontLightColor;
            // Both radio pairs below, and the labels above them, get only the light text colour
            // and show the panel behind them.
            inputActivatorLabel.ForeColor = fontLightColor;

            inModeControlRadio.ForeColor = fontLightColor;
            inModeSignalizeRadio.ForeColor = fontLightColor;

            inNoRadio.ForeColor = fontLightColor;
            inNcRadio.ForeColor = fontLightColor;

            inDescLabel.ForeColor = fontLightColor;
            inActivationTimeLabel.ForeColor = fontLightColor;

            inDescBox.ForeColor = fontLightColor;
            inActivationTimeBox.ForeColor = fontLightColor;

            // The description and activation time fields use the light background, like the
            // channel text boxes.
            inDescBox.BackColor = mainLightColor;
            inActivationTimeBox.BackColor = mainLightColor;

            inNoneViolatedDescLabel.ForeColor = fontLightColor;
            inViolatedDescLabel.ForeColor = fontLightColor;

            inNoneViolatedDescBox.ForeColor = fontLightColor;
            inNoneViolatedDescBox.BackColor = mainLightColor;
            inViolatedDescBox.ForeColor = fontLightColor;
            inViolatedDescBox.BackColor = mainLightColor;

            inCharCntLabel.ForeColor = fontLightColor;
            inNoneViolatedCharCntLabel.ForeColor = fontLightColor;
            inViolatedDescCharCntLabel.ForeColor = fontLightColor;

            associatedChannelsLabel.ForeColor = fontLightColor;
            // There is one association check per channel, matching the four channels coloured in
            // the channels section.
            chAssocCh1Check.ForeColor = fontLightColor;
            chAssocCh2Check.ForeColor = fontLightColor;
            chAssocCh3Check.ForeColor = fontLightColor;
            chAssocCh4Check.ForeColor = fontLightColor;

            saveInputSettingsButton.ForeColor = fontLightColor;
            saveInputSettingsButton.BackColor = mainDarkColor;

            // Remotes

            remotesFilterButton.ForeColor = fontLightColor;
            remotesFilterButton.BackColor = mainDarkColor;

            synchroRemoteButton.BackColor = mainDarkColor;
            synchroRemoteButton.ForeColor = fontLightColor;

            remotesImportButton.ForeColor = fontLightColor;
            showUsedRemoteCheck.ForeColor = fontLightColor;
            remotesImportButton.BackColor = mainDarkColor;

            remotesAddButton.ForeColor = fontLightColor;
            remotesAddButton.BackColor = mainDarkColor;

            remotesClipboardButton.ForeColor = fontLightColor;
            remotesClipboardButton.BackColor = mainDarkColor;

            remotesOperationPanel.BackColor = mainDarkColor;

            // Unlike the menu grid, this grid uses the dark colour for its background, grid lines
            // and rows, so rows sit on the same colour as the panel.
            remotesGrid.BackgroundColor = mainDarkColor;
            remotesGrid.GridColor = mainDarkColor;
            remotesGrid.RowTemplate.DefaultCellStyle.BackColor = mainDarkColor;
            // The selection colours equal the normal row colours, so selecting a row does not
            // change how it looks. The schedulers and exceptions grids use the same choice, while
            // the events and backups grids highlight the selection.
            remotesGrid.RowTemplate.DefaultCellStyle.SelectionBackColor = mainDarkColor;
            remotesGrid.RowTemplate.DefaultCellStyle.ForeColor = fontLightColor;
            remotesGrid.RowTemplate.DefaultCellStyle.SelectionForeColor = fontLightColor;
            // Column headers take the light colour. Their selection colours are given the same
            // values, so headers look the same whatever their selection state.
            remotesGrid.ColumnHeadersDefaultCellStyle.BackColor = mainLightColor;
            remotesGrid.ColumnHeadersDefaultCellStyle.ForeColor = fontLightColor;
            remotesGrid.ColumnHeadersDefaultCellStyle.SelectionBackColor = mainLightColor;
            remotesGrid.ColumnHeadersDefaultCellStyle.SelectionForeColor = fontLightColor;

            pageLabel.ForeColor = fontLightColor;

            // This check box gets a light background and no text colour, the reverse of the other
            // check boxes, which get only a text colour.
            allRemotesCheck.BackColor = mainLightColor;

            // Remote rows already loaded are repainted with the same four colours as the template,
            // so old and newly added rows match.
            for (Int32 i = 0; i < remotesGrid.RowCount; i++)
            {
                remotesGrid.Rows[i].DefaultCellStyle.BackColor = mainDarkColor;
                remotesGrid.Rows[i].DefaultCellStyle.SelectionBackColor = mainDarkColor;
                remotesGrid.Rows[i].DefaultCellStyle.ForeColor = fontLightColor;
                remotesGrid.Rows[i].DefaultCellStyle.SelectionForeColor = fontLightColor;
            }

            exportControllersButton.ForeColor = fontLightColor;
            exportControllersButton.BackColor = mainDarkColor;
            // Unlike most labels, this one sets its background to the dark colour as well as its
            // text colour.
            synchroNeedInfoLabel.ForeColor = fontLightColor;
            synchroNeedInfoLabel.BackColor = mainDarkColor;

            remotesExportButton.ForeColor = fontLightColor;
            remotesExportButton.BackColor = mainDarkColor;
            allMemoryControlCheckButton.ForeColor = fontLightColor;
            allMemoryControlCheckButton.BackColor = mainDarkColor;

            // Events
            eventsPanel.BackColor = mainDarkColor;

            eventsFilterButton.ForeColor = fontLightColor;
            eventsFilterButton.BackColor = mainDarkColor;
            getEventsReportButton.ForeColor = fontLightColor;
            getEventsReportButton.BackColor = mainDarkColor;

            eventsGrid.BackgroundColor = mainDarkColor;
            eventsGrid.GridColor = mainDarkColor;
            eventsGrid.RowTemplate.DefaultCellStyle.BackColor = mainDarkColor;
            // Event rows highlight the selection: a light background with accent text on an
            // otherwise dark grid.
            eventsGrid.RowTemplate.DefaultCellStyle.SelectionBackColor = mainLightColor;
            eventsGrid.RowTemplate.DefaultCellStyle.ForeColor = fontLightColor;
            eventsGrid.RowTemplate.DefaultCellStyle.SelectionForeColor = mainAccentColor;
            eventsGrid.ColumnHeadersDefaultCellStyle.BackColor = mainLightColor;
            eventsGrid.ColumnHeadersDefaultCellStyle.ForeColor = fontLightColor;
            eventsGrid.ColumnHeadersDefaultCellStyle.SelectionBackColor = mainLightColor;
            eventsGrid.ColumnHeadersDefaultCellStyle.SelectionForeColor = fontLightColor;

            exportEventsButton.ForeColor = fontLightColor;
            exportEventsButton.BackColor = mainDarkColor;

            // The per-row colours must match the template above. Otherwise rows loaded before a
            // theme change would look different from rows added after it.
            for (Int32 i = 0; i < eventsGrid.RowCount; i++)
            {
                eventsGrid.Rows[i].DefaultCellStyle.BackColor = mainDarkColor;
                eventsGrid.Rows[i].DefaultCellStyle.SelectionBackColor = mainLightColor;
                eventsGrid.Rows[i].DefaultCellStyle.ForeColor = fontLightColor;
                eventsGrid.Rows[i].DefaultCellStyle.SelectionForeColor = mainAccentColor;
            }

            // Schedulers
            schedulersPanel.BackColor = mainDarkColor;

            addSchedulerButton.ForeColor = fontLightColor;
            addSchedulerButton.BackColor = mainDarkColor;

            // This uses the same colour scheme as the remotes grid, including a selected row that
            // looks the same as an unselected one.
            schedulersGrid.BackgroundColor = mainDarkColor;
            schedulersGrid.GridColor = mainDarkColor;
            schedulersGrid.RowTemplate.DefaultCellStyle.BackColor = mainDarkColor;
            schedulersGrid.RowTemplate.DefaultCellStyle.SelectionBackColor = mainDarkColor;
            schedulersGrid.RowTemplate.DefaultCellStyle.ForeColor = fontLightColor;
            schedulersGrid.RowTemplate.DefaultCellStyle.SelectionForeColor = fontLightColor;
            schedulersGrid.ColumnHeadersDefaultCellStyle.BackColor = mainLightColor;
            schedulersGrid.ColumnHeadersDefaultCellStyle.ForeColor = fontLightColor;
            schedulersGrid.ColumnHeadersDefaultCellStyle.SelectionBackColor = mainLightColor;
            schedulersGrid.ColumnHeadersDefaultCellStyle.SelectionForeColor = fontLightColor;

            // Existing scheduler rows are brought in line with the template; with no rows, the
            // loop is skipped.
            for (Int32 i = 0; i < schedulersGrid.RowCount; i++)
            {
                schedulersGrid.Rows[i].DefaultCellStyle.BackColor = mainDarkColor;
                schedulersGrid.Rows[i].DefaultCellStyle.SelectionBackColor = mainDarkColor;
                schedulersGrid.Rows[i].DefaultCellStyle.ForeColor = fontLightColor;
                schedulersGrid.Rows[i].DefaultCellStyle.SelectionForeColor = fontLightColor;
            }

            // Exceptions
            exceptionsPanel.BackColor = mainDarkColor;

            addExceptionButton.ForeColor = fontLightColor;
            addExceptionButton.BackColor = mainDarkColor;

            // The exceptions grid repeats the schedulers grid's colours exactly, headers included.
            exceptionsGrid.BackgroundColor = mainDarkColor;
            exceptionsGrid.GridColor = mainDarkColor;
            exceptionsGrid.RowTemplate.DefaultCellStyle.BackColor = mainDarkColor;
            exceptionsGrid.RowTemplate.DefaultCellStyle.SelectionBackColor = mainDarkColor;
            exceptionsGrid.RowTemplate.DefaultCellStyle.ForeColor = fontLightColor;
            exceptionsGrid.RowTemplate.DefaultCellStyle.SelectionForeColor = fontLightColor;
            exceptionsGrid.ColumnHeadersDefaultCellStyle.BackColor = mainLightColor;
            exceptionsGrid.ColumnHeadersDefaultCellStyle.ForeColor = fontLightColor;
            exceptionsGrid.ColumnHeadersDefaultCellStyle.SelectionBackColor = mainLightColor;
            exceptionsGrid.ColumnHeadersDefaultCellStyle.SelectionForeColor = fontLightColor;

            // Existing exception rows are repainted the same way as the scheduler rows.
            for (Int32 i = 0; i < exceptionsGrid.RowCount; i++)
            {
                exceptionsGrid.Rows[i].DefaultCellStyle.BackColor = mainDarkColor;
                exceptionsGrid.Rows[i].DefaultCellStyle.SelectionBackColor = mainDarkColor;
                exceptionsGrid.Rows[i].DefaultCellStyle.ForeColor = fontLightColor;
                exceptionsGrid.Rows[i].DefaultCellStyle.SelectionForeColor = fontLightColor;
            }

            // Backup
            backupPanel.BackColor = mainDarkColor;

            importBackupButton.ForeColor = fontLightColor;
            importBackupButton.BackColor = mainDarkColor;
            newBackupButton.ForeColor = fontLightColor;
            newBackupButton.BackColor = mainDarkColor;

            // This uses the same scheme as the events grid: dark rows, with a selection shown as a
            // light background and accent text.
            backupsGrid.BackgroundColor = mainDarkColor;
            backupsGrid.GridColor = mainDarkColor;
            backupsGrid.RowTemplate.DefaultCellStyle.BackColor = mainDarkColor;
            backupsGrid.RowTemplate.DefaultCellStyle.SelectionBackColor = mainLightColor;
            backupsGrid.RowTemplate.DefaultCellStyle.ForeColor = fontLightColor;
            backupsGrid.RowTemplate.DefaultCellStyle.SelectionForeColor = mainAccentColor;
            backupsGrid.ColumnHeadersDefaultCellStyle.BackColor = mainLightColor;
            backupsGrid.ColumnHeadersDefaultCellStyle.ForeColor = fontLightColor;
            backupsGrid.ColumnHeadersDefaultCellStyle.SelectionBackColor = mainLightColor;
            backupsGrid.ColumnHeadersDefaultCellStyle.SelectionForeColor = fontLightColor;

            // Existing backup rows receive the same four colours as the template, keeping the
            // selection highlight consistent for every row.
            for (Int32 i = 0; i < backupsGrid.RowCount; i++)
            {
                backupsGrid.Rows[i].DefaultCellStyle.BackColor = mainDarkColor;
                backupsGrid.Rows[i].DefaultCellStyle.SelectionBackColor = mainLightColor;
                backupsGrid.Rows[i].DefaultCellStyle.ForeColor = fontLightColor;
                backupsGrid.Rows[i].DefaultCellStyle.SelectionForeColor = mainAccentColor;
            }

            // Report
            reportPanel.BackColor = mainDarkColor;

            // The report section's button follows the dark background and light text rule used by
            // the other action buttons.
            createReportButton.BackColor = mainDarkColor;
            createReportButton.ForeColor = fontLightColor;

            reportSettingsLabel.ForeColor = fontLightColor;
            reportSettingsLabel.BackColor = mainDarkColor;

            receiverSettingReportCheck.ForeColor = fontLightColor;
            remotesReportCheck.ForeColor = fontLightColor;
            schedulesReportCheck.ForeColor = fontLightColor;
            eventsReportCheck.ForeColor = fontLightColor;

            remotesReportFilterPanel.BackColor = mainDarkColor;

            idDescriptionLabel.ForeColor = fontLightColor;
            // The filter text field uses the light background. The check boxes around it take only
            // the light text colour.
            remoteReportDescriptionBox.BackColor = mainLightColor;
            remoteReportDescriptionBox.ForeColor = fontLightColor;

            // The six remote filter checks are coloured one by one. Any check added to this group
            // needs its own line here to match.
            remo1Check.ForeColor = fontLightColor;
            remo2Check.ForeColor = fontLightColor;
            remo3Check.ForeColor = fontLightColor;
            remo4Check.ForeColor = fontLightColor;
            remo5Check.ForeColor = fontLightColor;
            remo6Check.ForeColor = fontLightColor;

            eventsReportFilterPanel.BackColor = mainDarkColor;

            // The labels of the event filter panel take only the light text colour and show the
            // panel's dark background.
            eventNumberLabel.ForeColor = fontLightColor;
            searchInDescryptionLabel.ForeColor = fontLightColor;
            eventTypeLabel.ForeColor = fontLightColor;
            batteryStatusLabel.ForeColor = fontLightColor;
            eventTimeRangeLabel.ForeColor = fontLightColor;

            eventReportNumberBox.BackColor = mainLightColor;
            eventReportNumberBox.ForeColor = fontLightColor;
            eventReportDescriptionBox.BackColor = mainLightColor;
            eventReportDescriptionBox.ForeColor = fontLightColor;

            // The twenty-two event type checks, ev1Check to ev22Check, are each listed separately.
            // None of them is reached through a loop or collection.
            ev1Check.ForeColor = fontLightColor;
            ev2Check.ForeColor = fontLightColor;
            ev3Check.ForeColor = fontLightColor;
            ev4Check.ForeColor = fontLightColor;
            ev5Check.ForeColor = fontLightColor;
            ev6Check.ForeColor = fontLightColor;
            ev7Check.ForeColor = fontLightColor;
            ev8Check.ForeColor = fontLightColor;
            ev9Check.ForeColor = fontLightColor;
            ev10Check.ForeColor = fontLightColor;
            ev11Check.ForeColor = fontLightColor;
            ev12Check.ForeColor = fontLightColor;
            ev13Check.ForeColor = fontLightColor;
            ev14Check.ForeColor = fontLightColor;
            ev15Check.ForeColor = fontLightColor;
            ev16Check.ForeColor = fontLightColor;
            ev17Check.ForeColor = fontLightColor;
            ev18Check.ForeColor = fontLightColor;
            ev19Check.ForeColor = fontLightColor;
            ev20Check.ForeColor = fontLightColor;
            ev21Check.ForeColor = fontLightColor;
            ev22Check.ForeColor = fontLightColor;

            fromLabel.ForeColor = fontLightColor;
            toLabel.ForeColor = fontLightColor;

            // Pilot
            pilotPanel.BackColor = mainDarkColor;
            // Each pilot channel button sets its flat-style border to its own background, so no
            // separate border line shows. FlatAppearance only affects a button drawn with flat
            // style.
            ch1Button.BackColor = mainLightColor;
            ch1Button.FlatAppearance.BorderColor = mainLightColor;
            ch2Button.BackColor = mainLightColor;
            ch2Button.FlatAppearance.BorderColor = mainLightColor;
            ch3Button.BackColor = mainLightColor;
            ch3Button.FlatAppearance.BorderColor = mainLightColor;
            ch4Button.BackColor = mainLightColor;
            ch4Button.FlatAppearance.BorderColor = mainLightColor;
            remoteLabel.ForeColor = fontLightColor;
            ch1Button.ForeColor = fontLightColor;
            ch2Button.ForeColor = fontLightColor;
            ch3Button.ForeColor = fontLightColor;
            ch4Button.ForeColor = fontLightColor;
            // The firmware version boxes use the light background like the other fields.
            firmwareLabel.ForeColor = fontLightColor;
            flexFirmwareLabel.ForeColor = fontLightColor;
            flexFirmwareBox.BackColor = mainLightColor;
            flexFirmwareBox.ForeColor = fontLightColor;
            availableFirmwareLabel.ForeColor = fontLightColor;
            availableFirmwareBox.BackColor = mainLightColor;
            availableFirmwareBox.ForeColor = fontLightColor;
            downloadFirmwareButton.BackColor = mainDarkColor;
            downloadFirmwareButton.ForeColor = fontLightColor;
            updateFirmwareCheck.ForeColor = fontLightColor;
            updateFirmwareButton.BackColor = mainDarkColor;
            // Accent text sets this button apart from the download button, which uses the light
            // text colour.
            updateFirmwareButton.ForeColor = mainAccentColor;

            // Others
            noInternetConnectionLabel.ForeColor = mainAccentColor;
            // This label gets only a light background. Its text colour is not set by the theme.
            infoMessageLabel.BackColor = mainLightColor;

            horizontalLinePanel.BackColor = mainLightColor;
            // The reconnect button pairs the light background with accent text, the same text
            // colour as the connection label.
            reconnectButton.BackColor = mainLightColor;
            reconnectButton.ForeColor = mainAccentColor;
        }

        /// <summary>
        /// Refills the theme picker so its entries and selection match tId. The position of each
        /// added entry is the id that selects it, so the order of the two Add calls is what maps
        /// Dark to 0 and Light to 1.
        /// </summary>
        private void Set_theme_box(Int32 tId)
        {
            // Clearing the items and setting SelectedIndex can both raise the box's
            // selection-change event. The flag is lowered first so code that checks it can tell
            // these programmatic changes from a user's choice.
            enableThemeBoxEvents = false;

            // Clearing first keeps repeated calls from stacking duplicate entries. After this line
            // the list holds exactly two items.
            themeBox.Items.Clear();
            themeBox.Items.Add(Messages.Dark);
            themeBox.Items.Add(Messages.Light);

            // Only the upper bound is checked. With two entries, tId 1 gives 1 < 2 and selects
            // Light, while tId 2 fails 2 < 2 and leaves the box with no selection after the Clear.
            // Callers must therefore pass a non-negative id.
            if (tId < themeBox.Items.Count)
            {
                themeBox.SelectedIndex = tId;
            }

            // The flag is raised again only after the selection is settled. If setting
            // SelectedIndex throws, this line is never reached and the flag stays false.
            enableThemeBoxEvents = true;
        }
        #endregion
    }
}
