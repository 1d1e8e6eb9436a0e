/*
 * A Windows form that sends a reply to one waiting inquiry message. On Load it reads the target
 * queue and message key from static fields of FormInquiryMessagesManager, so the manager must set
 * those before showing this form. The Send button's click handler turns the checked reply choice
 * into reply text, and the keep/remove choice into the flag, for MessageQueue.reply. It reports
 * the outcome through the static flags isMsgReplied and isConnectionException, which the caller
 * can read once the form closes.
 */
using com.ibm.as400.access;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace IBMiMonitoringFacilityCheck {
    public class FormReplyWaitingMsg : Form {
        /// <summary>
        /// Set only in the catch block when the error is classified as a connection problem.
        /// Nothing in this form clears it.
        /// </summary>
        public static bool isConnectionException;
        /// <summary>
        /// Key of the message to answer, taken in FormReplyWaitingMsg_Load. It stays null until
        /// Load runs, so a click cannot come before it.
        /// </summary>
        private byte[] keyArray;
        private MessageQueue messageQueueToReply;
        /// <summary>
        /// Reset to false at the start of each Send click and set true only after a reply call
        /// returns without throwing.
        /// </summary>
        public static bool isMsgReplied;

        private IContainer components = null;

        private Panel panel1;
        private RadioButton replyTxtBtn;
        private RadioButton replyDefaultBtn;
        private RadioButton replyGoProcBtn;
        private RadioButton replyRetryBtn;
        private RadioButton replyIgnoreBtn;
        private RadioButton replyCancelBtn;
        public Label labelTextReply;
        public TextBox textFieldReplyTxt;
        private Panel panel2;
        private RadioButton radioKeepMsg;
        private RadioButton radioRemoveMsg;
        public Button sendReplyWaitingMsg;
        private Label labelCurrentServer;

        public FormReplyWaitingMsg() {
            InitializeComponent();
        }

        private void FormReplyWaitingMsg_Load(object sender, EventArgs e) {
            if (MainFormUtils.lparDescription != string.Empty)
                labelCurrentServer.Text = MainFormUtils.dataSourceLogin.ToUpper() + " (" + MainFormUtils.lparDescription + ")";
            else
                labelCurrentServer.Text = MainFormUtils.dataSourceLogin.ToUpper();
            Text = FormInquiryMessagesManager.queuePath + " - SEND REPLY";

            // The key and queue are read once, so later changes in the manager do not redirect a
            // reply from this open form.
            keyArray = FormInquiryMessagesManager.messageKeyInquiry.ToArray();
            messageQueueToReply = FormInquiryMessagesManager.messageQueueSelected;
        }

        private void sendReplyWaitingMsg_MouseEnter(object sender, EventArgs e) {
            // Hover inverts the button colours. MouseLeave restores the designer's purple and
            // white.
            sendReplyWaitingMsg.BackColor = Color.White;
            sendReplyWaitingMsg.ForeColor = Color.FromArgb(84, 80, 136);
        }

        private void sendReplyWaitingMsg_MouseLeave(object sender, EventArgs e) {
            sendReplyWaitingMsg.BackColor = Color.FromArgb(84, 80, 136);
            sendReplyWaitingMsg.ForeColor = Color.White;
        }

        /// <summary>
        /// The reply buttons share panel1 and the keep/remove buttons share panel2, so each group
        /// has one checked button. After Close() the remaining ifs are false and only one reply is
        /// sent.
        /// </summary>
        private void sendReplyWaitingMsg_Click(object sender, EventArgs e) {
            try {
                isMsgReplied = false;
                if (replyCancelBtn.Checked) {
                    if (radioRemoveMsg.Checked)
                        messageQueueToReply.reply(keyArray, "C", true);
                    if (radioKeepMsg.Checked)
                        messageQueueToReply.reply(keyArray, "C", false);
                    isMsgReplied = true;
                    Close();
                }

                if (replyIgnoreBtn.Checked) {
                    if (radioRemoveMsg.Checked)
                        messageQueueToReply.reply(keyArray, "I", true);
                    if (radioKeepMsg.Checked)
                        messageQueueToReply.reply(keyArray, "I", false);
                    isMsgReplied = true;
                    Close();
                }

                if (replyRetryBtn.Checked) {
                    if (radioRemoveMsg.Checked)
                        messageQueueToReply.reply(keyArray, "R", true);
                    if (radioKeepMsg.Checked)
                        messageQueueToReply.reply(keyArray, "R", false);
                    isMsgReplied = true;
                    Close();
                }

                if (replyGoProcBtn.Checked) {
                    if (radioRemoveMsg.Checked)
                        messageQueueToReply.reply(keyArray, "G", true);
                    if (radioKeepMsg.Checked)
                        messageQueueToReply.reply(keyArray, "G", false);
                    isMsgReplied = true;
                    Close();
                }

                if (replyDefaultBtn.Checked) {
                    if (radioRemoveMsg.Checked)
                        messageQueueToReply.reply(keyArray, "", true);
                    if (radioKeepMsg.Checked)
                        messageQueueToReply.reply(keyArray, "", false);
                    isMsgReplied = true;
                    Close();
                }

                if (replyTxtBtn.Checked) {
                    // The empty check uses the untrimmed text, so input of only spaces passes it
                    // and is sent as "" after Trim.
                    if (textFieldReplyTxt.Text.Equals(string.Empty))
                        MessageBox.Show("Insert a text of reply");
                    else {
                        if (radioRemoveMsg.Checked)
                            messageQueueToReply.reply(keyArray, textFieldReplyTxt.Text.Trim(), true);
                        if (radioKeepMsg.Checked)
                            messageQueueToReply.reply(keyArray, textFieldReplyTxt.Text.Trim(), false);
                        isMsgReplied = true;
                        Close();
                    }
                }
            }
            catch (Exception exc) {
                // The name of the current method is passed with the exception, and a string key
                // comes back. Only two keys are handled. Any other error leaves the form open with
                // no message.
                var exceptionMsg = ExceptionManager.checkExceptionCaught(exc, new StackTrace().GetFrame(0).GetMethod().Name, false);
                if (exceptionMsg.Equals("connectionexception")) {
                    // The form closes without replying, and the caller sees this flag while
                    // isMsgReplied stays false.
                    isConnectionException = true;
                    Close();
                }
                if (exceptionMsg.Equals("errorreplymsgw")) {
                    MessageBox.Show("Error: CPF2439 - The reply value inserted is not valid.");
                }
            }
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. replyCancelBtn and radioKeepMsg start checked, so clicking Send with no
        /// other choice replies "C" and keeps the message.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormReplyWaitingMsg));
            this.panel1 = new System.Windows.Forms.Panel();
            this.replyTxtBtn = new System.Windows.Forms.RadioButton();
            this.replyDefaultBtn = new System.Windows.Forms.RadioButton();
            this.replyGoProcBtn = new System.Windows.Forms.RadioButton();
            this.replyRetryBtn = new System.Windows.Forms.RadioButton();
            this.replyIgnoreBtn = new System.Windows.Forms.RadioButton();
            this.replyCancelBtn = new System.Windows.Forms.RadioButton();
            this.labelTextReply = new System.Windows.Forms.Label();
            this.textFieldReplyTxt = new System.Windows.Forms.TextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.radioKeepMsg = new System.Windows.Forms.RadioButton();
            this.radioRemoveMsg = new System.Windows.Forms.RadioButton();
            this.sendReplyWaitingMsg = new System.Windows.Forms.Button();
            this.labelCurrentServer = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.replyTxtBtn);
            this.panel1.Controls.Add(this.replyDefaultBtn);
            this.panel1.Controls.Add(this.replyGoProcBtn);
            this.panel1.Controls.Add(this.replyRetryBtn);
            this.panel1.Controls.Add(this.replyIgnoreBtn);
            this.panel1.Controls.Add(this.replyCancelBtn);
            this.panel1.Location = new System.Drawing.Point(16, 41);
            this.panel1.Margin = new System.Windows.Forms.Padding(4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(413, 254);
            this.panel1.TabIndex = 18;
            // 
            // replyTxtBtn
            // 
            this.replyTxtBtn.Font = new System.Drawing.Font("Century Gothic", 10F);
            this.replyTxtBtn.Location = new System.Drawing.Point(16, 170);
            this.replyTxtBtn.Margin = new System.Windows.Forms.Padding(4);
            this.replyTxtBtn.Name = "replyTxtBtn";
            this.replyTxtBtn.Size = new System.Drawing.Size(183, 37);
            this.replyTxtBtn.TabIndex = 247;
            this.replyTxtBtn.Text = "Reply by text";
            this.replyTxtBtn.UseVisualStyleBackColor = true;
            // 
            // replyDefaultBtn
            // 
            this.replyDefaultBtn.Font = new System.Drawing.Font("Century Gothic", 10F);
            this.replyDefaultBtn.Location = new System.Drawing.Point(16, 137);
            this.replyDefaultBtn.Margin = new System.Windows.Forms.Padding(4);
            this.replyDefaultBtn.Name = "replyDefaultBtn";
            this.replyDefaultBtn.Size = new System.Drawing.Size(235, 37);
            this.replyDefaultBtn.TabIndex = 246;
            this.replyDefaultBtn.Text = "Reply by Default (*DFT)";
            this.replyDefaultBtn.UseVisualStyleBackColor = true;
            // 
            // replyGoProcBtn
            // 
            this.replyGoProcBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.replyGoProcBtn.Location = new System.Drawing.Point(16, 103);
            this.replyGoProcBtn.Margin = new System.Windows.Forms.Padding(4);
            this.replyGoProcBtn.Name = "replyGoProcBtn";
            this.replyGoProcBtn.Size = new System.Drawing.Size(235, 37);
            this.replyGoProcBtn.TabIndex = 245;
            this.replyGoProcBtn.Text = "Go on Processing (G)";
            this.replyGoProcBtn.UseVisualStyleBackColor = true;
            // 
            // replyRetryBtn
            // 
            this.replyRetryBtn.Font = new System.Drawing.Font("Century Gothic", 10F);
            this.replyRetryBtn.Location = new System.Drawing.Point(16, 70);
            this.replyRetryBtn.Margin = new System.Windows.Forms.Padding(4);
            this.replyRetryBtn.Name = "replyRetryBtn";
            this.replyRetryBtn.Size = new System.Drawing.Size(128, 37);
            this.replyRetryBtn.TabIndex = 244;
            this.replyRetryBtn.Text = "Retry (R)";
            this.replyRetryBtn.UseVisualStyleBackColor = true;
            // 
            // replyIgnoreBtn
            // 
            this.replyIgnoreBtn.Font = new System.Drawing.Font("Century Gothic", 10F);
            this.replyIgnoreBtn.Location = new System.Drawing.Point(16, 37);
            this.replyIgnoreBtn.Margin = new System.Windows.Forms.Padding(4);
            this.replyIgnoreBtn.Name = "replyIgnoreBtn";
            this.replyIgnoreBtn.Size = new System.Drawing.Size(128, 37);
            this.replyIgnoreBtn.TabIndex = 243;
            this.replyIgnoreBtn.Text = "Ignore (I)";
            this.replyIgnoreBtn.UseVisualStyleBackColor = true;
            // 
            // replyCancelBtn
            // 
            this.replyCancelBtn.Checked = true;
            this.replyCancelBtn.Font = new System.Drawing.Font("Century Gothic", 10F);
            this.replyCancelBtn.Location = new System.Drawing.Point(16, 4);
            this.replyCancelBtn.Margin = new System.Windows.Forms.Padding(4);
            this.replyCancelBtn.Name = "replyCancelBtn";
            this.replyCancelBtn.Size = new System.Drawing.Size(139, 37);
            this.replyCancelBtn.TabIndex = 242;
            this.replyCancelBtn.TabStop = true;
            this.replyCancelBtn.Text = "Cancel (C)";
            this.replyCancelBtn.UseVisualStyleBackColor = true;
            // 
            // labelTextReply
            // 
            this.labelTextReply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelTextReply.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelTextReply.Location = new System.Drawing.Point(439, 192);
            this.labelTextReply.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelTextReply.Name = "labelTextReply";
            this.labelTextReply.Size = new System.Drawing.Size(117, 23);
            this.labelTextReply.TabIndex = 241;
            this.labelTextReply.Text = "insert text";
            // 
            // textFieldReplyTxt
            // 
            this.textFieldReplyTxt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textFieldReplyTxt.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.textFieldReplyTxt.Location = new System.Drawing.Point(443, 219);
            this.textFieldReplyTxt.Margin = new System.Windows.Forms.Padding(4);
            this.textFieldReplyTxt.Name = "textFieldReplyTxt";
            this.textFieldReplyTxt.Size = new System.Drawing.Size(451, 27);
            this.textFieldReplyTxt.TabIndex = 246;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.radioKeepMsg);
            this.panel2.Controls.Add(this.radioRemoveMsg);
            this.panel2.Location = new System.Drawing.Point(16, 302);
            this.panel2.Margin = new System.Windows.Forms.Padding(4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(685, 92);
            this.panel2.TabIndex = 248;
            // 
            // radioKeepMsg
            // 
            this.radioKeepMsg.Checked = true;
            this.radioKeepMsg.Font = new System.Drawing.Font("Century Gothic", 10F);
            this.radioKeepMsg.Location = new System.Drawing.Point(16, 48);
            this.radioKeepMsg.Margin = new System.Windows.Forms.Padding(4);
            this.radioKeepMsg.Name = "radioKeepMsg";
            this.radioKeepMsg.Size = new System.Drawing.Size(431, 37);
            this.radioKeepMsg.TabIndex = 246;
            this.radioKeepMsg.TabStop = true;
            this.radioKeepMsg.Text = "Reply and Keep Inquiry - Reply Message";
            this.radioKeepMsg.UseVisualStyleBackColor = true;
            // 
            // radioRemoveMsg
            // 
            this.radioRemoveMsg.Font = new System.Drawing.Font("Century Gothic", 10F);
            this.radioRemoveMsg.Location = new System.Drawing.Point(16, 4);
            this.radioRemoveMsg.Margin = new System.Windows.Forms.Padding(4);
            this.radioRemoveMsg.Name = "radioRemoveMsg";
            this.radioRemoveMsg.Size = new System.Drawing.Size(431, 37);
            this.radioRemoveMsg.TabIndex = 245;
            this.radioRemoveMsg.Text = "Reply and Remove Inquiry - Reply Message";
            this.radioRemoveMsg.UseVisualStyleBackColor = true;
            // 
            // sendReplyWaitingMsg
            // 
            this.sendReplyWaitingMsg.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sendReplyWaitingMsg.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(80)))), ((int)(((byte)(136)))));
            this.sendReplyWaitingMsg.Cursor = System.Windows.Forms.Cursors.Hand;
            this.sendReplyWaitingMsg.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(80)))), ((int)(((byte)(136)))));
            this.sendReplyWaitingMsg.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.sendReplyWaitingMsg.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sendReplyWaitingMsg.ForeColor = System.Drawing.Color.White;
            this.sendReplyWaitingMsg.Location = new System.Drawing.Point(720, 330);
            this.sendReplyWaitingMsg.Margin = new System.Windows.Forms.Padding(4);
            this.sendReplyWaitingMsg.Name = "sendReplyWaitingMsg";
            this.sendReplyWaitingMsg.Size = new System.Drawing.Size(224, 38);
            this.sendReplyWaitingMsg.TabIndex = 269;
            this.sendReplyWaitingMsg.Text = "SEND REPLY";
            this.sendReplyWaitingMsg.UseVisualStyleBackColor = false;
            this.sendReplyWaitingMsg.Click += new System.EventHandler(this.sendReplyWaitingMsg_Click);
            this.sendReplyWaitingMsg.MouseEnter += new System.EventHandler(this.sendReplyWaitingMsg_MouseEnter);
            this.sendReplyWaitingMsg.MouseLeave += new System.EventHandler(this.sendReplyWaitingMsg_MouseLeave);
            // 
            // labelCurrentServer
            // 
            this.labelCurrentServer.AutoSize = true;
            this.labelCurrentServer.BackColor = System.Drawing.Color.Silver;
            this.labelCurrentServer.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelCurrentServer.Location = new System.Drawing.Point(12, 9);
            this.labelCurrentServer.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelCurrentServer.Name = "labelCurrentServer";
            this.labelCurrentServer.Size = new System.Drawing.Size(135, 22);
            this.labelCurrentServer.TabIndex = 292;
            this.labelCurrentServer.Text = "currentServer";
            // 
            // FormReplyWaitingMsg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1241, 546);
            this.Controls.Add(this.labelCurrentServer);
            this.Controls.Add(this.sendReplyWaitingMsg);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.textFieldReplyTxt);
            this.Controls.Add(this.labelTextReply);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MinimumSize = new System.Drawing.Size(1123, 47);
            this.Name = "FormReplyWaitingMsg";
            this.Load += new System.EventHandler(this.FormReplyWaitingMsg_Load);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
