/*
 * Shows a dialog that holds or releases one IBM i job schedule entry, picked from the task and
 * entry number that MainFormUtils holds and from the static currentTaskStatus. The Load handler
 * builds either an HLDJOBSCDE or an RLSJOBSCDE command, and CHECK COMMAND reveals it with the
 * launch button and copy icon. LAUNCH COMMAND sends it through Utility.launchAs400Command and
 * closes the form on success. The public static flags stay readable after the form closes and
 * report whether the table needs a refresh or a connection exception occurred.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace IBMiMonitoringFacilityCheck
{
    public class FormChangeStatusScheduledTasks : Form
    {
        /// <summary>
        /// Set to true only when the launch handler sees a connection exception, which also closes
        /// the form.
        /// </summary>
        public static bool isConnectionException;

        private string taskToChangeStat;
        private string entryTaskToChangeStat;
        /// <summary>
        /// Becomes true only after a successful launch and is set before Close, so it is already
        /// true once the form is gone.
        /// </summary>
        public static bool isRefreshTable;
        /// <summary>
        /// Picks the HELD or SCHEDULED wording of the result messages; true means the built command
        /// is the hold command.
        /// </summary>
        public static bool isTaskToHeld;
        /// <summary>
        /// Must be set before the form loads: Load calls ToLower on it, so a null value throws and
        /// lands in Load's catch.
        /// </summary>
        public static string currentTaskStatus;
        public static string commandJobKillConnection;
        /// <summary>
        /// Stays empty when the status contains neither "scheduled" nor "held", and then CHECK
        /// COMMAND shows nothing.
        /// </summary>
        private string command;

        public Button buttonCheckCommand;
        public Label labelCommandToExec;
        public Button buttonLaunchCommand;
        public Label labelCommandFailAfterLaunch;
        private Label labelCurrentServer;
        private PictureBox imgCopy;
        private ToolTip toolTipCopy;

        /// <summary>
        /// Stops repeated mouse-downs from starting overlapping highlight timers while one flash is
        /// running.
        /// </summary>
        private bool isClicked = false;

        private IContainer components = null;

        public FormChangeStatusScheduledTasks()
        {
            InitializeComponent();
        }

        private void FormChangeStatusScheduledTasks_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                
                if(MainFormUtils.lparDescription != string.Empty)
                    labelCurrentServer.Text = MainFormUtils.dataSourceLogin.ToUpper() + " (" + MainFormUtils.lparDescription + ")";
                else
                    labelCurrentServer.Text = MainFormUtils.dataSourceLogin.ToUpper();
                
                taskToChangeStat = MainFormUtils.taskSelectedToChangeStatus;
                entryTaskToChangeStat = MainFormUtils.entryTaskSelectedToChangeStatus;

                isRefreshTable = false;
                command = "";
                // A scheduled entry gets the hold command and a held entry gets the release
                // command.
                if (currentTaskStatus.ToLower().Contains("scheduled"))
                {
                    isTaskToHeld = true;
                    command = "HLDJOBSCDE JOB(#TASK#) ENTRYNBR(#ENTRYTASK#)";
                    // The entry number is zero-padded to six digits, so entry "42" becomes
                    // ENTRYNBR(000042).
                    command = command.Replace("#TASK#", taskToChangeStat).Replace("#ENTRYTASK#", entryTaskToChangeStat.PadLeft(6, '0'));

                    labelCommandToExec.Text = command;
                    labelCommandToExec.Visible = false;
                    buttonLaunchCommand.Visible = false;
                }
                // This test runs after the "scheduled" one, so a status containing both words ends
                // with the release command.
                if(currentTaskStatus.ToLower().Contains("held"))
                {
                    isTaskToHeld = false;
                    command = "RLSJOBSCDE JOB(#TASK#) ENTRYNBR(#ENTRYTASK#)";
                    command = command.Replace("#TASK#", taskToChangeStat).Replace("#ENTRYTASK#", entryTaskToChangeStat.PadLeft(6, '0'));

                    labelCommandToExec.Text = command;
                    labelCommandToExec.Visible = false;
                    buttonLaunchCommand.Visible = false;
                }
                buttonCheckCommand.Visible = true;

            }
            catch(Exception ex)
            {
                // Any failure in Load is only reported through the log-file popup, and the form
                // stays open.
                Utility.showPopupOpenLogFile(new System.Diagnostics.StackTrace().GetFrame(0).GetMethod().Name, ex);                
            }
            Cursor.Current = Cursors.Default;
        }

        private void buttonCheckCommand_Click(object sender, EventArgs e)
        {
            // The launch button and copy icon appear only when Load built a command.
            if(command != "")
            {
                labelCommandToExec.Text = command;
                labelCommandToExec.Visible = true;
                buttonLaunchCommand.Visible = true;
                imgCopy.Visible = true;
            }
        }

        private void buttonLaunchCommand_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // A false return counts as a failed command; an exception goes to the catch below.
                bool retCommand = Utility.launchAs400Command(command);
                LogWriter.writeLogMessage(command, new System.Diagnostics.StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "LAUNCH COMMAND HELD/RLS task");
                if (retCommand)
                {
                    if (isTaskToHeld)
                        MessageBox.Show(taskToChangeStat + " is now in HELD status");
                    else
                        MessageBox.Show(taskToChangeStat + " is now in SCHEDULED status");
                    isRefreshTable = true;
                    this.Close();                    
                }
                else
                {
                    if (isTaskToHeld)
                        MessageBox.Show("Error: " + taskToChangeStat + " wasn't turned in HELD");
                    else
                        MessageBox.Show("Error: " + taskToChangeStat + " wasn't turned in SCHEDULED");
                }
            }
            catch (Exception ex)
            {
                // Only the "connectionexception" result closes the form; other exceptions leave it
                // open with the default cursor restored.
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
            Clipboard.SetText(labelCommandToExec.Text);
            toolTipCopy.SetToolTip(imgCopy, "Commands copied");
        }

        private void imgCopy_MouseDown(object sender, MouseEventArgs e)
        {
            if (!isClicked)
            {
                imgCopy.BackColor = Color.Gray;
                isClicked = true;

                // Resets the gray highlight after 100 ms, then stops and disposes itself.
                Timer timer = new Timer();
                timer.Interval = 100;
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
        /// The check button, command label, launch button and copy icon all start hidden; Load and
        /// CHECK COMMAND reveal them.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormChangeStatusScheduledTasks));
            this.buttonCheckCommand = new Button();
            this.labelCommandToExec = new Label();
            this.buttonLaunchCommand = new Button();
            this.labelCommandFailAfterLaunch = new Label();
            this.labelCurrentServer = new Label();
            this.imgCopy = new PictureBox();
            this.toolTipCopy = new ToolTip(this.components);
            ((ISupportInitialize)(this.imgCopy)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonCheckCommand
            // 
            this.buttonCheckCommand.BackColor = Color.FromArgb(84, 80, 136);
            this.buttonCheckCommand.Cursor = Cursors.Hand;
            this.buttonCheckCommand.FlatAppearance.BorderColor = Color.FromArgb(84, 80, 136);
            this.buttonCheckCommand.FlatStyle = FlatStyle.Flat;
            this.buttonCheckCommand.Font = new Font("Century Gothic", 9.75F);
            this.buttonCheckCommand.ForeColor = Color.White;
            this.buttonCheckCommand.Location = new Point(17, 54);
            this.buttonCheckCommand.Margin = new Padding(4);
            this.buttonCheckCommand.Name = "buttonCheckCommand";
            this.buttonCheckCommand.Size = new Size(224, 38);
            this.buttonCheckCommand.TabIndex = 269;
            this.buttonCheckCommand.Text = "CHECK COMMAND";
            this.buttonCheckCommand.UseVisualStyleBackColor = false;
            this.buttonCheckCommand.Visible = false;
            this.buttonCheckCommand.Click += new EventHandler(this.buttonCheckCommand_Click);
            // 
            // labelCommandToExec
            // 
            this.labelCommandToExec.Font = new Font("Century Gothic", 11F);
            this.labelCommandToExec.Location = new Point(12, 109);
            this.labelCommandToExec.Margin = new Padding(4, 0, 4, 0);
            this.labelCommandToExec.Name = "labelCommandToExec";
            this.labelCommandToExec.Size = new Size(1028, 42);
            this.labelCommandToExec.TabIndex = 270;
            this.labelCommandToExec.Text = "#commandtoexecute#";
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
            this.buttonLaunchCommand.Location = new Point(17, 155);
            this.buttonLaunchCommand.Margin = new Padding(4);
            this.buttonLaunchCommand.Name = "buttonLaunchCommand";
            this.buttonLaunchCommand.Size = new Size(224, 38);
            this.buttonLaunchCommand.TabIndex = 271;
            this.buttonLaunchCommand.Text = "LAUNCH COMMAND";
            this.buttonLaunchCommand.UseVisualStyleBackColor = false;
            this.buttonLaunchCommand.Visible = false;
            this.buttonLaunchCommand.Click += new EventHandler(this.buttonLaunchCommand_Click);
            // 
            // labelCommandFailAfterLaunch
            // 
            this.labelCommandFailAfterLaunch.Font = new Font("Century Gothic", 11F);
            this.labelCommandFailAfterLaunch.Location = new Point(12, 212);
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
            this.imgCopy.Location = new Point(258, 47);
            this.imgCopy.Name = "imgCopy";
            this.imgCopy.Size = new Size(56, 50);
            this.imgCopy.SizeMode = PictureBoxSizeMode.CenterImage;
            this.imgCopy.TabIndex = 317;
            this.imgCopy.TabStop = false;
            this.imgCopy.Visible = false;
            this.imgCopy.Click += new EventHandler(this.imgCopy_Click);
            this.imgCopy.MouseDown += new MouseEventHandler(this.imgCopy_MouseDown);
            this.imgCopy.MouseHover += new EventHandler(this.imgCopy_MouseHover);
            // 
            // FormChangeStatusScheduledTasks
            // 
            this.AutoScaleDimensions = new SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(1075, 373);
            this.Controls.Add(this.imgCopy);
            this.Controls.Add(this.labelCurrentServer);
            this.Controls.Add(this.labelCommandFailAfterLaunch);
            this.Controls.Add(this.buttonLaunchCommand);
            this.Controls.Add(this.labelCommandToExec);
            this.Controls.Add(this.buttonCheckCommand);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new Padding(4);
            this.Name = "FormChangeStatusScheduledTasks";
            this.Load += new EventHandler(this.FormChangeStatusScheduledTasks_Load);
            ((ISupportInitialize)(this.imgCopy)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
