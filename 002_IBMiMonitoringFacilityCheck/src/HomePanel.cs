/*
 * A home screen user control with two large buttons. Each button inverts its colors on hover and
 * restores them on leave. The Professional button checks a license flag in MainFormUtils and then
 * swaps the main form's visible panels. The Server button opens a single FormServerVersion window,
 * tracked by a closed flag and a shared reference in MainFormUtils; its FormClosed handler resets
 * both. If that step throws, the exception is classified, and the user is either sent back through
 * logout or the IBM i connection is rebuilt from the stored login.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace IBMiMonitoringFacilityCheck
{  
    public class HomePanel : UserControl
	{
        public Button buttonProfessionalFunctions;
        public Button buttonServerVersion;
        private IContainer components = null;

		//----------------------------------------------------------------------
		//   CONSTRUCTOR
		//----------------------------------------------------------------------
		/// <summary>
		/// Initializes the graphical user interface.
		/// </summary>
		public HomePanel()
		{
			// This builds the buttons and wires every event handler below, so it must run before
			// any of them can fire.
			InitializeComponent();
		}
        //----------------------------------------------------------------------
        //   BUTTONS CONTROLS
        //----------------------------------------------------------------------
        /// <summary>
        /// Changes the color of the button when the mouse is located inside the button.
        /// </summary>
        private void buttonProfessionalFunctions_MouseEnter(object sender, EventArgs e)
        {
            // On hover the colors invert: the background turns white and the text takes the
            // button's base color.
            buttonProfessionalFunctions.BackColor = Color.White;
            buttonProfessionalFunctions.ForeColor = Color.FromArgb(84, 80, 136);
        }

        /// <summary>
        /// Changes the color of the button when the mouse leaves the button.
        /// </summary>
        private void buttonProfessionalFunctions_MouseLeave(object sender, EventArgs e)
        {
            // These are the same colors set in InitializeComponent, so a change to the base color
            // must be made in both places.
            buttonProfessionalFunctions.BackColor = Color.FromArgb(84, 80, 136);
            buttonProfessionalFunctions.ForeColor = Color.White;
        }

        /// <summary>
        /// Changes the color of the button when the mouse is located inside the button.
        /// </summary>
        private void buttonServerVersion_MouseEnter(object sender, EventArgs e)
        {
            buttonServerVersion.BackColor = Color.White;
            buttonServerVersion.ForeColor = Color.FromArgb(230, 185, 95);
        }

        /// <summary>
        /// Changes the color of the button when the mouse leaves the button.
        /// </summary>
        private void buttonServerVersion_MouseLeave(object sender, EventArgs e)
        {
            buttonServerVersion.BackColor = Color.FromArgb(230, 185, 95);
            buttonServerVersion.ForeColor = Color.White;
        }
        //----------------------------------------------------------------------
        //   BUTTONS ACTIONS
        //----------------------------------------------------------------------
        /// <summary>
        /// Event that permits to switch to the professional functions panel.
        /// </summary>
        private void buttonProfessionalFunctions_Click(object sender, EventArgs e)
        {
            // Without the professional license flag, only a message is shown and the panels stay
            // as they are.
            if (!MainFormUtils.licenseProfessionalIsInserted) MessageBox.Show("For the Professional Version contact us by email at support@vendor.example or by calling the number 0100 00000");
            else 
            { 
                // The free home panel is hidden and the professional one is shown, while the phase
                // label, back button and license button are updated to match.
                Utility.formMain.panelHomeFree.Visible = false;
                Utility.formMain.labelCurrentPhase.Text = "HOME - PROFESSIONAL";
                Utility.formMain.buttonBack.Visible = true;
                Utility.formMain.licenseButton.Visible = false;
                Utility.formMain.panelProfessionalHome.Visible = true;
            }
        }

        public void buttonServerVersion_Click(object sender, EventArgs e)
        {
            try
            {
                if (!MainFormUtils.licenseServerIsInserted) MessageBox.Show("For the Server Version contact us by email at support@vendor.example or by calling the number 0100 00000");
                else
                {
                    // The flag and the shared reference together mean at most one server window is
                    // opened from here; a second click only brings the open window to the front.
                    if (MainFormUtils.formServerVersionClosed)
                    {
                        MainFormUtils.formServerVersion = new FormServerVersion();

                        // The close handler is attached before Show, so closing the window always
                        // resets the flag and reference.
                        MainFormUtils.formServerVersion.FormClosed += new FormClosedEventHandler(FormServerVersion_FormClosed);
                        MainFormUtils.formServerVersion.Show();
                        MainFormUtils.formServerVersionClosed = false;

                        // Placing the window at the top-left corner of the screen under the cursor
                        // opens it on the monitor where the user clicked.
                        Screen screen = Screen.FromPoint(Cursor.Position);

                        MainFormUtils.formServerVersion.Location = screen.Bounds.Location;                        
                    }
                    else MainFormUtils.formServerVersion.BringToFront();
                }
            }
            catch (Exception exception)
            {
                // Frame 0 of a new StackTrace is this method, so its name is passed as the place
                // where the exception was caught.
                string exceptionType = ExceptionManager.checkExceptionCaught(exception, new StackTrace().GetFrame(0).GetMethod().Name, false);

                // A connection exception restarts through logout, and a timeout tries one
                // reconnect. Any other type gets no further handling here.
                if (exceptionType.Equals("connectionexception")) Utility.formMain.logoutRestartForm(true, false);
                else if (exceptionType.Equals("connectiontimeout")) 
                {
                    Utility.IBMiConnection = null;
                    // The stored data source and credentials are reused; if this returns null, the
                    // else branch falls back to logout.
                    Utility.IBMiConnection = Utility.connectJdbcAS400(MainFormUtils.dataSourceLogin, MainFormUtils.usernameLogin, MainFormUtils.passwordLogin, false, false);

                    if (Utility.IBMiConnection != null)
                    {
                        // A new connection runs as a new server job, so the job identifier and the
                        // kill command built from it are refreshed.
                        MainFormUtils.jobIdentifier = Utility.IBMiConnection.getServerJobIdentifier();
                        MainFormUtils.commandJobKillConnection = Utility.setCommandKillJobConnection(MainFormUtils.jobIdentifier, MainFormUtils.commandJobKillConnection);
                    }
                    else Utility.formMain.logoutRestartForm(true, false);
                }
            }
        }

        private void FormServerVersion_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Clearing both values makes the next click create a new form instead of calling
            // BringToFront on a closed one.
            MainFormUtils.formServerVersionClosed = true;
            MainFormUtils.formServerVersion       = null;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended while the properties are set. Both buttons are 861 by 65 at x 136,
        /// at y 47 and y 120: 47 plus 65 leaves an 8-pixel gap.
        /// </summary>
        private void InitializeComponent()
        {
            buttonProfessionalFunctions = new Button();
            buttonServerVersion = new Button();
            SuspendLayout();

            buttonProfessionalFunctions.Anchor = AnchorStyles.None;
            buttonProfessionalFunctions.BackColor = Color.FromArgb(84, 80, 136);
            buttonProfessionalFunctions.Cursor = Cursors.Hand;
            buttonProfessionalFunctions.FlatAppearance.BorderColor = Color.FromArgb(84, 80, 136);
            buttonProfessionalFunctions.FlatStyle = FlatStyle.Flat;
            buttonProfessionalFunctions.Font = new Font("Century Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            buttonProfessionalFunctions.ForeColor = Color.White;
            buttonProfessionalFunctions.Location = new Point(136, 47);
            buttonProfessionalFunctions.Margin = new Padding(4);
            buttonProfessionalFunctions.Name = "buttonProfessionalFunctions";
            buttonProfessionalFunctions.Size = new Size(861, 65);
            buttonProfessionalFunctions.TabIndex = 5;
            buttonProfessionalFunctions.Text = "PROFESSIONAL VERSION";
            buttonProfessionalFunctions.UseVisualStyleBackColor = false;
            buttonProfessionalFunctions.Click += new EventHandler(buttonProfessionalFunctions_Click);
            buttonProfessionalFunctions.MouseEnter += new EventHandler(buttonProfessionalFunctions_MouseEnter);
            buttonProfessionalFunctions.MouseLeave += new EventHandler(buttonProfessionalFunctions_MouseLeave);

            buttonServerVersion.Anchor = AnchorStyles.None;
            buttonServerVersion.BackColor = Color.FromArgb(230, 185, 95);
            buttonServerVersion.Cursor = Cursors.Hand;
            buttonServerVersion.FlatAppearance.BorderColor = Color.FromArgb(230, 185, 95);
            buttonServerVersion.FlatStyle = FlatStyle.Flat;
            buttonServerVersion.Font = new Font("Century Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            buttonServerVersion.ForeColor = Color.White;
            buttonServerVersion.Location = new Point(136, 120);
            buttonServerVersion.Margin = new Padding(4);
            buttonServerVersion.Name = "buttonServerVersion";
            buttonServerVersion.Size = new Size(861, 65);
            buttonServerVersion.TabIndex = 6;
            buttonServerVersion.Text = "SERVER VERSION";
            buttonServerVersion.UseVisualStyleBackColor = false;
            buttonServerVersion.Click += new EventHandler(buttonServerVersion_Click);
            buttonServerVersion.MouseEnter += new EventHandler(buttonServerVersion_MouseEnter);
            buttonServerVersion.MouseLeave += new EventHandler(buttonServerVersion_MouseLeave);

            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.White;
            Controls.Add(buttonServerVersion);
            Controls.Add(buttonProfessionalFunctions);
            Margin = new Padding(4);
            Name = "HomePanel";
            Size = new Size(1140, 554);
            ResumeLayout(false);
        }
    }
}
