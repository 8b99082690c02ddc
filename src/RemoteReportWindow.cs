/*
 * Shows a borderless, centered 800x100 banner that reads as one sentence, with fixed text labels
 * alternating with value labels for a position, a serial number and a description, placed left to
 * right by a flow panel. The constructor builds the controls, colors them from the saved theme,
 * then sets the first two fixed texts from Messages. Set_message fills the value labels later.
 * Theme and language must come after InitializeComponent, because both touch the controls it
 * creates.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using PELLEBEX.Help;
using PELLEBEX.Properties;

namespace PELLEBEX
{
    public class RemoteReportWindow : Form
    {
        #region Components
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel backPanel;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Label infoPart1Label;
        private System.Windows.Forms.Label positionLabel;
        private System.Windows.Forms.Label infoPart2Label;
        private System.Windows.Forms.Label serialLabel;
        private System.Windows.Forms.Label infoPart3Label;
        private System.Windows.Forms.Label descriptionLabel;
        private System.Windows.Forms.Label infoPart4Label;
        #endregion

        public RemoteReportWindow()
        {
            InitializeComponent();
            Set_theme(Properties.Main.Default.Theme);
            Set_language();
        }


        #region Public methods
        /// <summary>
        /// Reads items 0, 1 and 2 as position, serial and description. A list with fewer than three
        /// items throws before the later labels change, and any extra items are ignored.
        /// </summary>
        public void Set_message(List<string> data)
        {
            this.positionLabel.Text = data[0];
            this.serialLabel.Text = data[1];
            this.descriptionLabel.Text = data[2];
        }
        #endregion

        #region Private methods
        private void Set_theme(int tId)
        {

            // set color of all elements
            Color color_d=ThemeHelper.Set_main_color(tId, 0);
            Color color_e=ThemeHelper.Set_main_color(tId, 1);
            Color color_m=ThemeHelper.Set_main_color(tId, 2);
            Color color_w=ThemeHelper.Set_main_color(tId, 3);
            Color color_wm=ThemeHelper.Set_main_color(tId, 4);
            Color color_bg=ThemeHelper.Set_main_color(tId, 5);
            

            // main window panel
            this.BackColor=color_m;

            // back panel
            this.backPanel.BackColor = color_d;

            // labels 
            this.infoPart1Label.ForeColor=color_wm;
            this.infoPart2Label.ForeColor=color_wm;
            this.infoPart3Label.ForeColor=color_wm;
            this.infoPart4Label.ForeColor=color_wm;
            // Fixed text uses palette index 4. Values use index 2, the same color as the form
            // background, but they are drawn on the back panel, which uses index 0.
            this.positionLabel.ForeColor=color_m;
            this.serialLabel.ForeColor=color_m;
            this.descriptionLabel.ForeColor=color_m;
         }

        private void Set_language()
        {
            this.infoPart1Label.Text=Messages.Using_remote_control_from_pos;
            // The parenthesis labels keep their designer text.
            this.infoPart2Label.Text=Messages.With_serial_number;
        }
        #endregion

        #region Place for components inicialisation
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        
        /// <summary>
        /// Labels are AutoSize, so long values make the flow panel wrap onto a second row inside
        /// its 776x59 area.
        /// </summary>
        private void InitializeComponent()
        {
            this.backPanel = new System.Windows.Forms.Panel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.infoPart1Label = new System.Windows.Forms.Label();
            this.positionLabel = new System.Windows.Forms.Label();
            this.infoPart2Label = new System.Windows.Forms.Label();
            this.serialLabel = new System.Windows.Forms.Label();
            this.infoPart3Label = new System.Windows.Forms.Label();
            this.descriptionLabel = new System.Windows.Forms.Label();
            this.infoPart4Label = new System.Windows.Forms.Label();
            this.backPanel.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();

            // 
            // backPanel
            // 
            this.backPanel.Controls.Add(this.flowLayoutPanel1);
            this.backPanel.Location = new System.Drawing.Point(2, 2);
            this.backPanel.Name = "backPanel";
            this.backPanel.Size = new System.Drawing.Size(796, 96);
            this.backPanel.TabIndex = 0;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.infoPart1Label);
            this.flowLayoutPanel1.Controls.Add(this.positionLabel);
            this.flowLayoutPanel1.Controls.Add(this.infoPart2Label);
            this.flowLayoutPanel1.Controls.Add(this.serialLabel);
            this.flowLayoutPanel1.Controls.Add(this.infoPart3Label);
            this.flowLayoutPanel1.Controls.Add(this.descriptionLabel);
            this.flowLayoutPanel1.Controls.Add(this.infoPart4Label);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(10, 27);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(776, 59);
            this.flowLayoutPanel1.TabIndex = 1;
            // 
            // infoPart1Label
            // 
            this.infoPart1Label.AutoSize = true;
            this.infoPart1Label.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.infoPart1Label.Location = new System.Drawing.Point(3, 0);
            this.infoPart1Label.Name = "infoPart1Label";
            this.infoPart1Label.Size = new System.Drawing.Size(181, 23);
            this.infoPart1Label.TabIndex = 0;
            this.infoPart1Label.Text = "Użyto pilota z pozycji: ";
            // 
            // positionLabel
            // 
            this.positionLabel.AutoSize = true;
            this.positionLabel.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.positionLabel.Location = new System.Drawing.Point(190, 0);
            this.positionLabel.Name = "positionLabel";
            this.positionLabel.Size = new System.Drawing.Size(40, 23);
            this.positionLabel.TabIndex = 1;
            this.positionLabel.Text = "123";
            // 
            // infoPart2Label
            // 
            this.infoPart2Label.AutoSize = true;
            this.infoPart2Label.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.infoPart2Label.Location = new System.Drawing.Point(236, 0);
            this.infoPart2Label.Name = "infoPart2Label";
            this.infoPart2Label.Size = new System.Drawing.Size(173, 23);
            this.infoPart2Label.TabIndex = 2;
            this.infoPart2Label.Text = "o numerze seryjnym:";
            // 
            // serialLabel
            // 
            this.serialLabel.AutoSize = true;
            this.serialLabel.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.serialLabel.Location = new System.Drawing.Point(415, 0);
            this.serialLabel.Name = "serialLabel";
            this.serialLabel.Size = new System.Drawing.Size(70, 23);
            this.serialLabel.TabIndex = 3;
            this.serialLabel.Text = "953214";
            // 
            // infoPart3Label
            // 
            this.infoPart3Label.AutoSize = true;
            this.infoPart3Label.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.infoPart3Label.Location = new System.Drawing.Point(491, 0);
            this.infoPart3Label.Name = "infoPart3Label";
            this.infoPart3Label.Size = new System.Drawing.Size(16, 23);
            this.infoPart3Label.TabIndex = 5;
            this.infoPart3Label.Text = "(";
            // 
            // descriptionLabel
            // 
            this.descriptionLabel.AutoSize = true;
            this.descriptionLabel.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.descriptionLabel.Location = new System.Drawing.Point(513, 0);
            this.descriptionLabel.Name = "descriptionLabel";
            this.descriptionLabel.Size = new System.Drawing.Size(208, 23);
            this.descriptionLabel.TabIndex = 4;
            this.descriptionLabel.Text = "dopisany przez LocalFlexa";
            // 
            // infoPart4Label
            // 
            this.infoPart4Label.AutoSize = true;
            this.infoPart4Label.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.infoPart4Label.Location = new System.Drawing.Point(727, 0);
            this.infoPart4Label.Name = "infoPart4Label";
            this.infoPart4Label.Size = new System.Drawing.Size(16, 23);
            this.infoPart4Label.TabIndex = 6;
            this.infoPart4Label.Text = ")";
            // 
            // RemoteReportWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 100);
            this.Controls.Add(this.backPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "RemoteReportWindow";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "RemoteReportWindow";
            this.backPanel.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
