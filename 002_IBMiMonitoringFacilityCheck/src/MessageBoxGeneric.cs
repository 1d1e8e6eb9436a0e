using System;
using System.Windows.Forms;

namespace IBMiMonitoringFacilityCheck
{
    /// <summary>
    /// A non-modal message box for long texts: setMessage before Show.
    /// </summary>
    public partial class MessageBoxGeneric : Form
    {
        public MessageBoxGeneric()
        {
            InitializeComponent();
        }

        public void setMessage(string message)
        {
            textBoxMessage.Text = message;
        }

        private void buttonQuitForm_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
