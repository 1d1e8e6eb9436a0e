namespace IBMiMonitoringFacilityCheck
{
    partial class SecurityMonitoringReportsPanel
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SecurityMonitoringReportsPanel));
            this.dataGridSecurityReports = new System.Windows.Forms.DataGridView();
            this.btnAddNewReport = new System.Windows.Forms.Button();
            this.btnAutoGenerateReports = new System.Windows.Forms.Button();
            this.panelAutoGenerateReports = new System.Windows.Forms.Panel();
            this.labelReportName = new System.Windows.Forms.Label();
            this.txtBoxReportName = new System.Windows.Forms.TextBox();
            this.crossMissingReportName = new System.Windows.Forms.PictureBox();
            this.labelCollectionType = new System.Windows.Forms.Label();
            this.panelCollectionTypeReport = new System.Windows.Forms.Panel();
            this.radioUserAccess = new System.Windows.Forms.RadioButton();
            this.radioUserAccessSwap = new System.Windows.Forms.RadioButton();
            this.radioFailedLogon = new System.Windows.Forms.RadioButton();
            this.radioFailedLogonNetServer = new System.Windows.Forms.RadioButton();
            this.radioSystemValuesChanges = new System.Windows.Forms.RadioButton();
            this.labelSchedulationType = new System.Windows.Forms.Label();
            this.panelSchedulationTypeReport = new System.Windows.Forms.Panel();
            this.radioSchedulationNone = new System.Windows.Forms.RadioButton();
            this.radioSchedulationDaily = new System.Windows.Forms.RadioButton();
            this.radioSchedulationWeekly = new System.Windows.Forms.RadioButton();
            this.panelMail = new System.Windows.Forms.Panel();
            this.labelMail = new System.Windows.Forms.Label();
            this.txtMail = new System.Windows.Forms.TextBox();
            this.checkAttachment = new System.Windows.Forms.CheckBox();
            this.btnUpdateReportSecMonitoring = new System.Windows.Forms.Button();
            this.btnUndoReportSecMonitoring = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridSecurityReports)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crossMissingReportName)).BeginInit();
            this.panelCollectionTypeReport.SuspendLayout();
            this.panelSchedulationTypeReport.SuspendLayout();
            this.panelMail.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridSecurityReports
            // 
            this.dataGridSecurityReports.AllowUserToAddRows = false;
            this.dataGridSecurityReports.AllowUserToDeleteRows = false;
            this.dataGridSecurityReports.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridSecurityReports.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridSecurityReports.BackgroundColor = System.Drawing.Color.White;
            this.dataGridSecurityReports.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridSecurityReports.Location = new System.Drawing.Point(36, 20);
            this.dataGridSecurityReports.Name = "dataGridSecurityReports";
            this.dataGridSecurityReports.ReadOnly = true;
            this.dataGridSecurityReports.RowHeadersWidth = 51;
            this.dataGridSecurityReports.Size = new System.Drawing.Size(1083, 480);
            this.dataGridSecurityReports.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridSecurityReports_CellClick);
            this.dataGridSecurityReports.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dataGridSecurityReports_DataBindingComplete);
            // 
            // btnAddNewReport
            // 
            this.btnAddNewReport.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(185)))), ((int)(((byte)(95)))));
            this.btnAddNewReport.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAddNewReport.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(185)))), ((int)(((byte)(95)))));
            this.btnAddNewReport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddNewReport.Font = new System.Drawing.Font("Century Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddNewReport.ForeColor = System.Drawing.Color.White;
            this.btnAddNewReport.Location = new System.Drawing.Point(36, 520);
            this.btnAddNewReport.Name = "btnAddNewReport";
            this.btnAddNewReport.Size = new System.Drawing.Size(240, 40);
            this.btnAddNewReport.Text = "ADD NEW REPORT";
            this.btnAddNewReport.UseVisualStyleBackColor = false;
            this.btnAddNewReport.Click += new System.EventHandler(this.btnAddNewReport_Click);
            // 
            // btnAutoGenerateReports
            // 
            this.btnAutoGenerateReports.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(185)))), ((int)(((byte)(95)))));
            this.btnAutoGenerateReports.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAutoGenerateReports.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(185)))), ((int)(((byte)(95)))));
            this.btnAutoGenerateReports.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAutoGenerateReports.Font = new System.Drawing.Font("Century Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAutoGenerateReports.ForeColor = System.Drawing.Color.White;
            this.btnAutoGenerateReports.Location = new System.Drawing.Point(296, 520);
            this.btnAutoGenerateReports.Name = "btnAutoGenerateReports";
            this.btnAutoGenerateReports.Size = new System.Drawing.Size(240, 40);
            this.btnAutoGenerateReports.Text = "AUTO GENERATE REPORTS";
            this.btnAutoGenerateReports.UseVisualStyleBackColor = false;
            // 
            // panelAutoGenerateReports
            // 
            this.panelAutoGenerateReports.Location = new System.Drawing.Point(556, 515);
            this.panelAutoGenerateReports.Name = "panelAutoGenerateReports";
            this.panelAutoGenerateReports.Size = new System.Drawing.Size(300, 50);
            this.panelAutoGenerateReports.Visible = false;
            // 
            // labelReportName
            // 
            this.labelReportName.AutoSize = true;
            this.labelReportName.Font = new System.Drawing.Font("Century Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelReportName.Location = new System.Drawing.Point(36, 20);
            this.labelReportName.Name = "labelReportName";
            this.labelReportName.Text = "REPORT NAME";
            this.labelReportName.Visible = false;
            // 
            // txtBoxReportName
            // 
            this.txtBoxReportName.Font = new System.Drawing.Font("Century Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBoxReportName.Location = new System.Drawing.Point(36, 48);
            this.txtBoxReportName.Name = "txtBoxReportName";
            this.txtBoxReportName.Size = new System.Drawing.Size(400, 28);
            this.txtBoxReportName.Visible = false;
            // 
            // crossMissingReportName
            // 
            this.crossMissingReportName.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("crossMissingReportName.BackgroundImage")));
            this.crossMissingReportName.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.crossMissingReportName.Location = new System.Drawing.Point(445, 50);
            this.crossMissingReportName.Name = "crossMissingReportName";
            this.crossMissingReportName.Size = new System.Drawing.Size(24, 24);
            this.crossMissingReportName.Visible = false;
            // 
            // labelCollectionType
            // 
            this.labelCollectionType.AutoSize = true;
            this.labelCollectionType.Font = new System.Drawing.Font("Century Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCollectionType.Location = new System.Drawing.Point(36, 95);
            this.labelCollectionType.Name = "labelCollectionType";
            this.labelCollectionType.Text = "COLLECTION TYPE";
            this.labelCollectionType.Visible = false;
            // 
            // panelCollectionTypeReport
            // 
            this.panelCollectionTypeReport.Controls.Add(this.radioUserAccess);
            this.panelCollectionTypeReport.Controls.Add(this.radioUserAccessSwap);
            this.panelCollectionTypeReport.Controls.Add(this.radioFailedLogon);
            this.panelCollectionTypeReport.Controls.Add(this.radioFailedLogonNetServer);
            this.panelCollectionTypeReport.Controls.Add(this.radioSystemValuesChanges);
            this.panelCollectionTypeReport.Location = new System.Drawing.Point(36, 123);
            this.panelCollectionTypeReport.Name = "panelCollectionTypeReport";
            this.panelCollectionTypeReport.Size = new System.Drawing.Size(640, 90);
            this.panelCollectionTypeReport.Visible = false;
            // 
            // radioUserAccess
            // 
            this.radioUserAccess.AutoSize = true;
            this.radioUserAccess.Checked = true;
            this.radioUserAccess.Font = new System.Drawing.Font("Century Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioUserAccess.Location = new System.Drawing.Point(0, 0);
            this.radioUserAccess.Name = "radioUserAccess";
            this.radioUserAccess.Text = "USER ACCESS";
            // 
            // radioUserAccessSwap
            // 
            this.radioUserAccessSwap.AutoSize = true;
            this.radioUserAccessSwap.Font = new System.Drawing.Font("Century Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioUserAccessSwap.Location = new System.Drawing.Point(300, 0);
            this.radioUserAccessSwap.Name = "radioUserAccessSwap";
            this.radioUserAccessSwap.Text = "USER SWAP ACCESS";
            // 
            // radioFailedLogon
            // 
            this.radioFailedLogon.AutoSize = true;
            this.radioFailedLogon.Font = new System.Drawing.Font("Century Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioFailedLogon.Location = new System.Drawing.Point(0, 30);
            this.radioFailedLogon.Name = "radioFailedLogon";
            this.radioFailedLogon.Text = "FAILED LOGON";
            // 
            // radioFailedLogonNetServer
            // 
            this.radioFailedLogonNetServer.AutoSize = true;
            this.radioFailedLogonNetServer.Font = new System.Drawing.Font("Century Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioFailedLogonNetServer.Location = new System.Drawing.Point(300, 30);
            this.radioFailedLogonNetServer.Name = "radioFailedLogonNetServer";
            this.radioFailedLogonNetServer.Text = "FAILED LOGON NET SERVER";
            // 
            // radioSystemValuesChanges
            // 
            this.radioSystemValuesChanges.AutoSize = true;
            this.radioSystemValuesChanges.Font = new System.Drawing.Font("Century Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioSystemValuesChanges.Location = new System.Drawing.Point(0, 60);
            this.radioSystemValuesChanges.Name = "radioSystemValuesChanges";
            this.radioSystemValuesChanges.Text = "SYSTEM VALUES CHANGES";
            // 
            // labelSchedulationType
            // 
            this.labelSchedulationType.AutoSize = true;
            this.labelSchedulationType.Font = new System.Drawing.Font("Century Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSchedulationType.Location = new System.Drawing.Point(36, 225);
            this.labelSchedulationType.Name = "labelSchedulationType";
            this.labelSchedulationType.Text = "SCHEDULATION TYPE";
            this.labelSchedulationType.Visible = false;
            // 
            // panelSchedulationTypeReport
            // 
            this.panelSchedulationTypeReport.Controls.Add(this.radioSchedulationNone);
            this.panelSchedulationTypeReport.Controls.Add(this.radioSchedulationDaily);
            this.panelSchedulationTypeReport.Controls.Add(this.radioSchedulationWeekly);
            this.panelSchedulationTypeReport.Location = new System.Drawing.Point(36, 253);
            this.panelSchedulationTypeReport.Name = "panelSchedulationTypeReport";
            this.panelSchedulationTypeReport.Size = new System.Drawing.Size(640, 32);
            this.panelSchedulationTypeReport.Visible = false;
            // 
            // radioSchedulationNone
            // 
            this.radioSchedulationNone.AutoSize = true;
            this.radioSchedulationNone.Checked = true;
            this.radioSchedulationNone.Font = new System.Drawing.Font("Century Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioSchedulationNone.Location = new System.Drawing.Point(0, 0);
            this.radioSchedulationNone.Name = "radioSchedulationNone";
            this.radioSchedulationNone.Text = "NONE";
            // 
            // radioSchedulationDaily
            // 
            this.radioSchedulationDaily.AutoSize = true;
            this.radioSchedulationDaily.Font = new System.Drawing.Font("Century Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioSchedulationDaily.Location = new System.Drawing.Point(200, 0);
            this.radioSchedulationDaily.Name = "radioSchedulationDaily";
            this.radioSchedulationDaily.Text = "DAILY";
            // 
            // radioSchedulationWeekly
            // 
            this.radioSchedulationWeekly.AutoSize = true;
            this.radioSchedulationWeekly.Font = new System.Drawing.Font("Century Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioSchedulationWeekly.Location = new System.Drawing.Point(400, 0);
            this.radioSchedulationWeekly.Name = "radioSchedulationWeekly";
            this.radioSchedulationWeekly.Text = "SEVEN DAYS (MONDAY)";
            // 
            // panelMail
            // 
            this.panelMail.Controls.Add(this.labelMail);
            this.panelMail.Controls.Add(this.txtMail);
            this.panelMail.Controls.Add(this.checkAttachment);
            this.panelMail.Location = new System.Drawing.Point(36, 300);
            this.panelMail.Name = "panelMail";
            this.panelMail.Size = new System.Drawing.Size(640, 100);
            this.panelMail.Visible = false;
            // 
            // labelMail
            // 
            this.labelMail.AutoSize = true;
            this.labelMail.Font = new System.Drawing.Font("Century Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMail.Location = new System.Drawing.Point(0, 0);
            this.labelMail.Name = "labelMail";
            this.labelMail.Text = "MAIL RECIPIENTS";
            // 
            // txtMail
            // 
            this.txtMail.Font = new System.Drawing.Font("Century Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMail.Location = new System.Drawing.Point(0, 28);
            this.txtMail.Name = "txtMail";
            this.txtMail.Size = new System.Drawing.Size(600, 28);
            // 
            // checkAttachment
            // 
            this.checkAttachment.AutoSize = true;
            this.checkAttachment.Font = new System.Drawing.Font("Century Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkAttachment.Location = new System.Drawing.Point(0, 68);
            this.checkAttachment.Name = "checkAttachment";
            this.checkAttachment.Text = "PDF REPORT ATTACHED TO THE MAIL";
            // 
            // btnUpdateReportSecMonitoring
            // 
            this.btnUpdateReportSecMonitoring.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(185)))), ((int)(((byte)(95)))));
            this.btnUpdateReportSecMonitoring.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUpdateReportSecMonitoring.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(185)))), ((int)(((byte)(95)))));
            this.btnUpdateReportSecMonitoring.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUpdateReportSecMonitoring.Font = new System.Drawing.Font("Century Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUpdateReportSecMonitoring.ForeColor = System.Drawing.Color.White;
            this.btnUpdateReportSecMonitoring.Location = new System.Drawing.Point(36, 420);
            this.btnUpdateReportSecMonitoring.Name = "btnUpdateReportSecMonitoring";
            this.btnUpdateReportSecMonitoring.Size = new System.Drawing.Size(240, 40);
            this.btnUpdateReportSecMonitoring.Text = "SAVE";
            this.btnUpdateReportSecMonitoring.UseVisualStyleBackColor = false;
            this.btnUpdateReportSecMonitoring.Click += new System.EventHandler(this.btnUpdateReportSecMonitoring_Click);
            this.btnUpdateReportSecMonitoring.Visible = false;
            // 
            // btnUndoReportSecMonitoring
            // 
            this.btnUndoReportSecMonitoring.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(185)))), ((int)(((byte)(95)))));
            this.btnUndoReportSecMonitoring.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUndoReportSecMonitoring.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(185)))), ((int)(((byte)(95)))));
            this.btnUndoReportSecMonitoring.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUndoReportSecMonitoring.Font = new System.Drawing.Font("Century Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUndoReportSecMonitoring.ForeColor = System.Drawing.Color.White;
            this.btnUndoReportSecMonitoring.Location = new System.Drawing.Point(296, 420);
            this.btnUndoReportSecMonitoring.Name = "btnUndoReportSecMonitoring";
            this.btnUndoReportSecMonitoring.Size = new System.Drawing.Size(240, 40);
            this.btnUndoReportSecMonitoring.Text = "UNDO";
            this.btnUndoReportSecMonitoring.UseVisualStyleBackColor = false;
            this.btnUndoReportSecMonitoring.Click += new System.EventHandler(this.btnUndoReportSecMonitoring_Click);
            this.btnUndoReportSecMonitoring.Visible = false;
            // 
            // SecurityMonitoringReportsPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Silver;
            this.Controls.Add(this.dataGridSecurityReports);
            this.Controls.Add(this.btnAddNewReport);
            this.Controls.Add(this.btnAutoGenerateReports);
            this.Controls.Add(this.panelAutoGenerateReports);
            this.Controls.Add(this.labelReportName);
            this.Controls.Add(this.txtBoxReportName);
            this.Controls.Add(this.crossMissingReportName);
            this.Controls.Add(this.labelCollectionType);
            this.Controls.Add(this.panelCollectionTypeReport);
            this.Controls.Add(this.labelSchedulationType);
            this.Controls.Add(this.panelSchedulationTypeReport);
            this.Controls.Add(this.panelMail);
            this.Controls.Add(this.btnUpdateReportSecMonitoring);
            this.Controls.Add(this.btnUndoReportSecMonitoring);
            this.Name = "SecurityMonitoringReportsPanel";
            this.Size = new System.Drawing.Size(1200, 650);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridSecurityReports)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.crossMissingReportName)).EndInit();
            this.panelCollectionTypeReport.ResumeLayout(false);
            this.panelCollectionTypeReport.PerformLayout();
            this.panelSchedulationTypeReport.ResumeLayout(false);
            this.panelSchedulationTypeReport.PerformLayout();
            this.panelMail.ResumeLayout(false);
            this.panelMail.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.DataGridView dataGridSecurityReports;
        public System.Windows.Forms.Button btnAddNewReport;
        public System.Windows.Forms.Button btnAutoGenerateReports;
        public System.Windows.Forms.Panel panelAutoGenerateReports;
        public System.Windows.Forms.Label labelReportName;
        public System.Windows.Forms.TextBox txtBoxReportName;
        public System.Windows.Forms.PictureBox crossMissingReportName;
        public System.Windows.Forms.Label labelCollectionType;
        public System.Windows.Forms.Panel panelCollectionTypeReport;
        public System.Windows.Forms.RadioButton radioUserAccess;
        public System.Windows.Forms.RadioButton radioUserAccessSwap;
        public System.Windows.Forms.RadioButton radioFailedLogon;
        public System.Windows.Forms.RadioButton radioFailedLogonNetServer;
        public System.Windows.Forms.RadioButton radioSystemValuesChanges;
        public System.Windows.Forms.Label labelSchedulationType;
        public System.Windows.Forms.Panel panelSchedulationTypeReport;
        public System.Windows.Forms.RadioButton radioSchedulationNone;
        public System.Windows.Forms.RadioButton radioSchedulationDaily;
        public System.Windows.Forms.RadioButton radioSchedulationWeekly;
        public System.Windows.Forms.Panel panelMail;
        public System.Windows.Forms.Label labelMail;
        public System.Windows.Forms.TextBox txtMail;
        public System.Windows.Forms.CheckBox checkAttachment;
        public System.Windows.Forms.Button btnUpdateReportSecMonitoring;
        public System.Windows.Forms.Button btnUndoReportSecMonitoring;
    }
}
