/*
 * Sets up the remotes, events and schedules panels with their grids, buttons and click handlers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PELLEBEX
{
    public partial class Form1 : Form, IMainMenu, IHidService
    {
        private void InitializeComponentPart3()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(PELLEBEX.Form1));
            DataGridViewCellStyle rowsStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle eventsStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle schedulersStyle = new DataGridViewCellStyle();

            // allRemotesCheck
            this.allRemotesCheck.UseVisualStyleBackColor = true;
            this.allRemotesCheck.CheckedChanged += new EventHandler(this.allRemotesCheck_CheckedChanged);

            // showUsedRemoteCheck
            this.showUsedRemoteCheck.AutoSize = true;
            this.showUsedRemoteCheck.Font = new Font("Calibri", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.showUsedRemoteCheck.ForeColor = Color.LightGray;
            this.showUsedRemoteCheck.Location = new Point(14, 25);
            this.showUsedRemoteCheck.Name = "showUsedRemoteCheck";
            this.showUsedRemoteCheck.Size = new Size(187, 27);
            this.showUsedRemoteCheck.TabIndex = 401;
            this.showUsedRemoteCheck.Text = "Pokaż użytego pilota";
            this.showUsedRemoteCheck.UseVisualStyleBackColor = true;
            this.showUsedRemoteCheck.CheckedChanged += new EventHandler(this.showUsedRemoteCheck_CheckedChanged);

            // remoteNavigationPanel
            this.remoteNavigationPanel.Anchor = AnchorStyles.Bottom;
            this.remoteNavigationPanel.Controls.Add((Control)this.nextRemotePageButton);
            this.remoteNavigationPanel.Controls.Add((Control)this.prevRemotePageButton);
            this.remoteNavigationPanel.Controls.Add((Control)this.pageLabel);
            this.remoteNavigationPanel.Location = new Point(282, 439);
            this.remoteNavigationPanel.Name = "remoteNavigationPanel";
            this.remoteNavigationPanel.Size = new Size(298, 43);
            this.remoteNavigationPanel.TabIndex = 76;

            // nextRemotePageButton
            this.nextRemotePageButton.Enabled = false;
            this.nextRemotePageButton.FlatAppearance.BorderSize = 0;
            this.nextRemotePageButton.FlatStyle = FlatStyle.Flat;
            this.nextRemotePageButton.Font = new Font("Calibri", 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.nextRemotePageButton.ForeColor = Color.White;
            this.nextRemotePageButton.Location = new Point(203, 5);
            this.nextRemotePageButton.Name = "nextRemotePageButton";
            this.nextRemotePageButton.Size = new Size(92, 34);
            this.nextRemotePageButton.TabIndex = 414;
            this.nextRemotePageButton.Text = ">>";
            this.nextRemotePageButton.UseVisualStyleBackColor = true;
            this.nextRemotePageButton.Click += new EventHandler(this.nextRemotePageButton_Click);

            // prevRemotePageButton
            this.prevRemotePageButton.Enabled = false;
            this.prevRemotePageButton.FlatAppearance.BorderSize = 0;
            this.prevRemotePageButton.FlatStyle = FlatStyle.Flat;
            this.prevRemotePageButton.Font = new Font("Calibri", 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.prevRemotePageButton.ForeColor = Color.White;
            this.prevRemotePageButton.Location = new Point(3, 5);
            this.prevRemotePageButton.Name = "prevRemotePageButton";
            this.prevRemotePageButton.Size = new Size(88, 34);
            this.prevRemotePageButton.TabIndex = 412;
            this.prevRemotePageButton.Text = "<<";
            this.prevRemotePageButton.UseVisualStyleBackColor = true;
            this.prevRemotePageButton.Click += new EventHandler(this.prevRemotePageButton_Click);

            // pageLabel
            this.pageLabel.Anchor = AnchorStyles.Top;
            this.pageLabel.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.pageLabel.ForeColor = Color.White;
            this.pageLabel.Location = new Point(117, 9);
            this.pageLabel.Name = "pageLabel";
            this.pageLabel.Size = new Size(64, 23);
            this.pageLabel.TabIndex = 413;
            this.pageLabel.Text = "1/1";
            this.pageLabel.TextAlign = ContentAlignment.MiddleCenter;

            // buttonsPanel
            this.buttonsPanel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.buttonsPanel.AutoScroll = true;
            this.buttonsPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.buttonsPanel.Controls.Add((Control)this.synchroRemoteButton);
            this.buttonsPanel.Controls.Add((Control)this.remotesAddButton);
            this.buttonsPanel.Controls.Add((Control)this.remotesImportButton);
            this.buttonsPanel.Controls.Add((Control)this.remotesExportButton);
            this.buttonsPanel.Controls.Add((Control)this.exportControllersButton);
            this.buttonsPanel.FlowDirection = FlowDirection.RightToLeft;
            this.buttonsPanel.Location = new Point(203, 15);
            this.buttonsPanel.MinimumSize = new Size(650, 0);
            this.buttonsPanel.Name = "buttonsPanel";
            this.buttonsPanel.Size = new Size(650, 52);
            this.buttonsPanel.TabIndex = 75;

            // synchroRemoteButton
            this.synchroRemoteButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.synchroRemoteButton.AutoSize = true;
            this.synchroRemoteButton.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.synchroRemoteButton.FlatAppearance.BorderSize = 0;
            this.synchroRemoteButton.FlatStyle = FlatStyle.Flat;
            this.synchroRemoteButton.Font = new Font("Calibri", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.synchroRemoteButton.ForeColor = Color.LightGray;
            this.synchroRemoteButton.Image = (Image)resources.GetObject("synchroRemoteButton.Image");
            this.synchroRemoteButton.ImageAlign = ContentAlignment.MiddleRight;
            this.synchroRemoteButton.Location = new Point(478, 3);
            this.synchroRemoteButton.Name = "synchroRemoteButton";
            this.synchroRemoteButton.Size = new Size(152, 38);
            this.synchroRemoteButton.TabIndex = 404;
            this.synchroRemoteButton.Text = "Synchronizuj";
            this.synchroRemoteButton.TextAlign = ContentAlignment.MiddleLeft;
            this.synchroRemoteButton.TextImageRelation = TextImageRelation.TextBeforeImage;
            this.synchroRemoteButton.UseVisualStyleBackColor = true;
            this.synchroRemoteButton.Click += new EventHandler(this.synchroRemoteButton_Click);

            // remotesAddButton
            this.remotesAddButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.remotesAddButton.AutoSize = true;
            this.remotesAddButton.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.remotesAddButton.FlatAppearance.BorderSize = 0;
            this.remotesAddButton.FlatStyle = FlatStyle.Flat;
            this.remotesAddButton.Font = new Font("Calibri", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.remotesAddButton.ForeColor = Color.LightGray;
            this.remotesAddButton.Image = (Image)resources.GetObject("remotesAddButton.Image");
            this.remotesAddButton.ImageAlign = ContentAlignment.MiddleRight;
            this.remotesAddButton.Location = new Point(327, 3);
            this.remotesAddButton.Name = "remotesAddButton";
            this.remotesAddButton.Size = new Size(145, 38);
            this.remotesAddButton.TabIndex = 403;
            this.remotesAddButton.Text = "Dodaj piloty";
            this.remotesAddButton.TextAlign = ContentAlignment.MiddleLeft;
            this.remotesAddButton.TextImageRelation = TextImageRelation.TextBeforeImage;
            this.remotesAddButton.UseVisualStyleBackColor = true;
            this.remotesAddButton.Click += new EventHandler(this.remotesAddButton_Click);

            // remotesImportButton
            this.remotesImportButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.remotesImportButton.AutoSize = true;
            this.remotesImportButton.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.remotesImportButton.FlatAppearance.BorderSize = 0;
            this.remotesImportButton.FlatStyle = FlatStyle.Flat;
            this.remotesImportButton.Font = new Font("Calibri", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.remotesImportButton.ForeColor = Color.LightGray;
            this.remotesImportButton.Image = (Image)PELLEBEX.Properties.Resources._import_remotes;
            this.remotesImportButton.ImageAlign = ContentAlignment.MiddleLeft;
            this.remotesImportButton.Location = new Point(153, 3);
            this.remotesImportButton.Name = "remotesImportButton";
            this.remotesImportButton.Size = new Size(168, 38);
            this.remotesImportButton.TabIndex = 402;
            this.remotesImportButton.Text = "Importuj piloty";
            this.remotesImportButton.TextAlign = ContentAlignment.MiddleRight;
            this.remotesImportButton.TextImageRelation = TextImageRelation.TextBeforeImage;
            this.remotesImportButton.UseVisualStyleBackColor = true;
            this.remotesImportButton.Click += new EventHandler(this.remotesImportButton_Click);

            // remotesExportButton
            this.remotesExportButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.remotesExportButton.AutoSize = true;
            this.remotesExportButton.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.remotesExportButton.FlatAppearance.BorderSize = 0;
            this.remotesExportButton.FlatStyle = FlatStyle.Flat;
            this.remotesExportButton.Font = new Font("Calibri", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.remotesExportButton.ForeColor = Color.LightGray;
            this.remotesExportButton.Image = (Image)PELLEBEX.Properties.Resources.export_ico;
            this.remotesExportButton.ImageAlign = ContentAlignment.MiddleLeft;
            this.remotesExportButton.Location = new Point(466, 47);
            this.remotesExportButton.Name = "remotesExportButton";
            this.remotesExportButton.Size = new Size(164, 38);
            this.remotesExportButton.TabIndex = 406;
            this.remotesExportButton.Text = "Exportuj piloty";
            this.remotesExportButton.TextAlign = ContentAlignment.MiddleRight;
            this.remotesExportButton.TextImageRelation = TextImageRelation.TextBeforeImage;
            this.remotesExportButton.UseVisualStyleBackColor = true;
            this.remotesExportButton.Click += new EventHandler(this.remotesExportButton_Click);

            // exportControllersButton
            this.exportControllersButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.exportControllersButton.AutoSize = true;
            this.exportControllersButton.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.exportControllersButton.FlatAppearance.BorderSize = 0;
            this.exportControllersButton.FlatStyle = FlatStyle.Flat;
            this.exportControllersButton.Font = new Font("Calibri", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.exportControllersButton.ForeColor = Color.LightGray;
            this.exportControllersButton.Image = (Image)PELLEBEX.Properties.Resources.export_ico;
            this.exportControllersButton.ImageAlign = ContentAlignment.MiddleLeft;
            this.exportControllersButton.Location = new Point(226, 47);
            this.exportControllersButton.Name = "exportControllersButton";
            this.exportControllersButton.Size = new Size(234, 38);
            this.exportControllersButton.TabIndex = 405;
            this.exportControllersButton.Text = "Wygeneruj listę pilotów";
            this.exportControllersButton.TextAlign = ContentAlignment.MiddleRight;
            this.exportControllersButton.TextImageRelation = TextImageRelation.TextBeforeImage;
            this.exportControllersButton.UseVisualStyleBackColor = true;
            this.exportControllersButton.Click += new EventHandler(this.exportControllersButton_Click);

            // remotesGrid
            this.remotesGrid.AllowUserToAddRows = false;
            this.remotesGrid.AllowUserToDeleteRows = false;
            this.remotesGrid.AllowUserToResizeColumns = false;
            this.remotesGrid.AllowUserToResizeRows = false;
            this.remotesGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.remotesGrid.BackgroundColor = Color.FromArgb(38, 48, 59);
            this.remotesGrid.BorderStyle = BorderStyle.None;
            this.remotesGrid.CellBorderStyle = DataGridViewCellBorderStyle.SingleHorizontal;
            this.remotesGrid.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            rowsStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            rowsStyle.BackColor = Color.FromArgb(45, 57, 70);
            rowsStyle.Font = new Font("Calibri", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            rowsStyle.ForeColor = Color.DarkGray;
            rowsStyle.SelectionBackColor = Color.FromArgb(45, 57, 70);
            rowsStyle.SelectionForeColor = Color.DarkGray;
            rowsStyle.WrapMode = DataGridViewTriState.True;
            this.remotesGrid.ColumnHeadersDefaultCellStyle = rowsStyle;
            this.remotesGrid.ColumnHeadersHeight = 40;
            this.remotesGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.remotesGrid.Columns.AddRange(new DataGridViewColumn[] { this.dataGridViewTextBoxColumn1, this.pos, this.num, this.opis, this.typ });
            this.remotesGrid.ContextMenuStrip = this.remoteMenu;
            this.remotesGrid.EnableHeadersVisualStyles = false;
            this.remotesGrid.GridColor = Color.FromArgb(64, 64, 64);
            this.remotesGrid.Location = new Point(12, 130);
            this.remotesGrid.MultiSelect = false;
            this.remotesGrid.Name = "remotesGrid";
            this.remotesGrid.RowHeadersVisible = false;
            this.remotesGrid.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.remotesGrid.RowTemplate.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.remotesGrid.RowTemplate.DefaultCellStyle.BackColor = Color.FromArgb(38, 48, 59);
            this.remotesGrid.RowTemplate.DefaultCellStyle.Font = new Font("Calibri", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.remotesGrid.RowTemplate.DefaultCellStyle.ForeColor = Color.LightGray;
            this.remotesGrid.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.FromArgb(38, 48, 59);
            this.remotesGrid.RowTemplate.DefaultCellStyle.SelectionForeColor = Color.LightGray;
            this.remotesGrid.RowTemplate.Height = 40;
            this.remotesGrid.RowTemplate.ReadOnly = true;
            this.remotesGrid.RowTemplate.Resizable = DataGridViewTriState.False;
            this.remotesGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.remotesGrid.Size = new Size(841, 293);
            this.remotesGrid.TabIndex = 411;
            this.remotesGrid.CellClick += new DataGridViewCellEventHandler(this.remotesGrid_CellContentClick);

            // dataGridViewTextBoxColumn1
            this.dataGridViewTextBoxColumn1.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn1.FillWeight = 5f;
            this.dataGridViewTextBoxColumn1.HeaderText = "";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.Resizable = DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn1.Width = 42;

            // pos
            this.pos.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.pos.FillWeight = 15f;
            this.pos.HeaderText = "Pozycja";
            this.pos.Name = "pos";
            this.pos.ReadOnly = true;
            this.pos.Resizable = DataGridViewTriState.False;
            this.pos.SortMode = DataGridViewColumnSortMode.Programmatic;

            // num
            this.num.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.num.FillWeight = 25f;
            this.num.HeaderText = "Numer seryjny";
            this.num.Name = "num";
            this.num.ReadOnly = true;
            this.num.Resizable = DataGridViewTriState.False;
            this.num.SortMode = DataGridViewColumnSortMode.NotSortable;

            // opis
            this.opis.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.opis.FillWeight = 35f;
            this.opis.HeaderText = "Opis";
            this.opis.Name = "opis";
            this.opis.ReadOnly = true;
            this.opis.Resizable = DataGridViewTriState.False;
            this.opis.SortMode = DataGridViewColumnSortMode.NotSortable;

            // typ
            this.typ.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.typ.FillWeight = 20f;
            this.typ.HeaderText = "Typ";
            this.typ.Name = "typ";
            this.typ.ReadOnly = true;
            this.typ.Resizable = DataGridViewTriState.False;
            this.typ.SortMode = DataGridViewColumnSortMode.NotSortable;

            // remoteMenu
            this.remoteMenu.Items.AddRange(new ToolStripItem[] { this.edytujToolStripMenuItem, this.kopiujToolStripMenuItem, this.wytnijToolStripMenuItem, this.wklejToolStripMenuItem, this.usuńToolStripMenuItem });
            this.remoteMenu.Name = "remoteMenu";
            this.remoteMenu.Size = new Size(109, 114);

            // edytujToolStripMenuItem
            this.edytujToolStripMenuItem.Name = "edytujToolStripMenuItem";
            this.edytujToolStripMenuItem.Size = new Size(108, 22);
            this.edytujToolStripMenuItem.Text = "Edytuj";

            // kopiujToolStripMenuItem
            this.kopiujToolStripMenuItem.Name = "kopiujToolStripMenuItem";
            this.kopiujToolStripMenuItem.Size = new Size(108, 22);
            this.kopiujToolStripMenuItem.Text = "Kopiuj";

            // wytnijToolStripMenuItem
            this.wytnijToolStripMenuItem.Name = "wytnijToolStripMenuItem";
            this.wytnijToolStripMenuItem.Size = new Size(108, 22);
            this.wytnijToolStripMenuItem.Text = "Wytnij";

            // wklejToolStripMenuItem
            this.wklejToolStripMenuItem.Name = "wklejToolStripMenuItem";
            this.wklejToolStripMenuItem.Size = new Size(108, 22);
            this.wklejToolStripMenuItem.Text = "Wklej";

            // usuńToolStripMenuItem
            this.usuńToolStripMenuItem.Name = "usuńToolStripMenuItem";
            this.usuńToolStripMenuItem.Size = new Size(108, 22);
            this.usuńToolStripMenuItem.Text = "Usuń";

            // remotesOperationPanel
            this.remotesOperationPanel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.remotesOperationPanel.Controls.Add((Control)this.remotesFilterButton);
            this.remotesOperationPanel.Controls.Add((Control)this.flowLayoutPanel3);
            this.remotesOperationPanel.Controls.Add((Control)this.remoteEditButton);
            this.remotesOperationPanel.Controls.Add((Control)this.remoteCopyButton);
            this.remotesOperationPanel.Controls.Add((Control)this.remotePasteButton);
            this.remotesOperationPanel.Controls.Add((Control)this.remoteDeleteButton);
            this.remotesOperationPanel.Controls.Add((Control)this.remoteCutButton);
            this.remotesOperationPanel.Location = new Point(12, 72);
            this.remotesOperationPanel.Name = "remotesOperationPanel";
            this.remotesOperationPanel.Size = new Size(841, 55);
            this.remotesOperationPanel.TabIndex = 4;

            // remotesFilterButton
            this.remotesFilterButton.AutoSize = true;
            this.remotesFilterButton.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.remotesFilterButton.FlatAppearance.BorderSize = 0;
            this.remotesFilterButton.FlatStyle = FlatStyle.Flat;
            this.remotesFilterButton.Font = new Font("Calibri", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.remotesFilterButton.ForeColor = Color.LightGray;
            this.remotesFilterButton.Image = (Image)PELLEBEX.Properties.Resources.search_ico;
            this.remotesFilterButton.ImageAlign = ContentAlignment.MiddleRight;
            this.remotesFilterButton.Location = new Point(0, 0);
            this.remotesFilterButton.Name = "remotesFilterButton";
            this.remotesFilterButton.Size = new Size(82, 38);
            this.remotesFilterButton.TabIndex = 405;
            this.remotesFilterButton.Text = "Filtr";
            this.remotesFilterButton.TextAlign = ContentAlignment.MiddleLeft;
            this.remotesFilterButton.TextImageRelation = TextImageRelation.TextBeforeImage;
            this.remotesFilterButton.UseVisualStyleBackColor = true;
            this.remotesFilterButton.Click += new EventHandler(this.remotesFilterButton_Click);

            // flowLayoutPanel3
            this.flowLayoutPanel3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.flowLayoutPanel3.Controls.Add((Control)this.remotesClipboardButton);
            this.flowLayoutPanel3.FlowDirection = FlowDirection.RightToLeft;
            this.flowLayoutPanel3.Location = new Point(586, 3);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new Size(249, 49);
            this.flowLayoutPanel3.TabIndex = 12;

            // remotesClipboardButton
            this.remotesClipboardButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.remotesClipboardButton.AutoSize = true;
            this.remotesClipboardButton.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.remotesClipboardButton.FlatAppearance.BorderSize = 0;
            this.remotesClipboardButton.FlatStyle = FlatStyle.Flat;
            this.remotesClipboardButton.Font = new Font("Calibri", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.remotesClipboardButton.ForeColor = Color.LightGray;
            this.remotesClipboardButton.Image = (Image)PELLEBEX.Properties.Resources.clip_ico;
            this.remotesClipboardButton.ImageAlign = ContentAlignment.MiddleLeft;
            this.remotesClipboardButton.Location = new Point(125, 3);
            this.remotesClipboardButton.Name = "remotesClipboardButton";
            this.remotesClipboardButton.Size = new Size(121, 38);
            this.remotesClipboardButton.TabIndex = 11;
            this.remotesClipboardButton.Text = "Schowek";
            this.remotesClipboardButton.TextAlign = ContentAlignment.MiddleRight;
            this.remotesClipboardButton.TextImageRelation = TextImageRelation.TextBeforeImage;
            this.remotesClipboardButton.UseVisualStyleBackColor = true;
            this.remotesClipboardButton.Visible = false;
            this.remotesClipboardButton.Click += new EventHandler(this.remotesClipboardButton_Click);

            // remoteEditButton
            this.remoteEditButton.Anchor = AnchorStyles.Top;
            this.remoteEditButton.Enabled = false;
            this.remoteEditButton.FlatAppearance.BorderSize = 0;
            this.remoteEditButton.FlatStyle = FlatStyle.Flat;
            this.remoteEditButton.Font = new Font("Calibri", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.remoteEditButton.ForeColor = Color.White;
            this.remoteEditButton.Image = (Image)resources.GetObject("remoteEditButton.Image");
            this.remoteEditButton.Location = new Point(311, 4);
            this.remoteEditButton.Name = "remoteEditButton";
            this.remoteEditButton.Size = new Size(39, 39);
            this.remoteEditButton.TabIndex = 406;
            this.remoteEditButton.TextAlign = ContentAlignment.MiddleLeft;
            this.remoteEditButton.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.remoteEditButton.UseVisualStyleBackColor = true;
            this.remoteEditButton.Click += new EventHandler(this.remoteEditButton_Click);

            // remoteCopyButton
            this.remoteCopyButton.Anchor = AnchorStyles.Top;
            this.remoteCopyButton.Enabled = false;
            this.remoteCopyButton.FlatAppearance.BorderSize = 0;
            this.remoteCopyButton.FlatStyle = FlatStyle.Flat;
            this.remoteCopyButton.Font = new Font("Calibri", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.remoteCopyButton.ForeColor = Color.White;
            this.remoteCopyButton.Image = (Image)resources.GetObject("remoteCopyButton.Image");
            this.remoteCopyButton.Location = new Point(356, 4);
            this.remoteCopyButton.Name = "remoteCopyButton";
            this.remoteCopyButton.Size = new Size(39, 39);
            this.remoteCopyButton.TabIndex = 407;
            this.remoteCopyButton.TextAlign = ContentAlignment.MiddleLeft;
            this.remoteCopyButton.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.remoteCopyButton.UseVisualStyleBackColor = true;
            this.remoteCopyButton.Click += new EventHandler(this.remoteCopyButton_Click);

            // remotePasteButton
            this.remotePasteButton.Anchor = AnchorStyles.Top;
            this.remotePasteButton.Enabled = false;
            this.remotePasteButton.FlatAppearance.BorderSize = 0;
            this.remotePasteButton.FlatStyle = FlatStyle.Flat;
            this.remotePasteButton.Font = new Font("Calibri", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.remotePasteButton.ForeColor = Color.White;
            this.remotePasteButton.Image = (Image)resources.GetObject("remotePasteButton.Image");
            this.remotePasteButton.Location = new Point(446, 4);
            this.remotePasteButton.Name = "remotePasteButton";
            this.remotePasteButton.Size = new Size(39, 39);
            this.remotePasteButton.TabIndex = 409;
            this.remotePasteButton.TextAlign = ContentAlignment.MiddleLeft;
            this.remotePasteButton.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.remotePasteButton.UseVisualStyleBackColor = true;
            this.remotePasteButton.Click += new EventHandler(this.remotePasteButton_Click);

            // remoteDeleteButton
            this.remoteDeleteButton.Anchor = AnchorStyles.Top;
            this.remoteDeleteButton.Enabled = false;
            this.remoteDeleteButton.FlatAppearance.BorderSize = 0;
            this.remoteDeleteButton.FlatStyle = FlatStyle.Flat;
            this.remoteDeleteButton.Font = new Font("Calibri", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.remoteDeleteButton.ForeColor = Color.White;
            this.remoteDeleteButton.Image = (Image)resources.GetObject("remoteDeleteButton.Image");
            this.remoteDeleteButton.Location = new Point(491, 4);
            this.remoteDeleteButton.Name = "remoteDeleteButton";
            this.remoteDeleteButton.Size = new Size(39, 39);
            this.remoteDeleteButton.TabIndex = 410;
            this.remoteDeleteButton.TextAlign = ContentAlignment.MiddleLeft;
            this.remoteDeleteButton.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.remoteDeleteButton.UseVisualStyleBackColor = true;
            this.remoteDeleteButton.Click += new EventHandler(this.remoteDeleteButton_Click);

            // remoteCutButton
            this.remoteCutButton.Anchor = AnchorStyles.Top;
            this.remoteCutButton.Enabled = false;
            this.remoteCutButton.FlatAppearance.BorderSize = 0;
            this.remoteCutButton.FlatStyle = FlatStyle.Flat;
            this.remoteCutButton.Font = new Font("Calibri", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.remoteCutButton.ForeColor = Color.White;
            this.remoteCutButton.Image = (Image)resources.GetObject("remoteCutButton.Image");
            this.remoteCutButton.Location = new Point(401, 4);
            this.remoteCutButton.Name = "remoteCutButton";
            this.remoteCutButton.Size = new Size(39, 39);
            this.remoteCutButton.TabIndex = 408;
            this.remoteCutButton.TextAlign = ContentAlignment.MiddleLeft;
            this.remoteCutButton.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.remoteCutButton.UseVisualStyleBackColor = true;
            this.remoteCutButton.Click += new EventHandler(this.remoteCutButton_Click);

            // eventsPanel
            this.eventsPanel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.eventsPanel.BackColor = Color.FromArgb(38, 48, 59);
            this.eventsPanel.Controls.Add((Control)this.flowLayoutPanel4);
            this.eventsPanel.Controls.Add((Control)this.eventsGrid);
            this.eventsPanel.Controls.Add((Control)this.eventsFilterButton);
            this.eventsPanel.Location = new Point(249, 67);
            this.eventsPanel.Name = "eventsPanel";
            this.eventsPanel.Size = new Size(862, 490);
            this.eventsPanel.TabIndex = 60;
            this.eventsPanel.Visible = false;

            // flowLayoutPanel4
            this.flowLayoutPanel4.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.flowLayoutPanel4.Controls.Add((Control)this.getEventsReportButton);
            this.flowLayoutPanel4.Controls.Add((Control)this.exportEventsButton);
            this.flowLayoutPanel4.Controls.Add((Control)this.clearEventsButton);
            this.flowLayoutPanel4.FlowDirection = FlowDirection.RightToLeft;
            this.flowLayoutPanel4.Location = new Point(207, 15);
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            this.flowLayoutPanel4.Size = new Size(646, 49);
            this.flowLayoutPanel4.TabIndex = 13;

            // getEventsReportButton
            this.getEventsReportButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.getEventsReportButton.AutoSize = true;
            this.getEventsReportButton.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.getEventsReportButton.FlatAppearance.BorderSize = 0;
            this.getEventsReportButton.FlatStyle = FlatStyle.Flat;
            this.getEventsReportButton.Font = new Font("Calibri", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.getEventsReportButton.ForeColor = Color.LightGray;
            this.getEventsReportButton.Image = (Image)resources.GetObject("getEventsReportButton.Image");
            this.getEventsReportButton.ImageAlign = ContentAlignment.MiddleRight;
            this.getEventsReportButton.Location = new Point(465, 3);
            this.getEventsReportButton.Name = "getEventsReportButton";
            this.getEventsReportButton.Size = new Size(178, 38);
            this.getEventsReportButton.TabIndex = 502;
            this.getEventsReportButton.Text = "Pobierz dziennik";
            this.getEventsReportButton.TextAlign = ContentAlignment.MiddleLeft;
            this.getEventsReportButton.TextImageRelation = TextImageRelation.TextBeforeImage;
            this.getEventsReportButton.UseVisualStyleBackColor = true;
            this.getEventsReportButton.Click += new EventHandler(this.getEventsReportButton_Click);

            // exportEventsButton
            this.exportEventsButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.exportEventsButton.AutoSize = true;
            this.exportEventsButton.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.exportEventsButton.FlatAppearance.BorderSize = 0;
            this.exportEventsButton.FlatStyle = FlatStyle.Flat;
            this.exportEventsButton.Font = new Font("Calibri", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.exportEventsButton.ForeColor = Color.LightGray;
            this.exportEventsButton.Image = (Image)PELLEBEX.Properties.Resources.export_ico;
            this.exportEventsButton.ImageAlign = ContentAlignment.MiddleRight;
            this.exportEventsButton.Location = new Point(255, 3);
            this.exportEventsButton.Name = "exportEventsButton";
            this.exportEventsButton.Size = new Size(204, 38);
            this.exportEventsButton.TabIndex = 503;
            this.exportEventsButton.Text = "Eksportuj zdarzenia";
            this.exportEventsButton.TextAlign = ContentAlignment.MiddleLeft;
            this.exportEventsButton.TextImageRelation = TextImageRelation.TextBeforeImage;
            this.exportEventsButton.UseVisualStyleBackColor = true;
            this.exportEventsButton.Click += new EventHandler(this.exportEventsButton_Click);

            // clearEventsButton
            this.clearEventsButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.clearEventsButton.AutoSize = true;
            this.clearEventsButton.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.clearEventsButton.FlatAppearance.BorderSize = 0;
            this.clearEventsButton.FlatStyle = FlatStyle.Flat;
            this.clearEventsButton.Font = new Font("Calibri", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.clearEventsButton.ForeColor = Color.LightGray;
            this.clearEventsButton.Image = (Image)PELLEBEX.Properties.Resources.delete_ico;
            this.clearEventsButton.ImageAlign = ContentAlignment.MiddleRight;
            this.clearEventsButton.Location = new Point(79, 3);
            this.clearEventsButton.Name = "clearEventsButton";
            this.clearEventsButton.Size = new Size(170, 38);
            this.clearEventsButton.TabIndex = 504;
            this.clearEventsButton.Text = "Usuń zdarzenia";
            this.clearEventsButton.TextAlign = ContentAlignment.MiddleLeft;
            this.clearEventsButton.TextImageRelation = TextImageRelation.TextBeforeImage;
            this.clearEventsButton.UseVisualStyleBackColor = true;
            this.clearEventsButton.Visible = false;
            this.clearEventsButton.Click += new EventHandler(this.clearEventsButton_Click);

            // eventsGrid
            this.eventsGrid.AllowUserToAddRows = false;
            this.eventsGrid.AllowUserToDeleteRows = false;
            this.eventsGrid.AllowUserToResizeColumns = false;
            this.eventsGrid.AllowUserToResizeRows = false;
            this.eventsGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.eventsGrid.BackgroundColor = Color.FromArgb(38, 48, 59);
            this.eventsGrid.BorderStyle = BorderStyle.None;
            this.eventsGrid.CellBorderStyle = DataGridViewCellBorderStyle.SingleHorizontal;
            this.eventsGrid.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            eventsStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            eventsStyle.BackColor = Color.FromArgb(45, 57, 70);
            eventsStyle.Font = new Font("Calibri", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            eventsStyle.ForeColor = Color.DarkGray;
            eventsStyle.SelectionBackColor = Color.FromArgb(38, 48, 59);
            eventsStyle.SelectionForeColor = Color.DarkGray;
            eventsStyle.WrapMode = DataGridViewTriState.True;
            this.eventsGrid.ColumnHeadersDefaultCellStyle = eventsStyle;
            this.eventsGrid.ColumnHeadersHeight = 40;
            this.eventsGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.eventsGrid.Columns.AddRange(new DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn4});
            this.eventsGrid.ContextMenuStrip = this.remoteMenu;
            this.eventsGrid.EnableHeadersVisualStyles = false;
            this.eventsGrid.GridColor = Color.FromArgb(64, 64, 64);
            this.eventsGrid.Location = new Point(11, 72);
            this.eventsGrid.MultiSelect = false;
            this.eventsGrid.Name = "eventsGrid";
            this.eventsGrid.RowHeadersVisible = false;
            this.eventsGrid.RowTemplate.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.eventsGrid.RowTemplate.DefaultCellStyle.BackColor = Color.FromArgb(38, 48, 59);
            this.eventsGrid.RowTemplate.DefaultCellStyle.Font = new Font("Calibri", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.eventsGrid.RowTemplate.DefaultCellStyle.ForeColor = Color.LightGray;
            this.eventsGrid.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.FromArgb(45, 57, 70);
            this.eventsGrid.RowTemplate.DefaultCellStyle.SelectionForeColor = Color.FromArgb(95, 202, 255);
            this.eventsGrid.RowTemplate.Height = 40;
            this.eventsGrid.RowTemplate.ReadOnly = true;
            this.eventsGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.eventsGrid.Size = new Size(841, 405);
            this.eventsGrid.TabIndex = 503;

            // dataGridViewTextBoxColumn2
            this.dataGridViewTextBoxColumn2.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn2.FillWeight = 15f;
            this.dataGridViewTextBoxColumn2.HeaderText = "Data";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Resizable = DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn2.SortMode = DataGridViewColumnSortMode.NotSortable;

            // dataGridViewTextBoxColumn3
            this.dataGridViewTextBoxColumn3.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn3.FillWeight = 15f;
            this.dataGridViewTextBoxColumn3.HeaderText = "Godzina";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Resizable = DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn3.SortMode = DataGridViewColumnSortMode.NotSortable;

            // dataGridViewTextBoxColumn4
            this.dataGridViewTextBoxColumn4.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn4.FillWeight = 70f;
            this.dataGridViewTextBoxColumn4.HeaderText = "Opis";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            this.dataGridViewTextBoxColumn4.Resizable = DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn4.SortMode = DataGridViewColumnSortMode.NotSortable;

            // eventsFilterButton
            this.eventsFilterButton.AutoSize = true;
            this.eventsFilterButton.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.eventsFilterButton.FlatAppearance.BorderSize = 0;
            this.eventsFilterButton.FlatStyle = FlatStyle.Flat;
            this.eventsFilterButton.Font = new Font("Calibri", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.eventsFilterButton.ForeColor = Color.LightGray;
            this.eventsFilterButton.Image = (Image)PELLEBEX.Properties.Resources.search_ico;
            this.eventsFilterButton.ImageAlign = ContentAlignment.MiddleRight;
            this.eventsFilterButton.Location = new Point(20, 23);
            this.eventsFilterButton.Name = "eventsFilterButton";
            this.eventsFilterButton.Size = new Size(82, 38);
            this.eventsFilterButton.TabIndex = 501;
            this.eventsFilterButton.Text = "Filtr";
            this.eventsFilterButton.TextAlign = ContentAlignment.MiddleLeft;
            this.eventsFilterButton.TextImageRelation = TextImageRelation.TextBeforeImage;
            this.eventsFilterButton.UseVisualStyleBackColor = true;
            this.eventsFilterButton.Visible = false;
            this.eventsFilterButton.Click += new EventHandler(this.eventsFilterButton_Click);

            // schedulersPanel
            this.schedulersPanel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.schedulersPanel.BackColor = Color.FromArgb(38, 48, 59);
            this.schedulersPanel.Controls.Add((Control)this.flowLayoutPanel6);
            this.schedulersPanel.Controls.Add((Control)this.panel2);
            this.schedulersPanel.Controls.Add((Control)this.schedulersGrid);
            this.schedulersPanel.Location = new Point(249, 67);
            this.schedulersPanel.Name = "schedulersPanel";
            this.schedulersPanel.Size = new Size(862, 490);
            this.schedulersPanel.TabIndex = 75;
            this.schedulersPanel.Visible = false;

            // flowLayoutPanel6
            this.flowLayoutPanel6.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.flowLayoutPanel6.Controls.Add((Control)this.addSchedulerButton);
            this.flowLayoutPanel6.FlowDirection = FlowDirection.RightToLeft;
            this.flowLayoutPanel6.Location = new Point(430, 15);
            this.flowLayoutPanel6.Name = "flowLayoutPanel6";
            this.flowLayoutPanel6.Size = new Size(420, 52);
            this.flowLayoutPanel6.TabIndex = 76;

            // addSchedulerButton
            this.addSchedulerButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.addSchedulerButton.AutoSize = true;
            this.addSchedulerButton.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.addSchedulerButton.FlatAppearance.BorderSize = 0;
            this.addSchedulerButton.FlatStyle = FlatStyle.Flat;
            this.addSchedulerButton.Font = new Font("Calibri", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.addSchedulerButton.ForeColor = Color.LightGray;
            this.addSchedulerButton.Image = (Image)resources.GetObject("addSchedulerButton.Image");
            this.addSchedulerButton.ImageAlign = ContentAlignment.MiddleRight;
            this.addSchedulerButton.Location = new Point(204, 3);
            this.addSchedulerButton.Name = "addSchedulerButton";
            this.addSchedulerButton.Size = new Size(213, 38);
            this.addSchedulerButton.TabIndex = 601;
            this.addSchedulerButton.Text = "Dodaj harmonogram";
            this.addSchedulerButton.TextAlign = ContentAlignment.MiddleLeft;
            this.addSchedulerButton.TextImageRelation = TextImageRelation.TextBeforeImage;
            this.addSchedulerButton.UseVisualStyleBackColor = true;
            this.addSchedulerButton.Click += new EventHandler(this.addSchedulerButton_Click);

            // panel2
            this.panel2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.panel2.Controls.Add((Control)this.flowLayoutPanel5);
            this.panel2.Controls.Add((Control)this.schedulerFlowPanel);
            this.panel2.Location = new Point(9, 72);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(841, 53);
            this.panel2.TabIndex = 75;

            // flowLayoutPanel5
            this.flowLayoutPanel5.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.flowLayoutPanel5.Controls.Add((Control)this.scheduleClipboardButton);
            this.flowLayoutPanel5.FlowDirection = FlowDirection.RightToLeft;
            this.flowLayoutPanel5.Location = new Point(558, 3);
            this.flowLayoutPanel5.Name = "flowLayoutPanel5";
            this.flowLayoutPanel5.Size = new Size(280, 47);
            this.flowLayoutPanel5.TabIndex = 77;

            // scheduleClipboardButton
            this.scheduleClipboardButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.scheduleClipboardButton.AutoSize = true;
            this.scheduleClipboardButton.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.scheduleClipboardButton.FlatAppearance.BorderSize = 0;
            this.scheduleClipboardButton.FlatStyle = FlatStyle.Flat;
            this.scheduleClipboardButton.Font = new Font("Calibri", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.scheduleClipboardButton.ForeColor = Color.LightGray;
            this.scheduleClipboardButton.Image = (Image)PELLEBEX.Properties.Resources.clip_ico;
            this.scheduleClipboardButton.ImageAlign = ContentAlignment.MiddleLeft;
            this.scheduleClipboardButton.Location = new Point(156, 3);
            this.scheduleClipboardButton.Name = "scheduleClipboardButton";
            this.scheduleClipboardButton.Size = new Size(121, 38);
            this.scheduleClipboardButton.TabIndex = 607;
            this.scheduleClipboardButton.Text = "Schowek";
            this.scheduleClipboardButton.TextAlign = ContentAlignment.MiddleRight;
            this.scheduleClipboardButton.TextImageRelation = TextImageRelation.TextBeforeImage;
            this.scheduleClipboardButton.UseVisualStyleBackColor = true;
            this.scheduleClipboardButton.Visible = false;
            this.scheduleClipboardButton.Click += new EventHandler(this.scheduleClipboardButton_Click);

            // schedulerFlowPanel
            this.schedulerFlowPanel.Anchor = AnchorStyles.Top;
            this.schedulerFlowPanel.Controls.Add((Control)this.editScheduleButton);
            this.schedulerFlowPanel.Controls.Add((Control)this.copyScheduleButton);
            this.schedulerFlowPanel.Controls.Add((Control)this.cutScheduleButton);
            this.schedulerFlowPanel.Controls.Add((Control)this.pasteScheduleButton);
            this.schedulerFlowPanel.Controls.Add((Control)this.deleteScheduleButton);
            this.schedulerFlowPanel.Location = new Point(308, 3);
            this.schedulerFlowPanel.Name = "schedulerFlowPanel";
            this.schedulerFlowPanel.Size = new Size(225, 47);
            this.schedulerFlowPanel.TabIndex = 76;

            // editScheduleButton
            this.editScheduleButton.Anchor = AnchorStyles.Top;
            this.editScheduleButton.Enabled = false;
            this.editScheduleButton.FlatAppearance.BorderSize = 0;
            this.editScheduleButton.FlatStyle = FlatStyle.Flat;
            this.editScheduleButton.Font = new Font("Calibri", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.editScheduleButton.ForeColor = Color.White;
            this.editScheduleButton.Image = (Image)resources.GetObject("editScheduleButton.Image");
            this.editScheduleButton.Location = new Point(3, 3);
            this.editScheduleButton.Name = "editScheduleButton";
            this.editScheduleButton.Size = new Size(39, 39);
            this.editScheduleButton.TabIndex = 602;
            this.editScheduleButton.TextAlign = ContentAlignment.MiddleLeft;
            this.editScheduleButton.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.editScheduleButton.UseVisualStyleBackColor = true;
            this.editScheduleButton.Click += new EventHandler(this.editScheduleButton_Click);

            // copyScheduleButton
            this.copyScheduleButton.Anchor = AnchorStyles.Top;
            this.copyScheduleButton.Enabled = false;
            this.copyScheduleButton.FlatAppearance.BorderSize = 0;
            this.copyScheduleButton.FlatStyle = FlatStyle.Flat;
            this.copyScheduleButton.Font = new Font("Calibri", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.copyScheduleButton.ForeColor = Color.White;
            this.copyScheduleButton.Image = (Image)resources.GetObject("copyScheduleButton.Image");
            this.copyScheduleButton.Location = new Point(48, 3);
            this.copyScheduleButton.Name = "copyScheduleButton";
            this.copyScheduleButton.Size = new Size(39, 39);
            this.copyScheduleButton.TabIndex = 603;
            this.copyScheduleButton.TextAlign = ContentAlignment.MiddleLeft;
            this.copyScheduleButton.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.copyScheduleButton.UseVisualStyleBackColor = true;
            this.copyScheduleButton.Click += new EventHandler(this.copyScheduleButton_Click);

            // cutScheduleButton
            this.cutScheduleButton.Anchor = AnchorStyles.Top;
            this.cutScheduleButton.Enabled = false;
            this.cutScheduleButton.FlatAppearance.BorderSize = 0;
            this.cutScheduleButton.FlatStyle = FlatStyle.Flat;
            this.cutScheduleButton.Font = new Font("Calibri", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.cutScheduleButton.ForeColor = Color.White;
            this.cutScheduleButton.Image = (Image)resources.GetObject("cutScheduleButton.Image");
            this.cutScheduleButton.Location = new Point(93, 3);
            this.cutScheduleButton.Name = "cutScheduleButton";
            this.cutScheduleButton.Size = new Size(39, 39);
            this.cutScheduleButton.TabIndex = 604;
            this.cutScheduleButton.TextAlign = ContentAlignment.MiddleLeft;
            this.cutScheduleButton.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.cutScheduleButton.UseVisualStyleBackColor = true;
            this.cutScheduleButton.Click += new EventHandler(this.cutScheduleButton_Click);

            // pasteScheduleButton
            this.pasteScheduleButton.Anchor = AnchorStyles.Top;
            this.pasteScheduleButton.Enabled = false;
            this.pasteScheduleButton.FlatAppearance.BorderSize = 0;
            this.pasteScheduleButton.FlatStyle = FlatStyle.Flat;
            this.pasteScheduleButton.Font = new Font("Calibri", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.pasteScheduleButton.ForeColor = Color.White;
            this.pasteScheduleButton.Image = (Image)resources.GetObject("pasteScheduleButton.Image");
            this.pasteScheduleButton.Location = new Point(138, 3);
            this.pasteScheduleButton.Name = "pasteScheduleButton";
            this.pasteScheduleButton.Size = new Size(39, 39);
            this.pasteScheduleButton.TabIndex = 605;
            this.pasteScheduleButton.TextAlign = ContentAlignment.MiddleLeft;
            this.pasteScheduleButton.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.pasteScheduleButton.UseVisualStyleBackColor = true;
            this.pasteScheduleButton.Click += new EventHandler(this.pasteScheduleButton_Click);

            // deleteScheduleButton
            this.deleteScheduleButton.Anchor = AnchorStyles.Top;
            this.deleteScheduleButton.Enabled = false;
            this.deleteScheduleButton.FlatAppearance.BorderSize = 0;
            this.deleteScheduleButton.FlatStyle = FlatStyle.Flat;
            this.deleteScheduleButton.Font = new Font("Calibri", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.deleteScheduleButton.ForeColor = Color.White;
            this.deleteScheduleButton.Image = (Image)resources.GetObject("deleteScheduleButton.Image");
            this.deleteScheduleButton.Location = new Point(183, 3);
            this.deleteScheduleButton.Name = "deleteScheduleButton";
            this.deleteScheduleButton.Size = new Size(39, 39);
            this.deleteScheduleButton.TabIndex = 606;
            this.deleteScheduleButton.TextAlign = ContentAlignment.MiddleLeft;
            this.deleteScheduleButton.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.deleteScheduleButton.UseVisualStyleBackColor = true;
            this.deleteScheduleButton.Click += new EventHandler(this.deleteScheduleButton_Click);

            // schedulersGrid
            this.schedulersGrid.AllowUserToAddRows = false;
            this.schedulersGrid.AllowUserToDeleteRows = false;
            this.schedulersGrid.AllowUserToResizeColumns = false;
            this.schedulersGrid.AllowUserToResizeRows = false;
            this.schedulersGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.schedulersGrid.BackgroundColor = Color.FromArgb(38, 48, 59);
            this.schedulersGrid.BorderStyle = BorderStyle.None;
            this.schedulersGrid.CellBorderStyle = DataGridViewCellBorderStyle.SingleHorizontal;
            this.schedulersGrid.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            schedulersStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            schedulersStyle.BackColor = Color.FromArgb(45, 57, 70);
            schedulersStyle.Font = new Font("Calibri", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            schedulersStyle.ForeColor = Color.DarkGray;
            schedulersStyle.SelectionBackColor = Color.FromArgb(38, 48, 59);
            schedulersStyle.SelectionForeColor = Color.DarkGray;
            schedulersStyle.WrapMode = DataGridViewTriState.True;
            this.schedulersGrid.ColumnHeadersDefaultCellStyle = schedulersStyle;
            this.schedulersGrid.ColumnHeadersHeight = 40;
            this.schedulersGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.schedulersGrid.Columns.AddRange(new DataGridViewColumn[] {
            this.Column1,
            this.dataGridViewTextBoxColumn5,
            this.dataGridViewTextBoxColumn7,
            this.dataGridViewTextBoxColumn6,
            this.Column2,
            this.Column3,
            this.Column4,
            this.Column5,
            this.Column6});
            this.schedulersGrid.ContextMenuStrip = this.remoteMenu;
            this.schedulersGrid.EnableHeadersVisualStyles = false;
            this.schedulersGrid.GridColor = Color.FromArgb(64, 64, 64);
            this.schedulersGrid.Location = new Point(11, 130);
            this.schedulersGrid.MultiSelect = false;
            this.schedulersGrid.Name = "schedulersGrid";
            this.schedulersGrid.RowHeadersVisible = false;
            this.schedulersGrid.RowTemplate.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.schedulersGrid.RowTemplate.DefaultCellStyle.BackColor = Color.FromArgb(38, 48, 59);
            this.schedulersGrid.RowTemplate.DefaultCellStyle.Font = new Font("Calibri", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.schedulersGrid.RowTemplate.DefaultCellStyle.ForeColor = Color.LightGray;
            this.schedulersGrid.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.FromArgb(38, 48, 59);
            this.schedulersGrid.RowTemplate.DefaultCellStyle.SelectionForeColor = Color.LightGray;
            this.schedulersGrid.RowTemplate.Height = 40;
            this.schedulersGrid.RowTemplate.ReadOnly = true;
            this.schedulersGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.schedulersGrid.Size = new Size(841, 350);
            this.schedulersGrid.TabIndex = 608;
            this.schedulersGrid.CellClick += new DataGridViewCellEventHandler(this.schedulersGrid_CellContentClick);

            // Column1
            this.Column1.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.Column1.FillWeight = 5f;
            this.Column1.HeaderText = "";
            this.Column1.Name = "Column1";

            // dataGridViewTextBoxColumn5
            this.dataGridViewTextBoxColumn5.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn5.FillWeight = 5f;
            this.dataGridViewTextBoxColumn5.HeaderText = "Nr";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            this.dataGridViewTextBoxColumn5.Resizable = DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn5.SortMode = DataGridViewColumnSortMode.NotSortable;

            // dataGridViewTextBoxColumn7
            this.dataGridViewTextBoxColumn7.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn7.FillWeight = 20f;
            this.dataGridViewTextBoxColumn7.HeaderText = "Opis";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.ReadOnly = true;
            this.dataGridViewTextBoxColumn7.Resizable = DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn7.SortMode = DataGridViewColumnSortMode.NotSortable;

            // dataGridViewTextBoxColumn6
            this.dataGridViewTextBoxColumn6.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn6.FillWeight = 12f;
            this.dataGridViewTextBoxColumn6.HeaderText = "Aktywny";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            this.dataGridViewTextBoxColumn6.Resizable = DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn6.SortMode = DataGridViewColumnSortMode.NotSortable;

            // Column2
            this.Column2.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.Column2.FillWeight = 12f;
            this.Column2.HeaderText = "Godzina";
            this.Column2.Name = "Column2";

            // Column3
            this.Column3.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.Column3.FillWeight = 12f;
            this.Column3.HeaderText = "Dzień";
            this.Column3.Name = "Column3";

            // Column4
            this.Column4.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.Column4.FillWeight = 12f;
            this.Column4.HeaderText = "Wyjątki";
            this.Column4.Name = "Column4";

            // Column5
            this.Column5.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.Column5.FillWeight = 12f;
            this.Column5.HeaderText = "Akcja";
            this.Column5.Name = "Column5";

            // Column6
            this.Column6.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.Column6.FillWeight = 10f;
            this.Column6.HeaderText = "Wyjście";
            this.Column6.Name = "Column6";

            // exceptionsPanel
            this.exceptionsPanel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.exceptionsPanel.BackColor = Color.FromArgb(38, 48, 59);
            this.exceptionsPanel.Controls.Add((Control)this.flowLayoutPanel7);
            this.exceptionsPanel.Controls.Add((Control)this.panel4);
            this.exceptionsPanel.Controls.Add((Control)this.exceptionsGrid);
            this.exceptionsPanel.Location = new Point(249, 67);
            this.exceptionsPanel.Name = "exceptionsPanel";
            this.exceptionsPanel.Size = new Size(862, 490);
            this.exceptionsPanel.TabIndex = 76;
            this.exceptionsPanel.Visible = false;
        }
    }
}
