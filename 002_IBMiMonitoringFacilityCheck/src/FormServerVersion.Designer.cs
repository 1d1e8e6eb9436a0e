using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.ServiceProcess;
using System.Windows.Forms;

namespace IBMiMonitoringFacilityCheck
{
    public class FormServerVersion : System.Windows.Forms.Form
    {
        #region DECLARATIONS
        public SQLiteConnection sqliteConnection;
        public SQLiteCommand sqliteCommand;
        public SQLiteDataReader sQLiteDataReader;
        public bool isConnectionException;
        public int idConfigAlarmASP;
        public int idConfigAlarmIASP;
        public int idConfigAlarmCPU;
        public int idConfigAlarmTempStorage;
        public int idConfigAlarmPing;
        public string defaultMailTxtBoxMailList;
        public bool isOffServiceCheck;
        public bool isOffServiceSecurity;
        public ServerVersionHomePanel serverVersionHomeControlPanel;
        public HealthStateAlarmHomePanel healthStateAlarmHomePanel;
        public SettingPartitionPanel settingPartitionControlPanel;
        public CalendarSettingsPanel calendarSettingsControlPanel;
        public MailSettingsServerPanel mailSettingsServerControlPanel;
        public HealthStateConfigServerPanel healthStateConfigServerControlPanel;
        public CriticalMessageConfigHomePanel criticalMessageConfigHomeControlPanel;
        public MsgQueueConfigServerPanel msgQueueHstConfigServerControlPanel;
        public SbsAlarmConfigPanel sbsAlarmConfigControlPanel;
        public JobAlarmConfigPanel jobAlarmConfigControlPanel;
        public SecurityMonitoringHomePanel securityMonitoringHomeControlPanel;
        public ExclusionFiltersHomePanel exclusionFiltersHomeControlPanel;
        public ExclusionFiltersConfigPanel exclusionFiltersConfigPanel;
        public SecurityMonitoringActionsPanel securityMonitoringActionsControlPanel;
        public SecMonitoringExamineEventsPanel secMonitoringExamineEventsControlPanel;
        public SecurityMonitoringReportsPanel securityMonitoringReportsControlPanel;
        public EventsMaintenanceConfigPanel eventsMaintenanceConfigPanel;
        public ObjectMonitoringHomePanel objectMonitoringHomePanel;
        public SyslogSettingPanel syslogSettingPanel;
        public ObjectStatsPanel ObjectStatsPanel;
        public ObjCheckAlarmConfigPanel objCheckAlarmConfigControlPanel;
        public ObjectCheckExclusionFilterConfigPanel objectCheckExclusionFilterConfigPanel;
        public ObjCheckSearchObjectsPanel objCheckSearchConfigPanel;
        public ObjectStatsTopNPanel objectStatsTopNPanel;
        public ReportsAWSS3Panel reportsAWSS3Panel;
        public Panel panelServerHome;
        public Panel panelSettingPartition;
        public Panel panelMailSettings;
        public Panel panelHealthStateSettingsHome;
        public Panel panelHealthStateConfigServer;
        public Panel panelCriticalMessagesHome;
        public Panel panelMsgQueueHstConfig;
        public Panel panelSbsConfig;
        public Panel panelCalendarSettings;
        public Panel panelJobAlarmConfig;
        public Panel panelSecurityMonitoring;
        public Panel panelExclusionFiltersHome;
        public Panel panelExclusionFiltersConfig;
        public Panel panelSecurityMonitoringActions;
        public Panel panelSecurityMonitoringEvents;
        public Panel panelSecurityMonitoringReports;
        public Panel panelEventsMaintenance;
        public Panel panelObjectMonitoring;
        public Panel panelSyslogSetting;
        public Panel panelObjectStats;
        public Panel panelCheckObjAlarmConfig;
        public Panel panelObjectCheckFilter;
        public Panel panelSearchSysObj;
        public Panel panelObjectStatsTopN;
        public Panel panelReportsAWSS3;
        public Label labelUserNotConfiguredCurrentServer;
        public Label labelServiceRunning;
        public RadioButton btnServiceOffServer;
        public RadioButton btnServiceOnServer;
        public Panel panelServiceRunningServer;
        public PictureBox buttonBack;
        public Label labelCurrentSection;
        public PictureBox selectorTab;
        public Label labelTitleCheck;
        private PictureBox pictureBox1;
        private Label labelCurrentServer;
        public Panel panelServiceSecurityRunning;
        public RadioButton btnServiceSecurityOff;
        public RadioButton btnServiceSecurityOn;
        public Label labelServiceSecurityRunning;
        private PictureBox pictureConnected;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion

        public FormServerVersion()
        {
            InitializeComponent();
        }

        private void FormServerVersion_Load(object sender, EventArgs e)
        {
            Utility.formServer = Application.OpenForms.OfType<FormServerVersion>().Single();
            if (MainFormUtils.lparDescription != string.Empty) this.labelCurrentServer.Text = MainFormUtils.dataSourceLogin.ToUpper() + " (" + MainFormUtils.lparDescription + ")";
            else this.labelCurrentServer.Text = MainFormUtils.dataSourceLogin.ToUpper();
            #region DEFINITIONS GRIGLIA MENU

            this.serverVersionHomeControlPanel = new ServerVersionHomePanel();
            this.serverVersionHomeControlPanel.Dock = DockStyle.Fill;
            panelServerHome.Controls.Add(this.serverVersionHomeControlPanel);

            this.settingPartitionControlPanel = new SettingPartitionPanel();
            this.settingPartitionControlPanel.Dock = DockStyle.Fill;
            panelSettingPartition.Controls.Add(this.settingPartitionControlPanel);

            this.calendarSettingsControlPanel = new CalendarSettingsPanel();
            this.calendarSettingsControlPanel.Dock = DockStyle.Fill;
            panelCalendarSettings.Controls.Add(this.calendarSettingsControlPanel);

            this.mailSettingsServerControlPanel = new MailSettingsServerPanel();
            this.mailSettingsServerControlPanel.Dock = DockStyle.Fill;
            panelMailSettings.Controls.Add(this.mailSettingsServerControlPanel);

            this.healthStateAlarmHomePanel = new HealthStateAlarmHomePanel();
            this.healthStateAlarmHomePanel.Dock = DockStyle.Fill;
            panelHealthStateSettingsHome.Controls.Add(this.healthStateAlarmHomePanel);

            this.healthStateConfigServerControlPanel = new HealthStateConfigServerPanel();
            this.healthStateConfigServerControlPanel.Dock = DockStyle.Fill;
            panelHealthStateConfigServer.Controls.Add(this.healthStateConfigServerControlPanel);

            this.criticalMessageConfigHomeControlPanel = new CriticalMessageConfigHomePanel();
            this.criticalMessageConfigHomeControlPanel.Dock = DockStyle.Fill;
            panelCriticalMessagesHome.Controls.Add(this.criticalMessageConfigHomeControlPanel);
            this.criticalMessageConfigHomeControlPanel.addServerHomeButton(this.serverVersionHomeControlPanel);

            this.msgQueueHstConfigServerControlPanel = new MsgQueueConfigServerPanel();
            this.msgQueueHstConfigServerControlPanel.Dock = DockStyle.Fill;
            panelMsgQueueHstConfig.Controls.Add(this.msgQueueHstConfigServerControlPanel);

            this.sbsAlarmConfigControlPanel = new SbsAlarmConfigPanel();
            this.sbsAlarmConfigControlPanel.Dock = DockStyle.Fill;
            panelSbsConfig.Controls.Add(this.sbsAlarmConfigControlPanel);

            this.jobAlarmConfigControlPanel = new JobAlarmConfigPanel();
            this.jobAlarmConfigControlPanel.Dock = DockStyle.Fill;
            panelJobAlarmConfig.Controls.Add(this.jobAlarmConfigControlPanel);

            this.securityMonitoringHomeControlPanel = new SecurityMonitoringHomePanel();
            this.securityMonitoringHomeControlPanel.Dock = DockStyle.Fill;
            panelSecurityMonitoring.Controls.Add(this.securityMonitoringHomeControlPanel);

            this.exclusionFiltersHomeControlPanel = new ExclusionFiltersHomePanel();
            this.exclusionFiltersHomeControlPanel.Dock = DockStyle.Fill;
            panelExclusionFiltersHome.Controls.Add(this.exclusionFiltersHomeControlPanel);

            this.exclusionFiltersConfigPanel = new ExclusionFiltersConfigPanel();
            this.exclusionFiltersConfigPanel.Dock = DockStyle.Fill;
            panelExclusionFiltersConfig.Controls.Add(this.exclusionFiltersConfigPanel);

            this.securityMonitoringActionsControlPanel = new SecurityMonitoringActionsPanel();
            this.securityMonitoringActionsControlPanel.Dock = DockStyle.Fill;
            panelSecurityMonitoringActions.Controls.Add(this.securityMonitoringActionsControlPanel);

            this.secMonitoringExamineEventsControlPanel = new SecMonitoringExamineEventsPanel();
            this.secMonitoringExamineEventsControlPanel.Dock = DockStyle.Fill;
            panelSecurityMonitoringEvents.Controls.Add(this.secMonitoringExamineEventsControlPanel);

            this.securityMonitoringReportsControlPanel = new SecurityMonitoringReportsPanel();
            this.securityMonitoringReportsControlPanel.Dock = DockStyle.Fill;
            panelSecurityMonitoringReports.Controls.Add(this.securityMonitoringReportsControlPanel);

            this.eventsMaintenanceConfigPanel = new EventsMaintenanceConfigPanel();
            this.eventsMaintenanceConfigPanel.Dock = DockStyle.Fill;
            panelEventsMaintenance.Controls.Add(this.eventsMaintenanceConfigPanel);

            this.objectMonitoringHomePanel = new ObjectMonitoringHomePanel();
            this.objectMonitoringHomePanel.Dock = DockStyle.Fill;
            panelObjectMonitoring.Controls.Add(this.objectMonitoringHomePanel);

            this.syslogSettingPanel = new SyslogSettingPanel();
            this.syslogSettingPanel.Dock = DockStyle.Fill;
            panelSyslogSetting.Controls.Add(this.syslogSettingPanel);

            this.ObjectStatsPanel = new ObjectStatsPanel();
            this.ObjectStatsPanel.Dock = DockStyle.Fill;
            panelObjectStats.Controls.Add(this.ObjectStatsPanel);

            this.objectStatsTopNPanel = new ObjectStatsTopNPanel();
            this.objectStatsTopNPanel.Dock = DockStyle.Fill;
            panelObjectStatsTopN.Controls.Add(this.objectStatsTopNPanel);
            this.panelObjectStatsTopN.VisibleChanged += new EventHandler(this.panelObjectStatsTopN_VisibleChanged);

            this.objCheckAlarmConfigControlPanel = new ObjCheckAlarmConfigPanel();
            this.objCheckAlarmConfigControlPanel.Dock = DockStyle.Fill;
            panelCheckObjAlarmConfig.Controls.Add(this.objCheckAlarmConfigControlPanel);

            this.objectCheckExclusionFilterConfigPanel = new ObjectCheckExclusionFilterConfigPanel();
            this.objectCheckExclusionFilterConfigPanel.Dock = DockStyle.Fill;
            panelObjectCheckFilter.Controls.Add(this.objectCheckExclusionFilterConfigPanel);

            this.objCheckSearchConfigPanel = new ObjCheckSearchObjectsPanel();
            this.objCheckSearchConfigPanel.Dock = DockStyle.Fill;
            panelSearchSysObj.Controls.Add(this.objCheckSearchConfigPanel);

            this.reportsAWSS3Panel = new ReportsAWSS3Panel();
            this.reportsAWSS3Panel.Dock = DockStyle.Fill;
            panelReportsAWSS3.Controls.Add(this.reportsAWSS3Panel);

            panelServiceRunningServer.BringToFront();

            #endregion

            try
            {
                labelCurrentSection.Text = "HOME - SERVER VERSION";
                labelCurrentSection.ForeColor = Color.White;
                this.isConnectionException = false;
                this.isOffServiceCheck = false;
                this.isOffServiceSecurity = false;
                this.checkServiceStatusForRadioButton();
                this.checkServiceSecurityStatusForRadioButton();

                sqliteConnection = Utility.createSQLiteConnection(sqliteConnection, MainFormUtils.connectionStringSqliteDB);
                sqliteConnection.Open();
                sqliteCommand = new SQLiteCommand(sqliteConnection);

                // Read health state alarm type list.
                sqliteCommand.CommandText = "SELECT ActionType FROM ActionType";
                LogWriter.writeLogMessage(sqliteCommand.CommandText, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "SELECT ALL ACTION TYPE FROM ACTIONTYPE TABLE");
                sQLiteDataReader = sqliteCommand.ExecuteReader();
                List<string> alarmActionTypeList = new List<string>();
                while (sQLiteDataReader.Read())
                {
                    alarmActionTypeList.Add(sQLiteDataReader.GetString(0));
                }
                sQLiteDataReader.Close();

                // Read default mail sender list.
                sqliteCommand.CommandText = "SELECT DefaultRecipient FROM ConfigurationSMTP";
                LogWriter.writeLogMessage(sqliteCommand.CommandText, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "SELECT DEFAULT SENDER FROM CONFIGURATIONSMTP TABLE");
                sQLiteDataReader = sqliteCommand.ExecuteReader();
                this.defaultMailTxtBoxMailList = "";
                while (sQLiteDataReader.Read())
                {
                    if (!sQLiteDataReader.IsDBNull(0)) this.defaultMailTxtBoxMailList = sQLiteDataReader.GetString(0);
                    else this.defaultMailTxtBoxMailList = "";
                }
                sQLiteDataReader.Close();

                // Close connection.
                sqliteCommand.Dispose();
                sqliteConnection.Close();

                // Update graphical objects.
                for (int i = 0; i < alarmActionTypeList.Count; i++)
                {
                    healthStateConfigServerControlPanel.comboBoxActionType.Items.Add(alarmActionTypeList[i]);
                    msgQueueHstConfigServerControlPanel.comboBoxActionType.Items.Add(alarmActionTypeList[i]);
                    sbsAlarmConfigControlPanel.comboBoxActionType.Items.Add(alarmActionTypeList[i]);
                    jobAlarmConfigControlPanel.comboBoxActionType.Items.Add(alarmActionTypeList[i]);
                }
                healthStateConfigServerControlPanel.comboBoxActionType.SelectedItem = "MAIL";
                msgQueueHstConfigServerControlPanel.comboBoxActionType.SelectedItem = "MAIL";
                sbsAlarmConfigControlPanel.comboBoxActionType.SelectedItem = "MAIL";
                jobAlarmConfigControlPanel.comboBoxActionType.SelectedItem = "MAIL";
            }
            #region EXCEPTIONS
            catch (Exception x)
            {
                string source = new StackTrace().GetFrame(0).GetMethod().Name;
                string res = ExceptionManager.checkExceptionCaught(x, source, false);
                if (res.Equals("connectionexception"))
                {
                    this.isConnectionException = true;
                    this.Close();
                }
            }
            #endregion
        }

