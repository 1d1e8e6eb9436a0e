/*
 * Shows the NetServer settings of the connected IBM i system as a coloured rich-text summary, and
 * its file shares as a grid that the user can filter and export. searchNetServerInfo does the work
 * on Load and on each search click: it fetches a Utility.NetServerInfo, writes the summary, builds
 * a new DataTable of matching shares and binds it to the grid. DataBindingComplete then fixes the
 * column widths. The export buttons pass the grid to Utility's Excel and ODS writers. The
 * active-sessions button opens a separate form, which is tracked through static fields on
 * MainFormUtils and shared with the rest of the program. A query that fails with a connection
 * timeout reconnects with the saved login and runs the query again.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace IBMiMonitoringFacilityCheck
{
    public class NetServerSessionsPanel : UserControl
    {
        /// <summary>
        /// Holds the share rows shown in the grid. A new table is built on every search and set as
        /// the grid's DataSource, so earlier rows are never kept or merged.
        /// </summary>
        private DataTable tbFileShared;
        public DataGridView dataGridNetServerFileShare;
        public Button btnTableExportExcel;
        public PictureBox buttonSearchNetServer;
        public TextBox txtBoxSrc;
        public Label labelSearch;
        public Button btnTableExportOds;
        public Label labelExport;
        private RichTextBox richTextBoxNetServerInfo;
        public Button buttonViewActiveSessions;
        /// <summary>
        /// InitializeComponent never assigns this field, so the null check in Dispose skips it and
        /// only the base class disposes the child controls.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Only builds the controls here. The first NetServer query runs later, from the Load
        /// handler.
        /// </summary>
        public NetServerSessionsPanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Hovering swaps the button to a white background with grey text; MouseLeave swaps it
        /// back.
        /// </summary>
        private void btnTableExportExcel_MouseEnter(object sender, EventArgs e)
        {
            btnTableExportExcel.BackColor = Color.White;
            btnTableExportExcel.ForeColor = Color.FromArgb(91, 91, 91);
        }

        private void btnTableExportExcel_MouseLeave(object sender, EventArgs e)
        {
            btnTableExportExcel.BackColor = Color.FromArgb(91, 91, 91);
            btnTableExportExcel.ForeColor = Color.White;
        }

        private void btnTableExportOds_MouseEnter(object sender, EventArgs e)
        {
            btnTableExportOds.BackColor = Color.White;
            btnTableExportOds.ForeColor = Color.FromArgb(91, 91, 91);
        }

        private void btnTableExportOds_MouseLeave(object sender, EventArgs e)
        {
            btnTableExportOds.BackColor = Color.FromArgb(91, 91, 91);
            btnTableExportOds.ForeColor = Color.White;
        }

        /// <summary>
        /// The Excel export runs only while MainFormUtils.threadBackgroundQuery is not alive;
        /// during a background query the click does nothing. Any exception, including one from
        /// reading IsAlive, goes to the log-file popup.
        /// </summary>
        private void btnTableExportExcel_Click(object sender, EventArgs e)
        {
            try
            {
                if (!MainFormUtils.threadBackgroundQuery.IsAlive)
                {
                    Utility.createExcelTable(dataGridNetServerFileShare, "NetServerFileShare",
                        "IBMiCheck-NetServerFileShare.xlsx");
                }
            }
            catch (Exception ex)
            {
                // Frame 0 of a stack trace taken here is this handler, so the popup is labelled
                // with the handler's own name.
                Utility.showPopupOpenLogFile(new System.Diagnostics.StackTrace().GetFrame(0).GetMethod().Name, ex);
            }
        }

        /// <summary>
        /// Unlike the Excel export, the ODS export does not check the background query thread
        /// first.
        /// </summary>
        private void btnTableExportOds_Click(object sender, EventArgs e)
        {
            try
            {
                Utility.createOdsTable(dataGridNetServerFileShare, "NetServerFileShare", "IBMiCheck-NetServerFileShare.ods");
            }
            catch (Exception ex)
            {
                Utility.showPopupOpenLogFile(new System.Diagnostics.StackTrace().GetFrame(0).GetMethod().Name, ex);
            }
        }

        /// <summary>
        /// Rebuilds both views from one Utility.getNetServerInfo call. The summary labels come
        /// first, then the share table filtered by txtBoxSrc. On failure, the exception kind
        /// chooses between logout, reconnect-and-retry, or a supported-version notice. The cursor
        /// is reset to default on every path.
        /// </summary>
        private void searchNetServerInfo()
        {
            try
            {
                Utility.NetServerInfo netServerInfo = Utility.getNetServerInfo();

                // A null result skips all drawing, so the text box and grid keep whatever the
                // previous call showed.
                if (netServerInfo != null)
                {
                    string guest = netServerInfo.guestUserProfile;
                    // An empty guest profile name is shown as a placeholder phrase instead of a
                    // blank.
                    if (netServerInfo.guestUserProfile == "") guest = "No Guest Profile";
                    string authenticationMethodOutput = "";
                    // Authentication codes 0, 1 and 2 become sentences; any other value is shown
                    // as "OTHER".
                    switch (netServerInfo.authenticationMethod)
                    {
                        case 1:
                            authenticationMethodOutput =
                                "system authenticates with Network authentication only";
                            break;
                        case 0:
                            authenticationMethodOutput =
                                "system authenticates with encrypted passwords only";
                            break;
                        case 2:
                            authenticationMethodOutput =
                                "system authenticates with Network authentication when possible, but it allows clients to use encrypted passwords when needed";
                            break;
                        default:
                            authenticationMethodOutput =
                                "OTHER";
                            break;
                    }

                    string autoStartOutput = "";
                    if (netServerInfo.autoStart) autoStartOutput = "Yes"; else autoStartOutput = "No";
                    string isStartedOutput = "";
                    if (netServerInfo.isStarted) isStartedOutput = "Yes"; else isStartedOutput = "No";
                    string ccsidOutput = "";
                    if (netServerInfo.ccsid == 0)
                        ccsidOutput =
                            "user would like to use the associated ASCII CCSID for the CCSID of the job used to start the system";
                    else ccsidOutput = Convert.ToString(netServerInfo.ccsid);

                    // Without the needed authorities, the guest, started and autostart values are
                    // replaced. Because "N/A" is not "Yes", both badges below are drawn red.
                    if (!netServerInfo.userEnable)
                    {
                        guest = "User not enabled to read this information. You must have *IOSYSCFG and *SECADM special authorities";
                        autoStartOutput = "N/A";
                        isStartedOutput = "N/A";
                    }

                    // Clearing and deselecting puts the insertion point at the start. Each
                    // AppendText below then takes whatever SelectionFont and colours were set just
                    // before it, which is why every label and value is preceded by a formatting
                    // change.
                    richTextBoxNetServerInfo.Clear();
                    richTextBoxNetServerInfo.DeselectAll();
                    richTextBoxNetServerInfo.AppendText("Started ");

                    // Deriving the bold font from the current SelectionFont keeps its family and
                    // size and changes only the style.
                    richTextBoxNetServerInfo.SelectionFont= new Font(richTextBoxNetServerInfo.SelectionFont, 
                        FontStyle.Bold);
                    richTextBoxNetServerInfo.SelectionColor = Color.White;
                    // The badge is green only for "Yes"; "No" and "N/A" both give red.
                    if (isStartedOutput == "Yes")
                    {
                        richTextBoxNetServerInfo.SelectionBackColor = Color.Green;
                    }
                    else
                    {
                        richTextBoxNetServerInfo.SelectionBackColor = Color.Red;
                    }
                    richTextBoxNetServerInfo.AppendText("  " + isStartedOutput + "  ");

                    richTextBoxNetServerInfo.SelectionFont= new Font(richTextBoxNetServerInfo.SelectionFont, 
                        FontStyle.Regular);
                    // Resets to regular black on white so the badge colours do not carry into the
                    // following label.
                    richTextBoxNetServerInfo.SelectionBackColor = Color.White;
                    richTextBoxNetServerInfo.SelectionColor = Color.Black;
                    richTextBoxNetServerInfo.AppendText("    Autostart ");

                    richTextBoxNetServerInfo.SelectionFont= new Font(richTextBoxNetServerInfo.SelectionFont, 
                        FontStyle.Bold);
                    richTextBoxNetServerInfo.SelectionColor = Color.White;
                    if (autoStartOutput == "Yes")
                    {
                        richTextBoxNetServerInfo.SelectionBackColor = Color.Green;
                    }
                    else
                    {
                        richTextBoxNetServerInfo.SelectionBackColor = Color.Red;
                    }
                    // The newline is appended under the badge formatting. The next line restores
                    // the plain style before "Name: " is written.
                    richTextBoxNetServerInfo.AppendText("  " + autoStartOutput + "  " + Environment.NewLine);
                    

                    richTextBoxNetServerInfo.SelectionFont = new Font(richTextBoxNetServerInfo.SelectionFont,
                        FontStyle.Regular);
                    richTextBoxNetServerInfo.SelectionBackColor = Color.White;
                    richTextBoxNetServerInfo.SelectionColor = Color.Black;
                    richTextBoxNetServerInfo.AppendText("Name: ");

                    richTextBoxNetServerInfo.SelectionFont= new Font(richTextBoxNetServerInfo.SelectionFont, 
                        FontStyle.Bold);
                    richTextBoxNetServerInfo.AppendText(netServerInfo.name+" ");
                    richTextBoxNetServerInfo.SelectionFont = new Font(richTextBoxNetServerInfo.SelectionFont,
                        FontStyle.Regular);
                    richTextBoxNetServerInfo.AppendText(" Description: ");
                    richTextBoxNetServerInfo.SelectionFont= new Font(richTextBoxNetServerInfo.SelectionFont, 
                        FontStyle.Bold);
                    richTextBoxNetServerInfo.AppendText(netServerInfo.description+Environment.NewLine);
                    richTextBoxNetServerInfo.SelectionFont = new Font(richTextBoxNetServerInfo.SelectionFont,
                        FontStyle.Regular);
                    richTextBoxNetServerInfo.AppendText("CCSID: ");
                    richTextBoxNetServerInfo.SelectionFont= new Font(richTextBoxNetServerInfo.SelectionFont, 
                        FontStyle.Bold);
                    // Prints the raw CCSID number as received, including 0.
                    richTextBoxNetServerInfo.AppendText(netServerInfo.ccsid.ToString() + " ");
                    richTextBoxNetServerInfo.SelectionFont = new Font(richTextBoxNetServerInfo.SelectionFont,
                        FontStyle.Regular);
                    richTextBoxNetServerInfo.AppendText(" Guest User Profile: ");
                    richTextBoxNetServerInfo.SelectionFont = new Font(richTextBoxNetServerInfo.SelectionFont,
                        FontStyle.Bold);
                    richTextBoxNetServerInfo.AppendText(guest + Environment.NewLine);

                    richTextBoxNetServerInfo.SelectionFont = new Font(richTextBoxNetServerInfo.SelectionFont,
                        FontStyle.Regular);
                    richTextBoxNetServerInfo.AppendText("Authentication Method: ");
                    richTextBoxNetServerInfo.SelectionFont = new Font(richTextBoxNetServerInfo.SelectionFont,
                        FontStyle.Bold);
                    richTextBoxNetServerInfo.AppendText(authenticationMethodOutput + Environment.NewLine);

                    richTextBoxNetServerInfo.SelectionFont = new Font(richTextBoxNetServerInfo.SelectionFont,
                        FontStyle.Regular);
                    richTextBoxNetServerInfo.AppendText("Domain Name: ");
                    richTextBoxNetServerInfo.SelectionFont = new Font(richTextBoxNetServerInfo.SelectionFont,
                        FontStyle.Bold);
                    richTextBoxNetServerInfo.AppendText(netServerInfo.domainName + Environment.NewLine);
                    // Leaves the selection in the plain style, so any later append is not bold.
                    richTextBoxNetServerInfo.SelectionFont = new Font(richTextBoxNetServerInfo.SelectionFont,
                        FontStyle.Regular);

                    // headerOnce is a new local false on every call, so the block below always
                    // runs and always builds the six columns afresh.
                    bool headerOnce = false;
                    tbFileShared = new DataTable("tbFileShared");

                    // Create header Columns
                    if (!headerOnce)
                    {
                        // Every column is typed as string, including the numeric-looking ones, so
                        // the grid shows the text exactly as composed below.
                        tbFileShared.Columns.Add("NAME", Type.GetType("System.String"));
                        tbFileShared.Columns.Add("PATH", Type.GetType("System.String"));
                        tbFileShared.Columns.Add("PERMISSION", Type.GetType("System.String"));
                        tbFileShared.Columns.Add("MAX NUM OF USERS", Type.GetType("System.String"));
                        tbFileShared.Columns.Add("CCSID for text conversion", Type.GetType("System.String"));
                        tbFileShared.Columns.Add("TEXT CONVERSION ENABLEMENT", Type.GetType("System.String"));

                        headerOnce = true;

                        // CREATE ROWS content
                        string permissionOutput = string.Empty;
                        string maximumNumberOfUsersOutput = string.Empty;
                        string textConversionEnablementOutput = string.Empty;
                        // The filter is upper-cased, and each share name and path is upper-cased
                        // before comparing, so matching ignores case.
                        string filter = txtBoxSrc.Text.ToUpper();

                        string shareName = string.Empty;
                        string sharePath = string.Empty;

                        // Check search filter
                        for (int i = 0; i < netServerInfo.listNetServerInfoFileShare.Count; i++)
                        {
                            shareName = netServerInfo.listNetServerInfoFileShare[i].name;
                            sharePath = netServerInfo.listNetServerInfoFileShare[i].path;

                            // A leading * matches name or path endings and a trailing * matches
                            // beginnings, with every * removed from the filter before comparing.
                            // An empty filter keeps all shares. For example, "*ABC*" matches names
                            // or paths that start or end with "ABC", but not ones that only
                            // contain it in the middle. "ho*" matches a share named "HOME". A
                            // filter with only an inner *, such as "A*B", meets none of the
                            // conditions and matches nothing.
                            if (filter == "" ||
                                filter != "" && filter.StartsWith("*") && shareName.ToUpper().EndsWith(filter.Replace("*", "")) ||
                                filter != "" && filter.StartsWith("*") && sharePath.ToUpper().EndsWith(filter.Replace("*", "")) ||
                                filter != "" && filter.EndsWith("*") && shareName.ToUpper().StartsWith(filter.Replace("*", "")) ||
                                filter != "" && filter.EndsWith("*") && sharePath.ToUpper().StartsWith(filter.Replace("*", "")) ||
                                filter != "" && !filter.Contains("*") && shareName.ToUpper()==filter ||
                                filter != "" && !filter.Contains("*") && sharePath.ToUpper() == filter)
                            {
                                // Permission 1 is read-only and 2 is read-write; any other code is
                                // shown as "Other".
                                switch (netServerInfo
                                    .listNetServerInfoFileShare[i].permission)
                                {
                                    case 1:
                                        permissionOutput = "Read Only";
                                        break;
                                    case 2:
                                        permissionOutput = "Read and Write";
                                        break;
                                    default:
                                        permissionOutput = "Other";
                                        break;
                                }

                                // -1 means no limit and 0 means the share is unavailable; any
                                // other count is shown as its number.
                                switch (netServerInfo.listNetServerInfoFileShare[i].maximumNumberOfUsers)
                                {
                                    case -1:
                                        maximumNumberOfUsersOutput = "No maximum number of users";
                                        break;
                                    case 0:
                                        maximumNumberOfUsersOutput = "The share is unavailable for use";
                                        break;
                                    default:
                                        maximumNumberOfUsersOutput = netServerInfo
                                            .listNetServerInfoFileShare[i].maximumNumberOfUsers.ToString();
                                        break;
                                }

                                // Codes 0, 1 and 2 become text-conversion phrases; anything else
                                // becomes "Other".
                                switch (netServerInfo
                                    .listNetServerInfoFileShare[i].textConversionEnablement)
                                {
                                    case 1:
                                        textConversionEnablementOutput = "Text conversion is enabled";
                                        break;
                                    case 0:
                                        textConversionEnablementOutput = "Text conversion not enabled";
                                        break;
                                    case 2:
                                        textConversionEnablementOutput =
                                            "Text conversion is enabled, and mixed data is allowed";
                                        break;
                                    default:
                                        textConversionEnablementOutput = "Other";
                                        break;
                                }

                                // The lower-case keys still reach the upper-case columns, because
                                // DataTable column lookup by name falls back to case-insensitive
                                // matching when no exact match exists.
                                DataRow drRowFileShare = tbFileShared.NewRow();
                                drRowFileShare["name"] = shareName;
                                drRowFileShare["path"] = sharePath;
                                drRowFileShare["permission"] = permissionOutput;
                                drRowFileShare["max num of Users"] = maximumNumberOfUsersOutput;
                                drRowFileShare["ccsid for text conversion"] = netServerInfo
                                    .listNetServerInfoFileShare[i].ccsidForTextConversion;
                                drRowFileShare["text conversion enablement"] =
                                    textConversionEnablementOutput;
                                tbFileShared.Rows.Add(drRowFileShare);
                            }
                        }

                        // Binding raises DataBindingComplete, which sizes the columns. The grid
                        // starts hidden in the designer settings and becomes visible after the
                        // first successful query.
                        dataGridNetServerFileShare.DataSource = tbFileShared;
                        dataGridNetServerFileShare.Visible = true;
                    }
                }
            }
            catch (Exception ex)
            {
                // checkExceptionCaught returns a lower-case kind string, and only three kinds are
                // acted on here. A connection exception restarts at the login form. A timeout
                // reconnects and retries. A missing file shows the supported-version notice.
                var caughtExceptionType = ExceptionManager.checkExceptionCaught(ex,
                    new System.Diagnostics.StackTrace().GetFrame(0).GetMethod().Name, false);
                if (caughtExceptionType.Equals("connectionexception")) Utility.formMain.logoutRestartForm(true, false);
                else if (caughtExceptionType.Equals("connectiontimeout"))
                {
                    // After a timeout, the old connection is dropped and a new one is opened with
                    // the login values kept in MainFormUtils. If that also fails and returns null,
                    // the user is sent back to the login form.
                    Utility.IBMiConnection = null;
                    Utility.IBMiConnection = Utility.connectJdbcAS400(MainFormUtils.dataSourceLogin,
                        MainFormUtils.usernameLogin, MainFormUtils.passwordLogin, false, false);
                    if (Utility.IBMiConnection!=null)
                    {
                        // The server job identifier and the kill-job command are taken again from
                        // the new connection before this method calls itself to redraw.
                        MainFormUtils.jobIdentifier = Utility.IBMiConnection.getServerJobIdentifier();
                        MainFormUtils.commandJobKillConnection = Utility.setCommandKillJobConnection(MainFormUtils.jobIdentifier,
                            MainFormUtils.commandJobKillConnection);
                        searchNetServerInfo();
                    }
                    else Utility.formMain.logoutRestartForm(true, false);
                }
                else if (caughtExceptionType.Equals("filenotfoundexception"))
                {
                    // Hides the scheduled-task panel and brings checkPtfVersion to the front after
                    // showing the list of supported system levels.
                    Utility.formMain.panelScheduledTask.Visible = false;
                    MessageBox.Show("\t\t--- SUPPORTED SYSTEM VERSION ---\n\n\nIBM i 7.4 \t\tIBM i 7.3 \t\t\tIBM i 7.2\nBase\t\tBase\t\tSF99702 Level 5");
                    Utility.formMain.checkPtfVersion.Visible = true;
                    Utility.formMain.checkPtfVersion.BringToFront();
                }
            }
            // Runs after both the success path and every catch branch, so a busy cursor set by the
            // caller is always cleared.
            Cursor.Current = Cursors.Default;
        }

        private void dataGridNetServerFileShare_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void dataGridNetServerFileShare_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// A search re-queries the server instead of filtering the rows already shown, so the
        /// summary is refreshed too.
        /// </summary>
        private void buttonSearchNetServer_Click(object sender, EventArgs e)
        {
            searchNetServerInfo();
        }

        /// <summary>
        /// Fills both views as soon as the panel loads, using whatever filter text is present,
        /// which is empty by default.
        /// </summary>
        private void NetServerSessionsPanel_Load(object sender, EventArgs e)
        {
            searchNetServerInfo();
        }

        /// <summary>
        /// For each column, auto-sizes to the displayed cells, reads the width, then turns
        /// auto-sizing off and sets that width back. This fixes the widths once, so they are not
        /// recomputed when rows scroll and the user can still resize them.
        /// </summary>
        private void dataGridNetServerFileShare_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            for (int i = 0; i < this.dataGridNetServerFileShare.ColumnCount; i++)
            {
                this.dataGridNetServerFileShare.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                int colw = this.dataGridNetServerFileShare.Columns[i].Width;
                this.dataGridNetServerFileShare.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                this.dataGridNetServerFileShare.Columns[i].Width = colw;
            }

            // Clears the default first-cell selection so no row appears highlighted after binding.
            this.dataGridNetServerFileShare.ClearSelection();
        }

        /// <summary>
        /// Keeps at most one sessions window open: an open one is closed, a new one is created and
        /// shown, then moved to the top-left corner of the screen under the cursor. If the new form
        /// reports a connection exception, the flag is set back to closed so the next click will
        /// not call Close on it.
        /// </summary>
        private void buttonViewActiveSessions_Click(object sender, EventArgs e)
        {
            if (!MainFormUtils.formNetServerActiveSessionsClosed)
                MainFormUtils.formNetServerActiveSessions.Close();
            MainFormUtils.formNetServerActiveSessions= new FormNetServerActiveSessions();
            MainFormUtils.formNetServerActiveSessions.Show();
            MainFormUtils.formNetServerActiveSessionsClosed = false;
            Screen sc = Screen.FromPoint(Cursor.Position);
            MainFormUtils.formNetServerActiveSessions.Location = new Point(sc.Bounds.Location.X, sc.Bounds.Location.Y);
            if (FormNetServerActiveSessions.isConnectionException)
                MainFormUtils.formNetServerActiveSessionsClosed = true;
        }

        /// <summary>
        /// Same hover swap as the export buttons, using the teal of this button's designer colour.
        /// </summary>
        private void buttonViewActiveSessions_MouseEnter(object sender, EventArgs e)
        {
            buttonViewActiveSessions.BackColor=Color.White;
            buttonViewActiveSessions.ForeColor = Color.FromArgb(6, 138, 156);
        }

        private void buttonViewActiveSessions_MouseLeave(object sender, EventArgs e)
        {
            buttonViewActiveSessions.BackColor = Color.FromArgb(6, 138, 156);
            buttonViewActiveSessions.ForeColor = Color.White;
        }

        /// <summary>
        /// Disposes components only when it exists and disposal is explicit, then always lets the
        /// base control release its children.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the grid is read-only, cannot add or delete rows and starts hidden.
        /// Images come from the control's resources. BeginInit/EndInit and Suspend/ResumeLayout
        /// wrap the setup so layout runs once, after every property is set.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle headerCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle defaultCellStyle = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(NetServerSessionsPanel));
            this.dataGridNetServerFileShare = new DataGridView();
            this.btnTableExportExcel = new Button();
            this.buttonSearchNetServer = new PictureBox();
            this.txtBoxSrc = new TextBox();
            this.labelSearch = new Label();
            this.btnTableExportOds = new Button();
            this.labelExport = new Label();
            this.richTextBoxNetServerInfo = new RichTextBox();
            this.buttonViewActiveSessions = new Button();
            ((ISupportInitialize)(this.dataGridNetServerFileShare)).BeginInit();
            ((ISupportInitialize)(this.buttonSearchNetServer)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridNetServerFileShare
            // 
            this.dataGridNetServerFileShare.AllowUserToAddRows = false;
            this.dataGridNetServerFileShare.AllowUserToDeleteRows = false;
            this.dataGridNetServerFileShare.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dataGridNetServerFileShare.BackgroundColor = Color.White;
            headerCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            headerCellStyle.BackColor = SystemColors.Control;
            headerCellStyle.Font = new Font("Microsoft Sans Serif", 6.25F);
            headerCellStyle.ForeColor = SystemColors.WindowText;
            headerCellStyle.SelectionBackColor = SystemColors.Highlight;
            headerCellStyle.SelectionForeColor = SystemColors.HighlightText;
            headerCellStyle.WrapMode = DataGridViewTriState.True;
            this.dataGridNetServerFileShare.ColumnHeadersDefaultCellStyle = headerCellStyle;
            this.dataGridNetServerFileShare.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            defaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = SystemColors.Window;
            defaultCellStyle.Font = new Font("Microsoft Sans Serif", 7.8F);
            defaultCellStyle.ForeColor = SystemColors.ControlText;
            defaultCellStyle.SelectionBackColor = SystemColors.Highlight;
            defaultCellStyle.SelectionForeColor = SystemColors.HighlightText;
            defaultCellStyle.WrapMode = DataGridViewTriState.False;
            this.dataGridNetServerFileShare.DefaultCellStyle = defaultCellStyle;
            this.dataGridNetServerFileShare.Location = new Point(0, 182);
            this.dataGridNetServerFileShare.Margin = new Padding(4);
            this.dataGridNetServerFileShare.Name = "dataGridNetServerFileShare";
            this.dataGridNetServerFileShare.ReadOnly = true;
            this.dataGridNetServerFileShare.RowHeadersWidth = 51;
            this.dataGridNetServerFileShare.Size = new Size(1136, 368);
            this.dataGridNetServerFileShare.TabIndex = 237;
            this.dataGridNetServerFileShare.Visible = false;
            this.dataGridNetServerFileShare.CellMouseEnter += new DataGridViewCellEventHandler(this.dataGridNetServerFileShare_CellMouseEnter);
            this.dataGridNetServerFileShare.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(this.dataGridNetServerFileShare_DataBindingComplete);
            // 
            // btnTableExportExcel
            // 
            this.btnTableExportExcel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnTableExportExcel.BackColor = Color.FromArgb(71, 80, 90);
            this.btnTableExportExcel.Cursor = Cursors.Hand;
            this.btnTableExportExcel.FlatAppearance.BorderColor = Color.FromArgb(71, 80, 90);
            this.btnTableExportExcel.FlatStyle = FlatStyle.Flat;
            this.btnTableExportExcel.Font = new Font("Century Gothic", 9.75F);
            this.btnTableExportExcel.ForeColor = Color.White;
            this.btnTableExportExcel.Location = new Point(960, 25);
            this.btnTableExportExcel.Margin = new Padding(4);
            this.btnTableExportExcel.Name = "btnTableExportExcel";
            this.btnTableExportExcel.Size = new Size(78, 38);
            this.btnTableExportExcel.TabIndex = 267;
            this.btnTableExportExcel.Text = "excel";
            this.btnTableExportExcel.UseVisualStyleBackColor = false;
            this.btnTableExportExcel.Click += new EventHandler(this.btnTableExportExcel_Click);
            this.btnTableExportExcel.MouseEnter += new EventHandler(this.btnTableExportExcel_MouseEnter);
            this.btnTableExportExcel.MouseLeave += new EventHandler(this.btnTableExportExcel_MouseLeave);
            // 
            // buttonSearchNetServer
            // 
            this.buttonSearchNetServer.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.buttonSearchNetServer.BackColor = Color.White;
            this.buttonSearchNetServer.BackgroundImage = ((Image)(resources.GetObject("buttonSearchNetServer.BackgroundImage")));
            this.buttonSearchNetServer.BackgroundImageLayout = ImageLayout.Center;
            this.buttonSearchNetServer.Cursor = Cursors.Hand;
            this.buttonSearchNetServer.Image = ((Image)(resources.GetObject("buttonSearchNetServer.Image")));
            this.buttonSearchNetServer.Location = new Point(904, 17);
            this.buttonSearchNetServer.Margin = new Padding(4);
            this.buttonSearchNetServer.Name = "buttonSearchNetServer";
            this.buttonSearchNetServer.Size = new Size(48, 46);
            this.buttonSearchNetServer.SizeMode = PictureBoxSizeMode.CenterImage;
            this.buttonSearchNetServer.TabIndex = 268;
            this.buttonSearchNetServer.TabStop = false;
            this.buttonSearchNetServer.Click += new EventHandler(this.buttonSearchNetServer_Click);
            // 
            // txtBoxSrc
            // 
            this.txtBoxSrc.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtBoxSrc.Font = new Font("Century Gothic", 9.75F);
            this.txtBoxSrc.Location = new Point(712, 36);
            this.txtBoxSrc.Margin = new Padding(4);
            this.txtBoxSrc.Name = "txtBoxSrc";
            this.txtBoxSrc.Size = new Size(184, 27);
            this.txtBoxSrc.TabIndex = 298;
            // 
            // labelSearch
            // 
            this.labelSearch.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.labelSearch.Font = new Font("Century Gothic", 11F);
            this.labelSearch.Location = new Point(712, 11);
            this.labelSearch.Margin = new Padding(4, 0, 4, 0);
            this.labelSearch.Name = "labelSearch";
            this.labelSearch.Size = new Size(184, 23);
            this.labelSearch.TabIndex = 297;
            this.labelSearch.Text = "search (can use *)";
            this.labelSearch.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btnTableExportOds
            // 
            this.btnTableExportOds.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnTableExportOds.BackColor = Color.FromArgb(71, 80, 90);
            this.btnTableExportOds.Cursor = Cursors.Hand;
            this.btnTableExportOds.FlatAppearance.BorderColor = Color.FromArgb(71, 80, 90);
            this.btnTableExportOds.FlatStyle = FlatStyle.Flat;
            this.btnTableExportOds.Font = new Font("Century Gothic", 9.75F);
            this.btnTableExportOds.ForeColor = Color.White;
            this.btnTableExportOds.Location = new Point(1046, 25);
            this.btnTableExportOds.Margin = new Padding(4);
            this.btnTableExportOds.Name = "btnTableExportOds";
            this.btnTableExportOds.Size = new Size(78, 38);
            this.btnTableExportOds.TabIndex = 300;
            this.btnTableExportOds.Text = "ods";
            this.btnTableExportOds.UseVisualStyleBackColor = false;
            this.btnTableExportOds.Click += new EventHandler(this.btnTableExportOds_Click);
            this.btnTableExportOds.MouseEnter += new EventHandler(this.btnTableExportOds_MouseEnter);
            this.btnTableExportOds.MouseLeave += new EventHandler(this.btnTableExportOds_MouseLeave);
            // 
            // labelExport
            // 
            this.labelExport.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.labelExport.Font = new Font("Century Gothic", 11F);
            this.labelExport.Location = new Point(960, -1);
            this.labelExport.Margin = new Padding(4, 0, 4, 0);
            this.labelExport.Name = "labelExport";
            this.labelExport.Size = new Size(164, 22);
            this.labelExport.TabIndex = 299;
            this.labelExport.Text = "export this page";
            this.labelExport.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // richTextBoxNetServerInfo
            // 
            this.richTextBoxNetServerInfo.BackColor = SystemColors.Window;
            this.richTextBoxNetServerInfo.BorderStyle = BorderStyle.None;
            this.richTextBoxNetServerInfo.Font = new Font("Century Gothic", 11F);
            this.richTextBoxNetServerInfo.Location = new Point(0, 0);
            this.richTextBoxNetServerInfo.Margin = new Padding(6);
            this.richTextBoxNetServerInfo.Name = "richTextBoxNetServerInfo";
            this.richTextBoxNetServerInfo.ReadOnly = true;
            this.richTextBoxNetServerInfo.Size = new Size(702, 172);
            this.richTextBoxNetServerInfo.TabIndex = 301;
            this.richTextBoxNetServerInfo.Text = "";
            // 
            // buttonViewActiveSessions
            // 
            this.buttonViewActiveSessions.BackColor = Color.FromArgb(6, 138, 156);
            this.buttonViewActiveSessions.BackgroundImage = ((Image)(resources.GetObject("buttonViewActiveSessions.BackgroundImage")));
            this.buttonViewActiveSessions.BackgroundImageLayout = ImageLayout.None;
            this.buttonViewActiveSessions.CausesValidation = false;
            this.buttonViewActiveSessions.Cursor = Cursors.Hand;
            this.buttonViewActiveSessions.FlatAppearance.BorderColor = Color.FromArgb(6, 138, 156);
            this.buttonViewActiveSessions.FlatStyle = FlatStyle.Flat;
            this.buttonViewActiveSessions.Font = new Font("Century Gothic", 9.75F);
            this.buttonViewActiveSessions.ForeColor = Color.White;
            this.buttonViewActiveSessions.Location = new Point(0, 136);
            this.buttonViewActiveSessions.Margin = new Padding(4);
            this.buttonViewActiveSessions.Name = "buttonViewActiveSessions";
            this.buttonViewActiveSessions.Size = new Size(234, 36);
            this.buttonViewActiveSessions.TabIndex = 302;
            this.buttonViewActiveSessions.Text = "     view active sessions";
            this.buttonViewActiveSessions.UseVisualStyleBackColor = false;
            this.buttonViewActiveSessions.Click += new EventHandler(this.buttonViewActiveSessions_Click);
            this.buttonViewActiveSessions.MouseEnter += new EventHandler(this.buttonViewActiveSessions_MouseEnter);
            this.buttonViewActiveSessions.MouseLeave += new EventHandler(this.buttonViewActiveSessions_MouseLeave);
            // 
            // NetServerSessionsPanel
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            this.Controls.Add(this.buttonViewActiveSessions);
            this.Controls.Add(this.richTextBoxNetServerInfo);
            this.Controls.Add(this.btnTableExportOds);
            this.Controls.Add(this.labelExport);
            this.Controls.Add(this.txtBoxSrc);
            this.Controls.Add(this.labelSearch);
            this.Controls.Add(this.buttonSearchNetServer);
            this.Controls.Add(this.btnTableExportExcel);
            this.Controls.Add(this.dataGridNetServerFileShare);
            this.Margin = new Padding(4);
            this.Name = "NetServerSessionsPanel";
            this.Size = new Size(1140, 554);
            this.Load += new EventHandler(this.NetServerSessionsPanel_Load);
            ((ISupportInitialize)(this.dataGridNetServerFileShare)).EndInit();
            ((ISupportInitialize)(this.buttonSearchNetServer)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
