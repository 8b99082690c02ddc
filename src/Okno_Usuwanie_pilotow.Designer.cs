using System;
using System.Windows.Forms;

namespace PELLEBEX
{
    public class Okno_Usuwanie_pilotow : System.Windows.Forms.Form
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
        /// jej zawartość w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Okno_Usuwanie_pilotow));
			this.edytujPiloty_lb = new System.Windows.Forms.Label();
			this.pytanie_lb = new System.Windows.Forms.Label();
			this.anuluj_bt = new System.Windows.Forms.Button();
			this.usunWybrane_bt = new System.Windows.Forms.Button();
			this.upperPanel = new System.Windows.Forms.Panel();
			this.remotesGrid = new System.Windows.Forms.DataGridView();
			this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.button_pn = new System.Windows.Forms.Panel();
			((System.ComponentModel.ISupportInitialize)(this.remotesGrid)).BeginInit();
			this.button_pn.SuspendLayout();
			this.SuspendLayout();
			// 
			// edytujPiloty_lb
			// 
			this.edytujPiloty_lb.AutoSize = true;
			this.edytujPiloty_lb.Font = new System.Drawing.Font("Calibri", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.edytujPiloty_lb.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(61)))), ((int)(((byte)(120)))));
			this.edytujPiloty_lb.Location = new System.Drawing.Point(12, 9);
			this.edytujPiloty_lb.Name = "edytujPiloty_lb";
			this.edytujPiloty_lb.Size = new System.Drawing.Size(138, 33);
			this.edytujPiloty_lb.TabIndex = 2;
			this.edytujPiloty_lb.Text = "Usuń piloty";
			// 
			// pytanie_lb
			// 
			this.pytanie_lb.AutoSize = true;
			this.pytanie_lb.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.pytanie_lb.Location = new System.Drawing.Point(35, 63);
			this.pytanie_lb.Name = "pytanie_lb";
			this.pytanie_lb.Size = new System.Drawing.Size(285, 18);
			this.pytanie_lb.TabIndex = 3;
			this.pytanie_lb.Text = "Czy na pewno chcesz usunąć poniższe piloty?";
			// 
			// anuluj_bt
			// 
			this.anuluj_bt.FlatAppearance.BorderSize = 0;
			this.anuluj_bt.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			this.anuluj_bt.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			this.anuluj_bt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.anuluj_bt.Image = global::PELLEBEX.Properties.Resources.PL_bt_anuluj_NAK;
			this.anuluj_bt.Location = new System.Drawing.Point(373, 13);
			this.anuluj_bt.Name = "anuluj_bt";
			this.anuluj_bt.Size = new System.Drawing.Size(49, 28);
			this.anuluj_bt.TabIndex = 8;
			this.anuluj_bt.UseVisualStyleBackColor = true;
			this.anuluj_bt.Click += new System.EventHandler(this.anuluj_bt_Click);
			this.anuluj_bt.MouseLeave += new System.EventHandler(this.anuluj_bt_MouseLeave);
			this.anuluj_bt.MouseMove += new System.Windows.Forms.MouseEventHandler(this.anuluj_bt_MouseMove);
			// 
			// usunWybrane_bt
			// 
			this.usunWybrane_bt.FlatAppearance.BorderSize = 0;
			this.usunWybrane_bt.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			this.usunWybrane_bt.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			this.usunWybrane_bt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.usunWybrane_bt.Image = global::PELLEBEX.Properties.Resources.PL_bt_usun_wybrane_NAK;
			this.usunWybrane_bt.Location = new System.Drawing.Point(237, 13);
			this.usunWybrane_bt.Name = "usunWybrane_bt";
			this.usunWybrane_bt.Size = new System.Drawing.Size(125, 28);
			this.usunWybrane_bt.TabIndex = 7;
			this.usunWybrane_bt.UseVisualStyleBackColor = true;
			this.usunWybrane_bt.Click += new System.EventHandler(this.usunWybrane_bt_Click);
			this.usunWybrane_bt.MouseLeave += new System.EventHandler(this.usunWybrane_bt_MouseLeave);
			this.usunWybrane_bt.MouseMove += new System.Windows.Forms.MouseEventHandler(this.usunWybrane_bt_MouseMove);
			// 
			// upperPanel
			// 
			this.upperPanel.BackgroundImage = global::PELLEBEX.Properties.Resources.UNI_linia_pozioma_585_nieb;
			this.upperPanel.Location = new System.Drawing.Point(18, 42);
			this.upperPanel.Name = "upperPanel";
			this.upperPanel.Size = new System.Drawing.Size(598, 18);
			this.upperPanel.TabIndex = 5;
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
            this.Column3});
			this.remotesGrid.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(112)))), ((int)(((byte)(146)))), ((int)(((byte)(190)))));
			this.remotesGrid.Location = new System.Drawing.Point(18, 96);
			this.remotesGrid.Name = "remotesGrid";
			this.remotesGrid.ReadOnly = true;
			this.remotesGrid.RowHeadersVisible = false;
			this.remotesGrid.RowTemplate.Height = 50;
			this.remotesGrid.RowTemplate.ReadOnly = true;
			this.remotesGrid.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.remotesGrid.Size = new System.Drawing.Size(598, 96);
			this.remotesGrid.TabIndex = 9;
			// 
			// Column1
			// 
			this.Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.White;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.Column1.DefaultCellStyle = dataGridViewCellStyle1;
			this.Column1.FillWeight = 60F;
			this.Column1.HeaderText = "Column1";
			this.Column1.Name = "Column1";
			this.Column1.ReadOnly = true;
			// 
			// Column2
			// 
			this.Column2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.White;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.Column2.DefaultCellStyle = dataGridViewCellStyle2;
			this.Column2.FillWeight = 30F;
			this.Column2.HeaderText = "Column2";
			this.Column2.Name = "Column2";
			this.Column2.ReadOnly = true;
			// 
			// Column3
			// 
			this.Column3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.White;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.Column3.DefaultCellStyle = dataGridViewCellStyle3;
			this.Column3.FillWeight = 10F;
			this.Column3.HeaderText = "Column3";
			this.Column3.Name = "Column3";
			this.Column3.ReadOnly = true;
			// 
			// button_pn
			// 
			this.button_pn.Controls.Add(this.usunWybrane_bt);
			this.button_pn.Controls.Add(this.anuluj_bt);
			this.button_pn.Location = new System.Drawing.Point(204, 249);
			this.button_pn.Name = "button_pn";
			this.button_pn.Size = new System.Drawing.Size(436, 55);
			this.button_pn.TabIndex = 10;
			// 
			// Okno_Usuwanie_pilotow
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
			this.ClientSize = new System.Drawing.Size(638, 302);
			this.ControlBox = false;
			this.Controls.Add(this.button_pn);
			this.Controls.Add(this.remotesGrid);
			this.Controls.Add(this.upperPanel);
			this.Controls.Add(this.pytanie_lb);
			this.Controls.Add(this.edytujPiloty_lb);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "Okno_Usuwanie_pilotow";
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "   ";
			((System.ComponentModel.ISupportInitialize)(this.remotesGrid)).EndInit();
			this.button_pn.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label edytujPiloty_lb;
        private System.Windows.Forms.Label pytanie_lb;
        private System.Windows.Forms.Panel upperPanel;
        private System.Windows.Forms.Button usunWybrane_bt;
        private System.Windows.Forms.Button anuluj_bt;
        private System.Windows.Forms.DataGridView remotesGrid;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.Panel button_pn;

        public delegate void Closer();
        public delegate void DelRemotes();
        public Closer closingFunction;
        public DelRemotes deleteRemotes;

        private System.Drawing.Image[,] obrazki = new System.Drawing.Image[2, 2];
        String[] texty;
        int remotesQty;

        public Okno_Usuwanie_pilotow()
        {
            InitializeComponent();
            obrazki[0, 0] = obrazki[0, 1] = anuluj_bt.Image;
            obrazki[1, 0] = obrazki[1, 1] = usunWybrane_bt.Image;
        }

        public void setParams(int xCord, int yCord, int width, int height, Closer someFunc, int numOfRemotes, DelRemotes delRem, String lang) {
            int topLeftX = (width - 732) / 2 + xCord;
            int topLeftY = (height - 280) / 2 + yCord;

            this.Location = new System.Drawing.Point(topLeftX, topLeftY);
            closingFunction = someFunc;
            deleteRemotes = delRem;
            remotesQty = numOfRemotes;
            remotesGrid.RowCount = remotesQty;
            if (lang == "pl") {
				usunWybrane_bt.Location = new System.Drawing.Point(232, 11);
				anuluj_bt.Location = new System.Drawing.Point(366, 11);
            }
            if (lang == "en")
            {
				usunWybrane_bt.Location = new System.Drawing.Point(202, 11);
				anuluj_bt.Location = new System.Drawing.Point(361, 11);
            }
            if (lang == "de")
            {
				usunWybrane_bt.Location = new System.Drawing.Point(124, 11);
				anuluj_bt.Location = new System.Drawing.Point(338, 11);
            }
            if (remotesQty > 6)
            {
                this.Height = 510;
                this.remotesGrid.Height = 305;
                int vertButtPos = this.Height - 83;
                this.button_pn.Location = new System.Drawing.Point(204, vertButtPos);
            }
            else {
                this.Height = 96 + remotesQty * 50 + 110;
                this.remotesGrid.Height = remotesQty * 50 + 5;
                int vertButtPos = this.Height - 83;
                this.button_pn.Location = new System.Drawing.Point(204, vertButtPos);
            }
        }

        public void setTexts(String[] textToSet) {
            texty = new String[textToSet.Length];

            for (int i = 0; i < textToSet.Length; i++) {
                texty[i] = textToSet[i];
            }

            edytujPiloty_lb.Text = texty[0]; 
            pytanie_lb.Text = texty[1];
        }

		private void Ustaw_rozmiar_przycisku(ref System.Windows.Forms.Button guzik, ref System.Drawing.Image grafika)
		{
			int szer, wys;
			szer = grafika.Size.Width + 1;
			wys = grafika.Size.Height + 1;
			guzik.Size = new System.Drawing.Size(szer, wys);
		}

        public void setRemotes(ref DTM.CloudFlex.Models.Receivers.Controllers.ReceiverController[] pil)
        {
            if (pil.Length == remotesQty)
            {
                for (int i = 0; i < remotesGrid.RowCount; i++)
                {
                    remotesGrid.Rows[i].Cells[0].Value = pil[i].Description;
                    remotesGrid.Rows[i].Cells[1].Value = texty[2];
                    remotesGrid.Rows[i].Cells[2].Value = pil[i].SerialNumber;

                    if (i % 2 == 0) {
                        remotesGrid.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(232, 237, 244);
                        remotesGrid.Rows[i].DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(232, 237, 244);
                    }
                }
            }
            else 
            { 
                System.Windows.Forms.MessageBox.Show("Internal error");
            }
        }

        private void anuluj_bt_Click(Object sender, EventArgs e)
        {
            closingFunction();
            this.Close();
        }

        private void usunWybrane_bt_Click(Object sender, EventArgs e)
        {
            this.deleteRemotes();
            this.Close();
        }

        private void usunWybrane_bt_MouseMove(Object sender, MouseEventArgs e)
        {
            usunWybrane_bt.Image = obrazki[1,0];
        }

        private void usunWybrane_bt_MouseLeave(Object sender, EventArgs e)
        {
            usunWybrane_bt.Image = obrazki[1,1];
        }

        private void anuluj_bt_MouseMove(Object sender, MouseEventArgs e)
        {
            anuluj_bt.Image = obrazki[0,0];
        }

        private void anuluj_bt_MouseLeave(Object sender, EventArgs e)
        {
            anuluj_bt.Image = obrazki[0,1];
        }
    }
}
