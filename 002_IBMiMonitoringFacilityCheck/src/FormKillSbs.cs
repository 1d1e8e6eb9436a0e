/*
 * Builds one ENDSBS command for the subsystem named in MainFormUtils.sbsToKill, shows it for
 * review, and runs it on request. Load fills the server label, the title and the option list and
 * checks the first option. Check Command fills a text template from the radio buttons, the delay
 * box and the checked options, validates the delay, and only on success reveals the command, the
 * launch button and the copy icon. Launch Command sends the stored string through
 * Utility.launchAs400Command. The two public static flags are reset on each load and are set just
 * before the form closes, so their values remain readable after the dialog is gone.
 */
using CheckComboBoxTest;
using System;
using System.Windows.Forms;

namespace IBMiMonitoringFacilityCheck
{
    public partial class FormKillSbs : Form
    {
        /// <summary>
        /// Set true when ExceptionManager classifies a caught exception as "connectionexception" in
        /// either click handler, right before Close().
        /// </summary>
        public static bool isConnectionException = false;
        /// <summary>
        /// Copied once at load; used in the title, the SBS() part of the command and the
        /// leading-"q" warning test.
        /// </summary>
        private string sbsToKill;
        /// <summary>
        /// Written by Check Command and executed unchanged by Launch Command, so launching sends
        /// the string from the most recent check.
        /// </summary>
        private string commandToKillSbs;
        /// <summary>
        /// Set true only after launchAs400Command reports success.
        /// </summary>
        public static bool isRefreshTable = false;

        /// <summary>
        /// Blocks a second MouseDown from starting another flash timer while the 100 ms flash is
        /// still running.
        /// </summary>
        private bool isClicked = false;

        //------------------------ LOADING METHOD ------------------------
        public FormKillSbs()
        {
            InitializeComponent(); 
        }

        //----------- METHOD FOR BUTTON CHECK COMMAND EFFECTS --------
        private void buttonCheckCommand_MouseEnter(object sender, EventArgs e)
        {
            // Hover inverts the colours; MouseLeave restores the designer values (background
            // 84,80,136, white text). The launch and cancel buttons repeat the same pair.
            buttonCheckCommand.BackColor = System.Drawing.Color.White;
            buttonCheckCommand.ForeColor = System.Drawing.Color.FromArgb(84, 80, 136);
        }

        private void buttonCheckCommand_MouseLeave(object sender, EventArgs e)
        {
            buttonCheckCommand.BackColor = System.Drawing.Color.FromArgb(84, 80, 136);
            buttonCheckCommand.ForeColor = System.Drawing.Color.White;
        }

        //------- METHOD FOR BUTTON LAUNCHCOMMAND EFFECTS ----------
        private void buttonLaunchCommand_MouseEnter(object sender, EventArgs e)
        {
            buttonLaunchCommand.BackColor = System.Drawing.Color.White;
            buttonLaunchCommand.ForeColor = System.Drawing.Color.FromArgb(84, 80, 136);
        }

        private void buttonLaunchCommand_MouseLeave(object sender, EventArgs e)
        {
            buttonLaunchCommand.BackColor = System.Drawing.Color.FromArgb(84, 80, 136);
            buttonLaunchCommand.ForeColor = System.Drawing.Color.White;
        }

        //------ METHOD FOR BUTTON CANCEL SUBSYSTEM EFFECTS ---------
        private void buttonCancelEndSbs_MouseEnter(object sender, EventArgs e)
        {
            buttonCancelEndSbs.BackColor = System.Drawing.Color.White;
            buttonCancelEndSbs.ForeColor = System.Drawing.Color.FromArgb(84, 80, 136);
        }

        private void buttonCancelEndSbs_MouseLeave(object sender, EventArgs e)
        {
            buttonCancelEndSbs.BackColor = System.Drawing.Color.FromArgb(84, 80, 136);
            buttonCancelEndSbs.ForeColor = System.Drawing.Color.White;
        }

        //--------------- ON LOAD METHOD -----------------
        private void FormKillSbs_Load(object sender, EventArgs e)
        {
            //Set the dataSource label if the server has got a name
            if (MainFormUtils.lparDescription != string.Empty)
                labelCurrentServer.Text = MainFormUtils.dataSourceLogin.ToUpper() + " (" + MainFormUtils.lparDescription + ")";
            else
                labelCurrentServer.Text = MainFormUtils.dataSourceLogin.ToUpper();

            sbsToKill = MainFormUtils.sbsToKill;
            // Static values survive from an earlier dialog, so they are cleared for this one.
            isConnectionException = false;
            isRefreshTable = false;

            this.Text = "ENDSBS " + sbsToKill;

            // Options are added in collection order; SetItemChecked(0) throws if the collection is
            // empty.
            for (int i = 0; i < Utility.endSbsKillOptionsCollection.Count; i++)
                comboBoxEndSbsOption.Items.Add(Utility.endSbsKillOptionsCollection[i]);

            comboBoxEndSbsOption.SetItemChecked(0, true);
        }

