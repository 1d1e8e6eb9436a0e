/*
 * Each of the four buttons calls openFilter with a filter title and three flags (ip, user, job).
 * openFilter shows only the matching fields and list of the shared ExclusionFiltersConfigPanel and
 * rewrites the section label, keeping its collection prefix. It then reloads the filter list and
 * swaps this home panel for the config panel. The label is written before
 * refreshExclusionFilterList is called, so the refresh sees the new section.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace IBMiMonitoringFacilityCheck
{
    /// <summary>
    /// Chooses the filter type for the user access or user swap access events. The section label
    /// ("USER ACCESS - ..." or "USER SWAP ACCESS - ...") tells ExclusionFiltersConfigPanel the
    /// collection and filter type; only the fields of that filter type are shown.
    /// </summary>
    public partial class ExclusionFiltersHomePanel : UserControl
    {
        public ExclusionFiltersHomePanel()
        {
            InitializeComponent();
        }

        private void openFilter(String filter, bool ip, bool user, bool job)
        {
            try
            {
                ExclusionFiltersConfigPanel panel = Utility.formServer.exclusionFiltersConfigPanel;
                // The prefix comes from the label as it stands, so the collection chosen earlier
                // carries over. Any label that does not start with "USER SWAP ACCESS" gives "USER
                // ACCESS - ".
                String prefix = Utility.formServer.labelCurrentSection.Text.StartsWith("USER SWAP ACCESS") ? "USER SWAP ACCESS - " : "USER ACCESS - ";
                // Chained assignments give a label, its input box and, for IP and user, the
                // exclude-empty check box the same flag.
                panel.labelInsertIP.Visible = panel.txtBoxIpToExclude.Visible = panel.checkBtnExcludeEmptyIp.Visible = ip;
                panel.labelInsertUser.Visible = panel.textBoxUserToExclude.Visible = panel.checkBtnExcludeEmptyUser.Visible = user;
                panel.labelInsertJob.Visible = panel.textBoxJobToExclude.Visible = job;
                // With the flag sets the buttons pass, exactly one list is shown. (ip) gives the
                // IP list, (user) the user list, (ip, user) the IP-users list, and (ip, user, job)
                // the job list.
                panel.labelListExcludedIp.Visible = panel.comboBoxListExcludedIp.Visible = ip && !user;
                panel.labelExcludedUserList.Visible = panel.comboBoxExcludedUserList.Visible = user && !ip;
                panel.labelExcludedIpUsersList.Visible = panel.comboBoxIpUsersList.Visible = ip && user && !job;
                panel.labelJobIpUserExcludedList.Visible = panel.comboBoxJobIpUserExcludedList.Visible = job;

                // For example, the users button under user access gives "USER ACCESS - USERS
                // EXCLUSION FILTER".
                Utility.formServer.labelCurrentSection.Text = prefix + filter;
                panel.refreshExclusionFilterList();
                Utility.formServer.panelExclusionFiltersHome.Visible = false;
                Utility.formServer.panelExclusionFiltersConfig.Visible = true;
                Utility.formServer.panelExclusionFiltersConfig.BringToFront();
            }
            catch (Exception ex)
            {
                // The name of the current frame is openFilter. Only a connection exception closes
                // the server form; other errors leave the panels as the failed step left them.
                String exceptionType = ExceptionManager.checkExceptionCaught(ex, new StackTrace().GetFrame(0).GetMethod().Name, false);
                if (exceptionType.Equals("connectionexception"))
                {
                    Utility.formServer.isConnectionException = true;
                    Utility.formServer.Close();
                }
            }
        }

        private void btnIpFilter_Click(object sender, EventArgs e)
        {
            openFilter("IP ADDRESSES EXCLUSION FILTER", true, false, false);
        }

        private void btnUsersFilter_Click(object sender, EventArgs e)
        {
            openFilter("USERS EXCLUSION FILTER", false, true, false);
        }

        private void btnIpUsersFilter_Click(object sender, EventArgs e)
        {
            openFilter("IP-USERS EXCLUSION FILTER", true, true, false);
        }

        private void btnJobIpUsersFilter_Click(object sender, EventArgs e)
        {
            // The job filter also shows the IP and user inputs, but the job flag alone picks its
            // list.
            openFilter("JOB-IP-USERS EXCLUSION FILTER", true, true, true);
        }
    }
}
