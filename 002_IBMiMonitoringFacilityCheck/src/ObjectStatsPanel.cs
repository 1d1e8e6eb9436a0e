using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace IBMiMonitoringFacilityCheck
{
    /// <summary>
    /// Home of the system objects stats. Each button opens the top N panel on the section named
    /// by its text; the section label "SYSTEM OBJECTS STATS - " + text is what the top N panel
    /// and the server form's back button read.
    /// </summary>
    public partial class ObjectStatsPanel : UserControl
    {
        public ObjectStatsPanel()
        {
            InitializeComponent();
        }

        private void btnTopN_MouseEnter(object sender, EventArgs e)
        {
            ((Button)sender).BackColor = System.Drawing.Color.White;
            ((Button)sender).ForeColor = System.Drawing.Color.FromArgb(230, 185, 95);
        }

        private void btnTopN_MouseLeave(object sender, EventArgs e)
        {
            ((Button)sender).BackColor = System.Drawing.Color.FromArgb(230, 185, 95);
            ((Button)sender).ForeColor = System.Drawing.Color.White;
        }

        /// <summary>
        /// The top N panel is shown before it loads: showing it hides its paging controls, and the
        /// load then shows those the first page needs.
        /// </summary>
        private void btnTopN_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                Utility.formServer.panelObjectStats.Visible = false;
                Utility.formServer.labelCurrentSection.Text = "SYSTEM OBJECTS STATS - " + ((Button)sender).Text;
                Utility.formServer.panelObjectStatsTopN.Visible = true;

                Utility.formServer.objectStatsTopNPanel.currentPageIndexTopN = 1;
                Utility.formServer.objectStatsTopNPanel.selectTopN();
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
    }
}