        //------ METHOD FOR RADIO NOLIMIT IN CONTROLLED DELAY -------
        private void radioNoLimit_CheckedChanged(object sender, EventArgs e)
        {
            // Clearing the box means switching back to N. SECONDS starts empty, which Check
            // Command rejects until a value is typed.
            if (radioNoLimit.Checked)
            {
                txtBoxDelay.Visible = false;
                txtBoxDelay.Text = "";
            }
            else
            {
                txtBoxDelay.Visible = true;
            }
        }

        //--------------- CHECK COMMAND BUTTON ---------------
        private void buttonCheckCommand_Click(object sender, EventArgs e)
        {
            try
            {
                // Each #...# placeholder is replaced below. Example: SBS "MYSBS", *CNTRLD, N.
                // SECONDS with "30", options "*DFT" gives "ENDSBS SBS(MYSBS) OPTION(*CNTRLD)
                // DELAY(30) ENDSBSOPT(*DFT)".
                commandToKillSbs = "ENDSBS SBS(#SBSTOKILL#) OPTION(#OPTION#) #IFDELAY# ENDSBSOPT(#OPTIONLIST#)";
                commandToKillSbs = commandToKillSbs.Replace("#SBSTOKILL#", sbsToKill);
                // A failed delay check clears this flag; the command is still assembled and put in
                // the label, but stays hidden.
                bool checkDone = true;
                if (radioKillWithDelay.Checked)
                {
                    commandToKillSbs = commandToKillSbs.Replace("#OPTION#", radioKillWithDelay.Text);
                    // radioNoLimit and radioNumberSecondsDelay share panelCtlrDelay, so exactly
                    // one of them is checked.
                    if (radioNumberSecondsDelay.Checked)
                    {
                        if (txtBoxDelay.Text.Equals(""))
                        {
                            checkDone = false;
                            MessageBox.Show("Delay field is empty! Fill it with a value between 1 and 999999");
                        }
                        else if (!Utility.isNumeric(txtBoxDelay.Text.Trim()))
                        {
                            checkDone = false;
                            MessageBox.Show("Delay field is not a number!");
                        }
                        else if (int.Parse(txtBoxDelay.Text.Trim()) < 1 || int.Parse(txtBoxDelay.Text.Trim()) > 999999)
                        {
                            checkDone = false;
                            MessageBox.Show("Delay field must have a value between 1 and 999999!");
                        }
                        else
                            commandToKillSbs = commandToKillSbs.Replace("#IFDELAY#", "DELAY(" + txtBoxDelay.Text.Trim() + ")");
                    }
                    // The trailing space is removed with the placeholder, so "OPTION(*CNTRLD)
                    // ENDSBSOPT(...)" keeps single spacing.
                    if (radioNoLimit.Checked)
                    {
                        commandToKillSbs = commandToKillSbs.Replace("#IFDELAY# ", "");
                    }
                }
                else
                {
                    // *IMMED ignores the delay controls entirely.
                    commandToKillSbs = commandToKillSbs.Replace("#OPTION#", radioKillImmed.Text);
                    commandToKillSbs = commandToKillSbs.Replace("#IFDELAY# ", "");
                }

                // The CheckedComboBox Text is the checked items joined with ", "; nothing checked,
                // or only *DFT, yields *DFT.
                if (comboBoxEndSbsOption.Text.Equals("") || comboBoxEndSbsOption.Text.Equals("*DFT"))
                {
                    commandToKillSbs = commandToKillSbs.Replace("#OPTIONLIST#", "*DFT");
                }
                else
                {
                    string optionsValuesCollection = "";
                    // *DFT is dropped when mixed with other options and the rest are joined by
                    // spaces. Example: "*DFT, A, B" → "A B".
                    string[] optionsChecked = comboBoxEndSbsOption.Text.Split(',');
                    for (int i = 0; i < optionsChecked.Length; i++)
                    {
                        if (i == optionsChecked.Length - 1 && optionsChecked[i].Trim() != "*DFT")
                            optionsValuesCollection += optionsChecked[i].Trim();
                        else
                        {
                            if (optionsChecked[i].Trim() != "*DFT")
                                optionsValuesCollection += optionsChecked[i].Trim() + " ";
                        }
                    }
                    commandToKillSbs = commandToKillSbs.Replace("#OPTIONLIST#", optionsValuesCollection);
                }

                labelCommandToExec.Text = commandToKillSbs;

                if (checkDone)
                {
                    labelCommandToExec.Visible = true;

                    // Names starting with q or Q also show the warning and the cancel button. An
                    // empty name makes Substring throw, which lands in the catch.
                    if (sbsToKill.Substring(0,1).ToLower().Equals("q"))
                    {
                        labelWarningEndSbs.Visible = true;
                        buttonCancelEndSbs.Visible = true;
                    }

                    buttonLaunchCommand.Visible = true;
                    imgCopy.Visible = true;
                }
                else
                {
                    labelCommandToExec.Visible = false;
                    buttonLaunchCommand.Visible = false;
                    labelWarningEndSbs.Visible = false;
                    buttonCancelEndSbs.Visible = false;
                }
            }
            catch (Exception exc)
            {
                // Only a "connectionexception" result closes the form; other exception kinds leave
                // the dialog open.
                String exceptionTypeEncountered = ExceptionManager.checkExceptionCaught(exc, new System.Diagnostics.StackTrace().GetFrame(0).GetMethod().Name, false);

                // Exception is handled trying to continue
                if (exceptionTypeEncountered.Equals("connectionexception"))
                {
                    isConnectionException = true;
                    this.Close();
                }
            }
        }

