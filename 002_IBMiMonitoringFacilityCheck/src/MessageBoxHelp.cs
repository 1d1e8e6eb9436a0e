/*
 * Shows a fixed "About" dialog with a support contact, a product page, the user manual and a
 * new-version check. The link handlers pass a mail or web target to the shell through
 * Process.Start. The version link asks Utility for a status code, then either opens FormNewRelease
 * modally and closes this dialog, or reports the result in a message box.
 */
using IBMiMonitoringFacilityCheck.Enum;
using Microsoft.Win32;
using System;
using System.Data.SQLite;
using System.Drawing;
using System.Windows.Forms;

namespace IBMiMonitoringFacilityCheck
{
    public partial class MessageBoxHelp : Form
    {
        public MessageBoxHelp()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Hover inverts the button to a white background with gray text; MouseLeave swaps the two
        /// colors back.
        /// </summary>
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
        /// Makes the text box read as a plain label: read-only, no border, the form's background
        /// and skipped by Tab.
        /// </summary>
        private void CustomMessageBox_Load(object sender, EventArgs e)
        {
            textBoxMoreInfo.Text = "Do you want more information on this product?";
            textBoxMoreInfo.ReadOnly = true;
            textBoxMoreInfo.BorderStyle = BorderStyle.None;
            textBoxMoreInfo.BackColor = this.BackColor;
            textBoxMoreInfo.TabStop = false;

        }
        
        private void linkLabelIBMiCheckPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            linkLabelIBMiCheckPage.LinkVisited = true;
            System.Diagnostics.Process.Start(Utility.linkMonitoringFacility);
        }

        private void buttonQuitForm_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// A mailto: target makes the shell open the default mail client with the recipient already
        /// filled in.
        /// </summary>
        private void linkLabelMailSupport_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            linkLabelMailSupport.LinkVisited = true;
            System.Diagnostics.Process.Start("mailto:support@vendor.example");
        }

        /// <summary>
        /// The status code is compared against the resultNewVersionCheck values, and a code
        /// matching none of them shows nothing. When an update exists, the MainFormUtils flag is
        /// set before FormNewRelease opens, and this dialog closes only after that modal form
        /// returns.
        /// </summary>
        private void linkNewVersion_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            //Verifica se è uscita la nuova release
            if (Utility.checkNewVersionProduct() == (int)resultNewVersionCheck.isAvailable)
            {
                MainFormUtils.isUpdateWebShown = true;
                FormNewRelease newRelease = new FormNewRelease();
                newRelease.ShowDialog(this);
                Close();
            }
            else if (Utility.checkNewVersionProduct() == (int)resultNewVersionCheck.isNotAvailable)
            {
                MessageBox.Show("No new version available");
            }
            else if (Utility.checkNewVersionProduct() == (int)resultNewVersionCheck.noInternet)
            {
                MessageBox.Show("Internet not available");
            }
        }

        private void linkManual_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            linkManual.LinkVisited = true;
            System.Diagnostics.Process.Start(Utility.linkCheckUserManual);
        }
    }
}
