using System;
using System.Drawing;
using System.Windows.Forms;
using PELLEBEX.Properties;
using PELLEBEX;
namespace PELLEBEX
{
    public class EditBackupWindow : Form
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditBackupWindow));
            this.edytuj_kopie_lb = new System.Windows.Forms.Label();
            this.opis_lb = new System.Windows.Forms.Label();
            this.opis_tb = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.upperPanel = new System.Windows.Forms.Panel();
            this.anuluj_bt = new System.Windows.Forms.Button();
            this.zapiszZmiany_bt = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // edytuj_kopie_lb
            // 
            this.edytuj_kopie_lb.AutoSize = true;
            this.edytuj_kopie_lb.Font = new System.Drawing.Font("Calibri", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.edytuj_kopie_lb.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(61)))), ((int)(((byte)(120)))));
            this.edytuj_kopie_lb.Location = new System.Drawing.Point(12, 9);
            this.edytuj_kopie_lb.Name = "edytuj_kopie_lb";
            this.edytuj_kopie_lb.Size = new System.Drawing.Size(261, 33);
            this.edytuj_kopie_lb.TabIndex = 5;
            this.edytuj_kopie_lb.Text = "Edytuj kopię zapasową";
            // 
            // opis_lb
            // 
            this.opis_lb.AutoSize = true;
            this.opis_lb.BackColor = System.Drawing.Color.Transparent;
            this.opis_lb.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.opis_lb.Location = new System.Drawing.Point(88, 108);
            this.opis_lb.Name = "opis_lb";
            this.opis_lb.Size = new System.Drawing.Size(77, 19);
            this.opis_lb.TabIndex = 4;
            this.opis_lb.Text = "Opis kopii:";
            // 
            // opis_tb
            // 
            this.opis_tb.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.opis_tb.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.opis_tb.Location = new System.Drawing.Point(199, 110);
            this.opis_tb.Name = "opis_tb";
            this.opis_tb.Size = new System.Drawing.Size(340, 15);
            this.opis_tb.TabIndex = 3;
            this.opis_tb.KeyUp += new System.Windows.Forms.KeyEventHandler(this.opis_tb_KeyUp);
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = PELLEBEX.Properties.Resources.UNI_linia_pozioma_585_nieb;
            this.panel1.Location = new System.Drawing.Point(17, 185);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(553, 17);
            this.panel1.TabIndex = 9;
            // 
            // upperPanel
            // 
            this.upperPanel.BackgroundImage = PELLEBEX.Properties.Resources.UNI_linia_pozioma_585_nieb;
            this.upperPanel.Location = new System.Drawing.Point(17, 47);
            this.upperPanel.Name = "upperPanel";
            this.upperPanel.Size = new System.Drawing.Size(553, 17);
            this.upperPanel.TabIndex = 8;
            // 
            // anuluj_bt
            // 
            this.anuluj_bt.FlatAppearance.BorderSize = 0;
            this.anuluj_bt.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.anuluj_bt.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.anuluj_bt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.anuluj_bt.Image = global::PELLEBEX.Properties.Resources.PL_bt_anuluj_NAK;
            this.anuluj_bt.Location = new System.Drawing.Point(466, 208);
            this.anuluj_bt.Name = "anuluj_bt";
            this.anuluj_bt.Size = new System.Drawing.Size(100, 28);
            this.anuluj_bt.TabIndex = 1;
            this.anuluj_bt.UseVisualStyleBackColor = true;
            this.anuluj_bt.Click += new System.EventHandler(this.anuluj_bt_Click);
            this.anuluj_bt.MouseLeave += new System.EventHandler(this.anuluj_bt_MouseLeave);
            this.anuluj_bt.MouseMove += new System.Windows.Forms.MouseEventHandler(this.anuluj_bt_MouseMove);
            // 
            // zapiszZmiany_bt
            // 
            this.zapiszZmiany_bt.FlatAppearance.BorderSize = 0;
            this.zapiszZmiany_bt.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(241)))), ((int)(((byte)(255)))));
            this.zapiszZmiany_bt.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(241)))), ((int)(((byte)(255)))));
            this.zapiszZmiany_bt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.zapiszZmiany_bt.Image = global::PELLEBEX.Properties.Resources.PL_bt_zapisz_zmiany_NAK;
            this.zapiszZmiany_bt.Location = new System.Drawing.Point(358, 208);
            this.zapiszZmiany_bt.Name = "zapiszZmiany_bt";
            this.zapiszZmiany_bt.Size = new System.Drawing.Size(100, 28);
            this.zapiszZmiany_bt.TabIndex = 2;
            this.zapiszZmiany_bt.UseVisualStyleBackColor = true;
            this.zapiszZmiany_bt.Click += new System.EventHandler(this.zapiszZmiany_bt_Click);
            this.zapiszZmiany_bt.MouseLeave += new System.EventHandler(this.zapiszZmiany_bt_MouseLeave);
            this.zapiszZmiany_bt.MouseMove += new System.Windows.Forms.MouseEventHandler(this.zapiszZmiany_bt_MouseMove);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = global::PELLEBEX.Properties.Resources.UNI_ramka_tlo_edycja_kopii;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox1.Location = new System.Drawing.Point(187, 98);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(365, 40);
            this.pictureBox1.TabIndex = 10;
            this.pictureBox1.TabStop = false;
            // 
            // EditBackupWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(578, 278);
            this.ControlBox = false;
            this.Controls.Add(this.opis_tb);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.upperPanel);
            this.Controls.Add(this.anuluj_bt);
            this.Controls.Add(this.zapiszZmiany_bt);
            this.Controls.Add(this.opis_lb);
            this.Controls.Add(this.edytuj_kopie_lb);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "EditBackupWindow";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "   ";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label edytuj_kopie_lb;
        private System.Windows.Forms.Label opis_lb;
        private System.Windows.Forms.TextBox opis_tb;
        private System.Windows.Forms.Button zapiszZmiany_bt;
        private System.Windows.Forms.Button anuluj_bt;
        private System.Windows.Forms.Panel upperPanel;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pictureBox1;

        private Image[,] obrazki = new Image[2, 2];
        public Save zapisz;
        private int indeks;

        /// <summary>
        /// Receives the new name without the extension, and the backup's row index.
        /// </summary>
        public delegate void Save(string opis, int indeks);

        public EditBackupWindow(string currentName, Save save, int index)
        {
            InitializeComponent();
            obrazki[0, 0] = obrazki[0, 1] = anuluj_bt.Image;
            obrazki[1, 0] = obrazki[1, 1] = zapiszZmiany_bt.Image;
            opis_tb.Text = currentName;
            zapisz = save;
            indeks = index;
            Set_theme(Properties.Main.Default.Theme);
            Set_language();
        }

        private void Set_theme(int tId)
        {
            Color color_0 = Help.ThemeHelper.Set_main_color(tId, 0);
            Color color_4 = Help.ThemeHelper.Set_main_color(tId, 4);
            this.BackColor = color_0;
            edytuj_kopie_lb.ForeColor = color_4;
            opis_lb.ForeColor = color_4;
            anuluj_bt.ForeColor = color_4;
            zapiszZmiany_bt.ForeColor = color_4;
        }

        private void Set_language()
        {
            edytuj_kopie_lb.Text = Messages.Edit_backup;
            opis_lb.Text = Messages.Description;
            anuluj_bt.Text = Messages.Cancel;
            zapiszZmiany_bt.Text = Messages.Save_changes;
        }

        private void Ustaw_rozmiar_przycisku(ref Button guzik, ref Image grafika)
        {
            int szerokosc = grafika.Size.Width + 1;
            int wysokosc = grafika.Size.Height + 1;
            guzik.Size = new Size(szerokosc, wysokosc);
        }

        private void anuluj_bt_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void zapiszZmiany_bt_Click(object sender, EventArgs e)
        {
            zapisz(opis_tb.Text, indeks);
            Close();
        }

        private void anuluj_bt_MouseMove(object sender, MouseEventArgs e)
        {
            anuluj_bt.Image = obrazki[0, 0];
        }

        private void anuluj_bt_MouseLeave(object sender, EventArgs e)
        {
            anuluj_bt.Image = obrazki[0, 1];
        }

        private void zapiszZmiany_bt_MouseMove(object sender, MouseEventArgs e)
        {
            zapiszZmiany_bt.Image = obrazki[1, 0];
        }

        private void zapiszZmiany_bt_MouseLeave(object sender, EventArgs e)
        {
            zapiszZmiany_bt.Image = obrazki[1, 1];
        }

        private void opis_tb_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                zapisz(opis_tb.Text, indeks);
                Close();
            }
        }
    }
}