        private void btnServiceOnServer_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (Utility.isServiceInstalled("IBMiMonitoringFacilityCheck"))
                {
                    bool userAvailable = userConfiguredCurrentPartition();
                    if (btnServiceOnServer.Checked && (!Utility.isServiceRunning("IBMiMonitoringFacilityCheck")))
                    {
                        Utility.serviceControllerAlarm.Start();
                        Utility.serviceControllerAlarm.WaitForStatus(ServiceControllerStatus.Running, TimeSpan.FromSeconds(30));
                        this.isOffServiceCheck = false;
                        if (!userAvailable) labelUserNotConfiguredCurrentServer.Visible = true;
                        else labelUserNotConfiguredCurrentServer.Visible = false;
                        LogWriter.writeLogMessage("SERVICE IBMiMF_CHECK STARTED", new StackTrace().GetFrame(0).GetMethod().Name, "INFO", "");
                    }
                    else if (btnServiceOffServer.Checked && Utility.isServiceRunning("IBMiMonitoringFacilityCheck"))
                    {
                        Utility.serviceControllerAlarm.Stop();
                        Utility.serviceControllerAlarm.WaitForStatus(ServiceControllerStatus.Stopped);
                        labelUserNotConfiguredCurrentServer.Visible = false;
                        this.isOffServiceCheck = true;
                        LogWriter.writeLogMessage("SERVICE IBMiMF_CHECK STOPPED", new StackTrace().GetFrame(0).GetMethod().Name, "INFO", "");
                    }
                }
            }
            #region EXCEPTIONS
            catch (Exception x)
            {
                string source = new StackTrace().GetFrame(0).GetMethod().Name;
                string res = ExceptionManager.checkExceptionCaught(x, source, false);
                if (res.Equals("connectionexception"))
                {
                    this.isConnectionException = true;
                    this.Close();
                }
                if (res.Equals("genericerror"))
                {
                    if (btnServiceOffServer.Checked)
                    {
                        this.isOffServiceCheck = false;
                        btnServiceOnServer.Checked = true;
                    }
                    else
                    {
                        this.isOffServiceCheck = true;
                        btnServiceOffServer.Checked = true;
                    }
                }
            }
            #endregion
        }

        private void btnServiceSecurityOn_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (Utility.isServiceInstalled("IBMiMonitoringFacilityCheckSecurity"))
                {
                    bool userAvailable = userConfiguredCurrentPartition();
                    if (btnServiceSecurityOn.Checked && (!Utility.isServiceRunning("IBMiMonitoringFacilityCheckSecurity")))
                    {
                        Utility.serviceControllerSecurity.Start();
                        Utility.serviceControllerSecurity.WaitForStatus(ServiceControllerStatus.Running, TimeSpan.FromSeconds(30));
                        this.isOffServiceSecurity = false;
                        if (!userAvailable) labelUserNotConfiguredCurrentServer.Visible = true;
                        else labelUserNotConfiguredCurrentServer.Visible = false;
                        LogWriter.writeLogMessage("SERVICE IBMiMF_CHECK SECURITY STARTED", new StackTrace().GetFrame(0).GetMethod().Name, "INFO", "");
                        Utility.checkAuditJournalSecurityMonitoringService();
                    }
                    else if (btnServiceSecurityOff.Checked && Utility.isServiceRunning("IBMiMonitoringFacilityCheckSecurity"))
                    {
                        Utility.serviceControllerSecurity.Stop();
                        Utility.serviceControllerSecurity.WaitForStatus(ServiceControllerStatus.Stopped);
                        labelUserNotConfiguredCurrentServer.Visible = false;
                        this.isOffServiceSecurity = true;
                        LogWriter.writeLogMessage("SERVICE IBMiMF_CHECK SECURITY STOPPED", new StackTrace().GetFrame(0).GetMethod().Name, "INFO", "");
                    }
                }
            }
            #region EXCEPTIONS
            catch (Exception x)
            {
                string source = new StackTrace().GetFrame(0).GetMethod().Name;
                string res = ExceptionManager.checkExceptionCaught(x, source, false);
                if (res.Equals("connectionexception"))
                {
                    this.isConnectionException = true;
                    this.Close();
                }
                if (res.Equals("genericerror"))
                {
                    if (btnServiceSecurityOff.Checked)
                    {
                        this.isOffServiceSecurity = false;
                        btnServiceSecurityOn.Checked = true;
                    }
                    else
                    {
                        this.isOffServiceSecurity = true;
                        btnServiceSecurityOff.Checked = true;
                    }
                }
            }
            #endregion
        }

        private void checkServiceStatusForRadioButton()
        {
            if (Utility.isServiceInstalled("IBMiMonitoringFacilityCheck"))
            {
                bool userAvailable = userConfiguredCurrentPartition();
                if (Utility.isServiceRunning("IBMiMonitoringFacilityCheck"))
                {
                    this.isOffServiceCheck = false;
                    btnServiceOnServer.Checked = true;
                    if (!userAvailable) labelUserNotConfiguredCurrentServer.Visible = true;
                    else labelUserNotConfiguredCurrentServer.Visible = false;
                }
                else
                {
                    btnServiceOffServer.Checked = true;
                    this.isOffServiceCheck = true;
                    labelUserNotConfiguredCurrentServer.Visible = false;
                }
            }
        }

        private void checkServiceSecurityStatusForRadioButton()
        {
            if (Utility.isServiceInstalled("IBMiMonitoringFacilityCheckSecurity"))
            {
                if (Utility.isServiceRunning("IBMiMonitoringFacilityCheckSecurity"))
                {
                    this.isOffServiceSecurity = false;
                    btnServiceSecurityOn.Checked = true;
                }
                else
                {
                    btnServiceSecurityOff.Checked = true;
                    this.isOffServiceSecurity = true;
                    
                }
            }
        }

        public void buttonBack_Click(object sender, EventArgs e)
        {
            #region SERVER SECTION HOME PARTITION-MAILCONFIG-CHECK ALARM CONFIGURATION
            if (this.labelCurrentSection.Text.Equals("SERVER VERSION - GENERAL SETTINGS"))
            {
                this.panelSettingPartition.Visible = false;
                this.settingPartitionControlPanel.crossMissingUserPartitionConfig.Visible = false;
                this.settingPartitionControlPanel.crossMissingPwdPartitionConfig.Visible = false;
                this.panelServerHome.Visible = true;
                this.buttonBack.Visible = false;
                this.panelServiceRunningServer.Visible = true;
                this.panelServiceSecurityRunning.Visible = true;
                this.settingPartitionControlPanel.labelChangedSettings.Visible = false;
                this.checkServiceStatusForRadioButton();
                this.checkServiceSecurityStatusForRadioButton();
                this.labelCurrentSection.Text = "HOME - SERVER VERSION";
            }
            else if (this.labelCurrentSection.Text.Equals("SERVER VERSION - CALENDARS SETTINGS"))
            {
                this.panelCalendarSettings.Visible = false;
                this.panelServerHome.Visible = true;
                this.buttonBack.Visible = false;
                calendarSettingsControlPanel.btnAddCalendarSetting.Visible = true;
                calendarSettingsControlPanel.dataGridCalendarSettings.Visible = true;
                calendarSettingsControlPanel.labelCalendarName.Visible = false;
                calendarSettingsControlPanel.txtBoxCalendarName.Visible = false;
                calendarSettingsControlPanel.checkBoxMonday.Visible = false;
                calendarSettingsControlPanel.checkBoxTuesday.Visible = false;
                calendarSettingsControlPanel.checkBoxWednesday.Visible = false;
                calendarSettingsControlPanel.checkBoxThursday.Visible = false;
                calendarSettingsControlPanel.checkBoxFriday.Visible = false;
                calendarSettingsControlPanel.checkBoxSaturday.Visible = false;
                calendarSettingsControlPanel.checkBoxSunday.Visible = false;
                calendarSettingsControlPanel.labelStartDateMon.Visible = false;
                calendarSettingsControlPanel.labelStartDateTue.Visible = false;
                calendarSettingsControlPanel.labelStartDateWed.Visible = false;
                calendarSettingsControlPanel.labelStartDateThu.Visible = false;
                calendarSettingsControlPanel.labelStartDateFri.Visible = false;
                calendarSettingsControlPanel.labelStartDateSat.Visible = false;
                calendarSettingsControlPanel.labelStartDateSun.Visible = false;
                calendarSettingsControlPanel.txtBoxStartDateMon.Visible = false;
                calendarSettingsControlPanel.txtBoxStartDateTue.Visible = false;
                calendarSettingsControlPanel.txtBoxStartDateWed.Visible = false;
                calendarSettingsControlPanel.txtBoxStartDateThu.Visible = false;
                calendarSettingsControlPanel.txtBoxStartDateFri.Visible = false;
                calendarSettingsControlPanel.txtBoxStartDateSat.Visible = false;
                calendarSettingsControlPanel.txtBoxStartDateSun.Visible = false;
                calendarSettingsControlPanel.labelEndDateMon.Visible = false;
                calendarSettingsControlPanel.labelEndDateTue.Visible = false;
                calendarSettingsControlPanel.labelEndDateWed.Visible = false;
                calendarSettingsControlPanel.labelEndDateThu.Visible = false;
                calendarSettingsControlPanel.labelEndDateFri.Visible = false;
                calendarSettingsControlPanel.labelEndDateSat.Visible = false;
                calendarSettingsControlPanel.labelEndDateSun.Visible = false;
                calendarSettingsControlPanel.txtBoxEndDateMon.Visible = false;
                calendarSettingsControlPanel.txtBoxEndDateTue.Visible = false;
                calendarSettingsControlPanel.txtBoxEndDateWed.Visible = false;
                calendarSettingsControlPanel.txtBoxEndDateThu.Visible = false;
                calendarSettingsControlPanel.txtBoxEndDateFri.Visible = false;
                calendarSettingsControlPanel.txtBoxEndDateSat.Visible = false;
                calendarSettingsControlPanel.txtBoxEndDateSun.Visible = false;
                calendarSettingsControlPanel.btnUndoCalendarSetting.Visible = false;
                calendarSettingsControlPanel.btnUpdateCalendarSetting.Visible = false;
                calendarSettingsControlPanel.crossMissingCalendarName.Visible = false;
                calendarSettingsControlPanel.crossMissingMonday.Visible = false;
                calendarSettingsControlPanel.crossMissingTuesday.Visible = false;
                calendarSettingsControlPanel.crossMissingWed.Visible = false;
                calendarSettingsControlPanel.crossMissingThursday.Visible = false;
                calendarSettingsControlPanel.crossMissingFriday.Visible = false;
                calendarSettingsControlPanel.crossMissingSaturday.Visible = false;
                calendarSettingsControlPanel.crossMissingSunday.Visible = false;
                this.panelServiceRunningServer.Visible = true;
                this.panelServiceSecurityRunning.Visible = true;
                this.checkServiceStatusForRadioButton();
                this.checkServiceSecurityStatusForRadioButton();
                this.labelCurrentSection.Text = "HOME - SERVER VERSION";
            }
            else if (this.labelCurrentSection.Text.Equals("SERVER VERSION - MAIL SETTINGS"))
            {
                this.panelMailSettings.Visible = false;
                this.mailSettingsServerControlPanel.radioBtnNoAuthentication.Checked = true;
                this.mailSettingsServerControlPanel.radioBtnNoneEncryptedConnection.Checked = true;
                this.mailSettingsServerControlPanel.crossMissingSMTPServer.Visible = false;
                this.mailSettingsServerControlPanel.crossMissingSMTPPort.Visible = false;
                this.mailSettingsServerControlPanel.crossMissingUser.Visible = false;
                this.mailSettingsServerControlPanel.crossMissingPassword.Visible = false;
                this.mailSettingsServerControlPanel.crossMissingSender.Visible = false;
                this.mailSettingsServerControlPanel.crossMissingTestRecipient.Visible = false;
                this.mailSettingsServerControlPanel.labelChangedSettings.Visible = false;
                this.panelServerHome.Visible = true;
                this.buttonBack.Visible = false;
                this.panelServiceRunningServer.Visible = true;
                this.panelServiceSecurityRunning.Visible = true;
                this.checkServiceStatusForRadioButton();
                this.checkServiceSecurityStatusForRadioButton();
                this.labelCurrentSection.Text = "HOME - SERVER VERSION";
            }
            else if (this.labelCurrentSection.Text.Equals("SERVER VERSION - SYSBAS ALARM CONFIGURATION") ||
                this.labelCurrentSection.Text.Equals("SERVER VERSION - IASP ALARM CONFIGURATION") ||
                this.labelCurrentSection.Text.Equals("SERVER VERSION - CPU ALARM CONFIGURATION") ||
                this.labelCurrentSection.Text.Equals("SERVER VERSION - TEMPORARY STORAGE ALARM CONFIGURATION") ||
                this.labelCurrentSection.Text.Equals("SERVER VERSION - PING ALARM CONFIGURATION"))
            {
                this.panelHealthStateConfigServer.Visible = false;
                this.panelHealthStateSettingsHome.Visible = true;
                this.healthStateConfigServerControlPanel.crossMissingAlarmName.Visible = false;
                this.healthStateConfigServerControlPanel.crossMissingThreshold.Visible = false;
                this.healthStateConfigServerControlPanel.crossMissingSecondsCycle.Visible = false;
                this.healthStateConfigServerControlPanel.crossMissingNumberCycle.Visible = false;
                this.healthStateConfigServerControlPanel.crossMissingMail.Visible = false;
                this.healthStateConfigServerControlPanel.crossMissingNumberAlarmBeforeAction.Visible = false;
                this.healthStateConfigServerControlPanel.txtBoxThreshold.Text = "";
                this.healthStateConfigServerControlPanel.txtBoxSecondCycle.Text = "";
                this.healthStateConfigServerControlPanel.txtBoxCycleNumber.Text = "";
                this.healthStateConfigServerControlPanel.txtBoxNumberAlarmBeforeAction.Text = "";
                this.healthStateConfigServerControlPanel.txtBoxMailRecipient.Text = "";
                this.healthStateConfigServerControlPanel.tooltipDescriptionThreshold.Visible = false;
                this.healthStateConfigServerControlPanel.labelChangedSettings.Visible = false;
                FormCalendarAssociation.calendarListSelected = new System.Collections.Generic.List<string>();
                FormCalendarAssociation.calendarIDListSelected = new System.Collections.Generic.List<string>();
                this.healthStateConfigServerControlPanel.txtBoxCalendarsAssociated.Text = "";
                this.labelCurrentSection.Text = "HEALTH STATE ALARM CONFIGURATION - HOME";
            }
            else if (this.labelCurrentSection.Text.Equals("HEALTH STATE ALARM CONFIGURATION - HOME"))
            {
                this.panelHealthStateSettingsHome.Visible = false;
                panelServerHome.Visible = true;
                panelServiceRunningServer.Visible = true;
                this.panelServiceSecurityRunning.Visible = true;
                this.checkServiceStatusForRadioButton();
                this.checkServiceSecurityStatusForRadioButton();
                this.labelCurrentSection.Text = "HOME - SERVER VERSION";
                this.buttonBack.Visible = false;
            }
            else if (this.labelCurrentSection.Text.Equals("CRITICAL MESSAGES CONFIGURATION - HOME"))
            {
                this.panelCriticalMessagesHome.Visible = false;
                panelServerHome.Visible = true;
                panelServiceRunningServer.Visible = true;
                this.panelServiceSecurityRunning.Visible = true;
                this.checkServiceStatusForRadioButton();
                this.checkServiceSecurityStatusForRadioButton();
                this.labelCurrentSection.Text = "HOME - SERVER VERSION";
                this.buttonBack.Visible = false;
            }
            else if (this.labelCurrentSection.Text.Equals("SERVER VERSION - MSGQ ALARM CONFIGURATION"))
            {
                this.panelMsgQueueHstConfig.Visible = false;
                panelCriticalMessagesHome.Visible = true;
                this.labelCurrentSection.Text = "CRITICAL MESSAGES CONFIGURATION - HOME";
                msgQueueHstConfigServerControlPanel.btnAddMsgQHstAlarm.Visible = true;
                msgQueueHstConfigServerControlPanel.btnAutoGenerateMSGQAlarms.Visible = true;
                msgQueueHstConfigServerControlPanel.panelAutoGenerateAlarms.Visible = false;
                msgQueueHstConfigServerControlPanel.dataGridMsgQAlarmTable.Visible = true;
                msgQueueHstConfigServerControlPanel.labelAlarmNameMsgQ.Visible = false;
                msgQueueHstConfigServerControlPanel.txtBoxAlarmNameMsgQ.Visible = false;
                msgQueueHstConfigServerControlPanel.labelMessagesSeverityMsgQ.Visible = false;
                msgQueueHstConfigServerControlPanel.txtBoxMessagesSeverityMsgQ.Visible = false;
                msgQueueHstConfigServerControlPanel.labelSecondsCycleMsgQ.Visible = false;
                msgQueueHstConfigServerControlPanel.txtBoxSecondsCycleMsgQ.Visible = false;
                msgQueueHstConfigServerControlPanel.labelMsgId.Visible = false;
                msgQueueHstConfigServerControlPanel.txtBoxMsgId.Visible = false;
                msgQueueHstConfigServerControlPanel.labelMsgText.Visible = false;
                msgQueueHstConfigServerControlPanel.txtBoxMsgText.Visible = false;
                msgQueueHstConfigServerControlPanel.labelMsgQLibrary.Visible = false;
                msgQueueHstConfigServerControlPanel.txtBoxMsgQLibrary.Visible = false;
                msgQueueHstConfigServerControlPanel.labelMessageQueueName.Visible = false;
                msgQueueHstConfigServerControlPanel.txtBoxMsgQName.Visible = false;
                msgQueueHstConfigServerControlPanel.labelActionType.Visible = false;
                msgQueueHstConfigServerControlPanel.comboBoxActionType.Visible = false;
                msgQueueHstConfigServerControlPanel.labelListMail.Visible = false;
                msgQueueHstConfigServerControlPanel.txtBoxMailRecipient.Visible = false;
                msgQueueHstConfigServerControlPanel.crossMissingAlarmNameMsgQHst.Visible = false;
                msgQueueHstConfigServerControlPanel.crossMissingSecondsCycleMsgQHst.Visible = false;
                msgQueueHstConfigServerControlPanel.crossMissingMail.Visible = false;
                msgQueueHstConfigServerControlPanel.btnUpdateMsgQHstConfig.Visible = false;
                msgQueueHstConfigServerControlPanel.buttonUndoMsgQHstConfig.Visible = false;
                msgQueueHstConfigServerControlPanel.labelCalendarAssociation.Visible = false;
                msgQueueHstConfigServerControlPanel.txtBoxCalendarsAssociated.Visible = false;
                msgQueueHstConfigServerControlPanel.buttonAssociateCalendar.Visible = false;
                FormCalendarAssociation.calendarListSelected = new System.Collections.Generic.List<string>();
                FormCalendarAssociation.calendarIDListSelected = new System.Collections.Generic.List<string>();
                msgQueueHstConfigServerControlPanel.txtBoxCalendarsAssociated.Text = "";
                checkServiceStatusForRadioButton();
                checkServiceSecurityStatusForRadioButton();
            }
            else if (this.labelCurrentSection.Text.Equals("SERVER VERSION - HST ALARM CONFIGURATION"))
            {
                this.panelMsgQueueHstConfig.Visible = false;
                panelCriticalMessagesHome.Visible = true;
                this.labelCurrentSection.Text = "CRITICAL MESSAGES CONFIGURATION - HOME";
                msgQueueHstConfigServerControlPanel.btnAddMsgQHstAlarm.Visible = true;
                msgQueueHstConfigServerControlPanel.btnAutoGenerateMSGQAlarms.Visible = true;
                msgQueueHstConfigServerControlPanel.panelAutoGenerateAlarms.Visible = false;
                msgQueueHstConfigServerControlPanel.dataGridHstAlarm.Visible = true;
                msgQueueHstConfigServerControlPanel.labelAlarmNameMsgQ.Visible = false;
                msgQueueHstConfigServerControlPanel.txtBoxAlarmNameMsgQ.Visible = false;
                msgQueueHstConfigServerControlPanel.labelMessagesSeverityMsgQ.Visible = false;
                msgQueueHstConfigServerControlPanel.txtBoxMessagesSeverityMsgQ.Visible = false;
                msgQueueHstConfigServerControlPanel.labelSecondsCycleMsgQ.Visible = false;
                msgQueueHstConfigServerControlPanel.txtBoxSecondsCycleMsgQ.Visible = false;
                msgQueueHstConfigServerControlPanel.labelMsgId.Visible = false;
                msgQueueHstConfigServerControlPanel.txtBoxMsgId.Visible = false;
                msgQueueHstConfigServerControlPanel.labelMsgText.Visible = false;
                msgQueueHstConfigServerControlPanel.txtBoxMsgText.Visible = false;
                msgQueueHstConfigServerControlPanel.labelActionType.Visible = false;
                msgQueueHstConfigServerControlPanel.comboBoxActionType.Visible = false;
                msgQueueHstConfigServerControlPanel.labelListMail.Visible = false;
                msgQueueHstConfigServerControlPanel.txtBoxMailRecipient.Visible = false;
                msgQueueHstConfigServerControlPanel.crossMissingAlarmNameMsgQHst.Visible = false;
                msgQueueHstConfigServerControlPanel.crossMissingSecondsCycleMsgQHst.Visible = false;
                msgQueueHstConfigServerControlPanel.crossMissingMail.Visible = false;
                msgQueueHstConfigServerControlPanel.btnUpdateMsgQHstConfig.Visible = false;
                msgQueueHstConfigServerControlPanel.buttonUndoMsgQHstConfig.Visible = false;
                msgQueueHstConfigServerControlPanel.labelCalendarAssociation.Visible = false;
                msgQueueHstConfigServerControlPanel.txtBoxCalendarsAssociated.Visible = false;
                msgQueueHstConfigServerControlPanel.buttonAssociateCalendar.Visible = false;
                FormCalendarAssociation.calendarListSelected = new System.Collections.Generic.List<string>();
                FormCalendarAssociation.calendarIDListSelected = new System.Collections.Generic.List<string>();
                msgQueueHstConfigServerControlPanel.txtBoxCalendarsAssociated.Text = "";
                checkServiceStatusForRadioButton();
                checkServiceSecurityStatusForRadioButton();
            }
            else if (this.labelCurrentSection.Text.Equals("SERVER VERSION - SBS ALARM CONFIGURATION"))
            {
                this.panelSbsConfig.Visible = false;
                sbsAlarmConfigControlPanel.dataGridSbsAlarm.Visible = true;
                sbsAlarmConfigControlPanel.btnAddSbsAlarm.Visible = true;
                sbsAlarmConfigControlPanel.labelAlarmNameSbs.Visible = false;
                sbsAlarmConfigControlPanel.txtBoxAlarmNameSbs.Visible = false;
                sbsAlarmConfigControlPanel.labelNameSubsystem.Visible = false;
                sbsAlarmConfigControlPanel.txtBoxSbsName.Visible = false;
                sbsAlarmConfigControlPanel.labelCheckActivity.Visible = false;
                sbsAlarmConfigControlPanel.panelCheckActivity.Visible = false;
                sbsAlarmConfigControlPanel.labelCheckStatus.Visible = false;
                sbsAlarmConfigControlPanel.panelCheckStatus.Visible = false;
                sbsAlarmConfigControlPanel.labelThresholdStorage.Visible = false;
                sbsAlarmConfigControlPanel.txtBoxThresholdTempStorage.Visible = false;
                sbsAlarmConfigControlPanel.labelSecondsCycle.Visible = false;
                sbsAlarmConfigControlPanel.txtBoxSecondCycle.Visible = false;
                sbsAlarmConfigControlPanel.labelNumberCycle.Visible = false;
                sbsAlarmConfigControlPanel.txtBoxCycleNumber.Visible = false;
                sbsAlarmConfigControlPanel.labelNumberAlarmBeforeAction.Visible = false;
                sbsAlarmConfigControlPanel.txtBoxNumberAlarmBeforeAction.Visible = false;
                sbsAlarmConfigControlPanel.labelActionType.Visible = false;
                sbsAlarmConfigControlPanel.comboBoxActionType.Visible = false;
                sbsAlarmConfigControlPanel.labelListMail.Visible = false;
                sbsAlarmConfigControlPanel.txtBoxMailRecipient.Visible = false;
                sbsAlarmConfigControlPanel.labelCalendarAssociation.Visible = false;
                sbsAlarmConfigControlPanel.txtBoxCalendarsAssociated.Visible = false;
                sbsAlarmConfigControlPanel.btnUpdateSbsConfig.Visible = false;
                sbsAlarmConfigControlPanel.btnUndoSbsConfig.Visible = false;
                sbsAlarmConfigControlPanel.crossMissingAlarmName.Visible = false;
                sbsAlarmConfigControlPanel.crossMissingMail.Visible = false;
                sbsAlarmConfigControlPanel.crossMissingNumberAlarmBeforeAction.Visible = false;
                sbsAlarmConfigControlPanel.crossMissingNumberCycle.Visible = false;
                sbsAlarmConfigControlPanel.crossMissingSecondsCycle.Visible = false;
                sbsAlarmConfigControlPanel.crossMissingSbsName.Visible = false;
                sbsAlarmConfigControlPanel.crossMissingStorageThreshold.Visible = false;
                sbsAlarmConfigControlPanel.buttonAssociateCalendar.Visible = false;
                FormCalendarAssociation.calendarListSelected = new System.Collections.Generic.List<string>();
                FormCalendarAssociation.calendarIDListSelected = new System.Collections.Generic.List<string>();
                sbsAlarmConfigControlPanel.txtBoxCalendarsAssociated.Text = "";
                this.buttonBack.Visible = false;
                this.panelServiceRunningServer.Visible = true;
                this.panelServiceSecurityRunning.Visible = true;
                this.panelServerHome.Visible = true;
                checkServiceStatusForRadioButton();
                checkServiceSecurityStatusForRadioButton();
                this.labelCurrentSection.Text = "HOME - SERVER VERSION";
            }
            else if (this.labelCurrentSection.Text.Equals("SERVER VERSION - JOB ALARM CONFIGURATION"))
            {
                this.panelJobAlarmConfig.Visible = false;
                jobAlarmConfigControlPanel.dataGridJobAlarm.Visible = true;
                jobAlarmConfigControlPanel.btnAddJobAlarm.Visible = true;
                jobAlarmConfigControlPanel.labelJobAlarmName.Visible = false;
                jobAlarmConfigControlPanel.txtBoxJobAlarmName.Visible = false;
                jobAlarmConfigControlPanel.labelJobName.Visible = false;
                jobAlarmConfigControlPanel.txtBoxJobName.Visible = false;
                jobAlarmConfigControlPanel.labelCheckActivity.Visible = false;
                jobAlarmConfigControlPanel.panelCheckActivity.Visible = false;
                jobAlarmConfigControlPanel.labelCheckStatus.Visible = false;
                jobAlarmConfigControlPanel.panelCheckStatus.Visible = false;
                jobAlarmConfigControlPanel.labelThresholdStorage.Visible = false;
                jobAlarmConfigControlPanel.txtBoxThresholdTempStorage.Visible = false;
                jobAlarmConfigControlPanel.labelSecondsCycle.Visible = false;
                jobAlarmConfigControlPanel.txtBoxSecondCycle.Visible = false;
                jobAlarmConfigControlPanel.labelNumberCycle.Visible = false;
                jobAlarmConfigControlPanel.txtBoxCycleNumber.Visible = false;
                jobAlarmConfigControlPanel.labelNumberAlarmBeforeAction.Visible = false;
                jobAlarmConfigControlPanel.txtBoxNumberAlarmBeforeAction.Visible = false;
                jobAlarmConfigControlPanel.labelActionType.Visible = false;
                jobAlarmConfigControlPanel.labelNameSubsystem.Visible = false;
                jobAlarmConfigControlPanel.txtBoxSbsName.Visible = false;
                jobAlarmConfigControlPanel.comboBoxActionType.Visible = false;
                jobAlarmConfigControlPanel.labelListMail.Visible = false;
                jobAlarmConfigControlPanel.txtBoxMailRecipient.Visible = false;
                jobAlarmConfigControlPanel.labelCalendarAssociation.Visible = false;
                jobAlarmConfigControlPanel.txtBoxCalendarsAssociated.Visible = false;
                jobAlarmConfigControlPanel.buttonAssociateCalendar.Visible = false;
                jobAlarmConfigControlPanel.btnUpdateJobConfig.Visible = false;
                jobAlarmConfigControlPanel.btnUndoJobConfig.Visible = false;
                jobAlarmConfigControlPanel.crossMissingAlarmName.Visible = false;
                jobAlarmConfigControlPanel.crossMissingJobName.Visible = false;
                jobAlarmConfigControlPanel.crossMissingNumberAlarmBeforeAction.Visible = false;
                jobAlarmConfigControlPanel.crossMissingNumberCycle.Visible = false;
                jobAlarmConfigControlPanel.crossMissingSecondsCycle.Visible = false;
                jobAlarmConfigControlPanel.crossMissingStorageThreshold.Visible = false;
                jobAlarmConfigControlPanel.crossMissingMail.Visible = false;
                FormCalendarAssociation.calendarListSelected = new System.Collections.Generic.List<string>();
                FormCalendarAssociation.calendarIDListSelected = new System.Collections.Generic.List<string>();
                jobAlarmConfigControlPanel.txtBoxCalendarsAssociated.Text = "";
                this.buttonBack.Visible = false;
                this.panelServiceRunningServer.Visible = true;
                this.panelServiceSecurityRunning.Visible = true;
                this.panelServerHome.Visible = true;
                checkServiceStatusForRadioButton();
                checkServiceSecurityStatusForRadioButton();
                this.labelCurrentSection.Text = "HOME - SERVER VERSION";
            }
            #endregion
            #region SERVER MENU SECURITY MONITORING
            else if (this.labelCurrentSection.Text.Equals("SECURITY MONITORING - HOME"))
            {
                this.panelSecurityMonitoring.Visible = false;
                this.panelServerHome.Visible = true;
                this.buttonBack.Visible = false;
                this.panelServiceRunningServer.Visible = true;
                this.panelServiceSecurityRunning.Visible = true;
                this.checkServiceStatusForRadioButton();
                this.checkServiceSecurityStatusForRadioButton();
                this.labelCurrentSection.Text = "HOME - SERVER VERSION";
            }
            else if (this.labelCurrentSection.Text.Equals("USER ACCESS EVENTS - HOME") ||
                this.labelCurrentSection.Text.Equals("USER SWAP ACCESS EVENTS - HOME") ||
                this.labelCurrentSection.Text.Equals("FAILED LOGON ACCESS EVENTS - HOME") ||
                this.labelCurrentSection.Text.Equals("FAILED LOGON NET SERVER ACCESS EVENTS - HOME") ||
                this.labelCurrentSection.Text.Equals("SYSTEM VALUES CHANGES EVENTS - HOME"))
            {
                this.panelSecurityMonitoringActions.Visible = false;
                this.securityMonitoringActionsControlPanel.btnExclusionFilters.Visible = false;
                this.panelSecurityMonitoring.Visible = true;
                this.labelCurrentSection.Text = "SECURITY MONITORING - HOME";
            }
            else if (this.labelCurrentSection.Text.Equals("USER ACCESS - EXAMINE EVENTS"))
            {
                this.panelSecurityMonitoringEvents.Visible = false;
                this.panelSecurityMonitoringActions.Visible = true;
                this.secMonitoringExamineEventsControlPanel.dataGridUserAccessEvents.Visible = false;
                this.secMonitoringExamineEventsControlPanel.btnFirstPage.Visible = false;
                this.secMonitoringExamineEventsControlPanel.btnPreviousPage.Visible = false;
                this.secMonitoringExamineEventsControlPanel.btnNextPage.Visible = false;
                this.secMonitoringExamineEventsControlPanel.labelPageDataGrid.Visible = false;
                this.secMonitoringExamineEventsControlPanel.txtBoxSelectPageDataGrid.Visible = false;
                this.secMonitoringExamineEventsControlPanel.labelYouSelectedDateEvents.Visible = false;
                this.secMonitoringExamineEventsControlPanel.txtBoxStartDateEvents.Text = "";
                this.secMonitoringExamineEventsControlPanel.txtBoxEndDateEvents.Text = "";
                this.secMonitoringExamineEventsControlPanel.labelMissingReportWarning.Text = "This events' type is collected only if at least a configured Report exists, of type #type# for the partition #lpar#";
                this.secMonitoringExamineEventsControlPanel.labelMissingReportWarning.Visible = false;
                this.labelCurrentSection.Text = "USER ACCESS EVENTS - HOME";
            }
            else if (this.labelCurrentSection.Text.Equals("USER SWAP ACCESS - EXAMINE EVENTS"))
            {
                this.panelSecurityMonitoringEvents.Visible = false;
                this.panelSecurityMonitoringActions.Visible = true;
                this.secMonitoringExamineEventsControlPanel.dataGridSwapAccessEvents.Visible = false;
                this.secMonitoringExamineEventsControlPanel.btnFirstPage.Visible = false;
                this.secMonitoringExamineEventsControlPanel.btnPreviousPage.Visible = false;
                this.secMonitoringExamineEventsControlPanel.btnNextPage.Visible = false;
                this.secMonitoringExamineEventsControlPanel.labelPageDataGrid.Visible = false;
                this.secMonitoringExamineEventsControlPanel.txtBoxSelectPageDataGrid.Visible = false;
                this.secMonitoringExamineEventsControlPanel.labelYouSelectedDateEvents.Visible = false;
                this.secMonitoringExamineEventsControlPanel.txtBoxStartDateEvents.Text = "";
                this.secMonitoringExamineEventsControlPanel.txtBoxEndDateEvents.Text = "";
                this.secMonitoringExamineEventsControlPanel.labelMissingReportWarning.Text = "This events' type is collected only if at least a configured Report exists, of type #type# for the partition #lpar#";
                this.secMonitoringExamineEventsControlPanel.labelMissingReportWarning.Visible = false;
                this.labelCurrentSection.Text = "USER SWAP ACCESS EVENTS - HOME";
            }
            else if (this.labelCurrentSection.Text.Equals("FAILED LOGON ACCESS - EXAMINE EVENTS"))
            {
                this.panelSecurityMonitoringEvents.Visible = false;
                this.panelSecurityMonitoringActions.Visible = true;
                this.secMonitoringExamineEventsControlPanel.dataGridFailedLogEvents.Visible = false;
                this.secMonitoringExamineEventsControlPanel.btnFirstPage.Visible = false;
                this.secMonitoringExamineEventsControlPanel.btnPreviousPage.Visible = false;
                this.secMonitoringExamineEventsControlPanel.btnNextPage.Visible = false;
                this.secMonitoringExamineEventsControlPanel.labelPageDataGrid.Visible = false;
                this.secMonitoringExamineEventsControlPanel.txtBoxSelectPageDataGrid.Visible = false;
                this.secMonitoringExamineEventsControlPanel.labelYouSelectedDateEvents.Visible = false;
                this.secMonitoringExamineEventsControlPanel.txtBoxStartDateEvents.Text = "";
                this.secMonitoringExamineEventsControlPanel.txtBoxEndDateEvents.Text = "";
                this.secMonitoringExamineEventsControlPanel.labelMissingReportWarning.Text = "This events' type is collected only if at least a configured Report exists, of type #type# for the partition #lpar#";
                this.secMonitoringExamineEventsControlPanel.labelMissingReportWarning.Visible = false;
                this.labelCurrentSection.Text = "FAILED LOGON ACCESS EVENTS - HOME";
            }
            else if (this.labelCurrentSection.Text.Equals("FAILED LOGON NET SERVER ACCESS EVENTS - EXAMINE EVENTS"))
            {
                this.panelSecurityMonitoringEvents.Visible = false;
                this.panelSecurityMonitoringActions.Visible = true;
                this.secMonitoringExamineEventsControlPanel.dataGridFailedNetLogEvents.Visible = false;
                this.secMonitoringExamineEventsControlPanel.btnFirstPage.Visible = false;
                this.secMonitoringExamineEventsControlPanel.btnPreviousPage.Visible = false;
                this.secMonitoringExamineEventsControlPanel.btnNextPage.Visible = false;
                this.secMonitoringExamineEventsControlPanel.labelPageDataGrid.Visible = false;
                this.secMonitoringExamineEventsControlPanel.txtBoxSelectPageDataGrid.Visible = false;
                this.secMonitoringExamineEventsControlPanel.labelYouSelectedDateEvents.Visible = false;
                this.secMonitoringExamineEventsControlPanel.txtBoxStartDateEvents.Text = "";
                this.secMonitoringExamineEventsControlPanel.txtBoxEndDateEvents.Text = "";
                this.secMonitoringExamineEventsControlPanel.labelMissingReportWarning.Text = "This events' type is collected only if at least a configured Report exists, of type #type# for the partition #lpar#";
                this.secMonitoringExamineEventsControlPanel.labelMissingReportWarning.Visible = false;
                this.labelCurrentSection.Text = "FAILED LOGON NET SERVER ACCESS EVENTS - HOME";
            }
            else if (this.labelCurrentSection.Text.Equals("SYSTEM VALUES CHANGES EVENTS - EXAMINE EVENTS"))
            {
                this.panelSecurityMonitoringEvents.Visible = false;
                this.panelSecurityMonitoringActions.Visible = true;
                this.secMonitoringExamineEventsControlPanel.dataGridSystemValuesChanges.Visible = false;
                this.secMonitoringExamineEventsControlPanel.btnFirstPage.Visible = false;
                this.secMonitoringExamineEventsControlPanel.btnPreviousPage.Visible = false;
                this.secMonitoringExamineEventsControlPanel.btnNextPage.Visible = false;
                this.secMonitoringExamineEventsControlPanel.labelPageDataGrid.Visible = false;
                this.secMonitoringExamineEventsControlPanel.txtBoxSelectPageDataGrid.Visible = false;
                this.secMonitoringExamineEventsControlPanel.labelYouSelectedDateEvents.Visible = false;
                this.secMonitoringExamineEventsControlPanel.txtBoxStartDateEvents.Text = "";
                this.secMonitoringExamineEventsControlPanel.txtBoxEndDateEvents.Text = "";
                this.secMonitoringExamineEventsControlPanel.labelMissingReportWarning.Text = "This events' type is collected only if at least a configured Report exists, of type #type# for the partition #lpar#";
                this.secMonitoringExamineEventsControlPanel.labelMissingReportWarning.Visible = false;
                this.labelCurrentSection.Text = "SYSTEM VALUES CHANGES EVENTS - HOME";
            }
            // Exclusion Filters Events Section
            else if (this.labelCurrentSection.Text.Equals("USER ACCESS - EXCLUSION EVENTS FILTERS - HOME"))
            {
                this.panelExclusionFiltersHome.Visible = false;
                this.panelSecurityMonitoringActions.Visible = true;
                this.labelCurrentSection.Text = "USER ACCESS EVENTS - HOME";
            }
            else if (this.labelCurrentSection.Text.Equals("USER SWAP ACCESS - EXCLUSION EVENTS FILTERS - HOME"))
            {
                this.panelExclusionFiltersHome.Visible = false;
                this.panelSecurityMonitoringActions.Visible = true;
                this.labelCurrentSection.Text = "USER SWAP ACCESS EVENTS - HOME";
            }
            else if (this.labelCurrentSection.Text.Equals("USER ACCESS - IP ADDRESSES EXCLUSION FILTER") ||
                this.labelCurrentSection.Text.Equals("USER ACCESS - USERS EXCLUSION FILTER") ||
                this.labelCurrentSection.Text.Equals("USER ACCESS - IP-USERS EXCLUSION FILTER") ||
                this.labelCurrentSection.Text.Equals("USER ACCESS - JOB-IP-USERS EXCLUSION FILTER"))
            {
                this.panelExclusionFiltersConfig.Visible = false;
                this.panelExclusionFiltersHome.Visible = true;
                this.exclusionFiltersConfigPanel.txtBoxIpToExclude.Text = "";
                this.exclusionFiltersConfigPanel.checkBtnExcludeEmptyIp.Checked = false;
                this.exclusionFiltersConfigPanel.checkBtnExcludeEmptyUser.Checked = false;
                this.exclusionFiltersConfigPanel.crossMissingIpFilterExclusion.Visible = false;
                this.exclusionFiltersConfigPanel.crossMissingUserExcluded.Visible = false;
                this.exclusionFiltersConfigPanel.crossMissingJobExcluded.Visible = false;
                this.exclusionFiltersConfigPanel.textBoxUserToExclude.Text = "";
                this.exclusionFiltersConfigPanel.textBoxJobToExclude.Text = "";
                this.labelCurrentSection.Text = "USER ACCESS - EXCLUSION EVENTS FILTERS - HOME";
            }
            else if (this.labelCurrentSection.Text.Equals("USER SWAP ACCESS - IP ADDRESSES EXCLUSION FILTER") ||
                this.labelCurrentSection.Text.Equals("USER SWAP ACCESS - USERS EXCLUSION FILTER") ||
                this.labelCurrentSection.Text.Equals("USER SWAP ACCESS - IP-USERS EXCLUSION FILTER") ||
                this.labelCurrentSection.Text.Equals("USER SWAP ACCESS - JOB-IP-USERS EXCLUSION FILTER"))
            {
                this.panelExclusionFiltersConfig.Visible = false;
                this.panelExclusionFiltersHome.Visible = true;
                this.exclusionFiltersConfigPanel.txtBoxIpToExclude.Text = "";
                this.exclusionFiltersConfigPanel.checkBtnExcludeEmptyIp.Checked = false;
                this.exclusionFiltersConfigPanel.checkBtnExcludeEmptyUser.Checked = false;
                this.exclusionFiltersConfigPanel.crossMissingIpFilterExclusion.Visible = false;
                this.exclusionFiltersConfigPanel.crossMissingUserExcluded.Visible = false;
                this.exclusionFiltersConfigPanel.crossMissingJobExcluded.Visible = false;
                this.exclusionFiltersConfigPanel.textBoxUserToExclude.Text = "";
                this.exclusionFiltersConfigPanel.textBoxJobToExclude.Text = "";
                this.labelCurrentSection.Text = "USER SWAP ACCESS - EXCLUSION EVENTS FILTERS - HOME";
            }
            #endregion
            #region SERVER MENU SECURITY MONITORING REPORTS e DATA MAINTENANCE
            else if (this.labelCurrentSection.Text.Equals("SECURITY MONITORING - REPORTS"))
            {
                Utility.formServer.panelSecurityMonitoringReports.Visible = false;
                Utility.formServer.securityMonitoringReportsControlPanel.crossMissingReportName.Visible = false;
                Utility.formServer.securityMonitoringReportsControlPanel.labelReportName.Visible = false;
                Utility.formServer.securityMonitoringReportsControlPanel.txtBoxReportName.Visible = false;
                Utility.formServer.securityMonitoringReportsControlPanel.txtBoxReportName.Text = "";
                Utility.formServer.securityMonitoringReportsControlPanel.labelCollectionType.Visible = false;
                Utility.formServer.securityMonitoringReportsControlPanel.panelCollectionTypeReport.Visible = false;
                Utility.formServer.securityMonitoringReportsControlPanel.radioUserAccess.Checked = true;
                Utility.formServer.securityMonitoringReportsControlPanel.labelSchedulationType.Visible = false;
                Utility.formServer.securityMonitoringReportsControlPanel.panelSchedulationTypeReport.Visible = false;
                Utility.formServer.securityMonitoringReportsControlPanel.radioSchedulationNone.Checked = true;
                Utility.formServer.securityMonitoringReportsControlPanel.btnUpdateReportSecMonitoring.Visible = false;
                Utility.formServer.securityMonitoringReportsControlPanel.btnUndoReportSecMonitoring.Visible = false;
                Utility.formServer.securityMonitoringReportsControlPanel.panelMail.Visible = false;
                Utility.formServer.securityMonitoringReportsControlPanel.txtMail.Text = "";
                Utility.formServer.securityMonitoringReportsControlPanel.checkAttachment.Checked = false;
                Utility.formServer.securityMonitoringReportsControlPanel.dataGridSecurityReports.Visible = true;
                Utility.formServer.securityMonitoringReportsControlPanel.btnAddNewReport.Visible = true;
                Utility.formServer.securityMonitoringReportsControlPanel.btnAutoGenerateReports.Visible = true;
                Utility.formServer.securityMonitoringReportsControlPanel.panelAutoGenerateReports.Visible = false;
                Utility.formServer.panelSecurityMonitoring.Visible = true;
                this.labelCurrentSection.Text = "SECURITY MONITORING - HOME";
            }
            else if (this.labelCurrentSection.Text.Equals("EVENTS MAINTENANCE"))
            {
                Utility.formServer.panelEventsMaintenance.Visible = false;
                Utility.formServer.eventsMaintenanceConfigPanel.crossInvalidDaysMaintenance.Visible = false;
                Utility.formServer.panelSecurityMonitoring.Visible = true;
                this.labelCurrentSection.Text = "SECURITY MONITORING - HOME";
            }
            #endregion
            #region SERVER MENU OBJECT MONITORING
            else if (this.labelCurrentSection.Text.Equals("OBJECT MONITORING - HOME"))
            {
                this.panelObjectMonitoring.Visible = false;
                this.panelServerHome.Visible = true;
                this.buttonBack.Visible = false;
                this.panelServiceRunningServer.Visible = true;
                this.panelServiceSecurityRunning.Visible = true;
                this.checkServiceStatusForRadioButton();
                this.checkServiceSecurityStatusForRadioButton();
                this.labelCurrentSection.Text = "HOME - SERVER VERSION";
            }
            #endregion  
            #region SERVER MENU SYSLOG SETTING
            else if (this.labelCurrentSection.Text.Equals("SYSLOG SETTING"))
            {
                this.panelSyslogSetting.Visible = false;
                this.panelServerHome.Visible = true;
                this.buttonBack.Visible = false;
                this.panelServiceRunningServer.Visible = true;
                this.panelServiceSecurityRunning.Visible = true;
                this.checkServiceStatusForRadioButton();
                this.checkServiceSecurityStatusForRadioButton();
                this.labelCurrentSection.Text = "HOME - SERVER VERSION";
            }
            #endregion
            #region SERVER MENU CHECK OBJECT
            else if (this.labelCurrentSection.Text.Equals("SERVER VERSION - OBJECT CHECK ALARM CONFIGURATION"))
            {
                this.panelCheckObjAlarmConfig.Visible = false;
                this.panelObjectMonitoring.Visible = true;
                Utility.formServer.objCheckAlarmConfigControlPanel.labelChangedSettings.Visible = false;
                this.labelCurrentSection.Text = "OBJECT MONITORING - HOME";
            }
            #endregion
            #region SERVER MENU REPORTS AWS S3
            else if (this.labelCurrentSection.Text.Equals("AWS S3 CLOUD"))
            {
                Utility.formServer.panelReportsAWSS3.Visible = false;
                Utility.formServer.panelSecurityMonitoring.Visible = true;
                this.labelCurrentSection.Text = "SECURITY MONITORING - HOME";
            }
            #endregion
            #region OBJECT CHECK FILTERS
            else if (this.labelCurrentSection.Text.Equals("SERVER VERSION - OBJECT CHECK EXCLUSION FILTER"))
            {
                this.panelObjectCheckFilter.Visible = false;
                this.panelObjectMonitoring.Visible = true;
                Utility.formServer.objectCheckExclusionFilterConfigPanel.dataGridObjCheckFilter.Visible = true;
                Utility.formServer.objectCheckExclusionFilterConfigPanel.btnAddObjCheckExclFilter.Visible = true;
                Utility.formServer.objectCheckExclusionFilterConfigPanel.crossMissingLibrary.Visible = false;
                Utility.formServer.objectCheckExclusionFilterConfigPanel.labelLibrary.Visible = false;
                Utility.formServer.objectCheckExclusionFilterConfigPanel.txtBoxLibraryObjCheck.Text = "";
                Utility.formServer.objectCheckExclusionFilterConfigPanel.txtBoxLibraryObjCheck.Visible = false;
                Utility.formServer.objectCheckExclusionFilterConfigPanel.crossMissingObject.Visible = false;
                Utility.formServer.objectCheckExclusionFilterConfigPanel.labelObject.Visible = false;
                Utility.formServer.objectCheckExclusionFilterConfigPanel.txtBoxObjectObjCheck.Text = "";
                Utility.formServer.objectCheckExclusionFilterConfigPanel.txtBoxObjectObjCheck.Visible = false;
                Utility.formServer.objectCheckExclusionFilterConfigPanel.labelObjTypeList.Visible = false;
                Utility.formServer.objectCheckExclusionFilterConfigPanel.comboBoxObjectType.Visible = false;
                Utility.formServer.objectCheckExclusionFilterConfigPanel.labelFilterType.Visible = false;
                Utility.formServer.objectCheckExclusionFilterConfigPanel.comboBoxFilterType.Visible = false;
                Utility.formServer.objectCheckExclusionFilterConfigPanel.labelCheckServeFilter.Visible = false;
                Utility.formServer.objectCheckExclusionFilterConfigPanel.btnUpdateObjCheckFilter.Visible = false;
                Utility.formServer.objectCheckExclusionFilterConfigPanel.btnUndoObjCheckFilter.Visible = false;
                this.labelCurrentSection.Text = "OBJECT MONITORING - HOME";
            }
            #endregion
            #region SEARCH AMONG SYSTEM OBJECTS
            else if (this.labelCurrentSection.Text.Equals("SERVER VERSION - SEARCH AMONG SYSTEM OBJECTS"))
            {
                this.panelSearchSysObj.Visible = false;
                this.panelObjectMonitoring.Visible = true;
                Utility.formServer.objCheckSearchConfigPanel.dataGridSearchSysObj.Visible = false;
                Utility.formServer.objCheckSearchConfigPanel.btnFirstPage.Visible = false;
                Utility.formServer.objCheckSearchConfigPanel.btnPreviousPage.Visible = false;
                Utility.formServer.objCheckSearchConfigPanel.btnNextPage.Visible = false;
                Utility.formServer.objCheckSearchConfigPanel.labelPageDataGrid.Visible = false;
                Utility.formServer.objCheckSearchConfigPanel.txtBoxSelectPageDataGrid.Visible = false;
                this.labelCurrentSection.Text = "OBJECT MONITORING - HOME";
            }
            #endregion
            #region SYSTEM OBJECTS STATS TOP N PANELS
            else if (this.labelCurrentSection.Text.Equals("SYSTEM OBJECTS STATS - TOP N Libraries Size") ||
                this.labelCurrentSection.Text.Equals("SYSTEM OBJECTS STATS - TOP N Objects Size") ||
                this.labelCurrentSection.Text.Equals("SYSTEM OBJECTS STATS - TOP N Libraries count objects") ||
                this.labelCurrentSection.Text.Equals("SYSTEM OBJECTS STATS - TOP N Objects % different size in last interval control") ||
                this.labelCurrentSection.Text.Equals("SYSTEM OBJECTS STATS - TOP N Objects Type") ||
                this.labelCurrentSection.Text.Equals("SYSTEM OBJECTS STATS - TOP N Objects Owner") ||
                this.labelCurrentSection.Text.Equals("SYSTEM OBJECTS STATS - TOP N Objects creation dates"))
            {
                this.panelObjectStatsTopN.Visible = false;
                this.panelObjectStats.Visible = true;
                this.labelCurrentSection.Text = "SYSTEM OBJECTS STATS - HOME";
            }
            else if (this.labelCurrentSection.Text.Equals("SYSTEM OBJECTS STATS - HOME"))
            {
                this.panelObjectStats.Visible = false;
                this.panelObjectMonitoring.Visible = true;
                this.labelCurrentSection.Text = "OBJECT MONITORING - HOME";
            }
            #endregion
        }

        private bool userConfiguredCurrentPartition()
        {
            try
            {
                // **************************************
                // CHECK IF CURRENT PARTITION HAS USER
                // **************************************
                sqliteConnection = Utility.createSQLiteConnection(sqliteConnection, MainFormUtils.connectionStringSqliteDB);
                sqliteConnection.Open();
                sqliteCommand = new SQLiteCommand(sqliteConnection);
                sqliteCommand.CommandText = "SELECT user FROM ConfigurationServer where LPAR=@lpar";
                sqliteCommand.Parameters.AddWithValue("@lpar", MainFormUtils.currentPartition);
                string userPartition = "";
                LogWriter.writeLogMessage(sqliteCommand.CommandText, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "SELECT USER OF CURRENT PARTITION FROM CONFIGURATIONSERVER TABLE");
                sQLiteDataReader = sqliteCommand.ExecuteReader();
                while (sQLiteDataReader.Read())
                {
                    userPartition = sQLiteDataReader.GetString(0);
                }
                sQLiteDataReader.Close();
                sqliteCommand.Dispose();
                sqliteConnection.Close();
                if (!userPartition.Equals("")) return true;
                return false;
            }
            #region EXCEPTIONS
            catch (Exception x)
            {
                string source = new StackTrace().GetFrame(0).GetMethod().Name;
                string res = ExceptionManager.checkExceptionCaught(x, source, false);
                if (res.Equals("connectionexception"))
                {
                    this.isConnectionException = true;
                    this.Close();
                }
                return false;
            }
            #endregion
        }

        public void checkExistingMailSettings()
        {
            if (defaultMailTxtBoxMailList.Equals("")) MessageBox.Show("Please, configure your alarms' mail sender in the Mail Settings section");
        }

        public void panelObjectStatsTopN_VisibleChanged(object sender, EventArgs e)
        {
            if (this.panelObjectStatsTopN.Visible)
            {
                objectStatsTopNPanel.btnFirstPage.Visible = false;
                objectStatsTopNPanel.btnPreviousPage.Visible = false;
                objectStatsTopNPanel.btnNextPage.Visible = false;
                objectStatsTopNPanel.txtBoxSelectPageDataGrid.Visible = false;
                objectStatsTopNPanel.labelPageDataGrid.Visible = false;
            }
        }
       
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione Windows Form
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormServerVersion));
            this.labelCurrentSection = new System.Windows.Forms.Label();
            this.panelServiceRunningServer = new System.Windows.Forms.Panel();
            this.labelUserNotConfiguredCurrentServer = new System.Windows.Forms.Label();
            this.btnServiceOffServer = new System.Windows.Forms.RadioButton();
            this.btnServiceOnServer = new System.Windows.Forms.RadioButton();
            this.labelServiceRunning = new System.Windows.Forms.Label();
            this.panelServerHome = new System.Windows.Forms.Panel();
            this.panelSettingPartition = new System.Windows.Forms.Panel();
            this.panelMailSettings = new System.Windows.Forms.Panel();
            this.panelHealthStateSettingsHome = new System.Windows.Forms.Panel();
            this.panelHealthStateConfigServer = new System.Windows.Forms.Panel();
            this.panelCriticalMessagesHome = new System.Windows.Forms.Panel();
            this.labelTitleCheck = new System.Windows.Forms.Label();
            this.panelMsgQueueHstConfig = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.buttonBack = new System.Windows.Forms.PictureBox();
            this.selectorTab = new System.Windows.Forms.PictureBox();
            this.panelSbsConfig = new System.Windows.Forms.Panel();
            this.panelCalendarSettings = new System.Windows.Forms.Panel();
            this.panelJobAlarmConfig = new System.Windows.Forms.Panel();
            this.labelCurrentServer = new System.Windows.Forms.Label();
            this.panelSecurityMonitoring = new System.Windows.Forms.Panel();
            this.panelExclusionFiltersHome = new System.Windows.Forms.Panel();
            this.panelExclusionFiltersConfig = new System.Windows.Forms.Panel();
            this.panelServiceSecurityRunning = new System.Windows.Forms.Panel();
            this.btnServiceSecurityOff = new System.Windows.Forms.RadioButton();
            this.btnServiceSecurityOn = new System.Windows.Forms.RadioButton();
            this.labelServiceSecurityRunning = new System.Windows.Forms.Label();
            this.panelSecurityMonitoringActions = new System.Windows.Forms.Panel();
            this.panelSecurityMonitoringEvents = new System.Windows.Forms.Panel();
            this.panelSecurityMonitoringReports = new System.Windows.Forms.Panel();
            this.panelEventsMaintenance = new System.Windows.Forms.Panel();
            this.panelObjectMonitoring = new System.Windows.Forms.Panel();
            this.panelObjectStats = new System.Windows.Forms.Panel();
            this.panelCheckObjAlarmConfig = new System.Windows.Forms.Panel();
            this.panelObjectCheckFilter = new System.Windows.Forms.Panel();
            this.panelSearchSysObj = new System.Windows.Forms.Panel();
            this.panelObjectStatsTopN = new System.Windows.Forms.Panel();
            this.pictureConnected = new System.Windows.Forms.PictureBox();
            this.panelSyslogSetting = new System.Windows.Forms.Panel();
            this.panelReportsAWSS3 = new System.Windows.Forms.Panel();
            this.panelServiceRunningServer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonBack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectorTab)).BeginInit();
            this.panelServiceSecurityRunning.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureConnected)).BeginInit();
            this.SuspendLayout();
            // 
            // labelCurrentSection
            // 
            this.labelCurrentSection.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(71)))), ((int)(((byte)(80)))), ((int)(((byte)(90)))));
            this.labelCurrentSection.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCurrentSection.ForeColor = System.Drawing.Color.White;
            this.labelCurrentSection.Location = new System.Drawing.Point(56, 96);
            this.labelCurrentSection.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelCurrentSection.Name = "labelCurrentSection";
            this.labelCurrentSection.Size = new System.Drawing.Size(1169, 30);
            this.labelCurrentSection.TabIndex = 255;
            this.labelCurrentSection.Text = "HOME - SERVER";
            // 
            // panelServiceRunningServer
            // 
            this.panelServiceRunningServer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panelServiceRunningServer.BackColor = System.Drawing.Color.White;
            this.panelServiceRunningServer.Controls.Add(this.labelUserNotConfiguredCurrentServer);
            this.panelServiceRunningServer.Controls.Add(this.btnServiceOffServer);
            this.panelServiceRunningServer.Controls.Add(this.btnServiceOnServer);
            this.panelServiceRunningServer.Controls.Add(this.labelServiceRunning);
            this.panelServiceRunningServer.Location = new System.Drawing.Point(672, 658);
            this.panelServiceRunningServer.Margin = new System.Windows.Forms.Padding(4);
            this.panelServiceRunningServer.Name = "panelServiceRunningServer";
            this.panelServiceRunningServer.Size = new System.Drawing.Size(571, 96);
            this.panelServiceRunningServer.TabIndex = 286;
            // 
            // labelUserNotConfiguredCurrentServer
            // 
            this.labelUserNotConfiguredCurrentServer.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelUserNotConfiguredCurrentServer.Location = new System.Drawing.Point(119, 31);
            this.labelUserNotConfiguredCurrentServer.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelUserNotConfiguredCurrentServer.Name = "labelUserNotConfiguredCurrentServer";
            this.labelUserNotConfiguredCurrentServer.Size = new System.Drawing.Size(448, 74);
            this.labelUserNotConfiguredCurrentServer.TabIndex = 290;
            this.labelUserNotConfiguredCurrentServer.Text = "IBM i User not configured for the current system.\r\nInsert credentials in General " +
    "Settings Partition section. \r\n";
            this.labelUserNotConfiguredCurrentServer.Visible = false;
            // 
            // btnServiceOffServer
            // 
            this.btnServiceOffServer.AutoSize = true;
            this.btnServiceOffServer.Checked = true;
            this.btnServiceOffServer.Font = new System.Drawing.Font("Century Gothic", 10F);
            this.btnServiceOffServer.Location = new System.Drawing.Point(483, 6);
            this.btnServiceOffServer.Margin = new System.Windows.Forms.Padding(4);
            this.btnServiceOffServer.Name = "btnServiceOffServer";
            this.btnServiceOffServer.Size = new System.Drawing.Size(62, 25);
            this.btnServiceOffServer.TabIndex = 289;
            this.btnServiceOffServer.TabStop = true;
            this.btnServiceOffServer.Text = "OFF";
            this.btnServiceOffServer.UseVisualStyleBackColor = true;
            // 
            // btnServiceOnServer
            // 
            this.btnServiceOnServer.AutoSize = true;
            this.btnServiceOnServer.Font = new System.Drawing.Font("Century Gothic", 10F);
            this.btnServiceOnServer.Location = new System.Drawing.Point(340, 6);
            this.btnServiceOnServer.Margin = new System.Windows.Forms.Padding(4);
            this.btnServiceOnServer.Name = "btnServiceOnServer";
            this.btnServiceOnServer.Size = new System.Drawing.Size(59, 25);
            this.btnServiceOnServer.TabIndex = 288;
            this.btnServiceOnServer.Text = "ON";
            this.btnServiceOnServer.UseVisualStyleBackColor = true;
            this.btnServiceOnServer.CheckedChanged += new System.EventHandler(this.btnServiceOnServer_CheckedChanged);
            // 
            // labelServiceRunning
            // 
            this.labelServiceRunning.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelServiceRunning.Location = new System.Drawing.Point(119, 6);
            this.labelServiceRunning.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelServiceRunning.Name = "labelServiceRunning";
            this.labelServiceRunning.Size = new System.Drawing.Size(213, 23);
            this.labelServiceRunning.TabIndex = 287;
            this.labelServiceRunning.Text = "Service Alarm Check:";
            // 
            // panelServerHome
            // 
            this.panelServerHome.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top));
            this.panelServerHome.Location = new System.Drawing.Point(27, 139);
            this.panelServerHome.Margin = new System.Windows.Forms.Padding(4);
            this.panelServerHome.Name = "panelServerHome";
            this.panelServerHome.Size = new System.Drawing.Size(1189, 514);
            this.panelServerHome.TabIndex = 289;
            // 
            // panelSettingPartition
            // 
            this.panelSettingPartition.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top));
            this.panelSettingPartition.Location = new System.Drawing.Point(27, 139);
            this.panelSettingPartition.Margin = new System.Windows.Forms.Padding(4);
            this.panelSettingPartition.Name = "panelSettingPartition";
            this.panelSettingPartition.Size = new System.Drawing.Size(1189, 514);
            this.panelSettingPartition.TabIndex = 290;
            this.panelSettingPartition.Visible = false;
            // 
            // panelMailSettings
            // 
            this.panelMailSettings.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top));
            this.panelMailSettings.Location = new System.Drawing.Point(27, 139);
            this.panelMailSettings.Margin = new System.Windows.Forms.Padding(4);
            this.panelMailSettings.Name = "panelMailSettings";
            this.panelMailSettings.Size = new System.Drawing.Size(1189, 514);
            this.panelMailSettings.TabIndex = 291;
            this.panelMailSettings.Visible = false;
            // 
            // panelHealthStateSettingsHome
            // 
            this.panelHealthStateSettingsHome.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top));
            this.panelHealthStateSettingsHome.Location = new System.Drawing.Point(27, 139);
            this.panelHealthStateSettingsHome.Margin = new System.Windows.Forms.Padding(4);
            this.panelHealthStateSettingsHome.Name = "panelHealthStateSettingsHome";
            this.panelHealthStateSettingsHome.Size = new System.Drawing.Size(1189, 514);
            this.panelHealthStateSettingsHome.TabIndex = 292;
            this.panelHealthStateSettingsHome.Visible = false;
            // 
            // panelHealthStateConfigServer
            // 
            this.panelHealthStateConfigServer.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top));
            this.panelHealthStateConfigServer.Location = new System.Drawing.Point(27, 139);
            this.panelHealthStateConfigServer.Margin = new System.Windows.Forms.Padding(4);
            this.panelHealthStateConfigServer.Name = "panelHealthStateConfigServer";
            this.panelHealthStateConfigServer.Size = new System.Drawing.Size(1189, 514);
            this.panelHealthStateConfigServer.TabIndex = 293;
            this.panelHealthStateConfigServer.Visible = false;
            // 
            // panelCriticalMessagesHome
            // 
            this.panelCriticalMessagesHome.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top));
            this.panelCriticalMessagesHome.Location = new System.Drawing.Point(16, 139);
            this.panelCriticalMessagesHome.Margin = new System.Windows.Forms.Padding(4);
            this.panelCriticalMessagesHome.Name = "panelCriticalMessagesHome";
            this.panelCriticalMessagesHome.Size = new System.Drawing.Size(1200, 514);
            this.panelCriticalMessagesHome.TabIndex = 294;
            this.panelCriticalMessagesHome.Visible = false;
            // 
            // labelTitleCheck
            // 
            this.labelTitleCheck.BackColor = System.Drawing.Color.White;
            this.labelTitleCheck.Font = new System.Drawing.Font("Century Gothic", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTitleCheck.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(71)))), ((int)(((byte)(80)))), ((int)(((byte)(90)))));
            this.labelTitleCheck.Location = new System.Drawing.Point(19, 5);
            this.labelTitleCheck.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelTitleCheck.Name = "labelTitleCheck";
            this.labelTitleCheck.Size = new System.Drawing.Size(663, 49);
            this.labelTitleCheck.TabIndex = 296;
            this.labelTitleCheck.Text = "IBM i Monitoring Facility - Check";
            // 
            // panelMsgQueueHstConfig
            // 
            this.panelMsgQueueHstConfig.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelMsgQueueHstConfig.Location = new System.Drawing.Point(16, 139);
            this.panelMsgQueueHstConfig.Margin = new System.Windows.Forms.Padding(4);
            this.panelMsgQueueHstConfig.Name = "panelMsgQueueHstConfig";
            this.panelMsgQueueHstConfig.Size = new System.Drawing.Size(1209, 645);
            this.panelMsgQueueHstConfig.TabIndex = 298;
            this.panelMsgQueueHstConfig.Visible = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(984, 0);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(4);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(259, 48);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 297;
            this.pictureBox1.TabStop = false;
            // 
            // buttonBack
            // 
            this.buttonBack.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(71)))), ((int)(((byte)(80)))), ((int)(((byte)(90)))));
            this.buttonBack.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonBack.Image = ((System.Drawing.Image)(resources.GetObject("buttonBack.Image")));
            this.buttonBack.Location = new System.Drawing.Point(0, 85);
            this.buttonBack.Margin = new System.Windows.Forms.Padding(4);
            this.buttonBack.Name = "buttonBack";
            this.buttonBack.Size = new System.Drawing.Size(48, 44);
            this.buttonBack.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.buttonBack.TabIndex = 13;
            this.buttonBack.TabStop = false;
            this.buttonBack.Visible = false;
            this.buttonBack.Click += new System.EventHandler(this.buttonBack_Click);
            // 
            // selectorTab
            // 
            this.selectorTab.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(71)))), ((int)(((byte)(80)))), ((int)(((byte)(90)))));
            this.selectorTab.Location = new System.Drawing.Point(0, 85);
            this.selectorTab.Margin = new System.Windows.Forms.Padding(4);
            this.selectorTab.Name = "selectorTab";
            this.selectorTab.Size = new System.Drawing.Size(5333, 46);
            this.selectorTab.TabIndex = 12;
            this.selectorTab.TabStop = false;
            // 
            // panelSbsConfig
            // 
            this.panelSbsConfig.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelSbsConfig.Location = new System.Drawing.Point(16, 139);
            this.panelSbsConfig.Margin = new System.Windows.Forms.Padding(4);
            this.panelSbsConfig.Name = "panelSbsConfig";
            this.panelSbsConfig.Size = new System.Drawing.Size(1209, 645);
            this.panelSbsConfig.TabIndex = 299;
            this.panelSbsConfig.Visible = false;
            // 
            // panelCalendarSettings
            // 
            this.panelCalendarSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelCalendarSettings.Location = new System.Drawing.Point(16, 139);
            this.panelCalendarSettings.Margin = new System.Windows.Forms.Padding(4);
            this.panelCalendarSettings.Name = "panelCalendarSettings";
            this.panelCalendarSettings.Size = new System.Drawing.Size(1209, 645);
            this.panelCalendarSettings.TabIndex = 300;
            this.panelCalendarSettings.Visible = false;
            // 
            // panelJobAlarmConfig
            // 
            this.panelJobAlarmConfig.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelJobAlarmConfig.Location = new System.Drawing.Point(16, 139);
            this.panelJobAlarmConfig.Margin = new System.Windows.Forms.Padding(4);
            this.panelJobAlarmConfig.Name = "panelJobAlarmConfig";
            this.panelJobAlarmConfig.Size = new System.Drawing.Size(1209, 645);
            this.panelJobAlarmConfig.TabIndex = 301;
            this.panelJobAlarmConfig.Visible = false;
            // 
            // labelCurrentServer
            // 
            this.labelCurrentServer.AutoSize = true;
            this.labelCurrentServer.BackColor = System.Drawing.Color.Silver;
            this.labelCurrentServer.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.labelCurrentServer.Location = new System.Drawing.Point(31, 54);
            this.labelCurrentServer.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelCurrentServer.Name = "labelCurrentServer";
            this.labelCurrentServer.Size = new System.Drawing.Size(120, 21);
            this.labelCurrentServer.TabIndex = 302;
            this.labelCurrentServer.Text = "currentServer";
            // 
            // panelSecurityMonitoring
            // 
            this.panelSecurityMonitoring.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelSecurityMonitoring.Location = new System.Drawing.Point(16, 139);
            this.panelSecurityMonitoring.Margin = new System.Windows.Forms.Padding(4);
            this.panelSecurityMonitoring.Name = "panelSecurityMonitoring";
            this.panelSecurityMonitoring.Size = new System.Drawing.Size(1189, 548);
            this.panelSecurityMonitoring.TabIndex = 303;
            this.panelSecurityMonitoring.Visible = false;
            // 
            // panelExclusionFiltersHome
            // 
            this.panelExclusionFiltersHome.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelExclusionFiltersHome.Location = new System.Drawing.Point(16, 139);
            this.panelExclusionFiltersHome.Margin = new System.Windows.Forms.Padding(4);
            this.panelExclusionFiltersHome.Name = "panelExclusionFiltersHome";
            this.panelExclusionFiltersHome.Size = new System.Drawing.Size(1189, 548);
            this.panelExclusionFiltersHome.TabIndex = 304;
            this.panelExclusionFiltersHome.Visible = false;
            // 
            // panelExclusionFiltersConfig
            // 
            this.panelExclusionFiltersConfig.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelExclusionFiltersConfig.Location = new System.Drawing.Point(27, 139);
            this.panelExclusionFiltersConfig.Margin = new System.Windows.Forms.Padding(4);
            this.panelExclusionFiltersConfig.Name = "panelExclusionFiltersConfig";
            this.panelExclusionFiltersConfig.Size = new System.Drawing.Size(1189, 548);
            this.panelExclusionFiltersConfig.TabIndex = 305;
            this.panelExclusionFiltersConfig.Visible = false;
            // 
            // panelServiceSecurityRunning
            // 
            this.panelServiceSecurityRunning.BackColor = System.Drawing.Color.White;
            this.panelServiceSecurityRunning.Controls.Add(this.btnServiceSecurityOff);
            this.panelServiceSecurityRunning.Controls.Add(this.btnServiceSecurityOn);
            this.panelServiceSecurityRunning.Controls.Add(this.labelServiceSecurityRunning);
            this.panelServiceSecurityRunning.Location = new System.Drawing.Point(16, 658);
            this.panelServiceSecurityRunning.Margin = new System.Windows.Forms.Padding(4);
            this.panelServiceSecurityRunning.Name = "panelServiceSecurityRunning";
            this.panelServiceSecurityRunning.Size = new System.Drawing.Size(571, 96);
            this.panelServiceSecurityRunning.TabIndex = 306;
            // 
            // btnServiceSecurityOff
            // 
            this.btnServiceSecurityOff.AutoSize = true;
            this.btnServiceSecurityOff.Checked = true;
            this.btnServiceSecurityOff.Font = new System.Drawing.Font("Century Gothic", 10F);
            this.btnServiceSecurityOff.Location = new System.Drawing.Point(424, 6);
            this.btnServiceSecurityOff.Margin = new System.Windows.Forms.Padding(4);
            this.btnServiceSecurityOff.Name = "btnServiceSecurityOff";
            this.btnServiceSecurityOff.Size = new System.Drawing.Size(62, 25);
            this.btnServiceSecurityOff.TabIndex = 289;
            this.btnServiceSecurityOff.TabStop = true;
            this.btnServiceSecurityOff.Text = "OFF";
            this.btnServiceSecurityOff.UseVisualStyleBackColor = true;
            // 
            // btnServiceSecurityOn
            // 
            this.btnServiceSecurityOn.AutoSize = true;
            this.btnServiceSecurityOn.Font = new System.Drawing.Font("Century Gothic", 10F);
            this.btnServiceSecurityOn.Location = new System.Drawing.Point(287, 6);
            this.btnServiceSecurityOn.Margin = new System.Windows.Forms.Padding(4);
            this.btnServiceSecurityOn.Name = "btnServiceSecurityOn";
            this.btnServiceSecurityOn.Size = new System.Drawing.Size(59, 25);
            this.btnServiceSecurityOn.TabIndex = 288;
            this.btnServiceSecurityOn.Text = "ON";
            this.btnServiceSecurityOn.UseVisualStyleBackColor = true;
            this.btnServiceSecurityOn.CheckedChanged += new System.EventHandler(this.btnServiceSecurityOn_CheckedChanged);
            // 
            // labelServiceSecurityRunning
            // 
            this.labelServiceSecurityRunning.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelServiceSecurityRunning.Location = new System.Drawing.Point(40, 6);
            this.labelServiceSecurityRunning.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelServiceSecurityRunning.Name = "labelServiceSecurityRunning";
            this.labelServiceSecurityRunning.Size = new System.Drawing.Size(239, 23);
            this.labelServiceSecurityRunning.TabIndex = 287;
            this.labelServiceSecurityRunning.Text = "Service Security";
            // 
            // panelSecurityMonitoringActions
            // 
            this.panelSecurityMonitoringActions.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelSecurityMonitoringActions.Location = new System.Drawing.Point(16, 139);
            this.panelSecurityMonitoringActions.Margin = new System.Windows.Forms.Padding(4);
            this.panelSecurityMonitoringActions.Name = "panelSecurityMonitoringActions";
            this.panelSecurityMonitoringActions.Size = new System.Drawing.Size(1189, 548);
            this.panelSecurityMonitoringActions.TabIndex = 307;
            this.panelSecurityMonitoringActions.Visible = false;
            // 
            // panelSecurityMonitoringEvents
            // 
            this.panelSecurityMonitoringEvents.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelSecurityMonitoringEvents.Location = new System.Drawing.Point(16, 139);
            this.panelSecurityMonitoringEvents.Margin = new System.Windows.Forms.Padding(4);
            this.panelSecurityMonitoringEvents.Name = "panelSecurityMonitoringEvents";
            this.panelSecurityMonitoringEvents.Size = new System.Drawing.Size(1209, 645);
            this.panelSecurityMonitoringEvents.TabIndex = 308;
            this.panelSecurityMonitoringEvents.Visible = false;
            // 
            // panelSecurityMonitoringReports
            // 
            this.panelSecurityMonitoringReports.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelSecurityMonitoringReports.Location = new System.Drawing.Point(16, 139);
            this.panelSecurityMonitoringReports.Margin = new System.Windows.Forms.Padding(4);
            this.panelSecurityMonitoringReports.Name = "panelSecurityMonitoringReports";
            this.panelSecurityMonitoringReports.Size = new System.Drawing.Size(1209, 645);
            this.panelSecurityMonitoringReports.TabIndex = 309;
            this.panelSecurityMonitoringReports.Visible = false;
            // 
            // panelEventsMaintenance
            // 
            this.panelEventsMaintenance.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelEventsMaintenance.Location = new System.Drawing.Point(16, 139);
            this.panelEventsMaintenance.Margin = new System.Windows.Forms.Padding(4);
            this.panelEventsMaintenance.Name = "panelEventsMaintenance";
            this.panelEventsMaintenance.Size = new System.Drawing.Size(1209, 645);
            this.panelEventsMaintenance.TabIndex = 310;
            this.panelEventsMaintenance.Visible = false;
            // 
            // panelObjectMonitoring
            // 
            this.panelObjectMonitoring.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelObjectMonitoring.Location = new System.Drawing.Point(16, 139);
            this.panelObjectMonitoring.Margin = new System.Windows.Forms.Padding(4);
            this.panelObjectMonitoring.Name = "panelObjectMonitoring";
            this.panelObjectMonitoring.Size = new System.Drawing.Size(1209, 663);
            this.panelObjectMonitoring.TabIndex = 311;
            this.panelObjectMonitoring.Visible = false;
            // 
            // panelObjectStats
            // 
            this.panelObjectStats.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelObjectStats.Location = new System.Drawing.Point(16, 139);
            this.panelObjectStats.Margin = new System.Windows.Forms.Padding(4);
            this.panelObjectStats.Name = "panelObjectStats";
            this.panelObjectStats.Size = new System.Drawing.Size(1209, 663);
            this.panelObjectStats.TabIndex = 312;
            this.panelObjectStats.Visible = false;
            // 
            // panelCheckObjAlarmConfig
            // 
            this.panelCheckObjAlarmConfig.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelCheckObjAlarmConfig.Location = new System.Drawing.Point(16, 139);
            this.panelCheckObjAlarmConfig.Margin = new System.Windows.Forms.Padding(4);
            this.panelCheckObjAlarmConfig.Name = "panelCheckObjAlarmConfig";
            this.panelCheckObjAlarmConfig.Size = new System.Drawing.Size(1209, 663);
            this.panelCheckObjAlarmConfig.TabIndex = 313;
            this.panelCheckObjAlarmConfig.Visible = false;
            // 
            // panelObjectCheckFilter
            // 
            this.panelObjectCheckFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelObjectCheckFilter.Location = new System.Drawing.Point(16, 139);
            this.panelObjectCheckFilter.Margin = new System.Windows.Forms.Padding(4);
            this.panelObjectCheckFilter.Name = "panelObjectCheckFilter";
            this.panelObjectCheckFilter.Size = new System.Drawing.Size(1209, 663);
            this.panelObjectCheckFilter.TabIndex = 314;
            this.panelObjectCheckFilter.Visible = false;
            // 
            // panelSearchSysObj
            // 
            this.panelSearchSysObj.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelSearchSysObj.Location = new System.Drawing.Point(16, 139);
            this.panelSearchSysObj.Margin = new System.Windows.Forms.Padding(4);
            this.panelSearchSysObj.Name = "panelSearchSysObj";
            this.panelSearchSysObj.Size = new System.Drawing.Size(1209, 663);
            this.panelSearchSysObj.TabIndex = 315;
            this.panelSearchSysObj.Visible = false;
            // 
            // panelObjectStatsTopN
            // 
            this.panelObjectStatsTopN.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelObjectStatsTopN.Location = new System.Drawing.Point(16, 139);
            this.panelObjectStatsTopN.Margin = new System.Windows.Forms.Padding(4);
            this.panelObjectStatsTopN.Name = "panelObjectStatsTopN";
            this.panelObjectStatsTopN.Size = new System.Drawing.Size(1209, 663);
            this.panelObjectStatsTopN.TabIndex = 316;
            this.panelObjectStatsTopN.Visible = false;
            // 
            // pictureConnected
            // 
            this.pictureConnected.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureConnected.BackgroundImage")));
            this.pictureConnected.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureConnected.Image = ((System.Drawing.Image)(resources.GetObject("pictureConnected.Image")));
            this.pictureConnected.Location = new System.Drawing.Point(6, 54);
            this.pictureConnected.Margin = new System.Windows.Forms.Padding(4);
            this.pictureConnected.Name = "pictureConnected";
            this.pictureConnected.Size = new System.Drawing.Size(21, 21);
            this.pictureConnected.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureConnected.TabIndex = 317;
            this.pictureConnected.TabStop = false;
            // 
            // panelSyslogSetting
            // 
            this.panelSyslogSetting.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelSyslogSetting.Location = new System.Drawing.Point(16, 139);
            this.panelSyslogSetting.Margin = new System.Windows.Forms.Padding(4);
            this.panelSyslogSetting.Name = "panelSyslogSetting";
            this.panelSyslogSetting.Size = new System.Drawing.Size(1209, 663);
            this.panelSyslogSetting.TabIndex = 318;
            this.panelSyslogSetting.Visible = false;
            // 
            // panelReportsAWSS3
            // 
            this.panelReportsAWSS3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelReportsAWSS3.Location = new System.Drawing.Point(16, 135);
            this.panelReportsAWSS3.Margin = new System.Windows.Forms.Padding(4);
            this.panelReportsAWSS3.Name = "panelReportsAWSS3";
            this.panelReportsAWSS3.Size = new System.Drawing.Size(1209, 663);
            this.panelReportsAWSS3.TabIndex = 319;
            this.panelReportsAWSS3.Visible = false;
            // 
            // FormServerVersion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1241, 799);
            this.Controls.Add(this.pictureConnected);
            this.Controls.Add(this.panelObjectStatsTopN);
            this.Controls.Add(this.panelSearchSysObj);
            this.Controls.Add(this.panelObjectCheckFilter);
            this.Controls.Add(this.panelCheckObjAlarmConfig);
            this.Controls.Add(this.panelObjectStats);
            this.Controls.Add(this.panelObjectMonitoring);
            this.Controls.Add(this.panelEventsMaintenance);
            this.Controls.Add(this.panelSecurityMonitoringReports);
            this.Controls.Add(this.panelSecurityMonitoringEvents);
            this.Controls.Add(this.panelSecurityMonitoringActions);
            this.Controls.Add(this.panelServiceSecurityRunning);
            this.Controls.Add(this.panelExclusionFiltersConfig);
            this.Controls.Add(this.panelExclusionFiltersHome);
            this.Controls.Add(this.panelServiceRunningServer);
            this.Controls.Add(this.panelSecurityMonitoring);
            this.Controls.Add(this.labelCurrentServer);
            this.Controls.Add(this.panelJobAlarmConfig);
            this.Controls.Add(this.panelCalendarSettings);
            this.Controls.Add(this.panelSbsConfig);
            this.Controls.Add(this.panelMsgQueueHstConfig);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.labelTitleCheck);
            this.Controls.Add(this.panelCriticalMessagesHome);
            this.Controls.Add(this.panelHealthStateConfigServer);
            this.Controls.Add(this.panelHealthStateSettingsHome);
            this.Controls.Add(this.panelMailSettings);
            this.Controls.Add(this.panelSettingPartition);
            this.Controls.Add(this.panelServerHome);
            this.Controls.Add(this.labelCurrentSection);
            this.Controls.Add(this.buttonBack);
            this.Controls.Add(this.selectorTab);
            this.Controls.Add(this.panelReportsAWSS3);
            this.Controls.Add(this.panelSyslogSetting);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MinimumSize = new System.Drawing.Size(1123, 47);
            this.Name = "FormServerVersion";
            this.Load += new System.EventHandler(this.FormServerVersion_Load);
            this.panelServiceRunningServer.ResumeLayout(false);
            this.panelServiceRunningServer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonBack)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectorTab)).EndInit();
            this.panelServiceSecurityRunning.ResumeLayout(false);
            this.panelServiceSecurityRunning.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureConnected)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
