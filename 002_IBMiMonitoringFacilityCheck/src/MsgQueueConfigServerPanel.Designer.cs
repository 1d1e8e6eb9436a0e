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
            // dataGridMsgQAlarmTable
            // 
            this.dataGridMsgQAlarmTable.Location = new System.Drawing.Point(20, 20);
            this.dataGridMsgQAlarmTable.Name = "dataGridMsgQAlarmTable";
            this.dataGridMsgQAlarmTable.Size = new System.Drawing.Size(900, 300);
            this.dataGridMsgQAlarmTable.AllowUserToAddRows = false;
            this.dataGridMsgQAlarmTable.ReadOnly = true;
            // 
            // dataGridHstAlarm
            // 
            this.dataGridHstAlarm.Location = new System.Drawing.Point(20, 330);
            this.dataGridHstAlarm.Name = "dataGridHstAlarm";
            this.dataGridHstAlarm.Size = new System.Drawing.Size(900, 300);
            this.dataGridHstAlarm.AllowUserToAddRows = false;
            this.dataGridHstAlarm.ReadOnly = true;
            // 
            // btnAddMsgQHstAlarm
            // 
            this.btnAddMsgQHstAlarm.Location = new System.Drawing.Point(340, 20);
            this.btnAddMsgQHstAlarm.Name = "btnAddMsgQHstAlarm";
            this.btnAddMsgQHstAlarm.Size = new System.Drawing.Size(160, 31);
            this.btnAddMsgQHstAlarm.Text = "ADD ALARM";
            this.btnAddMsgQHstAlarm.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(91)))), ((int)(((byte)(91)))));
            this.btnAddMsgQHstAlarm.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddMsgQHstAlarm.ForeColor = System.Drawing.Color.White;
            this.btnAddMsgQHstAlarm.UseVisualStyleBackColor = false;
            // 
            // btnAutoGenerateMSGQAlarms
            // 
            this.btnAutoGenerateMSGQAlarms.Location = new System.Drawing.Point(340, 61);
            this.btnAutoGenerateMSGQAlarms.Name = "btnAutoGenerateMSGQAlarms";
            this.btnAutoGenerateMSGQAlarms.Size = new System.Drawing.Size(160, 31);
            this.btnAutoGenerateMSGQAlarms.Text = "AUTO GENERATE ALARMS";
            this.btnAutoGenerateMSGQAlarms.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(91)))), ((int)(((byte)(91)))));
            this.btnAutoGenerateMSGQAlarms.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAutoGenerateMSGQAlarms.ForeColor = System.Drawing.Color.White;
            this.btnAutoGenerateMSGQAlarms.UseVisualStyleBackColor = false;
            // 
            // panelAutoGenerateAlarms
            // 
            this.panelAutoGenerateAlarms.Location = new System.Drawing.Point(340, 102);
            this.panelAutoGenerateAlarms.Name = "panelAutoGenerateAlarms";
            this.panelAutoGenerateAlarms.Size = new System.Drawing.Size(300, 40);
            // 
            // labelAlarmNameMsgQ
            // 
            this.labelAlarmNameMsgQ.Location = new System.Drawing.Point(340, 152);
            this.labelAlarmNameMsgQ.Name = "labelAlarmNameMsgQ";
            this.labelAlarmNameMsgQ.Size = new System.Drawing.Size(250, 23);
            this.labelAlarmNameMsgQ.Text = "ALARM NAME";
            // 
            // txtBoxAlarmNameMsgQ
            // 
            this.txtBoxAlarmNameMsgQ.Location = new System.Drawing.Point(340, 185);
            this.txtBoxAlarmNameMsgQ.Name = "txtBoxAlarmNameMsgQ";
            this.txtBoxAlarmNameMsgQ.Size = new System.Drawing.Size(250, 23);
            // 
            // crossMissingAlarmNameMsgQHst
            // 
            this.crossMissingAlarmNameMsgQHst.Location = new System.Drawing.Point(340, 218);
            this.crossMissingAlarmNameMsgQHst.Name = "crossMissingAlarmNameMsgQHst";
            this.crossMissingAlarmNameMsgQHst.Size = new System.Drawing.Size(20, 20);
            // 
            // labelMessagesSeverityMsgQ
            // 
            this.labelMessagesSeverityMsgQ.Location = new System.Drawing.Point(340, 248);
            this.labelMessagesSeverityMsgQ.Name = "labelMessagesSeverityMsgQ";
            this.labelMessagesSeverityMsgQ.Size = new System.Drawing.Size(250, 23);
            this.labelMessagesSeverityMsgQ.Text = "MESSAGES SEVERITY";
            // 
            // txtBoxMessagesSeverityMsgQ
            // 
            this.txtBoxMessagesSeverityMsgQ.Location = new System.Drawing.Point(340, 281);
            this.txtBoxMessagesSeverityMsgQ.Name = "txtBoxMessagesSeverityMsgQ";
            this.txtBoxMessagesSeverityMsgQ.Size = new System.Drawing.Size(250, 23);
            // 
            // labelSecondsCycleMsgQ
            // 
            this.labelSecondsCycleMsgQ.Location = new System.Drawing.Point(340, 314);
            this.labelSecondsCycleMsgQ.Name = "labelSecondsCycleMsgQ";
            this.labelSecondsCycleMsgQ.Size = new System.Drawing.Size(250, 23);
            this.labelSecondsCycleMsgQ.Text = "SECONDS CYCLE";
            // 
            // txtBoxSecondsCycleMsgQ
            // 
            this.txtBoxSecondsCycleMsgQ.Location = new System.Drawing.Point(340, 347);
            this.txtBoxSecondsCycleMsgQ.Name = "txtBoxSecondsCycleMsgQ";
            this.txtBoxSecondsCycleMsgQ.Size = new System.Drawing.Size(250, 23);
            // 
            // crossMissingSecondsCycleMsgQHst
            // 
            this.crossMissingSecondsCycleMsgQHst.Location = new System.Drawing.Point(340, 380);
            this.crossMissingSecondsCycleMsgQHst.Name = "crossMissingSecondsCycleMsgQHst";
            this.crossMissingSecondsCycleMsgQHst.Size = new System.Drawing.Size(20, 20);
            // 
            // labelMsgId
            // 
            this.labelMsgId.Location = new System.Drawing.Point(340, 410);
            this.labelMsgId.Name = "labelMsgId";
            this.labelMsgId.Size = new System.Drawing.Size(250, 23);
            this.labelMsgId.Text = "MESSAGE ID";
            // 
            // txtBoxMsgId
            // 
            this.txtBoxMsgId.Location = new System.Drawing.Point(340, 443);
            this.txtBoxMsgId.Name = "txtBoxMsgId";
            this.txtBoxMsgId.Size = new System.Drawing.Size(250, 23);
            // 
            // labelMsgText
            // 
            this.labelMsgText.Location = new System.Drawing.Point(340, 476);
            this.labelMsgText.Name = "labelMsgText";
            this.labelMsgText.Size = new System.Drawing.Size(250, 23);
            this.labelMsgText.Text = "MESSAGE TEXT";
            // 
            // txtBoxMsgText
            // 
            this.txtBoxMsgText.Location = new System.Drawing.Point(340, 509);
            this.txtBoxMsgText.Name = "txtBoxMsgText";
            this.txtBoxMsgText.Size = new System.Drawing.Size(250, 23);
            // 
            // labelMsgQLibrary
            // 
            this.labelMsgQLibrary.Location = new System.Drawing.Point(340, 542);
            this.labelMsgQLibrary.Name = "labelMsgQLibrary";
            this.labelMsgQLibrary.Size = new System.Drawing.Size(250, 23);
            this.labelMsgQLibrary.Text = "MESSAGE QUEUE LIBRARY";
            // 
            // txtBoxMsgQLibrary
            // 
            this.txtBoxMsgQLibrary.Location = new System.Drawing.Point(340, 575);
            this.txtBoxMsgQLibrary.Name = "txtBoxMsgQLibrary";
            this.txtBoxMsgQLibrary.Size = new System.Drawing.Size(250, 23);
            // 
            // labelMessageQueueName
            // 
            this.labelMessageQueueName.Location = new System.Drawing.Point(340, 608);
            this.labelMessageQueueName.Name = "labelMessageQueueName";
            this.labelMessageQueueName.Size = new System.Drawing.Size(250, 23);
            this.labelMessageQueueName.Text = "MESSAGE QUEUE NAME";
            // 
            // txtBoxMsgQName
            // 
            this.txtBoxMsgQName.Location = new System.Drawing.Point(660, 20);
            this.txtBoxMsgQName.Name = "txtBoxMsgQName";
            this.txtBoxMsgQName.Size = new System.Drawing.Size(250, 23);
            // 
            // labelActionType
            // 
            this.labelActionType.Location = new System.Drawing.Point(660, 53);
            this.labelActionType.Name = "labelActionType";
            this.labelActionType.Size = new System.Drawing.Size(250, 23);
            this.labelActionType.Text = "ACTION TYPE";
            // 
            // comboBoxActionType
            // 
            this.comboBoxActionType.Location = new System.Drawing.Point(660, 86);
            this.comboBoxActionType.Name = "comboBoxActionType";
            this.comboBoxActionType.Size = new System.Drawing.Size(250, 23);
            // 
            // labelListMail
            // 
            this.labelListMail.Location = new System.Drawing.Point(660, 119);
            this.labelListMail.Name = "labelListMail";
            this.labelListMail.Size = new System.Drawing.Size(250, 23);
            this.labelListMail.Text = "MAIL RECIPIENTS";
            // 
            // txtBoxMailRecipient
            // 
            this.txtBoxMailRecipient.Location = new System.Drawing.Point(660, 152);
            this.txtBoxMailRecipient.Name = "txtBoxMailRecipient";
            this.txtBoxMailRecipient.Size = new System.Drawing.Size(250, 23);
            // 
            // crossMissingMail
            // 
            this.crossMissingMail.Location = new System.Drawing.Point(660, 185);
            this.crossMissingMail.Name = "crossMissingMail";
            this.crossMissingMail.Size = new System.Drawing.Size(20, 20);
            // 
            // labelCalendarAssociation
            // 
            this.labelCalendarAssociation.Location = new System.Drawing.Point(660, 215);
            this.labelCalendarAssociation.Name = "labelCalendarAssociation";
            this.labelCalendarAssociation.Size = new System.Drawing.Size(250, 23);
            this.labelCalendarAssociation.Text = "CALENDARS";
            // 
            // txtBoxCalendarsAssociated
            // 
            this.txtBoxCalendarsAssociated.Location = new System.Drawing.Point(660, 248);
            this.txtBoxCalendarsAssociated.Name = "txtBoxCalendarsAssociated";
            this.txtBoxCalendarsAssociated.Size = new System.Drawing.Size(250, 23);
            // 
            // buttonAssociateCalendar
            // 
            this.buttonAssociateCalendar.Location = new System.Drawing.Point(660, 281);
            this.buttonAssociateCalendar.Name = "buttonAssociateCalendar";
            this.buttonAssociateCalendar.Size = new System.Drawing.Size(160, 31);
            this.buttonAssociateCalendar.Text = "ASSOCIATE CALENDAR";
            this.buttonAssociateCalendar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(91)))), ((int)(((byte)(91)))));
            this.buttonAssociateCalendar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonAssociateCalendar.ForeColor = System.Drawing.Color.White;
            this.buttonAssociateCalendar.UseVisualStyleBackColor = false;
            // 
            // btnUpdateMsgQHstConfig
            // 
            this.btnUpdateMsgQHstConfig.Location = new System.Drawing.Point(660, 322);
            this.btnUpdateMsgQHstConfig.Name = "btnUpdateMsgQHstConfig";
            this.btnUpdateMsgQHstConfig.Size = new System.Drawing.Size(160, 31);
            this.btnUpdateMsgQHstConfig.Text = "SAVE";
            this.btnUpdateMsgQHstConfig.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(91)))), ((int)(((byte)(91)))));
            this.btnUpdateMsgQHstConfig.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUpdateMsgQHstConfig.ForeColor = System.Drawing.Color.White;
            this.btnUpdateMsgQHstConfig.UseVisualStyleBackColor = false;
            // 
            // buttonUndoMsgQHstConfig
            // 
            this.buttonUndoMsgQHstConfig.Location = new System.Drawing.Point(660, 363);
            this.buttonUndoMsgQHstConfig.Name = "buttonUndoMsgQHstConfig";
            this.buttonUndoMsgQHstConfig.Size = new System.Drawing.Size(160, 31);
            this.buttonUndoMsgQHstConfig.Text = "UNDO";
            this.buttonUndoMsgQHstConfig.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(91)))), ((int)(((byte)(91)))));
            this.buttonUndoMsgQHstConfig.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonUndoMsgQHstConfig.ForeColor = System.Drawing.Color.White;
            this.buttonUndoMsgQHstConfig.UseVisualStyleBackColor = false;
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
