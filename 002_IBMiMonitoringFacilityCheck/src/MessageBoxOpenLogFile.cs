/*
 * Error dialog that shows an exception message with the path of its log file and lets the user
 * open that file. The constructor stores both strings, Load builds the display text from them, and
 * the link passes the path to the shell.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using static IBMiMonitoringFacilityCheck.Utility;

namespace IBMiMonitoringFacilityCheck
{
    public partial class MessageBoxOpenLogFile : Form
    {
        string linkLogToOpen;
        string exceptionMsg;
        public MessageBoxOpenLogFile(string linkLogFile, string exceptionMessage)
        {
            InitializeComponent();
            this.linkLogToOpen = linkLogFile;
            this.exceptionMsg = exceptionMessage;
        }

        private void buttonQuitForm_MouseEnter(object sender, EventArgs e)
        {
            buttonQuitForm.BackColor = Color.White;
            buttonQuitForm.ForeColor = Color.FromArgb(91, 91, 91);
        }

        private void buttonQuitForm_MouseLeave(object sender, EventArgs e)
        {
            buttonQuitForm.BackColor = Color.FromArgb(91, 91, 91);
            buttonQuitForm.ForeColor = Color.White;
        }


        /// <summary>
        /// Replaces the designer's text. For example, message "Timeout" and path "run.log" give
        /// "Timeout", a blank line, "See log file in", then "run.log".
        /// </summary>
        private void MessageBoxSaveExcel_Load(object sender, EventArgs e)
        {
            textBoxFileOpenLog.ReadOnly = true;
            textBoxFileOpenLog.BorderStyle = BorderStyle.None;
            textBoxFileOpenLog.BackColor = this.BackColor;
            textBoxFileOpenLog.TabStop = false;
            textBoxFileOpenLog.Text = this.exceptionMsg + "\r\n\r\nSee log file in\r\n" + this.linkLogToOpen;
        }

        private void buttonQuitForm_Click(object sender, EventArgs e)
        {
            Close();
        }
        

        /// <summary>
        /// Process.Start opens the path with whatever program the shell associates with its
        /// extension, and then the dialog closes.
        /// </summary>
        private void linkLabelMailSupport_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            linkOpenLogFile.LinkVisited = true;
            System.Diagnostics.Process.Start(this.linkLogToOpen);
            Close();
        }
    }
}
