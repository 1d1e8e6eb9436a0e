/*
 * Confirmation dialog shown after a file is saved, with a link that opens the saved file. The
 * constructor keeps the path, and Load only restyles the text box, so the designer's "File saved!"
 * text stays.
 */
using IBMiMonitoringFacilityCheck.Enum;
using System;
using System.Drawing;
using System.Windows.Forms;
using static IBMiMonitoringFacilityCheck.Utility;

namespace IBMiMonitoringFacilityCheck
{
    public partial class MessageBoxSaveExport : Form
    {
        string linkExcelToOpen;
        public MessageBoxSaveExport(string linkExcelFile)
        {
            InitializeComponent();
            this.linkExcelToOpen = linkExcelFile;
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
        /// Being read-only, borderless, form-colored and out of the Tab order makes the text box
        /// look like a label.
        /// </summary>
        private void MessageBoxSaveExcel_Load(object sender, EventArgs e)
        {
            textBoxFileExcelSaved.ReadOnly = true;
            textBoxFileExcelSaved.BorderStyle = BorderStyle.None;
            textBoxFileExcelSaved.BackColor = this.BackColor;
            textBoxFileExcelSaved.TabStop = false;
        }

        private void buttonQuitForm_Click(object sender, EventArgs e)
        {
            Close();
        }
        

        /// <summary>
        /// Launches the stored path through the shell's file association and closes the dialog
        /// without waiting for that program.
        /// </summary>
        private void linkLabelMailSupport_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            linkOpenExcelFile.LinkVisited = true;
            System.Diagnostics.Process.Start(this.linkExcelToOpen);
            Close();
        }
    }
}
