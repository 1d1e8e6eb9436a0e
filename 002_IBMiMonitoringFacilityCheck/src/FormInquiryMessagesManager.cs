/*
 * Load opens a dedicated JDBC connection, stores its kill-job command, fills the grid once and
 * starts a 30-second timer that repeats the query. Reply turns the selected row into a queue path,
 * key bytes and a MessageQueue on a new AS400 object, all in static fields, then shows
 * FormReplyWaitingMsg modally. After that dialog closes, a lost connection closes this form and a
 * sent reply reloads the grid. Static fields carry state between this form, its opener and the
 * reply dialog.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using com.ibm.as400.access;
using java.sql;

namespace IBMiMonitoringFacilityCheck
{
    /// <summary>
    /// Inquiry messages sent by the job jobToSearchMsgWait (QSYS2.MESSAGE_QUEUE_INFO), refreshed by
    /// timerRefreshInquiry. The selected message is answered in FormReplyWaitingMsg, which reads
    /// queuePath, messageKeyInquiry and messageQueueSelected.
    /// </summary>
    public partial class FormInquiryMessagesManager : Form
    {
        /// <summary>
        /// Must be set before the form loads; it becomes the window title and the FROM_JOB
        /// parameter of the query.
        /// </summary>
        public static String jobToSearchMsgWait = "";
        /// <summary>
        /// Reset at each load and left true when the form closes because of a lost connection.
        /// </summary>
        public static bool isConnectionException;
        public static String commandJobKillConnection;
        public static Timer timerRefreshInquiry;
        public static String queuePath;
        /// <summary>
        /// Rebuilt from the hidden hex key column on each reply.
        /// </summary>
        public static List<byte> messageKeyInquiry = new List<byte>();
        public static MessageQueue messageQueueSelected;
        private FormReplyWaitingMsg formReplyWaitingMsg;

        public FormInquiryMessagesManager()
        {
            InitializeComponent();
        }

        private void FormInquiryMessagesManager_Load(object sender, EventArgs e)
        {
            isConnectionException = false;
            Text = jobToSearchMsgWait + " - INQUIRY MESSAGES";
            if (MainFormUtils.lparDescription != string.Empty)
                labelCurrentServer.Text = MainFormUtils.dataSourceLogin.ToUpper() + " (" + MainFormUtils.lparDescription + ")";
            else
                labelCurrentServer.Text = MainFormUtils.dataSourceLogin.ToUpper();

            // Opened with the login credentials; a null connection closes the form before any
            // query or timer exists.
            Utility.connectionReadReplyInquiryManager = Utility.connectJdbcAS400(MainFormUtils.dataSourceLogin, MainFormUtils.usernameLogin, MainFormUtils.passwordLogin, true, false);
            if (Utility.connectionReadReplyInquiryManager == null)
            {
                isConnectionException = true;
                Close();
                return;
            }
            // Builds the command from this connection's server job identifier and the previous
            // command value.
            commandJobKillConnection = Utility.setCommandKillJobConnection(Utility.connectionReadReplyInquiryManager.getServerJobIdentifier(), commandJobKillConnection);
            // Fills the grid at once, since the first timer tick comes only after 30000 ms.
            refreshInquiryMessages();
            timerRefreshInquiry = new Timer();
            timerRefreshInquiry.Interval = 30000;
            // A Windows Forms timer ticks on the UI thread, so the refresh can set the grid
            // directly.
            timerRefreshInquiry.Tick += (s, ev) => refreshInquiryMessages();
            timerRefreshInquiry.Start();
        }

        public void refreshInquiryMessages()
        {
            try
            {
                // HEX() turns the binary key into text that survives the DataTable; btnReply_Click
                // converts it back. #IASP# is resolved by checkIASP, and the single parameter is
                // the job name.
                String query = @"SELECT MESSAGE_QUEUE_LIBRARY, MESSAGE_QUEUE_NAME, MESSAGE_ID, MESSAGE_TIMESTAMP, SEVERITY, MESSAGE_TEXT, HEX(MESSAGE_KEY) AS MESSAGE_KEY
                                 FROM QSYS2#IASP#.MESSAGE_QUEUE_INFO WHERE MESSAGE_TYPE = 'INQUIRY' AND FROM_JOB = ? ORDER BY MESSAGE_TIMESTAMP";
                query = Utility.checkIASP(MainFormUtils.idIASP, query);
                LogWriter.writeLogMessage(query, MethodBase.GetCurrentMethod().Name, "DEBUG", "Query Inquiry Messages", null);
                ResultSet rowset = Utility.executeQueryCheckQSYS2(query, Utility.connectionReadReplyInquiryManager, jobToSearchMsgWait ?? "");
                // Replacing the data source rebuilds the columns, so the key column is hidden
                // again on every refresh.
                dataGridInquiryMessages.DataSource = Utility.readTable(rowset);
                dataGridInquiryMessages.Columns["MESSAGE_KEY"].Visible = false;
                dataGridInquiryMessages.Visible = true;
            }
            catch (Exception ex)
            {
                // Only a connection exception closes the form; other errors keep the previous grid
                // contents.
                if (ExceptionManager.checkExceptionCaught(ex, MethodBase.GetCurrentMethod().Name, true).Equals("connectionexception"))
                {
                    isConnectionException = true;
                    Close();
                }
            }
        }

        private void dataGridInquiryMessages_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Copies the clicked cell's text; header clicks have index -1 and are skipped, as are
            // empty cells.
            if (e.RowIndex > -1 && e.ColumnIndex > -1 && dataGridInquiryMessages[e.ColumnIndex, e.RowIndex].Value.ToString() != "")
                Clipboard.SetText(dataGridInquiryMessages[e.ColumnIndex, e.RowIndex].Value.ToString());
        }

        /// <summary>
        /// Opens the reply dialog for the selected message: its queue path and key go to the
        /// static fields FormReplyWaitingMsg reads at load.
        /// </summary>
        private void btnReply_Click(object sender, EventArgs e)
        {
            // CurrentRow is null when the grid has no rows.
            if (dataGridInquiryMessages.CurrentRow == null)
            {
                MessageBox.Show("Select a message to reply");
                return;
            }
            DataGridViewRow row = dataGridInquiryMessages.CurrentRow;
            // Integrated file system path of the queue: objects of QSYS sit directly under /QSYS.LIB.
            string library = row.Cells["MESSAGE_QUEUE_LIBRARY"].Value.ToString().Trim();
            // Library "MYLIB" with queue "MYQ" gives "/QSYS.LIB/MYLIB.LIB/MYQ.MSGQ"; library
            // "QSYS" with "QSYSOPR" gives "/QSYS.LIB/QSYSOPR.MSGQ".
            queuePath = "/QSYS.LIB/" + (library.Equals("QSYS") ? "" : library + ".LIB/") + row.Cells["MESSAGE_QUEUE_NAME"].Value.ToString().Trim() + ".MSGQ";
            string keyHex = row.Cells["MESSAGE_KEY"].Value.ToString().Trim();
            messageKeyInquiry = new List<byte>();
            // Reads two hex digits per byte, so "0000A1F0" gives 00, 00, A1, F0. A trailing odd
            // digit is dropped by the i + 1 bound.
            for (int i = 0; i + 1 < keyHex.Length; i += 2)
                messageKeyInquiry.Add(Convert.ToByte(keyHex.Substring(i, 2), 16));

            // A separate host connection for the message queue, using the login credentials; its
            // services are disconnected once the dialog closes.
            AS400 sys = new AS400();
            sys.setSystemName(MainFormUtils.dataSourceLogin);
            sys.setUserId(MainFormUtils.usernameLogin);
            sys.setPassword(MainFormUtils.passwordLogin.ToCharArray());
            messageQueueSelected = new MessageQueue(sys, queuePath);

            // Reset before showing the dialog, so a flag left from an earlier dialog cannot close
            // this form.
            FormReplyWaitingMsg.isConnectionException = false;
            formReplyWaitingMsg = new FormReplyWaitingMsg();
            // ShowDialog blocks until the reply dialog closes; the flags below are read only
            // afterwards.
            formReplyWaitingMsg.ShowDialog(this);
            sys.disconnectAllServices();
            // A lost connection takes precedence over a sent reply.
            if (FormReplyWaitingMsg.isConnectionException)
            {
                isConnectionException = true;
                Close();
            }
            else if (FormReplyWaitingMsg.isMsgReplied)
                refreshInquiryMessages();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
