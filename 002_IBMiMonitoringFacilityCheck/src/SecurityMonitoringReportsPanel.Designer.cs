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
            this.labelSchedulationType = new System.Windows.Forms.Label();
            this.panelSchedulationTypeReport = new System.Windows.Forms.Panel();
            this.radioSchedulationNone = new System.Windows.Forms.RadioButton();
            this.panelMail = new System.Windows.Forms.Panel();
            this.txtMail = new System.Windows.Forms.TextBox();
            this.checkAttachment = new System.Windows.Forms.CheckBox();
            this.btnUpdateReportSecMonitoring = new System.Windows.Forms.Button();
            this.btnUndoReportSecMonitoring = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // dataGridSecurityReports
            // 
            this.dataGridSecurityReports.Location = new System.Drawing.Point(20, 20);
            this.dataGridSecurityReports.Name = "dataGridSecurityReports";
            this.dataGridSecurityReports.Size = new System.Drawing.Size(900, 300);
            this.dataGridSecurityReports.AllowUserToAddRows = false;
            this.dataGridSecurityReports.ReadOnly = true;
            // 
            // btnAddNewReport
            // 
            this.btnAddNewReport.Location = new System.Drawing.Point(20, 330);
            this.btnAddNewReport.Name = "btnAddNewReport";
            this.btnAddNewReport.Size = new System.Drawing.Size(160, 31);
            this.btnAddNewReport.Text = "ADD NEW REPORT";
            this.btnAddNewReport.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(91)))), ((int)(((byte)(91)))));
            this.btnAddNewReport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddNewReport.ForeColor = System.Drawing.Color.White;
            this.btnAddNewReport.UseVisualStyleBackColor = false;
            // 
            // btnAutoGenerateReports
            // 
            this.btnAutoGenerateReports.Location = new System.Drawing.Point(20, 371);
            this.btnAutoGenerateReports.Name = "btnAutoGenerateReports";
            this.btnAutoGenerateReports.Size = new System.Drawing.Size(160, 31);
            this.btnAutoGenerateReports.Text = "AUTO GENERATE REPORTS";
            this.btnAutoGenerateReports.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(91)))), ((int)(((byte)(91)))));
            this.btnAutoGenerateReports.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAutoGenerateReports.ForeColor = System.Drawing.Color.White;
            this.btnAutoGenerateReports.UseVisualStyleBackColor = false;
            // 
            // panelAutoGenerateReports
            // 
            this.panelAutoGenerateReports.Location = new System.Drawing.Point(20, 412);
            this.panelAutoGenerateReports.Name = "panelAutoGenerateReports";
            this.panelAutoGenerateReports.Size = new System.Drawing.Size(300, 40);
            // 
            // labelReportName
            // 
            this.labelReportName.Location = new System.Drawing.Point(20, 462);
            this.labelReportName.Name = "labelReportName";
            this.labelReportName.Size = new System.Drawing.Size(250, 23);
            this.labelReportName.Text = "REPORT NAME";
            // 
            // txtBoxReportName
            // 
            this.txtBoxReportName.Location = new System.Drawing.Point(20, 495);
            this.txtBoxReportName.Name = "txtBoxReportName";
            this.txtBoxReportName.Size = new System.Drawing.Size(250, 23);
            // 
            // crossMissingReportName
            // 
            this.crossMissingReportName.Location = new System.Drawing.Point(20, 528);
            this.crossMissingReportName.Name = "crossMissingReportName";
            this.crossMissingReportName.Size = new System.Drawing.Size(20, 20);
            // 
            // labelCollectionType
            // 
            this.labelCollectionType.Location = new System.Drawing.Point(20, 558);
            this.labelCollectionType.Name = "labelCollectionType";
            this.labelCollectionType.Size = new System.Drawing.Size(250, 23);
            this.labelCollectionType.Text = "COLLECTION TYPE";
            // 
            // panelCollectionTypeReport
            // 
            this.panelCollectionTypeReport.Location = new System.Drawing.Point(20, 591);
            this.panelCollectionTypeReport.Name = "panelCollectionTypeReport";
            this.panelCollectionTypeReport.Size = new System.Drawing.Size(300, 40);
            // 
            // radioUserAccess
            // 
            this.radioUserAccess.Location = new System.Drawing.Point(340, 20);
            this.radioUserAccess.Name = "radioUserAccess";
            this.radioUserAccess.Size = new System.Drawing.Size(250, 23);
            this.radioUserAccess.Text = "USER ACCESS";
            // 
            // labelSchedulationType
            // 
            this.labelSchedulationType.Location = new System.Drawing.Point(340, 53);
            this.labelSchedulationType.Name = "labelSchedulationType";
            this.labelSchedulationType.Size = new System.Drawing.Size(250, 23);
            this.labelSchedulationType.Text = "SCHEDULATION TYPE";
            // 
            // panelSchedulationTypeReport
            // 
            this.panelSchedulationTypeReport.Location = new System.Drawing.Point(340, 86);
            this.panelSchedulationTypeReport.Name = "panelSchedulationTypeReport";
            this.panelSchedulationTypeReport.Size = new System.Drawing.Size(300, 40);
            // 
            // radioSchedulationNone
            // 
            this.radioSchedulationNone.Location = new System.Drawing.Point(340, 136);
            this.radioSchedulationNone.Name = "radioSchedulationNone";
            this.radioSchedulationNone.Size = new System.Drawing.Size(250, 23);
            this.radioSchedulationNone.Text = "NONE";
            // 
            // panelMail
            // 
            this.panelMail.Location = new System.Drawing.Point(340, 169);
            this.panelMail.Name = "panelMail";
            this.panelMail.Size = new System.Drawing.Size(300, 40);
            // 
            // txtMail
            // 
            this.txtMail.Location = new System.Drawing.Point(340, 219);
            this.txtMail.Name = "txtMail";
            this.txtMail.Size = new System.Drawing.Size(250, 23);
            // 
            // checkAttachment
            // 
            this.checkAttachment.Location = new System.Drawing.Point(340, 252);
            this.checkAttachment.Name = "checkAttachment";
            this.checkAttachment.Size = new System.Drawing.Size(250, 23);
            this.checkAttachment.Text = "ATTACHMENT";
            // 
            // btnUpdateReportSecMonitoring
            // 
            this.btnUpdateReportSecMonitoring.Location = new System.Drawing.Point(340, 285);
            this.btnUpdateReportSecMonitoring.Name = "btnUpdateReportSecMonitoring";
            this.btnUpdateReportSecMonitoring.Size = new System.Drawing.Size(160, 31);
            this.btnUpdateReportSecMonitoring.Text = "SAVE";
            this.btnUpdateReportSecMonitoring.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(91)))), ((int)(((byte)(91)))));
            this.btnUpdateReportSecMonitoring.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUpdateReportSecMonitoring.ForeColor = System.Drawing.Color.White;
            this.btnUpdateReportSecMonitoring.UseVisualStyleBackColor = false;
            // 
            // btnUndoReportSecMonitoring
            // 
            this.btnUndoReportSecMonitoring.Location = new System.Drawing.Point(340, 326);
            this.btnUndoReportSecMonitoring.Name = "btnUndoReportSecMonitoring";
            this.btnUndoReportSecMonitoring.Size = new System.Drawing.Size(160, 31);
            this.btnUndoReportSecMonitoring.Text = "UNDO";
            this.btnUndoReportSecMonitoring.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(91)))), ((int)(((byte)(91)))));
            this.btnUndoReportSecMonitoring.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUndoReportSecMonitoring.ForeColor = System.Drawing.Color.White;
            this.btnUndoReportSecMonitoring.UseVisualStyleBackColor = false;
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
            this.Controls.Add(this.radioUserAccess);
            this.Controls.Add(this.labelSchedulationType);
            this.Controls.Add(this.panelSchedulationTypeReport);
            this.Controls.Add(this.radioSchedulationNone);
            this.Controls.Add(this.panelMail);
            this.Controls.Add(this.txtMail);
            this.Controls.Add(this.checkAttachment);
            this.Controls.Add(this.btnUpdateReportSecMonitoring);
            this.Controls.Add(this.btnUndoReportSecMonitoring);
            this.Name = "SecurityMonitoringReportsPanel";
            this.Size = new System.Drawing.Size(1200, 650);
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
        public System.Windows.Forms.Label labelSchedulationType;
        public System.Windows.Forms.Panel panelSchedulationTypeReport;
        public System.Windows.Forms.RadioButton radioSchedulationNone;
        public System.Windows.Forms.Panel panelMail;
        public System.Windows.Forms.TextBox txtMail;
        public System.Windows.Forms.CheckBox checkAttachment;
        public System.Windows.Forms.Button btnUpdateReportSecMonitoring;
        public System.Windows.Forms.Button btnUndoReportSecMonitoring;
    }
}
