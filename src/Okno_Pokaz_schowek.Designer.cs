using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using RENLABEX.CloudFlex.Models.Receivers.Controllers;
using PELLEBEX.Properties;
using PELLEBEX;
namespace PELLEBEX
{
    partial class Okno_Pokaz_schowek
    {
        /// <summary>
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzany zasób powinien zostać zlikwidowany; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod wygenerowany przez Projektanta formularzy systemu Windows

        /// <summary>
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Okno_Pokaz_schowek));
            this.button_pn = new System.Windows.Forms.Panel();
            this.usun_wskazane_bt = new System.Windows.Forms.Button();
            this.zamknij_bt = new System.Windows.Forms.Button();
            this.piloty_w_schowku_lb = new System.Windows.Forms.Label();
            this.informacja_lb = new System.Windows.Forms.Label();
            this.ile_pilotow_lb = new System.Windows.Forms.Label();
            this.serial_lb = new System.Windows.Forms.Label();
            this.opis_lb = new System.Windows.Forms.Label();
            this.odbiornik_lb = new System.Windows.Forms.Label();
            this.wyciete_lb = new System.Windows.Forms.Label();
            this.remotesGrid = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.button_pn.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.remotesGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // button_pn
            // 
            this.button_pn.Controls.Add(this.usun_wskazane_bt);
            this.button_pn.Controls.Add(this.zamknij_bt);
            this.button_pn.Location = new System.Drawing.Point(147, 342);
            this.button_pn.Name = "button_pn";
            this.button_pn.Size = new System.Drawing.Size(541, 55);
            this.button_pn.TabIndex = 11;
            // 
            // usun_wskazane_bt
            // 
            this.usun_wskazane_bt.FlatAppearance.BorderSize = 0;
            this.usun_wskazane_bt.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(241)))), ((int)(((byte)(255)))));
            this.usun_wskazane_bt.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(241)))), ((int)(((byte)(255)))));
            this.usun_wskazane_bt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.usun_wskazane_bt.Image = global::PELLEBEX.Properties.Resources.DE_bt_usun_ze_schowka_NAK;
            this.usun_wskazane_bt.Location = new System.Drawing.Point(124, 15);
            this.usun_wskazane_bt.Name = "usun_wskazane_bt";
            this.usun_wskazane_bt.Size = new System.Drawing.Size(326, 29);
            this.usun_wskazane_bt.TabIndex = 2;
            this.usun_wskazane_bt.UseVisualStyleBackColor = true;
            this.usun_wskazane_bt.Click += new System.EventHandler(this.usun_wskazane_bt_Click);
            this.usun_wskazane_bt.MouseLeave += new System.EventHandler(this.usun_wskazane_bt_MouseLeave);
            this.usun_wskazane_bt.MouseMove += new System.Windows.Forms.MouseEventHandler(this.usun_wskazane_bt_MouseMove);
            // 
            // zamknij_bt
            // 
            this.zamknij_bt.FlatAppearance.BorderSize = 0;
            this.zamknij_bt.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.zamknij_bt.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.zamknij_bt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.zamknij_bt.Image = global::PELLEBEX.Properties.Resources.DE_bt_zamknij_NAK;
            this.zamknij_bt.Location = new System.Drawing.Point(456, 16);
            this.zamknij_bt.Name = "zamknij_bt";
            this.zamknij_bt.Size = new System.Drawing.Size(73, 28);
            this.zamknij_bt.TabIndex = 1;
            this.zamknij_bt.UseVisualStyleBackColor = true;
            this.zamknij_bt.Click += new System.EventHandler(this.zamknij_bt_Click);
            this.zamknij_bt.MouseLeave += new System.EventHandler(this.zamknij_bt_MouseLeave);
            this.zamknij_bt.MouseMove += new System.Windows.Forms.MouseEventHandler(this.zamknij_bt_MouseMove);
            // 
            // piloty_w_schowku_lb
            // 
            this.piloty_w_schowku_lb.AutoSize = true;
            this.piloty_w_schowku_lb.Font = new System.Drawing.Font("Calibri", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.piloty_w_schowku_lb.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(61)))), ((int)(((byte)(120)))));
            this.piloty_w_schowku_lb.Location = new System.Drawing.Point(12, 9);
            this.piloty_w_schowku_lb.Name = "piloty_w_schowku_lb";
            this.piloty_w_schowku_lb.Size = new System.Drawing.Size(202, 33);
            this.piloty_w_schowku_lb.TabIndex = 3;
            this.piloty_w_schowku_lb.Text = "Piloty w schowku";
            // 
            // informacja_lb
            // 
            this.informacja_lb.AutoSize = true;
            this.informacja_lb.BackColor = System.Drawing.Color.Transparent;
            this.informacja_lb.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.informacja_lb.Location = new System.Drawing.Point(15, 75);
            this.informacja_lb.Name = "informacja_lb";
            this.informacja_lb.Size = new System.Drawing.Size(276, 18);
            this.informacja_lb.TabIndex = 4;
            this.informacja_lb.Text = "Liczba pilotów znajdujących się w schowku: ";
            // 
            // ile_pilotow_lb
            // 
            this.ile_pilotow_lb.AutoSize = true;
            this.ile_pilotow_lb.BackColor = System.Drawing.Color.Transparent;
            this.ile_pilotow_lb.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ile_pilotow_lb.Location = new System.Drawing.Point(325, 76);
            this.ile_pilotow_lb.Name = "ile_pilotow_lb";
            this.ile_pilotow_lb.Size = new System.Drawing.Size(15, 18);
            this.ile_pilotow_lb.TabIndex = 5;
            this.ile_pilotow_lb.Text = "0";
            // 
            // serial_lb
            // 
            this.serial_lb.AutoSize = true;
            this.serial_lb.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.serial_lb.Location = new System.Drawing.Point(289, 114);
            this.serial_lb.Name = "serial_lb";
            this.serial_lb.Size = new System.Drawing.Size(99, 18);
            this.serial_lb.TabIndex = 7;
            this.serial_lb.Text = "Numer seryjny";
            // 
            // opis_lb
            // 
            this.opis_lb.AutoSize = true;
            this.opis_lb.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.opis_lb.Location = new System.Drawing.Point(161, 114);
            this.opis_lb.Name = "opis_lb";
            this.opis_lb.Size = new System.Drawing.Size(36, 18);
            this.opis_lb.TabIndex = 6;
            this.opis_lb.Text = "Opis";
            // 
            // odbiornik_lb
            // 
            this.odbiornik_lb.AutoSize = true;
            this.odbiornik_lb.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.odbiornik_lb.Location = new System.Drawing.Point(438, 114);
            this.odbiornik_lb.Name = "odbiornik_lb";
            this.odbiornik_lb.Size = new System.Drawing.Size(70, 18);
            this.odbiornik_lb.TabIndex = 8;
            this.odbiornik_lb.Text = "Odbiornik";
            // 
            // wyciete_lb
            // 
            this.wyciete_lb.AutoSize = true;
            this.wyciete_lb.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.wyciete_lb.Location = new System.Drawing.Point(571, 114);
            this.wyciete_lb.Name = "wyciete_lb";
            this.wyciete_lb.Size = new System.Drawing.Size(67, 18);
            this.wyciete_lb.TabIndex = 9;
            this.wyciete_lb.Text = "Wycięte?";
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
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column4,
            this.Column5});
            this.remotesGrid.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(112)))), ((int)(((byte)(146)))), ((int)(((byte)(190)))));
            this.remotesGrid.Location = new System.Drawing.Point(17, 133);
            this.remotesGrid.Name = "remotesGrid";
            this.remotesGrid.ReadOnly = true;
            this.remotesGrid.RowHeadersVisible = false;
            this.remotesGrid.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.remotesGrid.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.remotesGrid.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.remotesGrid.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.remotesGrid.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            this.remotesGrid.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.remotesGrid.RowTemplate.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.remotesGrid.RowTemplate.Height = 50;
            this.remotesGrid.RowTemplate.ReadOnly = true;
            this.remotesGrid.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.remotesGrid.Size = new System.Drawing.Size(659, 183);
            this.remotesGrid.TabIndex = 10;
            this.remotesGrid.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.remotesGrid_CellContentClick);
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column1.FillWeight = 10F;
            this.Column1.HeaderText = "Column1";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // Column2
            // 
            this.Column2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column2.FillWeight = 30F;
            this.Column2.HeaderText = "Column2";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            // 
            // Column3
            // 
            this.Column3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column3.FillWeight = 20F;
            this.Column3.HeaderText = "Column3";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            // 
            // Column4
            // 
            this.Column4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column4.FillWeight = 20F;
            this.Column4.HeaderText = "Column4";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            // 
            // Column5
            // 
            this.Column5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column5.FillWeight = 20F;
            this.Column5.HeaderText = "Column5";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::PELLEBEX.Properties.Resources.UNI_linia_pozioma_585_nieb;
            this.pictureBox2.Location = new System.Drawing.Point(52, 322);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(585, 17);
            this.pictureBox2.TabIndex = 36;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Visible = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = global::PELLEBEX.Properties.Resources.UNI_linia_pozioma_585_nieb;
            this.pictureBox1.Location = new System.Drawing.Point(17, 45);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(659, 15);
            this.pictureBox1.TabIndex = 34;
            this.pictureBox1.TabStop = false;
            // 
            // Okno_Pokaz_schowek
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(688, 398);
            this.ControlBox = false;
            this.Controls.Add(this.remotesGrid);
            this.Controls.Add(this.wyciete_lb);
            this.Controls.Add(this.odbiornik_lb);
            this.Controls.Add(this.serial_lb);
            this.Controls.Add(this.opis_lb);
            this.Controls.Add(this.ile_pilotow_lb);
            this.Controls.Add(this.informacja_lb);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.button_pn);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.piloty_w_schowku_lb);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Okno_Pokaz_schowek";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "   ";
            this.button_pn.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.remotesGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Panel button_pn;
        private System.Windows.Forms.Button usun_wskazane_bt;
        private System.Windows.Forms.Button zamknij_bt;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label piloty_w_schowku_lb;
        private System.Windows.Forms.Label informacja_lb;
        private System.Windows.Forms.Label ile_pilotow_lb;
        private System.Windows.Forms.Label serial_lb;
        private System.Windows.Forms.Label opis_lb;
        private System.Windows.Forms.Label odbiornik_lb;
        private System.Windows.Forms.Label wyciete_lb;
        private System.Windows.Forms.DataGridView remotesGrid;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;

        private Image[,] obrazki = new Image[2, 2];
        private List<ReceiverController> sch = new List<ReceiverController>();

        public delegate void Chowacz();

        public Okno_Pokaz_schowek()
        {
            InitializeComponent();
        }

        private void Ustaw_rozmiar_przycisku(ref Button guzik, ref Image grafika)
        {
            int szerokosc = grafika.Size.Width + 1;
            int wysokosc = grafika.Size.Height + 1;
            guzik.Size = new Size(szerokosc, wysokosc);
        }

        private void zamknij_bt_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private Chowacz schowaj;

        private void usun_wskazane_bt_Click(object sender, EventArgs e)
        {
            int ile = 0;
            ReceiverController[] wybrane = new ReceiverController[sch.Count];
            for (int i = 0; i < remotesGrid.RowCount; i++)
            {
                if ((bool)remotesGrid.Rows[i].Cells[0].Value)
                {
                    sch[i].IsActivated = false;
                    wybrane[i] = sch[i];
                    ++ile;
                }
            }
            for (int i = 0; i < wybrane.Length; i++)
                sch.Remove(wybrane[i]);
            if (sch.Count == 0)
                schowaj();
            Okno_Skopiowano_do_schowka pom = new Okno_Skopiowano_do_schowka();
            pom.setParams(Location.X, Location.Y, Width, Height, true, ile, jezyk);
            pom.ShowDialog();
            Close();
        }

        private void remotesGrid_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 0)
            {
                if ((bool)remotesGrid.Rows[e.RowIndex].Cells[0].Value == false)
                    remotesGrid.Rows[e.RowIndex].Cells[0].Value = true;
                else
                    remotesGrid.Rows[e.RowIndex].Cells[0].Value = false;
            }
        }

        private void usun_wskazane_bt_MouseMove(object sender, MouseEventArgs e)
        {
            usun_wskazane_bt.Image = obrazki[1, 0];
        }

        private void usun_wskazane_bt_MouseLeave(object sender, EventArgs e)
        {
            usun_wskazane_bt.Image = obrazki[1, 1];
        }

        private void zamknij_bt_MouseMove(object sender, MouseEventArgs e)
        {
            zamknij_bt.Image = obrazki[0, 0];
        }

        private void zamknij_bt_MouseLeave(object sender, EventArgs e)
        {
            zamknij_bt.Image = obrazki[0, 1];
        }

        private string wyciety, skopiowany;
        private string jezyk;
    }
}