        //--------------- LAUNCH COMMAND BUTTON ---------------
        private void buttonLaunchCommand_Click(object sender, EventArgs e)
        {
            try
            {
                // The wait cursor is reset after the try/catch, so it is restored whether the call
                // succeeds, fails or throws.
                Cursor.Current = Cursors.WaitCursor;
                var executedCmd = Utility.launchAs400Command(commandToKillSbs);
                // The command is logged at DEBUG after the call, whatever the result.
                LogWriter.writeLogMessage(commandToKillSbs, new System.Diagnostics.StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "LAUNCH COMMAND", null);

                if (executedCmd)
                {
                    MessageBox.Show("Sbs Ended");
                    // The flag is set before Close so it is already true when the form is gone.
                    isRefreshTable = true;
                    this.Close();
                }
                else
                    MessageBox.Show("Error: Sbs wasn't ended");
            }
            catch (Exception exc)
            {
                String exceptionTypeEncountered = ExceptionManager.checkExceptionCaught(exc, new System.Diagnostics.StackTrace().GetFrame(0).GetMethod().Name, false);

                // Exception is handled trying to continue
                if (exceptionTypeEncountered.Equals("connectionexception"))
                {
                    isConnectionException = true;
                    this.Close();
                }
            }
            Cursor.Current = Cursors.Default;
        }

        //----------- CANCEL SUBSYSTEM BUTTON ------------
        private void buttonCancelEndSbs_Click(object sender, EventArgs e)
        {
            // Closes without sending anything; both static flags keep their load-time false.
            this.Close();
        }

        private void comboBoxEndSbsOption_DropDown(object sender, EventArgs e)
        {
            // TopMost is raised on MainFormUtils.formKillSbs while the option list is open and
            // lowered when it closes.
            MainFormUtils.formKillSbs.TopMost = true;
        }

        private void comboBoxEndSbsOption_DropDownClosed(object sender, EventArgs e)
        {
            MainFormUtils.formKillSbs.TopMost = false;
        }

        private void imgCopy_Click(object sender, EventArgs e)
        {
            // Copies the label text, which is the command from the last check. The tooltip
            // confirms the copy until the next hover clears it.
            Clipboard.SetText(labelCommandToExec.Text);
            toolTipCopy.SetToolTip(imgCopy, "Commands copied");
        }

        private void imgCopy_MouseDown(object sender, MouseEventArgs e)
        {
            if (isClicked)
            {
                return;
            }

            // Gray flash; the WinForms Timer ticks on the UI thread, so the lambda can reset the
            // control directly.
            imgCopy.BackColor = System.Drawing.Color.Gray;
            isClicked = true;

            Timer timer = new Timer();
            timer.Interval = 100;
            timer.Tick += (s, args) =>
            {
                imgCopy.BackColor = System.Drawing.SystemColors.Control;
                imgCopy.BorderStyle = BorderStyle.None;
                isClicked = false;
                // The timer stops and disposes itself after its first tick, so each click creates
                // and releases one timer.
                timer.Stop();
                timer.Dispose();
            };
            timer.Start();
        }

        private void imgCopy_MouseHover(object sender, EventArgs e)
        {
            // An empty tooltip removes the "Commands copied" text, so it appears only right after
            // a click.
            toolTipCopy.SetToolTip(imgCopy, "");
        }
    }
}
