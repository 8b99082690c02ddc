namespace PELLEBEX
{
    partial class Okno_Edycja_pilotow
    {
        /// <summary>
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Kod generowany przez Projektanta składników

        /// <summary>
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Okno_Edycja_pilotow));
            this.edytujPiloty_lb = new System.Windows.Forms.Label();
            this.komunikat_tb = new System.Windows.Forms.TextBox();
            this.hr_pbx = new System.Windows.Forms.PictureBox();
            this.zapiszZmiany_bt = new System.Windows.Forms.Button();
            this.zamknij_bt = new System.Windows.Forms.Button();
            this.dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            ((System.ComponentModel.ISupportInitialize)(this.hr_pbx)).BeginInit();
            this.SuspendLayout();
            // 
            // edytujPiloty_lb
            // 
            this.edytujPiloty_lb.AutoSize = true;
            this.edytujPiloty_lb.Font = new System.Drawing.Font("Calibri", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.edytujPiloty_lb.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(61)))), ((int)(((byte)(120)))));
            this.edytujPiloty_lb.Location = new System.Drawing.Point(12, 9);
            this.edytujPiloty_lb.Name = "edytujPiloty_lb";
            this.edytujPiloty_lb.Size = new System.Drawing.Size(150, 33);
            this.edytujPiloty_lb.TabIndex = 3;
            this.edytujPiloty_lb.Text = "Edytuj piloty";
            // 
            // komunikat_tb
            // 
            this.komunikat_tb.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.komunikat_tb.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.komunikat_tb.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.komunikat_tb.Location = new System.Drawing.Point(12, 48);
            this.komunikat_tb.Multiline = true;
            this.komunikat_tb.Name = "komunikat_tb";
            this.komunikat_tb.Size = new System.Drawing.Size(551, 41);
            this.komunikat_tb.TabIndex = 4;
            this.komunikat_tb.Visible = false;
            // 
            // hr_pbx
            // 
            this.hr_pbx.Image = global::PELLEBEX.Properties.Resources.UNI_linia_pozioma_585_nieb;
            this.hr_pbx.Location = new System.Drawing.Point(18, 48);
            this.hr_pbx.Name = "hr_pbx";
            this.hr_pbx.Size = new System.Drawing.Size(545, 18);
            this.hr_pbx.TabIndex = 17;
            this.hr_pbx.TabStop = false;
            // 
            // zapiszZmiany_bt
            // 
            this.zapiszZmiany_bt.FlatAppearance.BorderSize = 0;
            this.zapiszZmiany_bt.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.zapiszZmiany_bt.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.zapiszZmiany_bt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.zapiszZmiany_bt.Image = global::PELLEBEX.Properties.Resources.PL_bt_zapisz_zmiany_NAK;
            this.zapiszZmiany_bt.Location = new System.Drawing.Point(407, 558);
            this.zapiszZmiany_bt.Name = "zapiszZmiany_bt";
            this.zapiszZmiany_bt.Size = new System.Drawing.Size(94, 28);
            this.zapiszZmiany_bt.TabIndex = 2;
            this.zapiszZmiany_bt.UseVisualStyleBackColor = true;
            this.zapiszZmiany_bt.Click += new System.EventHandler(this.zapiszZmiany_bt_Click);
            this.zapiszZmiany_bt.MouseLeave += new System.EventHandler(this.zapiszZmiany_bt_MouseLeave);
            this.zapiszZmiany_bt.MouseMove += new System.Windows.Forms.MouseEventHandler(this.zapiszZmiany_bt_MouseMove);
            // 
            // zamknij_bt
            // 
            this.zamknij_bt.FlatAppearance.BorderSize = 0;
            this.zamknij_bt.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.zamknij_bt.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.zamknij_bt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.zamknij_bt.Image = global::PELLEBEX.Properties.Resources.PL_bt_zamknij_NAK;
            this.zamknij_bt.Location = new System.Drawing.Point(509, 558);
            this.zamknij_bt.Name = "zamknij_bt";
            this.zamknij_bt.Size = new System.Drawing.Size(59, 28);
            this.zamknij_bt.TabIndex = 1;
            this.zamknij_bt.UseVisualStyleBackColor = true;
            this.zamknij_bt.Click += new System.EventHandler(this.button1_Click);
            this.zamknij_bt.MouseLeave += new System.EventHandler(this.zamknij_bt_MouseLeave);
            this.zamknij_bt.MouseMove += new System.Windows.Forms.MouseEventHandler(this.zamknij_bt_MouseMove);
            // 
            // dataGridViewImageColumn1
            // 
            this.dataGridViewImageColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewImageColumn1.FillWeight = 20F;
            this.dataGridViewImageColumn1.HeaderText = "Przycisk";
            this.dataGridViewImageColumn1.Image = ((System.Drawing.Image)(resources.GetObject("dataGridViewImageColumn1.Image")));
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            this.dataGridViewImageColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // Okno_Edycja_pilotow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(580, 600);
            this.ControlBox = false;
            this.Controls.Add(this.hr_pbx);
            this.Controls.Add(this.komunikat_tb);
            this.Controls.Add(this.zapiszZmiany_bt);
            this.Controls.Add(this.edytujPiloty_lb);
            this.Controls.Add(this.zamknij_bt);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Okno_Edycja_pilotow";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "   ";
            this.TopMost = true;
            this.Click += new System.EventHandler(this.RemoteEditWindow_Click);
            ((System.ComponentModel.ISupportInitialize)(this.hr_pbx)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion        
    }
}
