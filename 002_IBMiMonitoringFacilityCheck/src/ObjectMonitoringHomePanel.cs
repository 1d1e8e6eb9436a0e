/*
 * A user control with four buttons that switch the server form from the object-monitoring home
 * panel to one of four sub-panels, updating the section label as it goes. The alarm-configuration
 * and exclusion-filter buttons first load data for the current partition from SQLite: one fills
 * the alarm configuration panel's fields, the other binds a DataTable to the exclusion filter
 * grid. Both loaders work through the connection, command and reader fields shared on
 * Utility.formServer, opening the connection and closing it again within the method. Each click
 * handler and each loader catches its own exceptions and passes them to ExceptionManager. When the
 * exception is classified as a connection exception, the server form is closed and the main form's
 * logout/restart runs. The mouse enter and leave handlers swap background and text colors to give
 * the buttons a hover look.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SQLite;
using System.Diagnostics;
using System.Windows.Forms;

namespace IBMiMonitoringFacilityCheck
{
    /// <summary>
    /// Holds no data of its own apart from one static id. Every action reaches into
    /// Utility.formServer and its child panels, so the server form must already be assigned before
    /// any button is used.
    /// </summary>
    public class ObjectMonitoringHomePanel : UserControl
    {
        /// <summary>
        /// Reset to an empty string at the start of selectObjCheckAlarmConfig, then set to column 0
        /// of the matching ConfigurationAlarm row, as text. It stays empty when the current
        /// partition has no row. Because it is static, it is shared by every instance of this
        /// panel.
        /// </summary>
        public static string idObjMonitoringCurrentPartition;

        /// <summary>
        /// Public so the owning form can reach the buttons. Each one gets its style, image and
        /// event wiring in InitializeComponent.
        /// </summary>
        public Button btnObjCheckAlarmConfig;

        public Button btnObjCheckExclusionFilter;

        public Button btnSearchSysObj;

        public Button btnStatsSysObj;

        /// <summary>
        /// Never assigned in this class, so the null check in Dispose skips it unless other code
        /// sets it.
        /// </summary>
        private IContainer components = null;

        public ObjectMonitoringHomePanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each MouseEnter/MouseLeave pair inverts the two colors. The leave colors must match the
        /// resting colors set in InitializeComponent, or a button would not return to its original
        /// look after a hover.
        /// </summary>
        private void btnObjCheckAlarmConfig_MouseEnter(object sender, EventArgs e)
        {
            btnObjCheckAlarmConfig.BackColor = System.Drawing.Color.White;
            btnObjCheckAlarmConfig.ForeColor = System.Drawing.Color.FromArgb(230, 185, 95);
        }

        private void btnObjCheckAlarmConfig_MouseLeave(object sender, EventArgs e)
        {
            btnObjCheckAlarmConfig.BackColor = System.Drawing.Color.FromArgb(230, 185, 95);
            btnObjCheckAlarmConfig.ForeColor = System.Drawing.Color.White;
        }

        private void btnObjCheckExclusionFilter_MouseEnter(object sender, EventArgs e)
        {
            btnObjCheckExclusionFilter.BackColor = System.Drawing.Color.White;
            btnObjCheckExclusionFilter.ForeColor = System.Drawing.Color.FromArgb(230, 185, 95);
        }

        private void btnObjCheckExclusionFilter_MouseLeave(object sender, EventArgs e)
        {
            btnObjCheckExclusionFilter.BackColor = System.Drawing.Color.FromArgb(230, 185, 95);
            btnObjCheckExclusionFilter.ForeColor = System.Drawing.Color.White;
        }

        private void btnSearchSysObj_MouseEnter(object sender, EventArgs e)
        {
            btnSearchSysObj.BackColor = System.Drawing.Color.White;
            btnSearchSysObj.ForeColor = System.Drawing.Color.FromArgb(230, 185, 95);
        }

        private void btnSearchSysObj_MouseLeave(object sender, EventArgs e)
        {
            btnSearchSysObj.BackColor = System.Drawing.Color.FromArgb(230, 185, 95);
            btnSearchSysObj.ForeColor = System.Drawing.Color.White;
        }

        private void btnStatsSysObj_MouseEnter(object sender, EventArgs e)
        {
            btnStatsSysObj.BackColor = System.Drawing.Color.White;
            btnStatsSysObj.ForeColor = System.Drawing.Color.FromArgb(230, 185, 95);
        }

        private void btnStatsSysObj_MouseLeave(object sender, EventArgs e)
        {
            btnStatsSysObj.BackColor = System.Drawing.Color.FromArgb(230, 185, 95);
            btnStatsSysObj.ForeColor = System.Drawing.Color.White;
        }

        /// <summary>
        /// Only switches panels and loads no data. The wait cursor is restored after the try/catch,
        /// so it is reset even when an exception was caught, except on the logout path, where the
        /// form closes first.
        /// </summary>
        private void btnStatsSysObj_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // The home panel is hidden and the label changed before the target panel is shown,
                // so the two panels are never visible together.
                Utility.formServer.panelObjectMonitoring.Visible = false;
                Utility.formServer.labelCurrentSection.Text = "SYSTEM OBJECTS STATS - HOME";
                Utility.formServer.panelObjectStats.Visible = true;
            }
            catch (Exception ex)
            {
                // The current method's name is passed for logging. Only a result equal to
                // "connectionexception" leads to the forced logout; any other classification
                // leaves the form open with the home panel already hidden.
                String exceptionType = ExceptionManager.checkExceptionCaught(ex, new StackTrace().GetFrame(0).GetMethod().Name, false);

                if (exceptionType.Equals("connectionexception"))
                {
                    // The flag is set before Close, so it already reads true while the form is
                    // closing.
                    Utility.formServer.isConnectionException = true;
                    Utility.formServer.Close();
                    Utility.formMain.logoutRestartForm(true, false);
                }
            }

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// selectObjCheckAlarmConfig catches its own exceptions. The alarm panel is therefore shown
        /// even when the load failed, with whatever values its fields already held.
        /// </summary>
        private void btnObjCheckAlarmConfig_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                Utility.formServer.panelObjectMonitoring.Visible = false;
                Utility.formServer.labelCurrentSection.Text = "SERVER VERSION - OBJECT CHECK ALARM CONFIGURATION";

                // Runs before the load because, when the partition has no saved row, the load
                // copies defaultMailTxtBoxMailList from the same form into the recipient box.
                Utility.formServer.checkExistingMailSettings();

                selectObjCheckAlarmConfig();

                Utility.formServer.panelCheckObjAlarmConfig.Visible = true;
            }
            catch (Exception ex)
            {
                String exceptionType = ExceptionManager.checkExceptionCaught(ex, new StackTrace().GetFrame(0).GetMethod().Name, false);

                if (exceptionType.Equals("connectionexception"))
                {
                    Utility.formServer.isConnectionException = true;
                    Utility.formServer.Close();
                    Utility.formMain.logoutRestartForm(true, false);
                }
            }

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// selectDataObjCheckFilterTable handles its own exceptions, so the filter panel becomes
        /// visible even if the grid could not be refreshed.
        /// </summary>
        private void btnObjCheckExclusionFilter_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                Utility.formServer.panelObjectMonitoring.Visible = false;
                Utility.formServer.labelCurrentSection.Text = "SERVER VERSION - OBJECT CHECK EXCLUSION FILTER";

                selectDataObjCheckFilterTable();

                Utility.formServer.panelObjectCheckFilter.Visible = true;
            }
            catch (Exception ex)
            {
                String exceptionType = ExceptionManager.checkExceptionCaught(ex, new StackTrace().GetFrame(0).GetMethod().Name, false);

                if (exceptionType.Equals("connectionexception"))
                {
                    Utility.formServer.isConnectionException = true;
                    Utility.formServer.Close();
                    Utility.formMain.logoutRestartForm(true, false);
                }
            }

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Reads the ConfigurationAlarm row for the current partition from the object-analysis
        /// database and copies it into the alarm configuration panel. Columns are read by position
        /// from SELECT *: 0 id, 1 partition, 2–5 the four thresholds, 6–7 the new/deleted object
        /// flags, 8 mail recipient and 9 start hour. Any change to the table's column order shifts
        /// these values.
        /// </summary>
        public static void selectObjCheckAlarmConfig()
        {
            try
            {
                // Cleared first so a partition with no row does not keep the id from an earlier
                // partition.
                ObjectMonitoringHomePanel.idObjMonitoringCurrentPartition = "";
                // Hides the six missing-value cross markers, so a previous validation does not
                // show against freshly loaded data.
                Utility.formServer.objCheckAlarmConfigControlPanel.crossMissingReadObjectHour.Visible = false;
                Utility.formServer.objCheckAlarmConfigControlPanel.crossMissingMail.Visible = false;
                Utility.formServer.objCheckAlarmConfigControlPanel.crossMissingWarnPercObj.Visible = false;
                Utility.formServer.objCheckAlarmConfigControlPanel.crossMissingCritPercObj.Visible = false;
                Utility.formServer.objCheckAlarmConfigControlPanel.crossMissingWarnMbObj.Visible = false;
                Utility.formServer.objCheckAlarmConfigControlPanel.crossMissingCritMbObj.Visible = false;

                // The returned connection replaces the shared field; the exclusion-filter loader
                // reuses that same field with a different connection string.
                Utility.formServer.sqliteConnection = Utility.createSQLiteConnection(Utility.formServer.sqliteConnection, MainFormUtils.connectionStringObjectAnalysisSqliteDB);
                Utility.formServer.sqliteConnection.Open();

                Utility.formServer.sqliteCommand = new SQLiteCommand(Utility.formServer.sqliteConnection);
                Utility.formServer.sqliteCommand.CommandText = @"SELECT * from ConfigurationAlarm
                WHERE fk_LPAR=@lpar";
                // The partition name is bound lower-cased as a parameter. The exclusion-filter
                // query does the same.
                Utility.formServer.sqliteCommand.Parameters.AddWithValue("@lpar", MainFormUtils.currentPartition.ToLower());

                LogWriter.writeLogMessage(Utility.formServer.sqliteCommand.CommandText, (new StackTrace()).GetFrame(0).GetMethod().Name, "DEBUG", "SELECT OBJ CHECK ALARM CONFIGURATION FOR LPAR: " + MainFormUtils.currentPartition.ToLower(), null);

                Utility.formServer.sQLiteDataReader = Utility.formServer.sqliteCommand.ExecuteReader();

                //INITIALIZE VARIABLES

                String partitionDataCollect = "";
                String mailRecipient = "";
                String startHourDataCollect = "";

                int warPercGrowthObj = 0;
                int critPercGrowthObj = 0;
                int warMbGrowthObj = 0;
                int critMbGrowthObj = 0;

                int new_obj_check = 0;
                int deleted_obj_check = 0;

                // Each row overwrites the previous values, so if several rows match, the last one
                // read wins. A NULL in any read column makes the typed getter throw, which sends
                // control to the catch below.
                while (Utility.formServer.sQLiteDataReader.Read())
                {
                    ObjectMonitoringHomePanel.idObjMonitoringCurrentPartition = Utility.formServer.sQLiteDataReader.GetInt32(0).ToString();
                    partitionDataCollect = Utility.formServer.sQLiteDataReader.GetString(1);
                    warPercGrowthObj = Utility.formServer.sQLiteDataReader.GetInt32(2);
                    critPercGrowthObj = Utility.formServer.sQLiteDataReader.GetInt32(3);
                    warMbGrowthObj = Utility.formServer.sQLiteDataReader.GetInt32(4);
                    critMbGrowthObj = Utility.formServer.sQLiteDataReader.GetInt32(5);
                    new_obj_check = Utility.formServer.sQLiteDataReader.GetInt32(6);
                    deleted_obj_check = Utility.formServer.sQLiteDataReader.GetInt32(7);
                    mailRecipient = Utility.formServer.sQLiteDataReader.GetString(8);
                    startHourDataCollect = Utility.formServer.sQLiteDataReader.GetString(9);
                }

                // The reader is closed before the command is disposed and the connection closed,
                // and all three happen before any UI field is touched.
                Utility.formServer.sQLiteDataReader.Close();
                Utility.formServer.sqliteCommand.Dispose();
                Utility.formServer.sqliteConnection.Close();

                //INITIALIZE CONFIGURATION DATA PANEL TO DEFAULT

                if (partitionDataCollect.Equals(""))
                {
                    // Reached when no row matched, or when the stored partition text is empty.
                    // Only the start hour and recipient get defaults. The threshold boxes and
                    // radio buttons keep whatever they showed before.
                    Utility.formServer.objCheckAlarmConfigControlPanel.txtBoxStartHourDataCollect.Text = "06:00";
                    Utility.formServer.objCheckAlarmConfigControlPanel.txtBoxMailRecipient.Text = Utility.formServer.defaultMailTxtBoxMailList;
                }
                else
                {
                    Utility.formServer.objCheckAlarmConfigControlPanel.txtBoxStartHourDataCollect.Text = startHourDataCollect;

                    // A stored threshold of -9999 is not written, so that box keeps its previous
                    // text. For example, 20 gives "20", while -9999 leaves the box unchanged. The
                    // same rule applies to all four thresholds.
                    if (warPercGrowthObj != -9999)
                    {
                        Utility.formServer.objCheckAlarmConfigControlPanel.txtBoxWarPercGrowthObjectThresh.Text = warPercGrowthObj.ToString();
                    }

                    if (critPercGrowthObj != -9999)
                    {
                        Utility.formServer.objCheckAlarmConfigControlPanel.txtBoxCritPercGrowthObjectThresh.Text = critPercGrowthObj.ToString();
                    }

                    if (warMbGrowthObj != -9999)
                    {
                        Utility.formServer.objCheckAlarmConfigControlPanel.txtBoxWarMbGrowthObjectThresh.Text = warMbGrowthObj.ToString();
                    }

                    if (critMbGrowthObj != -9999)
                    {
                        Utility.formServer.objCheckAlarmConfigControlPanel.txtBoxCritMbGrowthObjectThresh.Text = critMbGrowthObj.ToString();
                    }

                    Utility.formServer.objCheckAlarmConfigControlPanel.txtBoxMailRecipient.Text = mailRecipient;

                    // Only the value 1 selects On; 0, 2 or any other value selects Off. Both
                    // radios are set explicitly so they always match the stored flag.
                    if (new_obj_check == 1)
                    {
                        Utility.formServer.objCheckAlarmConfigControlPanel.radioCheckNewObjOn.Checked = true;
                        Utility.formServer.objCheckAlarmConfigControlPanel.radioCheckNewObjOff.Checked = false;
                    }
                    else
                    {
                        Utility.formServer.objCheckAlarmConfigControlPanel.radioCheckNewObjOn.Checked = false;
                        Utility.formServer.objCheckAlarmConfigControlPanel.radioCheckNewObjOff.Checked = true;
                    }

                    if (deleted_obj_check == 1)
                    {
                        Utility.formServer.objCheckAlarmConfigControlPanel.radioCheckDeletedObjOn.Checked = true;
                        Utility.formServer.objCheckAlarmConfigControlPanel.radioCheckDeletedObjOff.Checked = false;
                    }
                    else
                    {
                        Utility.formServer.objCheckAlarmConfigControlPanel.radioCheckDeletedObjOn.Checked = false;
                        Utility.formServer.objCheckAlarmConfigControlPanel.radioCheckDeletedObjOff.Checked = true;
                    }
                }
            }
            catch (Exception ex)
            {
                String exceptionType = ExceptionManager.checkExceptionCaught(ex, new StackTrace().GetFrame(0).GetMethod().Name, false);

                if (exceptionType.Equals("connectionexception"))
                {
                    Utility.formServer.isConnectionException = true;
                    Utility.formServer.Close();
                    Utility.formMain.logoutRestartForm(true, false);
                }
            }
        }

        /// <summary>
        /// Loads the exclusion filters for the current partition from the database behind
        /// connectionStringSqliteDB and binds them to the filter grid. Columns 0 and 2–6 are read
        /// and column 1 is skipped. The rows are first buffered in parallel lists and then copied
        /// into a fresh DataTable.
        /// </summary>
        public void selectDataObjCheckFilterTable()
        {
            try
            {
                Utility.formServer.sqliteConnection = Utility.createSQLiteConnection(Utility.formServer.sqliteConnection, MainFormUtils.connectionStringSqliteDB);
                Utility.formServer.sqliteConnection.Open();

                Utility.formServer.sqliteCommand = new SQLiteCommand(Utility.formServer.sqliteConnection);
                Utility.formServer.sqliteCommand.CommandText = @"select * from ChkObj_ConfigurationObjectFilter
                                                                    where fk_LPAR=@lpar";
                Utility.formServer.sqliteCommand.Parameters.AddWithValue("@lpar", MainFormUtils.currentPartition.ToLower());

                LogWriter.writeLogMessage(Utility.formServer.sqliteCommand.CommandText, (new StackTrace()).GetFrame(0).GetMethod().Name, "DEBUG", "SELECT CHECK OBJECT FILTER ALARM CONFIGURATION", null);

                Utility.formServer.sQLiteDataReader = Utility.formServer.sqliteCommand.ExecuteReader();

                // The six lists are filled in the same iteration, so index i in each list refers
                // to the same database row.
                List<Int32> list = new List<Int32>();
                List<String> library = new List<String>();
                List<String> name = new List<String>();
                List<String> type = new List<String>();
                List<String> type_filter = new List<String>();
                List<Int32> server_filter = new List<Int32>();

                while (Utility.formServer.sQLiteDataReader.Read())
                {
                    list.Add(Utility.formServer.sQLiteDataReader.GetInt32(0));
                    library.Add(Utility.formServer.sQLiteDataReader.GetString(2));
                    name.Add(Utility.formServer.sQLiteDataReader.GetString(3));
                    type.Add(Utility.formServer.sQLiteDataReader.GetString(4));
                    type_filter.Add(Utility.formServer.sQLiteDataReader.GetString(5));
                    server_filter.Add(Utility.formServer.sQLiteDataReader.GetInt32(6));
                }

                // Only the reader is closed here. The command is disposed and the connection
                // closed after the grid has been bound, at the end of the try block.
                Utility.formServer.sQLiteDataReader.Close();

                // A new table is built on each call, so the grid never shows rows left over from
                // another partition. ID ALARM is kept as an Int32 column so the row's key stays
                // available to the grid.
                DataTable objCheckConfigFilterTable = new DataTable("tbObjFilterAlarm");
                objCheckConfigFilterTable.Columns.Add("OBJECT LIBRARY", System.Type.GetType("System.String"));
                objCheckConfigFilterTable.Columns.Add("OBJECT NAME", System.Type.GetType("System.String"));
                objCheckConfigFilterTable.Columns.Add("OBJECT TYPE", System.Type.GetType("System.String"));
                objCheckConfigFilterTable.Columns.Add("FILTER TYPE", System.Type.GetType("System.String"));
                objCheckConfigFilterTable.Columns.Add("SERVER FILTER", System.Type.GetType("System.String"));
                objCheckConfigFilterTable.Columns.Add("ID ALARM", System.Type.GetType("System.Int32"));

                for (int i = 0; i < list.Count; i++)
                {
                    DataRow dr = objCheckConfigFilterTable.NewRow();

                    dr["OBJECT LIBRARY"] = library[i];
                    dr["OBJECT NAME"] = name[i];
                    dr["OBJECT TYPE"] = type[i];
                    dr["FILTER TYPE"] = type_filter[i];

                    // A server filter value of 0 is shown as "NO"; any other value, such as 1 or
                    // -1, is shown as "YES".
                    if (server_filter[i] == 0)
                    {
                        dr["SERVER FILTER"] = "NO";
                    }
                    else
                    {
                        dr["SERVER FILTER"] = "YES";
                    }

                    dr["ID ALARM"] = list[i];

                    objCheckConfigFilterTable.Rows.Add(dr);
                }

                // The two image columns are always added together, so checking only for the update
                // column stops both from being added again when the panel is opened a second time.
                if (!Utility.formServer.objectCheckExclusionFilterConfigPanel.dataGridObjCheckFilter.Columns.Contains("UpdateObjCheckFilter"))
                {
                    DataGridViewImageColumn deleteObjCheckFilterButtonCell = new DataGridViewImageColumn();
                    deleteObjCheckFilterButtonCell.Name = "DeleteObjCheckFilter";
                    deleteObjCheckFilterButtonCell.HeaderText = "DELETE";
                    Utility.formServer.objectCheckExclusionFilterConfigPanel.dataGridObjCheckFilter.Columns.Add(deleteObjCheckFilterButtonCell);

                    DataGridViewImageColumn updateObjCheckFilterButtonCell = new DataGridViewImageColumn();
                    updateObjCheckFilterButtonCell.Name = "UpdateObjCheckFilter";
                    updateObjCheckFilterButtonCell.HeaderText = "UPDATE";
                    Utility.formServer.objectCheckExclusionFilterConfigPanel.dataGridObjCheckFilter.Columns.Add(updateObjCheckFilterButtonCell);
                }

                // DataSource is cleared before Rows.Clear because WinForms throws when rows are
                // cleared from a data-bound grid.
                if (Utility.formServer.objectCheckExclusionFilterConfigPanel.dataGridObjCheckFilter.Rows.Count > 0)
                {
                    Utility.formServer.objectCheckExclusionFilterConfigPanel.dataGridObjCheckFilter.DataSource = null;
                    Utility.formServer.objectCheckExclusionFilterConfigPanel.dataGridObjCheckFilter.Rows.Clear();
                }

                Utility.formServer.objectCheckExclusionFilterConfigPanel.dataGridObjCheckFilter.DataSource = objCheckConfigFilterTable;

                Utility.formServer.sqliteCommand.Dispose();
                Utility.formServer.sqliteConnection.Close();
            }
            catch (Exception ex)
            {
                String exceptionType = ExceptionManager.checkExceptionCaught(ex, new StackTrace().GetFrame(0).GetMethod().Name, false);

                if (exceptionType.Equals("connectionexception"))
                {
                    Utility.formServer.isConnectionException = true;
                    Utility.formServer.Close();
                    Utility.formMain.logoutRestartForm(true, false);
                }
            }
        }

        /// <summary>
        /// Switches panels without touching the database or the cursor. It resets the page index to
        /// 1 and clears the search inputs, so each visit starts a fresh search.
        /// </summary>
        private void btnSearchSysObj_Click(object sender, EventArgs e)
        {
            try
            {
                MainFormUtils.currentPageIndexSysObjectSearch = 1;
                Utility.formServer.panelObjectMonitoring.Visible = false;

                Utility.formServer.labelCurrentSection.Text = "SERVER VERSION - SEARCH AMONG SYSTEM OBJECTS";

                // Resets the object type to "*ALL" and empties the library and name criteria left
                // from the last search.
                Utility.formServer.objCheckSearchConfigPanel.comboBoxObjectType.SelectedItem = "*ALL";
                Utility.formServer.objCheckSearchConfigPanel.comboBoxLibName.SelectedItem = "";
                Utility.formServer.objCheckSearchConfigPanel.textBoxSearchObjName.Text = "";

                Utility.formServer.panelSearchSysObj.Visible = true;
            }
            catch (Exception ex)
            {
                String exceptionType = ExceptionManager.checkExceptionCaught(ex, new StackTrace().GetFrame(0).GetMethod().Name, false);

                if (exceptionType.Equals("connectionexception"))
                {
                    Utility.formServer.isConnectionException = true;
                    Utility.formServer.Close();
                    Utility.formMain.logoutRestartForm(true, false);
                }
            }
        }

        /// <summary>
        /// Standard designer disposal; `components` is disposed only when disposing is true and the
        /// field is set.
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
        /// Designer layout: four identically styled flat buttons stacked at x 139, at y 18, 78, 137
        /// and 196, each 861×52. Their resting colors match the MouseLeave handlers, and each
        /// button's Click, MouseEnter and MouseLeave events are wired to the handlers above. The
        /// button images are loaded from this control's resources by name.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ObjectMonitoringHomePanel));
            btnObjCheckAlarmConfig = new System.Windows.Forms.Button();
            btnObjCheckExclusionFilter = new System.Windows.Forms.Button();
            btnSearchSysObj = new System.Windows.Forms.Button();
            btnStatsSysObj = new System.Windows.Forms.Button();
            SuspendLayout();

            btnObjCheckAlarmConfig.Anchor = System.Windows.Forms.AnchorStyles.Top;
            btnObjCheckAlarmConfig.BackColor = System.Drawing.Color.FromArgb(230, 185, 95);
            btnObjCheckAlarmConfig.Cursor = System.Windows.Forms.Cursors.Hand;
            btnObjCheckAlarmConfig.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(230, 185, 95);
            btnObjCheckAlarmConfig.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnObjCheckAlarmConfig.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnObjCheckAlarmConfig.ForeColor = System.Drawing.Color.White;
            btnObjCheckAlarmConfig.Image = ((System.Drawing.Image)(resources.GetObject("btnObjCheckAlarmConfig.Image")));
            btnObjCheckAlarmConfig.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnObjCheckAlarmConfig.Location = new System.Drawing.Point(139, 18);
            btnObjCheckAlarmConfig.Margin = new System.Windows.Forms.Padding(4);
            btnObjCheckAlarmConfig.Name = "btnObjCheckAlarmConfig";
            btnObjCheckAlarmConfig.Size = new System.Drawing.Size(861, 52);
            btnObjCheckAlarmConfig.TabIndex = 9;
            btnObjCheckAlarmConfig.Text = "OBJECT CHECK ALARM CONFIGURATION";
            btnObjCheckAlarmConfig.UseVisualStyleBackColor = false;
            btnObjCheckAlarmConfig.Click += new EventHandler(btnObjCheckAlarmConfig_Click);
            btnObjCheckAlarmConfig.MouseEnter += new EventHandler(btnObjCheckAlarmConfig_MouseEnter);
            btnObjCheckAlarmConfig.MouseLeave += new EventHandler(btnObjCheckAlarmConfig_MouseLeave);

            btnObjCheckExclusionFilter.Anchor = System.Windows.Forms.AnchorStyles.Top;
            btnObjCheckExclusionFilter.BackColor = System.Drawing.Color.FromArgb(230, 185, 95);
            btnObjCheckExclusionFilter.Cursor = System.Windows.Forms.Cursors.Hand;
            btnObjCheckExclusionFilter.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(230, 185, 95);
            btnObjCheckExclusionFilter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnObjCheckExclusionFilter.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnObjCheckExclusionFilter.ForeColor = System.Drawing.Color.White;
            btnObjCheckExclusionFilter.Image = ((System.Drawing.Image)(resources.GetObject("btnObjCheckExclusionFilter.Image")));
            btnObjCheckExclusionFilter.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnObjCheckExclusionFilter.Location = new System.Drawing.Point(139, 78);
            btnObjCheckExclusionFilter.Margin = new System.Windows.Forms.Padding(4);
            btnObjCheckExclusionFilter.Name = "btnObjCheckExclusionFilter";
            btnObjCheckExclusionFilter.Size = new System.Drawing.Size(861, 52);
            btnObjCheckExclusionFilter.TabIndex = 10;
            btnObjCheckExclusionFilter.Text = "OBJECT CHECK EXCLUSION FILTER";
            btnObjCheckExclusionFilter.UseVisualStyleBackColor = false;
            btnObjCheckExclusionFilter.Click += new EventHandler(btnObjCheckExclusionFilter_Click);
            btnObjCheckExclusionFilter.MouseEnter += new EventHandler(btnObjCheckExclusionFilter_MouseEnter);
            btnObjCheckExclusionFilter.MouseLeave += new EventHandler(btnObjCheckExclusionFilter_MouseLeave);

            btnSearchSysObj.Anchor = System.Windows.Forms.AnchorStyles.Top;
            btnSearchSysObj.BackColor = System.Drawing.Color.FromArgb(230, 185, 95);
            btnSearchSysObj.Cursor = System.Windows.Forms.Cursors.Hand;
            btnSearchSysObj.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(230, 185, 95);
            btnSearchSysObj.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnSearchSysObj.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnSearchSysObj.ForeColor = System.Drawing.Color.White;
            btnSearchSysObj.Image = ((System.Drawing.Image)(resources.GetObject("btnSearchSysObj.Image")));
            btnSearchSysObj.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnSearchSysObj.Location = new System.Drawing.Point(139, 137);
            btnSearchSysObj.Margin = new System.Windows.Forms.Padding(4);
            btnSearchSysObj.Name = "btnSearchSysObj";
            btnSearchSysObj.Size = new System.Drawing.Size(861, 52);
            btnSearchSysObj.TabIndex = 11;
            btnSearchSysObj.Text = "SEARCH AMONG SYSTEM OBJECTS";
            btnSearchSysObj.UseVisualStyleBackColor = false;
            btnSearchSysObj.Click += new EventHandler(btnSearchSysObj_Click);
            btnSearchSysObj.MouseEnter += new EventHandler(btnSearchSysObj_MouseEnter);
            btnSearchSysObj.MouseLeave += new EventHandler(btnSearchSysObj_MouseLeave);

            btnStatsSysObj.Anchor = System.Windows.Forms.AnchorStyles.Top;
            btnStatsSysObj.BackColor = System.Drawing.Color.FromArgb(230, 185, 95);
            btnStatsSysObj.Cursor = System.Windows.Forms.Cursors.Hand;
            btnStatsSysObj.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(230, 185, 95);
            btnStatsSysObj.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnStatsSysObj.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnStatsSysObj.ForeColor = System.Drawing.Color.White;
            btnStatsSysObj.Image = ((System.Drawing.Image)(resources.GetObject("btnStatsSysObj.Image")));
            btnStatsSysObj.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnStatsSysObj.Location = new System.Drawing.Point(139, 196);
            btnStatsSysObj.Margin = new System.Windows.Forms.Padding(4);
            btnStatsSysObj.Name = "btnStatsSysObj";
            btnStatsSysObj.Size = new System.Drawing.Size(861, 52);
            btnStatsSysObj.TabIndex = 12;
            btnStatsSysObj.Text = "STATS ON SYSTEM OBJECTS";
            btnStatsSysObj.UseVisualStyleBackColor = false;
            btnStatsSysObj.Click += new EventHandler(btnStatsSysObj_Click);
            btnStatsSysObj.MouseEnter += new EventHandler(btnStatsSysObj_MouseEnter);
            btnStatsSysObj.MouseLeave += new EventHandler(btnStatsSysObj_MouseLeave);

            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            BackColor = System.Drawing.Color.White;
            Controls.Add(btnStatsSysObj);
            Controls.Add(btnSearchSysObj);
            Controls.Add(btnObjCheckExclusionFilter);
            Controls.Add(btnObjCheckAlarmConfig);
            Margin = new System.Windows.Forms.Padding(4);
            Name = "ObjectMonitoringHomePanel";
            Size = new System.Drawing.Size(1140, 554);
            ResumeLayout(false);
        }
    }
}
