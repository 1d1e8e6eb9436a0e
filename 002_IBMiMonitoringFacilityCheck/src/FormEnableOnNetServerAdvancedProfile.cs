/*
 * Shows a dialog that enables the user in MainFormUtils.userSelectedToEnableOnNetServer for
 * NetServer by calling QSYS/QZLSCHSI. The Load handler reads the static currentUserStatus: a value
 * containing "yes" shows the enable title and the launch button, and any other value says the user
 * is already enabled. The launch handler builds and runs the CALL command and shows an error label
 * on failure. On success it closes the form with isRefreshTable set. The copy icon puts the same
 * CALL text on the clipboard, and the static flags report a refresh or a connection exception
 * after the form closes.
 */
using com.ibm.as400.access;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace IBMiMonitoringFacilityCheck
{
    public class FormEnableOnNetServerAdvancedProfile : Form
    {
        /// <summary>
        /// Reset to false in Load and set to true only when a connection exception closes the form.
        /// </summary>
        public static bool isConnectionException;

        private string userToChange;
        public static bool isRefreshTable;
        public static string currentUserStatus;
        public static AS400JDBCConnection connectionQuery;
        public static string commandJobKillConnection;

        public Label labelCommandToExec;
        public Button buttonLaunchCommand;
        public Label labelUser;
        public Label labelCommandFailAfterLaunch;
        private Label labelCurrentServer;
        private PictureBox imgCopy;
        private ToolTip toolTipCopy;
        
        /// <summary>
        /// Stops repeated mouse-downs from starting overlapping highlight timers.
        /// </summary>
        private bool isClicked = false;

        private IContainer components = null;

        public FormEnableOnNetServerAdvancedProfile()
        {
            InitializeComponent();
        }

        private void FormEnableOnNetServerAdvancedProfile_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                if(MainFormUtils.lparDescription != string.Empty)
                    labelCurrentServer.Text = MainFormUtils.dataSourceLogin.ToUpper() + " (" + MainFormUtils.lparDescription + ")";
                else
                    labelCurrentServer.Text = MainFormUtils.dataSourceLogin.ToUpper();
                
                userToChange = MainFormUtils.userSelectedToEnableOnNetServer;

                // Both flags are cleared on every load, so values left by an earlier showing of
                // this form do not carry over.
                isConnectionException = false;
                isRefreshTable = false;
                this.labelUser.Text = "User: " + userToChange;
                
                // A status containing "yes" is the only case that shows the launch button; the
                // launch handler checks the same condition again.
                if (currentUserStatus.ToLower().Contains("yes"))
                {
                    this.Text = "Enable user " + userToChange + " on NetServer";
                    labelCommandToExec.Visible = true;
                    this.buttonLaunchCommand.Visible = true;
                }                    
                else
                {
                    this.Text = "User " + userToChange + " is already enabled on NetServer";
                    labelCommandToExec.Visible = true;
                    this.buttonLaunchCommand.Visible = false;
                }                    
                // The command label shows the window title, not the CALL command itself.
                this.labelCommandToExec.Text = this.Text;
            }
            catch (Exception ex)
            {
                // Only the "connectionexception" result closes the form; other failures leave it
                // open.
                string exceptionCaught = ExceptionManager.checkExceptionCaught(ex, new System.Diagnostics.StackTrace().GetFrame(0).GetMethod().Name);
                if (exceptionCaught.Equals("connectionexception"))
                {
                    isConnectionException = true;
                    this.Close();
                }
            }
            Cursor.Current = Cursors.Default;
        }

        private void buttonLaunchCommand_Click(object sender, EventArgs e)
        {
            try
            {
                if(currentUserStatus.ToLower().Contains("yes"))
                {
                    string command = string.Empty;
                    // The name is trimmed and prefixed with four spaces, and the length parameter
                    // is that string's length as eight hex digits: user "BOB" gives "    BOB",
                    // length 7, X'00000007'.
                    string userString = "    " + userToChange.Trim();
                    string userStringLength = "X'" + userString.Length.ToString("X8") + "'";
                    // Single quotes in the name are doubled so they stay inside the quoted CL
                    // string parameter.
                    command = "CALL PGM(QSYS/QZLSCHSI) PARM('" + userString.Replace("'", "''") + "' " + userStringLength + " 'ZLSS0200' X'00000000')";
                    // The command is logged before it is launched, so it is recorded even when the
                    // launch throws.
                    LogWriter.writeLogMessage(command, new System.Diagnostics.StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "Enable " + userToChange + " on NetServer");
                    bool retCommand = Utility.launchAs400Command(command);
                    // On failure the form stays open and shows the full command in the error
                    // label.
                    if (!retCommand)
                    {
                        this.labelCommandFailAfterLaunch.Text = "ERROR on enable user " + command + " on NetServer";
                        this.labelCommandFailAfterLaunch.Visible = true;
                    }
                    else
                    {
                        isRefreshTable = true;
                        MessageBox.Show(userToChange + " Enabled on NetServer!");
                        this.Close();
                    }                   
                }                
            }
            catch(Exception ex)
            {
                string exceptionCaught = ExceptionManager.checkExceptionCaught(ex, new System.Diagnostics.StackTrace().GetFrame(0).GetMethod().Name);
                if (exceptionCaught.Equals("connectionexception"))
                {
                    isConnectionException = true;
                    this.Close();
                }
            }
            Cursor.Current = Cursors.Default;
        }

        private void imgCopy_Click(object sender, EventArgs e)
        {
            // Builds the CALL text with the same padding and hex length as the launch handler and
            // copies it to the clipboard.
            string userString = "    " + userToChange.Trim();
            string userStringLength = "X'" + userString.Length.ToString("X8") + "'";
            string command = "CALL PGM(QSYS/QZLSCHSI) PARM('" + userString + "' " + userStringLength + " 'ZLSS0200' X'00000000')";
            Clipboard.SetText(command);
            toolTipCopy.SetToolTip(imgCopy, "Commands copied");
        }
        private void imgCopy_MouseDown(object sender, MouseEventArgs e)
        {
            if (!isClicked)
            {
                imgCopy.BackColor = Color.Gray;
                isClicked = true;

                Timer timer = new Timer();
                timer.Interval = 100;
                // Resets the gray highlight after 100 ms, then stops and disposes itself so each
                // click leaves no running timer.
                timer.Tick += (s, args) =>
                {
                    imgCopy.BackColor = SystemColors.Control;
                    imgCopy.BorderStyle = BorderStyle.None;
                    isClicked = false;
                    timer.Stop();
                    timer.Dispose();
                };
                timer.Start();
            }
        }
        private void imgCopy_MouseHover(object sender, EventArgs e)
        {
            // Clearing the tooltip on hover means "Commands copied" is shown only after a click.
            toolTipCopy.SetToolTip(imgCopy, "");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Unlike the command label and launch button, the copy icon is not hidden here, so it is
        /// visible as soon as the form opens.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormEnableOnNetServerAdvancedProfile));
            this.labelCommandToExec = new Label();
            this.buttonLaunchCommand = new Button();
            this.labelUser = new Label();
            this.labelCommandFailAfterLaunch = new Label();
            this.labelCurrentServer = new Label();
            this.imgCopy = new PictureBox();
            this.toolTipCopy = new ToolTip(this.components);
            ((ISupportInitialize)(this.imgCopy)).BeginInit();
            this.SuspendLayout();
            // 
            // labelCommandToExec
            // 
            this.labelCommandToExec.Font = new Font("Century Gothic", 11F);
            this.labelCommandToExec.Location = new Point(31, 83);
            this.labelCommandToExec.Margin = new Padding(4, 0, 4, 0);
            this.labelCommandToExec.Name = "labelCommandToExec";
            this.labelCommandToExec.Size = new Size(1028, 42);
            this.labelCommandToExec.TabIndex = 270;
            this.labelCommandToExec.Text = "#commandtoexecuteplaceholder#";
            this.labelCommandToExec.Visible = false;
            // 
            // buttonLaunchCommand
            // 
            this.buttonLaunchCommand.BackColor = Color.FromArgb(84, 80, 136);
            this.buttonLaunchCommand.Cursor = Cursors.Hand;
            this.buttonLaunchCommand.FlatAppearance.BorderColor = Color.FromArgb(84, 80, 136);
            this.buttonLaunchCommand.FlatStyle = FlatStyle.Flat;
            this.buttonLaunchCommand.Font = new Font("Century Gothic", 9.75F);
            this.buttonLaunchCommand.ForeColor = Color.White;
            this.buttonLaunchCommand.Location = new Point(35, 135);
            this.buttonLaunchCommand.Margin = new Padding(4);
            this.buttonLaunchCommand.Name = "buttonLaunchCommand";
            this.buttonLaunchCommand.Size = new Size(224, 38);
            this.buttonLaunchCommand.TabIndex = 271;
            this.buttonLaunchCommand.Text = "LAUNCH COMMAND";
            this.buttonLaunchCommand.UseVisualStyleBackColor = false;
            this.buttonLaunchCommand.Visible = false;
            this.buttonLaunchCommand.Click += new EventHandler(this.buttonLaunchCommand_Click);
            // 
            // labelUser
            // 
            this.labelUser.Font = new Font("Century Gothic", 11F);
            this.labelUser.Location = new Point(31, 38);
            this.labelUser.Margin = new Padding(4, 0, 4, 0);
            this.labelUser.Name = "labelUser";
            this.labelUser.Size = new Size(764, 33);
            this.labelUser.TabIndex = 272;
            this.labelUser.Text = "#user#";
            // 
            // labelCommandFailAfterLaunch
            // 
            this.labelCommandFailAfterLaunch.Font = new Font("Century Gothic", 11F);
            this.labelCommandFailAfterLaunch.Location = new Point(30, 192);
            this.labelCommandFailAfterLaunch.Margin = new Padding(4, 0, 4, 0);
            this.labelCommandFailAfterLaunch.Name = "labelCommandFailAfterLaunch";
            this.labelCommandFailAfterLaunch.Size = new Size(1028, 33);
            this.labelCommandFailAfterLaunch.TabIndex = 274;
            this.labelCommandFailAfterLaunch.Text = "#commandfail#";
            this.labelCommandFailAfterLaunch.Visible = false;
            // 
            // labelCurrentServer
            // 
            this.labelCurrentServer.AutoSize = true;
            this.labelCurrentServer.BackColor = Color.Silver;
            this.labelCurrentServer.Font = new Font("Century Gothic", 11F);
            this.labelCurrentServer.Location = new Point(13, 9);
            this.labelCurrentServer.Margin = new Padding(4, 0, 4, 0);
            this.labelCurrentServer.Name = "labelCurrentServer";
            this.labelCurrentServer.Size = new Size(135, 22);
            this.labelCurrentServer.TabIndex = 315;
            this.labelCurrentServer.Text = "currentServer";
            // 
            // imgCopy
            // 
            this.imgCopy.Cursor = Cursors.Hand;
            this.imgCopy.Image = ((Image)(resources.GetObject("imgCopy.Image")));
            this.imgCopy.Location = new Point(266, 128);
            this.imgCopy.Name = "imgCopy";
            this.imgCopy.Size = new Size(56, 50);
            this.imgCopy.SizeMode = PictureBoxSizeMode.CenterImage;
            this.imgCopy.TabIndex = 317;
            this.imgCopy.TabStop = false;
            this.imgCopy.Click += new EventHandler(this.imgCopy_Click);
            this.imgCopy.MouseDown += new MouseEventHandler(this.imgCopy_MouseDown);
            this.imgCopy.MouseHover += new EventHandler(this.imgCopy_MouseHover);
            // 
            // FormEnableOnNetServerAdvancedProfile
            // 
            this.AutoScaleDimensions = new SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(1075, 373);
            this.Controls.Add(this.imgCopy);
            this.Controls.Add(this.labelCurrentServer);
            this.Controls.Add(this.labelCommandFailAfterLaunch);
            this.Controls.Add(this.labelUser);
            this.Controls.Add(this.buttonLaunchCommand);
            this.Controls.Add(this.labelCommandToExec);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new Padding(4);
            this.Name = "FormEnableOnNetServerAdvancedProfile";
            this.Load += new EventHandler(this.FormEnableOnNetServerAdvancedProfile_Load);
            ((ISupportInitialize)(this.imgCopy)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
