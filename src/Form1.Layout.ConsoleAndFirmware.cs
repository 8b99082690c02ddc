/*
 * Lays out the report, debug console and firmware panels, starts the form's timers, and adds every
 * panel to the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
using PELLEBEX.Properties;


namespace PELLEBEX
{
    public partial class Form1 : Form, IMainMenu, IHidService
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// The HID and info timers start enabled at 50 ms and 5000 ms; the guard timer is only
        /// given its interval.
        /// </summary>
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.ev1Check.Text = "Użyto dopisanego pilota";
            this.ev1Check.UseVisualStyleBackColor = true;
            this.eventNumberLabel.AutoSize = true;
            this.eventNumberLabel.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.eventNumberLabel.ForeColor = System.Drawing.Color.LightGray;
            this.eventNumberLabel.Location = new System.Drawing.Point(34, 10);
            this.eventNumberLabel.Name = "eventNumberLabel";
            this.eventNumberLabel.Size = new System.Drawing.Size(156, 18);
            this.eventNumberLabel.TabIndex = 0;
            this.eventNumberLabel.Text = "Liczba ostatnich zdarzeń";
            // 
            // createReportButton
            //
            this.createReportButton.Anchor = System.Windows.Forms.AnchorStyles.Top |
                                              System.Windows.Forms.AnchorStyles.Right;
            this.createReportButton.AutoSize = true;
            this.createReportButton.AutoSizeMode =
                System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.createReportButton.FlatAppearance.BorderSize = 0;
            this.createReportButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.createReportButton.Font = new System.Drawing.Font("Calibri", 14.25F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte) (238)));
            this.createReportButton.ForeColor = System.Drawing.Color.White;
            this.createReportButton.Image =
                (System.Drawing.Image) PELLEBEX.Properties.Resources
                    ._create_report;
            this.createReportButton.ImageAlign =
                System.Drawing.ContentAlignment.MiddleRight;
            this.createReportButton.Location = new System.Drawing.Point(685, 23);
            this.createReportButton.Name = "createReportButton";
            this.createReportButton.Size = new System.Drawing.Size(162, 38);
            this.createReportButton.TabIndex = 91;
            this.createReportButton.Text = "Utwórz raport";
            this.createReportButton.TextAlign =
                System.Drawing.ContentAlignment.MiddleLeft;
            this.createReportButton.TextImageRelation =
                System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.createReportButton.UseVisualStyleBackColor = true;
            this.createReportButton.Click += new System.EventHandler(this.createReportButton_Click);

            // 
            // eventsReportCheck
            // 
            this.eventsReportCheck.AutoSize = true;
            this.eventsReportCheck.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.eventsReportCheck.ForeColor = System.Drawing.Color.LightGray;
            this.eventsReportCheck.Location = new System.Drawing.Point(37, 269);
            this.eventsReportCheck.Name = "eventsReportCheck";
            this.eventsReportCheck.Size = new System.Drawing.Size(104, 27);
            this.eventsReportCheck.TabIndex = 911;
            this.eventsReportCheck.Text = "Zdarzenia";
            this.eventsReportCheck.UseVisualStyleBackColor = true;
            this.eventsReportCheck.CheckedChanged += new System.EventHandler(this.eventsReportCheck_CheckedChanged);
            // 
            // reportSettingsLabel
            // 
            this.reportSettingsLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(48)))), ((int)(((byte)(59)))));
            this.reportSettingsLabel.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.reportSettingsLabel.Font = new System.Drawing.Font("Calibri", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.reportSettingsLabel.ForeColor = System.Drawing.Color.LightGray;
            this.reportSettingsLabel.Location = new System.Drawing.Point(37, 54);
            this.reportSettingsLabel.Name = "reportSettingsLabel";
            this.reportSettingsLabel.ReadOnly = true;
            this.reportSettingsLabel.Size = new System.Drawing.Size(423, 36);
            this.reportSettingsLabel.TabIndex = 4;
            this.reportSettingsLabel.Text = "Ustawienia raportów";
            // 
            // remotesReportFilterPanel
            // 
            this.remotesReportFilterPanel.Controls.Add(this.remo6Check);
            this.remotesReportFilterPanel.Controls.Add(this.remo5Check);
            this.remotesReportFilterPanel.Controls.Add(this.remo4Check);
            this.remotesReportFilterPanel.Controls.Add(this.remo3Check);
            this.remotesReportFilterPanel.Controls.Add(this.remo2Check);
            this.remotesReportFilterPanel.Controls.Add(this.remo1Check);
            this.remotesReportFilterPanel.Controls.Add(this.remoteReportDescriptionBox);
            this.remotesReportFilterPanel.Controls.Add(this.idDescriptionLabel);
            this.remotesReportFilterPanel.Location = new System.Drawing.Point(281, 152);
            this.remotesReportFilterPanel.Name = "remotesReportFilterPanel";
            this.remotesReportFilterPanel.Size = new System.Drawing.Size(551, 142);
            this.remotesReportFilterPanel.TabIndex = 72;
            this.remotesReportFilterPanel.Visible = false;
            // 
            // remo6Check
            // 
            this.remo6Check.AutoSize = true;
            this.remo6Check.Checked = true;
            this.remo6Check.CheckState = System.Windows.Forms.CheckState.Checked;
            this.remo6Check.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.remo6Check.ForeColor = System.Drawing.Color.LightGray;
            this.remo6Check.Location = new System.Drawing.Point(420, 107);
            this.remo6Check.Name = "remo6Check";
            this.remo6Check.Size = new System.Drawing.Size(73, 22);
            this.remo6Check.TabIndex = 909;
            this.remo6Check.Text = "Default";
            this.remo6Check.UseVisualStyleBackColor = true;
            // 
            // remo5Check
            // 
            this.remo5Check.AutoSize = true;
            this.remo5Check.Checked = true;
            this.remo5Check.CheckState = System.Windows.Forms.CheckState.Checked;
            this.remo5Check.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.remo5Check.ForeColor = System.Drawing.Color.LightGray;
            this.remo5Check.Location = new System.Drawing.Point(240, 107);
            this.remo5Check.Name = "remo5Check";
            this.remo5Check.Size = new System.Drawing.Size(50, 22);
            this.remo5Check.TabIndex = 908;
            this.remo5Check.Text = "Mix";
            this.remo5Check.UseVisualStyleBackColor = true;
            // 
            // remo4Check
            // 
            this.remo4Check.AutoSize = true;
            this.remo4Check.Checked = true;
            this.remo4Check.CheckState = System.Windows.Forms.CheckState.Checked;
            this.remo4Check.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.remo4Check.ForeColor = System.Drawing.Color.LightGray;
            this.remo4Check.Location = new System.Drawing.Point(40, 107);
            this.remo4Check.Name = "remo4Check";
            this.remo4Check.Size = new System.Drawing.Size(143, 22);
            this.remo4Check.TabIndex = 907;
            this.remo4Check.Text = "Standard (433MHz)";
            this.remo4Check.UseVisualStyleBackColor = true;
            // 
            // remo3Check
            // 
            this.remo3Check.AutoSize = true;
            this.remo3Check.Checked = true;
            this.remo3Check.CheckState = System.Windows.Forms.CheckState.Checked;
            this.remo3Check.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.remo3Check.ForeColor = System.Drawing.Color.LightGray;
            this.remo3Check.Location = new System.Drawing.Point(420, 70);
            this.remo3Check.Name = "remo3Check";
            this.remo3Check.Size = new System.Drawing.Size(51, 22);
            this.remo3Check.TabIndex = 906;
            this.remo3Check.Text = "Hex";
            this.remo3Check.UseVisualStyleBackColor = true;
            // 
            // remo2Check
            // 
            this.remo2Check.AutoSize = true;
            this.remo2Check.Checked = true;
            this.remo2Check.CheckState = System.Windows.Forms.CheckState.Checked;
            this.remo2Check.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.remo2Check.ForeColor = System.Drawing.Color.LightGray;
            this.remo2Check.Location = new System.Drawing.Point(240, 70);
            this.remo2Check.Name = "remo2Check";
            this.remo2Check.Size = new System.Drawing.Size(100, 22);
            this.remo2Check.TabIndex = 905;
            this.remo2Check.Text = "Motion Plus";
            this.remo2Check.UseVisualStyleBackColor = true;
            // 
            // remo1Check
            // 
            this.remo1Check.AutoSize = true;
            this.remo1Check.Checked = true;
            this.remo1Check.CheckState = System.Windows.Forms.CheckState.Checked;
            this.remo1Check.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.remo1Check.ForeColor = System.Drawing.Color.LightGray;
            this.remo1Check.Location = new System.Drawing.Point(40, 70);
            this.remo1Check.Name = "remo1Check";
            this.remo1Check.Size = new System.Drawing.Size(82, 22);
            this.remo1Check.TabIndex = 904;
            this.remo1Check.Text = "Standard";
            this.remo1Check.UseVisualStyleBackColor = true;
            // 
            // remoteReportDescriptionBox
            // 
            this.remoteReportDescriptionBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(57)))), ((int)(((byte)(70)))));
            this.remoteReportDescriptionBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.remoteReportDescriptionBox.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.remoteReportDescriptionBox.ForeColor = System.Drawing.Color.Gray;
            this.remoteReportDescriptionBox.Location = new System.Drawing.Point(248, 12);
            this.remoteReportDescriptionBox.Multiline = true;
            this.remoteReportDescriptionBox.Name = "remoteReportDescriptionBox";
            this.remoteReportDescriptionBox.Size = new System.Drawing.Size(252, 31);
            this.remoteReportDescriptionBox.TabIndex = 903;
            // 
            // idDescriptionLabel
            // 
            this.idDescriptionLabel.AutoSize = true;
            this.idDescriptionLabel.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.idDescriptionLabel.ForeColor = System.Drawing.Color.LightGray;
            this.idDescriptionLabel.Location = new System.Drawing.Point(38, 14);
            this.idDescriptionLabel.Name = "idDescriptionLabel";
            this.idDescriptionLabel.Size = new System.Drawing.Size(73, 18);
            this.idDescriptionLabel.TabIndex = 64;
            this.idDescriptionLabel.Text = "ID lub opis";
            // 
            // schedulesReportCheck
            // 
            this.schedulesReportCheck.AutoSize = true;
            this.schedulesReportCheck.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.schedulesReportCheck.ForeColor = System.Drawing.Color.LightGray;
            this.schedulesReportCheck.Location = new System.Drawing.Point(37, 222);
            this.schedulesReportCheck.Name = "schedulesReportCheck";
            this.schedulesReportCheck.Size = new System.Drawing.Size(151, 27);
            this.schedulesReportCheck.TabIndex = 910;
            this.schedulesReportCheck.Text = "Harmonogramy";
            this.schedulesReportCheck.UseVisualStyleBackColor = true;
            this.schedulesReportCheck.CheckedChanged += new System.EventHandler(this.schedulesReportCheck_CheckedChanged);
            // 
            // remotesReportCheck
            // 
            this.remotesReportCheck.AutoSize = true;
            this.remotesReportCheck.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.remotesReportCheck.ForeColor = System.Drawing.Color.LightGray;
            this.remotesReportCheck.Location = new System.Drawing.Point(37, 173);
            this.remotesReportCheck.Name = "remotesReportCheck";
            this.remotesReportCheck.Size = new System.Drawing.Size(126, 27);
            this.remotesReportCheck.TabIndex = 902;
            this.remotesReportCheck.Text = "Lista pilotów";
            this.remotesReportCheck.UseVisualStyleBackColor = true;
            this.remotesReportCheck.CheckedChanged += new System.EventHandler(this.remotesReportCheck_CheckedChanged);
            // 
            // receiverSettingReportCheck
            // 
            this.receiverSettingReportCheck.AutoSize = true;
            this.receiverSettingReportCheck.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.receiverSettingReportCheck.ForeColor = System.Drawing.Color.LightGray;
            this.receiverSettingReportCheck.Location = new System.Drawing.Point(37, 120);
            this.receiverSettingReportCheck.Name = "receiverSettingReportCheck";
            this.receiverSettingReportCheck.Size = new System.Drawing.Size(201, 27);
            this.receiverSettingReportCheck.TabIndex = 901;
            this.receiverSettingReportCheck.Text = "Ustawienia odbiornika";
            this.receiverSettingReportCheck.UseVisualStyleBackColor = true;
            this.receiverSettingReportCheck.CheckedChanged += new System.EventHandler(this.receiverSettingReportCheck_CheckedChanged);
            // 
            // hidTaskTimer
            // 
            this.hidTaskTimer.Enabled = true;
            this.hidTaskTimer.Interval = 50;
            this.hidTaskTimer.Tick += new System.EventHandler(this.HidTaskTimer_Tick);
            // 
            // consolePanel
            // 
            this.consolePanel.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
                | AnchorStyles.Left) | AnchorStyles.Right)));
            this.consolePanel.BackColor = Color.FromArgb(38, 48, 59);
            this.consolePanel.Controls.Add(this.testBT);
            this.consolePanel.Controls.Add(this.save_log_BT);
            this.consolePanel.Controls.Add(this.startStopLogButton);
            this.consolePanel.Controls.Add(this.clearConsoleButton);
            this.consolePanel.Controls.Add(this.adminBox);
            this.consolePanel.Controls.Add(this.label2);
            this.consolePanel.Controls.Add(this.logBox);
            this.consolePanel.Location = new Point(249, 67);
            this.consolePanel.Name = "consolePanel";
            this.consolePanel.Size = new System.Drawing.Size(862, 490);
            this.consolePanel.TabIndex = 60;
            this.consolePanel.Visible = false;
            // 
            // testBT
            // 
            this.testBT.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.testBT.Location = new System.Drawing.Point(773, 438);
            this.testBT.Name = "testBT";
            this.testBT.Size = new System.Drawing.Size(75, 23);
            this.testBT.TabIndex = 14;
            this.testBT.Text = "Test";
            this.testBT.UseVisualStyleBackColor = true;
            this.testBT.Click += new System.EventHandler(this.testBT_Click);
            // 
            // save_log_BT
            // 
            this.save_log_BT.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.save_log_BT.Location = new System.Drawing.Point(427, 438);
            this.save_log_BT.Name = "save_log_BT";
            this.save_log_BT.Size = new System.Drawing.Size(144, 23);
            this.save_log_BT.TabIndex = 13;
            this.save_log_BT.Text = "Zapisz log do pliku";
            this.save_log_BT.UseVisualStyleBackColor = true;
            this.save_log_BT.Click += new System.EventHandler(this.save_log_BT_Click);
            // 
            // startStopLogButton
            // 
            this.startStopLogButton.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.startStopLogButton.Location = new System.Drawing.Point(675, 438);
            this.startStopLogButton.Name = "startStopLogButton";
            this.startStopLogButton.Size = new System.Drawing.Size(75, 23);
            this.startStopLogButton.TabIndex = 12;
            this.startStopLogButton.Text = "Stop";
            this.startStopLogButton.UseVisualStyleBackColor = true;
            this.startStopLogButton.Click += new System.EventHandler(this.startStopLogButton_Click);
            // 
            // clearConsoleButton
            // 
            this.clearConsoleButton.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.clearConsoleButton.Location = new System.Drawing.Point(594, 438);
            this.clearConsoleButton.Name = "clearConsoleButton";
            this.clearConsoleButton.Size = new System.Drawing.Size(75, 23);
            this.clearConsoleButton.TabIndex = 11;
            this.clearConsoleButton.Text = "Wyczyść";
            this.clearConsoleButton.UseVisualStyleBackColor = true;
            this.clearConsoleButton.Click += new System.EventHandler(this.clearConsoleButton_Click);
            // 
            // adminBox
            // 
            this.adminBox.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.adminBox.BackColor = Color.FromArgb(38, 48, 59);
            this.adminBox.BorderStyle = BorderStyle.FixedSingle;
            this.adminBox.ForeColor = Color.White;
            this.adminBox.Location = new Point(20, 439);
            this.adminBox.Name = "adminBox";
            this.adminBox.Size = new System.Drawing.Size(395, 20);
            this.adminBox.TabIndex = 10;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Calibri", 15.75f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.label2.ForeColor = Color.Red;
            this.label2.Location = new Point(7, 12);
            this.label2.Name = "label2";
            this.label2.Size = new Size(164, 26);
            this.label2.TabIndex = 9;
            this.label2.Text = "Konsola debugera";
            // 
            // timeLabel
            // 
            this.timeLabel.AutoSize = true;
            this.timeLabel.ForeColor = Color.White;
            this.timeLabel.Location = new Point(261, 9);
            this.timeLabel.Name = "timeLabel";
            this.timeLabel.Size = new System.Drawing.Size(13, 13);
            this.timeLabel.TabIndex = 78;
            this.timeLabel.Text = "0";
            this.timeLabel.Visible = false;
            // 
            // infoPanel
            // 
            this.infoPanel.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
                | AnchorStyles.Right)));
            this.infoPanel.BackColor = Color.FromArgb(95, 202, 255);
            this.infoPanel.Controls.Add(this.infoMessageLabel);
            this.infoPanel.Location = new Point(258, 39);
            this.infoPanel.Name = "infoPanel";
            this.infoPanel.Size = new System.Drawing.Size(844, 45);
            this.infoPanel.TabIndex = 79;
            this.infoPanel.Visible = false;
            // 
            // infoMessageLabel
            // 
            this.infoMessageLabel.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
                | AnchorStyles.Right)));
            this.infoMessageLabel.BackColor = Color.FromArgb(38, 48, 59);
            this.infoMessageLabel.Font = new Font("Calibri", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.infoMessageLabel.ForeColor = Color.FromArgb(95, 202, 255);
            this.infoMessageLabel.Location = new Point(2, 2);
            this.infoMessageLabel.Name = "infoMessageLabel";
            this.infoMessageLabel.Size = new System.Drawing.Size(840, 41);
            this.infoMessageLabel.TabIndex = 0;
            this.infoMessageLabel.Text = "Skopiowano do schowka";
            this.infoMessageLabel.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // infoTimer
            // 
            this.infoTimer.Enabled = true;
            this.infoTimer.Interval = 5000;
            this.infoTimer.Tick += new System.EventHandler(this.infoTimer_Tick);
            // 
            // flowLayoutPanel9
            // 
            this.flowLayoutPanel9.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
                | AnchorStyles.Right)));
            this.flowLayoutPanel9.Controls.Add(this.idText);
            this.flowLayoutPanel9.FlowDirection = FlowDirection.RightToLeft;
            this.flowLayoutPanel9.Location = new Point(258, 12);
            this.flowLayoutPanel9.Name = "flowLayoutPanel9";
            this.flowLayoutPanel9.Size = new System.Drawing.Size(844, 36);
            this.flowLayoutPanel9.TabIndex = 80;
            // 
            // idText
            // 
            this.idText.AutoSize = true;
            this.idText.Font = new Font("Calibri", 18, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.idText.ForeColor = Color.Gray;
            this.idText.Location = new Point(767, 0);
            this.idText.Name = "idText";
            this.idText.Size = new System.Drawing.Size(74, 29);
            this.idText.TabIndex = 0;
            this.idText.Text = "label1";
            this.idText.Visible = false;
            // 
            // firmwarePanel
            // 
            this.firmwarePanel.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
                | AnchorStyles.Left) | AnchorStyles.Right)));
            this.firmwarePanel.Controls.Add(this.checkFirmwareVersionButton);
            this.firmwarePanel.Controls.Add(this.noInternetConnectionLabel);
            this.firmwarePanel.Controls.Add(this.firmwareLabel);
            this.firmwarePanel.Controls.Add(this.updateFirmwareButton);
            this.firmwarePanel.Controls.Add(this.updateFirmwareCheck);
            this.firmwarePanel.Controls.Add(this.downloadFirmwareButton);
            this.firmwarePanel.Controls.Add(this.availableFirmwareBox);
            this.firmwarePanel.Controls.Add(this.availableFirmwareLabel);
            this.firmwarePanel.Controls.Add(this.flexFirmwareBox);
            this.firmwarePanel.Controls.Add(this.flexFirmwareLabel);
            this.firmwarePanel.Location = new System.Drawing.Point(291, 68);
            this.firmwarePanel.Name = "firmwarePanel";
            this.firmwarePanel.Size = new System.Drawing.Size(862, 490);
            this.firmwarePanel.TabIndex = 36;
            // 
            // checkFirmwareVersionButton
            // 
            this.checkFirmwareVersionButton.AutoSize = true;
            this.checkFirmwareVersionButton.AutoSizeMode =
                System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.checkFirmwareVersionButton.FlatAppearance.BorderSize = 0;
            this.checkFirmwareVersionButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkFirmwareVersionButton.Font = new System.Drawing.Font("Calibri", 14.25F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.checkFirmwareVersionButton.ForeColor = System.Drawing.Color.White;
            this.checkFirmwareVersionButton.Image =
                (System.Drawing.Image) PELLEBEX.Properties.Resources.synchro;
            this.checkFirmwareVersionButton.ImageAlign =
                System.Drawing.ContentAlignment.MiddleRight;
            this.checkFirmwareVersionButton.Location = new System.Drawing.Point(479, 169);
            this.checkFirmwareVersionButton.Name = "checkFirmwareVersionButton";
            this.checkFirmwareVersionButton.Size = new System.Drawing.Size(38, 38);
            this.checkFirmwareVersionButton.TabIndex = 1005;
            this.checkFirmwareVersionButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.checkFirmwareVersionButton.UseVisualStyleBackColor = true;
            this.checkFirmwareVersionButton.Click += new System.EventHandler(this.checkFirmwareVersionButton_Click);
            // 
            // noInternetConnectionLabel
            // 
            this.noInternetConnectionLabel.AutoSize = true;
            this.noInternetConnectionLabel.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.noInternetConnectionLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(202)))), ((int)(((byte)(255)))));
            this.noInternetConnectionLabel.Location = new System.Drawing.Point(42, 241);
            this.noInternetConnectionLabel.Name = "noInternetConnectionLabel";
            this.noInternetConnectionLabel.Size = new System.Drawing.Size(196, 19);
            this.noInternetConnectionLabel.TabIndex = 1004;
            this.noInternetConnectionLabel.Text = "Brak połaczenia z internetem";
            this.noInternetConnectionLabel.Visible = false;
            // 
            // firmwareLabel
            // 
            this.firmwareLabel.AutoSize = true;
            this.firmwareLabel.Font = new System.Drawing.Font("Calibri", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.firmwareLabel.ForeColor = System.Drawing.Color.LightGray;
            this.firmwareLabel.Location = new System.Drawing.Point(15, 23);
            this.firmwareLabel.Name = "firmwareLabel";
            this.firmwareLabel.Size = new System.Drawing.Size(141, 39);
            this.firmwareLabel.TabIndex = 77;
            this.firmwareLabel.Text = "Firmware";
            // 
            // updateFirmwareButton
            // 
            this.updateFirmwareButton.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.updateFirmwareButton.FlatAppearance.BorderSize = 0;
            this.updateFirmwareButton.FlatStyle = FlatStyle.Flat;
            this.updateFirmwareButton.Font = new Font("Calibri", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.updateFirmwareButton.ForeColor = Color.FromArgb(95, 202, 255);
            this.updateFirmwareButton.Image = (Image) PELLEBEX.Properties.Resources._firmware;
            this.updateFirmwareButton.ImageAlign = ContentAlignment.MiddleRight;
            this.updateFirmwareButton.Location = new Point(43, 428);
            this.updateFirmwareButton.Name = "updateFirmwareButton";
            this.updateFirmwareButton.Size = new System.Drawing.Size(222, 39);
            this.updateFirmwareButton.TabIndex = 1003;
            this.updateFirmwareButton.Text = "Aktualizuj firmware";
            this.updateFirmwareButton.TextAlign = ContentAlignment.MiddleLeft;
            this.updateFirmwareButton.UseVisualStyleBackColor = true;
            this.updateFirmwareButton.Click += new System.EventHandler(this.updateFirmwareButton_Click);
            // 
            // updateFirmwareCheck
            // 
            this.updateFirmwareCheck.AutoSize = true;
            this.updateFirmwareCheck.Font = new Font("Calibri", 12f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.updateFirmwareCheck.ForeColor = Color.LightGray;
            this.updateFirmwareCheck.Location = new Point(49, 346);
            this.updateFirmwareCheck.Name = "updateFirmwareCheck";
            this.updateFirmwareCheck.Size = new System.Drawing.Size(369, 23);
            this.updateFirmwareCheck.TabIndex = 1002;
            this.updateFirmwareCheck.Text = "Automatycznie aktualizuj odbiornik po pobraniu pliku";
            this.updateFirmwareCheck.UseVisualStyleBackColor = true;
            this.updateFirmwareCheck.Visible = false;
            // 
            // downloadFirmwareButton
            // 
            this.downloadFirmwareButton.FlatAppearance.BorderSize = 0;
            this.downloadFirmwareButton.FlatStyle = FlatStyle.Flat;
            this.downloadFirmwareButton.Font = new Font("Calibri", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.downloadFirmwareButton.ForeColor = Color.White;
            this.downloadFirmwareButton.Image = (Image) PELLEBEX.Properties.Resources._download_firmware;
            this.downloadFirmwareButton.ImageAlign = ContentAlignment.MiddleRight;
            this.downloadFirmwareButton.Location = new Point(43, 301);
            this.downloadFirmwareButton.Name = "downloadFirmwareButton";
            this.downloadFirmwareButton.Size = new System.Drawing.Size(222, 39);
            this.downloadFirmwareButton.TabIndex = 1001;
            this.downloadFirmwareButton.Text = "Pobierz firmware";
            this.downloadFirmwareButton.TextAlign = ContentAlignment.MiddleLeft;
            this.downloadFirmwareButton.UseVisualStyleBackColor = true;
            this.downloadFirmwareButton.Visible = false;
            this.downloadFirmwareButton.Click += new System.EventHandler(this.downloadFirmwareButton_Click);
            // 
            // availableFirmwareBox
            // 
            this.availableFirmwareBox.BackColor = Color.FromArgb(45, 57, 70);
            this.availableFirmwareBox.BorderStyle = BorderStyle.FixedSingle;
            this.availableFirmwareBox.Font = new Font("Calibri", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.availableFirmwareBox.ForeColor = Color.Gray;
            this.availableFirmwareBox.Location = new Point(352, 175);
            this.availableFirmwareBox.Multiline = true;
            this.availableFirmwareBox.Name = "availableFirmwareBox";
            this.availableFirmwareBox.ReadOnly = true;
            this.availableFirmwareBox.Size = new System.Drawing.Size(111, 31);
            this.availableFirmwareBox.TabIndex = 67;
            this.availableFirmwareBox.Text = "n/a";
            // 
            // availableFirmwareLabel
            // 
            this.availableFirmwareLabel.Font = new Font("Calibri", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.availableFirmwareLabel.ForeColor = Color.LightGray;
            this.availableFirmwareLabel.Location = new Point(42, 177);
            this.availableFirmwareLabel.Name = "availableFirmwareLabel";
            this.availableFirmwareLabel.Size = new System.Drawing.Size(261, 61);
            this.availableFirmwareLabel.TabIndex = 66;
            this.availableFirmwareLabel.Text = "Najnowsza dostępna wersja firmware";
            // 
            // flexFirmwareBox
            // 
            this.flexFirmwareBox.BackColor = Color.FromArgb(45, 57, 70);
            this.flexFirmwareBox.BorderStyle = BorderStyle.FixedSingle;
            this.flexFirmwareBox.Font = new Font("Calibri", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.flexFirmwareBox.ForeColor = Color.Gray;
            this.flexFirmwareBox.Location = new Point(352, 100);
            this.flexFirmwareBox.Multiline = true;
            this.flexFirmwareBox.Name = "flexFirmwareBox";
            this.flexFirmwareBox.ReadOnly = true;
            this.flexFirmwareBox.Size = new System.Drawing.Size(111, 31);
            this.flexFirmwareBox.TabIndex = 65;
            this.flexFirmwareBox.Text = "n/a";
            // 
            // flexFirmwareLabel
            // 
            this.flexFirmwareLabel.Font = new Font("Calibri", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.flexFirmwareLabel.ForeColor = Color.LightGray;
            this.flexFirmwareLabel.Location = new Point(42, 102);
            this.flexFirmwareLabel.Name = "flexFirmwareLabel";
            this.flexFirmwareLabel.Size = new System.Drawing.Size(261, 50);
            this.flexFirmwareLabel.TabIndex = 64;
            this.flexFirmwareLabel.Text = "Wersja firmware odbiornika";
            // 
            // guardTimer
            // 
            this.guardTimer.Interval = 2000;
            // 
            // saveLogDialog
            // 
            this.saveLogDialog.DefaultExt = "txt";
            this.saveLogDialog.FileName = "log";
            this.saveLogDialog.Filter = "plik tekstowy|*.txt";
            this.saveLogDialog.Title = "Zapisz log do pliku";
            // 
            // Form1
            // 
            this.BackColor = Color.FromArgb(38, 48, 59);
            this.ClientSize = new System.Drawing.Size(1114, 697);
            this.Controls.Add(this.infoPanel);
            this.Controls.Add(this.timeLabel);
            this.Controls.Add(this.flowLayoutPanel9);
            this.Controls.Add(this.pilotPanel);
            this.Controls.Add(this.menuPanel);
            this.Controls.Add(this.firmwarePanel);
            this.Controls.Add(this.propertiesPanel);
            this.Controls.Add(this.channelPanel);
            this.Controls.Add(this.inputPanel);
            this.Controls.Add(this.remotePanel);
            this.Controls.Add(this.eventsPanel);
            this.Controls.Add(this.schedulersPanel);
            this.Controls.Add(this.exceptionsPanel);
            this.Controls.Add(this.backupPanel);
            this.Controls.Add(this.reportPanel);
            this.Controls.Add(this.consolePanel);
            this.Controls.Add(this.mainPanel);
            this.Icon = ((System.Drawing.Icon) resources.GetObject("$this.Icon"));
            this.KeyPreview = true;
            this.Name = "Form1";
            this.Text = "LocalFlex - v3.5";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.KeyDown += new KeyEventHandler(this.Form1_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.menuGrid)).EndInit();
            this.menuPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox18)).EndInit();
            this.pilotPanel.ResumeLayout(false);
            this.pilotPanel.PerformLayout();
            this.mainPanel.ResumeLayout(false);
            this.mainPanel.PerformLayout();
            this.settingsPanel.ResumeLayout(false);
            this.settingsPanel.PerformLayout();
            this.languagePanel.ResumeLayout(false);
            this.propertiesPanel.ResumeLayout(false);
            this.propertiesPanel.PerformLayout();
            this.channelPanel.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.chSetPanel1.ResumeLayout(false);
            this.chSetPanel1.PerformLayout();
            this.ch1ActTimePanel.ResumeLayout(false);
            this.ch1ActTimePanel.PerformLayout();
            this.chSetPanel4.ResumeLayout(false);
            this.chSetPanel4.PerformLayout();
            this.ch4ActTimePanel.ResumeLayout(false);
            this.ch4ActTimePanel.PerformLayout();
            this.chSetPanel2.ResumeLayout(false);
            this.chSetPanel2.PerformLayout();
            this.ch2ActTimePanel.ResumeLayout(false);
            this.ch2ActTimePanel.PerformLayout();
            this.chSetPanel3.ResumeLayout(false);
            this.chSetPanel3.PerformLayout();
            this.ch3ActTimePanel.ResumeLayout(false);
            this.ch3ActTimePanel.PerformLayout();
            this.inputPanel.ResumeLayout(false);
            this.inputPanel.PerformLayout();
            this.stateDescryptionPanel.ResumeLayout(false);
            this.stateDescryptionPanel.PerformLayout();
            this.assocChanelsPanel.ResumeLayout(false);
            this.assocChanelsPanel.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.remotePanel.ResumeLayout(false);
            this.remotePanel.PerformLayout();
            this.remoteNavigationPanel.ResumeLayout(false);
            this.buttonsPanel.ResumeLayout(false);
            this.buttonsPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.remotesGrid)).EndInit();
            this.remoteMenu.ResumeLayout(false);
            this.remotesOperationPanel.ResumeLayout(false);
            this.remotesOperationPanel.PerformLayout();
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel3.PerformLayout();
            this.eventsPanel.ResumeLayout(false);
            this.eventsPanel.PerformLayout();
            this.flowLayoutPanel4.ResumeLayout(false);
            this.flowLayoutPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eventsGrid)).EndInit();
            this.schedulersPanel.ResumeLayout(false);
            this.flowLayoutPanel6.ResumeLayout(false);
            this.flowLayoutPanel6.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.flowLayoutPanel5.ResumeLayout(false);
            this.flowLayoutPanel5.PerformLayout();
            this.schedulerFlowPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.schedulersGrid)).EndInit();
            this.exceptionsPanel.ResumeLayout(false);
            this.flowLayoutPanel7.ResumeLayout(false);
            this.flowLayoutPanel7.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.flowLayoutPanel8.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.exceptionsGrid)).EndInit();
            this.backupPanel.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.backupsGrid)).EndInit();
            this.reportPanel.ResumeLayout(false);
            this.reportPanel.PerformLayout();
            this.eventsReportFilterPanel.ResumeLayout(false);
            this.eventsReportFilterPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eventReportNumberBox)).EndInit();
            this.remotesReportFilterPanel.ResumeLayout(false);
            this.remotesReportFilterPanel.PerformLayout();
            this.consolePanel.ResumeLayout(false);
            this.consolePanel.PerformLayout();
            this.infoPanel.ResumeLayout(false);
            this.flowLayoutPanel9.ResumeLayout(false);
            this.flowLayoutPanel9.PerformLayout();
            this.firmwarePanel.ResumeLayout(false);
            this.firmwarePanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }


        #endregion

    }
}
