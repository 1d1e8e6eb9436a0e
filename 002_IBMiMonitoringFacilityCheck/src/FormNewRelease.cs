using System;
using System.Windows.Forms;

namespace IBMiMonitoringFacilityCheck
{
    /// <summary>
    /// Shown when checkNewVersionProduct finds a newer version: the release file read into
    /// Utility.listNewReleaseData and a link to Utility.linkLastSetup.
    /// </summary>
    public partial class FormNewRelease : Form
    {
        public FormNewRelease()
        {
            InitializeComponent();
        }

        private void FormNewRelease_Load(object sender, EventArgs e)
        {
            if (Utility.listNewReleaseData != null)
                textBoxReleaseNotes.Text = String.Join(Environment.NewLine, Utility.listNewReleaseData);
        }

        private void linkDownload_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            linkDownload.LinkVisited = true;
            Utility.openURL(Utility.linkLastSetup);
        }

        private void buttonQuitForm_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
