namespace IBMiMonitoringFacilityCheck
{
    partial class MsgQueueConfigServerPanel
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.dataGridMsgQAlarmTable = new System.Windows.Forms.DataGridView();
            this.dataGridHstAlarm = new System.Windows.Forms.DataGridView();
            this.btnAddMsgQHstAlarm = new System.Windows.Forms.Button();
            this.btnAutoGenerateMSGQAlarms = new System.Windows.Forms.Button();
            this.panelAutoGenerateAlarms = new System.Windows.Forms.Panel();
            this.labelAlarmNameMsgQ = new System.Windows.Forms.Label();
            this.txtBoxAlarmNameMsgQ = new System.Windows.Forms.TextBox();
            this.crossMissingAlarmNameMsgQHst = new System.Windows.Forms.PictureBox();
            this.labelMessagesSeverityMsgQ = new System.Windows.Forms.Label();
            this.txtBoxMessagesSeverityMsgQ = new System.Windows.Forms.TextBox();
            this.labelSecondsCycleMsgQ = new System.Windows.Forms.Label();
            this.txtBoxSecondsCycleMsgQ = new System.Windows.Forms.TextBox();
            this.crossMissingSecondsCycleMsgQHst = new System.Windows.Forms.PictureBox();
            this.labelMsgId = new System.Windows.Forms.Label();
            this.txtBoxMsgId = new System.Windows.Forms.TextBox();
            this.labelMsgText = new System.Windows.Forms.Label();
            this.txtBoxMsgText = new System.Windows.Forms.TextBox();
            this.labelMsgQLibrary = new System.Windows.Forms.Label();
            this.txtBoxMsgQLibrary = new System.Windows.Forms.TextBox();
            this.labelMessageQueueName = new System.Windows.Forms.Label();
            this.txtBoxMsgQName = new System.Windows.Forms.TextBox();
            this.labelActionType = new System.Windows.Forms.Label();
            this.comboBoxActionType = new System.Windows.Forms.ComboBox();
            this.labelListMail = new System.Windows.Forms.Label();
            this.txtBoxMailRecipient = new System.Windows.Forms.TextBox();
            this.crossMissingMail = new System.Windows.Forms.PictureBox();
            this.labelCalendarAssociation = new System.Windows.Forms.Label();
            this.txtBoxCalendarsAssociated = new System.Windows.Forms.TextBox();
            this.buttonAssociateCalendar = new System.Windows.Forms.Button();
            this.btnUpdateMsgQHstConfig = new System.Windows.Forms.Button();
            this.buttonUndoMsgQHstConfig = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // dataGridMsgQAlarmTable, dataGridHstAlarm: at the same place, the section shows one of them
            // 
            foreach (System.Windows.Forms.DataGridView grid in new[] { this.dataGridMsgQAlarmTable, this.dataGridHstAlarm })
            {
                grid.AllowUserToAddRows = false;
                grid.AllowUserToDeleteRows = false;
                grid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                | System.Windows.Forms.AnchorStyles.Left)
                | System.Windows.Forms.AnchorStyles.Right)));
                grid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
                grid.BackgroundColor = System.Drawing.Color.White;
                grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
                grid.Location = new System.Drawing.Point(15, 98);
                grid.Margin = new System.Windows.Forms.Padding(4);
                grid.ReadOnly = true;
                grid.RowHeadersWidth = 51;
                grid.Size = new System.Drawing.Size(1104, 433);
                grid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridMsgQHstAlarm_CellClick);
                grid.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridMsgQHstAlarm_CellMouseEnter);
                grid.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridMsgQHstAlarm_CellMouseLeave);
                grid.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dataGridMsgQHstAlarm_DataBindingComplete);
            }
            this.dataGridMsgQAlarmTable.Name = "dataGridMsgQAlarmTable";
            this.dataGridHstAlarm.Name = "dataGridHstAlarm";
            // 
            // buttons, gold as the other alarm panels' buttons
            // 
            placeButton(this.btnAddMsgQHstAlarm, "btnAddMsgQHstAlarm", "NEW", 934, 53, this.btnAddMsgQHstAlarm_Click);
            placeButton(this.btnAutoGenerateMSGQAlarms, "btnAutoGenerateMSGQAlarms", "AUTO GENERATE ALARMS", 15, 53, null);
            this.btnAutoGenerateMSGQAlarms.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            this.btnAutoGenerateMSGQAlarms.Size = new System.Drawing.Size(260, 38);
            placeButton(this.buttonAssociateCalendar, "buttonAssociateCalendar", "ASSOCIATE", 643, 325, this.buttonAssociateCalendar_Click);
            placeButton(this.btnUpdateMsgQHstConfig, "btnUpdateMsgQHstConfig", "SAVE", 643, 420, this.btnUpdateMsgQHstConfig_Click);
            placeButton(this.buttonUndoMsgQHstConfig, "buttonUndoMsgQHstConfig", "UNDO", 850, 420, this.buttonUndoMsgQHstConfig_Click);
            foreach (System.Windows.Forms.Button button in new[] { this.buttonAssociateCalendar, this.btnUpdateMsgQHstConfig, this.buttonUndoMsgQHstConfig })
            {
                button.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
                button.Visible = false;
            }
            // 
            // panelAutoGenerateAlarms
            // 
            this.panelAutoGenerateAlarms.Location = new System.Drawing.Point(15, 98);
            this.panelAutoGenerateAlarms.Name = "panelAutoGenerateAlarms";
            this.panelAutoGenerateAlarms.Size = new System.Drawing.Size(1104, 433);
            this.panelAutoGenerateAlarms.Visible = false;
            // 
            // fields of the alarm being added or changed: two columns, hidden until NEW or UPDATE
            // 
            placeField(this.labelAlarmNameMsgQ, "labelAlarmNameMsgQ", "Alarm Name", this.txtBoxAlarmNameMsgQ, "txtBoxAlarmNameMsgQ", this.crossMissingAlarmNameMsgQHst, "crossMissingAlarmNameMsgQHst", 69, 26);
            placeField(this.labelMessagesSeverityMsgQ, "labelMessagesSeverityMsgQ", "Messages Severity (minimum)", this.txtBoxMessagesSeverityMsgQ, "txtBoxMessagesSeverityMsgQ", null, null, 69, 85);
            placeField(this.labelSecondsCycleMsgQ, "labelSecondsCycleMsgQ", "Seconds Cycle", this.txtBoxSecondsCycleMsgQ, "txtBoxSecondsCycleMsgQ", this.crossMissingSecondsCycleMsgQHst, "crossMissingSecondsCycleMsgQHst", 69, 144);
            placeField(this.labelMsgId, "labelMsgId", "Message ID", this.txtBoxMsgId, "txtBoxMsgId", null, null, 69, 203);
            placeField(this.labelMsgText, "labelMsgText", "Message Text (contained)", this.txtBoxMsgText, "txtBoxMsgText", null, null, 69, 262);
            placeField(this.labelMsgQLibrary, "labelMsgQLibrary", "Message Queue Library", this.txtBoxMsgQLibrary, "txtBoxMsgQLibrary", null, null, 637, 26);
            placeField(this.labelMessageQueueName, "labelMessageQueueName", "Message Queue Name", this.txtBoxMsgQName, "txtBoxMsgQName", null, null, 637, 85);
            placeField(this.labelActionType, "labelActionType", "Action Type", this.comboBoxActionType, "comboBoxActionType", null, null, 637, 144);
            this.comboBoxActionType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxActionType.FormattingEnabled = true;
            placeField(this.labelListMail, "labelListMail", "Mail Recipients", this.txtBoxMailRecipient, "txtBoxMailRecipient", this.crossMissingMail, "crossMissingMail", 637, 203);
            this.txtBoxMailRecipient.Size = new System.Drawing.Size(400, 27);
            this.crossMissingMail.Location = new System.Drawing.Point(1049, 234);
            placeField(this.labelCalendarAssociation, "labelCalendarAssociation", "Calendars", this.txtBoxCalendarsAssociated, "txtBoxCalendarsAssociated", null, null, 637, 262);
            this.txtBoxCalendarsAssociated.ReadOnly = true;
            this.txtBoxCalendarsAssociated.Size = new System.Drawing.Size(400, 27);
            // 
            // MsgQueueConfigServerPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Silver;
            this.Controls.Add(this.dataGridMsgQAlarmTable);
            this.Controls.Add(this.dataGridHstAlarm);
            this.Controls.Add(this.btnAddMsgQHstAlarm);
            this.Controls.Add(this.btnAutoGenerateMSGQAlarms);
            this.Controls.Add(this.panelAutoGenerateAlarms);
            this.Controls.Add(this.labelAlarmNameMsgQ);
            this.Controls.Add(this.txtBoxAlarmNameMsgQ);
            this.Controls.Add(this.crossMissingAlarmNameMsgQHst);
            this.Controls.Add(this.labelMessagesSeverityMsgQ);
            this.Controls.Add(this.txtBoxMessagesSeverityMsgQ);
            this.Controls.Add(this.labelSecondsCycleMsgQ);
            this.Controls.Add(this.txtBoxSecondsCycleMsgQ);
            this.Controls.Add(this.crossMissingSecondsCycleMsgQHst);
            this.Controls.Add(this.labelMsgId);
            this.Controls.Add(this.txtBoxMsgId);
            this.Controls.Add(this.labelMsgText);
            this.Controls.Add(this.txtBoxMsgText);
            this.Controls.Add(this.labelMsgQLibrary);
            this.Controls.Add(this.txtBoxMsgQLibrary);
            this.Controls.Add(this.labelMessageQueueName);
            this.Controls.Add(this.txtBoxMsgQName);
            this.Controls.Add(this.labelActionType);
            this.Controls.Add(this.comboBoxActionType);
            this.Controls.Add(this.labelListMail);
            this.Controls.Add(this.txtBoxMailRecipient);
            this.Controls.Add(this.crossMissingMail);
            this.Controls.Add(this.labelCalendarAssociation);
            this.Controls.Add(this.txtBoxCalendarsAssociated);
            this.Controls.Add(this.buttonAssociateCalendar);
            this.Controls.Add(this.btnUpdateMsgQHstConfig);
            this.Controls.Add(this.buttonUndoMsgQHstConfig);
            this.Name = "MsgQueueConfigServerPanel";
            this.Size = new System.Drawing.Size(1200, 650);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>A gold button with the hover colours of the other alarm panels' buttons.</summary>
        private static void placeButton(System.Windows.Forms.Button button, string name, string text, int x, int y, System.EventHandler click)
        {
            System.Drawing.Color gold = System.Drawing.Color.FromArgb(230, 185, 95);
            button.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            button.BackColor = gold;
            button.Cursor = System.Windows.Forms.Cursors.Hand;
            button.FlatAppearance.BorderColor = gold;
            button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            button.Font = new System.Drawing.Font("Century Gothic", 11.25F);
            button.ForeColor = System.Drawing.Color.White;
            button.Location = new System.Drawing.Point(x, y);
            button.Margin = new System.Windows.Forms.Padding(4);
            button.Name = name;
            button.Size = new System.Drawing.Size(185, 38);
            button.Text = text;
            button.UseVisualStyleBackColor = false;
            if (click != null) button.Click += click;
            button.MouseEnter += (s, e) => { button.BackColor = System.Drawing.Color.White; button.ForeColor = gold; };
            button.MouseLeave += (s, e) => { button.BackColor = gold; button.ForeColor = System.Drawing.Color.White; };
        }

        /// <summary>A hidden label with its box under it and, for a required field, the hidden cross beside the box.</summary>
        private static void placeField(System.Windows.Forms.Label label, string labelName, string text, System.Windows.Forms.Control box, string boxName,
            System.Windows.Forms.PictureBox cross, string crossName, int x, int y)
        {
            label.Font = new System.Drawing.Font("Century Gothic", 11F);
            label.Location = new System.Drawing.Point(x, y);
            label.Name = labelName;
            label.Size = new System.Drawing.Size(449, 23);
            label.Text = text;
            label.Visible = false;
            box.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            box.Location = new System.Drawing.Point(x + 6, y + 27);
            box.Name = boxName;
            box.Size = new System.Drawing.Size(192, 27);
            box.Visible = false;
            if (cross == null) return;
            cross.BackgroundImage = global::IBMiMonitoringFacilityCheck.Properties.Resources.critical;
            cross.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            cross.Location = new System.Drawing.Point(x + 206, y + 31);
            cross.Name = crossName;
            cross.Size = new System.Drawing.Size(25, 20);
            cross.TabStop = false;
            cross.Visible = false;
        }

        #endregion

        public System.Windows.Forms.DataGridView dataGridMsgQAlarmTable;
        public System.Windows.Forms.DataGridView dataGridHstAlarm;
        public System.Windows.Forms.Button btnAddMsgQHstAlarm;
        public System.Windows.Forms.Button btnAutoGenerateMSGQAlarms;
        public System.Windows.Forms.Panel panelAutoGenerateAlarms;
        public System.Windows.Forms.Label labelAlarmNameMsgQ;
        public System.Windows.Forms.TextBox txtBoxAlarmNameMsgQ;
        public System.Windows.Forms.PictureBox crossMissingAlarmNameMsgQHst;
        public System.Windows.Forms.Label labelMessagesSeverityMsgQ;
        public System.Windows.Forms.TextBox txtBoxMessagesSeverityMsgQ;
        public System.Windows.Forms.Label labelSecondsCycleMsgQ;
        public System.Windows.Forms.TextBox txtBoxSecondsCycleMsgQ;
        public System.Windows.Forms.PictureBox crossMissingSecondsCycleMsgQHst;
        public System.Windows.Forms.Label labelMsgId;
        public System.Windows.Forms.TextBox txtBoxMsgId;
        public System.Windows.Forms.Label labelMsgText;
        public System.Windows.Forms.TextBox txtBoxMsgText;
        public System.Windows.Forms.Label labelMsgQLibrary;
        public System.Windows.Forms.TextBox txtBoxMsgQLibrary;
        public System.Windows.Forms.Label labelMessageQueueName;
        public System.Windows.Forms.TextBox txtBoxMsgQName;
        public System.Windows.Forms.Label labelActionType;
        public System.Windows.Forms.ComboBox comboBoxActionType;
        public System.Windows.Forms.Label labelListMail;
        public System.Windows.Forms.TextBox txtBoxMailRecipient;
        public System.Windows.Forms.PictureBox crossMissingMail;
        public System.Windows.Forms.Label labelCalendarAssociation;
        public System.Windows.Forms.TextBox txtBoxCalendarsAssociated;
        public System.Windows.Forms.Button buttonAssociateCalendar;
        public System.Windows.Forms.Button btnUpdateMsgQHstConfig;
        public System.Windows.Forms.Button buttonUndoMsgQHstConfig;
    }
}
