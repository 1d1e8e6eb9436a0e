using System;
using System.Windows.Forms;

namespace IBMiMonitoringFacilityCheck
{
    /// <summary>
    /// Home of security monitoring. The five event buttons open the actions of one event type
    /// (examine events, and exclusion filters for the two user access types); the others open
    /// events maintenance and the AWS S3 settings. Utility.checkAuditJournalSecurityMonitoringService
    /// enables the event buttons only when the audit journal records the events.
    /// </summary>
    public partial class SecurityMonitoringHomePanel : UserControl
    {
        public SecurityMonitoringHomePanel()
        {
            InitializeComponent();
            btnReports.Click += btnReports_Click;
        }

        private void openSection(String section, Panel panel)
        {
            Utility.formServer.panelSecurityMonitoring.Visible = false;
            Utility.formServer.labelCurrentSection.Text = section;
            panel.Visible = true;
            panel.BringToFront();
        }

        private void openEvents(String section, bool exclusionFilters)
        {
            Utility.formServer.securityMonitoringActionsControlPanel.btnExclusionFilters.Visible = exclusionFilters;
            openSection(section, Utility.formServer.panelSecurityMonitoringActions);
        }

        private void btnUserAccessEvents_Click(object sender, EventArgs e)
        {
            openEvents("USER ACCESS EVENTS - HOME", true);
        }

        private void btnSwapAccessEvents_Click(object sender, EventArgs e)
        {
            openEvents("USER SWAP ACCESS EVENTS - HOME", true);
        }

        private void btnFailedLogon_Click(object sender, EventArgs e)
        {
            openEvents("FAILED LOGON ACCESS EVENTS - HOME", false);
        }

        private void btnFailedLogonNet_Click(object sender, EventArgs e)
        {
            openEvents("FAILED LOGON NET SERVER ACCESS EVENTS - HOME", false);
        }

        private void btnSystemValuesChanges_Click(object sender, EventArgs e)
        {
            openEvents("SYSTEM VALUES CHANGES EVENTS - HOME", false);
        }

        private void btnReports_Click(object sender, EventArgs e)
        {
            Utility.formServer.securityMonitoringReportsControlPanel.selectDataSecurityReportsTable();
            openSection("SECURITY MONITORING - REPORTS", Utility.formServer.panelSecurityMonitoringReports);
        }

        private void btnEventsMaintenance_Click(object sender, EventArgs e)
        {
            openSection("EVENTS MAINTENANCE", Utility.formServer.panelEventsMaintenance);
        }

        private void btnReportsAWSS3_Click(object sender, EventArgs e)
        {
            openSection("AWS S3 CLOUD", Utility.formServer.panelReportsAWSS3);
        }
    }
}
