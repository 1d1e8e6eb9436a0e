using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace IBMiMonitoringFacilityCheck
{
    /// <summary>
    /// Home of the critical message alarms, opened from the server home: message queue alarms and
    /// history log alarms, each button opening MsgQueueConfigServerPanel on the current partition's
    /// alarms of that type (the section label tells the panel and the back button which).
    /// </summary>
    public partial class CriticalMessageConfigHomePanel : UserControl
    {
        public CriticalMessageConfigHomePanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Puts the button that opens this home under the server home's buttons, with their size and
        /// spacing (the home scaled them to its font when it was made); the home scrolls to it.
        /// </summary>
        public void addServerHomeButton(ServerVersionHomePanel home)
        {
            Control last = home.Controls[home.Controls.Count - 1], previous = home.Controls[home.Controls.Count - 2];
            Button button = new Button();
            MenuButtons.Place(home, button, "CRITICAL MESSAGES ALARMS", home.Controls.Count, btnCriticalMessages_Click);
            button.Bounds = new System.Drawing.Rectangle(last.Left, 2 * last.Top - previous.Top, last.Width, last.Height);
            home.AutoScroll = true;
        }

        private void btnCriticalMessages_Click(object sender, EventArgs e)
        {
            Utility.formServer.panelServerHome.Visible = false;
            Utility.formServer.panelServiceRunningServer.Visible = false;
            Utility.formServer.panelServiceSecurityRunning.Visible = false;
            Utility.formServer.buttonBack.Visible = true;
            Utility.formServer.labelCurrentSection.Text = "CRITICAL MESSAGES CONFIGURATION - HOME";
            Utility.formServer.checkExistingMailSettings();
            Utility.formServer.panelCriticalMessagesHome.Visible = true;
            Utility.formServer.panelCriticalMessagesHome.BringToFront();
        }

        private void btnMsgQueueAlarms_Click(object sender, EventArgs e)
        {
            openAlarms("SERVER VERSION - MSGQ ALARM CONFIGURATION");
        }

        private void btnHistoryLogAlarms_Click(object sender, EventArgs e)
        {
            openAlarms("SERVER VERSION - HST ALARM CONFIGURATION");
        }

        private void openAlarms(String section)
        {
            try
            {
                MsgQueueConfigServerPanel panel = Utility.formServer.msgQueueHstConfigServerControlPanel;
                Utility.formServer.panelCriticalMessagesHome.Visible = false;
                Utility.formServer.labelCurrentSection.Text = section;
                panel.dataGridMsgQAlarmTable.Visible = section.Contains("MSGQ");
                panel.dataGridHstAlarm.Visible = !panel.dataGridMsgQAlarmTable.Visible;
                panel.selectDataAlarmTable();
                Utility.formServer.panelMsgQueueHstConfig.Visible = true;
                Utility.formServer.panelMsgQueueHstConfig.BringToFront();
            }
            catch (Exception ex)
            {
                String exceptionType = ExceptionManager.checkExceptionCaught(ex, new StackTrace().GetFrame(0).GetMethod().Name, false);
                if (exceptionType.Equals("connectionexception"))
                {
                    Utility.formServer.isConnectionException = true;
                    Utility.formServer.Close();
                }
            }
        }
    }
}
