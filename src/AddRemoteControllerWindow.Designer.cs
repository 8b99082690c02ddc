namespace PELLEBEX
{
    public partial class AddRemoteControllerWindow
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddRemoteControllerWindow));
            this.dodajPiloty_lb = new System.Windows.Forms.Label();
            this.ok_bt = new System.Windows.Forms.Button();
            this.anuluj_bt = new System.Windows.Forms.Button();
            this.animator = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // dodajPiloty_lb
            // 
            this.dodajPiloty_lb.AutoSize = true;
            this.dodajPiloty_lb.Font = new System.Drawing.Font("Calibri", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dodajPiloty_lb.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(61)))), ((int)(((byte)(120)))));
            this.dodajPiloty_lb.Location = new System.Drawing.Point(12, 9);
            this.dodajPiloty_lb.Name = "dodajPiloty_lb";
            this.dodajPiloty_lb.Size = new System.Drawing.Size(146, 33);
            this.dodajPiloty_lb.TabIndex = 3;
            this.dodajPiloty_lb.Text = "Dodaj piloty";
            // 
            // ok_bt
            // 
            this.ok_bt.FlatAppearance.BorderSize = 0;
            this.ok_bt.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.ok_bt.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.ok_bt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ok_bt.Image = PELLEBEX.Properties.Resources.PL_bt_ok_NAK;
            this.ok_bt.Location = new System.Drawing.Point(451, 459);
            this.ok_bt.Name = "ok_bt";
            this.ok_bt.Size = new System.Drawing.Size(30, 28);
            this.ok_bt.TabIndex = 2;
            this.ok_bt.UseVisualStyleBackColor = true;
            this.ok_bt.Click += new System.EventHandler(this.ok_bt_Click);
            this.ok_bt.MouseLeave += new System.EventHandler(this.ok_bt_MouseLeave);
            this.ok_bt.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ok_bt_MouseMove);
            // 
            // anuluj_bt
            // 
            this.anuluj_bt.FlatAppearance.BorderSize = 0;
            this.anuluj_bt.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.anuluj_bt.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.anuluj_bt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.anuluj_bt.Image = PELLEBEX.Properties.Resources.DE_bt_anuluj_NAK;
            this.anuluj_bt.Location = new System.Drawing.Point(489, 459);
            this.anuluj_bt.Name = "anuluj_bt";
            this.anuluj_bt.Size = new System.Drawing.Size(77, 28);
            this.anuluj_bt.TabIndex = 1;
            this.anuluj_bt.UseVisualStyleBackColor = true;
            this.anuluj_bt.Click += new System.EventHandler(this.anuluj_bt_Click);
            this.anuluj_bt.MouseLeave += new System.EventHandler(this.anuluj_bt_MouseLeave);
            this.anuluj_bt.MouseMove += new System.Windows.Forms.MouseEventHandler(this.anuluj_bt_MouseMove);
            // 
            // animator
            // 
            this.animator.Interval = 20;
            this.animator.Tick += new System.EventHandler(this.animator_Tick);
            // 
            // AddRemoteControllerWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(578, 552);
            this.ControlBox = false;
            this.Controls.Add(this.ok_bt);
            this.Controls.Add(this.anuluj_bt);
            this.Controls.Add(this.dodajPiloty_lb);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "AddRemoteControllerWindow";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "   ";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label dodajPiloty_lb;
        private System.Windows.Forms.Button ok_bt;
        private System.Windows.Forms.Button anuluj_bt;
        private System.Windows.Forms.Timer animator;

        private System.Windows.Forms.Panel panel_pilotyKonfig = new System.Windows.Forms.Panel();
        private System.Windows.Forms.Panel panel_remGridHeader = new System.Windows.Forms.Panel();
        private System.Windows.Forms.Panel panel_blockadsCheckBox = new System.Windows.Forms.Panel();
        private System.Windows.Forms.Panel panel_konfigGridHeader = new System.Windows.Forms.Panel();
        private System.Windows.Forms.DataGridView remotesGrid = new System.Windows.Forms.DataGridView();
        private System.Windows.Forms.DataGridView channelsGrid = new System.Windows.Forms.DataGridView();
        private System.Windows.Forms.Label piloty_lb = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label konfig_lb = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label numerSeryjny_lb = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label pozycja_lb = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label opis_lb = new System.Windows.Forms.Label();
        private System.Windows.Forms.CheckBox blokadaAdmin_chb = new System.Windows.Forms.CheckBox();
        private System.Windows.Forms.CheckBox blokadaZdalnego_chb = new System.Windows.Forms.CheckBox();
        private System.Windows.Forms.Label przycisk_lb = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label c1_lb = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label c2_lb = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label c3_lb = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label c4_lb = new System.Windows.Forms.Label();
        private System.Windows.Forms.Panel buttonPanel = new System.Windows.Forms.Panel();
        private System.Windows.Forms.DataGridViewTextBoxColumn serial = new System.Windows.Forms.DataGridViewTextBoxColumn();
        private System.Windows.Forms.DataGridViewTextBoxColumn pozycja = new System.Windows.Forms.DataGridViewTextBoxColumn();
        private System.Windows.Forms.DataGridViewTextBoxColumn opis = new System.Windows.Forms.DataGridViewTextBoxColumn();
        private System.Windows.Forms.DataGridViewTextBoxColumn liczba_znakow = new System.Windows.Forms.DataGridViewTextBoxColumn();
        private System.Windows.Forms.DataGridViewImageColumn delete = new System.Windows.Forms.DataGridViewImageColumn();
        private System.Windows.Forms.DataGridViewTextBoxColumn przycisk = new System.Windows.Forms.DataGridViewTextBoxColumn();
        private System.Windows.Forms.DataGridViewCheckBoxColumn c1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
        private System.Windows.Forms.DataGridViewCheckBoxColumn c2 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
        private System.Windows.Forms.DataGridViewCheckBoxColumn c3 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
        private System.Windows.Forms.DataGridViewCheckBoxColumn c4 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
        private DevExpress.XtraTab.XtraTabControl pilotyKonfig_tb = new DevExpress.XtraTab.XtraTabControl();
        private DevExpress.XtraTab.XtraTabPage piloty_pg = new DevExpress.XtraTab.XtraTabPage();
        private DevExpress.XtraTab.XtraTabPage konfig_pg = new DevExpress.XtraTab.XtraTabPage();
        private System.Windows.Forms.Label dodaj_lb = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label dodaj2_lb = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label edytujPiloty_lb = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label ileWcisnac_lb = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label warn1_lb = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label warn2_lb = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label uzywka_lb = new System.Windows.Forms.Label();
        private System.Windows.Forms.Panel uzywka_pn = new System.Windows.Forms.Panel();
        private System.Windows.Forms.Panel odliczanie_pn = new System.Windows.Forms.Panel();
        private System.Windows.Forms.Panel warn_pn = new System.Windows.Forms.Panel();
        private System.Windows.Forms.CheckBox auto_chk = new System.Windows.Forms.CheckBox();
        private System.Windows.Forms.TextBox warn_tb = new System.Windows.Forms.TextBox();
        private System.Windows.Forms.TextBox opis_tb = new System.Windows.Forms.TextBox();
        private System.Windows.Forms.TextBox licz_znaki = new System.Windows.Forms.TextBox();
    }
}
