namespace IBMiMonitoringFacilityCheck
{
    partial class AuditJournalScanPanel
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
            this.buttonUserAccess = new System.Windows.Forms.Button();
            this.buttonWrongAccess = new System.Windows.Forms.Button();
            this.buttonSystemVariableChange = new System.Windows.Forms.Button();
            this.buttonUserAccessSwap = new System.Windows.Forms.Button();
            this.buttonProfileManagement = new System.Windows.Forms.Button();
            this.buttonFileChange = new System.Windows.Forms.Button();
            this.radioOneHour = new System.Windows.Forms.RadioButton();
            this.radioSixHour = new System.Windows.Forms.RadioButton();
            this.radioTwentyFourHour = new System.Windows.Forms.RadioButton();
            this.dataGridAuditScan = new System.Windows.Forms.DataGridView();
            this.labelEventSelected = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridAuditScan)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonUserAccess
            // 
            this.buttonUserAccess.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.buttonUserAccess.BackColor = System.Drawing.Color.FromArgb(6, 138, 156);
            this.buttonUserAccess.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonUserAccess.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(6, 138, 156);
            this.buttonUserAccess.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonUserAccess.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.buttonUserAccess.ForeColor = System.Drawing.Color.White;
            this.buttonUserAccess.Location = new System.Drawing.Point(448, 53);
            this.buttonUserAccess.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.buttonUserAccess.Name = "buttonUserAccess";
            this.buttonUserAccess.Size = new System.Drawing.Size(303, 41);
            this.buttonUserAccess.TabIndex = 19;
            this.buttonUserAccess.Text = "USER ACCESS";
            this.buttonUserAccess.UseVisualStyleBackColor = false;
            this.buttonUserAccess.Click += new System.EventHandler(this.buttonUserAccess_Click);
            this.buttonUserAccess.MouseEnter += new System.EventHandler(this.buttonUserAccess_MouseEnter);
            this.buttonUserAccess.MouseLeave += new System.EventHandler(this.buttonUserAccess_MouseLeave);
            // 
            // buttonWrongAccess
            // 
            this.buttonWrongAccess.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.buttonWrongAccess.BackColor = System.Drawing.Color.FromArgb(6, 138, 156);
            this.buttonWrongAccess.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonWrongAccess.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(6, 138, 156);
            this.buttonWrongAccess.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonWrongAccess.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.buttonWrongAccess.ForeColor = System.Drawing.Color.White;
            this.buttonWrongAccess.Location = new System.Drawing.Point(448, 101);
            this.buttonWrongAccess.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.buttonWrongAccess.Name = "buttonWrongAccess";
            this.buttonWrongAccess.Size = new System.Drawing.Size(303, 41);
            this.buttonWrongAccess.TabIndex = 20;
            this.buttonWrongAccess.Text = "WRONG ACCESS";
            this.buttonWrongAccess.UseVisualStyleBackColor = false;
            this.buttonWrongAccess.Click += new System.EventHandler(this.buttonWrongAccess_Click);
            this.buttonWrongAccess.MouseEnter += new System.EventHandler(this.buttonWrongAccess_MouseEnter);
            this.buttonWrongAccess.MouseLeave += new System.EventHandler(this.buttonWrongAccess_MouseLeave);
            // 
            // buttonSystemVariableChange
            // 
            this.buttonSystemVariableChange.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.buttonSystemVariableChange.BackColor = System.Drawing.Color.FromArgb(6, 138, 156);
            this.buttonSystemVariableChange.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonSystemVariableChange.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(6, 138, 156);
            this.buttonSystemVariableChange.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSystemVariableChange.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.buttonSystemVariableChange.ForeColor = System.Drawing.Color.White;
            this.buttonSystemVariableChange.Location = new System.Drawing.Point(448, 149);
            this.buttonSystemVariableChange.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.buttonSystemVariableChange.Name = "buttonSystemVariableChange";
            this.buttonSystemVariableChange.Size = new System.Drawing.Size(303, 41);
            this.buttonSystemVariableChange.TabIndex = 21;
            this.buttonSystemVariableChange.Text = "SYSTEM VALUES CHANGE";
            this.buttonSystemVariableChange.UseVisualStyleBackColor = false;
            this.buttonSystemVariableChange.Click += new System.EventHandler(this.buttonSystemVariableChange_Click);
            this.buttonSystemVariableChange.MouseEnter += new System.EventHandler(this.buttonSystemVariableChange_MouseEnter);
            this.buttonSystemVariableChange.MouseLeave += new System.EventHandler(this.buttonSystemVariableChange_MouseLeave);
            // 
            // buttonUserAccessSwap
            // 
            this.buttonUserAccessSwap.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonUserAccessSwap.BackColor = System.Drawing.Color.FromArgb(6, 138, 156);
            this.buttonUserAccessSwap.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonUserAccessSwap.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(6, 138, 156);
            this.buttonUserAccessSwap.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonUserAccessSwap.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.buttonUserAccessSwap.ForeColor = System.Drawing.Color.White;
            this.buttonUserAccessSwap.Location = new System.Drawing.Point(848, 53);
            this.buttonUserAccessSwap.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.buttonUserAccessSwap.Name = "buttonUserAccessSwap";
            this.buttonUserAccessSwap.Size = new System.Drawing.Size(303, 41);
            this.buttonUserAccessSwap.TabIndex = 22;
            this.buttonUserAccessSwap.Text = "SWAP USER ACCESS";
            this.buttonUserAccessSwap.UseVisualStyleBackColor = false;
            this.buttonUserAccessSwap.Click += new System.EventHandler(this.buttonUserAccessSwap_Click);
            this.buttonUserAccessSwap.MouseEnter += new System.EventHandler(this.buttonUserAccessSwap_MouseEnter);
            this.buttonUserAccessSwap.MouseLeave += new System.EventHandler(this.buttonUserAccessSwap_MouseLeave);
            // 
            // buttonProfileManagement
            // 
            this.buttonProfileManagement.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonProfileManagement.BackColor = System.Drawing.Color.FromArgb(6, 138, 156);
            this.buttonProfileManagement.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonProfileManagement.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(6, 138, 156);
            this.buttonProfileManagement.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonProfileManagement.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.buttonProfileManagement.ForeColor = System.Drawing.Color.White;
            this.buttonProfileManagement.Location = new System.Drawing.Point(848, 101);
            this.buttonProfileManagement.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.buttonProfileManagement.Name = "buttonProfileManagement";
            this.buttonProfileManagement.Size = new System.Drawing.Size(303, 41);
            this.buttonProfileManagement.TabIndex = 23;
            this.buttonProfileManagement.Text = "PROFILES MANAGEMENT";
            this.buttonProfileManagement.UseVisualStyleBackColor = false;
            this.buttonProfileManagement.Click += new System.EventHandler(this.buttonProfileManagement_Click);
            this.buttonProfileManagement.MouseEnter += new System.EventHandler(this.buttonProfileManagement_MouseEnter);
            this.buttonProfileManagement.MouseLeave += new System.EventHandler(this.buttonProfileManagement_MouseLeave);
            // 
            // buttonFileChange
            // 
            this.buttonFileChange.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonFileChange.BackColor = System.Drawing.Color.FromArgb(6, 138, 156);
            this.buttonFileChange.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonFileChange.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(6, 138, 156);
            this.buttonFileChange.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonFileChange.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.buttonFileChange.ForeColor = System.Drawing.Color.White;
            this.buttonFileChange.Location = new System.Drawing.Point(848, 149);
            this.buttonFileChange.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.buttonFileChange.Name = "buttonFileChange";
            this.buttonFileChange.Size = new System.Drawing.Size(303, 41);
            this.buttonFileChange.TabIndex = 24;
            this.buttonFileChange.Text = "AUDIT FILE CHANGE";
            this.buttonFileChange.UseVisualStyleBackColor = false;
            this.buttonFileChange.Click += new System.EventHandler(this.buttonFileChange_Click);
            this.buttonFileChange.MouseEnter += new System.EventHandler(this.buttonFileChange_MouseEnter);
            this.buttonFileChange.MouseLeave += new System.EventHandler(this.buttonFileChange_MouseLeave);
            // 
            // radioOneHour
            // 
            this.radioOneHour.Checked = true;
            this.radioOneHour.Font = new System.Drawing.Font("Century Gothic", 10F);
            this.radioOneHour.Location = new System.Drawing.Point(76, 60);
            this.radioOneHour.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.radioOneHour.Name = "radioOneHour";
            this.radioOneHour.Size = new System.Drawing.Size(165, 37);
            this.radioOneHour.TabIndex = 25;
            this.radioOneHour.TabStop = true;
            this.radioOneHour.Text = "1 hour";
            this.radioOneHour.UseVisualStyleBackColor = true;
            // 
            // radioSixHour
            // 
            this.radioSixHour.Font = new System.Drawing.Font("Century Gothic", 10F);
            this.radioSixHour.Location = new System.Drawing.Point(76, 105);
            this.radioSixHour.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.radioSixHour.Name = "radioSixHour";
            this.radioSixHour.Size = new System.Drawing.Size(165, 37);
            this.radioSixHour.TabIndex = 26;
            this.radioSixHour.Text = "6 hours";
            this.radioSixHour.UseVisualStyleBackColor = true;
            // 
            // radioTwentyFourHour
            // 
            this.radioTwentyFourHour.Font = new System.Drawing.Font("Century Gothic", 10F);
            this.radioTwentyFourHour.Location = new System.Drawing.Point(76, 149);
            this.radioTwentyFourHour.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.radioTwentyFourHour.Name = "radioTwentyFourHour";
            this.radioTwentyFourHour.Size = new System.Drawing.Size(165, 37);
            this.radioTwentyFourHour.TabIndex = 27;
            this.radioTwentyFourHour.Text = "24 hours";
            this.radioTwentyFourHour.UseVisualStyleBackColor = true;
            // 
            // dataGridAuditScan
            // 
            this.dataGridAuditScan.AllowUserToAddRows = false;
            this.dataGridAuditScan.AllowUserToDeleteRows = false;
            this.dataGridAuditScan.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridAuditScan.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridAuditScan.BackgroundColor = System.Drawing.Color.White;
            this.dataGridAuditScan.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridAuditScan.Location = new System.Drawing.Point(20, 223);
            this.dataGridAuditScan.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.dataGridAuditScan.Name = "dataGridAuditScan";
            this.dataGridAuditScan.RowHeadersWidth = 51;
            this.dataGridAuditScan.Size = new System.Drawing.Size(1224, 316);
            this.dataGridAuditScan.TabIndex = 28;
            this.dataGridAuditScan.Visible = false;
            this.dataGridAuditScan.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridFaseThree_CellClick);
            this.dataGridAuditScan.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dataGridFaseThree_CellValidating);
            this.dataGridAuditScan.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dataGridFaseThree_DataBindingComplete);
            // 
            // labelEventSelected
            // 
            this.labelEventSelected.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelEventSelected.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelEventSelected.Location = new System.Drawing.Point(479, 6);
            this.labelEventSelected.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelEventSelected.Name = "labelEventSelected";
            this.labelEventSelected.Size = new System.Drawing.Size(723, 23);
            this.labelEventSelected.TabIndex = 239;
            this.labelEventSelected.Text = "labelEventSelected";
            this.labelEventSelected.Visible = false;
            // 
            // AuditJournalScanPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.labelEventSelected);
            this.Controls.Add(this.dataGridAuditScan);
            this.Controls.Add(this.radioTwentyFourHour);
            this.Controls.Add(this.radioSixHour);
            this.Controls.Add(this.radioOneHour);
            this.Controls.Add(this.buttonFileChange);
            this.Controls.Add(this.buttonProfileManagement);
            this.Controls.Add(this.buttonUserAccessSwap);
            this.Controls.Add(this.buttonSystemVariableChange);
            this.Controls.Add(this.buttonWrongAccess);
            this.Controls.Add(this.buttonUserAccess);
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "AuditJournalScanPanel";
            this.Size = new System.Drawing.Size(1269, 554);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridAuditScan)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.Button buttonUserAccess;
        public System.Windows.Forms.Button buttonWrongAccess;
        public System.Windows.Forms.Button buttonSystemVariableChange;
        public System.Windows.Forms.Button buttonUserAccessSwap;
        public System.Windows.Forms.Button buttonProfileManagement;
        public System.Windows.Forms.Button buttonFileChange;
        public System.Windows.Forms.RadioButton radioOneHour;
        public System.Windows.Forms.RadioButton radioSixHour;
        public System.Windows.Forms.RadioButton radioTwentyFourHour;
        private System.Windows.Forms.DataGridView dataGridAuditScan;
        public System.Windows.Forms.Label labelEventSelected;
    }
}
