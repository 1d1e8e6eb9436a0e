/*
 * Opens one JDBC connection when the form loads, keeps its server job id, and builds the command
 * that ends that job. It then docks one panel into each placeholder and starts on a home view
 * offering two choices. Only one section is visible at a time, and the text of labelCurrentSection
 * also serves as the navigation state read by the back button. On close, the form either runs the
 * kill-job command or, after a lost connection, asks the main form to log out and restart.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;
using com.ibm.as400.access;

namespace IBMiMonitoringFacilityCheck
{
    /// <summary>
    /// Hosts LocalWritersPanel and RemoteOutQueuePanel. The panels find this form with
    /// Application.OpenForms when they are built, so they are created in Load, once the form is
    /// open, and share its JDBC connection and tables through the static fields below.
    /// </summary>
    public partial class FormWritersManager : Form
    {
        public static java.sql.ResultSet rowset;
        public static AS400JDBCConnection connectionQueryWritersManager;
        public static DataTable tbLocalWriters, tbRemoteQueue, tbSpoolFile;
        /// <summary>
        /// Reset on every load; OnFormClosed reads it to choose between logging out and ending the
        /// server job.
        /// </summary>
        public static bool isConnectionException;
        public static String jobIdentifier;
        /// <summary>
        /// Set during load and run by OnFormClosed, so it has to be set before any close that is
        /// not caused by a connection failure.
        /// </summary>
        public static String commandJobKillConnection;

        private LocalWritersPanel localWritersControlPanel;
        private RemoteOutQueuePanel remoteOutQueueControlPanel;

        public FormWritersManager()
        {
            InitializeComponent();
        }

        private void FormWritersManager_Load(object sender, EventArgs e)
        {
            isConnectionException = false;
            if (MainFormUtils.lparDescription != string.Empty)
                labelCurrentServer.Text = MainFormUtils.dataSourceLogin.ToUpper() + " (" + MainFormUtils.lparDescription + ")";
            else
                labelCurrentServer.Text = MainFormUtils.dataSourceLogin.ToUpper();

            connectionQueryWritersManager = Utility.connectJdbcAS400(MainFormUtils.dataSourceLogin, MainFormUtils.usernameLogin, MainFormUtils.passwordLogin, true, false);
            // A null connection counts as lost. Closing here takes the logout path in
            // OnFormClosed, and the return means the panels are never created.
            if (connectionQueryWritersManager == null)
            {
                isConnectionException = true;
                Close();
                return;
            }
            jobIdentifier = connectionQueryWritersManager.getServerJobIdentifier();
            commandJobKillConnection = Utility.setCommandKillJobConnection(jobIdentifier, commandJobKillConnection);

            // The panels are created only after the connection and job id are in place, because
            // they work on the shared static connection.
            localWritersControlPanel = new LocalWritersPanel();
            localWritersControlPanel.Dock = DockStyle.Fill;
            panelLocalWriters.Controls.Add(localWritersControlPanel);
            remoteOutQueueControlPanel = new RemoteOutQueuePanel();
            remoteOutQueueControlPanel.Dock = DockStyle.Fill;
            panelRemoteQueue.Controls.Add(remoteOutQueueControlPanel);
            showHome();
        }

        /// <summary>
        /// Ends the server job of the form's connection, or logs out when the connection was lost.
        /// </summary>
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            // The logout and the kill-job command exclude each other: after a failed connection
            // there is no job to end.
            if (isConnectionException)
                Utility.formMain.logoutRestartForm(true, false);
            else
                Utility.launchAs400Command(commandJobKillConnection);
        }

        private void showHome()
        {
            labelCurrentSection.Text = "WRITERS MANAGER";
            panelLocalWriters.Visible = false;
            panelRemoteQueue.Visible = false;
            buttonBack.Visible = false;
            btnLocalWriters.Visible = true;
            btnRemoteQueue.Visible = true;
        }

        private void btnLocalWriters_Click(object sender, EventArgs e)
        {
            labelCurrentSection.Text = "WRITERS MANAGER - PRINTER DEVICE";
            btnLocalWriters.Visible = false;
            btnRemoteQueue.Visible = false;
            buttonBack.Visible = true;
            panelLocalWriters.Visible = true;
            // The writers table is reloaded every time this section is opened, so returning here
            // always shows current data.
            localWritersControlPanel.refreshLocalWritersTable();
        }

        private void btnRemoteQueue_Click(object sender, EventArgs e)
        {
            labelCurrentSection.Text = "WRITERS MANAGER - REMOTE OUTPUT QUEUE";
            btnLocalWriters.Visible = false;
            btnRemoteQueue.Visible = false;
            buttonBack.Visible = true;
            panelRemoteQueue.Visible = true;
            // As with local writers, the remote queue table is re-read on each entry.
            remoteOutQueueControlPanel.refreshRemoteQueueTable();
        }

        /// <summary>
        /// From a spooled file list goes back to the writers or queues it came from, otherwise to
        /// the choice between local writers and remote output queues.
        /// </summary>
        private void buttonBack_Click(object sender, EventArgs e)
        {
            // These two titles mark a spooled file list shown inside one of the panels; any other
            // title returns to the home view.
            if (labelCurrentSection.Text.Equals("PRINTER DEVICE - SPOOLED FILE"))
            {
                // The spooled file grid is hidden and the writer list's controls are restored
                // before reusing the section handler, which also refreshes the writers table.
                localWritersControlPanel.dataGridSpooledFile.Visible = false;
                localWritersControlPanel.checkBtnMsgw.Visible = true;
                localWritersControlPanel.checkALLQueue.Visible = true;
                btnLocalWriters_Click(sender, e);
            }
            else if (labelCurrentSection.Text.Equals("REMOTE OUTPUT QUEUE - SPOOLED FILE"))
            {
                // Only checkBtnMsgw is restored for remote queues; this panel has no checkALLQueue
                // to bring back.
                remoteOutQueueControlPanel.dataGridSpooledFile.Visible = false;
                remoteOutQueueControlPanel.checkBtnMsgw.Visible = true;
                btnRemoteQueue_Click(sender, e);
            }
            else
                showHome();
        }
    }
}
