/*
 * Builds the main window's controls: InitializeComponent calls five setup steps in a fixed order,
 * and the first step constructs every control field declared at the end of the class, so no later
 * step may use a field before Part1 has run. Part1 then opens BeginInit batches on the grids and
 * the number box and suspends layout on every container, so the many property changes that follow
 * do not each trigger a relayout. The start page and the properties page fill the same rectangle
 * and only Visible decides which one is seen. The side menu grid reports clicks to
 * menuGrid_CellClick, and the Click, Leave and CheckedChanged handlers wired here are methods of
 * the same form class.
 */
namespace PELLEBEX
{
    partial class Form1
    {
        /// <summary>
        /// Holds the timers, the tool tip and the grids' context menu; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The designer code is split in five parts that must run in this order: Part1 creates
        /// every control, Parts 2 to 5 configure them and Part5 resumes the layout.
        /// </summary>
        private void InitializeComponent()
        {
            InitializeComponentPart1();
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Creates every control and suspends the layout that Part5 resumes. Lays out the side
        /// menu, the start page with the File and Settings menus, the properties page and the
        /// virtual remote.
        /// </summary>
        private void InitializeComponentPart1()
        {
            this.components = new System.ComponentModel.Container();
            this.menuPanel = new System.Windows.Forms.Panel();
            this.pictureBox18 = new System.Windows.Forms.PictureBox();
            this.debugButton = new System.Windows.Forms.Button();
            this.menuGrid = new System.Windows.Forms.DataGridView();
            this.menuColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pilotPanel = new System.Windows.Forms.Panel();
            this.ch4Button = new System.Windows.Forms.Button();
            this.ch3Button = new System.Windows.Forms.Button();
            this.ch2Button = new System.Windows.Forms.Button();
            this.ch1Button = new System.Windows.Forms.Button();
            this.remoteLabel = new System.Windows.Forms.Label();
            this.mainPanel = new System.Windows.Forms.Panel();
            this.reconnectButton = new System.Windows.Forms.Button();
            this.bootModeInfoLabel = new System.Windows.Forms.Label();
            this.bootmodeLabel = new System.Windows.Forms.Label();
            this.settingsPanel = new System.Windows.Forms.Panel();
            this.languagePanel = new System.Windows.Forms.Panel();
            this.de_bt = new System.Windows.Forms.Button();
            this.en_bt = new System.Windows.Forms.Button();
            this.pl_bt = new System.Windows.Forms.Button();
            this.languageLabel = new System.Windows.Forms.Label();
            this.themeBox = new System.Windows.Forms.ComboBox();
            this.themeLabel = new System.Windows.Forms.Label();
            this.aboutButton = new System.Windows.Forms.Button();
            this.settingsButton = new System.Windows.Forms.Button();
            this.openButton = new System.Windows.Forms.Button();
            this.newButton = new System.Windows.Forms.Button();
            this.fileButton = new System.Windows.Forms.Button();
            this.horizontalLinePanel = new System.Windows.Forms.Panel();
            this.mainText = new System.Windows.Forms.Label();
            this.propertiesPanel = new System.Windows.Forms.Panel();
            this.savePropertiesButton = new System.Windows.Forms.Button();
            this.gCodeBox = new System.Windows.Forms.TextBox();
            this.gCodeCheck = new System.Windows.Forms.CheckBox();
            this.eventsLockCheck = new System.Windows.Forms.CheckBox();
            this.remoteAddCheck = new System.Windows.Forms.CheckBox();
            this.summerTimeCheck = new System.Windows.Forms.CheckBox();
            this.netTimeCheck = new System.Windows.Forms.CheckBox();
            this.pinValidMessageLabel = new System.Windows.Forms.Label();
            this.pinBox = new System.Windows.Forms.TextBox();
            this.pinCheck = new System.Windows.Forms.CheckBox();
            this.descBox = new System.Windows.Forms.TextBox();
            this.descLabel = new System.Windows.Forms.Label();
            this.idBox = new System.Windows.Forms.TextBox();
            this.idLabel = new System.Windows.Forms.Label();
            this.logBox = new System.Windows.Forms.TextBox();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.channelPanel = new System.Windows.Forms.Panel();
            this.saveChannelSettingsButton = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.chSetPanel1 = new System.Windows.Forms.Panel();
            this.chSetPanel4 = new System.Windows.Forms.Panel();
            this.chSetPanel2 = new System.Windows.Forms.Panel();
            this.chSetPanel3 = new System.Windows.Forms.Panel();
            this.chInfoCh1Label = new System.Windows.Forms.Label();
            this.ch1ActTimePanel = new System.Windows.Forms.Panel();
            this.chSettingsCh1 = new System.Windows.Forms.Label();
            this.chDescCh1Box = new System.Windows.Forms.TextBox();
            this.chCharCntCh1Label = new System.Windows.Forms.Label();
            this.chClickCh1Check = new System.Windows.Forms.CheckBox();
            this.chModeCh1Combo = new System.Windows.Forms.ComboBox();
            this.chTimeCh1Label = new System.Windows.Forms.Label();
            this.chTimeCh1Box3 = new System.Windows.Forms.TextBox();
            this.chTimeCh1Box2 = new System.Windows.Forms.TextBox();
            this.chTimeCh1Box1 = new System.Windows.Forms.TextBox();
            this.chInfoCh4Label = new System.Windows.Forms.Label();
            this.ch4ActTimePanel = new System.Windows.Forms.Panel();
            this.chSettingsCh4 = new System.Windows.Forms.Label();
            this.chDescCh4Box = new System.Windows.Forms.TextBox();
            this.chCharCntCh4Label = new System.Windows.Forms.Label();
            this.chClickCh4Check = new System.Windows.Forms.CheckBox();
            this.chModeCh4Combo = new System.Windows.Forms.ComboBox();
            this.chTimeCh4Label = new System.Windows.Forms.Label();
            this.chTimeCh4Box3 = new System.Windows.Forms.TextBox();
            this.chTimeCh4Box2 = new System.Windows.Forms.TextBox();
            this.chTimeCh4Box1 = new System.Windows.Forms.TextBox();
            this.chInfoCh2Label = new System.Windows.Forms.Label();
            this.ch2ActTimePanel = new System.Windows.Forms.Panel();
            this.chSettingsCh2 = new System.Windows.Forms.Label();
            this.chDescCh2Box = new System.Windows.Forms.TextBox();
            this.chCharCntCh2Label = new System.Windows.Forms.Label();
            this.chClickCh2Check = new System.Windows.Forms.CheckBox();
            this.chModeCh2Combo = new System.Windows.Forms.ComboBox();
            this.chTimeCh2Label = new System.Windows.Forms.Label();
            this.chTimeCh2Box3 = new System.Windows.Forms.TextBox();
            this.chTimeCh2Box2 = new System.Windows.Forms.TextBox();
            this.chTimeCh2Box1 = new System.Windows.Forms.TextBox();
            this.chInfoCh3Label = new System.Windows.Forms.Label();
            this.ch3ActTimePanel = new System.Windows.Forms.Panel();
            this.chSettingsCh3 = new System.Windows.Forms.Label();
            this.chDescCh3Box = new System.Windows.Forms.TextBox();
            this.chCharCntCh3Label = new System.Windows.Forms.Label();
            this.chClickCh3Check = new System.Windows.Forms.CheckBox();
            this.chModeCh3Combo = new System.Windows.Forms.ComboBox();
            this.chTimeCh3Label = new System.Windows.Forms.Label();
            this.chTimeCh3Box3 = new System.Windows.Forms.TextBox();
            this.chTimeCh3Box2 = new System.Windows.Forms.TextBox();
            this.chTimeCh3Box1 = new System.Windows.Forms.TextBox();
            this.inputPanel = new System.Windows.Forms.Panel();
            this.stateDescryptionPanel = new System.Windows.Forms.Panel();
            this.assocChanelsPanel = new System.Windows.Forms.Panel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.inActivationTimeLabel = new System.Windows.Forms.Label();
            this.inActivationTimeBox = new System.Windows.Forms.TextBox();
            this.inDescLabel = new System.Windows.Forms.Label();
            this.inputActivatorLabel = new System.Windows.Forms.Label();
            this.inDescBox = new System.Windows.Forms.TextBox();
            this.saveInputSettingsButton = new System.Windows.Forms.Button();
            this.inCharCntLabel = new System.Windows.Forms.Label();
            this.inputWorkModeLabel = new System.Windows.Forms.Label();
            this.inViolatedBox = new System.Windows.Forms.Label();
            this.inNoneViolatedBox = new System.Windows.Forms.Label();
            this.inViolatedDescLabel = new System.Windows.Forms.Label();
            this.inViolatedDescBox = new System.Windows.Forms.TextBox();
            this.inViolatedDescCharCntLabel = new System.Windows.Forms.Label();
            this.inNoneViolatedDescLabel = new System.Windows.Forms.Label();
            this.inNoneViolatedDescBox = new System.Windows.Forms.TextBox();
            this.inNoneViolatedCharCntLabel = new System.Windows.Forms.Label();
            this.chAssocCh4Check = new System.Windows.Forms.CheckBox();
            this.chAssocCh3Check = new System.Windows.Forms.CheckBox();
            this.chAssocCh2Check = new System.Windows.Forms.CheckBox();
            this.chAssocCh1Check = new System.Windows.Forms.CheckBox();
            this.associatedChannelsLabel = new System.Windows.Forms.Label();
            this.inNoRadio = new System.Windows.Forms.RadioButton();
            this.inNcRadio = new System.Windows.Forms.RadioButton();
            this.inModeControlRadio = new System.Windows.Forms.RadioButton();
            this.inModeSignalizeRadio = new System.Windows.Forms.RadioButton();
            this.remotePanel = new System.Windows.Forms.Panel();
            this.synchroNeedInfoLabel = new System.Windows.Forms.Label();
            this.allMemoryControlCheckButton = new System.Windows.Forms.Button();
            this.allRemotesCheck = new System.Windows.Forms.CheckBox();
            this.showUsedRemoteCheck = new System.Windows.Forms.CheckBox();
            this.remoteNavigationPanel = new System.Windows.Forms.Panel();
            this.buttonsPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.remotesGrid = new System.Windows.Forms.DataGridView();
            this.remotesOperationPanel = new System.Windows.Forms.Panel();
            this.nextRemotePageButton = new System.Windows.Forms.Button();
            this.prevRemotePageButton = new System.Windows.Forms.Button();
            this.pageLabel = new System.Windows.Forms.Label();
            this.synchroRemoteButton = new System.Windows.Forms.Button();
            this.remotesAddButton = new System.Windows.Forms.Button();
            this.remotesImportButton = new System.Windows.Forms.Button();
            this.remotesExportButton = new System.Windows.Forms.Button();
            this.exportControllersButton = new System.Windows.Forms.Button();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.pos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.num = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.opis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.typ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.remoteMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.edytujToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.kopiujToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.wytnijToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.wklejToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.usuńToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.remotesFilterButton = new System.Windows.Forms.Button();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.remoteEditButton = new System.Windows.Forms.Button();
            this.remoteCopyButton = new System.Windows.Forms.Button();
            this.remotePasteButton = new System.Windows.Forms.Button();
            this.remoteDeleteButton = new System.Windows.Forms.Button();
            this.remoteCutButton = new System.Windows.Forms.Button();
            this.remotesClipboardButton = new System.Windows.Forms.Button();
            this.eventsPanel = new System.Windows.Forms.Panel();
            this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
            this.eventsGrid = new System.Windows.Forms.DataGridView();
            this.eventsFilterButton = new System.Windows.Forms.Button();
            this.getEventsReportButton = new System.Windows.Forms.Button();
            this.exportEventsButton = new System.Windows.Forms.Button();
            this.clearEventsButton = new System.Windows.Forms.Button();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.schedulersPanel = new System.Windows.Forms.Panel();
            this.flowLayoutPanel6 = new System.Windows.Forms.FlowLayoutPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.schedulersGrid = new System.Windows.Forms.DataGridView();
            this.addSchedulerButton = new System.Windows.Forms.Button();
            this.flowLayoutPanel5 = new System.Windows.Forms.FlowLayoutPanel();
            this.schedulerFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.scheduleClipboardButton = new System.Windows.Forms.Button();
            this.editScheduleButton = new System.Windows.Forms.Button();
            this.copyScheduleButton = new System.Windows.Forms.Button();
            this.cutScheduleButton = new System.Windows.Forms.Button();
            this.pasteScheduleButton = new System.Windows.Forms.Button();
            this.deleteScheduleButton = new System.Windows.Forms.Button();
            this.Column1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.exceptionsPanel = new System.Windows.Forms.Panel();
            this.flowLayoutPanel7 = new System.Windows.Forms.FlowLayoutPanel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.exceptionsGrid = new System.Windows.Forms.DataGridView();
            this.addExceptionButton = new System.Windows.Forms.Button();
            this.flowLayoutPanel8 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.clipboardExceptionButton = new System.Windows.Forms.Button();
            this.editExceptionButton = new System.Windows.Forms.Button();
            this.copyExceptionButton = new System.Windows.Forms.Button();
            this.cutExceptionButton = new System.Windows.Forms.Button();
            this.pasteExceptionButton = new System.Windows.Forms.Button();
            this.deleteExceptionButton = new System.Windows.Forms.Button();
            this.dataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.backupPanel = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.backupsGrid = new System.Windows.Forms.DataGridView();
            this.exportBackupButton = new System.Windows.Forms.Button();
            this.restoreBackupButton = new System.Windows.Forms.Button();
            this.deleteBackupButton = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.editBackupButton = new System.Windows.Forms.Button();
            this.newBackupButton = new System.Windows.Forms.Button();
            this.importBackupButton = new System.Windows.Forms.Button();
            this.dataGridViewTextBoxColumn13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.reportPanel = new System.Windows.Forms.Panel();
            this.eventsReportFilterPanel = new System.Windows.Forms.Panel();
            this.createReportButton = new System.Windows.Forms.Button();
            this.eventsReportCheck = new System.Windows.Forms.CheckBox();
            this.reportSettingsLabel = new System.Windows.Forms.TextBox();
            this.remotesReportFilterPanel = new System.Windows.Forms.Panel();
            this.schedulesReportCheck = new System.Windows.Forms.CheckBox();
            this.remotesReportCheck = new System.Windows.Forms.CheckBox();
            this.receiverSettingReportCheck = new System.Windows.Forms.CheckBox();
            this.evCheckAll = new System.Windows.Forms.CheckBox();
            this.ev20Check = new System.Windows.Forms.CheckBox();
            this.ev19Check = new System.Windows.Forms.CheckBox();
            this.ev18Check = new System.Windows.Forms.CheckBox();
            this.ev17Check = new System.Windows.Forms.CheckBox();
            this.ev16Check = new System.Windows.Forms.CheckBox();
            this.ev15Check = new System.Windows.Forms.CheckBox();
            this.stop_time = new System.Windows.Forms.DateTimePicker();
            this.start_time = new System.Windows.Forms.DateTimePicker();
            this.ev13Check = new System.Windows.Forms.CheckBox();
            this.stop_date = new System.Windows.Forms.DateTimePicker();
            this.start_date = new System.Windows.Forms.DateTimePicker();
            this.eventReportNumberBox = new System.Windows.Forms.NumericUpDown();
            this.ev11Check = new System.Windows.Forms.CheckBox();
            this.ev8Check = new System.Windows.Forms.CheckBox();
            this.ev14Check = new System.Windows.Forms.CheckBox();
            this.ev3Check = new System.Windows.Forms.CheckBox();
            this.ev10Check = new System.Windows.Forms.CheckBox();
            this.ev7Check = new System.Windows.Forms.CheckBox();
            this.ev5Check = new System.Windows.Forms.CheckBox();
            this.ev2Check = new System.Windows.Forms.CheckBox();
            this.ev12Check = new System.Windows.Forms.CheckBox();
            this.ev22Check = new System.Windows.Forms.CheckBox();
            this.ev21Check = new System.Windows.Forms.CheckBox();
            this.toLabel = new System.Windows.Forms.Label();
            this.fromLabel = new System.Windows.Forms.Label();
            this.eventTimeRangeLabel = new System.Windows.Forms.Label();
            this.batteryStatusLabel = new System.Windows.Forms.Label();
            this.eventReportDescriptionBox = new System.Windows.Forms.TextBox();
            this.searchInDescryptionLabel = new System.Windows.Forms.Label();
            this.eventTypeLabel = new System.Windows.Forms.Label();
            this.ev9Check = new System.Windows.Forms.CheckBox();
            this.ev6Check = new System.Windows.Forms.CheckBox();
            this.ev4Check = new System.Windows.Forms.CheckBox();
            this.ev1Check = new System.Windows.Forms.CheckBox();
            this.eventNumberLabel = new System.Windows.Forms.Label();
            this.remo6Check = new System.Windows.Forms.CheckBox();
            this.remo5Check = new System.Windows.Forms.CheckBox();
            this.remo4Check = new System.Windows.Forms.CheckBox();
            this.remo3Check = new System.Windows.Forms.CheckBox();
            this.remo2Check = new System.Windows.Forms.CheckBox();
            this.remo1Check = new System.Windows.Forms.CheckBox();
            this.remoteReportDescriptionBox = new System.Windows.Forms.TextBox();
            this.idDescriptionLabel = new System.Windows.Forms.Label();
            this.hidTaskTimer = new System.Windows.Forms.Timer(this.components);
            this.consolePanel = new System.Windows.Forms.Panel();
            this.testBT = new System.Windows.Forms.Button();
            this.save_log_BT = new System.Windows.Forms.Button();
            this.startStopLogButton = new System.Windows.Forms.Button();
            this.clearConsoleButton = new System.Windows.Forms.Button();
            this.adminBox = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.timeLabel = new System.Windows.Forms.Label();
            this.infoPanel = new System.Windows.Forms.Panel();
            this.infoMessageLabel = new System.Windows.Forms.Label();
            this.infoTimer = new System.Windows.Forms.Timer(this.components);
            this.flowLayoutPanel9 = new System.Windows.Forms.FlowLayoutPanel();
            this.idText = new System.Windows.Forms.Label();
            this.firmwarePanel = new System.Windows.Forms.Panel();
            this.checkFirmwareVersionButton = new System.Windows.Forms.Button();
            this.noInternetConnectionLabel = new System.Windows.Forms.Label();
            this.firmwareLabel = new System.Windows.Forms.Label();
            this.updateFirmwareButton = new System.Windows.Forms.Button();
            this.updateFirmwareCheck = new System.Windows.Forms.CheckBox();
            this.downloadFirmwareButton = new System.Windows.Forms.Button();
            this.availableFirmwareBox = new System.Windows.Forms.TextBox();
            this.availableFirmwareLabel = new System.Windows.Forms.Label();
            this.flexFirmwareBox = new System.Windows.Forms.TextBox();
            this.flexFirmwareLabel = new System.Windows.Forms.Label();
            this.guardTimer = new System.Windows.Forms.Timer(this.components);
            this.saveLogDialog = new System.Windows.Forms.SaveFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.menuGrid)).BeginInit();
            this.menuPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox18)).BeginInit();
            this.pilotPanel.SuspendLayout();
            this.mainPanel.SuspendLayout();
            this.settingsPanel.SuspendLayout();
            this.languagePanel.SuspendLayout();
            this.propertiesPanel.SuspendLayout();
            this.channelPanel.SuspendLayout();
            this.panel3.SuspendLayout();
            this.chSetPanel1.SuspendLayout();
            this.ch1ActTimePanel.SuspendLayout();
            this.chSetPanel4.SuspendLayout();
            this.ch4ActTimePanel.SuspendLayout();
            this.chSetPanel2.SuspendLayout();
            this.ch2ActTimePanel.SuspendLayout();
            this.chSetPanel3.SuspendLayout();
            this.ch3ActTimePanel.SuspendLayout();
            this.inputPanel.SuspendLayout();
            this.stateDescryptionPanel.SuspendLayout();
            this.assocChanelsPanel.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel7.SuspendLayout();
            this.remotePanel.SuspendLayout();
            this.remoteNavigationPanel.SuspendLayout();
            this.buttonsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.remotesGrid)).BeginInit();
            this.remoteMenu.SuspendLayout();
            this.remotesOperationPanel.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.eventsPanel.SuspendLayout();
            this.flowLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eventsGrid)).BeginInit();
            this.schedulersPanel.SuspendLayout();
            this.flowLayoutPanel6.SuspendLayout();
            this.panel2.SuspendLayout();
            this.flowLayoutPanel5.SuspendLayout();
            this.schedulerFlowPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.schedulersGrid)).BeginInit();
            this.exceptionsPanel.SuspendLayout();
            this.flowLayoutPanel7.SuspendLayout();
            this.panel4.SuspendLayout();
            this.flowLayoutPanel8.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.exceptionsGrid)).BeginInit();
            this.backupPanel.SuspendLayout();
            this.panel5.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.backupsGrid)).BeginInit();
            this.reportPanel.SuspendLayout();
            this.eventsReportFilterPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eventReportNumberBox)).BeginInit();
            this.remotesReportFilterPanel.SuspendLayout();
            this.consolePanel.SuspendLayout();
            this.infoPanel.SuspendLayout();
            this.flowLayoutPanel9.SuspendLayout();
            this.firmwarePanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuPanel
            // 
            this.menuPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.menuPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(57)))), ((int)(((byte)(70)))));
            this.menuPanel.Controls.Add(this.pictureBox18);
            this.menuPanel.Controls.Add(this.debugButton);
            this.menuPanel.Controls.Add(this.menuGrid);
            this.menuPanel.Controls.Add(this.pictureBox1);
            this.menuPanel.Location = new System.Drawing.Point(0, 0);
            this.menuPanel.Name = "menuPanel";
            this.menuPanel.Size = new System.Drawing.Size(243, 697);
            this.menuPanel.TabIndex = 1;
            // 
            // pictureBox18
            // 
            this.pictureBox18.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pictureBox18.Location = new System.Drawing.Point(12, 645);
            this.pictureBox18.Name = "pictureBox18";
            this.pictureBox18.Size = new System.Drawing.Size(120, 40);
            this.pictureBox18.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox18.TabIndex = 3;
            this.pictureBox18.TabStop = false;
            // 
            // debugButton
            // 
            this.debugButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.debugButton.FlatAppearance.BorderSize = 0;
            this.debugButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.debugButton.ForeColor = System.Drawing.Color.Red;
            this.debugButton.Location = new System.Drawing.Point(156, 655);
            this.debugButton.Name = "debugButton";
            this.debugButton.Size = new System.Drawing.Size(75, 23);
            this.debugButton.TabIndex = 2;
            this.debugButton.Text = "Debug";
            this.debugButton.UseVisualStyleBackColor = true;
            this.debugButton.Visible = false;
            this.debugButton.Click += new System.EventHandler(this.debugButton_Click);
            // 
            // menuGrid
            // 
            this.menuGrid.AllowUserToAddRows = false;
            this.menuGrid.AllowUserToDeleteRows = false;
            this.menuGrid.AllowUserToResizeColumns = false;
            this.menuGrid.AllowUserToResizeRows = false;
            this.menuGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.menuGrid.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(57)))), ((int)(((byte)(70)))));
            this.menuGrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.menuGrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.menuGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.menuGrid.ColumnHeadersVisible = false;
            this.menuGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.menuColumn});
            this.menuGrid.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(57)))), ((int)(((byte)(70)))));
            this.menuGrid.Location = new System.Drawing.Point(0, 90);
            this.menuGrid.MultiSelect = false;
            this.menuGrid.Name = "menuGrid";
            this.menuGrid.ReadOnly = true;
            this.menuGrid.RowHeadersVisible = false;
            this.menuGrid.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.menuGrid.RowTemplate.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.menuGrid.RowTemplate.Height = 45;
            this.menuGrid.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.menuGrid.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.menuGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.menuGrid.Size = new System.Drawing.Size(243, 545);
            this.menuGrid.TabIndex = 1;
            this.menuGrid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.menuGrid_CellClick);
            // 
            // menuColumn
            // 
            this.menuColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.menuColumn.HeaderText = "";
            this.menuColumn.Name = "menuColumn";
            this.menuColumn.ReadOnly = true;
            this.menuColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::PELLEBEX.Properties.Resources.dtm_biały;
            this.pictureBox1.Location = new System.Drawing.Point(12, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(219, 60);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // pilotPanel
            // 
            this.pilotPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pilotPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(48)))), ((int)(((byte)(59)))));
            this.pilotPanel.Controls.Add(this.ch4Button);
            this.pilotPanel.Controls.Add(this.ch3Button);
            this.pilotPanel.Controls.Add(this.ch2Button);
            this.pilotPanel.Controls.Add(this.ch1Button);
            this.pilotPanel.Controls.Add(this.remoteLabel);
            this.pilotPanel.Location = new System.Drawing.Point(249, 563);
            this.pilotPanel.Name = "pilotPanel";
            this.pilotPanel.Size = new System.Drawing.Size(862, 125);
            this.pilotPanel.TabIndex = 2;
            this.pilotPanel.Visible = false;
            // 
            // ch4Button
            // 
            this.ch4Button.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(57)))), ((int)(((byte)(70)))));
            this.ch4Button.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(57)))), ((int)(((byte)(70)))));
            this.ch4Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ch4Button.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ch4Button.ForeColor = System.Drawing.Color.LightGray;
            this.ch4Button.Location = new System.Drawing.Point(637, 45);
            this.ch4Button.Name = "ch4Button";
            this.ch4Button.Size = new System.Drawing.Size(190, 60);
            this.ch4Button.TabIndex = 4;
            this.ch4Button.Text = "Kanał 4";
            this.ch4Button.UseVisualStyleBackColor = false;
            this.ch4Button.Click += new System.EventHandler(this.ch4Button_Click);
            // 
            // ch3Button
            // 
            this.ch3Button.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(57)))), ((int)(((byte)(70)))));
            this.ch3Button.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(57)))), ((int)(((byte)(70)))));
            this.ch3Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ch3Button.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ch3Button.ForeColor = System.Drawing.Color.LightGray;
            this.ch3Button.Location = new System.Drawing.Point(435, 45);
            this.ch3Button.Name = "ch3Button";
            this.ch3Button.Size = new System.Drawing.Size(190, 60);
            this.ch3Button.TabIndex = 3;
            this.ch3Button.Text = "Kanał 3";
            this.ch3Button.UseVisualStyleBackColor = false;
            this.ch3Button.Click += new System.EventHandler(this.ch3Button_Click);
            // 
            // ch2Button
            // 
            this.ch2Button.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(57)))), ((int)(((byte)(70)))));
            this.ch2Button.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(57)))), ((int)(((byte)(70)))));
            this.ch2Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ch2Button.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ch2Button.ForeColor = System.Drawing.Color.LightGray;
            this.ch2Button.Location = new System.Drawing.Point(233, 45);
            this.ch2Button.Name = "ch2Button";
            this.ch2Button.Size = new System.Drawing.Size(190, 60);
            this.ch2Button.TabIndex = 2;
            this.ch2Button.Text = "Kanał 2";
            this.ch2Button.UseVisualStyleBackColor = false;
            this.ch2Button.Click += new System.EventHandler(this.ch2Button_Click);
            // 
            // ch1Button
            // 
            this.ch1Button.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(57)))), ((int)(((byte)(70)))));
            this.ch1Button.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(57)))), ((int)(((byte)(70)))));
            this.ch1Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ch1Button.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ch1Button.ForeColor = System.Drawing.Color.LightGray;
            this.ch1Button.Location = new System.Drawing.Point(31, 45);
            this.ch1Button.Name = "ch1Button";
            this.ch1Button.Size = new System.Drawing.Size(190, 60);
            this.ch1Button.TabIndex = 1;
            this.ch1Button.Text = "Kanał 1";
            this.ch1Button.UseVisualStyleBackColor = false;
            this.ch1Button.Click += new System.EventHandler(this.ch1Button_Click);
            // 
            // remoteLabel
            // 
            this.remoteLabel.AutoSize = true;
            this.remoteLabel.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.remoteLabel.ForeColor = System.Drawing.Color.LightGray;
            this.remoteLabel.Location = new System.Drawing.Point(27, 10);
            this.remoteLabel.Name = "remoteLabel";
            this.remoteLabel.Size = new System.Drawing.Size(144, 23);
            this.remoteLabel.TabIndex = 0;
            this.remoteLabel.Text = "Wirtualny pilot";
            // 
            // mainPanel
            // 
            this.mainPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mainPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(48)))), ((int)(((byte)(59)))));
            this.mainPanel.Controls.Add(this.reconnectButton);
            this.mainPanel.Controls.Add(this.bootModeInfoLabel);
            this.mainPanel.Controls.Add(this.bootmodeLabel);
            this.mainPanel.Controls.Add(this.settingsPanel);
            this.mainPanel.Controls.Add(this.aboutButton);
            this.mainPanel.Controls.Add(this.settingsButton);
            this.mainPanel.Controls.Add(this.openButton);
            this.mainPanel.Controls.Add(this.newButton);
            this.mainPanel.Controls.Add(this.fileButton);
            this.mainPanel.Controls.Add(this.horizontalLinePanel);
            this.mainPanel.Controls.Add(this.mainText);
            this.mainPanel.Location = new System.Drawing.Point(249, 67);
            this.mainPanel.Name = "mainPanel";
            this.mainPanel.Size = new System.Drawing.Size(862, 490);
            this.mainPanel.TabIndex = 0;
            // 
            // reconnectButton
            // 
            this.reconnectButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.reconnectButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(57)))), ((int)(((byte)(70)))));
            this.reconnectButton.FlatAppearance.BorderSize = 0;
            this.reconnectButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.reconnectButton.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.reconnectButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(202)))), ((int)(((byte)(255)))));
            this.reconnectButton.Location = new System.Drawing.Point(37, 440);
            this.reconnectButton.Name = "reconnectButton";
            this.reconnectButton.Size = new System.Drawing.Size(300, 38);
            this.reconnectButton.TabIndex = 10;
            this.reconnectButton.Text = "Połącz ponownie";
            this.reconnectButton.UseVisualStyleBackColor = false;
            this.reconnectButton.Visible = false;
            this.reconnectButton.Click += new System.EventHandler(this.reconnectButton_Click);
            // 
            // bootModeInfoLabel
            // 
            this.bootModeInfoLabel.AutoSize = true;
            this.bootModeInfoLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bootModeInfoLabel.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.bootModeInfoLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(202)))), ((int)(((byte)(255)))));
            this.bootModeInfoLabel.Location = new System.Drawing.Point(37, 395);
            this.bootModeInfoLabel.Name = "bootModeInfoLabel";
            this.bootModeInfoLabel.Size = new System.Drawing.Size(250, 23);
            this.bootModeInfoLabel.TabIndex = 9;
            this.bootModeInfoLabel.Text = "Dostępna nowa wersja";
            this.bootModeInfoLabel.Visible = false;
            this.bootModeInfoLabel.Click += new System.EventHandler(this.bootModeInfoLabel_Click);
            // 
            // bootmodeLabel
            // 
            this.bootmodeLabel.AutoSize = true;
            this.bootmodeLabel.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.bootmodeLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(202)))), ((int)(((byte)(255)))));
            this.bootmodeLabel.Location = new System.Drawing.Point(37, 360);
            this.bootmodeLabel.Name = "bootmodeLabel";
            this.bootmodeLabel.Size = new System.Drawing.Size(250, 23);
            this.bootmodeLabel.TabIndex = 8;
            this.bootmodeLabel.Text = "Odbiornik w trybie bootloadera";
            this.bootmodeLabel.Visible = false;
            // 
            // settingsPanel
            // 
            this.settingsPanel.Controls.Add(this.languagePanel);
            this.settingsPanel.Controls.Add(this.languageLabel);
            this.settingsPanel.Controls.Add(this.themeBox);
            this.settingsPanel.Controls.Add(this.themeLabel);
            this.settingsPanel.Location = new System.Drawing.Point(559, 170);
            this.settingsPanel.Name = "settingsPanel";
            this.settingsPanel.Size = new System.Drawing.Size(400, 90);
            this.settingsPanel.TabIndex = 7;
            this.settingsPanel.Visible = false;
            // 
            // languagePanel
            // 
            this.languagePanel.Controls.Add(this.de_bt);
            this.languagePanel.Controls.Add(this.en_bt);
            this.languagePanel.Controls.Add(this.pl_bt);
            this.languagePanel.Location = new System.Drawing.Point(120, 47);
            this.languagePanel.Name = "languagePanel";
            this.languagePanel.Size = new System.Drawing.Size(200, 38);
            this.languagePanel.TabIndex = 3;
            // 
            // de_bt
            // 
            this.de_bt.FlatAppearance.BorderSize = 0;
            this.de_bt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.de_bt.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.de_bt.ForeColor = System.Drawing.Color.LightGray;
            this.de_bt.Location = new System.Drawing.Point(120, 0);
            this.de_bt.Name = "de_bt";
            this.de_bt.Size = new System.Drawing.Size(55, 36);
            this.de_bt.TabIndex = 2;
            this.de_bt.Text = "DE";
            this.de_bt.UseVisualStyleBackColor = true;
            this.de_bt.Click += new System.EventHandler(this.de_bt_Click);
            // 
            // en_bt
            // 
            this.en_bt.FlatAppearance.BorderSize = 0;
            this.en_bt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.en_bt.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.en_bt.ForeColor = System.Drawing.Color.LightGray;
            this.en_bt.Location = new System.Drawing.Point(60, 0);
            this.en_bt.Name = "en_bt";
            this.en_bt.Size = new System.Drawing.Size(55, 36);
            this.en_bt.TabIndex = 1;
            this.en_bt.Text = "EN";
            this.en_bt.UseVisualStyleBackColor = true;
            this.en_bt.Click += new System.EventHandler(this.en_bt_Click);
            // 
            // pl_bt
            // 
            this.pl_bt.FlatAppearance.BorderSize = 0;
            this.pl_bt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pl_bt.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.pl_bt.ForeColor = System.Drawing.Color.LightGray;
            this.pl_bt.Location = new System.Drawing.Point(0, 0);
            this.pl_bt.Name = "pl_bt";
            this.pl_bt.Size = new System.Drawing.Size(55, 36);
            this.pl_bt.TabIndex = 0;
            this.pl_bt.Text = "PL";
            this.pl_bt.UseVisualStyleBackColor = true;
            this.pl_bt.Click += new System.EventHandler(this.pl_bt_Click);
            // 
            // languageLabel
            // 
            this.languageLabel.AutoSize = true;
            this.languageLabel.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.languageLabel.ForeColor = System.Drawing.Color.LightGray;
            this.languageLabel.Location = new System.Drawing.Point(3, 53);
            this.languageLabel.Name = "languageLabel";
            this.languageLabel.Size = new System.Drawing.Size(51, 23);
            this.languageLabel.TabIndex = 2;
            this.languageLabel.Text = "Język";
            // 
            // themeBox
            // 
            this.themeBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(57)))), ((int)(((byte)(70)))));
            this.themeBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.themeBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.themeBox.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.themeBox.ForeColor = System.Drawing.Color.LightGray;
            this.themeBox.FormattingEnabled = true;
            this.themeBox.Items.AddRange(new object[] {
            "Ciemny",
            "Jasny"});
            this.themeBox.Location = new System.Drawing.Point(120, 5);
            this.themeBox.Name = "themeBox";
            this.themeBox.Size = new System.Drawing.Size(175, 31);
            this.themeBox.TabIndex = 1;
            this.themeBox.SelectedIndexChanged += new System.EventHandler(this.themeBox_SelectedIndexChanged);
            // 
            // themeLabel
            // 
            this.themeLabel.AutoSize = true;
            this.themeLabel.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.themeLabel.ForeColor = System.Drawing.Color.LightGray;
            this.themeLabel.Location = new System.Drawing.Point(3, 8);
            this.themeLabel.Name = "themeLabel";
            this.themeLabel.Size = new System.Drawing.Size(62, 23);
            this.themeLabel.TabIndex = 0;
            this.themeLabel.Text = "Motyw";
            // 
            // aboutButton
            // 
            this.aboutButton.FlatAppearance.BorderSize = 0;
            this.aboutButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.aboutButton.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.aboutButton.ForeColor = System.Drawing.Color.LightGray;
            this.aboutButton.Image = global::PELLEBEX.Properties.Resources.about_ico;
            this.aboutButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.aboutButton.Location = new System.Drawing.Point(37, 170);
            this.aboutButton.Name = "aboutButton";
            this.aboutButton.Size = new System.Drawing.Size(300, 40);
            this.aboutButton.TabIndex = 6;
            this.aboutButton.Text = "O programie";
            this.aboutButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.aboutButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.aboutButton.UseVisualStyleBackColor = true;
            this.aboutButton.Click += new System.EventHandler(this.aboutButton_Click);
            // 
            // settingsButton
            // 
            this.settingsButton.FlatAppearance.BorderSize = 0;
            this.settingsButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.settingsButton.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.settingsButton.ForeColor = System.Drawing.Color.LightGray;
            this.settingsButton.Image = global::PELLEBEX.Properties.Resources.settings_ico3;
            this.settingsButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.settingsButton.Location = new System.Drawing.Point(37, 125);
            this.settingsButton.Name = "settingsButton";
            this.settingsButton.Size = new System.Drawing.Size(300, 40);
            this.settingsButton.TabIndex = 5;
            this.settingsButton.Text = "Ustawienia";
            this.settingsButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.settingsButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.settingsButton.UseVisualStyleBackColor = true;
            this.settingsButton.Click += new System.EventHandler(this.settingsButton_Click);
            // 
            // openButton
            // 
            this.openButton.FlatAppearance.BorderSize = 0;
            this.openButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.openButton.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.openButton.ForeColor = System.Drawing.Color.LightGray;
            this.openButton.Image = global::PELLEBEX.Properties.Resources._open_file;
            this.openButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.openButton.Location = new System.Drawing.Point(389, 170);
            this.openButton.Name = "openButton";
            this.openButton.Size = new System.Drawing.Size(270, 40);
            this.openButton.TabIndex = 4;
            this.openButton.Text = "Otwórz";
            this.openButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.openButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.openButton.UseVisualStyleBackColor = true;
            this.openButton.Visible = false;
            this.openButton.Click += new System.EventHandler(this.openButton_Click);
            // 
            // newButton
            // 
            this.newButton.FlatAppearance.BorderSize = 0;
            this.newButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.newButton.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.newButton.ForeColor = System.Drawing.Color.LightGray;
            this.newButton.Image = global::PELLEBEX.Properties.Resources._new_file;
            this.newButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.newButton.Location = new System.Drawing.Point(389, 125);
            this.newButton.Name = "newButton";
            this.newButton.Size = new System.Drawing.Size(270, 40);
            this.newButton.TabIndex = 3;
            this.newButton.Text = "Nowy";
            this.newButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.newButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.newButton.UseVisualStyleBackColor = true;
            this.newButton.Visible = false;
            this.newButton.Click += new System.EventHandler(this.newButton_Click);
            // 
            // fileButton
            // 
            this.fileButton.FlatAppearance.BorderSize = 0;
            this.fileButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.fileButton.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.fileButton.ForeColor = System.Drawing.Color.LightGray;
            this.fileButton.Image = global::PELLEBEX.Properties.Resources.open_ico3;
            this.fileButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.fileButton.Location = new System.Drawing.Point(37, 80);
            this.fileButton.Name = "fileButton";
            this.fileButton.Size = new System.Drawing.Size(300, 40);
            this.fileButton.TabIndex = 2;
            this.fileButton.Text = "Praca z plikiem";
            this.fileButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.fileButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.fileButton.UseVisualStyleBackColor = true;
            this.fileButton.Click += new System.EventHandler(this.fileButton_Click);
            // 
            // horizontalLinePanel
            // 
            this.horizontalLinePanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.horizontalLinePanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(57)))), ((int)(((byte)(70)))));
            this.horizontalLinePanel.Location = new System.Drawing.Point(37, 62);
            this.horizontalLinePanel.Name = "horizontalLinePanel";
            this.horizontalLinePanel.Size = new System.Drawing.Size(790, 2);
            this.horizontalLinePanel.TabIndex = 1;
            // 
            // mainText
            // 
            this.mainText.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mainText.Font = new System.Drawing.Font("Calibri", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.mainText.ForeColor = System.Drawing.Color.LightGray;
            this.mainText.Location = new System.Drawing.Point(37, 19);
            this.mainText.Name = "mainText";
            this.mainText.Size = new System.Drawing.Size(790, 35);
            this.mainText.TabIndex = 0;
            this.mainText.Text = "Flex niepodłączony";
            // 
            // propertiesPanel
            // 
            this.propertiesPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.propertiesPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(48)))), ((int)(((byte)(59)))));
            this.propertiesPanel.Controls.Add(this.savePropertiesButton);
            this.propertiesPanel.Controls.Add(this.gCodeBox);
            this.propertiesPanel.Controls.Add(this.gCodeCheck);
            this.propertiesPanel.Controls.Add(this.eventsLockCheck);
            this.propertiesPanel.Controls.Add(this.remoteAddCheck);
            this.propertiesPanel.Controls.Add(this.summerTimeCheck);
            this.propertiesPanel.Controls.Add(this.netTimeCheck);
            this.propertiesPanel.Controls.Add(this.pinValidMessageLabel);
            this.propertiesPanel.Controls.Add(this.pinBox);
            this.propertiesPanel.Controls.Add(this.pinCheck);
            this.propertiesPanel.Controls.Add(this.descBox);
            this.propertiesPanel.Controls.Add(this.descLabel);
            this.propertiesPanel.Controls.Add(this.idBox);
            this.propertiesPanel.Controls.Add(this.idLabel);
            this.propertiesPanel.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.propertiesPanel.ForeColor = System.Drawing.Color.LightGray;
            this.propertiesPanel.Location = new System.Drawing.Point(249, 67);
            this.propertiesPanel.Name = "propertiesPanel";
            this.propertiesPanel.Size = new System.Drawing.Size(862, 490);
            this.propertiesPanel.TabIndex = 73;
            this.propertiesPanel.Visible = false;
            // 
            // savePropertiesButton
            // 
            this.savePropertiesButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.savePropertiesButton.FlatAppearance.BorderSize = 0;
            this.savePropertiesButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.savePropertiesButton.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.savePropertiesButton.ForeColor = System.Drawing.Color.White;
            this.savePropertiesButton.Image = global::PELLEBEX.Properties.Resources._save_circle;
            this.savePropertiesButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.savePropertiesButton.Location = new System.Drawing.Point(37, 440);
            this.savePropertiesButton.Name = "savePropertiesButton";
            this.savePropertiesButton.Size = new System.Drawing.Size(222, 38);
            this.savePropertiesButton.TabIndex = 74;
            this.savePropertiesButton.Text = "Zapisz zmiany";
            this.savePropertiesButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.savePropertiesButton.UseVisualStyleBackColor = true;
            this.savePropertiesButton.Click += new System.EventHandler(this.savePropertiesButton_Click);
            // 
            // gCodeBox
            // 
            this.gCodeBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(57)))), ((int)(((byte)(70)))));
            this.gCodeBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.gCodeBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.gCodeBox.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.gCodeBox.ForeColor = System.Drawing.Color.LightGray;
            this.gCodeBox.Location = new System.Drawing.Point(380, 312);
            this.gCodeBox.MaxLength = 4;
            this.gCodeBox.Name = "gCodeBox";
            this.gCodeBox.Size = new System.Drawing.Size(80, 31);
            this.gCodeBox.TabIndex = 72;
            this.gCodeBox.Text = "FFFF";
            this.gCodeBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.gCodeBox.Visible = false;
            this.gCodeBox.Leave += new System.EventHandler(this.gCodeBox_Leave);
            // 
            // gCodeCheck
            // 
            this.gCodeCheck.AutoSize = true;
            this.gCodeCheck.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.gCodeCheck.ForeColor = System.Drawing.Color.LightGray;
            this.gCodeCheck.Location = new System.Drawing.Point(41, 314);
            this.gCodeCheck.Name = "gCodeCheck";
            this.gCodeCheck.Size = new System.Drawing.Size(276, 27);
            this.gCodeCheck.TabIndex = 71;
            this.gCodeCheck.Text = "Kod uwierzytelniający Galactic";
            this.gCodeCheck.UseVisualStyleBackColor = true;
            this.gCodeCheck.CheckedChanged += new System.EventHandler(this.gCodeCheck_CheckedChanged);
            // 
            // eventsLockCheck
            // 
            this.eventsLockCheck.AutoSize = true;
            this.eventsLockCheck.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.eventsLockCheck.ForeColor = System.Drawing.Color.LightGray;
            this.eventsLockCheck.Location = new System.Drawing.Point(41, 274);
            this.eventsLockCheck.Name = "eventsLockCheck";
            this.eventsLockCheck.Size = new System.Drawing.Size(378, 27);
            this.eventsLockCheck.TabIndex = 70;
            this.eventsLockCheck.Text = "Nie wysyłaj zdarzeń zapisanych offline";
            this.eventsLockCheck.UseVisualStyleBackColor = true;
            // 
            // remoteAddCheck
            // 
            this.remoteAddCheck.AutoSize = true;
            this.remoteAddCheck.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.remoteAddCheck.ForeColor = System.Drawing.Color.LightGray;
            this.remoteAddCheck.Location = new System.Drawing.Point(41, 234);
            this.remoteAddCheck.Name = "remoteAddCheck";
            this.remoteAddCheck.Size = new System.Drawing.Size(359, 27);
            this.remoteAddCheck.TabIndex = 69;
            this.remoteAddCheck.Text = "Blokada zdalnego dopisywania pilotów";
            this.remoteAddCheck.UseVisualStyleBackColor = true;
            // 
            // summerTimeCheck
            // 
            this.summerTimeCheck.AutoSize = true;
            this.summerTimeCheck.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.summerTimeCheck.ForeColor = System.Drawing.Color.LightGray;
            this.summerTimeCheck.Location = new System.Drawing.Point(41, 194);
            this.summerTimeCheck.Name = "summerTimeCheck";
            this.summerTimeCheck.Size = new System.Drawing.Size(345, 27);
            this.summerTimeCheck.TabIndex = 68;
            this.summerTimeCheck.Text = "Automatyczna zmiana czasu letniego";
            this.summerTimeCheck.UseVisualStyleBackColor = true;
            // 
            // netTimeCheck
            // 
            this.netTimeCheck.AutoSize = true;
            this.netTimeCheck.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.netTimeCheck.ForeColor = System.Drawing.Color.LightGray;
            this.netTimeCheck.Location = new System.Drawing.Point(41, 154);
            this.netTimeCheck.Name = "netTimeCheck";
            this.netTimeCheck.Size = new System.Drawing.Size(342, 27);
            this.netTimeCheck.TabIndex = 67;
            this.netTimeCheck.Text = "Pobieraj czas automatycznie z internetu";
            this.netTimeCheck.UseVisualStyleBackColor = true;
            // 
            // pinValidMessageLabel
            // 
            this.pinValidMessageLabel.AutoSize = true;
            this.pinValidMessageLabel.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.pinValidMessageLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(202)))), ((int)(((byte)(255)))));
            this.pinValidMessageLabel.Location = new System.Drawing.Point(250, 117);
            this.pinValidMessageLabel.Name = "pinValidMessageLabel";
            this.pinValidMessageLabel.Size = new System.Drawing.Size(0, 15);
            this.pinValidMessageLabel.TabIndex = 66;
            this.pinValidMessageLabel.Visible = false;
            // 
            // pinBox
            // 
            this.pinBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(57)))), ((int)(((byte)(70)))));
            this.pinBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pinBox.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.pinBox.ForeColor = System.Drawing.Color.LightGray;
            this.pinBox.Location = new System.Drawing.Point(158, 110);
            this.pinBox.MaxLength = 4;
            this.pinBox.Name = "pinBox";
            this.pinBox.Size = new System.Drawing.Size(80, 31);
            this.pinBox.TabIndex = 65;
            this.pinBox.Text = "0000";
            this.pinBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.pinBox.Leave += new System.EventHandler(this.pinBox_Leave);
            // 
            // pinCheck
            // 
            this.pinCheck.AutoSize = true;
            this.pinCheck.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.pinCheck.ForeColor = System.Drawing.Color.LightGray;
            this.pinCheck.Location = new System.Drawing.Point(41, 112);
            this.pinCheck.Name = "pinCheck";
            this.pinCheck.Size = new System.Drawing.Size(53, 27);
            this.pinCheck.TabIndex = 64;
            this.pinCheck.Text = "PIN";
            this.pinCheck.UseVisualStyleBackColor = true;
            // 
            // descBox
            // 
            this.descBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(48)))), ((int)(((byte)(59)))));
            this.descBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.descBox.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.descBox.ForeColor = System.Drawing.Color.LightGray;
            this.descBox.Location = new System.Drawing.Point(158, 62);
            this.descBox.MaxLength = 60;
            this.descBox.Name = "descBox";
            this.descBox.Size = new System.Drawing.Size(450, 31);
            this.descBox.TabIndex = 63;
            // 
            // descLabel
            // 
            this.descLabel.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.descLabel.ForeColor = System.Drawing.Color.LightGray;
            this.descLabel.Location = new System.Drawing.Point(37, 65);
            this.descLabel.Name = "descLabel";
            this.descLabel.Size = new System.Drawing.Size(115, 23);
            this.descLabel.TabIndex = 62;
            this.descLabel.Text = "Opis";
            // 
            // idBox
            // 
            this.idBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(48)))), ((int)(((byte)(59)))));
            this.idBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.idBox.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.idBox.ForeColor = System.Drawing.Color.LightGray;
            this.idBox.Location = new System.Drawing.Point(158, 19);
            this.idBox.Name = "idBox";
            this.idBox.ReadOnly = true;
            this.idBox.Size = new System.Drawing.Size(200, 24);
            this.idBox.TabIndex = 61;
            // 
            // logBox
            // 
            this.logBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.logBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(48)))), ((int)(((byte)(59)))));
            this.logBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.logBox.ForeColor = System.Drawing.Color.White;
            this.logBox.Location = new System.Drawing.Point(20, 50);
            this.logBox.Multiline = true;
            this.logBox.Name = "logBox";
            this.logBox.ReadOnly = true;
            this.logBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.logBox.Size = new System.Drawing.Size(828, 375);
            this.logBox.TabIndex = 8;
            // 
            // openFileDialog
            // 
            this.openFileDialog.FileName = "";
            // 
            // guardTimer
            // 
            this.guardTimer.Tick += new System.EventHandler(this.guardTimer_Tick);
        }

        #endregion

        /// <summary>
        /// Fixed at 243 pixels wide and anchored to top, bottom and left, so it stretches only
        /// vertically; the page panels start at x 249, which leaves a 6-pixel gap to its right
        /// edge.
        /// </summary>
        private System.Windows.Forms.Panel menuPanel;
        /// <summary>
        /// Anchored bottom-left at y 645, so it stays below the menu grid, whose bottom edge is at
        /// 90 + 545 = 635; Part1 assigns it no image.
        /// </summary>
        private System.Windows.Forms.PictureBox pictureBox18;
        /// <summary>
        /// Navigation list: read-only, one full-row selection at a time, no headers and no scroll
        /// bars, with clicks going to menuGrid_CellClick. At 545 pixels high with 45-pixel rows, 12
        /// rows show in full (12 × 45 = 540), and the grid offers no scroll bar for more.
        /// </summary>
        private System.Windows.Forms.DataGridView menuGrid;
        /// <summary>
        /// Fill mode makes this single column span the whole grid width, and NotSortable keeps the
        /// rows in the order they were added.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn menuColumn;
        /// <summary>
        /// Zooms a resource image into 219 × 60 with its aspect ratio kept; the menu grid starts
        /// just below it at y 90.
        /// </summary>
        private System.Windows.Forms.PictureBox pictureBox1;
        /// <summary>
        /// Hidden at start. It sits under the page panels at y 563, which is their top 67 plus
        /// their height 490 plus a 6-pixel gap, and it is anchored to the bottom so it follows the
        /// window's lower edge.
        /// </summary>
        private System.Windows.Forms.Panel pilotPanel;
        /// <summary>
        /// The four channel buttons are 190 pixels wide and placed 202 pixels apart (x = 31, 233,
        /// 435, 637), leaving 12 pixels between them; each one has its own Click handler,
        /// ch1Button_Click to ch4Button_Click.
        /// </summary>
        private System.Windows.Forms.Button ch4Button;
        private System.Windows.Forms.Button ch3Button;
        private System.Windows.Forms.Button ch2Button;
        private System.Windows.Forms.Button ch1Button;
        private System.Windows.Forms.Label remoteLabel;
        /// <summary>
        /// The start page, and the only page visible at start. It has the same location (249, 67)
        /// and size 862 × 490 as propertiesPanel, so the pages overlap exactly.
        /// </summary>
        private System.Windows.Forms.Panel mainPanel;
        /// <summary>
        /// Hidden at start and anchored bottom-left at y 440, the same spot savePropertiesButton
        /// takes on the properties page; clicks go to reconnectButton_Click.
        /// </summary>
        private System.Windows.Forms.Button reconnectButton;
        /// <summary>
        /// Hidden at start. It behaves as a link, with a hand cursor and an underlined font, and
        /// its Click goes to bootModeInfoLabel_Click.
        /// </summary>
        private System.Windows.Forms.Label bootModeInfoLabel;
        /// <summary>
        /// Hidden at start and wired to no event, so it only ever displays text.
        /// </summary>
        private System.Windows.Forms.Label bootmodeLabel;
        /// <summary>
        /// Hidden at start; it groups the theme choice and the language buttons. Both this panel
        /// and openButton start hidden, and their areas overlap between x 559 and 659 at y 170.
        /// </summary>
        private System.Windows.Forms.Panel settingsPanel;
        /// <summary>
        /// Holds the PL, EN and DE buttons at x 0, 60 and 120. Each button is 55 wide, leaving
        /// 5-pixel gaps, and each has its own Click handler.
        /// </summary>
        private System.Windows.Forms.Panel languagePanel;
        private System.Windows.Forms.Button de_bt;
        private System.Windows.Forms.Button en_bt;
        private System.Windows.Forms.Button pl_bt;
        private System.Windows.Forms.Label languageLabel;
        /// <summary>
        /// DropDownList style allows only the two listed items. SelectedIndex is therefore -1
        /// before a choice and otherwise 0 or 1 in list order, and every change, including one made
        /// from code, raises themeBox_SelectedIndexChanged.
        /// </summary>
        private System.Windows.Forms.ComboBox themeBox;
        private System.Windows.Forms.Label themeLabel;
        private System.Windows.Forms.Button aboutButton;
        private System.Windows.Forms.Button settingsButton;
        /// <summary>
        /// Hidden at start, like newButton. Both sit in a column at x 389, to the right of
        /// fileButton, whose Click goes to fileButton_Click.
        /// </summary>
        private System.Windows.Forms.Button openButton;
        private System.Windows.Forms.Button newButton;
        private System.Windows.Forms.Button fileButton;
        /// <summary>
        /// A 2-pixel-high panel at y 62 drawn in the accent colour serves as a rule under mainText;
        /// both start at x 37, are 790 wide and are anchored left and right, so they widen with the
        /// window.
        /// </summary>
        private System.Windows.Forms.Panel horizontalLinePanel;
        private System.Windows.Forms.Label mainText;
        /// <summary>
        /// Hidden at start. It sets a Calibri 14.25 font and a LightGray fore colour that its
        /// children would inherit, though each child here sets its own.
        /// </summary>
        private System.Windows.Forms.Panel propertiesPanel;
        /// <summary>
        /// Clicks go to savePropertiesButton_Click. Because it is anchored bottom-left, it keeps a
        /// 12-pixel margin above the panel's bottom edge (440 + 38 = 478 of 490).
        /// </summary>
        private System.Windows.Forms.Button savePropertiesButton;
        /// <summary>
        /// Hidden at start. It accepts at most 4 typed characters, turns typed letters into upper
        /// case and starts as "FFFF"; leaving the box calls gCodeBox_Leave. MaxLength limits only
        /// typed or pasted text, not text set from code.
        /// </summary>
        private System.Windows.Forms.TextBox gCodeBox;
        /// <summary>
        /// Its CheckedChanged goes to gCodeCheck_CheckedChanged; it is the only check box on this
        /// page with a handler.
        /// </summary>
        private System.Windows.Forms.CheckBox gCodeCheck;
        private System.Windows.Forms.CheckBox eventsLockCheck;
        private System.Windows.Forms.CheckBox remoteAddCheck;
        private System.Windows.Forms.CheckBox summerTimeCheck;
        private System.Windows.Forms.CheckBox netTimeCheck;
        /// <summary>
        /// Hidden, empty and AutoSize with width 0 at start, so it takes no space until text is
        /// assigned. It sits at x 250, just right of pinBox, which ends at 158 + 80 = 238.
        /// </summary>
        private System.Windows.Forms.Label pinValidMessageLabel;
        /// <summary>
        /// Accepts at most 4 typed characters and starts as "0000"; leaving it calls pinBox_Leave.
        /// The pinCheck box beside it has no handler.
        /// </summary>
        private System.Windows.Forms.TextBox pinBox;
        private System.Windows.Forms.CheckBox pinCheck;
        /// <summary>
        /// Typed text is limited to 60 characters.
        /// </summary>
        private System.Windows.Forms.TextBox descBox;
        private System.Windows.Forms.Label descLabel;
        /// <summary>
        /// Read-only and borderless in the page's background colour, so its value reads as plain
        /// text that the user can still select and copy.
        /// </summary>
        private System.Windows.Forms.TextBox idBox;
        private System.Windows.Forms.Label idLabel;
        /// <summary>
        /// Multiline and read-only, with a vertical scroll bar, and anchored on all four sides so
        /// it grows with its container.
        /// </summary>
        private System.Windows.Forms.TextBox logBox;
        /// <summary>
        /// Created with the components container, as are remoteMenu and the three timers, so
        /// disposing the container disposes them too.
        /// </summary>
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.Windows.Forms.Panel channelPanel;
        private System.Windows.Forms.Button saveChannelSettingsButton;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel chSetPanel1;
        private System.Windows.Forms.Panel chSetPanel4;
        private System.Windows.Forms.Panel chSetPanel2;
        private System.Windows.Forms.Panel chSetPanel3;
        private System.Windows.Forms.Panel ch1ActTimePanel;
        private System.Windows.Forms.Label chSettingsCh1;
        private System.Windows.Forms.Label chCharCntCh1Label;
        private System.Windows.Forms.Label chTimeCh1Label;
        private System.Windows.Forms.Panel ch4ActTimePanel;
        private System.Windows.Forms.Label chSettingsCh4;
        private System.Windows.Forms.Label chCharCntCh4Label;
        private System.Windows.Forms.Label chTimeCh4Label;
        private System.Windows.Forms.Panel ch2ActTimePanel;
        private System.Windows.Forms.Label chSettingsCh2;
        private System.Windows.Forms.Label chCharCntCh2Label;
        private System.Windows.Forms.Label chTimeCh2Label;
        private System.Windows.Forms.Panel ch3ActTimePanel;
        private System.Windows.Forms.Label chSettingsCh3;
        private System.Windows.Forms.Label chCharCntCh3Label;
        private System.Windows.Forms.Label chTimeCh3Label;
        private System.Windows.Forms.Panel inputPanel;
        private System.Windows.Forms.Panel stateDescryptionPanel;
        private System.Windows.Forms.Panel assocChanelsPanel;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Label inActivationTimeLabel;
        private System.Windows.Forms.Label inDescLabel;
        private System.Windows.Forms.Label inputActivatorLabel;
        private System.Windows.Forms.Button saveInputSettingsButton;
        private System.Windows.Forms.Label inCharCntLabel;
        private System.Windows.Forms.Label inputWorkModeLabel;
        private System.Windows.Forms.Label inViolatedBox;
        private System.Windows.Forms.Label inNoneViolatedBox;
        private System.Windows.Forms.Label inViolatedDescLabel;
        private System.Windows.Forms.Label inViolatedDescCharCntLabel;
        private System.Windows.Forms.Label inNoneViolatedDescLabel;
        private System.Windows.Forms.Label inNoneViolatedCharCntLabel;
        private System.Windows.Forms.Label associatedChannelsLabel;
        private System.Windows.Forms.RadioButton inNcRadio;
        private System.Windows.Forms.RadioButton inModeControlRadio;
        private System.Windows.Forms.Panel remotePanel;
        private System.Windows.Forms.Label synchroNeedInfoLabel;
        private System.Windows.Forms.Button allMemoryControlCheckButton;
        private System.Windows.Forms.CheckBox allRemotesCheck;
        private System.Windows.Forms.CheckBox showUsedRemoteCheck;
        private System.Windows.Forms.Panel remoteNavigationPanel;
        private System.Windows.Forms.FlowLayoutPanel buttonsPanel;
        private System.Windows.Forms.DataGridView remotesGrid;
        private System.Windows.Forms.Panel remotesOperationPanel;
        private System.Windows.Forms.Button nextRemotePageButton;
        private System.Windows.Forms.Button prevRemotePageButton;
        private System.Windows.Forms.Label pageLabel;
        private System.Windows.Forms.Button synchroRemoteButton;
        private System.Windows.Forms.Button remotesAddButton;
        private System.Windows.Forms.Button remotesImportButton;
        private System.Windows.Forms.Button remotesExportButton;
        private System.Windows.Forms.Button exportControllersButton;
        /// <summary>
        /// Although its name says text box, this field is created as a DataGridViewCheckBoxColumn,
        /// as are Column1 and dataGridViewCheckBoxColumn1.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn pos;
        private System.Windows.Forms.DataGridViewTextBoxColumn num;
        private System.Windows.Forms.DataGridViewTextBoxColumn opis;
        private System.Windows.Forms.DataGridViewTextBoxColumn typ;
        /// <summary>
        /// Owned by the components container; Part1 suspends its layout together with the panels.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip remoteMenu;
        private System.Windows.Forms.ToolStripMenuItem edytujToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem kopiujToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem wytnijToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem wklejToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem usuńToolStripMenuItem;
        private System.Windows.Forms.Button remotesFilterButton;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private System.Windows.Forms.Button remoteEditButton;
        private System.Windows.Forms.Button remoteCopyButton;
        private System.Windows.Forms.Button remotePasteButton;
        private System.Windows.Forms.Button remoteDeleteButton;
        private System.Windows.Forms.Button remoteCutButton;
        private System.Windows.Forms.Button remotesClipboardButton;
        private System.Windows.Forms.Panel eventsPanel;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel4;
        private System.Windows.Forms.DataGridView eventsGrid;
        private System.Windows.Forms.Button eventsFilterButton;
        private System.Windows.Forms.Button getEventsReportButton;
        private System.Windows.Forms.Button exportEventsButton;
        private System.Windows.Forms.Button clearEventsButton;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.Panel schedulersPanel;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel6;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.DataGridView schedulersGrid;
        private System.Windows.Forms.Button addSchedulerButton;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel5;
        private System.Windows.Forms.FlowLayoutPanel schedulerFlowPanel;
        private System.Windows.Forms.Button scheduleClipboardButton;
        private System.Windows.Forms.Button editScheduleButton;
        private System.Windows.Forms.Button copyScheduleButton;
        private System.Windows.Forms.Button cutScheduleButton;
        private System.Windows.Forms.Button pasteScheduleButton;
        private System.Windows.Forms.Button deleteScheduleButton;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private System.Windows.Forms.Panel exceptionsPanel;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel7;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.DataGridView exceptionsGrid;
        private System.Windows.Forms.Button addExceptionButton;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel8;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Button clipboardExceptionButton;
        private System.Windows.Forms.Button editExceptionButton;
        private System.Windows.Forms.Button copyExceptionButton;
        private System.Windows.Forms.Button cutExceptionButton;
        private System.Windows.Forms.Button pasteExceptionButton;
        private System.Windows.Forms.Button deleteExceptionButton;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn12;
        private System.Windows.Forms.Panel backupPanel;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.DataGridView backupsGrid;
        private System.Windows.Forms.Button exportBackupButton;
        private System.Windows.Forms.Button restoreBackupButton;
        private System.Windows.Forms.Button deleteBackupButton;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Button editBackupButton;
        private System.Windows.Forms.Button newBackupButton;
        private System.Windows.Forms.Button importBackupButton;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn13;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn14;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn15;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn16;
        private System.Windows.Forms.Panel reportPanel;
        private System.Windows.Forms.Panel eventsReportFilterPanel;
        private System.Windows.Forms.Button createReportButton;
        private System.Windows.Forms.CheckBox eventsReportCheck;
        private System.Windows.Forms.TextBox reportSettingsLabel;
        private System.Windows.Forms.Panel remotesReportFilterPanel;
        private System.Windows.Forms.CheckBox schedulesReportCheck;
        private System.Windows.Forms.CheckBox remotesReportCheck;
        private System.Windows.Forms.CheckBox receiverSettingReportCheck;
        /// <summary>
        /// The event filter uses ev1Check to ev22Check plus this box; none of them is wired to a
        /// handler in Part1.
        /// </summary>
        private System.Windows.Forms.CheckBox evCheckAll;
        private System.Windows.Forms.CheckBox ev20Check;
        private System.Windows.Forms.CheckBox ev19Check;
        private System.Windows.Forms.CheckBox ev18Check;
        private System.Windows.Forms.CheckBox ev17Check;
        private System.Windows.Forms.CheckBox ev16Check;
        private System.Windows.Forms.CheckBox ev15Check;
        private System.Windows.Forms.DateTimePicker stop_time;
        private System.Windows.Forms.DateTimePicker start_time;
        private System.Windows.Forms.CheckBox ev13Check;
        private System.Windows.Forms.DateTimePicker stop_date;
        private System.Windows.Forms.DateTimePicker start_date;
        /// <summary>
        /// Part1 opens its ISupportInitialize batch with BeginInit, as it does for the grids, so
        /// values set during initialization are not checked against one another until EndInit.
        /// </summary>
        private System.Windows.Forms.NumericUpDown eventReportNumberBox;
        private System.Windows.Forms.CheckBox ev11Check;
        private System.Windows.Forms.CheckBox ev8Check;
        private System.Windows.Forms.CheckBox ev14Check;
        private System.Windows.Forms.CheckBox ev3Check;
        private System.Windows.Forms.CheckBox ev10Check;
        private System.Windows.Forms.CheckBox ev7Check;
        private System.Windows.Forms.CheckBox ev5Check;
        private System.Windows.Forms.CheckBox ev2Check;
        private System.Windows.Forms.CheckBox ev12Check;
        private System.Windows.Forms.CheckBox ev22Check;
        private System.Windows.Forms.CheckBox ev21Check;
        private System.Windows.Forms.Label toLabel;
        private System.Windows.Forms.Label fromLabel;
        private System.Windows.Forms.Label eventTimeRangeLabel;
        private System.Windows.Forms.Label batteryStatusLabel;
        private System.Windows.Forms.TextBox eventReportDescriptionBox;
        private System.Windows.Forms.Label searchInDescryptionLabel;
        private System.Windows.Forms.Label eventTypeLabel;
        private System.Windows.Forms.CheckBox ev9Check;
        private System.Windows.Forms.CheckBox ev6Check;
        private System.Windows.Forms.CheckBox ev4Check;
        private System.Windows.Forms.CheckBox ev1Check;
        private System.Windows.Forms.Label eventNumberLabel;
        /// <summary>
        /// Six numbered check boxes, remo1Check to remo6Check, that belong to the remote-report
        /// filter; none is wired to a handler in Part1.
        /// </summary>
        private System.Windows.Forms.CheckBox remo6Check;
        private System.Windows.Forms.CheckBox remo5Check;
        private System.Windows.Forms.CheckBox remo4Check;
        private System.Windows.Forms.CheckBox remo3Check;
        private System.Windows.Forms.CheckBox remo2Check;
        private System.Windows.Forms.CheckBox remo1Check;
        private System.Windows.Forms.TextBox remoteReportDescriptionBox;
        private System.Windows.Forms.Label idDescriptionLabel;
        /// <summary>
        /// Created with the components container; Part1 sets neither its interval nor a Tick
        /// handler, and the same holds for infoTimer.
        /// </summary>
        private System.Windows.Forms.Timer hidTaskTimer;
        private System.Windows.Forms.Panel consolePanel;
        private System.Windows.Forms.Button testBT;
        private System.Windows.Forms.Button save_log_BT;
        private System.Windows.Forms.Button startStopLogButton;
        private System.Windows.Forms.Button clearConsoleButton;
        private System.Windows.Forms.TextBox adminBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label timeLabel;
        private System.Windows.Forms.Panel infoPanel;
        private System.Windows.Forms.Label infoMessageLabel;
        private System.Windows.Forms.Timer infoTimer;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel9;
        private System.Windows.Forms.Label idText;
        private System.Windows.Forms.Panel firmwarePanel;
        private System.Windows.Forms.Button checkFirmwareVersionButton;
        private System.Windows.Forms.Label noInternetConnectionLabel;
        private System.Windows.Forms.Label firmwareLabel;
        private System.Windows.Forms.Button updateFirmwareButton;
        private System.Windows.Forms.CheckBox updateFirmwareCheck;
        private System.Windows.Forms.Button downloadFirmwareButton;
        private System.Windows.Forms.TextBox availableFirmwareBox;
        private System.Windows.Forms.Label availableFirmwareLabel;
        private System.Windows.Forms.TextBox flexFirmwareBox;
        private System.Windows.Forms.Label flexFirmwareLabel;
        /// <summary>
        /// Part1 wires only its Tick event, to guardTimer_Tick, and leaves Interval and Enabled at
        /// the Timer defaults of 100 ms and stopped.
        /// </summary>
        private System.Windows.Forms.Timer guardTimer;
        /// <summary>
        /// A second save dialog, separate from saveFileDialog, so settings made on one do not
        /// change the other.
        /// </summary>
        private System.Windows.Forms.SaveFileDialog saveLogDialog;
    }
}
