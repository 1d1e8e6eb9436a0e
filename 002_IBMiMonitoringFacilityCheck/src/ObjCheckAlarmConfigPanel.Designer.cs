using System.Windows.Forms;

namespace IBMiMonitoringFacilityCheck
{
    partial class ObjCheckAlarmConfigPanel
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public Label labelJobAlarmName;
        public PictureBox crossMissingReadObjectHour;
        public TextBox txtBoxStartHourDataCollect;
        public Label labelGrowthObjThresh;
        public TextBox txtBoxWarPercGrowthObjectThresh;
        public Label labelGrowthObjThreshCrit;
        public TextBox txtBoxCritPercGrowthObjectThresh;
        public Label labelWarGrowthObjThreshMb;
        public TextBox txtBoxWarMbGrowthObjectThresh;
        public Label labelCritGrowthObjThreshMb;
        public TextBox txtBoxCritMbGrowthObjectThresh;
        public Label labelCheckNewObj;
        public Panel panelCheckNewObj;
        public RadioButton radioCheckNewObjOff;
        public RadioButton radioCheckNewObjOn;
        public Label labelCheckDeletedObj;
        public Panel panelCheckDeletedObj;
        public RadioButton radioCheckDeletedObjOff;
        public RadioButton radioCheckDeletedObjOn;
        public PictureBox crossMissingMail;
        public Label labelListMail;
        public TextBox txtBoxMailRecipient;
        public Button btnUpdateCheckObjAlarmConfig;
        public Button btnDeleteCheckObjAlarmConfig;
        public PictureBox crossMissingWarnPercObj;
        public PictureBox crossMissingCritPercObj;
        public PictureBox crossMissingWarnMbObj;
        public PictureBox crossMissingCritMbObj;
        public Label labelChangedSettings;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ObjCheckAlarmConfigPanel));
            this.labelJobAlarmName = new System.Windows.Forms.Label();
            this.crossMissingReadObjectHour = new System.Windows.Forms.PictureBox();
            this.txtBoxStartHourDataCollect = new System.Windows.Forms.TextBox();
            this.labelGrowthObjThresh = new System.Windows.Forms.Label();
            this.txtBoxWarPercGrowthObjectThresh = new System.Windows.Forms.TextBox();
            this.labelGrowthObjThreshCrit = new System.Windows.Forms.Label();
            this.txtBoxCritPercGrowthObjectThresh = new System.Windows.Forms.TextBox();
            this.labelWarGrowthObjThreshMb = new System.Windows.Forms.Label();
            this.txtBoxWarMbGrowthObjectThresh = new System.Windows.Forms.TextBox();
            this.labelCritGrowthObjThreshMb = new System.Windows.Forms.Label();
            this.txtBoxCritMbGrowthObjectThresh = new System.Windows.Forms.TextBox();
            this.labelCheckNewObj = new System.Windows.Forms.Label();
            this.panelCheckNewObj = new System.Windows.Forms.Panel();
            this.radioCheckNewObjOff = new System.Windows.Forms.RadioButton();
            this.radioCheckNewObjOn = new System.Windows.Forms.RadioButton();
            this.labelCheckDeletedObj = new System.Windows.Forms.Label();
            this.panelCheckDeletedObj = new System.Windows.Forms.Panel();
            this.radioCheckDeletedObjOff = new System.Windows.Forms.RadioButton();
            this.radioCheckDeletedObjOn = new System.Windows.Forms.RadioButton();
            this.crossMissingMail = new System.Windows.Forms.PictureBox();
            this.labelListMail = new System.Windows.Forms.Label();
            this.txtBoxMailRecipient = new System.Windows.Forms.TextBox();
            this.btnUpdateCheckObjAlarmConfig = new System.Windows.Forms.Button();
            this.btnDeleteCheckObjAlarmConfig = new System.Windows.Forms.Button();
            this.crossMissingWarnPercObj = new System.Windows.Forms.PictureBox();
            this.crossMissingCritPercObj = new System.Windows.Forms.PictureBox();
            this.crossMissingWarnMbObj = new System.Windows.Forms.PictureBox();
            this.crossMissingCritMbObj = new System.Windows.Forms.PictureBox();
            this.labelChangedSettings = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.crossMissingReadObjectHour)).BeginInit();
            this.panelCheckNewObj.SuspendLayout();
            this.panelCheckDeletedObj.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.crossMissingMail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crossMissingWarnPercObj)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crossMissingCritPercObj)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crossMissingWarnMbObj)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crossMissingCritMbObj)).BeginInit();
            this.SuspendLayout();
            // 
            // labelJobAlarmName
            // 
            this.labelJobAlarmName.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelJobAlarmName.Location = new System.Drawing.Point(69, 26);
            this.labelJobAlarmName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelJobAlarmName.Name = "labelJobAlarmName";
            this.labelJobAlarmName.Size = new System.Drawing.Size(456, 23);
            this.labelJobAlarmName.TabIndex = 3;
            this.labelJobAlarmName.Text = "Daily start hour for data collection (HH:mm) ";
            // 
            // crossMissingReadObjectHour
            // 
            this.crossMissingReadObjectHour.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("crossMissingReadObjectHour.BackgroundImage")));
            this.crossMissingReadObjectHour.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.crossMissingReadObjectHour.Location = new System.Drawing.Point(36, 30);
            this.crossMissingReadObjectHour.Margin = new System.Windows.Forms.Padding(4);
            this.crossMissingReadObjectHour.Name = "crossMissingReadObjectHour";
            this.crossMissingReadObjectHour.Size = new System.Drawing.Size(25, 20);
            this.crossMissingReadObjectHour.TabIndex = 295;
            this.crossMissingReadObjectHour.TabStop = false;
            this.crossMissingReadObjectHour.Visible = false;
            // 
            // txtBoxStartHourDataCollect
            // 
            this.txtBoxStartHourDataCollect.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.txtBoxStartHourDataCollect.Location = new System.Drawing.Point(75, 53);
            this.txtBoxStartHourDataCollect.Margin = new System.Windows.Forms.Padding(4);
            this.txtBoxStartHourDataCollect.Name = "txtBoxStartHourDataCollect";
            this.txtBoxStartHourDataCollect.Size = new System.Drawing.Size(192, 27);
            this.txtBoxStartHourDataCollect.TabIndex = 296;
            // 
            // labelGrowthObjThresh
            // 
            this.labelGrowthObjThresh.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelGrowthObjThresh.Location = new System.Drawing.Point(69, 85);
            this.labelGrowthObjThresh.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelGrowthObjThresh.Name = "labelGrowthObjThresh";
            this.labelGrowthObjThresh.Size = new System.Drawing.Size(472, 23);
            this.labelGrowthObjThresh.TabIndex = 297;
            this.labelGrowthObjThresh.Text = "Warning: Threshold % of single object growth";
            // 
            // txtBoxWarPercGrowthObjectThresh
            // 
            this.txtBoxWarPercGrowthObjectThresh.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.txtBoxWarPercGrowthObjectThresh.Location = new System.Drawing.Point(75, 112);
            this.txtBoxWarPercGrowthObjectThresh.Margin = new System.Windows.Forms.Padding(4);
            this.txtBoxWarPercGrowthObjectThresh.Name = "txtBoxWarPercGrowthObjectThresh";
            this.txtBoxWarPercGrowthObjectThresh.Size = new System.Drawing.Size(192, 27);
            this.txtBoxWarPercGrowthObjectThresh.TabIndex = 298;
            // 
            // labelGrowthObjThreshCrit
            // 
            this.labelGrowthObjThreshCrit.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelGrowthObjThreshCrit.Location = new System.Drawing.Point(69, 144);
            this.labelGrowthObjThreshCrit.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelGrowthObjThreshCrit.Name = "labelGrowthObjThreshCrit";
            this.labelGrowthObjThreshCrit.Size = new System.Drawing.Size(472, 23);
            this.labelGrowthObjThreshCrit.TabIndex = 299;
            this.labelGrowthObjThreshCrit.Text = "Critical: Threshold % of single object growth";
            // 
            // txtBoxCritPercGrowthObjectThresh
            // 
            this.txtBoxCritPercGrowthObjectThresh.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.txtBoxCritPercGrowthObjectThresh.Location = new System.Drawing.Point(75, 171);
            this.txtBoxCritPercGrowthObjectThresh.Margin = new System.Windows.Forms.Padding(4);
            this.txtBoxCritPercGrowthObjectThresh.Name = "txtBoxCritPercGrowthObjectThresh";
            this.txtBoxCritPercGrowthObjectThresh.Size = new System.Drawing.Size(192, 27);
            this.txtBoxCritPercGrowthObjectThresh.TabIndex = 300;
            // 
            // labelWarGrowthObjThreshMb
            // 
            this.labelWarGrowthObjThreshMb.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelWarGrowthObjThreshMb.Location = new System.Drawing.Point(69, 203);
            this.labelWarGrowthObjThreshMb.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelWarGrowthObjThreshMb.Name = "labelWarGrowthObjThreshMb";
            this.labelWarGrowthObjThreshMb.Size = new System.Drawing.Size(472, 23);
            this.labelWarGrowthObjThreshMb.TabIndex = 301;
            this.labelWarGrowthObjThreshMb.Text = "Warning: Threshold MB of single object growth";
            // 
            // txtBoxWarMbGrowthObjectThresh
            // 
            this.txtBoxWarMbGrowthObjectThresh.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.txtBoxWarMbGrowthObjectThresh.Location = new System.Drawing.Point(75, 230);
            this.txtBoxWarMbGrowthObjectThresh.Margin = new System.Windows.Forms.Padding(4);
            this.txtBoxWarMbGrowthObjectThresh.Name = "txtBoxWarMbGrowthObjectThresh";
            this.txtBoxWarMbGrowthObjectThresh.Size = new System.Drawing.Size(192, 27);
            this.txtBoxWarMbGrowthObjectThresh.TabIndex = 302;
            // 
            // labelCritGrowthObjThreshMb
            // 
            this.labelCritGrowthObjThreshMb.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelCritGrowthObjThreshMb.Location = new System.Drawing.Point(69, 262);
            this.labelCritGrowthObjThreshMb.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelCritGrowthObjThreshMb.Name = "labelCritGrowthObjThreshMb";
            this.labelCritGrowthObjThreshMb.Size = new System.Drawing.Size(472, 23);
            this.labelCritGrowthObjThreshMb.TabIndex = 303;
            this.labelCritGrowthObjThreshMb.Text = "Critical: Threshold MB of single object growth";
            // 
            // txtBoxCritMbGrowthObjectThresh
            // 
            this.txtBoxCritMbGrowthObjectThresh.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.txtBoxCritMbGrowthObjectThresh.Location = new System.Drawing.Point(75, 289);
            this.txtBoxCritMbGrowthObjectThresh.Margin = new System.Windows.Forms.Padding(4);
            this.txtBoxCritMbGrowthObjectThresh.Name = "txtBoxCritMbGrowthObjectThresh";
            this.txtBoxCritMbGrowthObjectThresh.Size = new System.Drawing.Size(192, 27);
            this.txtBoxCritMbGrowthObjectThresh.TabIndex = 304;
            // 
            // labelCheckNewObj
            // 
            this.labelCheckNewObj.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelCheckNewObj.Location = new System.Drawing.Point(69, 321);
            this.labelCheckNewObj.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelCheckNewObj.Name = "labelCheckNewObj";
            this.labelCheckNewObj.Size = new System.Drawing.Size(312, 23);
            this.labelCheckNewObj.TabIndex = 305;
            this.labelCheckNewObj.Text = "Report new objects found";
            // 
            // panelCheckNewObj
            // 
            this.panelCheckNewObj.Controls.Add(this.radioCheckNewObjOff);
            this.panelCheckNewObj.Controls.Add(this.radioCheckNewObjOn);
            this.panelCheckNewObj.Location = new System.Drawing.Point(59, 348);
            this.panelCheckNewObj.Margin = new System.Windows.Forms.Padding(4);
            this.panelCheckNewObj.Name = "panelCheckNewObj";
            this.panelCheckNewObj.Size = new System.Drawing.Size(307, 44);
            this.panelCheckNewObj.TabIndex = 306;
            // 
            // radioCheckNewObjOff
            // 
            this.radioCheckNewObjOff.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.radioCheckNewObjOff.AutoSize = true;
            this.radioCheckNewObjOff.Checked = true;
            this.radioCheckNewObjOff.Font = new System.Drawing.Font("Century Gothic", 10F);
            this.radioCheckNewObjOff.Location = new System.Drawing.Point(127, 0);
            this.radioCheckNewObjOff.Margin = new System.Windows.Forms.Padding(4);
            this.radioCheckNewObjOff.Name = "radioCheckNewObjOff";
            this.radioCheckNewObjOff.Size = new System.Drawing.Size(56, 25);
            this.radioCheckNewObjOff.TabIndex = 1;
            this.radioCheckNewObjOff.TabStop = true;
            this.radioCheckNewObjOff.Text = "Off";
            this.radioCheckNewObjOff.UseVisualStyleBackColor = true;
            // 
            // radioCheckNewObjOn
            // 
            this.radioCheckNewObjOn.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.radioCheckNewObjOn.AutoSize = true;
            this.radioCheckNewObjOn.Font = new System.Drawing.Font("Century Gothic", 10F);
            this.radioCheckNewObjOn.Location = new System.Drawing.Point(17, 0);
            this.radioCheckNewObjOn.Margin = new System.Windows.Forms.Padding(4);
            this.radioCheckNewObjOn.Name = "radioCheckNewObjOn";
            this.radioCheckNewObjOn.Size = new System.Drawing.Size(56, 25);
            this.radioCheckNewObjOn.TabIndex = 0;
            this.radioCheckNewObjOn.Text = "On";
            this.radioCheckNewObjOn.UseVisualStyleBackColor = true;
            // 
            // labelCheckDeletedObj
            // 
            this.labelCheckDeletedObj.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelCheckDeletedObj.Location = new System.Drawing.Point(624, 26);
            this.labelCheckDeletedObj.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelCheckDeletedObj.Name = "labelCheckDeletedObj";
            this.labelCheckDeletedObj.Size = new System.Drawing.Size(312, 23);
            this.labelCheckDeletedObj.TabIndex = 307;
            this.labelCheckDeletedObj.Text = "Report deleted objects";
            // 
            // panelCheckDeletedObj
            // 
            this.panelCheckDeletedObj.Controls.Add(this.radioCheckDeletedObjOff);
            this.panelCheckDeletedObj.Controls.Add(this.radioCheckDeletedObjOn);
            this.panelCheckDeletedObj.Location = new System.Drawing.Point(615, 53);
            this.panelCheckDeletedObj.Margin = new System.Windows.Forms.Padding(4);
            this.panelCheckDeletedObj.Name = "panelCheckDeletedObj";
            this.panelCheckDeletedObj.Size = new System.Drawing.Size(307, 44);
            this.panelCheckDeletedObj.TabIndex = 308;
            // 
            // radioCheckDeletedObjOff
            // 
            this.radioCheckDeletedObjOff.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.radioCheckDeletedObjOff.AutoSize = true;
            this.radioCheckDeletedObjOff.Checked = true;
            this.radioCheckDeletedObjOff.Font = new System.Drawing.Font("Century Gothic", 10F);
            this.radioCheckDeletedObjOff.Location = new System.Drawing.Point(127, 0);
            this.radioCheckDeletedObjOff.Margin = new System.Windows.Forms.Padding(4);
            this.radioCheckDeletedObjOff.Name = "radioCheckDeletedObjOff";
            this.radioCheckDeletedObjOff.Size = new System.Drawing.Size(56, 25);
            this.radioCheckDeletedObjOff.TabIndex = 1;
            this.radioCheckDeletedObjOff.TabStop = true;
            this.radioCheckDeletedObjOff.Text = "Off";
            this.radioCheckDeletedObjOff.UseVisualStyleBackColor = true;
            // 
            // radioCheckDeletedObjOn
            // 
            this.radioCheckDeletedObjOn.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.radioCheckDeletedObjOn.AutoSize = true;
            this.radioCheckDeletedObjOn.Font = new System.Drawing.Font("Century Gothic", 10F);
            this.radioCheckDeletedObjOn.Location = new System.Drawing.Point(17, 0);
            this.radioCheckDeletedObjOn.Margin = new System.Windows.Forms.Padding(4);
            this.radioCheckDeletedObjOn.Name = "radioCheckDeletedObjOn";
            this.radioCheckDeletedObjOn.Size = new System.Drawing.Size(56, 25);
            this.radioCheckDeletedObjOn.TabIndex = 0;
            this.radioCheckDeletedObjOn.Text = "On";
            this.radioCheckDeletedObjOn.UseVisualStyleBackColor = true;
            // 
            // crossMissingMail
            // 
            this.crossMissingMail.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("crossMissingMail.BackgroundImage")));
            this.crossMissingMail.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.crossMissingMail.Location = new System.Drawing.Point(591, 148);
            this.crossMissingMail.Margin = new System.Windows.Forms.Padding(4);
            this.crossMissingMail.Name = "crossMissingMail";
            this.crossMissingMail.Size = new System.Drawing.Size(25, 20);
            this.crossMissingMail.TabIndex = 319;
            this.crossMissingMail.TabStop = false;
            this.crossMissingMail.Visible = false;
            // 
            // labelListMail
            // 
            this.labelListMail.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelListMail.Location = new System.Drawing.Point(624, 144);
            this.labelListMail.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelListMail.Name = "labelListMail";
            this.labelListMail.Size = new System.Drawing.Size(437, 23);
            this.labelListMail.TabIndex = 320;
            this.labelListMail.Text = "email address (separated by \",\" or \";\")";
            // 
            // txtBoxMailRecipient
            // 
            this.txtBoxMailRecipient.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.txtBoxMailRecipient.Location = new System.Drawing.Point(629, 171);
            this.txtBoxMailRecipient.Margin = new System.Windows.Forms.Padding(4);
            this.txtBoxMailRecipient.Name = "txtBoxMailRecipient";
            this.txtBoxMailRecipient.Size = new System.Drawing.Size(432, 27);
            this.txtBoxMailRecipient.TabIndex = 321;
            // 
            // btnUpdateCheckObjAlarmConfig
            // 
            this.btnUpdateCheckObjAlarmConfig.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(185)))), ((int)(((byte)(95)))));
            this.btnUpdateCheckObjAlarmConfig.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUpdateCheckObjAlarmConfig.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(185)))), ((int)(((byte)(95)))));
            this.btnUpdateCheckObjAlarmConfig.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUpdateCheckObjAlarmConfig.Font = new System.Drawing.Font("Century Gothic", 11.25F);
            this.btnUpdateCheckObjAlarmConfig.ForeColor = System.Drawing.Color.White;
            this.btnUpdateCheckObjAlarmConfig.Location = new System.Drawing.Point(249, 414);
            this.btnUpdateCheckObjAlarmConfig.Margin = new System.Windows.Forms.Padding(4);
            this.btnUpdateCheckObjAlarmConfig.Name = "btnUpdateCheckObjAlarmConfig";
            this.btnUpdateCheckObjAlarmConfig.Size = new System.Drawing.Size(260, 39);
            this.btnUpdateCheckObjAlarmConfig.TabIndex = 322;
            this.btnUpdateCheckObjAlarmConfig.Text = "OK";
            this.btnUpdateCheckObjAlarmConfig.UseVisualStyleBackColor = false;
            this.btnUpdateCheckObjAlarmConfig.Click += new System.EventHandler(this.btnUpdateCheckObjAlarmConfig_Click);
            this.btnUpdateCheckObjAlarmConfig.MouseEnter += new System.EventHandler(this.btnUpdateCheckObjAlarmConfig_MouseEnter);
            this.btnUpdateCheckObjAlarmConfig.MouseLeave += new System.EventHandler(this.btnUpdateCheckObjAlarmConfig_MouseLeave);
            // 
            // btnDeleteCheckObjAlarmConfig
            // 
            this.btnDeleteCheckObjAlarmConfig.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(185)))), ((int)(((byte)(95)))));
            this.btnDeleteCheckObjAlarmConfig.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDeleteCheckObjAlarmConfig.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(185)))), ((int)(((byte)(95)))));
            this.btnDeleteCheckObjAlarmConfig.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDeleteCheckObjAlarmConfig.Font = new System.Drawing.Font("Century Gothic", 11.25F);
            this.btnDeleteCheckObjAlarmConfig.ForeColor = System.Drawing.Color.White;
            this.btnDeleteCheckObjAlarmConfig.Location = new System.Drawing.Point(732, 414);
            this.btnDeleteCheckObjAlarmConfig.Margin = new System.Windows.Forms.Padding(4);
            this.btnDeleteCheckObjAlarmConfig.Name = "btnDeleteCheckObjAlarmConfig";
            this.btnDeleteCheckObjAlarmConfig.Size = new System.Drawing.Size(260, 39);
            this.btnDeleteCheckObjAlarmConfig.TabIndex = 323;
            this.btnDeleteCheckObjAlarmConfig.Text = "DELETE";
            this.btnDeleteCheckObjAlarmConfig.UseVisualStyleBackColor = false;
            this.btnDeleteCheckObjAlarmConfig.Click += new System.EventHandler(this.btnDeleteCheckObjAlarmConfig_Click);
            this.btnDeleteCheckObjAlarmConfig.MouseEnter += new System.EventHandler(this.btnDeleteCheckObjAlarmConfig_MouseEnter);
            this.btnDeleteCheckObjAlarmConfig.MouseLeave += new System.EventHandler(this.btnDeleteCheckObjAlarmConfig_MouseLeave);
            // 
            // crossMissingWarnPercObj
            // 
            this.crossMissingWarnPercObj.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("crossMissingWarnPercObj.BackgroundImage")));
            this.crossMissingWarnPercObj.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.crossMissingWarnPercObj.Location = new System.Drawing.Point(36, 89);
            this.crossMissingWarnPercObj.Margin = new System.Windows.Forms.Padding(4);
            this.crossMissingWarnPercObj.Name = "crossMissingWarnPercObj";
            this.crossMissingWarnPercObj.Size = new System.Drawing.Size(25, 20);
            this.crossMissingWarnPercObj.TabIndex = 324;
            this.crossMissingWarnPercObj.TabStop = false;
            this.crossMissingWarnPercObj.Visible = false;
            // 
            // crossMissingCritPercObj
            // 
            this.crossMissingCritPercObj.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("crossMissingCritPercObj.BackgroundImage")));
            this.crossMissingCritPercObj.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.crossMissingCritPercObj.Location = new System.Drawing.Point(36, 148);
            this.crossMissingCritPercObj.Margin = new System.Windows.Forms.Padding(4);
            this.crossMissingCritPercObj.Name = "crossMissingCritPercObj";
            this.crossMissingCritPercObj.Size = new System.Drawing.Size(25, 20);
            this.crossMissingCritPercObj.TabIndex = 325;
            this.crossMissingCritPercObj.TabStop = false;
            this.crossMissingCritPercObj.Visible = false;
            // 
            // crossMissingWarnMbObj
            // 
            this.crossMissingWarnMbObj.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("crossMissingWarnMbObj.BackgroundImage")));
            this.crossMissingWarnMbObj.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.crossMissingWarnMbObj.Location = new System.Drawing.Point(36, 207);
            this.crossMissingWarnMbObj.Margin = new System.Windows.Forms.Padding(4);
            this.crossMissingWarnMbObj.Name = "crossMissingWarnMbObj";
            this.crossMissingWarnMbObj.Size = new System.Drawing.Size(25, 20);
            this.crossMissingWarnMbObj.TabIndex = 326;
            this.crossMissingWarnMbObj.TabStop = false;
            this.crossMissingWarnMbObj.Visible = false;
            // 
            // crossMissingCritMbObj
            // 
            this.crossMissingCritMbObj.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("crossMissingCritMbObj.BackgroundImage")));
            this.crossMissingCritMbObj.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.crossMissingCritMbObj.Location = new System.Drawing.Point(36, 266);
            this.crossMissingCritMbObj.Margin = new System.Windows.Forms.Padding(4);
            this.crossMissingCritMbObj.Name = "crossMissingCritMbObj";
            this.crossMissingCritMbObj.Size = new System.Drawing.Size(25, 20);
            this.crossMissingCritMbObj.TabIndex = 327;
            this.crossMissingCritMbObj.TabStop = false;
            this.crossMissingCritMbObj.Visible = false;
            // 
            // labelChangedSettings
            // 
            this.labelChangedSettings.Font = new System.Drawing.Font("Century Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelChangedSettings.ForeColor = System.Drawing.Color.LimeGreen;
            this.labelChangedSettings.Location = new System.Drawing.Point(383, 476);
            this.labelChangedSettings.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelChangedSettings.Name = "labelChangedSettings";
            this.labelChangedSettings.Size = new System.Drawing.Size(653, 31);
            this.labelChangedSettings.TabIndex = 328;
            this.labelChangedSettings.Text = "#labelsettingschanged#";
            this.labelChangedSettings.Visible = false;
            // 
            // ObjCheckAlarmConfigPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.labelChangedSettings);
            this.Controls.Add(this.crossMissingCritMbObj);
            this.Controls.Add(this.crossMissingWarnMbObj);
            this.Controls.Add(this.crossMissingCritPercObj);
            this.Controls.Add(this.crossMissingWarnPercObj);
            this.Controls.Add(this.btnDeleteCheckObjAlarmConfig);
            this.Controls.Add(this.btnUpdateCheckObjAlarmConfig);
            this.Controls.Add(this.txtBoxMailRecipient);
            this.Controls.Add(this.labelListMail);
            this.Controls.Add(this.crossMissingMail);
            this.Controls.Add(this.panelCheckDeletedObj);
            this.Controls.Add(this.labelCheckDeletedObj);
            this.Controls.Add(this.panelCheckNewObj);
            this.Controls.Add(this.labelCheckNewObj);
            this.Controls.Add(this.txtBoxCritMbGrowthObjectThresh);
            this.Controls.Add(this.labelCritGrowthObjThreshMb);
            this.Controls.Add(this.txtBoxWarMbGrowthObjectThresh);
            this.Controls.Add(this.labelWarGrowthObjThreshMb);
            this.Controls.Add(this.txtBoxCritPercGrowthObjectThresh);
            this.Controls.Add(this.labelGrowthObjThreshCrit);
            this.Controls.Add(this.txtBoxWarPercGrowthObjectThresh);
            this.Controls.Add(this.labelGrowthObjThresh);
            this.Controls.Add(this.txtBoxStartHourDataCollect);
            this.Controls.Add(this.crossMissingReadObjectHour);
            this.Controls.Add(this.labelJobAlarmName);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ObjCheckAlarmConfigPanel";
            this.Size = new System.Drawing.Size(1123, 538);
            ((System.ComponentModel.ISupportInitialize)(this.crossMissingReadObjectHour)).EndInit();
            this.panelCheckNewObj.ResumeLayout(false);
            this.panelCheckNewObj.PerformLayout();
            this.panelCheckDeletedObj.ResumeLayout(false);
            this.panelCheckDeletedObj.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.crossMissingMail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.crossMissingWarnPercObj)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.crossMissingCritPercObj)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.crossMissingWarnMbObj)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.crossMissingCritMbObj)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
