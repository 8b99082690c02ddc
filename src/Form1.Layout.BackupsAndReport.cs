using System.Drawing;

namespace PELLEBEX
{
    partial class Form1
    {
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            this.flowLayoutPanel7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel7.Controls.Add(this.addExceptionButton);
            this.flowLayoutPanel7.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel7.Location = new System.Drawing.Point(458, 15);
            this.flowLayoutPanel7.Name = "flowLayoutPanel7";
            this.flowLayoutPanel7.Size = new System.Drawing.Size(389, 56);
            this.flowLayoutPanel7.TabIndex = 77;
            // 
            // addExceptionButton
            // 
            this.addExceptionButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.addExceptionButton.AutoSize = true;
            this.addExceptionButton.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.addExceptionButton.FlatAppearance.BorderSize = 0;
            this.addExceptionButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.addExceptionButton.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.addExceptionButton.ForeColor = System.Drawing.Color.LightGray;
            this.addExceptionButton.Image = ((System.Drawing.Image)(resources.GetObject("addExceptionButton.Image")));
            this.addExceptionButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.addExceptionButton.Location = new System.Drawing.Point(223, 3);
            this.addExceptionButton.Name = "addExceptionButton";
            this.addExceptionButton.Size = new System.Drawing.Size(163, 38);
            this.addExceptionButton.TabIndex = 701;
            this.addExceptionButton.Text = "Dodaj wyjątek";
            this.addExceptionButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.addExceptionButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.addExceptionButton.UseVisualStyleBackColor = true;
            this.addExceptionButton.Click += new System.EventHandler(this.addExceptionButton_Click);
            // 
            // panel4
            // 
            this.panel4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel4.Controls.Add(this.flowLayoutPanel8);
            this.panel4.Controls.Add(this.flowLayoutPanel1);
            this.panel4.Location = new System.Drawing.Point(12, 72);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(841, 53);
            this.panel4.TabIndex = 76;
            // 
            // flowLayoutPanel8
            // 
            this.flowLayoutPanel8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel8.Controls.Add(this.clipboardExceptionButton);
            this.flowLayoutPanel8.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel8.Location = new System.Drawing.Point(555, 2);
            this.flowLayoutPanel8.Name = "flowLayoutPanel8";
            this.flowLayoutPanel8.Size = new System.Drawing.Size(280, 48);
            this.flowLayoutPanel8.TabIndex = 77;
            // 
            // clipboardExceptionButton
            // 
            this.clipboardExceptionButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.clipboardExceptionButton.FlatAppearance.BorderSize = 0;
            this.clipboardExceptionButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.clipboardExceptionButton.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.clipboardExceptionButton.ForeColor = System.Drawing.Color.LightGray;
            this.clipboardExceptionButton.Image = global::PELLEBEX.Properties.Resources.clip_ico;
            this.clipboardExceptionButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.clipboardExceptionButton.Location = new System.Drawing.Point(135, 3);
            this.clipboardExceptionButton.Name = "clipboardExceptionButton";
            this.clipboardExceptionButton.Size = new System.Drawing.Size(142, 39);
            this.clipboardExceptionButton.TabIndex = 11;
            this.clipboardExceptionButton.Text = "Schowek";
            this.clipboardExceptionButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.clipboardExceptionButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.clipboardExceptionButton.UseVisualStyleBackColor = true;
            this.clipboardExceptionButton.Visible = false;
            this.clipboardExceptionButton.Click += new System.EventHandler(this.clipboardExceptionButton_Click);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.flowLayoutPanel1.Controls.Add(this.editExceptionButton);
            this.flowLayoutPanel1.Controls.Add(this.copyExceptionButton);
            this.flowLayoutPanel1.Controls.Add(this.cutExceptionButton);
            this.flowLayoutPanel1.Controls.Add(this.pasteExceptionButton);
            this.flowLayoutPanel1.Controls.Add(this.deleteExceptionButton);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(302, 3);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(237, 47);
            this.flowLayoutPanel1.TabIndex = 76;
            // 
            // editExceptionButton
            // 
            this.editExceptionButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.editExceptionButton.Enabled = false;
            this.editExceptionButton.FlatAppearance.BorderSize = 0;
            this.editExceptionButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.editExceptionButton.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.editExceptionButton.ForeColor = System.Drawing.Color.White;
            this.editExceptionButton.Image = ((System.Drawing.Image)(resources.GetObject("editExceptionButton.Image")));
            this.editExceptionButton.Location = new System.Drawing.Point(3, 3);
            this.editExceptionButton.Name = "editExceptionButton";
            this.editExceptionButton.Size = new System.Drawing.Size(39, 39);
            this.editExceptionButton.TabIndex = 702;
            this.editExceptionButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.editExceptionButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.editExceptionButton.UseVisualStyleBackColor = true;
            this.editExceptionButton.Click += new System.EventHandler(this.editExceptionButton_Click);
            // 
            // copyExceptionButton
            // 
            this.copyExceptionButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.copyExceptionButton.Enabled = false;
            this.copyExceptionButton.FlatAppearance.BorderSize = 0;
            this.copyExceptionButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.copyExceptionButton.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.copyExceptionButton.ForeColor = System.Drawing.Color.White;
            this.copyExceptionButton.Image = ((System.Drawing.Image)(resources.GetObject("copyExceptionButton.Image")));
            this.copyExceptionButton.Location = new System.Drawing.Point(48, 3);
            this.copyExceptionButton.Name = "copyExceptionButton";
            this.copyExceptionButton.Size = new System.Drawing.Size(39, 39);
            this.copyExceptionButton.TabIndex = 703;
            this.copyExceptionButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.copyExceptionButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.copyExceptionButton.UseVisualStyleBackColor = true;
            this.copyExceptionButton.Click += new System.EventHandler(this.copyExceptionButton_Click);
            // 
            // cutExceptionButton
            // 
            this.cutExceptionButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cutExceptionButton.Enabled = false;
            this.cutExceptionButton.FlatAppearance.BorderSize = 0;
            this.cutExceptionButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cutExceptionButton.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cutExceptionButton.ForeColor = System.Drawing.Color.White;
            this.cutExceptionButton.Image = ((System.Drawing.Image)(resources.GetObject("cutExceptionButton.Image")));
            this.cutExceptionButton.Location = new System.Drawing.Point(93, 3);
            this.cutExceptionButton.Name = "cutExceptionButton";
            this.cutExceptionButton.Size = new System.Drawing.Size(39, 39);
            this.cutExceptionButton.TabIndex = 704;
            this.cutExceptionButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cutExceptionButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cutExceptionButton.UseVisualStyleBackColor = true;
            this.cutExceptionButton.Click += new System.EventHandler(this.cutExceptionButton_Click);
            // 
            // pasteExceptionButton
            // 
            this.pasteExceptionButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.pasteExceptionButton.Enabled = false;
            this.pasteExceptionButton.FlatAppearance.BorderSize = 0;
            this.pasteExceptionButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pasteExceptionButton.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.pasteExceptionButton.ForeColor = System.Drawing.Color.White;
            this.pasteExceptionButton.Image = ((System.Drawing.Image)(resources.GetObject("pasteExceptionButton.Image")));
            this.pasteExceptionButton.Location = new System.Drawing.Point(138, 3);
            this.pasteExceptionButton.Name = "pasteExceptionButton";
            this.pasteExceptionButton.Size = new System.Drawing.Size(39, 39);
            this.pasteExceptionButton.TabIndex = 705;
            this.pasteExceptionButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pasteExceptionButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pasteExceptionButton.UseVisualStyleBackColor = true;
            this.pasteExceptionButton.Click += new System.EventHandler(this.pasteExceptionButton_Click);
            // 
            // deleteExceptionButton
            // 
            this.deleteExceptionButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.deleteExceptionButton.Enabled = false;
            this.deleteExceptionButton.FlatAppearance.BorderSize = 0;
            this.deleteExceptionButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.deleteExceptionButton.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.deleteExceptionButton.ForeColor = System.Drawing.Color.White;
            this.deleteExceptionButton.Image = ((System.Drawing.Image)(resources.GetObject("deleteExceptionButton.Image")));
            this.deleteExceptionButton.Location = new System.Drawing.Point(183, 3);
            this.deleteExceptionButton.Name = "deleteExceptionButton";
            this.deleteExceptionButton.Size = new System.Drawing.Size(39, 39);
            this.deleteExceptionButton.TabIndex = 706;
            this.deleteExceptionButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.deleteExceptionButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.deleteExceptionButton.UseVisualStyleBackColor = true;
            this.deleteExceptionButton.Click += new System.EventHandler(this.deleteExceptionButton_Click);
            // 
            // exceptionsGrid
            // 
            this.exceptionsGrid.AllowUserToAddRows = false;
            this.exceptionsGrid.AllowUserToDeleteRows = false;
            this.exceptionsGrid.AllowUserToResizeColumns = false;
            this.exceptionsGrid.AllowUserToResizeRows = false;
            this.exceptionsGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.exceptionsGrid.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(48)))), ((int)(((byte)(59)))));
            this.exceptionsGrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.exceptionsGrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            this.exceptionsGrid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle27.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(57)))), ((int)(((byte)(70)))));
            dataGridViewCellStyle27.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle27.ForeColor = System.Drawing.Color.DarkGray;
            dataGridViewCellStyle27.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(48)))), ((int)(((byte)(59)))));
            dataGridViewCellStyle27.SelectionForeColor = System.Drawing.Color.DarkGray;
            dataGridViewCellStyle27.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.exceptionsGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle27;
            this.exceptionsGrid.ColumnHeadersHeight = 40;
            this.exceptionsGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.exceptionsGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewCheckBoxColumn1,
            this.dataGridViewTextBoxColumn8,
            this.dataGridViewTextBoxColumn9,
            this.dataGridViewTextBoxColumn10,
            this.dataGridViewTextBoxColumn11,
            this.dataGridViewTextBoxColumn12});
            this.exceptionsGrid.ContextMenuStrip = this.remoteMenu;
            this.exceptionsGrid.EnableHeadersVisualStyles = false;
            this.exceptionsGrid.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.exceptionsGrid.Location = new System.Drawing.Point(11, 130);
            this.exceptionsGrid.MultiSelect = false;
            this.exceptionsGrid.Name = "exceptionsGrid";
            this.exceptionsGrid.RowHeadersVisible = false;
            this.exceptionsGrid.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.exceptionsGrid.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(48)))), ((int)(((byte)(59)))));
            this.exceptionsGrid.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.exceptionsGrid.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.LightGray;
            this.exceptionsGrid.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(48)))), ((int)(((byte)(59)))));
            this.exceptionsGrid.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.LightGray;
            this.exceptionsGrid.RowTemplate.Height = 40;
            this.exceptionsGrid.RowTemplate.ReadOnly = true;
            this.exceptionsGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.exceptionsGrid.Size = new System.Drawing.Size(841, 348);
            this.exceptionsGrid.TabIndex = 707;
            this.exceptionsGrid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.exceptionsGrid_CellClick);
            // 
            // dataGridViewCheckBoxColumn1
            // 
            this.dataGridViewCheckBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewCheckBoxColumn1.FillWeight = 5F;
            this.dataGridViewCheckBoxColumn1.HeaderText = "";
            this.dataGridViewCheckBoxColumn1.Name = "dataGridViewCheckBoxColumn1";
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn8.FillWeight = 5F;
            this.dataGridViewTextBoxColumn8.HeaderText = "Nr";
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.ReadOnly = true;
            this.dataGridViewTextBoxColumn8.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn8.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn9
            // 
            this.dataGridViewTextBoxColumn9.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn9.FillWeight = 30F;
            this.dataGridViewTextBoxColumn9.HeaderText = "Opis wyjątku";
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            this.dataGridViewTextBoxColumn9.ReadOnly = true;
            this.dataGridViewTextBoxColumn9.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn9.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn10
            // 
            this.dataGridViewTextBoxColumn10.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn10.FillWeight = 20F;
            this.dataGridViewTextBoxColumn10.HeaderText = "Od";
            this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
            this.dataGridViewTextBoxColumn10.ReadOnly = true;
            this.dataGridViewTextBoxColumn10.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn10.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn11
            // 
            this.dataGridViewTextBoxColumn11.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn11.FillWeight = 20F;
            this.dataGridViewTextBoxColumn11.HeaderText = "Do";
            this.dataGridViewTextBoxColumn11.Name = "dataGridViewTextBoxColumn11";
            // 
            // dataGridViewTextBoxColumn12
            // 
            this.dataGridViewTextBoxColumn12.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn12.FillWeight = 20F;
            this.dataGridViewTextBoxColumn12.HeaderText = "Powtarzaj co roku";
            this.dataGridViewTextBoxColumn12.Name = "dataGridViewTextBoxColumn12";
            // 
            // backupPanel
            // 
            this.backupPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.backupPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(48)))), ((int)(((byte)(59)))));
            this.backupPanel.Controls.Add(this.panel5);
            this.backupPanel.Controls.Add(this.flowLayoutPanel2);
            this.backupPanel.Controls.Add(this.backupsGrid);
            this.backupPanel.Location = new System.Drawing.Point(249, 67);
            this.backupPanel.Name = "backupPanel";
            this.backupPanel.Size = new System.Drawing.Size(862, 490);
            this.backupPanel.TabIndex = 77;
            this.backupPanel.Visible = false;
            // 
            // panel5
            // 
            this.panel5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel5.Controls.Add(this.exportBackupButton);
            this.panel5.Controls.Add(this.restoreBackupButton);
            this.panel5.Controls.Add(this.deleteBackupButton);
            this.panel5.Controls.Add(this.button6);
            this.panel5.Controls.Add(this.editBackupButton);
            this.panel5.Location = new System.Drawing.Point(11, 72);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(841, 55);
            this.panel5.TabIndex = 77;
            // 
            // exportBackupButton
            // 
            this.exportBackupButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.exportBackupButton.FlatAppearance.BorderSize = 0;
            this.exportBackupButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.exportBackupButton.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.exportBackupButton.ForeColor = System.Drawing.Color.White;
            this.exportBackupButton.Image = global::PELLEBEX.Properties.Resources._download_backup;
            this.exportBackupButton.Location = new System.Drawing.Point(379, 3);
            this.exportBackupButton.Name = "exportBackupButton";
            this.exportBackupButton.Size = new System.Drawing.Size(39, 39);
            this.exportBackupButton.TabIndex = 805;
            this.exportBackupButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.exportBackupButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.exportBackupButton.UseVisualStyleBackColor = true;
            this.exportBackupButton.Click += new System.EventHandler(this.exportBackupButton_Click);
            // 
            // restoreBackupButton
            // 
            this.restoreBackupButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.restoreBackupButton.FlatAppearance.BorderSize = 0;
            this.restoreBackupButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.restoreBackupButton.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.restoreBackupButton.ForeColor = System.Drawing.Color.White;
            this.restoreBackupButton.Image = global::PELLEBEX.Properties.Resources.open_ico3;
            this.restoreBackupButton.Location = new System.Drawing.Point(334, 3);
            this.restoreBackupButton.Name = "restoreBackupButton";
            this.restoreBackupButton.Size = new System.Drawing.Size(39, 39);
            this.restoreBackupButton.TabIndex = 804;
            this.restoreBackupButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.restoreBackupButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.restoreBackupButton.UseVisualStyleBackColor = true;
            this.restoreBackupButton.Click += new System.EventHandler(this.restoreBackupButton_Click);
            // 
            // deleteBackupButton
            // 
            this.deleteBackupButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.deleteBackupButton.FlatAppearance.BorderSize = 0;
            this.deleteBackupButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.deleteBackupButton.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.deleteBackupButton.ForeColor = System.Drawing.Color.White;
            this.deleteBackupButton.Image = ((System.Drawing.Image)(resources.GetObject("deleteBackupButton.Image")));
            this.deleteBackupButton.Location = new System.Drawing.Point(467, 4);
            this.deleteBackupButton.Name = "deleteBackupButton";
            this.deleteBackupButton.Size = new System.Drawing.Size(39, 39);
            this.deleteBackupButton.TabIndex = 807;
            this.deleteBackupButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.deleteBackupButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.deleteBackupButton.UseVisualStyleBackColor = true;
            this.deleteBackupButton.Click += new System.EventHandler(this.deleteBackupButton_Click);
            // 
            // button6
            // 
            this.button6.AutoSize = true;
            this.button6.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.button6.FlatAppearance.BorderSize = 0;
            this.button6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button6.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.button6.ForeColor = System.Drawing.Color.LightGray;
            this.button6.Image = global::PELLEBEX.Properties.Resources.search_ico;
            this.button6.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button6.Location = new System.Drawing.Point(3, 4);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(82, 38);
            this.button6.TabIndex = 803;
            this.button6.Text = "Filtr";
            this.button6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button6.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Visible = false;
            // 
            // editBackupButton
            // 
            this.editBackupButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.editBackupButton.FlatAppearance.BorderSize = 0;
            this.editBackupButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.editBackupButton.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.editBackupButton.ForeColor = System.Drawing.Color.White;
            this.editBackupButton.Image = global::PELLEBEX.Properties.Resources.edit_ico;
            this.editBackupButton.Location = new System.Drawing.Point(422, 4);
            this.editBackupButton.Name = "editBackupButton";
            this.editBackupButton.Size = new System.Drawing.Size(39, 39);
            this.editBackupButton.TabIndex = 806;
            this.editBackupButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.editBackupButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.editBackupButton.UseVisualStyleBackColor = true;
            this.editBackupButton.Click += new System.EventHandler(this.editBackupButton_Click);
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel2.Controls.Add(this.newBackupButton);
            this.flowLayoutPanel2.Controls.Add(this.importBackupButton);
            this.flowLayoutPanel2.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(270, 15);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(583, 54);
            this.flowLayoutPanel2.TabIndex = 76;
            // 
            // newBackupButton
            // 
            this.newBackupButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.newBackupButton.AutoSize = true;
            this.newBackupButton.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.newBackupButton.FlatAppearance.BorderSize = 0;
            this.newBackupButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.newBackupButton.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.newBackupButton.ForeColor = System.Drawing.Color.LightGray;
            this.newBackupButton.Image = ((System.Drawing.Image)(resources.GetObject("newBackupButton.Image")));
            this.newBackupButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.newBackupButton.Location = new System.Drawing.Point(438, 3);
            this.newBackupButton.Name = "newBackupButton";
            this.newBackupButton.Size = new System.Drawing.Size(142, 38);
            this.newBackupButton.TabIndex = 802;
            this.newBackupButton.Text = "Nowa kopia";
            this.newBackupButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.newBackupButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.newBackupButton.UseVisualStyleBackColor = true;
            this.newBackupButton.Click += new System.EventHandler(this.newBackupButton_Click);
            // 
            // importBackupButton
            // 
            this.importBackupButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.importBackupButton.AutoSize = true;
            this.importBackupButton.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.importBackupButton.FlatAppearance.BorderSize = 0;
            this.importBackupButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.importBackupButton.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.importBackupButton.ForeColor = System.Drawing.Color.LightGray;
            this.importBackupButton.Image = ((System.Drawing.Image)(resources.GetObject("importBackupButton.Image")));
            this.importBackupButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.importBackupButton.Location = new System.Drawing.Point(266, 3);
            this.importBackupButton.Name = "importBackupButton";
            this.importBackupButton.Size = new System.Drawing.Size(166, 38);
            this.importBackupButton.TabIndex = 801;
            this.importBackupButton.Text = "Importuj kopie";
            this.importBackupButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.importBackupButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.importBackupButton.UseVisualStyleBackColor = true;
            this.importBackupButton.Click += new System.EventHandler(this.importBackupButton_Click);
            // 
            // backupsGrid
            // 
            this.backupsGrid.AllowUserToAddRows = false;
            this.backupsGrid.AllowUserToDeleteRows = false;
            this.backupsGrid.AllowUserToResizeColumns = false;
            this.backupsGrid.AllowUserToResizeRows = false;
            this.backupsGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.backupsGrid.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(48)))), ((int)(((byte)(59)))));
            this.backupsGrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.backupsGrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            this.backupsGrid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle28.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(57)))), ((int)(((byte)(70)))));
            dataGridViewCellStyle28.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle28.ForeColor = System.Drawing.Color.DarkGray;
            dataGridViewCellStyle28.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(48)))), ((int)(((byte)(59)))));
            dataGridViewCellStyle28.SelectionForeColor = System.Drawing.Color.DarkGray;
            dataGridViewCellStyle28.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.backupsGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle28;
            this.backupsGrid.ColumnHeadersHeight = 40;
            this.backupsGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.backupsGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn13,
            this.dataGridViewTextBoxColumn14,
            this.dataGridViewTextBoxColumn15,
            this.dataGridViewTextBoxColumn16});
            this.backupsGrid.ContextMenuStrip = this.remoteMenu;
            this.backupsGrid.EnableHeadersVisualStyles = false;
            this.backupsGrid.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.backupsGrid.Location = new System.Drawing.Point(11, 130);
            this.backupsGrid.MultiSelect = false;
            this.backupsGrid.Name = "backupsGrid";
            this.backupsGrid.RowHeadersVisible = false;
            this.backupsGrid.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.backupsGrid.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(48)))), ((int)(((byte)(59)))));
            this.backupsGrid.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.backupsGrid.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.LightGray;
            this.backupsGrid.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(57)))), ((int)(((byte)(70)))));
            this.backupsGrid.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(202)))), ((int)(((byte)(255)))));
            this.backupsGrid.RowTemplate.Height = 40;
            this.backupsGrid.RowTemplate.ReadOnly = true;
            this.backupsGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.backupsGrid.Size = new System.Drawing.Size(841, 359);
            this.backupsGrid.TabIndex = 808;
            // 
            // dataGridViewTextBoxColumn13
            // 
            this.dataGridViewTextBoxColumn13.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn13.FillWeight = 30F;
            this.dataGridViewTextBoxColumn13.HeaderText = "Opis";
            this.dataGridViewTextBoxColumn13.Name = "dataGridViewTextBoxColumn13";
            this.dataGridViewTextBoxColumn13.ReadOnly = true;
            this.dataGridViewTextBoxColumn13.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn13.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn14
            // 
            this.dataGridViewTextBoxColumn14.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn14.FillWeight = 15F;
            this.dataGridViewTextBoxColumn14.HeaderText = "Data utworzenia";
            this.dataGridViewTextBoxColumn14.Name = "dataGridViewTextBoxColumn14";
            this.dataGridViewTextBoxColumn14.ReadOnly = true;
            this.dataGridViewTextBoxColumn14.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn14.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn15
            // 
            this.dataGridViewTextBoxColumn15.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn15.FillWeight = 15F;
            this.dataGridViewTextBoxColumn15.HeaderText = "Rozmiar";
            this.dataGridViewTextBoxColumn15.Name = "dataGridViewTextBoxColumn15";
            this.dataGridViewTextBoxColumn15.ReadOnly = true;
            this.dataGridViewTextBoxColumn15.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn15.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn16
            // 
            this.dataGridViewTextBoxColumn16.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn16.FillWeight = 35F;
            this.dataGridViewTextBoxColumn16.HeaderText = "Zawartość";
            this.dataGridViewTextBoxColumn16.Name = "dataGridViewTextBoxColumn16";
            // 
            // reportPanel
            // 
            this.reportPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.reportPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(48)))), ((int)(((byte)(59)))));
            this.reportPanel.Controls.Add(this.eventsReportFilterPanel);
            this.reportPanel.Controls.Add(this.createReportButton);
            this.reportPanel.Controls.Add(this.eventsReportCheck);
            this.reportPanel.Controls.Add(this.reportSettingsLabel);
            this.reportPanel.Controls.Add(this.remotesReportFilterPanel);
            this.reportPanel.Controls.Add(this.schedulesReportCheck);
            this.reportPanel.Controls.Add(this.remotesReportCheck);
            this.reportPanel.Controls.Add(this.receiverSettingReportCheck);
            this.reportPanel.Location = new System.Drawing.Point(249, 67);
            this.reportPanel.Name = "reportPanel";
            this.reportPanel.Size = new System.Drawing.Size(862, 490);
            this.reportPanel.TabIndex = 60;
            // 
            // eventsReportFilterPanel
            // 
            this.eventsReportFilterPanel.Controls.Add(this.evCheckAll);
            this.eventsReportFilterPanel.Controls.Add(this.ev20Check);
            this.eventsReportFilterPanel.Controls.Add(this.ev19Check);
            this.eventsReportFilterPanel.Controls.Add(this.ev18Check);
            this.eventsReportFilterPanel.Controls.Add(this.ev17Check);
            this.eventsReportFilterPanel.Controls.Add(this.ev16Check);
            this.eventsReportFilterPanel.Controls.Add(this.ev15Check);
            this.eventsReportFilterPanel.Controls.Add(this.stop_time);
            this.eventsReportFilterPanel.Controls.Add(this.start_time);
            this.eventsReportFilterPanel.Controls.Add(this.ev13Check);
            this.eventsReportFilterPanel.Controls.Add(this.stop_date);
            this.eventsReportFilterPanel.Controls.Add(this.start_date);
            this.eventsReportFilterPanel.Controls.Add(this.eventReportNumberBox);
            this.eventsReportFilterPanel.Controls.Add(this.ev11Check);
            this.eventsReportFilterPanel.Controls.Add(this.ev8Check);
            this.eventsReportFilterPanel.Controls.Add(this.ev14Check);
            this.eventsReportFilterPanel.Controls.Add(this.ev3Check);
            this.eventsReportFilterPanel.Controls.Add(this.ev10Check);
            this.eventsReportFilterPanel.Controls.Add(this.ev7Check);
            this.eventsReportFilterPanel.Controls.Add(this.ev5Check);
            this.eventsReportFilterPanel.Controls.Add(this.ev2Check);
            this.eventsReportFilterPanel.Controls.Add(this.ev12Check);
            this.eventsReportFilterPanel.Controls.Add(this.ev22Check);
            this.eventsReportFilterPanel.Controls.Add(this.ev21Check);
            this.eventsReportFilterPanel.Controls.Add(this.toLabel);
            this.eventsReportFilterPanel.Controls.Add(this.fromLabel);
            this.eventsReportFilterPanel.Controls.Add(this.eventTimeRangeLabel);
            this.eventsReportFilterPanel.Controls.Add(this.batteryStatusLabel);
            this.eventsReportFilterPanel.Controls.Add(this.eventReportDescriptionBox);
            this.eventsReportFilterPanel.Controls.Add(this.searchInDescryptionLabel);
            this.eventsReportFilterPanel.Controls.Add(this.eventTypeLabel);
            this.eventsReportFilterPanel.Controls.Add(this.ev9Check);
            this.eventsReportFilterPanel.Controls.Add(this.ev6Check);
            this.eventsReportFilterPanel.Controls.Add(this.ev4Check);
            this.eventsReportFilterPanel.Controls.Add(this.ev1Check);
            this.eventsReportFilterPanel.Controls.Add(this.eventNumberLabel);
            this.eventsReportFilterPanel.Location = new System.Drawing.Point(37, 315);
            this.eventsReportFilterPanel.Name = "eventsReportFilterPanel";
            this.eventsReportFilterPanel.Size = new System.Drawing.Size(984, 462);
            this.eventsReportFilterPanel.TabIndex = 90;
            this.eventsReportFilterPanel.Visible = false;
            // 
            // evCheckAll
            // 
            this.evCheckAll.AutoSize = true;
            this.evCheckAll.Checked = true;
            this.evCheckAll.CheckState = System.Windows.Forms.CheckState.Checked;
            this.evCheckAll.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.evCheckAll.ForeColor = System.Drawing.Color.LightGray;
            this.evCheckAll.Location = new System.Drawing.Point(475, 77);
            this.evCheckAll.Name = "evCheckAll";
            this.evCheckAll.Size = new System.Drawing.Size(145, 23);
            this.evCheckAll.TabIndex = 941;
            this.evCheckAll.Text = "Zaznacz wszystko";
            this.evCheckAll.UseVisualStyleBackColor = true;
            this.evCheckAll.CheckedChanged += new System.EventHandler(this.evCheckAll_CheckedChanged);
            // 
            // ev20Check
            // 
            this.ev20Check.AutoSize = true;
            this.ev20Check.Checked = true;
            this.ev20Check.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ev20Check.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ev20Check.ForeColor = System.Drawing.Color.LightGray;
            this.ev20Check.Location = new System.Drawing.Point(648, 342);
            this.ev20Check.Name = "ev20Check";
            this.ev20Check.Size = new System.Drawing.Size(318, 22);
            this.ev20Check.TabIndex = 934;
            this.ev20Check.Text = "Użyto dopisanego telefonu (przeterminowane)";
            this.ev20Check.UseVisualStyleBackColor = true;
            this.ev20Check.Visible = false;
            // 
            // ev19Check
            // 
            this.ev19Check.AutoSize = true;
            this.ev19Check.Checked = true;
            this.ev19Check.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ev19Check.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ev19Check.ForeColor = System.Drawing.Color.LightGray;
            this.ev19Check.Location = new System.Drawing.Point(279, 342);
            this.ev19Check.Name = "ev19Check";
            this.ev19Check.Size = new System.Drawing.Size(194, 22);
            this.ev19Check.TabIndex = 933;
            this.ev19Check.Text = "Użyto dopisanego telefonu";
            this.ev19Check.UseVisualStyleBackColor = true;
            this.ev19Check.Visible = false;
            // 
            // ev18Check
            // 
            this.ev18Check.AutoSize = true;
            this.ev18Check.Checked = true;
            this.ev18Check.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ev18Check.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ev18Check.ForeColor = System.Drawing.Color.LightGray;
            this.ev18Check.Location = new System.Drawing.Point(648, 314);
            this.ev18Check.Name = "ev18Check";
            this.ev18Check.Size = new System.Drawing.Size(118, 22);
            this.ev18Check.TabIndex = 932;
            this.ev18Check.Text = "Odebrano CLIP";
            this.ev18Check.UseVisualStyleBackColor = true;
            this.ev18Check.Visible = false;
            // 
            // ev17Check
            // 
            this.ev17Check.AutoSize = true;
            this.ev17Check.Checked = true;
            this.ev17Check.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ev17Check.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ev17Check.ForeColor = System.Drawing.Color.LightGray;
            this.ev17Check.Location = new System.Drawing.Point(279, 314);
            this.ev17Check.Name = "ev17Check";
            this.ev17Check.Size = new System.Drawing.Size(202, 22);
            this.ev17Check.TabIndex = 931;
            this.ev17Check.Text = "Dokonano zmiany w wyjątku";
            this.ev17Check.UseVisualStyleBackColor = true;
            // 
            // ev16Check
            // 
            this.ev16Check.AutoSize = true;
            this.ev16Check.Checked = true;
            this.ev16Check.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ev16Check.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ev16Check.ForeColor = System.Drawing.Color.LightGray;
            this.ev16Check.Location = new System.Drawing.Point(648, 286);
            this.ev16Check.Name = "ev16Check";
            this.ev16Check.Size = new System.Drawing.Size(252, 22);
            this.ev16Check.TabIndex = 930;
            this.ev16Check.Text = "Dokonano zmiany w harmonogramie";
            this.ev16Check.UseVisualStyleBackColor = true;
            // 
            // ev15Check
            // 
            this.ev15Check.AutoSize = true;
            this.ev15Check.Checked = true;
            this.ev15Check.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ev15Check.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ev15Check.ForeColor = System.Drawing.Color.LightGray;
            this.ev15Check.Location = new System.Drawing.Point(279, 286);
            this.ev15Check.Name = "ev15Check";
            this.ev15Check.Size = new System.Drawing.Size(219, 22);
            this.ev15Check.TabIndex = 929;
            this.ev15Check.Text = "Dezaktywowano harmonogram";
            this.ev15Check.UseVisualStyleBackColor = true;
            // 
            // stop_time
            // 
            this.stop_time.Checked = false;
            this.stop_time.CustomFormat = "yyyy-MM-dd   hh:mm:ss";
            this.stop_time.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.stop_time.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.stop_time.Location = new System.Drawing.Point(773, 407);
            this.stop_time.Name = "stop_time";
            this.stop_time.ShowUpDown = true;
            this.stop_time.Size = new System.Drawing.Size(100, 22);
            this.stop_time.TabIndex = 940;
            this.stop_time.Visible = false;
            // 
            // start_time
            // 
            this.start_time.Checked = false;
            this.start_time.CustomFormat = "yyyy-MM-dd   hh:mm:ss";
            this.start_time.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.start_time.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.start_time.Location = new System.Drawing.Point(446, 407);
            this.start_time.Name = "start_time";
            this.start_time.ShowUpDown = true;
            this.start_time.Size = new System.Drawing.Size(100, 26);
            this.start_time.TabIndex = 938;
            this.start_time.Visible = false;
            // 
            // ev13Check
            // 
            this.ev13Check.AutoSize = true;
            this.ev13Check.Checked = true;
            this.ev13Check.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ev13Check.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ev13Check.ForeColor = System.Drawing.Color.LightGray;
            this.ev13Check.Location = new System.Drawing.Point(279, 257);
            this.ev13Check.Name = "ev13Check";
            this.ev13Check.Size = new System.Drawing.Size(226, 22);
            this.ev13Check.TabIndex = 927;
            this.ev13Check.Text = "Harmonogram wysterował kanał";
            this.ev13Check.UseVisualStyleBackColor = true;
            // 
            // stop_date
            // 
            this.stop_date.Checked = false;
            this.stop_date.CustomFormat = "yyyy-MM-dd   hh:mm:ss";
            this.stop_date.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.stop_date.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.stop_date.Location = new System.Drawing.Point(648, 407);
            this.stop_date.Name = "stop_date";
            this.stop_date.ShowCheckBox = true;
            this.stop_date.Size = new System.Drawing.Size(119, 22);
            this.stop_date.TabIndex = 939;
            this.stop_date.MouseCaptureChanged += new System.EventHandler(this.stop_date_MouseCaptureChanged);
            // 
            // start_date
            // 
            this.start_date.Checked = false;
            this.start_date.CustomFormat = "yyyy-MM-dd   hh:mm:ss";
            this.start_date.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.start_date.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.start_date.Location = new System.Drawing.Point(321, 407);
            this.start_date.Name = "start_date";
            this.start_date.ShowCheckBox = true;
            this.start_date.Size = new System.Drawing.Size(119, 26);
            this.start_date.TabIndex = 937;
            this.start_date.Value = new System.DateTime(2016, 2, 26, 0, 0, 0, 0);
            this.start_date.MouseCaptureChanged += new System.EventHandler(this.start_date_MouseCaptureChanged);
            // 
            // eventReportNumberBox
            // 
            this.eventReportNumberBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(57)))), ((int)(((byte)(70)))));
            this.eventReportNumberBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.eventReportNumberBox.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.eventReportNumberBox.ForeColor = System.Drawing.Color.LightGray;
            this.eventReportNumberBox.Location = new System.Drawing.Point(279, 5);
            this.eventReportNumberBox.Maximum = new decimal(new int[] {
            50000,
            0,
            0,
            0});
            this.eventReportNumberBox.Name = "eventReportNumberBox";
            this.eventReportNumberBox.Size = new System.Drawing.Size(161, 26);
            this.eventReportNumberBox.TabIndex = 912;
            this.eventReportNumberBox.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // ev11Check
            // 
            this.ev11Check.AutoSize = true;
            this.ev11Check.Checked = true;
            this.ev11Check.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ev11Check.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ev11Check.ForeColor = System.Drawing.Color.LightGray;
            this.ev11Check.Location = new System.Drawing.Point(279, 231);
            this.ev11Check.Name = "ev11Check";
            this.ev11Check.Size = new System.Drawing.Size(185, 22);
            this.ev11Check.TabIndex = 925;
            this.ev11Check.Text = "Uruchomienie odbiornika";
            this.ev11Check.UseVisualStyleBackColor = true;
            // 
            // ev8Check
            // 
            this.ev8Check.AutoSize = true;
            this.ev8Check.Checked = true;
            this.ev8Check.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ev8Check.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ev8Check.ForeColor = System.Drawing.Color.LightGray;
            this.ev8Check.Location = new System.Drawing.Point(648, 177);
            this.ev8Check.Name = "ev8Check";
            this.ev8Check.Size = new System.Drawing.Size(195, 22);
            this.ev8Check.TabIndex = 922;
            this.ev8Check.Text = "Błędny pin menu lokalnego";
            this.ev8Check.UseVisualStyleBackColor = true;
            // 
            // ev14Check
            // 
            this.ev14Check.AutoSize = true;
            this.ev14Check.Checked = true;
            this.ev14Check.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ev14Check.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ev14Check.ForeColor = System.Drawing.Color.LightGray;
            this.ev14Check.Location = new System.Drawing.Point(648, 257);
            this.ev14Check.Name = "ev14Check";
            this.ev14Check.Size = new System.Drawing.Size(322, 22);
            this.ev14Check.TabIndex = 928;
            this.ev14Check.Text = "Harmonogram zablokował wysterowanie kanału";
            this.ev14Check.UseVisualStyleBackColor = true;
            // 
            // ev3Check
            // 
            this.ev3Check.AutoSize = true;
            this.ev3Check.Checked = true;
            this.ev3Check.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ev3Check.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ev3Check.ForeColor = System.Drawing.Color.LightGray;
            this.ev3Check.Location = new System.Drawing.Point(280, 126);
            this.ev3Check.Name = "ev3Check";
            this.ev3Check.Size = new System.Drawing.Size(179, 22);
            this.ev3Check.TabIndex = 917;
            this.ev3Check.Text = "Użyto pilota wirtualnego";
            this.ev3Check.UseVisualStyleBackColor = true;
            // 
            // ev10Check
            // 
            this.ev10Check.AutoSize = true;
            this.ev10Check.Checked = true;
            this.ev10Check.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ev10Check.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ev10Check.ForeColor = System.Drawing.Color.LightGray;
            this.ev10Check.Location = new System.Drawing.Point(648, 204);
            this.ev10Check.Name = "ev10Check";
            this.ev10Check.Size = new System.Drawing.Size(181, 22);
            this.ev10Check.TabIndex = 924;
            this.ev10Check.Text = "Sformatowano odbiornik";
            this.ev10Check.UseVisualStyleBackColor = true;
            // 
            // ev7Check
            // 
            this.ev7Check.AutoSize = true;
            this.ev7Check.Checked = true;
            this.ev7Check.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ev7Check.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ev7Check.ForeColor = System.Drawing.Color.LightGray;
            this.ev7Check.Location = new System.Drawing.Point(279, 178);
            this.ev7Check.Name = "ev7Check";
            this.ev7Check.Size = new System.Drawing.Size(165, 22);
            this.ev7Check.TabIndex = 921;
            this.ev7Check.Text = "Użyto menu lokalnego";
            this.ev7Check.UseVisualStyleBackColor = true;
            // 
            // ev5Check
            // 
            this.ev5Check.AutoSize = true;
            this.ev5Check.Checked = true;
            this.ev5Check.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ev5Check.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ev5Check.ForeColor = System.Drawing.Color.LightGray;
            this.ev5Check.Location = new System.Drawing.Point(280, 152);
            this.ev5Check.Name = "ev5Check";
            this.ev5Check.Size = new System.Drawing.Size(121, 22);
            this.ev5Check.TabIndex = 919;
            this.ev5Check.Text = "Usunięto pilota";
            this.ev5Check.UseVisualStyleBackColor = true;
            // 
            // ev2Check
            // 
            this.ev2Check.AutoSize = true;
            this.ev2Check.Checked = true;
            this.ev2Check.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ev2Check.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ev2Check.ForeColor = System.Drawing.Color.LightGray;
            this.ev2Check.Location = new System.Drawing.Point(648, 102);
            this.ev2Check.Name = "ev2Check";
            this.ev2Check.Size = new System.Drawing.Size(196, 22);
            this.ev2Check.TabIndex = 916;
            this.ev2Check.Text = "Użyto niedopisanego pilota";
            this.ev2Check.UseVisualStyleBackColor = true;
            // 
            // ev12Check
            // 
            this.ev12Check.AutoSize = true;
            this.ev12Check.Checked = true;
            this.ev12Check.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ev12Check.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ev12Check.ForeColor = System.Drawing.Color.LightGray;
            this.ev12Check.Location = new System.Drawing.Point(648, 231);
            this.ev12Check.Name = "ev12Check";
            this.ev12Check.Size = new System.Drawing.Size(142, 22);
            this.ev12Check.TabIndex = 926;
            this.ev12Check.Text = "Wejście statusowe";
            this.ev12Check.UseVisualStyleBackColor = true;
            // 
            // ev22Check
            // 
            this.ev22Check.AutoSize = true;
            this.ev22Check.Checked = true;
            this.ev22Check.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ev22Check.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ev22Check.ForeColor = System.Drawing.Color.LightGray;
            this.ev22Check.Location = new System.Drawing.Point(648, 372);
            this.ev22Check.Name = "ev22Check";
            this.ev22Check.Size = new System.Drawing.Size(60, 22);
            this.ev22Check.TabIndex = 936;
            this.ev22Check.Text = "Słaba";
            this.ev22Check.UseVisualStyleBackColor = true;
            // 
            // ev21Check
            // 
            this.ev21Check.AutoSize = true;
            this.ev21Check.Checked = true;
            this.ev21Check.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ev21Check.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ev21Check.ForeColor = System.Drawing.Color.LightGray;
            this.ev21Check.Location = new System.Drawing.Point(279, 372);
            this.ev21Check.Name = "ev21Check";
            this.ev21Check.Size = new System.Drawing.Size(64, 22);
            this.ev21Check.TabIndex = 935;
            this.ev21Check.Text = "Dobra";
            this.ev21Check.UseVisualStyleBackColor = true;
            // 
            // toLabel
            // 
            this.toLabel.AutoSize = true;
            this.toLabel.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.toLabel.ForeColor = System.Drawing.Color.LightGray;
            this.toLabel.Location = new System.Drawing.Point(618, 409);
            this.toLabel.Name = "toLabel";
            this.toLabel.Size = new System.Drawing.Size(24, 16);
            this.toLabel.TabIndex = 95;
            this.toLabel.Text = "Do";
            // 
            // fromLabel
            // 
            this.fromLabel.AutoSize = true;
            this.fromLabel.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.fromLabel.ForeColor = System.Drawing.Color.LightGray;
            this.fromLabel.Location = new System.Drawing.Point(277, 409);
            this.fromLabel.Name = "fromLabel";
            this.fromLabel.Size = new System.Drawing.Size(26, 18);
            this.fromLabel.TabIndex = 94;
            this.fromLabel.Text = "Od";
            // 
            // eventTimeRangeLabel
            // 
            this.eventTimeRangeLabel.AutoSize = true;
            this.eventTimeRangeLabel.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.eventTimeRangeLabel.ForeColor = System.Drawing.Color.LightGray;
            this.eventTimeRangeLabel.Location = new System.Drawing.Point(31, 408);
            this.eventTimeRangeLabel.Name = "eventTimeRangeLabel";
            this.eventTimeRangeLabel.Size = new System.Drawing.Size(84, 18);
            this.eventTimeRangeLabel.TabIndex = 92;
            this.eventTimeRangeLabel.Text = "Zakres czasu";
            // 
            // batteryStatusLabel
            // 
            this.batteryStatusLabel.AutoSize = true;
            this.batteryStatusLabel.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.batteryStatusLabel.ForeColor = System.Drawing.Color.LightGray;
            this.batteryStatusLabel.Location = new System.Drawing.Point(31, 373);
            this.batteryStatusLabel.Name = "batteryStatusLabel";
            this.batteryStatusLabel.Size = new System.Drawing.Size(79, 18);
            this.batteryStatusLabel.TabIndex = 91;
            this.batteryStatusLabel.Text = "Stan baterii";
            // 
            // eventReportDescriptionBox
            // 
            this.eventReportDescriptionBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(57)))), ((int)(((byte)(70)))));
            this.eventReportDescriptionBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.eventReportDescriptionBox.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.eventReportDescriptionBox.Location = new System.Drawing.Point(279, 40);
            this.eventReportDescriptionBox.Name = "eventReportDescriptionBox";
            this.eventReportDescriptionBox.Size = new System.Drawing.Size(161, 26);
            this.eventReportDescriptionBox.TabIndex = 913;
            // 
            // searchInDescryptionLabel
            // 
            this.searchInDescryptionLabel.AutoSize = true;
            this.searchInDescryptionLabel.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.searchInDescryptionLabel.ForeColor = System.Drawing.Color.LightGray;
            this.searchInDescryptionLabel.Location = new System.Drawing.Point(34, 44);
            this.searchInDescryptionLabel.Name = "searchInDescryptionLabel";
            this.searchInDescryptionLabel.Size = new System.Drawing.Size(121, 18);
            this.searchInDescryptionLabel.TabIndex = 89;
            this.searchInDescryptionLabel.Text = "Wyszukaj w opisie";
            // 
            // eventTypeLabel
            // 
            this.eventTypeLabel.AutoSize = true;
            this.eventTypeLabel.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.eventTypeLabel.ForeColor = System.Drawing.Color.LightGray;
            this.eventTypeLabel.Location = new System.Drawing.Point(37, 159);
            this.eventTypeLabel.Name = "eventTypeLabel";
            this.eventTypeLabel.Size = new System.Drawing.Size(91, 18);
            this.eventTypeLabel.TabIndex = 6;
            this.eventTypeLabel.Text = "Typ zdarzenia";
            // 
            // ev9Check
            // 
            this.ev9Check.AutoSize = true;
            this.ev9Check.Checked = true;
            this.ev9Check.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ev9Check.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ev9Check.ForeColor = System.Drawing.Color.LightGray;
            this.ev9Check.Location = new System.Drawing.Point(280, 205);
            this.ev9Check.Name = "ev9Check";
            this.ev9Check.Size = new System.Drawing.Size(184, 22);
            this.ev9Check.TabIndex = 923;
            this.ev9Check.Text = "Usunięto wszystkie piloty";
            this.ev9Check.UseVisualStyleBackColor = true;
            // 
            // ev6Check
            // 
            this.ev6Check.AutoSize = true;
            this.ev6Check.Checked = true;
            this.ev6Check.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ev6Check.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ev6Check.ForeColor = System.Drawing.Color.LightGray;
            this.ev6Check.Location = new System.Drawing.Point(648, 152);
            this.ev6Check.Name = "ev6Check";
            this.ev6Check.Size = new System.Drawing.Size(192, 22);
            this.ev6Check.TabIndex = 920;
            this.ev6Check.Text = "Użyto sterowania ręcznego";
            this.ev6Check.UseVisualStyleBackColor = true;
            // 
            // ev4Check
            // 
            this.ev4Check.AutoSize = true;
            this.ev4Check.Checked = true;
            this.ev4Check.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ev4Check.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ev4Check.ForeColor = System.Drawing.Color.LightGray;
            this.ev4Check.Location = new System.Drawing.Point(648, 126);
            this.ev4Check.Name = "ev4Check";
            this.ev4Check.Size = new System.Drawing.Size(190, 22);
            this.ev4Check.TabIndex = 918;
            this.ev4Check.Text = "Dodano/edytowano pilota";
            this.ev4Check.UseVisualStyleBackColor = true;
            // 
            // ev1Check
            // 
            this.ev1Check.AutoSize = true;
            this.ev1Check.Checked = true;
            this.ev1Check.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ev1Check.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ev1Check.ForeColor = System.Drawing.Color.LightGray;
            this.ev1Check.Location = new System.Drawing.Point(280, 102);
            this.ev1Check.Name = "ev1Check";
            this.ev1Check.Size = new System.Drawing.Size(176, 22);
            this.ev1Check.TabIndex = 914;
        }
    }
}
