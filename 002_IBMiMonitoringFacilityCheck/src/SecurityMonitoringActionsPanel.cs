/*
 * Moves the security monitoring screens on the shared main form from one event type's action menu
 * to its events viewer or to its exclusion filters. Both handlers read the section label set by
 * the home panel and map it to a new label. The examine handler also maps it to a collection type,
 * counts the Sec_Reports rows for that type and the current partition in SQLite, and shows the
 * viewer's missing-report warning when the count is zero. Each handler then hides the actions
 * panel and brings its target panel to the front.
 */
using System;
using System.Data.SQLite;
using System.Diagnostics;
using System.Windows.Forms;

namespace IBMiMonitoringFacilityCheck
{
    /// <summary>
    /// Actions on one event type, chosen by the section label the security home set.
    /// </summary>
    public partial class SecurityMonitoringActionsPanel : UserControl
    {
        public SecurityMonitoringActionsPanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Opens the events viewer for the current type. The service collects a type only for a
        /// partition with a report of that type (Sec_Reports), so the viewer warns when there is none.
        /// </summary>
        private void btnExamineEvents_Click(object sender, EventArgs e)
        {
            try
            {
                // If no label matches, examine and collectionType stay empty, and the count query
                // runs with an empty type.
                String section = Utility.formServer.labelCurrentSection.Text, examine = "", collectionType = "";
                if (section.Equals("USER ACCESS EVENTS - HOME")) { examine = "USER ACCESS - EXAMINE EVENTS"; collectionType = "UserAccess"; }
                if (section.Equals("USER SWAP ACCESS EVENTS - HOME")) { examine = "USER SWAP ACCESS - EXAMINE EVENTS"; collectionType = "UserAccessSwap"; }
                if (section.Equals("FAILED LOGON ACCESS EVENTS - HOME")) { examine = "FAILED LOGON ACCESS - EXAMINE EVENTS"; collectionType = "FailedLogon"; }
                if (section.Equals("FAILED LOGON NET SERVER ACCESS EVENTS - HOME")) { examine = "FAILED LOGON NET SERVER ACCESS EVENTS - EXAMINE EVENTS"; collectionType = "FailedLogonNetServer"; }
                if (section.Equals("SYSTEM VALUES CHANGES EVENTS - HOME")) { examine = "SYSTEM VALUES CHANGES EVENTS - EXAMINE EVENTS"; collectionType = "SystemValuesChanges"; }

                // The connection is opened only for this one scalar query and closed right after
                // it.
                Utility.formServer.sqliteConnection = Utility.createSQLiteConnection(Utility.formServer.sqliteConnection, MainFormUtils.connectionStringSqliteDB);
                Utility.formServer.sqliteConnection.Open();
                Utility.formServer.sqliteCommand = new SQLiteCommand(Utility.formServer.sqliteConnection);
                Utility.formServer.sqliteCommand.CommandText = "SELECT count(*) FROM Sec_Reports WHERE CollectionType=@type AND fk_lpar=@lpar";
                Utility.formServer.sqliteCommand.Parameters.AddWithValue("@type", collectionType);
                // The partition is matched in lower case here but shown in upper case in the
                // warning below.
                Utility.formServer.sqliteCommand.Parameters.AddWithValue("@lpar", MainFormUtils.currentPartition.ToLower());
                // SQLite returns count(*) as a 64-bit integer, so it is cast to long.
                long reports = (long)Utility.formServer.sqliteCommand.ExecuteScalar();
                Utility.formServer.sqliteCommand.Dispose();
                Utility.formServer.sqliteConnection.Close();

                SecMonitoringExamineEventsPanel events = Utility.formServer.secMonitoringExamineEventsControlPanel;
                events.labelMissingReportWarning.Text = events.labelMissingReportWarning.Text.Replace("#type#", collectionType).Replace("#lpar#", MainFormUtils.currentPartition.ToUpper());
                // The warning shows only when the partition has no report of this type, for
                // example when reports is 0.
                events.labelMissingReportWarning.Visible = reports == 0;
                MainFormUtils.currentPageIndexSecurityMonitoring = 1;

                // The label changes between hiding the actions panel and showing the events panel,
                // so the events panel opens under the examine title.
                Utility.formServer.panelSecurityMonitoringActions.Visible = false;
                Utility.formServer.labelCurrentSection.Text = examine;
                Utility.formServer.panelSecurityMonitoringEvents.Visible = true;
                Utility.formServer.panelSecurityMonitoringEvents.BringToFront();
            }
            catch (Exception ex)
            {
                String exceptionType = ExceptionManager.checkExceptionCaught(ex, new StackTrace().GetFrame(0).GetMethod().Name, false);
                // A connection failure sets the flag and closes the main form. Other exception
                // types leave the screen as it was.
                if (exceptionType.Equals("connectionexception"))
                {
                    Utility.formServer.isConnectionException = true;
                    Utility.formServer.Close();
                }
            }
        }

        private void btnExclusionFilters_Click(object sender, EventArgs e)
        {
            // The else branch treats any other label as user swap access, because the home panel
            // shows this button only for the two user access types.
            if (Utility.formServer.labelCurrentSection.Text.Equals("USER ACCESS EVENTS - HOME"))
                Utility.formServer.labelCurrentSection.Text = "USER ACCESS - EXCLUSION EVENTS FILTERS - HOME";
            else
                Utility.formServer.labelCurrentSection.Text = "USER SWAP ACCESS - EXCLUSION EVENTS FILTERS - HOME";
            Utility.formServer.panelSecurityMonitoringActions.Visible = false;
            Utility.formServer.panelExclusionFiltersHome.Visible = true;
            Utility.formServer.panelExclusionFiltersHome.BringToFront();
        }
    }
}
