namespace PELLEBEX
{
    partial class ClipboardPasteWindow
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ClipboardPasteWindow));
            this.wklej_piloty_lb = new System.Windows.Forms.Label();
            this.pozycja_lb = new System.Windows.Forms.Label();
            this.opis_lb = new System.Windows.Forms.Label();
            this.remotesGrid = new System.Windows.Forms.DataGridView();
            this.opis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pozycja = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.usun_chb = new System.Windows.Forms.CheckBox();
            this.informacja_lb = new System.Windows.Forms.Label();
            this.ile_pilotow_lb = new System.Windows.Forms.Label();
            this.informacja2_lb = new System.Windows.Forms.Label();
            this.button_pn = new System.Windows.Forms.Panel();
            this.wklej_bt = new System.Windows.Forms.Button();
            this.anuluj_bt = new System.Windows.Forms.Button();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.remotesGrid)).BeginInit();
            this.button_pn.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // wklej_piloty_lb
            // 
            this.wklej_piloty_lb.AutoSize = true;
            this.wklej_piloty_lb.Font = new System.Drawing.Font("Calibri", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.wklej_piloty_lb.ForeColor = System.Drawing.Color.FromArgb(4, 61, 120);
            this.wklej_piloty_lb.Location = new System.Drawing.Point(12, 9);
            this.wklej_piloty_lb.Name = "wklej_piloty_lb";
            this.wklej_piloty_lb.Size = new System.Drawing.Size(143, 33);
            this.wklej_piloty_lb.TabIndex = 7;
            this.wklej_piloty_lb.Text = "Wklej piloty";
            // 
            // pozycja_lb
            // 
            this.pozycja_lb.AutoSize = true;
            this.pozycja_lb.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.pozycja_lb.Location = new System.Drawing.Point(404, 127);
            this.pozycja_lb.Name = "pozycja_lb";
            this.pozycja_lb.Size = new System.Drawing.Size(143, 18);
            this.pozycja_lb.TabIndex = 26;
            this.pozycja_lb.Text = "Proponowana pozycja";
            // 
            // opis_lb
            // 
            this.opis_lb.AutoSize = true;
            this.opis_lb.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.opis_lb.Location = new System.Drawing.Point(184, 127);
            this.opis_lb.Name = "opis_lb";
            this.opis_lb.Size = new System.Drawing.Size(36, 18);
            this.opis_lb.TabIndex = 25;
            this.opis_lb.Text = "Opis";
            // 
            // remotesGrid
            // 
            this.remotesGrid.AllowUserToAddRows = false;
            this.remotesGrid.AllowUserToDeleteRows = false;
            this.remotesGrid.BackgroundColor = System.Drawing.Color.White;
            this.remotesGrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.remotesGrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            this.remotesGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.remotesGrid.ColumnHeadersVisible = false;
            this.remotesGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.opis,
            this.pozycja});
            this.remotesGrid.GridColor = System.Drawing.Color.FromArgb(112, 146, 190);
            this.remotesGrid.Location = new System.Drawing.Point(22, 146);
            this.remotesGrid.Name = "remotesGrid";
            this.remotesGrid.ReadOnly = true;
            this.remotesGrid.RowHeadersVisible = false;
            this.remotesGrid.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.remotesGrid.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.remotesGrid.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.remotesGrid.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            this.remotesGrid.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.remotesGrid.RowTemplate.Height = 50;
            this.remotesGrid.Size = new System.Drawing.Size(595, 150);
            this.remotesGrid.TabIndex = 24;
            this.remotesGrid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.remotesGrid_CellClick);
            // 
            // opis
            // 
            this.opis.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.opis.DefaultCellStyle = dataGridViewCellStyle1;
            this.opis.FillWeight = 60F;
            this.opis.HeaderText = "Column1";
            this.opis.Name = "opis";
            this.opis.ReadOnly = true;
            this.opis.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // pozycja
            // 
            this.pozycja.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.pozycja.DefaultCellStyle = dataGridViewCellStyle2;
            this.pozycja.FillWeight = 40F;
            this.pozycja.HeaderText = "Column1";
            this.pozycja.Name = "pozycja";
            this.pozycja.ReadOnly = true;
            this.pozycja.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // usun_chb
            // 
            this.usun_chb.AutoSize = true;
            this.usun_chb.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.usun_chb.Location = new System.Drawing.Point(17, 305);
            this.usun_chb.Name = "usun_chb";
            this.usun_chb.Size = new System.Drawing.Size(215, 22);
            this.usun_chb.TabIndex = 27;
            this.usun_chb.Text = "Usuń ze schowka po wklejeniu";
            this.usun_chb.UseVisualStyleBackColor = true;
            // 
            // informacja_lb
            // 
            this.informacja_lb.AutoSize = true;
            this.informacja_lb.BackColor = System.Drawing.Color.Transparent;
            this.informacja_lb.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.informacja_lb.Location = new System.Drawing.Point(12, 81);
            this.informacja_lb.Name = "informacja_lb";
            this.informacja_lb.Size = new System.Drawing.Size(174, 18);
            this.informacja_lb.TabIndex = 28;
            this.informacja_lb.Text = "Liczba pilotów w schowku: ";
            // 
            // ile_pilotow_lb
            // 
            this.ile_pilotow_lb.AutoSize = true;
            this.ile_pilotow_lb.BackColor = System.Drawing.Color.Transparent;
            this.ile_pilotow_lb.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ile_pilotow_lb.Location = new System.Drawing.Point(208, 81);
            this.ile_pilotow_lb.Name = "ile_pilotow_lb";
            this.ile_pilotow_lb.Size = new System.Drawing.Size(15, 18);
            this.ile_pilotow_lb.TabIndex = 29;
            this.ile_pilotow_lb.Text = "0";
            // 
            // informacja2_lb
            // 
            this.informacja2_lb.AutoSize = true;
            this.informacja2_lb.BackColor = System.Drawing.Color.Transparent;
            this.informacja2_lb.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.informacja2_lb.Location = new System.Drawing.Point(12, 100);
            this.informacja2_lb.Name = "informacja2_lb";
            this.informacja2_lb.Size = new System.Drawing.Size(257, 18);
            this.informacja2_lb.TabIndex = 30;
            this.informacja2_lb.Text = "Czy chcesz je wkleić do tego odbiornika?";
            // 
            // button_pn
            // 
            this.button_pn.Controls.Add(this.wklej_bt);
            this.button_pn.Controls.Add(this.anuluj_bt);
            this.button_pn.Location = new System.Drawing.Point(316, 354);
            this.button_pn.Name = "button_pn";
            this.button_pn.Size = new System.Drawing.Size(322, 59);
            this.button_pn.TabIndex = 31;
            // 
            // wklej_bt
            // 
            this.wklej_bt.FlatAppearance.BorderSize = 0;
            this.wklej_bt.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(227, 241, 255);
            this.wklej_bt.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(227, 241, 255);
            this.wklej_bt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.wklej_bt.Image = global::PELLEBEX.Properties.Resources.PL_bt_wklej_NAK;
            this.wklej_bt.Location = new System.Drawing.Point(104, 18);
            this.wklej_bt.Name = "wklej_bt";
            this.wklej_bt.Size = new System.Drawing.Size(100, 28);
            this.wklej_bt.TabIndex = 19;
            this.wklej_bt.UseVisualStyleBackColor = true;
            this.wklej_bt.Click += new System.EventHandler(this.wklej_bt_Click);
            this.wklej_bt.MouseLeave += new System.EventHandler(this.wklej_bt_MouseLeave);
            this.wklej_bt.MouseMove += new System.Windows.Forms.MouseEventHandler(this.wklej_bt_MouseMove);
            // 
            // anuluj_bt
            // 
            this.anuluj_bt.FlatAppearance.BorderSize = 0;
            this.anuluj_bt.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.anuluj_bt.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.anuluj_bt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.anuluj_bt.Image = global::PELLEBEX.Properties.Resources.PL_bt_anuluj_NAK;
            this.anuluj_bt.Location = new System.Drawing.Point(210, 18);
            this.anuluj_bt.Name = "anuluj_bt";
            this.anuluj_bt.Size = new System.Drawing.Size(100, 28);
            this.anuluj_bt.TabIndex = 18;
            this.anuluj_bt.UseVisualStyleBackColor = true;
            this.anuluj_bt.Click += new System.EventHandler(this.anuluj_bt_Click);
            this.anuluj_bt.MouseLeave += new System.EventHandler(this.anuluj_bt_MouseLeave);
            this.anuluj_bt.MouseMove += new System.Windows.Forms.MouseEventHandler(this.anuluj_bt_MouseMove);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::PELLEBEX.Properties.Resources.UNI_linia_pozioma_585_nieb;
            this.pictureBox2.Location = new System.Drawing.Point(28, 331);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(585, 17);
            this.pictureBox2.TabIndex = 32;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::PELLEBEX.Properties.Resources.UNI_linia_pozioma_585_nieb;
            this.pictureBox1.Location = new System.Drawing.Point(28, 50);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(585, 17);
            this.pictureBox1.TabIndex = 16;
            this.pictureBox1.TabStop = false;
            // 
            // ClipboardPasteWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(247, 251, 255);
            this.ClientSize = new System.Drawing.Size(638, 440);
            this.ControlBox = false;
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.button_pn);
            this.Controls.Add(this.informacja2_lb);
            this.Controls.Add(this.ile_pilotow_lb);
            this.Controls.Add(this.informacja_lb);
            this.Controls.Add(this.usun_chb);
            this.Controls.Add(this.pozycja_lb);
            this.Controls.Add(this.opis_lb);
            this.Controls.Add(this.remotesGrid);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.wklej_piloty_lb);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ClipboardPasteWindow";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "   ";
            ((System.ComponentModel.ISupportInitialize)(this.remotesGrid)).EndInit();
            this.button_pn.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label wklej_piloty_lb;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label pozycja_lb;
        private System.Windows.Forms.Label opis_lb;
        private System.Windows.Forms.DataGridView remotesGrid;
        private System.Windows.Forms.DataGridViewTextBoxColumn opis;
        private System.Windows.Forms.DataGridViewTextBoxColumn pozycja;
        private System.Windows.Forms.CheckBox usun_chb;
        private System.Windows.Forms.Label informacja_lb;
        private System.Windows.Forms.Label ile_pilotow_lb;
        private System.Windows.Forms.Label informacja2_lb;
        private System.Windows.Forms.Panel button_pn;
        private System.Windows.Forms.Button wklej_bt;
        private System.Windows.Forms.Button anuluj_bt;
        private System.Windows.Forms.PictureBox pictureBox2;
    }
}
