namespace PELLEBEX
{
    partial class ScheduleEditor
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
            this.backPanel = new System.Windows.Forms.Panel();
            this.editorLabel = new System.Windows.Forms.Label();
            this.upperPanel = new System.Windows.Forms.Panel();
            this.nameLabel = new System.Windows.Forms.Label();
            this.nameBox = new System.Windows.Forms.TextBox();
            this.scheduleDescCntLabel = new System.Windows.Forms.Label();
            this.activeCheck = new System.Windows.Forms.CheckBox();
            this.timePanel = new System.Windows.Forms.Panel();
            this.hourLabel = new System.Windows.Forms.Label();
            this.timePicker = new System.Windows.Forms.DateTimePicker();
            this.actionLabel = new System.Windows.Forms.Label();
            this.actionCombo = new System.Windows.Forms.ComboBox();
            this.daysPanel = new System.Windows.Forms.Panel();
            this.daysLabel = new System.Windows.Forms.Label();
            this.daysFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.moCheck = new System.Windows.Forms.CheckBox();
            this.tuCheck = new System.Windows.Forms.CheckBox();
            this.weCheck = new System.Windows.Forms.CheckBox();
            this.thCheck = new System.Windows.Forms.CheckBox();
            this.frCheck = new System.Windows.Forms.CheckBox();
            this.saCheck = new System.Windows.Forms.CheckBox();
            this.suCheck = new System.Windows.Forms.CheckBox();
            this.channelPanel = new System.Windows.Forms.Panel();
            this.channelLabel = new System.Windows.Forms.Label();
            this.channelCombo = new System.Windows.Forms.ComboBox();
            this.exceptionsPanel = new System.Windows.Forms.Panel();
            this.includeExceptionsCheck = new System.Windows.Forms.CheckBox();
            this.exceptionsList = new System.Windows.Forms.CheckedListBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.closeEditorButton = new System.Windows.Forms.Button();
            this.saveScheduleButton = new System.Windows.Forms.Button();
            this.backPanel.SuspendLayout();
            this.upperPanel.SuspendLayout();
            this.timePanel.SuspendLayout();
            this.daysPanel.SuspendLayout();
            this.daysFlowPanel.SuspendLayout();
            this.channelPanel.SuspendLayout();
            this.exceptionsPanel.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // backPanel
            // 
            this.backPanel.Controls.Add(this.editorLabel);
            this.backPanel.Controls.Add(this.upperPanel);
            this.backPanel.Controls.Add(this.timePanel);
            this.backPanel.Controls.Add(this.daysPanel);
            this.backPanel.Controls.Add(this.channelPanel);
            this.backPanel.Controls.Add(this.exceptionsPanel);
            this.backPanel.Controls.Add(this.flowLayoutPanel1);
            this.backPanel.Location = new System.Drawing.Point(2, 2);
            this.backPanel.Name = "backPanel";
            this.backPanel.Size = new System.Drawing.Size(796, 566);
            this.backPanel.TabIndex = 0;
            // 
            // editorLabel
            // 
            this.editorLabel.AutoSize = true;
            this.editorLabel.Font = new System.Drawing.Font("Calibri", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.editorLabel.Location = new System.Drawing.Point(10, 7);
            this.editorLabel.Name = "editorLabel";
            this.editorLabel.Size = new System.Drawing.Size(240, 36);
            this.editorLabel.TabIndex = 0;
            this.editorLabel.Text = "Edycja harmonogramu";
            // 
            // upperPanel
            // 
            this.upperPanel.Controls.Add(this.nameLabel);
            this.upperPanel.Controls.Add(this.nameBox);
            this.upperPanel.Controls.Add(this.scheduleDescCntLabel);
            this.upperPanel.Controls.Add(this.activeCheck);
            this.upperPanel.Location = new System.Drawing.Point(10, 60);
            this.upperPanel.Name = "upperPanel";
            this.upperPanel.Size = new System.Drawing.Size(776, 56);
            this.upperPanel.TabIndex = 1;
            // 
            // nameLabel
            // 
            this.nameLabel.AutoSize = true;
            this.nameLabel.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.nameLabel.Location = new System.Drawing.Point(5, 16);
            this.nameLabel.Name = "nameLabel";
            this.nameLabel.Size = new System.Drawing.Size(62, 23);
            this.nameLabel.TabIndex = 0;
            this.nameLabel.Text = "Nazwa";
            // 
            // nameBox
            // 
            this.nameBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nameBox.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.nameBox.Location = new System.Drawing.Point(213, 13);
            this.nameBox.MaxLength = 32;
            this.nameBox.Name = "nameBox";
            this.nameBox.Size = new System.Drawing.Size(351, 31);
            this.nameBox.TabIndex = 1;
            this.nameBox.TextChanged += new System.EventHandler(this.nameBox_TextChanged);
            // 
            // scheduleDescCntLabel
            // 
            this.scheduleDescCntLabel.AutoSize = true;
            this.scheduleDescCntLabel.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.scheduleDescCntLabel.Location = new System.Drawing.Point(570, 21);
            this.scheduleDescCntLabel.Name = "scheduleDescCntLabel";
            this.scheduleDescCntLabel.Size = new System.Drawing.Size(33, 15);
            this.scheduleDescCntLabel.TabIndex = 2;
            this.scheduleDescCntLabel.Text = "0/32";
            // 
            // activeCheck
            // 
            this.activeCheck.AutoSize = true;
            this.activeCheck.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.activeCheck.Location = new System.Drawing.Point(630, 14);
            this.activeCheck.Name = "activeCheck";
            this.activeCheck.Size = new System.Drawing.Size(100, 27);
            this.activeCheck.TabIndex = 3;
            this.activeCheck.Text = "Aktywny";
            this.activeCheck.UseVisualStyleBackColor = true;
            // 
            // timePanel
            // 
            this.timePanel.Controls.Add(this.hourLabel);
            this.timePanel.Controls.Add(this.timePicker);
            this.timePanel.Controls.Add(this.actionLabel);
            this.timePanel.Controls.Add(this.actionCombo);
            this.timePanel.Location = new System.Drawing.Point(10, 124);
            this.timePanel.Name = "timePanel";
            this.timePanel.Size = new System.Drawing.Size(776, 56);
            this.timePanel.TabIndex = 2;
            // 
            // hourLabel
            // 
            this.hourLabel.AutoSize = true;
            this.hourLabel.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.hourLabel.Location = new System.Drawing.Point(5, 16);
            this.hourLabel.Name = "hourLabel";
            this.hourLabel.Size = new System.Drawing.Size(80, 23);
            this.hourLabel.TabIndex = 0;
            this.hourLabel.Text = "Godzina";
            // 
            // timePicker
            // 
            this.timePicker.CustomFormat = "HH:mm";
            this.timePicker.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.timePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timePicker.Location = new System.Drawing.Point(213, 15);
            this.timePicker.Name = "timePicker";
            this.timePicker.ShowUpDown = true;
            this.timePicker.Size = new System.Drawing.Size(120, 27);
            this.timePicker.TabIndex = 1;
            // 
            // actionLabel
            // 
            this.actionLabel.AutoSize = true;
            this.actionLabel.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.actionLabel.Location = new System.Drawing.Point(400, 16);
            this.actionLabel.Name = "actionLabel";
            this.actionLabel.Size = new System.Drawing.Size(52, 23);
            this.actionLabel.TabIndex = 2;
            this.actionLabel.Text = "Akcja";
            // 
            // actionCombo
            // 
            this.actionCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.actionCombo.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.actionCombo.Location = new System.Drawing.Point(520, 13);
            this.actionCombo.Name = "actionCombo";
            this.actionCombo.Size = new System.Drawing.Size(240, 27);
            this.actionCombo.TabIndex = 3;
            // 
            // daysPanel
            // 
            this.daysPanel.Controls.Add(this.daysLabel);
            this.daysPanel.Controls.Add(this.daysFlowPanel);
            this.daysPanel.Location = new System.Drawing.Point(10, 188);
            this.daysPanel.Name = "daysPanel";
            this.daysPanel.Size = new System.Drawing.Size(776, 56);
            this.daysPanel.TabIndex = 3;
            // 
            // daysLabel
            // 
            this.daysLabel.AutoSize = true;
            this.daysLabel.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.daysLabel.Location = new System.Drawing.Point(5, 16);
            this.daysLabel.Name = "daysLabel";
            this.daysLabel.Size = new System.Drawing.Size(130, 23);
            this.daysLabel.TabIndex = 0;
            this.daysLabel.Text = "Dni tygodnia";
            // 
            // daysFlowPanel
            // 
            this.daysFlowPanel.Controls.Add(this.moCheck);
            this.daysFlowPanel.Controls.Add(this.tuCheck);
            this.daysFlowPanel.Controls.Add(this.weCheck);
            this.daysFlowPanel.Controls.Add(this.thCheck);
            this.daysFlowPanel.Controls.Add(this.frCheck);
            this.daysFlowPanel.Controls.Add(this.saCheck);
            this.daysFlowPanel.Controls.Add(this.suCheck);
            this.daysFlowPanel.Location = new System.Drawing.Point(210, 10);
            this.daysFlowPanel.Name = "daysFlowPanel";
            this.daysFlowPanel.Size = new System.Drawing.Size(560, 38);
            this.daysFlowPanel.TabIndex = 1;
            // 
            // moCheck
            // 
            this.moCheck.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.moCheck.Name = "moCheck";
            this.moCheck.Size = new System.Drawing.Size(72, 30);
            this.moCheck.TabIndex = 0;
            this.moCheck.Text = "Pn";
            this.moCheck.UseVisualStyleBackColor = true;
            // 
            // tuCheck
            // 
            this.tuCheck.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tuCheck.Name = "tuCheck";
            this.tuCheck.Size = new System.Drawing.Size(72, 30);
            this.tuCheck.TabIndex = 1;
            this.tuCheck.Text = "Wt";
            this.tuCheck.UseVisualStyleBackColor = true;
            // 
            // weCheck
            // 
            this.weCheck.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.weCheck.Name = "weCheck";
            this.weCheck.Size = new System.Drawing.Size(72, 30);
            this.weCheck.TabIndex = 2;
            this.weCheck.Text = "Śr";
            this.weCheck.UseVisualStyleBackColor = true;
            // 
            // thCheck
            // 
            this.thCheck.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.thCheck.Name = "thCheck";
            this.thCheck.Size = new System.Drawing.Size(72, 30);
            this.thCheck.TabIndex = 3;
            this.thCheck.Text = "Cz";
            this.thCheck.UseVisualStyleBackColor = true;
            // 
            // frCheck
            // 
            this.frCheck.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.frCheck.Name = "frCheck";
            this.frCheck.Size = new System.Drawing.Size(72, 30);
            this.frCheck.TabIndex = 4;
            this.frCheck.Text = "Pt";
            this.frCheck.UseVisualStyleBackColor = true;
            // 
            // saCheck
            // 
            this.saCheck.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.saCheck.Name = "saCheck";
            this.saCheck.Size = new System.Drawing.Size(72, 30);
            this.saCheck.TabIndex = 5;
            this.saCheck.Text = "So";
            this.saCheck.UseVisualStyleBackColor = true;
            // 
            // suCheck
            // 
            this.suCheck.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.suCheck.Name = "suCheck";
            this.suCheck.Size = new System.Drawing.Size(72, 30);
            this.suCheck.TabIndex = 6;
            this.suCheck.Text = "Nd";
            this.suCheck.UseVisualStyleBackColor = true;
            // 
            // channelPanel
            // 
            this.channelPanel.Controls.Add(this.channelLabel);
            this.channelPanel.Controls.Add(this.channelCombo);
            this.channelPanel.Location = new System.Drawing.Point(10, 252);
            this.channelPanel.Name = "channelPanel";
            this.channelPanel.Size = new System.Drawing.Size(776, 56);
            this.channelPanel.TabIndex = 4;
            // 
            // channelLabel
            // 
            this.channelLabel.AutoSize = true;
            this.channelLabel.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.channelLabel.Location = new System.Drawing.Point(5, 16);
            this.channelLabel.Name = "channelLabel";
            this.channelLabel.Size = new System.Drawing.Size(60, 23);
            this.channelLabel.TabIndex = 0;
            this.channelLabel.Text = "Kanał";
            // 
            // channelCombo
            // 
            this.channelCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.channelCombo.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.channelCombo.Location = new System.Drawing.Point(213, 13);
            this.channelCombo.Name = "channelCombo";
            this.channelCombo.Size = new System.Drawing.Size(351, 27);
            this.channelCombo.TabIndex = 1;
            // 
            // exceptionsPanel
            // 
            this.exceptionsPanel.Controls.Add(this.includeExceptionsCheck);
            this.exceptionsPanel.Controls.Add(this.exceptionsList);
            this.exceptionsPanel.Location = new System.Drawing.Point(10, 316);
            this.exceptionsPanel.Name = "exceptionsPanel";
            this.exceptionsPanel.Size = new System.Drawing.Size(776, 180);
            this.exceptionsPanel.TabIndex = 5;
            // 
            // includeExceptionsCheck
            // 
            this.includeExceptionsCheck.AutoSize = true;
            this.includeExceptionsCheck.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.includeExceptionsCheck.Location = new System.Drawing.Point(8, 10);
            this.includeExceptionsCheck.Name = "includeExceptionsCheck";
            this.includeExceptionsCheck.Size = new System.Drawing.Size(190, 27);
            this.includeExceptionsCheck.TabIndex = 0;
            this.includeExceptionsCheck.Text = "Uwzględnij wyjątki";
            this.includeExceptionsCheck.UseVisualStyleBackColor = true;
            this.includeExceptionsCheck.CheckedChanged += new System.EventHandler(this.includeExceptionsCheck_CheckedChanged);
            // 
            // exceptionsList
            // 
            this.exceptionsList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.exceptionsList.CheckOnClick = true;
            this.exceptionsList.Enabled = false;
            this.exceptionsList.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.exceptionsList.Location = new System.Drawing.Point(213, 10);
            this.exceptionsList.Name = "exceptionsList";
            this.exceptionsList.Size = new System.Drawing.Size(547, 160);
            this.exceptionsList.TabIndex = 1;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.closeEditorButton);
            this.flowLayoutPanel1.Controls.Add(this.saveScheduleButton);
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(347, 510);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(439, 46);
            this.flowLayoutPanel1.TabIndex = 6;
            // 
            // closeEditorButton
            // 
            this.closeEditorButton.AutoSize = true;
            this.closeEditorButton.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.closeEditorButton.FlatAppearance.BorderSize = 0;
            this.closeEditorButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.closeEditorButton.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.closeEditorButton.MinimumSize = new System.Drawing.Size(100, 0);
            this.closeEditorButton.Name = "closeEditorButton";
            this.closeEditorButton.Size = new System.Drawing.Size(100, 33);
            this.closeEditorButton.TabIndex = 1;
            this.closeEditorButton.Text = "Zamknij";
            this.closeEditorButton.UseVisualStyleBackColor = true;
            this.closeEditorButton.Click += new System.EventHandler(this.closeEditorButton_Click);
            // 
            // saveScheduleButton
            // 
            this.saveScheduleButton.AutoSize = true;
            this.saveScheduleButton.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.saveScheduleButton.FlatAppearance.BorderSize = 0;
            this.saveScheduleButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.saveScheduleButton.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.saveScheduleButton.MinimumSize = new System.Drawing.Size(100, 0);
            this.saveScheduleButton.Name = "saveScheduleButton";
            this.saveScheduleButton.Size = new System.Drawing.Size(127, 33);
            this.saveScheduleButton.TabIndex = 0;
            this.saveScheduleButton.Text = "Zapisz zmiany";
            this.saveScheduleButton.UseVisualStyleBackColor = true;
            this.saveScheduleButton.Click += new System.EventHandler(this.saveScheduleButton_Click);
            // 
            // ScheduleEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 570);
            this.Controls.Add(this.backPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "ScheduleEditor";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Edit schedule";
            this.backPanel.ResumeLayout(false);
            this.backPanel.PerformLayout();
            this.upperPanel.ResumeLayout(false);
            this.upperPanel.PerformLayout();
            this.timePanel.ResumeLayout(false);
            this.timePanel.PerformLayout();
            this.daysPanel.ResumeLayout(false);
            this.daysPanel.PerformLayout();
            this.daysFlowPanel.ResumeLayout(false);
            this.channelPanel.ResumeLayout(false);
            this.channelPanel.PerformLayout();
            this.exceptionsPanel.ResumeLayout(false);
            this.exceptionsPanel.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel backPanel;
        private System.Windows.Forms.Label editorLabel;
        private System.Windows.Forms.Panel upperPanel;
        private System.Windows.Forms.Label nameLabel;
        private System.Windows.Forms.TextBox nameBox;
        private System.Windows.Forms.Label scheduleDescCntLabel;
        private System.Windows.Forms.CheckBox activeCheck;
        private System.Windows.Forms.Panel timePanel;
        private System.Windows.Forms.Label hourLabel;
        private System.Windows.Forms.DateTimePicker timePicker;
        private System.Windows.Forms.Label actionLabel;
        private System.Windows.Forms.ComboBox actionCombo;
        private System.Windows.Forms.Panel daysPanel;
        private System.Windows.Forms.Label daysLabel;
        private System.Windows.Forms.FlowLayoutPanel daysFlowPanel;
        private System.Windows.Forms.CheckBox moCheck;
        private System.Windows.Forms.CheckBox tuCheck;
        private System.Windows.Forms.CheckBox weCheck;
        private System.Windows.Forms.CheckBox thCheck;
        private System.Windows.Forms.CheckBox frCheck;
        private System.Windows.Forms.CheckBox saCheck;
        private System.Windows.Forms.CheckBox suCheck;
        private System.Windows.Forms.Panel channelPanel;
        private System.Windows.Forms.Label channelLabel;
        private System.Windows.Forms.ComboBox channelCombo;
        private System.Windows.Forms.Panel exceptionsPanel;
        private System.Windows.Forms.CheckBox includeExceptionsCheck;
        private System.Windows.Forms.CheckedListBox exceptionsList;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Button closeEditorButton;
        private System.Windows.Forms.Button saveScheduleButton;
    }
}
