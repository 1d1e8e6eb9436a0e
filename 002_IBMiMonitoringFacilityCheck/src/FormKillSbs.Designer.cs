using CheckComboBoxTest;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace IBMiMonitoringFacilityCheck
{
    public partial class FormKillSbs : Form
    {
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormKillSbs));
            panelRadioDelay = new Panel();
            radioKillImmed = new RadioButton();
            radioKillWithDelay = new RadioButton();
            labelStopDelay = new Label();
            txtBoxDelay = new TextBox();
            radioNoLimit = new RadioButton();
            radioNumberSecondsDelay = new RadioButton();
            labelEndSbsOptions = new Label();
            buttonCheckCommand = new Button();
            labelWarningEndSbs = new Label();
            labelCommandToExec = new Label();
            buttonLaunchCommand = new Button();
            buttonCancelEndSbs = new Button();
            panelCtlrDelay = new Panel();
            comboBoxEndSbsOption = new CheckedComboBox();
            labelCurrentServer = new Label();
            imgCopy = new PictureBox();
            toolTipCopy = new ToolTip(components);
            panelRadioDelay.SuspendLayout();
            panelCtlrDelay.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)imgCopy).BeginInit();
            SuspendLayout();
            // 
            // panelRadioDelay
            // 
            panelRadioDelay.Controls.Add(radioKillImmed);
            panelRadioDelay.Controls.Add(radioKillWithDelay);
            panelRadioDelay.Location = new System.Drawing.Point(35, 44);
            panelRadioDelay.Margin = new Padding(4);
            panelRadioDelay.Name = "panelRadioDelay";
            panelRadioDelay.Size = new System.Drawing.Size(837, 60);
            panelRadioDelay.TabIndex = 12;
            // 
            // radioKillImmed
            // 
            radioKillImmed.AutoSize = true;
            radioKillImmed.Font = new System.Drawing.Font("Century Gothic", 10F);
            radioKillImmed.Location = new System.Drawing.Point(203, 16);
            radioKillImmed.Margin = new Padding(4);
            radioKillImmed.Name = "radioKillImmed";
            radioKillImmed.Size = new System.Drawing.Size(98, 25);
            radioKillImmed.TabIndex = 1;
            radioKillImmed.Text = "*IMMED";
            radioKillImmed.UseVisualStyleBackColor = true;
            // 
            // radioKillWithDelay
            // 
            radioKillWithDelay.AutoSize = true;
            radioKillWithDelay.Checked = true;
            radioKillWithDelay.Font = new System.Drawing.Font("Century Gothic", 10F);
            radioKillWithDelay.Location = new System.Drawing.Point(20, 16);
            radioKillWithDelay.Margin = new Padding(4);
            radioKillWithDelay.Name = "radioKillWithDelay";
            radioKillWithDelay.Size = new System.Drawing.Size(103, 25);
            radioKillWithDelay.TabIndex = 0;
            radioKillWithDelay.TabStop = true;
            radioKillWithDelay.Text = "*CNTRLD";
            radioKillWithDelay.UseVisualStyleBackColor = true;
            // 
            // labelStopDelay
            // 
            labelStopDelay.Font = new System.Drawing.Font("Century Gothic", 11F);
            labelStopDelay.Location = new System.Drawing.Point(17, 20);
            labelStopDelay.Margin = new Padding(4, 0, 4, 0);
            labelStopDelay.Name = "labelStopDelay";
            labelStopDelay.Size = new System.Drawing.Size(300, 23);
            labelStopDelay.TabIndex = 247;
            labelStopDelay.Text = "Controlled End Delay Time (seconds)";
            // 
            // txtBoxDelay
            // 
            txtBoxDelay.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            txtBoxDelay.Location = new System.Drawing.Point(645, 20);
            txtBoxDelay.Margin = new Padding(4);
            txtBoxDelay.Name = "txtBoxDelay";
            txtBoxDelay.Size = new System.Drawing.Size(148, 27);
            txtBoxDelay.TabIndex = 246;
            txtBoxDelay.Visible = false;
            // 
            // radioNoLimit
            // 
            radioNoLimit.AutoSize = true;
            radioNoLimit.Checked = true;
            radioNoLimit.Font = new System.Drawing.Font("Century Gothic", 10F);
            radioNoLimit.Location = new System.Drawing.Point(329, 20);
            radioNoLimit.Margin = new Padding(4);
            radioNoLimit.Name = "radioNoLimit";
            radioNoLimit.Size = new System.Drawing.Size(108, 25);
            radioNoLimit.TabIndex = 248;
            radioNoLimit.TabStop = true;
            radioNoLimit.Text = "*NOLIMIT";
            radioNoLimit.UseVisualStyleBackColor = true;
            radioNoLimit.CheckedChanged += radioNoLimit_CheckedChanged;
            // 
            // radioNumberSecondsDelay
            // 
            radioNumberSecondsDelay.AutoSize = true;
            radioNumberSecondsDelay.Font = new System.Drawing.Font("Century Gothic", 10F);
            radioNumberSecondsDelay.Location = new System.Drawing.Point(485, 20);
            radioNumberSecondsDelay.Margin = new Padding(4);
            radioNumberSecondsDelay.Name = "radioNumberSecondsDelay";
            radioNumberSecondsDelay.Size = new System.Drawing.Size(139, 25);
            radioNumberSecondsDelay.TabIndex = 249;
            radioNumberSecondsDelay.Text = "N. SECONDS:";
            radioNumberSecondsDelay.UseVisualStyleBackColor = true;
            // 
            // labelEndSbsOptions
            // 
            labelEndSbsOptions.Font = new System.Drawing.Font("Century Gothic", 11F);
            labelEndSbsOptions.Location = new System.Drawing.Point(49, 194);
            labelEndSbsOptions.Margin = new Padding(4, 0, 4, 0);
            labelEndSbsOptions.Name = "labelEndSbsOptions";
            labelEndSbsOptions.Size = new System.Drawing.Size(295, 23);
            labelEndSbsOptions.TabIndex = 248;
            labelEndSbsOptions.Text = "End susbsystem options";
            // 
            // buttonCheckCommand
            // 
            buttonCheckCommand.BackColor = System.Drawing.Color.FromArgb(84, 80, 136);
            buttonCheckCommand.Cursor = Cursors.Hand;
            buttonCheckCommand.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(84, 80, 136);
            buttonCheckCommand.FlatStyle = FlatStyle.Flat;
            buttonCheckCommand.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            buttonCheckCommand.ForeColor = System.Drawing.Color.White;
            buttonCheckCommand.Location = new System.Drawing.Point(55, 232);
            buttonCheckCommand.Margin = new Padding(4);
            buttonCheckCommand.Name = "buttonCheckCommand";
            buttonCheckCommand.Size = new System.Drawing.Size(224, 38);
            buttonCheckCommand.TabIndex = 269;
            buttonCheckCommand.Text = "CHECK COMMAND";
            buttonCheckCommand.UseVisualStyleBackColor = false;
            buttonCheckCommand.Click += buttonCheckCommand_Click;
            buttonCheckCommand.MouseEnter += buttonCheckCommand_MouseEnter;
            buttonCheckCommand.MouseLeave += buttonCheckCommand_MouseLeave;
            // 
            // labelWarningEndSbs
            // 
            labelWarningEndSbs.Font = new System.Drawing.Font("Century Gothic", 10.8F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            labelWarningEndSbs.ForeColor = System.Drawing.Color.IndianRed;
            labelWarningEndSbs.Location = new System.Drawing.Point(52, 380);
            labelWarningEndSbs.Margin = new Padding(4, 0, 4, 0);
            labelWarningEndSbs.Name = "labelWarningEndSbs";
            labelWarningEndSbs.Size = new System.Drawing.Size(1175, 59);
            labelWarningEndSbs.TabIndex = 270;
            labelWarningEndSbs.Text = "Warning, you are going to end a required subsystem for the correct behaviour of the system. If you proceed, you'll put at risk the server's stability. ";
            labelWarningEndSbs.Visible = false;
            // 
            // labelCommandToExec
            // 
            labelCommandToExec.Font = new System.Drawing.Font("Century Gothic", 11F);
            labelCommandToExec.Location = new System.Drawing.Point(49, 279);
            labelCommandToExec.Margin = new Padding(4, 0, 4, 0);
            labelCommandToExec.Name = "labelCommandToExec";
            labelCommandToExec.Size = new System.Drawing.Size(1195, 37);
            labelCommandToExec.TabIndex = 271;
            labelCommandToExec.Text = "#commandtoexecuteplaceholder#";
            labelCommandToExec.Visible = false;
            // 
            // buttonLaunchCommand
            // 
            buttonLaunchCommand.BackColor = System.Drawing.Color.FromArgb(84, 80, 136);
            buttonLaunchCommand.Cursor = Cursors.Hand;
            buttonLaunchCommand.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(84, 80, 136);
            buttonLaunchCommand.FlatStyle = FlatStyle.Flat;
            buttonLaunchCommand.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            buttonLaunchCommand.ForeColor = System.Drawing.Color.White;
            buttonLaunchCommand.Location = new System.Drawing.Point(53, 325);
            buttonLaunchCommand.Margin = new Padding(4);
            buttonLaunchCommand.Name = "buttonLaunchCommand";
            buttonLaunchCommand.Size = new System.Drawing.Size(224, 38);
            buttonLaunchCommand.TabIndex = 272;
            buttonLaunchCommand.Text = "LAUNCH COMMAND";
            buttonLaunchCommand.UseVisualStyleBackColor = false;
            buttonLaunchCommand.Visible = false;
            buttonLaunchCommand.Click += buttonLaunchCommand_Click;
            buttonLaunchCommand.MouseEnter += buttonLaunchCommand_MouseEnter;
            buttonLaunchCommand.MouseLeave += buttonLaunchCommand_MouseLeave;
            // 
            // buttonCancelEndSbs
            // 
            buttonCancelEndSbs.BackColor = System.Drawing.Color.FromArgb(84, 80, 136);
            buttonCancelEndSbs.Cursor = Cursors.Hand;
            buttonCancelEndSbs.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(84, 80, 136);
            buttonCancelEndSbs.FlatStyle = FlatStyle.Flat;
            buttonCancelEndSbs.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            buttonCancelEndSbs.ForeColor = System.Drawing.Color.White;
            buttonCancelEndSbs.Location = new System.Drawing.Point(53, 443);
            buttonCancelEndSbs.Margin = new Padding(4);
            buttonCancelEndSbs.Name = "buttonCancelEndSbs";
            buttonCancelEndSbs.Size = new System.Drawing.Size(224, 38);
            buttonCancelEndSbs.TabIndex = 273;
            buttonCancelEndSbs.Text = "CANCEL";
            buttonCancelEndSbs.UseVisualStyleBackColor = false;
            buttonCancelEndSbs.Visible = false;
            buttonCancelEndSbs.Click += buttonCancelEndSbs_Click;
            buttonCancelEndSbs.MouseEnter += buttonCancelEndSbs_MouseEnter;
            buttonCancelEndSbs.MouseLeave += buttonCancelEndSbs_MouseLeave;
            // 
            // panelCtlrDelay
            // 
            panelCtlrDelay.Controls.Add(labelStopDelay);
            panelCtlrDelay.Controls.Add(txtBoxDelay);
            panelCtlrDelay.Controls.Add(radioNoLimit);
            panelCtlrDelay.Controls.Add(radioNumberSecondsDelay);
            panelCtlrDelay.Location = new System.Drawing.Point(35, 112);
            panelCtlrDelay.Margin = new Padding(4);
            panelCtlrDelay.Name = "panelCtlrDelay";
            panelCtlrDelay.Size = new System.Drawing.Size(837, 60);
            panelCtlrDelay.TabIndex = 274;
            // 
            // comboBoxEndSbsOption
            // 
            comboBoxEndSbsOption.CheckOnClick = true;
            comboBoxEndSbsOption.DrawMode = DrawMode.OwnerDrawVariable;
            comboBoxEndSbsOption.DropDownHeight = 1;
            comboBoxEndSbsOption.FormattingEnabled = true;
            comboBoxEndSbsOption.IntegralHeight = false;
            comboBoxEndSbsOption.Location = new System.Drawing.Point(364, 194);
            comboBoxEndSbsOption.Margin = new Padding(4);
            comboBoxEndSbsOption.Name = "comboBoxEndSbsOption";
            comboBoxEndSbsOption.Size = new System.Drawing.Size(197, 23);
            comboBoxEndSbsOption.TabIndex = 282;
            comboBoxEndSbsOption.ValueSeparator = ", ";
            comboBoxEndSbsOption.DropDown += comboBoxEndSbsOption_DropDown;
            comboBoxEndSbsOption.DropDownClosed += comboBoxEndSbsOption_DropDownClosed;
            // 
            // labelCurrentServer
            // 
            labelCurrentServer.AutoSize = true;
            labelCurrentServer.BackColor = System.Drawing.Color.Silver;
            labelCurrentServer.Font = new System.Drawing.Font("Century Gothic", 11F);
            labelCurrentServer.Location = new System.Drawing.Point(13, 9);
            labelCurrentServer.Margin = new Padding(4, 0, 4, 0);
            labelCurrentServer.Name = "labelCurrentServer";
            labelCurrentServer.Size = new System.Drawing.Size(135, 22);
            labelCurrentServer.TabIndex = 314;
            labelCurrentServer.Text = "currentServer";
            // 
            // imgCopy
            // 
            imgCopy.Cursor = Cursors.Hand;
            imgCopy.Image = (System.Drawing.Image)resources.GetObject("imgCopy.Image");
            imgCopy.Location = new System.Drawing.Point(288, 319);
            imgCopy.Name = "imgCopy";
            imgCopy.Size = new System.Drawing.Size(56, 50);
            imgCopy.SizeMode = PictureBoxSizeMode.CenterImage;
            imgCopy.TabIndex = 317;
            imgCopy.TabStop = false;
            imgCopy.Visible = false;
            imgCopy.Click += imgCopy_Click;
            imgCopy.MouseDown += imgCopy_MouseDown;
            imgCopy.MouseHover += imgCopy_MouseHover;
            // 
            // FormKillSbs
            // 
            AutoScaleDimensions = new SizeF(8F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = System.Drawing.Color.White;
            ClientSize = new System.Drawing.Size(1241, 532);
            Controls.Add(imgCopy);
            Controls.Add(labelCurrentServer);
            Controls.Add(comboBoxEndSbsOption);
            Controls.Add(panelCtlrDelay);
            Controls.Add(buttonCancelEndSbs);
            Controls.Add(buttonLaunchCommand);
            Controls.Add(labelCommandToExec);
            Controls.Add(labelWarningEndSbs);
            Controls.Add(buttonCheckCommand);
            Controls.Add(labelEndSbsOptions);
            Controls.Add(panelRadioDelay);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            Margin = new Padding(4);
            MinimumSize = new System.Drawing.Size(1123, 47);
            Name = "FormKillSbs";
            Load += FormKillSbs_Load;
            panelRadioDelay.ResumeLayout(false);
            panelRadioDelay.PerformLayout();
            panelCtlrDelay.ResumeLayout(false);
            panelCtlrDelay.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)imgCopy).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        private Panel panelRadioDelay;
        public Label labelStopDelay;
        public TextBox txtBoxDelay;
        private RadioButton radioKillImmed;
        private RadioButton radioKillWithDelay;
        private RadioButton radioNumberSecondsDelay;
        private RadioButton radioNoLimit;
        public Label labelEndSbsOptions;
        public Button buttonCheckCommand;
        public Label labelWarningEndSbs;
        public Label labelCommandToExec;
        public Button buttonLaunchCommand;
        public Button buttonCancelEndSbs;
        private Panel panelCtlrDelay;
        public CheckedComboBox comboBoxEndSbsOption;
        private Label labelCurrentServer;
        private PictureBox imgCopy;
        private ToolTip toolTipCopy;
    }
}
