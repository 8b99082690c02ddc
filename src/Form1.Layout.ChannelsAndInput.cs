/*
 * Lays out the four channel rows, the input settings panel and the start of the remotes panel, and
 * wires their edit and save handlers.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Net.NetworkInformation;
using System.Drawing.Printing;
using System.Drawing;
using System.Diagnostics.Eventing.Reader;
using static System.Resources.ResXFileRef;
using System.Security.Cryptography;

namespace PELLEBEX
{
    public partial class Form1 : Form, IMainMenu, IHidService
    {
        /// <summary>
        /// All four channel mode combos route Click to chModeCh1Combo_Click, so a change there
        /// affects every channel.
        /// </summary>
        private void InitializeComponentPart2()
        {
            // 
            // idLabel
            // 
            this.idLabel.Location = new System.Drawing.Point(37, 19);
            this.idLabel.Name = "idLabel";
            this.idLabel.Size = new System.Drawing.Size(115, 23);
            this.idLabel.TabIndex = 62;
            this.idLabel.Text = "ID odbiornika";
            // 
            // channelPanel
            // 
            this.channelPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.channelPanel.Controls.Add(this.saveChannelSettingsButton);
            this.channelPanel.Controls.Add(this.panel3);
            this.channelPanel.Location = new System.Drawing.Point(249, 67);
            this.channelPanel.Name = "channelPanel";
            this.channelPanel.Size = new System.Drawing.Size(862, 490);
            this.channelPanel.TabIndex = 74;
            // 
            // saveChannelSettingsButton
            // 
            this.saveChannelSettingsButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.saveChannelSettingsButton.FlatAppearance.BorderSize = 0;
            this.saveChannelSettingsButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.saveChannelSettingsButton.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.saveChannelSettingsButton.ForeColor = System.Drawing.Color.White;
            this.saveChannelSettingsButton.Image = global::PELLEBEX.Properties.Resources._save_circle;
            this.saveChannelSettingsButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.saveChannelSettingsButton.Location = new System.Drawing.Point(37, 440);
            this.saveChannelSettingsButton.Name = "saveChannelSettingsButton";
            this.saveChannelSettingsButton.Size = new System.Drawing.Size(222, 38);
            this.saveChannelSettingsButton.TabIndex = 224;
            this.saveChannelSettingsButton.Text = "Zapisz zmiany";
            this.saveChannelSettingsButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.saveChannelSettingsButton.UseVisualStyleBackColor = true;
            this.saveChannelSettingsButton.Click += new System.EventHandler(this.saveChannelSettingsButton_Click);
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel3.AutoScroll = true;
            this.panel3.Controls.Add(this.chSetPanel1);
            this.panel3.Controls.Add(this.chSetPanel4);
            this.panel3.Controls.Add(this.chSetPanel2);
            this.panel3.Controls.Add(this.chSetPanel3);
            this.panel3.Location = new System.Drawing.Point(3, 3);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(856, 417);
            this.panel3.TabIndex = 91;
            // 
            // chSetPanel1
            // 
            this.chSetPanel1.Controls.Add(this.chInfoCh1Label);
            this.chSetPanel1.Controls.Add(this.ch1ActTimePanel);
            this.chSetPanel1.Controls.Add(this.chSettingsCh1);
            this.chSetPanel1.Controls.Add(this.chDescCh1Box);
            this.chSetPanel1.Controls.Add(this.chCharCntCh1Label);
            this.chSetPanel1.Controls.Add(this.chClickCh1Check);
            this.chSetPanel1.Controls.Add(this.chModeCh1Combo);
            this.chSetPanel1.Location = new System.Drawing.Point(6, 10);
            this.chSetPanel1.Name = "chSetPanel1";
            this.chSetPanel1.Size = new System.Drawing.Size(825, 148);
            this.chSetPanel1.TabIndex = 87;
            // 
            // chInfoCh1Label
            // 
            this.chInfoCh1Label.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chInfoCh1Label.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(202)))), ((int)(((byte)(255)))));
            this.chInfoCh1Label.Location = new System.Drawing.Point(570, 104);
            this.chInfoCh1Label.Name = "chInfoCh1Label";
            this.chInfoCh1Label.Size = new System.Drawing.Size(248, 40);
            this.chInfoCh1Label.TabIndex = 206;
            this.chInfoCh1Label.Text = "Info";
            this.chInfoCh1Label.Visible = false;
            // 
            // ch1ActTimePanel
            // 
            this.ch1ActTimePanel.Controls.Add(this.chTimeCh1Label);
            this.ch1ActTimePanel.Controls.Add(this.chTimeCh1Box3);
            this.ch1ActTimePanel.Controls.Add(this.chTimeCh1Box2);
            this.ch1ActTimePanel.Controls.Add(this.chTimeCh1Box1);
            this.ch1ActTimePanel.Location = new System.Drawing.Point(622, 3);
            this.ch1ActTimePanel.Name = "ch1ActTimePanel";
            this.ch1ActTimePanel.Size = new System.Drawing.Size(200, 92);
            this.ch1ActTimePanel.TabIndex = 78;
            this.ch1ActTimePanel.Visible = false;
            // 
            // chTimeCh1Label
            // 
            this.chTimeCh1Label.AutoSize = true;
            this.chTimeCh1Label.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chTimeCh1Label.ForeColor = System.Drawing.Color.LightGray;
            this.chTimeCh1Label.Location = new System.Drawing.Point(8, 9);
            this.chTimeCh1Label.Name = "chTimeCh1Label";
            this.chTimeCh1Label.Size = new System.Drawing.Size(181, 23);
            this.chTimeCh1Label.TabIndex = 77;
            this.chTimeCh1Label.Text = "Czas aktywacji (m:s:d)";
            // 
            // chTimeCh1Box3
            // 
            this.chTimeCh1Box3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(57)))), ((int)(((byte)(70)))));
            this.chTimeCh1Box3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.chTimeCh1Box3.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chTimeCh1Box3.ForeColor = System.Drawing.Color.LightGray;
            this.chTimeCh1Box3.Location = new System.Drawing.Point(142, 41);
            this.chTimeCh1Box3.MaxLength = 1;
            this.chTimeCh1Box3.Name = "chTimeCh1Box3";
            this.chTimeCh1Box3.Size = new System.Drawing.Size(47, 31);
            this.chTimeCh1Box3.TabIndex = 205;
            this.chTimeCh1Box3.Text = "5";
            this.chTimeCh1Box3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // chTimeCh1Box2
            // 
            this.chTimeCh1Box2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(57)))), ((int)(((byte)(70)))));
            this.chTimeCh1Box2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.chTimeCh1Box2.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chTimeCh1Box2.ForeColor = System.Drawing.Color.LightGray;
            this.chTimeCh1Box2.Location = new System.Drawing.Point(77, 41);
            this.chTimeCh1Box2.MaxLength = 2;
            this.chTimeCh1Box2.Name = "chTimeCh1Box2";
            this.chTimeCh1Box2.Size = new System.Drawing.Size(47, 31);
            this.chTimeCh1Box2.TabIndex = 204;
            this.chTimeCh1Box2.Text = "0";
            this.chTimeCh1Box2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // chTimeCh1Box1
            // 
            this.chTimeCh1Box1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(57)))), ((int)(((byte)(70)))));
            this.chTimeCh1Box1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.chTimeCh1Box1.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chTimeCh1Box1.ForeColor = System.Drawing.Color.LightGray;
            this.chTimeCh1Box1.Location = new System.Drawing.Point(12, 41);
            this.chTimeCh1Box1.MaxLength = 3;
            this.chTimeCh1Box1.Name = "chTimeCh1Box1";
            this.chTimeCh1Box1.Size = new System.Drawing.Size(47, 31);
            this.chTimeCh1Box1.TabIndex = 203;
            this.chTimeCh1Box1.Text = "0";
            this.chTimeCh1Box1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // chSettingsCh1
            // 
            this.chSettingsCh1.AutoSize = true;
            this.chSettingsCh1.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chSettingsCh1.ForeColor = System.Drawing.Color.LightGray;
            this.chSettingsCh1.Location = new System.Drawing.Point(30, 14);
            this.chSettingsCh1.Name = "chSettingsCh1";
            this.chSettingsCh1.Size = new System.Drawing.Size(88, 23);
            this.chSettingsCh1.TabIndex = 64;
            this.chSettingsCh1.Text = "Kanał nr 1";
            // 
            // chDescCh1Box
            // 
            this.chDescCh1Box.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(57)))), ((int)(((byte)(70)))));
            this.chDescCh1Box.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.chDescCh1Box.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chDescCh1Box.ForeColor = System.Drawing.Color.LightGray;
            this.chDescCh1Box.Location = new System.Drawing.Point(158, 12);
            this.chDescCh1Box.MaxLength = 60;
            this.chDescCh1Box.Multiline = true;
            this.chDescCh1Box.Name = "chDescCh1Box";
            this.chDescCh1Box.Size = new System.Drawing.Size(250, 83);
            this.chDescCh1Box.TabIndex = 200;
            this.chDescCh1Box.Text = "Brama wjazdowa";
            this.chDescCh1Box.TextChanged += new System.EventHandler(this.chDescCh1Box_TextChanged);
            // 
            // chCharCntCh1Label
            // 
            this.chCharCntCh1Label.AutoSize = true;
            this.chCharCntCh1Label.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chCharCntCh1Label.ForeColor = System.Drawing.Color.LightGray;
            this.chCharCntCh1Label.Location = new System.Drawing.Point(258, 98);
            this.chCharCntCh1Label.Name = "chCharCntCh1Label";
            this.chCharCntCh1Label.Size = new System.Drawing.Size(40, 15);
            this.chCharCntCh1Label.TabIndex = 66;
            this.chCharCntCh1Label.Text = "13/60";
            // 
            // chClickCh1Check
            // 
            this.chClickCh1Check.AutoSize = true;
            this.chClickCh1Check.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chClickCh1Check.ForeColor = System.Drawing.Color.LightGray;
            this.chClickCh1Check.Location = new System.Drawing.Point(424, 68);
            this.chClickCh1Check.Name = "chClickCh1Check";
            this.chClickCh1Check.Size = new System.Drawing.Size(189, 27);
            this.chClickCh1Check.TabIndex = 202;
            this.chClickCh1Check.Text = "Podwójne wciśnięcie";
            this.chClickCh1Check.UseVisualStyleBackColor = true;
            // 
            // chModeCh1Combo
            // 
            this.chModeCh1Combo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(48)))), ((int)(((byte)(59)))));
            this.chModeCh1Combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.chModeCh1Combo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chModeCh1Combo.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chModeCh1Combo.ForeColor = System.Drawing.Color.LightGray;
            this.chModeCh1Combo.FormattingEnabled = true;
            this.chModeCh1Combo.Items.AddRange(new object[] {
            "Bistabilny",
            "Monostabilny",
            "Chwilowy"});
            this.chModeCh1Combo.Location = new System.Drawing.Point(424, 12);
            this.chModeCh1Combo.Name = "chModeCh1Combo";
            this.chModeCh1Combo.Size = new System.Drawing.Size(159, 31);
            this.chModeCh1Combo.TabIndex = 201;
            this.chModeCh1Combo.SelectedIndexChanged += new System.EventHandler(this.chModeCh1Combo_SelectedIndexChanged);
            this.chModeCh1Combo.Click += new System.EventHandler(this.chModeCh1Combo_Click);
            // 
            // chSetPanel4
            // 
            this.chSetPanel4.Controls.Add(this.chInfoCh4Label);
            this.chSetPanel4.Controls.Add(this.ch4ActTimePanel);
            this.chSetPanel4.Controls.Add(this.chSettingsCh4);
            this.chSetPanel4.Controls.Add(this.chDescCh4Box);
            this.chSetPanel4.Controls.Add(this.chCharCntCh4Label);
            this.chSetPanel4.Controls.Add(this.chClickCh4Check);
            this.chSetPanel4.Controls.Add(this.chModeCh4Combo);
            this.chSetPanel4.Location = new System.Drawing.Point(6, 550);
            this.chSetPanel4.Name = "chSetPanel4";
            this.chSetPanel4.Size = new System.Drawing.Size(825, 148);
            this.chSetPanel4.TabIndex = 90;
            // 
            // chInfoCh4Label
            // 
            this.chInfoCh4Label.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chInfoCh4Label.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(202)))), ((int)(((byte)(255)))));
            this.chInfoCh4Label.Location = new System.Drawing.Point(570, 102);
            this.chInfoCh4Label.Name = "chInfoCh4Label";
            this.chInfoCh4Label.Size = new System.Drawing.Size(248, 40);
            this.chInfoCh4Label.TabIndex = 225;
            this.chInfoCh4Label.Text = "Info";
            this.chInfoCh4Label.Visible = false;
            // 
            // ch4ActTimePanel
            // 
            this.ch4ActTimePanel.Controls.Add(this.chTimeCh4Label);
            this.ch4ActTimePanel.Controls.Add(this.chTimeCh4Box3);
            this.ch4ActTimePanel.Controls.Add(this.chTimeCh4Box2);
            this.ch4ActTimePanel.Controls.Add(this.chTimeCh4Box1);
            this.ch4ActTimePanel.Location = new System.Drawing.Point(622, 3);
            this.ch4ActTimePanel.Name = "ch4ActTimePanel";
            this.ch4ActTimePanel.Size = new System.Drawing.Size(200, 92);
            this.ch4ActTimePanel.TabIndex = 79;
            // 
            // chTimeCh4Label
            // 
            this.chTimeCh4Label.AutoSize = true;
            this.chTimeCh4Label.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chTimeCh4Label.ForeColor = System.Drawing.Color.LightGray;
            this.chTimeCh4Label.Location = new System.Drawing.Point(8, 9);
            this.chTimeCh4Label.Name = "chTimeCh4Label";
            this.chTimeCh4Label.Size = new System.Drawing.Size(181, 23);
            this.chTimeCh4Label.TabIndex = 77;
            this.chTimeCh4Label.Text = "Czas aktywacji (m:s:d)";
            // 
            // chTimeCh4Box3
            // 
            this.chTimeCh4Box3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(57)))), ((int)(((byte)(70)))));
            this.chTimeCh4Box3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.chTimeCh4Box3.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chTimeCh4Box3.ForeColor = System.Drawing.Color.LightGray;
            this.chTimeCh4Box3.Location = new System.Drawing.Point(142, 41);
            this.chTimeCh4Box3.MaxLength = 1;
            this.chTimeCh4Box3.Name = "chTimeCh4Box3";
            this.chTimeCh4Box3.Size = new System.Drawing.Size(47, 31);
            this.chTimeCh4Box3.TabIndex = 223;
            this.chTimeCh4Box3.Text = "0";
            this.chTimeCh4Box3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // chTimeCh4Box2
            // 
            this.chTimeCh4Box2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(57)))), ((int)(((byte)(70)))));
            this.chTimeCh4Box2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.chTimeCh4Box2.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chTimeCh4Box2.ForeColor = System.Drawing.Color.LightGray;
            this.chTimeCh4Box2.Location = new System.Drawing.Point(77, 41);
            this.chTimeCh4Box2.MaxLength = 2;
            this.chTimeCh4Box2.Name = "chTimeCh4Box2";
            this.chTimeCh4Box2.Size = new System.Drawing.Size(47, 31);
            this.chTimeCh4Box2.TabIndex = 222;
            this.chTimeCh4Box2.Text = "1";
            this.chTimeCh4Box2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // chTimeCh4Box1
            // 
            this.chTimeCh4Box1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(57)))), ((int)(((byte)(70)))));
            this.chTimeCh4Box1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.chTimeCh4Box1.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chTimeCh4Box1.ForeColor = System.Drawing.Color.LightGray;
            this.chTimeCh4Box1.Location = new System.Drawing.Point(12, 41);
            this.chTimeCh4Box1.MaxLength = 3;
            this.chTimeCh4Box1.Name = "chTimeCh4Box1";
            this.chTimeCh4Box1.Size = new System.Drawing.Size(47, 31);
            this.chTimeCh4Box1.TabIndex = 221;
            this.chTimeCh4Box1.Text = "0";
            this.chTimeCh4Box1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // chSettingsCh4
            // 
            this.chSettingsCh4.AutoSize = true;
            this.chSettingsCh4.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chSettingsCh4.ForeColor = System.Drawing.Color.LightGray;
            this.chSettingsCh4.Location = new System.Drawing.Point(30, 14);
            this.chSettingsCh4.Name = "chSettingsCh4";
            this.chSettingsCh4.Size = new System.Drawing.Size(88, 23);
            this.chSettingsCh4.TabIndex = 64;
            this.chSettingsCh4.Text = "Kanał nr 4";
            // 
            // chDescCh4Box
            // 
            this.chDescCh4Box.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(57)))), ((int)(((byte)(70)))));
            this.chDescCh4Box.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.chDescCh4Box.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chDescCh4Box.ForeColor = System.Drawing.Color.LightGray;
            this.chDescCh4Box.Location = new System.Drawing.Point(158, 12);
            this.chDescCh4Box.MaxLength = 60;
            this.chDescCh4Box.Multiline = true;
            this.chDescCh4Box.Name = "chDescCh4Box";
            this.chDescCh4Box.Size = new System.Drawing.Size(250, 83);
            this.chDescCh4Box.TabIndex = 65;
            this.chDescCh4Box.Text = "Garaż";
            this.chDescCh4Box.TextChanged += new System.EventHandler(this.chDescCh4Box_TextChanged);
            // 
            // chCharCntCh4Label
            // 
            this.chCharCntCh4Label.AutoSize = true;
            this.chCharCntCh4Label.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chCharCntCh4Label.ForeColor = System.Drawing.Color.LightGray;
            this.chCharCntCh4Label.Location = new System.Drawing.Point(258, 98);
            this.chCharCntCh4Label.Name = "chCharCntCh4Label";
            this.chCharCntCh4Label.Size = new System.Drawing.Size(40, 15);
            this.chCharCntCh4Label.TabIndex = 66;
            this.chCharCntCh4Label.Text = "13/60";
            // 
            // chClickCh4Check
            // 
            this.chClickCh4Check.AutoSize = true;
            this.chClickCh4Check.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chClickCh4Check.ForeColor = System.Drawing.Color.LightGray;
            this.chClickCh4Check.Location = new System.Drawing.Point(424, 68);
            this.chClickCh4Check.Name = "chClickCh4Check";
            this.chClickCh4Check.Size = new System.Drawing.Size(189, 27);
            this.chClickCh4Check.TabIndex = 220;
            this.chClickCh4Check.Text = "Podwójne wciśnięcie";
            this.chClickCh4Check.UseVisualStyleBackColor = true;
            // 
            // chModeCh4Combo
            // 
            this.chModeCh4Combo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(48)))), ((int)(((byte)(59)))));
            this.chModeCh4Combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.chModeCh4Combo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chModeCh4Combo.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chModeCh4Combo.ForeColor = System.Drawing.Color.LightGray;
            this.chModeCh4Combo.FormattingEnabled = true;
            this.chModeCh4Combo.Items.AddRange(new object[] {
            "Bistabilny",
            "Monostabilny",
            "Chwilowy"});
            this.chModeCh4Combo.Location = new System.Drawing.Point(424, 12);
            this.chModeCh4Combo.Name = "chModeCh4Combo";
            this.chModeCh4Combo.Size = new System.Drawing.Size(159, 31);
            this.chModeCh4Combo.TabIndex = 219;
            this.chModeCh4Combo.SelectedIndexChanged += new System.EventHandler(this.chModeCh4Combo_SelectedIndexChanged);
            this.chModeCh4Combo.Click += new System.EventHandler(this.chModeCh1Combo_Click);
            // 
            // chSetPanel2
            // 
            this.chSetPanel2.Controls.Add(this.chInfoCh2Label);
            this.chSetPanel2.Controls.Add(this.ch2ActTimePanel);
            this.chSetPanel2.Controls.Add(this.chSettingsCh2);
            this.chSetPanel2.Controls.Add(this.chDescCh2Box);
            this.chSetPanel2.Controls.Add(this.chCharCntCh2Label);
            this.chSetPanel2.Controls.Add(this.chClickCh2Check);
            this.chSetPanel2.Controls.Add(this.chModeCh2Combo);
            this.chSetPanel2.Location = new System.Drawing.Point(6, 190);
            this.chSetPanel2.Name = "chSetPanel2";
            this.chSetPanel2.Size = new System.Drawing.Size(825, 148);
            this.chSetPanel2.TabIndex = 88;
            // 
            // chInfoCh2Label
            // 
            this.chInfoCh2Label.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chInfoCh2Label.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(202)))), ((int)(((byte)(255)))));
            this.chInfoCh2Label.Location = new System.Drawing.Point(570, 104);
            this.chInfoCh2Label.Name = "chInfoCh2Label";
            this.chInfoCh2Label.Size = new System.Drawing.Size(248, 40);
            this.chInfoCh2Label.TabIndex = 209;
            this.chInfoCh2Label.Text = "Info";
            this.chInfoCh2Label.Visible = false;
            // 
            // ch2ActTimePanel
            // 
            this.ch2ActTimePanel.Controls.Add(this.chTimeCh2Label);
            this.ch2ActTimePanel.Controls.Add(this.chTimeCh2Box3);
            this.ch2ActTimePanel.Controls.Add(this.chTimeCh2Box2);
            this.ch2ActTimePanel.Controls.Add(this.chTimeCh2Box1);
            this.ch2ActTimePanel.Location = new System.Drawing.Point(622, 3);
            this.ch2ActTimePanel.Name = "ch2ActTimePanel";
            this.ch2ActTimePanel.Size = new System.Drawing.Size(200, 89);
            this.ch2ActTimePanel.TabIndex = 79;
            // 
            // chTimeCh2Label
            // 
            this.chTimeCh2Label.AutoSize = true;
            this.chTimeCh2Label.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chTimeCh2Label.ForeColor = System.Drawing.Color.LightGray;
            this.chTimeCh2Label.Location = new System.Drawing.Point(8, 9);
            this.chTimeCh2Label.Name = "chTimeCh2Label";
            this.chTimeCh2Label.Size = new System.Drawing.Size(181, 23);
            this.chTimeCh2Label.TabIndex = 77;
            this.chTimeCh2Label.Text = "Czas aktywacji (m:s:d)";
            // 
            // chTimeCh2Box3
            // 
            this.chTimeCh2Box3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(57)))), ((int)(((byte)(70)))));
            this.chTimeCh2Box3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.chTimeCh2Box3.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chTimeCh2Box3.ForeColor = System.Drawing.Color.LightGray;
            this.chTimeCh2Box3.Location = new System.Drawing.Point(142, 41);
            this.chTimeCh2Box3.MaxLength = 1;
            this.chTimeCh2Box3.Name = "chTimeCh2Box3";
            this.chTimeCh2Box3.Size = new System.Drawing.Size(47, 31);
            this.chTimeCh2Box3.TabIndex = 211;
            this.chTimeCh2Box3.Text = "0";
            this.chTimeCh2Box3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // chTimeCh2Box2
            // 
            this.chTimeCh2Box2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(57)))), ((int)(((byte)(70)))));
            this.chTimeCh2Box2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.chTimeCh2Box2.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chTimeCh2Box2.ForeColor = System.Drawing.Color.LightGray;
            this.chTimeCh2Box2.Location = new System.Drawing.Point(77, 41);
            this.chTimeCh2Box2.MaxLength = 2;
            this.chTimeCh2Box2.Name = "chTimeCh2Box2";
            this.chTimeCh2Box2.Size = new System.Drawing.Size(47, 31);
            this.chTimeCh2Box2.TabIndex = 210;
            this.chTimeCh2Box2.Text = "1";
            this.chTimeCh2Box2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // chTimeCh2Box1
            // 
            this.chTimeCh2Box1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(57)))), ((int)(((byte)(70)))));
            this.chTimeCh2Box1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.chTimeCh2Box1.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chTimeCh2Box1.ForeColor = System.Drawing.Color.LightGray;
            this.chTimeCh2Box1.Location = new System.Drawing.Point(12, 41);
            this.chTimeCh2Box1.MaxLength = 3;
            this.chTimeCh2Box1.Name = "chTimeCh2Box1";
            this.chTimeCh2Box1.Size = new System.Drawing.Size(47, 31);
            this.chTimeCh2Box1.TabIndex = 209;
            this.chTimeCh2Box1.Text = "0";
            this.chTimeCh2Box1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // chSettingsCh2
            // 
            this.chSettingsCh2.AutoSize = true;
            this.chSettingsCh2.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chSettingsCh2.ForeColor = System.Drawing.Color.LightGray;
            this.chSettingsCh2.Location = new System.Drawing.Point(30, 14);
            this.chSettingsCh2.Name = "chSettingsCh2";
            this.chSettingsCh2.Size = new System.Drawing.Size(88, 23);
            this.chSettingsCh2.TabIndex = 64;
            this.chSettingsCh2.Text = "Kanał nr 2";
            // 
            // chDescCh2Box
            // 
            this.chDescCh2Box.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(57)))), ((int)(((byte)(70)))));
            this.chDescCh2Box.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.chDescCh2Box.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chDescCh2Box.ForeColor = System.Drawing.Color.LightGray;
            this.chDescCh2Box.Location = new System.Drawing.Point(158, 11);
            this.chDescCh2Box.MaxLength = 60;
            this.chDescCh2Box.Multiline = true;
            this.chDescCh2Box.Name = "chDescCh2Box";
            this.chDescCh2Box.Size = new System.Drawing.Size(250, 83);
            this.chDescCh2Box.TabIndex = 206;
            this.chDescCh2Box.Text = "Furtka";
            this.chDescCh2Box.TextChanged += new System.EventHandler(this.chDescCh2Box_TextChanged);
            // 
            // chCharCntCh2Label
            // 
            this.chCharCntCh2Label.AutoSize = true;
            this.chCharCntCh2Label.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chCharCntCh2Label.ForeColor = System.Drawing.Color.LightGray;
            this.chCharCntCh2Label.Location = new System.Drawing.Point(258, 97);
            this.chCharCntCh2Label.Name = "chCharCntCh2Label";
            this.chCharCntCh2Label.Size = new System.Drawing.Size(40, 15);
            this.chCharCntCh2Label.TabIndex = 66;
            this.chCharCntCh2Label.Text = "13/60";
            // 
            // chClickCh2Check
            // 
            this.chClickCh2Check.AutoSize = true;
            this.chClickCh2Check.Checked = true;
            this.chClickCh2Check.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chClickCh2Check.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chClickCh2Check.ForeColor = System.Drawing.Color.LightGray;
            this.chClickCh2Check.Location = new System.Drawing.Point(424, 67);
            this.chClickCh2Check.Name = "chClickCh2Check";
            this.chClickCh2Check.Size = new System.Drawing.Size(189, 27);
            this.chClickCh2Check.TabIndex = 208;
            this.chClickCh2Check.Text = "Podwójne wciśnięcie";
            this.chClickCh2Check.UseVisualStyleBackColor = true;
            // 
            // chModeCh2Combo
            // 
            this.chModeCh2Combo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(48)))), ((int)(((byte)(59)))));
            this.chModeCh2Combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.chModeCh2Combo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chModeCh2Combo.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chModeCh2Combo.ForeColor = System.Drawing.Color.LightGray;
            this.chModeCh2Combo.FormattingEnabled = true;
            this.chModeCh2Combo.Items.AddRange(new object[] {
            "Bistabilny",
            "Monostabilny",
            "Chwilowy"});
            this.chModeCh2Combo.Location = new System.Drawing.Point(424, 11);
            this.chModeCh2Combo.Name = "chModeCh2Combo";
            this.chModeCh2Combo.Size = new System.Drawing.Size(159, 31);
            this.chModeCh2Combo.TabIndex = 207;
            this.chModeCh2Combo.SelectedIndexChanged += new System.EventHandler(this.chModeCh2Combo_SelectedIndexChanged);
            this.chModeCh2Combo.Click += new System.EventHandler(this.chModeCh1Combo_Click);
            // 
            // chSetPanel3
            // 
            this.chSetPanel3.Controls.Add(this.chInfoCh3Label);
            this.chSetPanel3.Controls.Add(this.ch3ActTimePanel);
            this.chSetPanel3.Controls.Add(this.chSettingsCh3);
            this.chSetPanel3.Controls.Add(this.chDescCh3Box);
            this.chSetPanel3.Controls.Add(this.chCharCntCh3Label);
            this.chSetPanel3.Controls.Add(this.chClickCh3Check);
            this.chSetPanel3.Controls.Add(this.chModeCh3Combo);
            this.chSetPanel3.Location = new System.Drawing.Point(6, 370);
            this.chSetPanel3.Name = "chSetPanel3";
            this.chSetPanel3.Size = new System.Drawing.Size(825, 148);
            this.chSetPanel3.TabIndex = 89;
            // 
            // chInfoCh3Label
            // 
            this.chInfoCh3Label.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chInfoCh3Label.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(202)))), ((int)(((byte)(255)))));
            this.chInfoCh3Label.Location = new System.Drawing.Point(570, 101);
            this.chInfoCh3Label.Name = "chInfoCh3Label";
            this.chInfoCh3Label.Size = new System.Drawing.Size(248, 40);
            this.chInfoCh3Label.TabIndex = 215;
            this.chInfoCh3Label.Text = "Info";
            this.chInfoCh3Label.Visible = false;
            // 
            // ch3ActTimePanel
            // 
            this.ch3ActTimePanel.Controls.Add(this.chTimeCh3Label);
            this.ch3ActTimePanel.Controls.Add(this.chTimeCh3Box3);
            this.ch3ActTimePanel.Controls.Add(this.chTimeCh3Box2);
            this.ch3ActTimePanel.Controls.Add(this.chTimeCh3Box1);
            this.ch3ActTimePanel.Location = new System.Drawing.Point(622, 3);
            this.ch3ActTimePanel.Name = "ch3ActTimePanel";
            this.ch3ActTimePanel.Size = new System.Drawing.Size(200, 90);
            this.ch3ActTimePanel.TabIndex = 79;
            this.ch3ActTimePanel.Visible = false;
            // 
            // chTimeCh3Label
            // 
            this.chTimeCh3Label.AutoSize = true;
            this.chTimeCh3Label.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chTimeCh3Label.ForeColor = System.Drawing.Color.LightGray;
            this.chTimeCh3Label.Location = new System.Drawing.Point(8, 9);
            this.chTimeCh3Label.Name = "chTimeCh3Label";
            this.chTimeCh3Label.Size = new System.Drawing.Size(181, 23);
            this.chTimeCh3Label.TabIndex = 77;
            this.chTimeCh3Label.Text = "Czas aktywacji (m:s:d)";
            // 
            // chTimeCh3Box3
            // 
            this.chTimeCh3Box3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(57)))), ((int)(((byte)(70)))));
            this.chTimeCh3Box3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.chTimeCh3Box3.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chTimeCh3Box3.ForeColor = System.Drawing.Color.LightGray;
            this.chTimeCh3Box3.Location = new System.Drawing.Point(142, 41);
            this.chTimeCh3Box3.MaxLength = 1;
            this.chTimeCh3Box3.Name = "chTimeCh3Box3";
            this.chTimeCh3Box3.Size = new System.Drawing.Size(47, 31);
            this.chTimeCh3Box3.TabIndex = 217;
            this.chTimeCh3Box3.Text = "0";
            this.chTimeCh3Box3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // chTimeCh3Box2
            // 
            this.chTimeCh3Box2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(57)))), ((int)(((byte)(70)))));
            this.chTimeCh3Box2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.chTimeCh3Box2.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chTimeCh3Box2.ForeColor = System.Drawing.Color.LightGray;
            this.chTimeCh3Box2.Location = new System.Drawing.Point(77, 41);
            this.chTimeCh3Box2.MaxLength = 2;
            this.chTimeCh3Box2.Name = "chTimeCh3Box2";
            this.chTimeCh3Box2.Size = new System.Drawing.Size(47, 31);
            this.chTimeCh3Box2.TabIndex = 216;
            this.chTimeCh3Box2.Text = "0";
            this.chTimeCh3Box2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // chTimeCh3Box1
            // 
            this.chTimeCh3Box1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(57)))), ((int)(((byte)(70)))));
            this.chTimeCh3Box1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.chTimeCh3Box1.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chTimeCh3Box1.ForeColor = System.Drawing.Color.LightGray;
            this.chTimeCh3Box1.Location = new System.Drawing.Point(12, 41);
            this.chTimeCh3Box1.MaxLength = 3;
            this.chTimeCh3Box1.Name = "chTimeCh3Box1";
            this.chTimeCh3Box1.Size = new System.Drawing.Size(47, 31);
            this.chTimeCh3Box1.TabIndex = 215;
            this.chTimeCh3Box1.Text = "0";
            this.chTimeCh3Box1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // chSettingsCh3
            // 
            this.chSettingsCh3.AutoSize = true;
            this.chSettingsCh3.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chSettingsCh3.ForeColor = System.Drawing.Color.LightGray;
            this.chSettingsCh3.Location = new System.Drawing.Point(30, 14);
            this.chSettingsCh3.Name = "chSettingsCh3";
            this.chSettingsCh3.Size = new System.Drawing.Size(88, 23);
            this.chSettingsCh3.TabIndex = 64;
            this.chSettingsCh3.Text = "Kanał nr 3";
            // 
            // chDescCh3Box
            // 
            this.chDescCh3Box.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(57)))), ((int)(((byte)(70)))));
            this.chDescCh3Box.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.chDescCh3Box.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chDescCh3Box.ForeColor = System.Drawing.Color.LightGray;
            this.chDescCh3Box.Location = new System.Drawing.Point(158, 12);
            this.chDescCh3Box.MaxLength = 60;
            this.chDescCh3Box.Multiline = true;
            this.chDescCh3Box.Name = "chDescCh3Box";
            this.chDescCh3Box.Size = new System.Drawing.Size(250, 83);
            this.chDescCh3Box.TabIndex = 212;
            this.chDescCh3Box.Text = "Alarm";
            this.chDescCh3Box.TextChanged += new System.EventHandler(this.chDescCh3Box_TextChanged);
            // 
            // chCharCntCh3Label
            // 
            this.chCharCntCh3Label.AutoSize = true;
            this.chCharCntCh3Label.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chCharCntCh3Label.ForeColor = System.Drawing.Color.LightGray;
            this.chCharCntCh3Label.Location = new System.Drawing.Point(272, 98);
            this.chCharCntCh3Label.Name = "chCharCntCh3Label";
            this.chCharCntCh3Label.Size = new System.Drawing.Size(40, 15);
            this.chCharCntCh3Label.TabIndex = 66;
            this.chCharCntCh3Label.Text = "13/60";
            // 
            // chClickCh3Check
            // 
            this.chClickCh3Check.AutoSize = true;
            this.chClickCh3Check.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chClickCh3Check.ForeColor = System.Drawing.Color.LightGray;
            this.chClickCh3Check.Location = new System.Drawing.Point(424, 68);
            this.chClickCh3Check.Name = "chClickCh3Check";
            this.chClickCh3Check.Size = new System.Drawing.Size(189, 27);
            this.chClickCh3Check.TabIndex = 214;
            this.chClickCh3Check.Text = "Podwójne wciśnięcie";
            this.chClickCh3Check.UseVisualStyleBackColor = true;
            // 
            // chModeCh3Combo
            // 
            this.chModeCh3Combo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(48)))), ((int)(((byte)(59)))));
            this.chModeCh3Combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.chModeCh3Combo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chModeCh3Combo.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chModeCh3Combo.ForeColor = System.Drawing.Color.LightGray;
            this.chModeCh3Combo.FormattingEnabled = true;
            this.chModeCh3Combo.Items.AddRange(new object[] {
            "Bistabilny",
            "Monostabilny",
            "Chwilowy"});
            this.chModeCh3Combo.Location = new System.Drawing.Point(424, 12);
            this.chModeCh3Combo.Name = "chModeCh3Combo";
            this.chModeCh3Combo.Size = new System.Drawing.Size(159, 31);
            this.chModeCh3Combo.TabIndex = 213;
            this.chModeCh3Combo.SelectedIndexChanged += new System.EventHandler(this.chModeCh3Combo_SelectedIndexChanged);
            this.chModeCh3Combo.Click += new System.EventHandler(this.chModeCh1Combo_Click);
            // 
            // inputPanel
            // 
            this.inputPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.inputPanel.Controls.Add(this.stateDescryptionPanel);
            this.inputPanel.Controls.Add(this.assocChanelsPanel);
            this.inputPanel.Controls.Add(this.panel8);
            this.inputPanel.Controls.Add(this.panel7);
            this.inputPanel.Controls.Add(this.inActivationTimeLabel);
            this.inputPanel.Controls.Add(this.inActivationTimeBox);
            this.inputPanel.Controls.Add(this.inDescLabel);
            this.inputPanel.Controls.Add(this.inputActivatorLabel);
            this.inputPanel.Controls.Add(this.inDescBox);
            this.inputPanel.Controls.Add(this.saveInputSettingsButton);
            this.inputPanel.Controls.Add(this.inCharCntLabel);
            this.inputPanel.Controls.Add(this.inputWorkModeLabel);
            this.inputPanel.Cursor = System.Windows.Forms.Cursors.Default;
            this.inputPanel.Location = new System.Drawing.Point(249, 67);
            this.inputPanel.Name = "inputPanel";
            this.inputPanel.Size = new System.Drawing.Size(862, 490);
            this.inputPanel.TabIndex = 74;
            // 
            // stateDescryptionPanel
            // 
            this.stateDescryptionPanel.Controls.Add(this.inViolatedBox);
            this.stateDescryptionPanel.Controls.Add(this.inNoneViolatedBox);
            this.stateDescryptionPanel.Controls.Add(this.inViolatedDescLabel);
            this.stateDescryptionPanel.Controls.Add(this.inViolatedDescBox);
            this.stateDescryptionPanel.Controls.Add(this.inViolatedDescCharCntLabel);
            this.stateDescryptionPanel.Controls.Add(this.inNoneViolatedDescLabel);
            this.stateDescryptionPanel.Controls.Add(this.inNoneViolatedDescBox);
            this.stateDescryptionPanel.Controls.Add(this.inNoneViolatedCharCntLabel);
            this.stateDescryptionPanel.Location = new System.Drawing.Point(26, 285);
            this.stateDescryptionPanel.Name = "stateDescryptionPanel";
            this.stateDescryptionPanel.Size = new System.Drawing.Size(765, 152);
            this.stateDescryptionPanel.TabIndex = 83;
            // 
            // inViolatedBox
            // 
            this.inViolatedBox.Enabled = false;
            this.inViolatedBox.Image = global::PELLEBEX.Properties.Resources.ptaszek_czerwony;
            this.inViolatedBox.Location = new System.Drawing.Point(387, 6);
            this.inViolatedBox.Name = "inViolatedBox";
            this.inViolatedBox.Size = new System.Drawing.Size(36, 23);
            this.inViolatedBox.TabIndex = 310;
            // 
            // inNoneViolatedBox
            // 
            this.inNoneViolatedBox.Enabled = false;
            this.inNoneViolatedBox.Image = global::PELLEBEX.Properties.Resources.ptaszek_zielony;
            this.inNoneViolatedBox.Location = new System.Drawing.Point(10, 6);
            this.inNoneViolatedBox.Name = "inNoneViolatedBox";
            this.inNoneViolatedBox.Size = new System.Drawing.Size(36, 23);
            this.inNoneViolatedBox.TabIndex = 309;
            // 
            // inViolatedDescLabel
            // 
            this.inViolatedDescLabel.AutoSize = true;
            this.inViolatedDescLabel.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.inViolatedDescLabel.ForeColor = System.Drawing.Color.LightGray;
            this.inViolatedDescLabel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.inViolatedDescLabel.Location = new System.Drawing.Point(425, 4);
            this.inViolatedDescLabel.MinimumSize = new System.Drawing.Size(315, 0);
            this.inViolatedDescLabel.Name = "inViolatedDescLabel";
            this.inViolatedDescLabel.Size = new System.Drawing.Size(315, 23);
            this.inViolatedDescLabel.TabIndex = 89;
            this.inViolatedDescLabel.Text = "Opis stanu wejścia - Naruszone";
            this.inViolatedDescLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // inViolatedDescBox
            // 
            this.inViolatedDescBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(57)))), ((int)(((byte)(70)))));
            this.inViolatedDescBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.inViolatedDescBox.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.inViolatedDescBox.ForeColor = System.Drawing.Color.LightGray;
            this.inViolatedDescBox.Location = new System.Drawing.Point(386, 34);
            this.inViolatedDescBox.MaxLength = 20;
            this.inViolatedDescBox.Multiline = true;
            this.inViolatedDescBox.Name = "inViolatedDescBox";
            this.inViolatedDescBox.Size = new System.Drawing.Size(250, 83);
            this.inViolatedDescBox.TabIndex = 308;
            this.inViolatedDescBox.TextChanged += new System.EventHandler(this.inViolatedDescBox_TextChanged);
            // 
            // inViolatedDescCharCntLabel
            // 
            this.inViolatedDescCharCntLabel.AutoSize = true;
            this.inViolatedDescCharCntLabel.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.inViolatedDescCharCntLabel.ForeColor = System.Drawing.Color.LightGray;
            this.inViolatedDescCharCntLabel.Location = new System.Drawing.Point(489, 123);
            this.inViolatedDescCharCntLabel.Name = "inViolatedDescCharCntLabel";
            this.inViolatedDescCharCntLabel.Size = new System.Drawing.Size(33, 15);
            this.inViolatedDescCharCntLabel.TabIndex = 87;
            this.inViolatedDescCharCntLabel.Text = "0/20";
            // 
            // inNoneViolatedDescLabel
            // 
            this.inNoneViolatedDescLabel.AutoSize = true;
            this.inNoneViolatedDescLabel.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.inNoneViolatedDescLabel.ForeColor = System.Drawing.Color.LightGray;
            this.inNoneViolatedDescLabel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.inNoneViolatedDescLabel.Location = new System.Drawing.Point(43, 4);
            this.inNoneViolatedDescLabel.MinimumSize = new System.Drawing.Size(315, 0);
            this.inNoneViolatedDescLabel.Name = "inNoneViolatedDescLabel";
            this.inNoneViolatedDescLabel.Size = new System.Drawing.Size(315, 23);
            this.inNoneViolatedDescLabel.TabIndex = 86;
            this.inNoneViolatedDescLabel.Text = "Opis stanu wejścia - Nienaruszone";
            this.inNoneViolatedDescLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // inNoneViolatedDescBox
            // 
            this.inNoneViolatedDescBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(57)))), ((int)(((byte)(70)))));
            this.inNoneViolatedDescBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.inNoneViolatedDescBox.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.inNoneViolatedDescBox.ForeColor = System.Drawing.Color.LightGray;
            this.inNoneViolatedDescBox.Location = new System.Drawing.Point(13, 34);
            this.inNoneViolatedDescBox.MaxLength = 20;
            this.inNoneViolatedDescBox.Multiline = true;
            this.inNoneViolatedDescBox.Name = "inNoneViolatedDescBox";
            this.inNoneViolatedDescBox.Size = new System.Drawing.Size(250, 83);
            this.inNoneViolatedDescBox.TabIndex = 307;
            this.inNoneViolatedDescBox.TextChanged += new System.EventHandler(this.inNoneViolatedDescBox_TextChanged);
            // 
            // inNoneViolatedCharCntLabel
            // 
            this.inNoneViolatedCharCntLabel.AutoSize = true;
            this.inNoneViolatedCharCntLabel.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.inNoneViolatedCharCntLabel.ForeColor = System.Drawing.Color.LightGray;
            this.inNoneViolatedCharCntLabel.Location = new System.Drawing.Point(116, 123);
            this.inNoneViolatedCharCntLabel.Name = "inNoneViolatedCharCntLabel";
            this.inNoneViolatedCharCntLabel.Size = new System.Drawing.Size(33, 15);
            this.inNoneViolatedCharCntLabel.TabIndex = 84;
            this.inNoneViolatedCharCntLabel.Text = "0/20";
            // 
            // assocChanelsPanel
            // 
            this.assocChanelsPanel.Controls.Add(this.chAssocCh4Check);
            this.assocChanelsPanel.Controls.Add(this.chAssocCh3Check);
            this.assocChanelsPanel.Controls.Add(this.chAssocCh2Check);
            this.assocChanelsPanel.Controls.Add(this.chAssocCh1Check);
            this.assocChanelsPanel.Controls.Add(this.associatedChannelsLabel);
            this.assocChanelsPanel.Location = new System.Drawing.Point(26, 285);
            this.assocChanelsPanel.Name = "assocChanelsPanel";
            this.assocChanelsPanel.Size = new System.Drawing.Size(703, 152);
            this.assocChanelsPanel.TabIndex = 90;
            // 
            // chAssocCh4Check
            // 
            this.chAssocCh4Check.AutoSize = true;
            this.chAssocCh4Check.Checked = true;
            this.chAssocCh4Check.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chAssocCh4Check.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chAssocCh4Check.ForeColor = System.Drawing.Color.LightGray;
            this.chAssocCh4Check.Location = new System.Drawing.Point(47, 121);
            this.chAssocCh4Check.Name = "chAssocCh4Check";
            this.chAssocCh4Check.Size = new System.Drawing.Size(74, 27);
            this.chAssocCh4Check.TabIndex = 85;
            this.chAssocCh4Check.Text = "Garaż";
            this.chAssocCh4Check.UseVisualStyleBackColor = true;
            // 
            // chAssocCh3Check
            // 
            this.chAssocCh3Check.AutoSize = true;
            this.chAssocCh3Check.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chAssocCh3Check.ForeColor = System.Drawing.Color.LightGray;
            this.chAssocCh3Check.Location = new System.Drawing.Point(47, 92);
            this.chAssocCh3Check.Name = "chAssocCh3Check";
            this.chAssocCh3Check.Size = new System.Drawing.Size(75, 27);
            this.chAssocCh3Check.TabIndex = 84;
            this.chAssocCh3Check.Text = "Alarm";
            this.chAssocCh3Check.UseVisualStyleBackColor = true;
            // 
            // chAssocCh2Check
            // 
            this.chAssocCh2Check.AutoSize = true;
            this.chAssocCh2Check.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chAssocCh2Check.ForeColor = System.Drawing.Color.LightGray;
            this.chAssocCh2Check.Location = new System.Drawing.Point(47, 63);
            this.chAssocCh2Check.Name = "chAssocCh2Check";
            this.chAssocCh2Check.Size = new System.Drawing.Size(79, 27);
            this.chAssocCh2Check.TabIndex = 83;
            this.chAssocCh2Check.Text = "Furtka";
            this.chAssocCh2Check.UseVisualStyleBackColor = true;
            // 
            // chAssocCh1Check
            // 
            this.chAssocCh1Check.AutoSize = true;
            this.chAssocCh1Check.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chAssocCh1Check.ForeColor = System.Drawing.Color.LightGray;
            this.chAssocCh1Check.Location = new System.Drawing.Point(47, 34);
            this.chAssocCh1Check.Name = "chAssocCh1Check";
            this.chAssocCh1Check.Size = new System.Drawing.Size(162, 27);
            this.chAssocCh1Check.TabIndex = 82;
            this.chAssocCh1Check.Text = "Brama wjazdowa";
            this.chAssocCh1Check.UseVisualStyleBackColor = true;
            // 
            // associatedChannelsLabel
            // 
            this.associatedChannelsLabel.AutoSize = true;
            this.associatedChannelsLabel.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.associatedChannelsLabel.ForeColor = System.Drawing.Color.LightGray;
            this.associatedChannelsLabel.Location = new System.Drawing.Point(13, 2);
            this.associatedChannelsLabel.Name = "associatedChannelsLabel";
            this.associatedChannelsLabel.Size = new System.Drawing.Size(149, 23);
            this.associatedChannelsLabel.TabIndex = 81;
            this.associatedChannelsLabel.Text = "Kanały powiązane";
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.inNoRadio);
            this.panel8.Controls.Add(this.inNcRadio);
            this.panel8.Location = new System.Drawing.Point(414, 36);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(200, 79);
            this.panel8.TabIndex = 85;
            // 
            // inNoRadio
            // 
            this.inNoRadio.AutoSize = true;
            this.inNoRadio.Checked = true;
            this.inNoRadio.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.inNoRadio.ForeColor = System.Drawing.Color.LightGray;
            this.inNoRadio.Location = new System.Drawing.Point(3, 5);
            this.inNoRadio.Name = "inNoRadio";
            this.inNoRadio.Size = new System.Drawing.Size(174, 27);
            this.inNoRadio.TabIndex = 303;
            this.inNoRadio.TabStop = true;
            this.inNoRadio.Text = "Przez zwarcie (NO)";
            this.inNoRadio.UseVisualStyleBackColor = true;
            // 
            // inNcRadio
            // 
            this.inNcRadio.AutoSize = true;
            this.inNcRadio.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.inNcRadio.ForeColor = System.Drawing.Color.LightGray;
            this.inNcRadio.Location = new System.Drawing.Point(3, 33);
            this.inNcRadio.Name = "inNcRadio";
            this.inNcRadio.Size = new System.Drawing.Size(188, 27);
            this.inNcRadio.TabIndex = 304;
            this.inNcRadio.Text = "Przez rozwarcie (NC)";
            this.inNcRadio.UseVisualStyleBackColor = true;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.inModeControlRadio);
            this.panel7.Controls.Add(this.inModeSignalizeRadio);
            this.panel7.Location = new System.Drawing.Point(43, 36);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(200, 79);
            this.panel7.TabIndex = 84;
            // 
            // inModeControlRadio
            // 
            this.inModeControlRadio.AutoSize = true;
            this.inModeControlRadio.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.inModeControlRadio.ForeColor = System.Drawing.Color.LightGray;
            this.inModeControlRadio.Location = new System.Drawing.Point(4, 5);
            this.inModeControlRadio.Name = "inModeControlRadio";
            this.inModeControlRadio.Size = new System.Drawing.Size(115, 27);
            this.inModeControlRadio.TabIndex = 301;
            this.inModeControlRadio.Text = "Sterowanie";
            this.inModeControlRadio.UseVisualStyleBackColor = true;
            this.inModeControlRadio.CheckedChanged += new System.EventHandler(this.controlRadio_CheckedChanged);
            // 
            // inModeSignalizeRadio
            // 
            this.inModeSignalizeRadio.AutoSize = true;
            this.inModeSignalizeRadio.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.inModeSignalizeRadio.ForeColor = System.Drawing.Color.LightGray;
            this.inModeSignalizeRadio.Location = new System.Drawing.Point(4, 33);
            this.inModeSignalizeRadio.Name = "inModeSignalizeRadio";
            this.inModeSignalizeRadio.Size = new System.Drawing.Size(121, 27);
            this.inModeSignalizeRadio.TabIndex = 302;
            this.inModeSignalizeRadio.Text = "Sygnalizacja";
            this.inModeSignalizeRadio.UseVisualStyleBackColor = true;
            // 
            // inActivationTimeLabel
            // 
            this.inActivationTimeLabel.AutoSize = true;
            this.inActivationTimeLabel.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.inActivationTimeLabel.ForeColor = System.Drawing.Color.LightGray;
            this.inActivationTimeLabel.Location = new System.Drawing.Point(414, 130);
            this.inActivationTimeLabel.Name = "inActivationTimeLabel";
            this.inActivationTimeLabel.Size = new System.Drawing.Size(246, 23);
            this.inActivationTimeLabel.TabIndex = 82;
            this.inActivationTimeLabel.Text = "Minimalny czas pobudzenia (s)";
            // 
            // inActivationTimeBox
            // 
            this.inActivationTimeBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(57)))), ((int)(((byte)(70)))));
            this.inActivationTimeBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.inActivationTimeBox.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.inActivationTimeBox.ForeColor = System.Drawing.Color.LightGray;
            this.inActivationTimeBox.Location = new System.Drawing.Point(416, 160);
            this.inActivationTimeBox.MaxLength = 1;
            this.inActivationTimeBox.Multiline = true;
            this.inActivationTimeBox.Name = "inActivationTimeBox";
            this.inActivationTimeBox.Size = new System.Drawing.Size(250, 33);
            this.inActivationTimeBox.TabIndex = 306;
            this.inActivationTimeBox.Text = "1";
            this.inActivationTimeBox.Leave += new System.EventHandler(this.chTimeCh1Box1_TextChanged);
            // 
            // inDescLabel
            // 
            this.inDescLabel.AutoSize = true;
            this.inDescLabel.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.inDescLabel.ForeColor = System.Drawing.Color.LightGray;
            this.inDescLabel.Location = new System.Drawing.Point(39, 130);
            this.inDescLabel.Name = "inDescLabel";
            this.inDescLabel.Size = new System.Drawing.Size(106, 23);
            this.inDescLabel.TabIndex = 80;
            this.inDescLabel.Text = "Opis wejścia";
            // 
            // inputActivatorLabel
            // 
            this.inputActivatorLabel.AutoSize = true;
            this.inputActivatorLabel.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.inputActivatorLabel.ForeColor = System.Drawing.Color.LightGray;
            this.inputActivatorLabel.Location = new System.Drawing.Point(410, 10);
            this.inputActivatorLabel.Name = "inputActivatorLabel";
            this.inputActivatorLabel.Size = new System.Drawing.Size(161, 23);
            this.inputActivatorLabel.TabIndex = 77;
            this.inputActivatorLabel.Text = "Pobudzenie wejścia";
            // 
            // inDescBox
            // 
            this.inDescBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(57)))), ((int)(((byte)(70)))));
            this.inDescBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.inDescBox.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.inDescBox.ForeColor = System.Drawing.Color.LightGray;
            this.inDescBox.Location = new System.Drawing.Point(41, 160);
            this.inDescBox.MaxLength = 60;
            this.inDescBox.Multiline = true;
            this.inDescBox.Name = "inDescBox";
            this.inDescBox.Size = new System.Drawing.Size(250, 83);
            this.inDescBox.TabIndex = 305;
            this.inDescBox.Text = "Krańcówka bramy";
            this.inDescBox.TextChanged += new System.EventHandler(this.inDescBox_TextChanged);
            // 
            // saveInputSettingsButton
            // 
            this.saveInputSettingsButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.saveInputSettingsButton.FlatAppearance.BorderSize = 0;
            this.saveInputSettingsButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.saveInputSettingsButton.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.saveInputSettingsButton.ForeColor = System.Drawing.Color.White;
            this.saveInputSettingsButton.Image = global::PELLEBEX.Properties.Resources._save_circle;
            this.saveInputSettingsButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.saveInputSettingsButton.Location = new System.Drawing.Point(37, 440);
            this.saveInputSettingsButton.Name = "saveInputSettingsButton";
            this.saveInputSettingsButton.Size = new System.Drawing.Size(222, 39);
            this.saveInputSettingsButton.TabIndex = 309;
            this.saveInputSettingsButton.Text = "Zapisz zmiany";
            this.saveInputSettingsButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.saveInputSettingsButton.UseVisualStyleBackColor = true;
            this.saveInputSettingsButton.Click += new System.EventHandler(this.saveInputSettingsButton_Click);
            // 
            // inCharCntLabel
            // 
            this.inCharCntLabel.AutoSize = true;
            this.inCharCntLabel.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.inCharCntLabel.ForeColor = System.Drawing.Color.LightGray;
            this.inCharCntLabel.Location = new System.Drawing.Point(144, 249);
            this.inCharCntLabel.Name = "inCharCntLabel";
            this.inCharCntLabel.Size = new System.Drawing.Size(40, 15);
            this.inCharCntLabel.TabIndex = 66;
            this.inCharCntLabel.Text = "13/60";
            // 
            // inputWorkModeLabel
            // 
            this.inputWorkModeLabel.AutoSize = true;
            this.inputWorkModeLabel.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.inputWorkModeLabel.ForeColor = System.Drawing.Color.LightGray;
            this.inputWorkModeLabel.Location = new System.Drawing.Point(39, 10);
            this.inputWorkModeLabel.Name = "inputWorkModeLabel";
            this.inputWorkModeLabel.Size = new System.Drawing.Size(91, 23);
            this.inputWorkModeLabel.TabIndex = 64;
            this.inputWorkModeLabel.Text = "Tryb pracy";
            // 
            // remotePanel
            // 
            this.remotePanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.remotePanel.Controls.Add(this.synchroNeedInfoLabel);
            this.remotePanel.Controls.Add(this.allMemoryControlCheckButton);
            this.remotePanel.Controls.Add(this.allRemotesCheck);
            this.remotePanel.Controls.Add(this.showUsedRemoteCheck);
            this.remotePanel.Controls.Add(this.remoteNavigationPanel);
            this.remotePanel.Controls.Add(this.buttonsPanel);
            this.remotePanel.Controls.Add(this.remotesGrid);
            this.remotePanel.Controls.Add(this.remotesOperationPanel);
            this.remotePanel.Location = new System.Drawing.Point(249, 67);
            this.remotePanel.Name = "remotePanel";
            this.remotePanel.Size = new System.Drawing.Size(862, 490);
            this.remotePanel.TabIndex = 60;
            // 
            // synchroNeedInfoLabel
            // 
            this.synchroNeedInfoLabel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.synchroNeedInfoLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.synchroNeedInfoLabel.ForeColor = System.Drawing.Color.White;
            this.synchroNeedInfoLabel.Location = new System.Drawing.Point(90, 249);
            this.synchroNeedInfoLabel.Name = "synchroNeedInfoLabel";
            this.synchroNeedInfoLabel.Size = new System.Drawing.Size(682, 82);
            this.synchroNeedInfoLabel.TabIndex = 412;
            this.synchroNeedInfoLabel.Text = "Użyj opcji \"Synchronizuj\" aby załadować piloty z pamięci odbiornika.";
            this.synchroNeedInfoLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // allMemoryControlCheckButton
            // 
            this.allMemoryControlCheckButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.allMemoryControlCheckButton.AutoSize = true;
            this.allMemoryControlCheckButton.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.allMemoryControlCheckButton.FlatAppearance.BorderSize = 0;
            this.allMemoryControlCheckButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.allMemoryControlCheckButton.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.allMemoryControlCheckButton.ForeColor = System.Drawing.Color.LightGray;
            this.allMemoryControlCheckButton.Image = global::PELLEBEX.Properties.Resources._2xoff;
            this.allMemoryControlCheckButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.allMemoryControlCheckButton.Location = new System.Drawing.Point(15, 442);
            this.allMemoryControlCheckButton.Name = "allMemoryControlCheckButton";
            this.allMemoryControlCheckButton.Size = new System.Drawing.Size(216, 38);
            this.allMemoryControlCheckButton.TabIndex = 406;
            this.allMemoryControlCheckButton.Text = "  Zaznacz całą pamięć";
            this.allMemoryControlCheckButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.allMemoryControlCheckButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.allMemoryControlCheckButton.UseVisualStyleBackColor = true;
            this.allMemoryControlCheckButton.Click += new System.EventHandler(this.allMemoryControlsCheck_CheckedChanged);
            // 
            // allRemotesCheck
            // 
            this.allRemotesCheck.AutoSize = true;
            this.allRemotesCheck.Location = new System.Drawing.Point(26, 144);
            this.allRemotesCheck.Name = "allRemotesCheck";
            this.allRemotesCheck.Size = new System.Drawing.Size(15, 14);
            this.allRemotesCheck.TabIndex = 411;
        }
    }
}
