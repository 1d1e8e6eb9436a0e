/*
 * Lets the user tick which stored calendars belong to an alarm, and hands the choice back through
 * static fields rather than a return value. On load it reads every row of the Calendar table
 * through the server window's shared SQLite connection and command, lists the names, and pre-ticks
 * them. Ticks come from the previous selection held in calendarListSelected or, when that is
 * empty, from the id list kept for the alarm section named in the server window's current-section
 * label. OK rebuilds the selected name and id lists from the ticks and raises
 * isCheckListCalendarChanged; Cancel raises isFormCalendarAssociateCancel. Both flags are reset on
 * each load, so they describe only the latest showing.
 */
#region

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using NLog;

#endregion

namespace IBMiMonitoringFacilityCheck
{
    public partial class FormCalendarAssociation : Form
    {
        /// <summary>
        /// Calendar ids in the order the Calendar query returned them; index i here, in
        /// listCalendarName and in the list box all refer to the same calendar, which the tick and
        /// confirm loops rely on.
        /// </summary>
        private List<int> listCalendarID;
        private List<string> listCalendarName;

        /// <summary>
        /// Static, so the selection outlives the form instance: a non-empty list here decides which
        /// names are ticked on the next load.
        /// </summary>
        public static List<string> calendarListSelected = new List<string>();
        /// <summary>
        /// Ids as strings, filled in step with calendarListSelected so position k in one matches
        /// position k in the other.
        /// </summary>
        public static List<string> calendarIDListSelected = new List<string>();

        /// <summary>
        /// Set true only by the Cancel button and reset at load; closing through the title bar
        /// leaves both flags false.
        /// </summary>
        public static bool isFormCalendarAssociateCancel = false;
        /// <summary>
        /// Set true only by OK, so false after closing means this showing did not replace the
        /// selection lists.
        /// </summary>
        public static bool isCheckListCalendarChanged = false;

        /// <summary>
        /// Adds to ids and names the calendars of an alarm's comma-separated id list (Var11), in
        /// stored order, read with the server window's open SQLite command; ids whose calendar is
        /// gone are left out.
        /// </summary>
        public static void readCalendarNames(string calendarIds, List<string> ids, List<string> names)
        {
            // An empty list adds nothing; a null string throws on this call, and an id that is not
            // an integer makes int.Parse throw below.
            if (calendarIds.Equals("")) return;
            foreach (string idCalendar in calendarIds.Split(','))
            {
                // The same shared command object is reused on every pass, so without clearing, a
                // second @idCalendar parameter would pile on top of the first.
                Utility.formServer.sqliteCommand.Parameters.Clear();
                Utility.formServer.sqliteCommand.CommandText = "SELECT name FROM Calendar WHERE id_calendar=@idCalendar";
                Utility.formServer.sqliteCommand.Parameters.AddWithValue("@idCalendar", int.Parse(idCalendar));
                object calendarName = Utility.formServer.sqliteCommand.ExecuteScalar();
                // ExecuteScalar gives null when no row matches, which is how a missing calendar is
                // skipped without touching either list.
                if (calendarName == null) continue;
                ids.Add(idCalendar);
                names.Add(calendarName.ToString());
            }
        }

        public FormCalendarAssociation()
        {
            InitializeComponent();
        }

        #region EVENTS

        /// <summary>
        /// Hover swaps the button's fill and text colours; the leave handler puts back the
        /// Designer's gold fill with white text.
        /// </summary>
        private void buttonCancelCalendarAssociation_MouseEnter(object sender, EventArgs e)
        {
            buttonCancelCalendarAssociation.BackColor = Color.White;
            buttonCancelCalendarAssociation.ForeColor = Color.FromArgb(230, 185, 95);
        }

        private void buttonCancelCalendarAssociation_MouseLeave(object sender, EventArgs e)
        {
            buttonCancelCalendarAssociation.BackColor = Color.FromArgb(230, 185, 95);
            buttonCancelCalendarAssociation.ForeColor = Color.White;
        }

        /// <summary>
        /// Same colour swap as the Cancel button, for the OK button.
        /// </summary>
        private void buttonConfirmCalendarAssociation_MouseEnter(object sender, EventArgs e)
        {
            buttonConfirmCalendarAssociation.BackColor = Color.White;
            buttonConfirmCalendarAssociation.ForeColor = Color.FromArgb(230, 185, 95);
        }

