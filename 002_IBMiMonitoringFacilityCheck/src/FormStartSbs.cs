/*
 * Lets the user start a subsystem on the connected IBM i host by building an STRSBS command,
 * showing it, and then running it. The library and subsystem names come from MainFormUtils when
 * the form loads. The check button fills the template and reveals the launch button and copy icon.
 * The launch button sends the stored string through Utility.launchAs400Command. The static flags
 * isRefreshTable and isConnectionException are reset on load and set just before Close, so once
 * the form closes they report the outcome.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace IBMiMonitoringFacilityCheck
{
    public class FormStartSbs : Form
    {
        /// <summary>
        /// Set to true only when ExceptionManager classifies a caught exception as
        /// "connectionexception"; the form then closes.
        /// </summary>
        public static bool isConnectionException;
        private string sbsToStart;
        private string libraryToStart;
        /// <summary>
        /// Null until the check button is clicked; the launch button is hidden until then, so
        /// launch always has a built command.
        /// </summary>
        private string commandToStartSbs;
        public static bool isRefreshTable;
        public Button buttonCheckCommand;

        public Label labelCommandToExec;
        public Button buttonLaunchCommand;
        private Label labelCurrentServer;
        private ToolTip toolTipCopy;
        private PictureBox imgCopy;
        private bool isClicked = false;
        private IContainer components = null;

        public FormStartSbs()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reads the target library and subsystem once here; later changes to MainFormUtils don't
        /// affect a form that is already open. Also resets both result flags.
        /// </summary>
        private void FormStartSbs_Load(object sender, EventArgs e)
        {
            if (MainFormUtils.lparDescription != String.Empty)
                labelCurrentServer.Text = MainFormUtils.dataSourceLogin.ToUpper() + " (" + MainFormUtils.lparDescription + ")";
            else labelCurrentServer.Text = MainFormUtils.dataSourceLogin.ToUpper();
            sbsToStart = MainFormUtils.sbsToStart;
            libraryToStart = MainFormUtils.librarySbsToStart;
            isConnectionException = false;
            isRefreshTable = false;
            Text = $"STARTSBS {libraryToStart}/{sbsToStart}";
        }

        private void buttonCheckCommand_MouseEnter(object sender, EventArgs e)
        {
            buttonCheckCommand.BackColor = Color.White;
            buttonCheckCommand.ForeColor = Color.FromArgb(84, 80, 136);
        }

        private void buttonCheckCommand_MouseLeave(object sender, EventArgs e)
        {
            buttonCheckCommand.BackColor = Color.FromArgb(84, 80, 136);
            buttonCheckCommand.ForeColor = Color.White;
        }

        private void buttonLaunchCommand_MouseEnter(object sender, EventArgs e)
        {
            buttonLaunchCommand.BackColor = Color.White;
            buttonLaunchCommand.ForeColor = Color.FromArgb(84, 80, 136);
        }

        private void buttonLaunchCommand_MouseLeave(object sender, EventArgs e)
        {
            buttonLaunchCommand.BackColor = Color.FromArgb(84, 80, 136);
            buttonLaunchCommand.ForeColor = Color.White;
        }

        /// <summary>
        /// Replaces the placeholders. For example, library "QSYS" and subsystem "QBATCH" give
        /// "STRSBS SBSD(QSYS/QBATCH)". The label is the text that the copy icon copies.
        /// </summary>
        private void buttonCheckCommand_Click(object sender, EventArgs e)
        {
            try
            {
                commandToStartSbs = "STRSBS SBSD(#LIB#/#SBS#)";
                commandToStartSbs = commandToStartSbs.Replace("#LIB#", libraryToStart).Replace("#SBS#", sbsToStart);
                labelCommandToExec.Text = commandToStartSbs;
                labelCommandToExec.Visible = true;
                buttonLaunchCommand.Visible = true;
                imgCopy.Visible = true;
            }
            catch (Exception ex)
            {
                var checkErr = ExceptionManager.checkExceptionCaught(ex, new StackTrace().GetFrame(0).GetMethod().Name, false);

                if (checkErr.Equals("connectionexception"))
                {
                    isConnectionException = true;
                    Close();
                }
            }
        }

        /// <summary>
        /// On success, shows a message, sets isRefreshTable and closes. On failure, the message
        /// covers both a failed start and an already active subsystem, since the call reports only
        /// success or failure. The form stays open for a retry.
        /// </summary>
        private void buttonLaunchCommand_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                var startSbsCompleted = Utility.launchAs400Command(commandToStartSbs);
                // Logged after the call returns, whatever its result.
                LogWriter.writeLogMessage(commandToStartSbs, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "LAUNCH COMMAND", null);
                if (startSbsCompleted)
                {
                    MessageBox.Show($"Subsystem {libraryToStart}/{sbsToStart} started");
                    isRefreshTable = true;
                    Close();
                }
                else MessageBox.Show($"Error: Subsystem {libraryToStart}/{sbsToStart} has not started or was already working");
            }
            catch (Exception ex)
            {
                var checkErr = ExceptionManager.checkExceptionCaught(ex, new StackTrace().GetFrame(0).GetMethod().Name, false);

                if (checkErr.Equals("connectionexception"))
                {
                    isConnectionException = true;
                    Close();
                }
            }
            // Runs after the try/catch on every path, so the wait cursor never stays after an
            // error or Close.
            Cursor.Current = Cursors.Default;
        }

        private void imgCopy_Click(object sender, EventArgs e)
        {
            Clipboard.SetText(labelCommandToExec.Text);
            toolTipCopy.SetToolTip(imgCopy, "Commands copied");
        }

        /// <summary>
        /// The isClicked guard keeps repeated presses from stacking timers. The 100 ms timer
        /// restores the colour, then stops and disposes itself.
        /// </summary>
        private void imgCopy_MouseDown(object sender, MouseEventArgs e)
        {
            if (!isClicked)
            {
                imgCopy.BackColor = Color.Gray;
                isClicked = true;
                var timer = new Timer();
                timer.Interval = 100;
                timer.Tick += (s, args) =>
                {
                    imgCopy.BackColor = SystemColors.Control;
                    imgCopy.BorderStyle = BorderStyle.None;
                    isClicked = false;
                    timer.Stop();
                    timer.Dispose(); // Release timer resources
                };
                timer.Start();
            }
        }

        /// <summary>
        /// Clears the tooltip on hover, so "Commands copied" shows only after a click.
        /// </summary>
        private void imgCopy_MouseHover(object sender, EventArgs e)
        {
            toolTipCopy.SetToolTip(imgCopy, "");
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
        /// Designer layout. The command label, launch button and copy icon start hidden, and
        /// components owns the tooltip so Dispose releases it.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            var resources = new ComponentResourceManager(typeof(FormStartSbs));
            buttonCheckCommand = new Button();
            labelCommandToExec = new Label();
            buttonLaunchCommand = new Button();
            labelCurrentServer = new Label();
            toolTipCopy = new ToolTip(components);
            imgCopy = new PictureBox();
            ((ISupportInitialize)imgCopy).BeginInit();
            SuspendLayout();
            // 
            // buttonCheckCommand
            // 
            buttonCheckCommand.BackColor = Color.FromArgb(84, 80, 136);
            buttonCheckCommand.Cursor = Cursors.Hand;
            buttonCheckCommand.FlatAppearance.BorderColor = Color.FromArgb(84, 80, 136);
            buttonCheckCommand.FlatStyle = FlatStyle.Flat;
            buttonCheckCommand.Font = new Font("Century Gothic", 9.75F);
            buttonCheckCommand.ForeColor = Color.White;
            buttonCheckCommand.Location = new Point(35, 41);
            buttonCheckCommand.Margin = new Padding(4);
            buttonCheckCommand.Name = "buttonCheckCommand";
            buttonCheckCommand.Size = new Size(224, 38);
            buttonCheckCommand.TabIndex = 270;
            buttonCheckCommand.Text = "CHECK COMMAND";
            buttonCheckCommand.UseVisualStyleBackColor = false;
            buttonCheckCommand.Click += new EventHandler(buttonCheckCommand_Click);
            buttonCheckCommand.MouseEnter += new EventHandler(buttonCheckCommand_MouseEnter);
            buttonCheckCommand.MouseLeave += new EventHandler(buttonCheckCommand_MouseLeave);
            // 
            // labelCommandToExec
            // 
            labelCommandToExec.Font = new Font("Century Gothic", 11F);
            labelCommandToExec.Location = new Point(31, 95);
            labelCommandToExec.Margin = new Padding(4, 0, 4, 0);
            labelCommandToExec.Name = "labelCommandToExec";
            labelCommandToExec.Size = new Size(1195, 35);
            labelCommandToExec.TabIndex = 272;
            labelCommandToExec.Text = "#commandtoexecuteplaceholder#";
            labelCommandToExec.Visible = false;
            // 
            // buttonLaunchCommand
            // 
            buttonLaunchCommand.BackColor = Color.FromArgb(84, 80, 136);
            buttonLaunchCommand.Cursor = Cursors.Hand;
            buttonLaunchCommand.FlatAppearance.BorderColor = Color.FromArgb(84, 80, 136);
            buttonLaunchCommand.FlatStyle = FlatStyle.Flat;
            buttonLaunchCommand.Font = new Font("Century Gothic", 9.75F);
            buttonLaunchCommand.ForeColor = Color.White;
            buttonLaunchCommand.Location = new Point(36, 152);
            buttonLaunchCommand.Margin = new Padding(4);
            buttonLaunchCommand.Name = "buttonLaunchCommand";
            buttonLaunchCommand.Size = new Size(224, 38);
            buttonLaunchCommand.TabIndex = 273;
            buttonLaunchCommand.Text = "LAUNCH COMMAND";
            buttonLaunchCommand.UseVisualStyleBackColor = false;
            buttonLaunchCommand.Visible = false;
            buttonLaunchCommand.Click += new EventHandler(buttonLaunchCommand_Click);
            buttonLaunchCommand.MouseEnter += new EventHandler(buttonLaunchCommand_MouseEnter);
            buttonLaunchCommand.MouseLeave += new EventHandler(buttonLaunchCommand_MouseLeave);
            // 
            // labelCurrentServer
            // 
            labelCurrentServer.AutoSize = true;
            labelCurrentServer.BackColor = Color.Silver;
            labelCurrentServer.Font = new Font("Century Gothic", 11F);
            labelCurrentServer.Location = new Point(13, 9);
            labelCurrentServer.Margin = new Padding(4, 0, 4, 0);
            labelCurrentServer.Name = "labelCurrentServer";
            labelCurrentServer.Size = new Size(135, 22);
            labelCurrentServer.TabIndex = 292;
            labelCurrentServer.Text = "currentServer";
            // 
            // imgCopy
            // 
            imgCopy.Cursor = Cursors.Hand;
            imgCopy.Image = (Image)resources.GetObject("imgCopy.Image");
            imgCopy.Location = new Point(267, 147);
            imgCopy.Name = "imgCopy";
            imgCopy.Size = new Size(56, 50);
            imgCopy.SizeMode = PictureBoxSizeMode.CenterImage;
            imgCopy.TabIndex = 317;
            imgCopy.TabStop = false;
            imgCopy.Visible = false;
            imgCopy.Click += new EventHandler(imgCopy_Click);
            imgCopy.MouseDown += new MouseEventHandler(imgCopy_MouseDown);
            imgCopy.MouseHover += new EventHandler(imgCopy_MouseHover);
            // 
            // FormStartSbs
            // 
            AutoScaleDimensions = new SizeF(8F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(1241, 532);
            Controls.Add(imgCopy);
            Controls.Add(labelCurrentServer);
            Controls.Add(buttonLaunchCommand);
            Controls.Add(labelCommandToExec);
            Controls.Add(buttonCheckCommand);
            Icon = (Icon)resources.GetObject("$this.Icon");
            Margin = new Padding(4);
            MinimumSize = new Size(1123, 47);
            Name = "FormStartSbs";
            Load += new EventHandler(FormStartSbs_Load);
            ((ISupportInitialize)imgCopy).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
