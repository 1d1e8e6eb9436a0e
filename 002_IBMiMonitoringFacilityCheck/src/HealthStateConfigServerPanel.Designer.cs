namespace IBMiMonitoringFacilityCheck
{
    partial class HealthStateConfigServerPanel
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HealthStateConfigServerPanel));
            this.panelHealthAlarm = new System.Windows.Forms.Panel();
            this.labelChangedSettings = new System.Windows.Forms.Label();
            this.txtBoxCalendarsAssociated = new System.Windows.Forms.TextBox();
            this.buttonAssociateCalendar = new System.Windows.Forms.Button();
            this.labelCalendarAssociation = new System.Windows.Forms.Label();
            this.tooltipDescriptionThreshold = new System.Windows.Forms.PictureBox();
            this.btnDeleteHealthState = new System.Windows.Forms.Button();
            this.btnUpdateHealthState = new System.Windows.Forms.Button();
            this.txtBoxMailRecipient = new System.Windows.Forms.TextBox();
            this.labelListMail = new System.Windows.Forms.Label();
            this.labelActionType = new System.Windows.Forms.Label();
            this.txtBoxNumberAlarmBeforeAction = new System.Windows.Forms.TextBox();
            this.labelNumberAlarmBeforeAction = new System.Windows.Forms.Label();
            this.txtBoxCycleNumber = new System.Windows.Forms.TextBox();
            this.labelNumberCycle = new System.Windows.Forms.Label();
            this.txtBoxSecondCycle = new System.Windows.Forms.TextBox();
            this.labelSecondsCycle = new System.Windows.Forms.Label();
            this.txtBoxThreshold = new System.Windows.Forms.TextBox();
            this.labelThreshold = new System.Windows.Forms.Label();
            this.txtBoxAlarmName = new System.Windows.Forms.TextBox();
            this.labelAlarmNameHealth = new System.Windows.Forms.Label();
            this.crossMissingNumberAlarmBeforeAction = new System.Windows.Forms.PictureBox();
            this.crossMissingMail = new System.Windows.Forms.PictureBox();
            this.comboBoxActionType = new System.Windows.Forms.ComboBox();
            this.crossMissingNumberCycle = new System.Windows.Forms.PictureBox();
            this.crossMissingSecondsCycle = new System.Windows.Forms.PictureBox();
            this.crossMissingThreshold = new System.Windows.Forms.PictureBox();
            this.crossMissingAlarmName = new System.Windows.Forms.PictureBox();
            this.panelHealthAlarm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tooltipDescriptionThreshold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crossMissingNumberAlarmBeforeAction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crossMissingMail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crossMissingNumberCycle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crossMissingSecondsCycle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crossMissingThreshold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crossMissingAlarmName)).BeginInit();
            this.SuspendLayout();
            // 
            // panelHealthAlarm
            // 
            this.panelHealthAlarm.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panelHealthAlarm.BackColor = System.Drawing.Color.White;
            this.panelHealthAlarm.Controls.Add(this.labelChangedSettings);
            this.panelHealthAlarm.Controls.Add(this.txtBoxCalendarsAssociated);
            this.panelHealthAlarm.Controls.Add(this.buttonAssociateCalendar);
            this.panelHealthAlarm.Controls.Add(this.labelCalendarAssociation);
            this.panelHealthAlarm.Controls.Add(this.tooltipDescriptionThreshold);
            this.panelHealthAlarm.Controls.Add(this.btnDeleteHealthState);
            this.panelHealthAlarm.Controls.Add(this.btnUpdateHealthState);
            this.panelHealthAlarm.Controls.Add(this.txtBoxMailRecipient);
            this.panelHealthAlarm.Controls.Add(this.labelListMail);
            this.panelHealthAlarm.Controls.Add(this.labelActionType);
            this.panelHealthAlarm.Controls.Add(this.txtBoxNumberAlarmBeforeAction);
            this.panelHealthAlarm.Controls.Add(this.labelNumberAlarmBeforeAction);
            this.panelHealthAlarm.Controls.Add(this.txtBoxCycleNumber);
            this.panelHealthAlarm.Controls.Add(this.labelNumberCycle);
            this.panelHealthAlarm.Controls.Add(this.txtBoxSecondCycle);
            this.panelHealthAlarm.Controls.Add(this.labelSecondsCycle);
            this.panelHealthAlarm.Controls.Add(this.txtBoxThreshold);
            this.panelHealthAlarm.Controls.Add(this.labelThreshold);
            this.panelHealthAlarm.Controls.Add(this.txtBoxAlarmName);
            this.panelHealthAlarm.Controls.Add(this.labelAlarmNameHealth);
            this.panelHealthAlarm.Controls.Add(this.crossMissingNumberAlarmBeforeAction);
            this.panelHealthAlarm.Controls.Add(this.crossMissingMail);
            this.panelHealthAlarm.Controls.Add(this.comboBoxActionType);
            this.panelHealthAlarm.Controls.Add(this.crossMissingNumberCycle);
            this.panelHealthAlarm.Controls.Add(this.crossMissingSecondsCycle);
            this.panelHealthAlarm.Controls.Add(this.crossMissingThreshold);
            this.panelHealthAlarm.Controls.Add(this.crossMissingAlarmName);
            this.panelHealthAlarm.Location = new System.Drawing.Point(13, 20);
            this.panelHealthAlarm.Margin = new System.Windows.Forms.Padding(4);
            this.panelHealthAlarm.Name = "panelHealthAlarm";
            this.panelHealthAlarm.Size = new System.Drawing.Size(1123, 538);
            this.panelHealthAlarm.TabIndex = 276;
            // 
            // labelChangedSettings
            // 
            this.labelChangedSettings.Font = new System.Drawing.Font("Century Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelChangedSettings.ForeColor = System.Drawing.Color.LimeGreen;
            this.labelChangedSettings.Location = new System.Drawing.Point(198, 473);
            this.labelChangedSettings.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelChangedSettings.Name = "labelChangedSettings";
            this.labelChangedSettings.Size = new System.Drawing.Size(749, 31);
            this.labelChangedSettings.TabIndex = 309;
            this.labelChangedSettings.Text = "#labelsettingschanged#";
            this.labelChangedSettings.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelChangedSettings.Visible = false;
            // 
            // txtBoxCalendarsAssociated
            // 
            this.txtBoxCalendarsAssociated.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtBoxCalendarsAssociated.Enabled = false;
            this.txtBoxCalendarsAssociated.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.txtBoxCalendarsAssociated.Location = new System.Drawing.Point(643, 246);
            this.txtBoxCalendarsAssociated.Margin = new System.Windows.Forms.Padding(4);
            this.txtBoxCalendarsAssociated.Multiline = true;
            this.txtBoxCalendarsAssociated.Name = "txtBoxCalendarsAssociated";
            this.txtBoxCalendarsAssociated.Size = new System.Drawing.Size(303, 152);
            this.txtBoxCalendarsAssociated.TabIndex = 308;
            // 
            // buttonAssociateCalendar
            // 
            this.buttonAssociateCalendar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.buttonAssociateCalendar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(185)))), ((int)(((byte)(95)))));
            this.buttonAssociateCalendar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonAssociateCalendar.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(185)))), ((int)(((byte)(95)))));
            this.buttonAssociateCalendar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonAssociateCalendar.Font = new System.Drawing.Font("Century Gothic", 11.25F);
            this.buttonAssociateCalendar.ForeColor = System.Drawing.Color.White;
            this.buttonAssociateCalendar.Location = new System.Drawing.Point(954, 246);
            this.buttonAssociateCalendar.Margin = new System.Windows.Forms.Padding(4);
            this.buttonAssociateCalendar.Name = "buttonAssociateCalendar";
            this.buttonAssociateCalendar.Size = new System.Drawing.Size(120, 38);
            this.buttonAssociateCalendar.TabIndex = 307;
            this.buttonAssociateCalendar.Text = "Associate";
            this.buttonAssociateCalendar.UseVisualStyleBackColor = false;
            this.buttonAssociateCalendar.Click += new System.EventHandler(this.buttonAssociateCalendar_Click);
            this.buttonAssociateCalendar.MouseEnter += new System.EventHandler(this.buttonAssociateCalendar_MouseEnter);
            this.buttonAssociateCalendar.MouseLeave += new System.EventHandler(this.buttonAssociateCalendar_MouseLeave);
            // 
            // labelCalendarAssociation
            // 
            this.labelCalendarAssociation.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelCalendarAssociation.Location = new System.Drawing.Point(637, 219);
            this.labelCalendarAssociation.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelCalendarAssociation.Name = "labelCalendarAssociation";
            this.labelCalendarAssociation.Size = new System.Drawing.Size(167, 23);
            this.labelCalendarAssociation.TabIndex = 306;
            this.labelCalendarAssociation.Text = "Calendars";
            // 
            // tooltipDescriptionThreshold
            // 
            this.tooltipDescriptionThreshold.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tooltipDescriptionThreshold.Image = ((System.Drawing.Image)(resources.GetObject("tooltipDescriptionThreshold.Image")));
            this.tooltipDescriptionThreshold.Location = new System.Drawing.Point(34, 114);
            this.tooltipDescriptionThreshold.Margin = new System.Windows.Forms.Padding(4);
            this.tooltipDescriptionThreshold.Name = "tooltipDescriptionThreshold";
            this.tooltipDescriptionThreshold.Size = new System.Drawing.Size(27, 25);
            this.tooltipDescriptionThreshold.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.tooltipDescriptionThreshold.TabIndex = 305;
            this.tooltipDescriptionThreshold.TabStop = false;
            this.tooltipDescriptionThreshold.Visible = false;
            this.tooltipDescriptionThreshold.Click += new System.EventHandler(this.tooltipDescriptionThreshold_Click);
            // 
            // btnDeleteHealthState
            // 
            this.btnDeleteHealthState.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnDeleteHealthState.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(185)))), ((int)(((byte)(95)))));
            this.btnDeleteHealthState.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDeleteHealthState.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(185)))), ((int)(((byte)(95)))));
            this.btnDeleteHealthState.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDeleteHealthState.Font = new System.Drawing.Font("Century Gothic", 11.25F);
            this.btnDeleteHealthState.ForeColor = System.Drawing.Color.White;
            this.btnDeleteHealthState.Location = new System.Drawing.Point(687, 420);
            this.btnDeleteHealthState.Margin = new System.Windows.Forms.Padding(4);
            this.btnDeleteHealthState.Name = "btnDeleteHealthState";
            this.btnDeleteHealthState.Size = new System.Drawing.Size(260, 39);
            this.btnDeleteHealthState.TabIndex = 304;
            this.btnDeleteHealthState.Text = "DELETE";
            this.btnDeleteHealthState.UseVisualStyleBackColor = false;
            this.btnDeleteHealthState.Click += new System.EventHandler(this.btnDeleteHealthState_Click);
            this.btnDeleteHealthState.MouseEnter += new System.EventHandler(this.btnDeleteHealthState_MouseEnter);
            this.btnDeleteHealthState.MouseLeave += new System.EventHandler(this.btnDeleteHealthState_MouseLeave);
            // 
            // btnUpdateHealthState
            // 
            this.btnUpdateHealthState.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnUpdateHealthState.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(185)))), ((int)(((byte)(95)))));
            this.btnUpdateHealthState.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUpdateHealthState.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(185)))), ((int)(((byte)(95)))));
            this.btnUpdateHealthState.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUpdateHealthState.Font = new System.Drawing.Font("Century Gothic", 11.25F);
            this.btnUpdateHealthState.ForeColor = System.Drawing.Color.White;
            this.btnUpdateHealthState.Location = new System.Drawing.Point(204, 420);
            this.btnUpdateHealthState.Margin = new System.Windows.Forms.Padding(4);
            this.btnUpdateHealthState.Name = "btnUpdateHealthState";
            this.btnUpdateHealthState.Size = new System.Drawing.Size(260, 39);
            this.btnUpdateHealthState.TabIndex = 303;
            this.btnUpdateHealthState.Text = "OK";
            this.btnUpdateHealthState.UseVisualStyleBackColor = false;
            this.btnUpdateHealthState.Click += new System.EventHandler(this.btnUpdateHealthState_Click);
            this.btnUpdateHealthState.MouseEnter += new System.EventHandler(this.btnUpdateHealthState_MouseEnter);
            this.btnUpdateHealthState.MouseLeave += new System.EventHandler(this.btnUpdateHealthState_MouseLeave);
            // 
            // txtBoxMailRecipient
            // 
            this.txtBoxMailRecipient.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtBoxMailRecipient.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.txtBoxMailRecipient.Location = new System.Drawing.Point(643, 180);
            this.txtBoxMailRecipient.Margin = new System.Windows.Forms.Padding(4);
            this.txtBoxMailRecipient.Name = "txtBoxMailRecipient";
            this.txtBoxMailRecipient.Size = new System.Drawing.Size(432, 27);
            this.txtBoxMailRecipient.TabIndex = 302;
            this.txtBoxMailRecipient.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBoxMailRecipient_KeyDown);
            // 
            // labelListMail
            // 
            this.labelListMail.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelListMail.Location = new System.Drawing.Point(637, 153);
            this.labelListMail.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelListMail.Name = "labelListMail";
            this.labelListMail.Size = new System.Drawing.Size(482, 23);
            this.labelListMail.TabIndex = 301;
            this.labelListMail.Text = "Email Address Recipients (separate with \",\" or \";\")";
            // 
            // labelActionType
            // 
            this.labelActionType.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelActionType.Location = new System.Drawing.Point(637, 84);
            this.labelActionType.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelActionType.Name = "labelActionType";
            this.labelActionType.Size = new System.Drawing.Size(125, 23);
            this.labelActionType.TabIndex = 300;
            this.labelActionType.Text = "Action Type";
            // 
            // txtBoxNumberAlarmBeforeAction
            // 
            this.txtBoxNumberAlarmBeforeAction.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtBoxNumberAlarmBeforeAction.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.txtBoxNumberAlarmBeforeAction.Location = new System.Drawing.Point(643, 53);
            this.txtBoxNumberAlarmBeforeAction.Margin = new System.Windows.Forms.Padding(4);
            this.txtBoxNumberAlarmBeforeAction.Name = "txtBoxNumberAlarmBeforeAction";
            this.txtBoxNumberAlarmBeforeAction.Size = new System.Drawing.Size(192, 27);
            this.txtBoxNumberAlarmBeforeAction.TabIndex = 299;
            // 
            // labelNumberAlarmBeforeAction
            // 
            this.labelNumberAlarmBeforeAction.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelNumberAlarmBeforeAction.Location = new System.Drawing.Point(637, 26);
            this.labelNumberAlarmBeforeAction.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelNumberAlarmBeforeAction.Name = "labelNumberAlarmBeforeAction";
            this.labelNumberAlarmBeforeAction.Size = new System.Drawing.Size(309, 23);
            this.labelNumberAlarmBeforeAction.TabIndex = 298;
            this.labelNumberAlarmBeforeAction.Text = "Number Alarms before Action";
            // 
            // txtBoxCycleNumber
            // 
            this.txtBoxCycleNumber.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtBoxCycleNumber.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.txtBoxCycleNumber.Location = new System.Drawing.Point(73, 246);
            this.txtBoxCycleNumber.Margin = new System.Windows.Forms.Padding(4);
            this.txtBoxCycleNumber.Name = "txtBoxCycleNumber";
            this.txtBoxCycleNumber.Size = new System.Drawing.Size(192, 27);
            this.txtBoxCycleNumber.TabIndex = 297;
            // 
            // labelNumberCycle
            // 
            this.labelNumberCycle.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelNumberCycle.Location = new System.Drawing.Point(69, 219);
            this.labelNumberCycle.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelNumberCycle.Name = "labelNumberCycle";
            this.labelNumberCycle.Size = new System.Drawing.Size(426, 23);
            this.labelNumberCycle.TabIndex = 296;
            this.labelNumberCycle.Text = "Number Critical Cycles Before Sending Alarm";
            // 
            // txtBoxSecondCycle
            // 
            this.txtBoxSecondCycle.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtBoxSecondCycle.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.txtBoxSecondCycle.Location = new System.Drawing.Point(73, 180);
            this.txtBoxSecondCycle.Margin = new System.Windows.Forms.Padding(4);
            this.txtBoxSecondCycle.Name = "txtBoxSecondCycle";
            this.txtBoxSecondCycle.Size = new System.Drawing.Size(192, 27);
            this.txtBoxSecondCycle.TabIndex = 295;
            // 
            // labelSecondsCycle
            // 
            this.labelSecondsCycle.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelSecondsCycle.Location = new System.Drawing.Point(69, 153);
            this.labelSecondsCycle.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelSecondsCycle.Name = "labelSecondsCycle";
            this.labelSecondsCycle.Size = new System.Drawing.Size(395, 23);
            this.labelSecondsCycle.TabIndex = 294;
            this.labelSecondsCycle.Text = "Seconds For Check Cycle";
            // 
            // txtBoxThreshold
            // 
            this.txtBoxThreshold.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtBoxThreshold.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.txtBoxThreshold.Location = new System.Drawing.Point(73, 114);
            this.txtBoxThreshold.Margin = new System.Windows.Forms.Padding(4);
            this.txtBoxThreshold.Name = "txtBoxThreshold";
            this.txtBoxThreshold.Size = new System.Drawing.Size(192, 27);
            this.txtBoxThreshold.TabIndex = 293;
            // 
            // labelThreshold
            // 
            this.labelThreshold.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelThreshold.Location = new System.Drawing.Point(69, 87);
            this.labelThreshold.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelThreshold.Name = "labelThreshold";
            this.labelThreshold.Size = new System.Drawing.Size(395, 23);
            this.labelThreshold.TabIndex = 292;
            this.labelThreshold.Text = "Threshold Full Disk %";
            // 
            // txtBoxAlarmName
            // 
            this.txtBoxAlarmName.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtBoxAlarmName.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.txtBoxAlarmName.Location = new System.Drawing.Point(73, 53);
            this.txtBoxAlarmName.Margin = new System.Windows.Forms.Padding(4);
            this.txtBoxAlarmName.Name = "txtBoxAlarmName";
            this.txtBoxAlarmName.Size = new System.Drawing.Size(192, 27);
            this.txtBoxAlarmName.TabIndex = 291;
            this.txtBoxAlarmName.Text = "SYSBAS";
            this.txtBoxAlarmName.Enter += new System.EventHandler(this.txtBoxAlarmName_Enter);
            this.txtBoxAlarmName.Leave += new System.EventHandler(this.txtBoxAlarmName_Leave);
            // 
            // labelAlarmNameHealth
            // 
            this.labelAlarmNameHealth.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelAlarmNameHealth.Location = new System.Drawing.Point(69, 26);
            this.labelAlarmNameHealth.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelAlarmNameHealth.Name = "labelAlarmNameHealth";
            this.labelAlarmNameHealth.Size = new System.Drawing.Size(144, 23);
            this.labelAlarmNameHealth.TabIndex = 290;
            this.labelAlarmNameHealth.Text = "Alarm Name";
            // 
            // crossMissingNumberAlarmBeforeAction
            // 
            this.crossMissingNumberAlarmBeforeAction.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("crossMissingNumberAlarmBeforeAction.BackgroundImage")));
            this.crossMissingNumberAlarmBeforeAction.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.crossMissingNumberAlarmBeforeAction.Location = new System.Drawing.Point(604, 30);
            this.crossMissingNumberAlarmBeforeAction.Margin = new System.Windows.Forms.Padding(4);
            this.crossMissingNumberAlarmBeforeAction.Name = "crossMissingNumberAlarmBeforeAction";
            this.crossMissingNumberAlarmBeforeAction.Size = new System.Drawing.Size(25, 20);
            this.crossMissingNumberAlarmBeforeAction.TabIndex = 285;
            this.crossMissingNumberAlarmBeforeAction.TabStop = false;
            this.crossMissingNumberAlarmBeforeAction.Visible = false;
            // 
            // crossMissingMail
            // 
            this.crossMissingMail.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("crossMissingMail.BackgroundImage")));
            this.crossMissingMail.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.crossMissingMail.Location = new System.Drawing.Point(604, 156);
            this.crossMissingMail.Margin = new System.Windows.Forms.Padding(4);
            this.crossMissingMail.Name = "crossMissingMail";
            this.crossMissingMail.Size = new System.Drawing.Size(25, 20);
            this.crossMissingMail.TabIndex = 282;
            this.crossMissingMail.TabStop = false;
            this.crossMissingMail.Visible = false;
            // 
            // comboBoxActionType
            // 
            this.comboBoxActionType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxActionType.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.comboBoxActionType.FormattingEnabled = true;
            this.comboBoxActionType.Location = new System.Drawing.Point(643, 114);
            this.comboBoxActionType.Margin = new System.Windows.Forms.Padding(4);
            this.comboBoxActionType.Name = "comboBoxActionType";
            this.comboBoxActionType.Size = new System.Drawing.Size(160, 29);
            this.comboBoxActionType.TabIndex = 279;
            this.comboBoxActionType.SelectedIndexChanged += new System.EventHandler(this.comboBoxActionType_SelectedIndexChanged);
            // 
            // crossMissingNumberCycle
            // 
            this.crossMissingNumberCycle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("crossMissingNumberCycle.BackgroundImage")));
            this.crossMissingNumberCycle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.crossMissingNumberCycle.Location = new System.Drawing.Point(36, 223);
            this.crossMissingNumberCycle.Margin = new System.Windows.Forms.Padding(4);
            this.crossMissingNumberCycle.Name = "crossMissingNumberCycle";
            this.crossMissingNumberCycle.Size = new System.Drawing.Size(25, 20);
            this.crossMissingNumberCycle.TabIndex = 274;
            this.crossMissingNumberCycle.TabStop = false;
            this.crossMissingNumberCycle.Visible = false;
            // 
            // crossMissingSecondsCycle
            // 
            this.crossMissingSecondsCycle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("crossMissingSecondsCycle.BackgroundImage")));
            this.crossMissingSecondsCycle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.crossMissingSecondsCycle.Location = new System.Drawing.Point(36, 153);
            this.crossMissingSecondsCycle.Margin = new System.Windows.Forms.Padding(4);
            this.crossMissingSecondsCycle.Name = "crossMissingSecondsCycle";
            this.crossMissingSecondsCycle.Size = new System.Drawing.Size(25, 20);
            this.crossMissingSecondsCycle.TabIndex = 273;
            this.crossMissingSecondsCycle.TabStop = false;
            this.crossMissingSecondsCycle.Visible = false;
            // 
            // crossMissingThreshold
            // 
            this.crossMissingThreshold.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("crossMissingThreshold.BackgroundImage")));
            this.crossMissingThreshold.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.crossMissingThreshold.Location = new System.Drawing.Point(36, 87);
            this.crossMissingThreshold.Margin = new System.Windows.Forms.Padding(4);
            this.crossMissingThreshold.Name = "crossMissingThreshold";
            this.crossMissingThreshold.Size = new System.Drawing.Size(25, 20);
            this.crossMissingThreshold.TabIndex = 270;
            this.crossMissingThreshold.TabStop = false;
            this.crossMissingThreshold.Visible = false;
            // 
            // crossMissingAlarmName
            // 
            this.crossMissingAlarmName.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("crossMissingAlarmName.BackgroundImage")));
            this.crossMissingAlarmName.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.crossMissingAlarmName.Location = new System.Drawing.Point(36, 30);
            this.crossMissingAlarmName.Margin = new System.Windows.Forms.Padding(4);
            this.crossMissingAlarmName.Name = "crossMissingAlarmName";
            this.crossMissingAlarmName.Size = new System.Drawing.Size(25, 20);
            this.crossMissingAlarmName.TabIndex = 269;
            this.crossMissingAlarmName.TabStop = false;
            this.crossMissingAlarmName.Visible = false;
            // 
            // HealthStateConfigServerPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.panelHealthAlarm);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "HealthStateConfigServerPanel";
            this.Size = new System.Drawing.Size(1140, 554);
            this.panelHealthAlarm.ResumeLayout(false);
            this.panelHealthAlarm.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tooltipDescriptionThreshold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.crossMissingNumberAlarmBeforeAction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.crossMissingMail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.crossMissingNumberCycle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.crossMissingSecondsCycle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.crossMissingThreshold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.crossMissingAlarmName)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelHealthAlarm;
        public System.Windows.Forms.Label labelAlarmNameHealth;
        public System.Windows.Forms.TextBox txtBoxAlarmName;
        public System.Windows.Forms.TextBox txtBoxThreshold;
        public System.Windows.Forms.Label labelThreshold;
        public System.Windows.Forms.TextBox txtBoxSecondCycle;
        public System.Windows.Forms.Label labelSecondsCycle;
        public System.Windows.Forms.Label labelNumberCycle;
        public System.Windows.Forms.Label labelActionType;
        public System.Windows.Forms.TextBox txtBoxNumberAlarmBeforeAction;
        public System.Windows.Forms.Label labelNumberAlarmBeforeAction;
        public System.Windows.Forms.TextBox txtBoxCycleNumber;
        public System.Windows.Forms.TextBox txtBoxMailRecipient;
        public System.Windows.Forms.Label labelListMail;
        public System.Windows.Forms.Button btnDeleteHealthState;
        public System.Windows.Forms.Button btnUpdateHealthState;
        public System.Windows.Forms.ComboBox comboBoxActionType;
        public System.Windows.Forms.PictureBox crossMissingNumberAlarmBeforeAction;
        public System.Windows.Forms.PictureBox crossMissingMail;
        public System.Windows.Forms.PictureBox crossMissingNumberCycle;
        public System.Windows.Forms.PictureBox crossMissingSecondsCycle;
        public System.Windows.Forms.PictureBox crossMissingThreshold;
        public System.Windows.Forms.PictureBox crossMissingAlarmName;
        public System.Windows.Forms.PictureBox tooltipDescriptionThreshold;
        public System.Windows.Forms.Button buttonAssociateCalendar;
        public System.Windows.Forms.Label labelCalendarAssociation;
        public System.Windows.Forms.TextBox txtBoxCalendarsAssociated;
        public System.Windows.Forms.Label labelChangedSettings;
    }
}
