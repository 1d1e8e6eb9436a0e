namespace IBMiMonitoringFacilityCheck
{
    partial class SbsAlarmConfigPanel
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SbsAlarmConfigPanel));
            this.labelAlarmNameSbs = new System.Windows.Forms.Label();
            this.txtBoxAlarmNameSbs = new System.Windows.Forms.TextBox();
            this.labelNameSubsystem = new System.Windows.Forms.Label();
            this.txtBoxSbsName = new System.Windows.Forms.TextBox();
            this.panelCheckActivity = new System.Windows.Forms.Panel();
            this.radioCheckActivityOff = new System.Windows.Forms.RadioButton();
            this.radioCheckActivityOn = new System.Windows.Forms.RadioButton();
            this.labelCheckActivity = new System.Windows.Forms.Label();
            this.labelCheckStatus = new System.Windows.Forms.Label();
            this.panelCheckStatus = new System.Windows.Forms.Panel();
            this.radioLckWCheckStatus = new System.Windows.Forms.RadioButton();
            this.radioMsgWCheckStatus = new System.Windows.Forms.RadioButton();
            this.radioNoCheckStatus = new System.Windows.Forms.RadioButton();
            this.labelThresholdStorage = new System.Windows.Forms.Label();
            this.txtBoxThresholdTempStorage = new System.Windows.Forms.TextBox();
            this.labelSecondsCycle = new System.Windows.Forms.Label();
            this.txtBoxSecondCycle = new System.Windows.Forms.TextBox();
            this.labelNumberAlarmBeforeAction = new System.Windows.Forms.Label();
            this.txtBoxNumberAlarmBeforeAction = new System.Windows.Forms.TextBox();
            this.labelNumberCycle = new System.Windows.Forms.Label();
            this.txtBoxCycleNumber = new System.Windows.Forms.TextBox();
            this.labelActionType = new System.Windows.Forms.Label();
            this.comboBoxActionType = new System.Windows.Forms.ComboBox();
            this.labelListMail = new System.Windows.Forms.Label();
            this.txtBoxMailRecipient = new System.Windows.Forms.TextBox();
            this.btnUpdateSbsConfig = new System.Windows.Forms.Button();
            this.btnUndoSbsConfig = new System.Windows.Forms.Button();
            this.btnAddSbsAlarm = new System.Windows.Forms.Button();
            this.labelCalendarAssociation = new System.Windows.Forms.Label();
            this.txtBoxCalendarsAssociated = new System.Windows.Forms.TextBox();
            this.buttonAssociateCalendar = new System.Windows.Forms.Button();
            this.dataGridSbsAlarm = new System.Windows.Forms.DataGridView();
            this.crossMissingStorageThreshold = new System.Windows.Forms.PictureBox();
            this.crossMissingSbsName = new System.Windows.Forms.PictureBox();
            this.crossMissingMail = new System.Windows.Forms.PictureBox();
            this.crossMissingNumberCycle = new System.Windows.Forms.PictureBox();
            this.crossMissingNumberAlarmBeforeAction = new System.Windows.Forms.PictureBox();
            this.crossMissingSecondsCycle = new System.Windows.Forms.PictureBox();
            this.crossMissingAlarmName = new System.Windows.Forms.PictureBox();
            this.panelCheckActivity.SuspendLayout();
            this.panelCheckStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridSbsAlarm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crossMissingStorageThreshold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crossMissingSbsName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crossMissingMail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crossMissingNumberCycle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crossMissingNumberAlarmBeforeAction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crossMissingSecondsCycle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crossMissingAlarmName)).BeginInit();
            this.SuspendLayout();
            // 
            // labelAlarmNameSbs
            // 
            this.labelAlarmNameSbs.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelAlarmNameSbs.Location = new System.Drawing.Point(69, 26);
            this.labelAlarmNameSbs.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelAlarmNameSbs.Name = "labelAlarmNameSbs";
            this.labelAlarmNameSbs.Size = new System.Drawing.Size(144, 23);
            this.labelAlarmNameSbs.TabIndex = 1;
            this.labelAlarmNameSbs.Text = "Alarm Name";
            this.labelAlarmNameSbs.Visible = false;
            // 
            // txtBoxAlarmNameSbs
            // 
            this.txtBoxAlarmNameSbs.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.txtBoxAlarmNameSbs.Location = new System.Drawing.Point(75, 53);
            this.txtBoxAlarmNameSbs.Margin = new System.Windows.Forms.Padding(4);
            this.txtBoxAlarmNameSbs.Name = "txtBoxAlarmNameSbs";
            this.txtBoxAlarmNameSbs.Size = new System.Drawing.Size(192, 27);
            this.txtBoxAlarmNameSbs.TabIndex = 2;
            this.txtBoxAlarmNameSbs.Visible = false;
            // 
            // labelNameSubsystem
            // 
            this.labelNameSubsystem.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelNameSubsystem.Location = new System.Drawing.Point(69, 85);
            this.labelNameSubsystem.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelNameSubsystem.Name = "labelNameSubsystem";
            this.labelNameSubsystem.Size = new System.Drawing.Size(449, 23);
            this.labelNameSubsystem.TabIndex = 3;
            this.labelNameSubsystem.Text = "SBS Name (can use * to include substring)";
            this.labelNameSubsystem.Visible = false;
            // 
            // txtBoxSbsName
            // 
            this.txtBoxSbsName.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.txtBoxSbsName.Location = new System.Drawing.Point(75, 112);
            this.txtBoxSbsName.Margin = new System.Windows.Forms.Padding(4);
            this.txtBoxSbsName.Name = "txtBoxSbsName";
            this.txtBoxSbsName.Size = new System.Drawing.Size(192, 27);
            this.txtBoxSbsName.TabIndex = 4;
            this.txtBoxSbsName.Visible = false;
            // 
            // panelCheckActivity
            // 
            this.panelCheckActivity.Controls.Add(this.radioCheckActivityOff);
            this.panelCheckActivity.Controls.Add(this.radioCheckActivityOn);
            this.panelCheckActivity.Location = new System.Drawing.Point(57, 171);
            this.panelCheckActivity.Margin = new System.Windows.Forms.Padding(4);
            this.panelCheckActivity.Name = "panelCheckActivity";
            this.panelCheckActivity.Size = new System.Drawing.Size(307, 44);
            this.panelCheckActivity.TabIndex = 6;
            this.panelCheckActivity.Visible = false;
            // 
            // radioCheckActivityOff
            // 
            this.radioCheckActivityOff.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.radioCheckActivityOff.AutoSize = true;
            this.radioCheckActivityOff.Font = new System.Drawing.Font("Century Gothic", 10F);
            this.radioCheckActivityOff.Location = new System.Drawing.Point(127, 0);
            this.radioCheckActivityOff.Margin = new System.Windows.Forms.Padding(4);
            this.radioCheckActivityOff.Name = "radioCheckActivityOff";
            this.radioCheckActivityOff.Size = new System.Drawing.Size(56, 25);
            this.radioCheckActivityOff.TabIndex = 1;
            this.radioCheckActivityOff.Text = "Off";
            this.radioCheckActivityOff.UseVisualStyleBackColor = true;
            // 
            // radioCheckActivityOn
            // 
            this.radioCheckActivityOn.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.radioCheckActivityOn.AutoSize = true;
            this.radioCheckActivityOn.Checked = true;
            this.radioCheckActivityOn.Font = new System.Drawing.Font("Century Gothic", 10F);
            this.radioCheckActivityOn.Location = new System.Drawing.Point(17, 0);
            this.radioCheckActivityOn.Margin = new System.Windows.Forms.Padding(4);
            this.radioCheckActivityOn.Name = "radioCheckActivityOn";
            this.radioCheckActivityOn.Size = new System.Drawing.Size(56, 25);
            this.radioCheckActivityOn.TabIndex = 0;
            this.radioCheckActivityOn.TabStop = true;
            this.radioCheckActivityOn.Text = "On";
            this.radioCheckActivityOn.UseVisualStyleBackColor = true;
            // 
            // labelCheckActivity
            // 
            this.labelCheckActivity.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelCheckActivity.Location = new System.Drawing.Point(69, 144);
            this.labelCheckActivity.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelCheckActivity.Name = "labelCheckActivity";
            this.labelCheckActivity.Size = new System.Drawing.Size(199, 23);
            this.labelCheckActivity.TabIndex = 5;
            this.labelCheckActivity.Text = "Check Activity";
            this.labelCheckActivity.Visible = false;
            // 
            // labelCheckStatus
            // 
            this.labelCheckStatus.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelCheckStatus.Location = new System.Drawing.Point(69, 219);
            this.labelCheckStatus.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelCheckStatus.Name = "labelCheckStatus";
            this.labelCheckStatus.Size = new System.Drawing.Size(199, 23);
            this.labelCheckStatus.TabIndex = 7;
            this.labelCheckStatus.Text = "Check Status";
            this.labelCheckStatus.Visible = false;
            // 
            // panelCheckStatus
            // 
            this.panelCheckStatus.Controls.Add(this.radioLckWCheckStatus);
            this.panelCheckStatus.Controls.Add(this.radioMsgWCheckStatus);
            this.panelCheckStatus.Controls.Add(this.radioNoCheckStatus);
            this.panelCheckStatus.Location = new System.Drawing.Point(57, 246);
            this.panelCheckStatus.Margin = new System.Windows.Forms.Padding(4);
            this.panelCheckStatus.Name = "panelCheckStatus";
            this.panelCheckStatus.Size = new System.Drawing.Size(381, 48);
            this.panelCheckStatus.TabIndex = 8;
            this.panelCheckStatus.Visible = false;
            // 
            // radioLckWCheckStatus
            // 
            this.radioLckWCheckStatus.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.radioLckWCheckStatus.AutoSize = true;
            this.radioLckWCheckStatus.Font = new System.Drawing.Font("Century Gothic", 10F);
            this.radioLckWCheckStatus.Location = new System.Drawing.Point(261, 4);
            this.radioLckWCheckStatus.Margin = new System.Windows.Forms.Padding(4);
            this.radioLckWCheckStatus.Name = "radioLckWCheckStatus";
            this.radioLckWCheckStatus.Size = new System.Drawing.Size(80, 25);
            this.radioLckWCheckStatus.TabIndex = 2;
            this.radioLckWCheckStatus.Text = "LCKW";
            this.radioLckWCheckStatus.UseVisualStyleBackColor = true;
            // 
            // radioMsgWCheckStatus
            // 
            this.radioMsgWCheckStatus.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.radioMsgWCheckStatus.AutoSize = true;
            this.radioMsgWCheckStatus.Font = new System.Drawing.Font("Century Gothic", 10F);
            this.radioMsgWCheckStatus.Location = new System.Drawing.Point(127, 4);
            this.radioMsgWCheckStatus.Margin = new System.Windows.Forms.Padding(4);
            this.radioMsgWCheckStatus.Name = "radioMsgWCheckStatus";
            this.radioMsgWCheckStatus.Size = new System.Drawing.Size(88, 25);
            this.radioMsgWCheckStatus.TabIndex = 1;
            this.radioMsgWCheckStatus.Text = "MSGW";
            this.radioMsgWCheckStatus.UseVisualStyleBackColor = true;
            // 
            // radioNoCheckStatus
            // 
            this.radioNoCheckStatus.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.radioNoCheckStatus.AutoSize = true;
            this.radioNoCheckStatus.Checked = true;
            this.radioNoCheckStatus.Font = new System.Drawing.Font("Century Gothic", 10F);
            this.radioNoCheckStatus.Location = new System.Drawing.Point(17, 4);
            this.radioNoCheckStatus.Margin = new System.Windows.Forms.Padding(4);
            this.radioNoCheckStatus.Name = "radioNoCheckStatus";
            this.radioNoCheckStatus.Size = new System.Drawing.Size(55, 25);
            this.radioNoCheckStatus.TabIndex = 0;
            this.radioNoCheckStatus.TabStop = true;
            this.radioNoCheckStatus.Text = "No";
            this.radioNoCheckStatus.UseVisualStyleBackColor = true;
            // 
            // labelThresholdStorage
            // 
            this.labelThresholdStorage.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelThresholdStorage.Location = new System.Drawing.Point(69, 298);
            this.labelThresholdStorage.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelThresholdStorage.Name = "labelThresholdStorage";
            this.labelThresholdStorage.Size = new System.Drawing.Size(527, 23);
            this.labelThresholdStorage.TabIndex = 9;
            this.labelThresholdStorage.Text = "Temp Storage occupation (MB) of Job's Threshold";
            this.labelThresholdStorage.Visible = false;
            // 
            // txtBoxThresholdTempStorage
            // 
            this.txtBoxThresholdTempStorage.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.txtBoxThresholdTempStorage.Location = new System.Drawing.Point(75, 325);
            this.txtBoxThresholdTempStorage.Margin = new System.Windows.Forms.Padding(4);
            this.txtBoxThresholdTempStorage.Name = "txtBoxThresholdTempStorage";
            this.txtBoxThresholdTempStorage.Size = new System.Drawing.Size(192, 27);
            this.txtBoxThresholdTempStorage.TabIndex = 10;
            this.txtBoxThresholdTempStorage.Visible = false;
            // 
            // labelSecondsCycle
            // 
            this.labelSecondsCycle.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelSecondsCycle.Location = new System.Drawing.Point(69, 357);
            this.labelSecondsCycle.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelSecondsCycle.Name = "labelSecondsCycle";
            this.labelSecondsCycle.Size = new System.Drawing.Size(307, 23);
            this.labelSecondsCycle.TabIndex = 11;
            this.labelSecondsCycle.Text = "Seconds For Check Cycle";
            this.labelSecondsCycle.Visible = false;
            // 
            // txtBoxSecondCycle
            // 
            this.txtBoxSecondCycle.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.txtBoxSecondCycle.Location = new System.Drawing.Point(75, 384);
            this.txtBoxSecondCycle.Margin = new System.Windows.Forms.Padding(4);
            this.txtBoxSecondCycle.Name = "txtBoxSecondCycle";
            this.txtBoxSecondCycle.Size = new System.Drawing.Size(192, 27);
            this.txtBoxSecondCycle.TabIndex = 12;
            this.txtBoxSecondCycle.Visible = false;
            // 
            // labelNumberAlarmBeforeAction
            // 
            this.labelNumberAlarmBeforeAction.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelNumberAlarmBeforeAction.Location = new System.Drawing.Point(637, 26);
            this.labelNumberAlarmBeforeAction.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelNumberAlarmBeforeAction.Name = "labelNumberAlarmBeforeAction";
            this.labelNumberAlarmBeforeAction.Size = new System.Drawing.Size(368, 23);
            this.labelNumberAlarmBeforeAction.TabIndex = 15;
            this.labelNumberAlarmBeforeAction.Text = "Number Alarms before Action";
            this.labelNumberAlarmBeforeAction.Visible = false;
            // 
            // txtBoxNumberAlarmBeforeAction
            // 
            this.txtBoxNumberAlarmBeforeAction.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.txtBoxNumberAlarmBeforeAction.Location = new System.Drawing.Point(643, 53);
            this.txtBoxNumberAlarmBeforeAction.Margin = new System.Windows.Forms.Padding(4);
            this.txtBoxNumberAlarmBeforeAction.Name = "txtBoxNumberAlarmBeforeAction";
            this.txtBoxNumberAlarmBeforeAction.Size = new System.Drawing.Size(192, 27);
            this.txtBoxNumberAlarmBeforeAction.TabIndex = 16;
            this.txtBoxNumberAlarmBeforeAction.Visible = false;
            // 
            // labelNumberCycle
            // 
            this.labelNumberCycle.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelNumberCycle.Location = new System.Drawing.Point(69, 416);
            this.labelNumberCycle.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelNumberCycle.Name = "labelNumberCycle";
            this.labelNumberCycle.Size = new System.Drawing.Size(515, 23);
            this.labelNumberCycle.TabIndex = 13;
            this.labelNumberCycle.Text = "Number Critical Cycles Before Sending Alarm";
            this.labelNumberCycle.Visible = false;
            // 
            // txtBoxCycleNumber
            // 
            this.txtBoxCycleNumber.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.txtBoxCycleNumber.Location = new System.Drawing.Point(75, 443);
            this.txtBoxCycleNumber.Margin = new System.Windows.Forms.Padding(4);
            this.txtBoxCycleNumber.Name = "txtBoxCycleNumber";
            this.txtBoxCycleNumber.Size = new System.Drawing.Size(192, 27);
            this.txtBoxCycleNumber.TabIndex = 14;
            this.txtBoxCycleNumber.Visible = false;
            // 
            // labelActionType
            // 
            this.labelActionType.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelActionType.Location = new System.Drawing.Point(637, 85);
            this.labelActionType.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelActionType.Name = "labelActionType";
            this.labelActionType.Size = new System.Drawing.Size(125, 23);
            this.labelActionType.TabIndex = 17;
            this.labelActionType.Text = "Action Type";
            this.labelActionType.Visible = false;
            // 
            // comboBoxActionType
            // 
            this.comboBoxActionType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxActionType.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.comboBoxActionType.FormattingEnabled = true;
            this.comboBoxActionType.Location = new System.Drawing.Point(643, 110);
            this.comboBoxActionType.Margin = new System.Windows.Forms.Padding(4);
            this.comboBoxActionType.Name = "comboBoxActionType";
            this.comboBoxActionType.Size = new System.Drawing.Size(160, 29);
            this.comboBoxActionType.TabIndex = 18;
            this.comboBoxActionType.Visible = false;
            // 
            // labelListMail
            // 
            this.labelListMail.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelListMail.Location = new System.Drawing.Point(637, 144);
            this.labelListMail.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelListMail.Name = "labelListMail";
            this.labelListMail.Size = new System.Drawing.Size(509, 23);
            this.labelListMail.TabIndex = 19;
            this.labelListMail.Text = "Email Address Recipients (separate with \",\" or \";\")";
            this.labelListMail.Visible = false;
            // 
            // txtBoxMailRecipient
            // 
            this.txtBoxMailRecipient.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.txtBoxMailRecipient.Location = new System.Drawing.Point(643, 171);
            this.txtBoxMailRecipient.Margin = new System.Windows.Forms.Padding(4);
            this.txtBoxMailRecipient.Name = "txtBoxMailRecipient";
            this.txtBoxMailRecipient.Size = new System.Drawing.Size(432, 27);
            this.txtBoxMailRecipient.TabIndex = 20;
            this.txtBoxMailRecipient.Visible = false;
            // 
            // btnUpdateSbsConfig
            // 
            this.btnUpdateSbsConfig.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(185)))), ((int)(((byte)(95)))));
            this.btnUpdateSbsConfig.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUpdateSbsConfig.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(185)))), ((int)(((byte)(95)))));
            this.btnUpdateSbsConfig.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUpdateSbsConfig.Font = new System.Drawing.Font("Century Gothic", 11.25F);
            this.btnUpdateSbsConfig.ForeColor = System.Drawing.Color.White;
            this.btnUpdateSbsConfig.Location = new System.Drawing.Point(396, 468);
            this.btnUpdateSbsConfig.Margin = new System.Windows.Forms.Padding(4);
            this.btnUpdateSbsConfig.Name = "btnUpdateSbsConfig";
            this.btnUpdateSbsConfig.Size = new System.Drawing.Size(260, 39);
            this.btnUpdateSbsConfig.TabIndex = 24;
            this.btnUpdateSbsConfig.Text = "OK";
            this.btnUpdateSbsConfig.UseVisualStyleBackColor = false;
            this.btnUpdateSbsConfig.Visible = false;
            this.btnUpdateSbsConfig.Click += new System.EventHandler(this.btnUpdateSbsConfig_Click);
            this.btnUpdateSbsConfig.MouseEnter += new System.EventHandler(this.btnUpdateSbsConfig_MouseEnter);
            this.btnUpdateSbsConfig.MouseLeave += new System.EventHandler(this.btnUpdateSbsConfig_MouseLeave);
            // 
            // btnUndoSbsConfig
            // 
            this.btnUndoSbsConfig.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(185)))), ((int)(((byte)(95)))));
            this.btnUndoSbsConfig.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUndoSbsConfig.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(185)))), ((int)(((byte)(95)))));
            this.btnUndoSbsConfig.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUndoSbsConfig.Font = new System.Drawing.Font("Century Gothic", 11.25F);
            this.btnUndoSbsConfig.ForeColor = System.Drawing.Color.White;
            this.btnUndoSbsConfig.Location = new System.Drawing.Point(773, 468);
            this.btnUndoSbsConfig.Margin = new System.Windows.Forms.Padding(4);
            this.btnUndoSbsConfig.Name = "btnUndoSbsConfig";
            this.btnUndoSbsConfig.Size = new System.Drawing.Size(260, 39);
            this.btnUndoSbsConfig.TabIndex = 25;
            this.btnUndoSbsConfig.Text = "CANCEL";
            this.btnUndoSbsConfig.UseVisualStyleBackColor = false;
            this.btnUndoSbsConfig.Visible = false;
            this.btnUndoSbsConfig.Click += new System.EventHandler(this.btnUndoSbsConfig_Click);
            this.btnUndoSbsConfig.MouseEnter += new System.EventHandler(this.btnUndoSbsConfig_MouseEnter);
            this.btnUndoSbsConfig.MouseLeave += new System.EventHandler(this.btnUndoSbsConfig_MouseLeave);
            // 
            // btnAddSbsAlarm
            // 
            this.btnAddSbsAlarm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddSbsAlarm.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(185)))), ((int)(((byte)(95)))));
            this.btnAddSbsAlarm.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAddSbsAlarm.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(185)))), ((int)(((byte)(95)))));
            this.btnAddSbsAlarm.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddSbsAlarm.Font = new System.Drawing.Font("Century Gothic", 11.25F);
            this.btnAddSbsAlarm.ForeColor = System.Drawing.Color.White;
            this.btnAddSbsAlarm.Location = new System.Drawing.Point(934, 53);
            this.btnAddSbsAlarm.Margin = new System.Windows.Forms.Padding(4);
            this.btnAddSbsAlarm.Name = "btnAddSbsAlarm";
            this.btnAddSbsAlarm.Size = new System.Drawing.Size(185, 38);
            this.btnAddSbsAlarm.TabIndex = 323;
            this.btnAddSbsAlarm.Text = "NEW";
            this.btnAddSbsAlarm.UseVisualStyleBackColor = false;
            this.btnAddSbsAlarm.Click += new System.EventHandler(this.btnAddSbsAlarm_Click);
            this.btnAddSbsAlarm.MouseEnter += new System.EventHandler(this.btnAddSbsAlarm_MouseEnter);
            this.btnAddSbsAlarm.MouseLeave += new System.EventHandler(this.btnAddSbsAlarm_MouseLeave);
            // 
            // labelCalendarAssociation
            // 
            this.labelCalendarAssociation.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelCalendarAssociation.Location = new System.Drawing.Point(637, 203);
            this.labelCalendarAssociation.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelCalendarAssociation.Name = "labelCalendarAssociation";
            this.labelCalendarAssociation.Size = new System.Drawing.Size(167, 23);
            this.labelCalendarAssociation.TabIndex = 21;
            this.labelCalendarAssociation.Text = "Calendars";
            this.labelCalendarAssociation.Visible = false;
            // 
            // txtBoxCalendarsAssociated
            // 
            this.txtBoxCalendarsAssociated.Enabled = false;
            this.txtBoxCalendarsAssociated.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.txtBoxCalendarsAssociated.Location = new System.Drawing.Point(643, 230);
            this.txtBoxCalendarsAssociated.Margin = new System.Windows.Forms.Padding(4);
            this.txtBoxCalendarsAssociated.Multiline = true;
            this.txtBoxCalendarsAssociated.Name = "txtBoxCalendarsAssociated";
            this.txtBoxCalendarsAssociated.Size = new System.Drawing.Size(291, 152);
            this.txtBoxCalendarsAssociated.TabIndex = 22;
            this.txtBoxCalendarsAssociated.Visible = false;
            // 
            // buttonAssociateCalendar
            // 
            this.buttonAssociateCalendar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(185)))), ((int)(((byte)(95)))));
            this.buttonAssociateCalendar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonAssociateCalendar.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(185)))), ((int)(((byte)(95)))));
            this.buttonAssociateCalendar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonAssociateCalendar.Font = new System.Drawing.Font("Century Gothic", 11.25F);
            this.buttonAssociateCalendar.ForeColor = System.Drawing.Color.White;
            this.buttonAssociateCalendar.Location = new System.Drawing.Point(955, 283);
            this.buttonAssociateCalendar.Margin = new System.Windows.Forms.Padding(4);
            this.buttonAssociateCalendar.Name = "buttonAssociateCalendar";
            this.buttonAssociateCalendar.Size = new System.Drawing.Size(164, 38);
            this.buttonAssociateCalendar.TabIndex = 23;
            this.buttonAssociateCalendar.Text = "Associate";
            this.buttonAssociateCalendar.UseVisualStyleBackColor = false;
            this.buttonAssociateCalendar.Visible = false;
            this.buttonAssociateCalendar.Click += new System.EventHandler(this.buttonAssociateCalendar_Click);
            this.buttonAssociateCalendar.MouseEnter += new System.EventHandler(this.buttonAssociateCalendar_MouseEnter);
            this.buttonAssociateCalendar.MouseLeave += new System.EventHandler(this.buttonAssociateCalendar_MouseLeave);
            // 
            // dataGridSbsAlarm
            // 
            this.dataGridSbsAlarm.AllowUserToAddRows = false;
            this.dataGridSbsAlarm.AllowUserToDeleteRows = false;
            this.dataGridSbsAlarm.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridSbsAlarm.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridSbsAlarm.BackgroundColor = System.Drawing.Color.White;
            this.dataGridSbsAlarm.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridSbsAlarm.Location = new System.Drawing.Point(15, 98);
            this.dataGridSbsAlarm.Margin = new System.Windows.Forms.Padding(4);
            this.dataGridSbsAlarm.Name = "dataGridSbsAlarm";
            this.dataGridSbsAlarm.ReadOnly = true;
            this.dataGridSbsAlarm.RowHeadersWidth = 51;
            this.dataGridSbsAlarm.Size = new System.Drawing.Size(1104, 433);
            this.dataGridSbsAlarm.TabIndex = 329;
            this.dataGridSbsAlarm.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridSbsAlarm_CellClick);
            this.dataGridSbsAlarm.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridSbsAlarm_CellMouseEnter);
            this.dataGridSbsAlarm.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridSbsAlarm_CellMouseLeave);
            this.dataGridSbsAlarm.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dataGridSbsAlarm_DataBindingComplete);
            // 
            // crossMissingStorageThreshold
            // 
            this.crossMissingStorageThreshold.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("crossMissingStorageThreshold.BackgroundImage")));
            this.crossMissingStorageThreshold.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.crossMissingStorageThreshold.Location = new System.Drawing.Point(36, 302);
            this.crossMissingStorageThreshold.Margin = new System.Windows.Forms.Padding(4);
            this.crossMissingStorageThreshold.Name = "crossMissingStorageThreshold";
            this.crossMissingStorageThreshold.Size = new System.Drawing.Size(25, 20);
            this.crossMissingStorageThreshold.TabIndex = 330;
            this.crossMissingStorageThreshold.TabStop = false;
            this.crossMissingStorageThreshold.Visible = false;
            // 
            // crossMissingSbsName
            // 
            this.crossMissingSbsName.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("crossMissingSbsName.BackgroundImage")));
            this.crossMissingSbsName.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.crossMissingSbsName.Location = new System.Drawing.Point(36, 89);
            this.crossMissingSbsName.Margin = new System.Windows.Forms.Padding(4);
            this.crossMissingSbsName.Name = "crossMissingSbsName";
            this.crossMissingSbsName.Size = new System.Drawing.Size(25, 20);
            this.crossMissingSbsName.TabIndex = 324;
            this.crossMissingSbsName.TabStop = false;
            this.crossMissingSbsName.Visible = false;
            // 
            // crossMissingMail
            // 
            this.crossMissingMail.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("crossMissingMail.BackgroundImage")));
            this.crossMissingMail.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.crossMissingMail.Location = new System.Drawing.Point(609, 148);
            this.crossMissingMail.Margin = new System.Windows.Forms.Padding(4);
            this.crossMissingMail.Name = "crossMissingMail";
            this.crossMissingMail.Size = new System.Drawing.Size(25, 20);
            this.crossMissingMail.TabIndex = 318;
            this.crossMissingMail.TabStop = false;
            this.crossMissingMail.Visible = false;
            // 
            // crossMissingNumberCycle
            // 
            this.crossMissingNumberCycle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("crossMissingNumberCycle.BackgroundImage")));
            this.crossMissingNumberCycle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.crossMissingNumberCycle.Location = new System.Drawing.Point(36, 420);
            this.crossMissingNumberCycle.Margin = new System.Windows.Forms.Padding(4);
            this.crossMissingNumberCycle.Name = "crossMissingNumberCycle";
            this.crossMissingNumberCycle.Size = new System.Drawing.Size(25, 20);
            this.crossMissingNumberCycle.TabIndex = 310;
            this.crossMissingNumberCycle.TabStop = false;
            this.crossMissingNumberCycle.Visible = false;
            // 
            // crossMissingNumberAlarmBeforeAction
            // 
            this.crossMissingNumberAlarmBeforeAction.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("crossMissingNumberAlarmBeforeAction.BackgroundImage")));
            this.crossMissingNumberAlarmBeforeAction.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.crossMissingNumberAlarmBeforeAction.Location = new System.Drawing.Point(609, 30);
            this.crossMissingNumberAlarmBeforeAction.Margin = new System.Windows.Forms.Padding(4);
            this.crossMissingNumberAlarmBeforeAction.Name = "crossMissingNumberAlarmBeforeAction";
            this.crossMissingNumberAlarmBeforeAction.Size = new System.Drawing.Size(25, 20);
            this.crossMissingNumberAlarmBeforeAction.TabIndex = 307;
            this.crossMissingNumberAlarmBeforeAction.TabStop = false;
            this.crossMissingNumberAlarmBeforeAction.Visible = false;
            // 
            // crossMissingSecondsCycle
            // 
            this.crossMissingSecondsCycle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("crossMissingSecondsCycle.BackgroundImage")));
            this.crossMissingSecondsCycle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.crossMissingSecondsCycle.Location = new System.Drawing.Point(36, 361);
            this.crossMissingSecondsCycle.Margin = new System.Windows.Forms.Padding(4);
            this.crossMissingSecondsCycle.Name = "crossMissingSecondsCycle";
            this.crossMissingSecondsCycle.Size = new System.Drawing.Size(25, 20);
            this.crossMissingSecondsCycle.TabIndex = 304;
            this.crossMissingSecondsCycle.TabStop = false;
            this.crossMissingSecondsCycle.Visible = false;
            // 
            // crossMissingAlarmName
            // 
            this.crossMissingAlarmName.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("crossMissingAlarmName.BackgroundImage")));
            this.crossMissingAlarmName.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.crossMissingAlarmName.Location = new System.Drawing.Point(36, 30);
            this.crossMissingAlarmName.Margin = new System.Windows.Forms.Padding(4);
            this.crossMissingAlarmName.Name = "crossMissingAlarmName";
            this.crossMissingAlarmName.Size = new System.Drawing.Size(25, 20);
            this.crossMissingAlarmName.TabIndex = 293;
            this.crossMissingAlarmName.TabStop = false;
            this.crossMissingAlarmName.Visible = false;
            // 
            // SbsAlarmConfigPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.crossMissingStorageThreshold);
            this.Controls.Add(this.dataGridSbsAlarm);
            this.Controls.Add(this.buttonAssociateCalendar);
            this.Controls.Add(this.txtBoxCalendarsAssociated);
            this.Controls.Add(this.labelCalendarAssociation);
            this.Controls.Add(this.crossMissingSbsName);
            this.Controls.Add(this.btnAddSbsAlarm);
            this.Controls.Add(this.btnUndoSbsConfig);
            this.Controls.Add(this.btnUpdateSbsConfig);
            this.Controls.Add(this.crossMissingMail);
            this.Controls.Add(this.txtBoxMailRecipient);
            this.Controls.Add(this.labelListMail);
            this.Controls.Add(this.comboBoxActionType);
            this.Controls.Add(this.labelActionType);
            this.Controls.Add(this.txtBoxCycleNumber);
            this.Controls.Add(this.crossMissingNumberCycle);
            this.Controls.Add(this.labelNumberCycle);
            this.Controls.Add(this.txtBoxNumberAlarmBeforeAction);
            this.Controls.Add(this.crossMissingNumberAlarmBeforeAction);
            this.Controls.Add(this.labelNumberAlarmBeforeAction);
            this.Controls.Add(this.txtBoxSecondCycle);
            this.Controls.Add(this.crossMissingSecondsCycle);
            this.Controls.Add(this.labelSecondsCycle);
            this.Controls.Add(this.txtBoxThresholdTempStorage);
            this.Controls.Add(this.labelThresholdStorage);
            this.Controls.Add(this.panelCheckStatus);
            this.Controls.Add(this.labelCheckStatus);
            this.Controls.Add(this.labelCheckActivity);
            this.Controls.Add(this.panelCheckActivity);
            this.Controls.Add(this.txtBoxSbsName);
            this.Controls.Add(this.labelNameSubsystem);
            this.Controls.Add(this.crossMissingAlarmName);
            this.Controls.Add(this.txtBoxAlarmNameSbs);
            this.Controls.Add(this.labelAlarmNameSbs);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "SbsAlarmConfigPanel";
            this.Size = new System.Drawing.Size(1123, 538);
            this.panelCheckActivity.ResumeLayout(false);
            this.panelCheckActivity.PerformLayout();
            this.panelCheckStatus.ResumeLayout(false);
            this.panelCheckStatus.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridSbsAlarm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.crossMissingStorageThreshold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.crossMissingSbsName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.crossMissingMail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.crossMissingNumberCycle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.crossMissingNumberAlarmBeforeAction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.crossMissingSecondsCycle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.crossMissingAlarmName)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.Label labelAlarmNameSbs;
        public System.Windows.Forms.TextBox txtBoxAlarmNameSbs;
        public System.Windows.Forms.PictureBox crossMissingAlarmName;
        public System.Windows.Forms.Label labelNameSubsystem;
        public System.Windows.Forms.TextBox txtBoxSbsName;
        public System.Windows.Forms.Label labelCheckActivity;
        public System.Windows.Forms.RadioButton radioCheckActivityOff;
        public System.Windows.Forms.RadioButton radioCheckActivityOn;
        public System.Windows.Forms.Label labelCheckStatus;
        public System.Windows.Forms.RadioButton radioLckWCheckStatus;
        public System.Windows.Forms.RadioButton radioMsgWCheckStatus;
        public System.Windows.Forms.RadioButton radioNoCheckStatus;
        public System.Windows.Forms.Label labelThresholdStorage;
        public System.Windows.Forms.TextBox txtBoxThresholdTempStorage;
        public System.Windows.Forms.Label labelSecondsCycle;
        public System.Windows.Forms.PictureBox crossMissingSecondsCycle;
        public System.Windows.Forms.TextBox txtBoxSecondCycle;
        public System.Windows.Forms.Label labelNumberAlarmBeforeAction;
        public System.Windows.Forms.PictureBox crossMissingNumberAlarmBeforeAction;
        public System.Windows.Forms.TextBox txtBoxNumberAlarmBeforeAction;
        public System.Windows.Forms.Label labelNumberCycle;
        public System.Windows.Forms.PictureBox crossMissingNumberCycle;
        public System.Windows.Forms.TextBox txtBoxCycleNumber;
        public System.Windows.Forms.Label labelActionType;
        public System.Windows.Forms.ComboBox comboBoxActionType;
        public System.Windows.Forms.Label labelListMail;
        public System.Windows.Forms.TextBox txtBoxMailRecipient;
        public System.Windows.Forms.PictureBox crossMissingMail;
        public System.Windows.Forms.Button btnUpdateSbsConfig;
        public System.Windows.Forms.Button btnUndoSbsConfig;
        public System.Windows.Forms.Button btnAddSbsAlarm;
        public System.Windows.Forms.Panel panelCheckActivity;
        public System.Windows.Forms.Panel panelCheckStatus;
        public System.Windows.Forms.PictureBox crossMissingSbsName;
        public System.Windows.Forms.Label labelCalendarAssociation;
        public System.Windows.Forms.TextBox txtBoxCalendarsAssociated;
        public System.Windows.Forms.Button buttonAssociateCalendar;
        public System.Windows.Forms.DataGridView dataGridSbsAlarm;
        public System.Windows.Forms.PictureBox crossMissingStorageThreshold;
    }
}