        private void buttonConfirmCalendarAssociation_MouseLeave(object sender, EventArgs e)
        {
            buttonConfirmCalendarAssociation.BackColor = Color.FromArgb(230, 185, 95);
            buttonConfirmCalendarAssociation.ForeColor = Color.White;
        }

        private void buttonCancelCalendarAssociation_Click(object sender, EventArgs e)
        {
            // The selection lists are left as they were; only this flag records the cancel.
            FormCalendarAssociation.isFormCalendarAssociateCancel = true;
            Close();
        }

        private void FormCalendarAssociation_Load(object sender, EventArgs e)
        {
            // Reset first so the result of a previous showing does not carry into this one.
            FormCalendarAssociation.isFormCalendarAssociateCancel = false;
            FormCalendarAssociation.isCheckListCalendarChanged = false;

            listCalendarID = new List<int>();
            listCalendarName = new List<string>();

            // SqLite Connection
            IBMiMonitoringFacilityCheck.Utility.formServer.sqliteConnection = Utility.createSQLiteConnection(IBMiMonitoringFacilityCheck.Utility.formServer.sqliteConnection, MainFormUtils.connectionStringSqliteDB);
            // The connection and command are kept on the server window's shared fields; all three
            // of connection, command and reader are closed or disposed once the list is built.
            IBMiMonitoringFacilityCheck.Utility.formServer.sqliteConnection.Open();
            // SqLite command
            IBMiMonitoringFacilityCheck.Utility.formServer.sqliteCommand = IBMiMonitoringFacilityCheck.Utility.formServer.sqliteConnection.CreateCommand();
            IBMiMonitoringFacilityCheck.Utility.formServer.sqliteCommand.CommandText = "select id_calendar,name from Calendar";
            LogWriter.writeLogMessage(IBMiMonitoringFacilityCheck.Utility.formServer.sqliteCommand.CommandText, new System.Diagnostics.StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "SELECT CALENDAR CONFIGURATION FOR FORM CALENDAR ASSOCIATION");
            IBMiMonitoringFacilityCheck.Utility.formServer.sQLiteDataReader = IBMiMonitoringFacilityCheck.Utility.formServer.sqliteCommand.ExecuteReader();
            while (IBMiMonitoringFacilityCheck.Utility.formServer.sQLiteDataReader.Read())
            {
                listCalendarID.Add(IBMiMonitoringFacilityCheck.Utility.formServer.sQLiteDataReader.GetInt32(0));
                listCalendarName.Add(IBMiMonitoringFacilityCheck.Utility.formServer.sQLiteDataReader.GetString(1));
            }
            // Items are added in query order so list-box index i lines up with listCalendarID[i];
            // SetItemCheckState(i, ...) depends on that.
            for (int i = 0; i < listCalendarID.Count; i++)
            {
                listBoxCalendarNameAssociate.Items.Add(listCalendarName[i]);
                // With a previous selection, ticks are matched by name, so two calendars sharing a
                // name are both ticked; with none, ticks come from the section id lists further
                // down.
                if (calendarListSelected.Count > 0)
                {
                    if (calendarListSelected.Contains(listCalendarName[i]))
                        listBoxCalendarNameAssociate.SetItemCheckState(i, CheckState.Checked);
                    else
                        listBoxCalendarNameAssociate.SetItemCheckState(i, CheckState.Unchecked);
                }
            }
            // Released before the section-id pass, which needs only the in-memory lists.
            IBMiMonitoringFacilityCheck.Utility.formServer.sQLiteDataReader.Close();
            IBMiMonitoringFacilityCheck.Utility.formServer.sqliteCommand.Dispose();
            IBMiMonitoringFacilityCheck.Utility.formServer.sqliteConnection.Close();

            // A branch applies only when its label text matches exactly; since the five texts
            // differ, at most one does, and a null id list for that section leaves everything
            // unticked.
            if (calendarListSelected.Count == 0)
            {
                // SERVER CONFIGURATION 
                if (HealthStateAlarmHomePanel.idCalendarListJoinASP != null && IBMiMonitoringFacilityCheck.Utility.formServer.labelCurrentSection.Text.Equals("SERVER VERSION - SYSBAS ALARM CONFIGURATION"))
                {
                    for (int i = 0; i < listCalendarID.Count; i++)
                    {
                        for (int j = 0; j < HealthStateAlarmHomePanel.idCalendarListJoinASP.Count; j++)
                        {
                            // Ids are parsed from strings on each comparison; for example,
                            // calendar ids [4, 7] and a section list ["7"] tick only index 1.
                            if (listCalendarID[i] == int.Parse(HealthStateAlarmHomePanel.idCalendarListJoinASP[j]))
                            {
                                listBoxCalendarNameAssociate.SetItemCheckState(i, CheckState.Checked);
                            }
                        }
                    }
                }
                if (HealthStateAlarmHomePanel.idCalendarListJoinIASP != null && IBMiMonitoringFacilityCheck.Utility.formServer.labelCurrentSection.Text.Equals("SERVER VERSION - IASP ALARM CONFIGURATION"))
                {
                    for (int i = 0; i < listCalendarID.Count; i++)
                    {
                        for (int j = 0; j < HealthStateAlarmHomePanel.idCalendarListJoinIASP.Count; j++)
                        {
                            if (listCalendarID[i] == int.Parse(HealthStateAlarmHomePanel.idCalendarListJoinIASP[j]))
                            {
                                listBoxCalendarNameAssociate.SetItemCheckState(i, CheckState.Checked);
                            }
                        }
                    }
                }
                if (HealthStateAlarmHomePanel.idCalendarListJoinCPU != null && IBMiMonitoringFacilityCheck.Utility.formServer.labelCurrentSection.Text.Equals("SERVER VERSION - CPU ALARM CONFIGURATION"))
                {
                    for (int i = 0; i < listCalendarID.Count; i++)
                    {
                        for (int j = 0; j < HealthStateAlarmHomePanel.idCalendarListJoinCPU.Count; j++)
                        {
                            if (listCalendarID[i] == int.Parse(HealthStateAlarmHomePanel.idCalendarListJoinCPU[j]))
                            {
                                listBoxCalendarNameAssociate.SetItemCheckState(i, CheckState.Checked);
                            }
                        }
                    }
                }
                if (HealthStateAlarmHomePanel.idCalendarListJoinTempStorage != null && IBMiMonitoringFacilityCheck.Utility.formServer.labelCurrentSection.Text.Equals("SERVER VERSION - TEMPORARY STORAGE ALARM CONFIGURATION"))
                {
                    for (int i = 0; i < listCalendarID.Count; i++)
                    {
                        for (int j = 0; j < HealthStateAlarmHomePanel.idCalendarListJoinTempStorage.Count; j++)
                        {
                            if (listCalendarID[i] == int.Parse(HealthStateAlarmHomePanel.idCalendarListJoinTempStorage[j]))
                            {
                                listBoxCalendarNameAssociate.SetItemCheckState(i, CheckState.Checked);
                            }
                        }
                    }
                }
                if (HealthStateAlarmHomePanel.idCalendarListJoinPING != null && IBMiMonitoringFacilityCheck.Utility.formServer.labelCurrentSection.Text.Equals("SERVER VERSION - PING ALARM CONFIGURATION"))
                {
                    for (int i = 0; i < listCalendarID.Count; i++)
                    {
                        for (int j = 0; j < HealthStateAlarmHomePanel.idCalendarListJoinPING.Count; j++)
                        {
                            if (listCalendarID[i] == int.Parse(HealthStateAlarmHomePanel.idCalendarListJoinPING[j]))
                            {
                                listBoxCalendarNameAssociate.SetItemCheckState(i, CheckState.Checked);
                            }
                        }
                    }
                }
            }
        }

        private void buttonConfirmCalendarAssociation_Click(object sender, EventArgs e)
        {
            // New lists are assigned, so any reference taken earlier to the old lists keeps the
            // previous selection.
            calendarListSelected = new List<string>();
            calendarIDListSelected = new List<string>();
            // Raised even when nothing is ticked, so an empty selection still counts as a change.
            FormCalendarAssociation.isCheckListCalendarChanged = true;
            // For each calendar in query order, every checked item whose text equals its name adds
            // it; names [A, B, C] with ids [1, 2, 3] and A and C ticked give [A, C] and ["1",
            // "3"], ordered by the query rather than by ticking. Because matching is by text,
            // ticking one of two same-named calendars selects both.
            for (int i = 0; i < listCalendarName.Count; i++)
            {
                for (int j = 0; j < listBoxCalendarNameAssociate.CheckedItems.Count; j++)
                {
                    if (listBoxCalendarNameAssociate.CheckedItems[j].ToString().Equals(listCalendarName[i]))
                    {
                        calendarListSelected.Add(listCalendarName[i]); calendarIDListSelected.Add(listCalendarID[i].ToString());
                    }
                }
            }
            Close();
        }

        #endregion
    }
}
