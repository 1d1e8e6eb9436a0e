namespace IBMiMonitoringFacilityCheck
{
    partial class EventsMaintenanceConfigPanel
    {
        /// <summary>
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Rilasciare le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione componenti

        /// <summary> 
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare 
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EventsMaintenanceConfigPanel));
            this.labelMaintenanceDays = new System.Windows.Forms.Label();
            this.txtBoxMaintenanceDays = new System.Windows.Forms.TextBox();
            this.btnInsertDaysMaintenanceEvents = new System.Windows.Forms.Button();
            this.crossInvalidDaysMaintenance = new System.Windows.Forms.PictureBox();
            this.checkBoxNoClean = new System.Windows.Forms.CheckBox();
            this.checkBoxNoCleanReportsPDF = new System.Windows.Forms.CheckBox();
            this.crossInvalidDaysMaintenanceReportsPDF = new System.Windows.Forms.PictureBox();
            this.btnInsertDaysMaintenanceReportsPDF = new System.Windows.Forms.Button();
            this.txtBoxMaintenanceDaysReportsPDF = new System.Windows.Forms.TextBox();
            this.labelMaintenanceDaysReportsPDF = new System.Windows.Forms.Label();
            this.checkBoxNoCleanCloud = new System.Windows.Forms.CheckBox();
            this.crossInvalidDaysMaintenanceCloud = new System.Windows.Forms.PictureBox();
            this.btnInsertDaysMaintenanceCloud = new System.Windows.Forms.Button();
            this.txtBoxMaintenanceDaysCloud = new System.Windows.Forms.TextBox();
            this.labelMaintenanceDaysCloud = new System.Windows.Forms.Label();
            this.textBoxDescription = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.crossInvalidDaysMaintenance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crossInvalidDaysMaintenanceReportsPDF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crossInvalidDaysMaintenanceCloud)).BeginInit();
            this.SuspendLayout();
            // 
            // labelMaintenanceDays
            // 
            this.labelMaintenanceDays.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelMaintenanceDays.Location = new System.Drawing.Point(53, 49);
            this.labelMaintenanceDays.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelMaintenanceDays.Name = "labelMaintenanceDays";
            this.labelMaintenanceDays.Size = new System.Drawing.Size(353, 23);
            this.labelMaintenanceDays.TabIndex = 1;
            this.labelMaintenanceDays.Text = "days old for DB events\' maintenance ";
            // 
            // txtBoxMaintenanceDays
            // 
            this.txtBoxMaintenanceDays.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.txtBoxMaintenanceDays.Location = new System.Drawing.Point(414, 46);
            this.txtBoxMaintenanceDays.Margin = new System.Windows.Forms.Padding(4);
            this.txtBoxMaintenanceDays.Name = "txtBoxMaintenanceDays";
            this.txtBoxMaintenanceDays.Size = new System.Drawing.Size(73, 27);
            this.txtBoxMaintenanceDays.TabIndex = 2;
            this.txtBoxMaintenanceDays.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBoxDaysStorageEvents_KeyDown);
            // 
            // btnInsertDaysMaintenanceEvents
            // 
            this.btnInsertDaysMaintenanceEvents.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(185)))), ((int)(((byte)(95)))));
            this.btnInsertDaysMaintenanceEvents.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnInsertDaysMaintenanceEvents.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(185)))), ((int)(((byte)(95)))));
            this.btnInsertDaysMaintenanceEvents.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnInsertDaysMaintenanceEvents.Font = new System.Drawing.Font("Century Gothic", 11.25F);
            this.btnInsertDaysMaintenanceEvents.ForeColor = System.Drawing.Color.White;
            this.btnInsertDaysMaintenanceEvents.Location = new System.Drawing.Point(654, 40);
            this.btnInsertDaysMaintenanceEvents.Margin = new System.Windows.Forms.Padding(4);
            this.btnInsertDaysMaintenanceEvents.Name = "btnInsertDaysMaintenanceEvents";
            this.btnInsertDaysMaintenanceEvents.Size = new System.Drawing.Size(94, 39);
            this.btnInsertDaysMaintenanceEvents.TabIndex = 9;
            this.btnInsertDaysMaintenanceEvents.Text = "OK";
            this.btnInsertDaysMaintenanceEvents.UseVisualStyleBackColor = false;
            this.btnInsertDaysMaintenanceEvents.Click += new System.EventHandler(this.btnInsertDaysMaintenanceEvents_Click);
            this.btnInsertDaysMaintenanceEvents.MouseEnter += new System.EventHandler(this.btnInsertDaysMaintenanceEvents_MouseEnter);
            this.btnInsertDaysMaintenanceEvents.MouseLeave += new System.EventHandler(this.btnInsertDaysMaintenanceEvents_MouseLeave);
            // 
            // crossInvalidDaysMaintenance
            // 
            this.crossInvalidDaysMaintenance.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("crossInvalidDaysMaintenance.BackgroundImage")));
            this.crossInvalidDaysMaintenance.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.crossInvalidDaysMaintenance.Location = new System.Drawing.Point(24, 50);
            this.crossInvalidDaysMaintenance.Margin = new System.Windows.Forms.Padding(4);
            this.crossInvalidDaysMaintenance.Name = "crossInvalidDaysMaintenance";
            this.crossInvalidDaysMaintenance.Size = new System.Drawing.Size(25, 20);
            this.crossInvalidDaysMaintenance.TabIndex = 304;
            this.crossInvalidDaysMaintenance.TabStop = false;
            this.crossInvalidDaysMaintenance.Visible = false;
            // 
            // checkBoxNoClean
            // 
            this.checkBoxNoClean.AutoSize = true;
            this.checkBoxNoClean.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.checkBoxNoClean.Location = new System.Drawing.Point(495, 47);
            this.checkBoxNoClean.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxNoClean.Name = "checkBoxNoClean";
            this.checkBoxNoClean.Size = new System.Drawing.Size(141, 26);
            this.checkBoxNoClean.TabIndex = 305;
            this.checkBoxNoClean.Text = "no cleaning";
            this.checkBoxNoClean.UseVisualStyleBackColor = true;
            // 
            // checkBoxNoCleanReportsPDF
            // 
            this.checkBoxNoCleanReportsPDF.AutoSize = true;
            this.checkBoxNoCleanReportsPDF.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.checkBoxNoCleanReportsPDF.Location = new System.Drawing.Point(495, 111);
            this.checkBoxNoCleanReportsPDF.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxNoCleanReportsPDF.Name = "checkBoxNoCleanReportsPDF";
            this.checkBoxNoCleanReportsPDF.Size = new System.Drawing.Size(141, 26);
            this.checkBoxNoCleanReportsPDF.TabIndex = 310;
            this.checkBoxNoCleanReportsPDF.Text = "no cleaning";
            this.checkBoxNoCleanReportsPDF.UseVisualStyleBackColor = true;
            // 
            // crossInvalidDaysMaintenanceReportsPDF
            // 
            this.crossInvalidDaysMaintenanceReportsPDF.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("crossInvalidDaysMaintenanceReportsPDF.BackgroundImage")));
            this.crossInvalidDaysMaintenanceReportsPDF.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.crossInvalidDaysMaintenanceReportsPDF.Location = new System.Drawing.Point(24, 113);
            this.crossInvalidDaysMaintenanceReportsPDF.Margin = new System.Windows.Forms.Padding(4);
            this.crossInvalidDaysMaintenanceReportsPDF.Name = "crossInvalidDaysMaintenanceReportsPDF";
            this.crossInvalidDaysMaintenanceReportsPDF.Size = new System.Drawing.Size(25, 20);
            this.crossInvalidDaysMaintenanceReportsPDF.TabIndex = 309;
            this.crossInvalidDaysMaintenanceReportsPDF.TabStop = false;
            this.crossInvalidDaysMaintenanceReportsPDF.Visible = false;
            // 
            // btnInsertDaysMaintenanceReportsPDF
            // 
            this.btnInsertDaysMaintenanceReportsPDF.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(185)))), ((int)(((byte)(95)))));
            this.btnInsertDaysMaintenanceReportsPDF.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnInsertDaysMaintenanceReportsPDF.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(185)))), ((int)(((byte)(95)))));
            this.btnInsertDaysMaintenanceReportsPDF.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnInsertDaysMaintenanceReportsPDF.Font = new System.Drawing.Font("Century Gothic", 11.25F);
            this.btnInsertDaysMaintenanceReportsPDF.ForeColor = System.Drawing.Color.White;
            this.btnInsertDaysMaintenanceReportsPDF.Location = new System.Drawing.Point(654, 104);
            this.btnInsertDaysMaintenanceReportsPDF.Margin = new System.Windows.Forms.Padding(4);
            this.btnInsertDaysMaintenanceReportsPDF.Name = "btnInsertDaysMaintenanceReportsPDF";
            this.btnInsertDaysMaintenanceReportsPDF.Size = new System.Drawing.Size(94, 39);
            this.btnInsertDaysMaintenanceReportsPDF.TabIndex = 308;
            this.btnInsertDaysMaintenanceReportsPDF.Text = "OK";
            this.btnInsertDaysMaintenanceReportsPDF.UseVisualStyleBackColor = false;
            this.btnInsertDaysMaintenanceReportsPDF.Click += new System.EventHandler(this.btnInsertDaysMaintenanceReportsPDF_Click);
            this.btnInsertDaysMaintenanceReportsPDF.MouseEnter += new System.EventHandler(this.btnInsertDaysMaintenanceReportsPDF_MouseEnter);
            this.btnInsertDaysMaintenanceReportsPDF.MouseLeave += new System.EventHandler(this.btnInsertDaysMaintenanceReportsPDF_MouseLeave);
            // 
            // txtBoxMaintenanceDaysReportsPDF
            // 
            this.txtBoxMaintenanceDaysReportsPDF.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.txtBoxMaintenanceDaysReportsPDF.Location = new System.Drawing.Point(414, 110);
            this.txtBoxMaintenanceDaysReportsPDF.Margin = new System.Windows.Forms.Padding(4);
            this.txtBoxMaintenanceDaysReportsPDF.Name = "txtBoxMaintenanceDaysReportsPDF";
            this.txtBoxMaintenanceDaysReportsPDF.Size = new System.Drawing.Size(73, 27);
            this.txtBoxMaintenanceDaysReportsPDF.TabIndex = 307;
            // 
            // labelMaintenanceDaysReportsPDF
            // 
            this.labelMaintenanceDaysReportsPDF.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelMaintenanceDaysReportsPDF.Location = new System.Drawing.Point(53, 113);
            this.labelMaintenanceDaysReportsPDF.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelMaintenanceDaysReportsPDF.Name = "labelMaintenanceDaysReportsPDF";
            this.labelMaintenanceDaysReportsPDF.Size = new System.Drawing.Size(360, 51);
            this.labelMaintenanceDaysReportsPDF.TabIndex = 306;
            this.labelMaintenanceDaysReportsPDF.Text = "days old for PDF reports maintenance\r\non local file systems";
            // 
            // checkBoxNoCleanCloud
            // 
            this.checkBoxNoCleanCloud.AutoSize = true;
            this.checkBoxNoCleanCloud.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.checkBoxNoCleanCloud.Location = new System.Drawing.Point(495, 177);
            this.checkBoxNoCleanCloud.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxNoCleanCloud.Name = "checkBoxNoCleanCloud";
            this.checkBoxNoCleanCloud.Size = new System.Drawing.Size(141, 26);
            this.checkBoxNoCleanCloud.TabIndex = 315;
            this.checkBoxNoCleanCloud.Text = "no cleaning";
            this.checkBoxNoCleanCloud.UseVisualStyleBackColor = true;
            // 
            // crossInvalidDaysMaintenanceCloud
            // 
            this.crossInvalidDaysMaintenanceCloud.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("crossInvalidDaysMaintenanceCloud.BackgroundImage")));
            this.crossInvalidDaysMaintenanceCloud.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.crossInvalidDaysMaintenanceCloud.Location = new System.Drawing.Point(24, 179);
            this.crossInvalidDaysMaintenanceCloud.Margin = new System.Windows.Forms.Padding(4);
            this.crossInvalidDaysMaintenanceCloud.Name = "crossInvalidDaysMaintenanceCloud";
            this.crossInvalidDaysMaintenanceCloud.Size = new System.Drawing.Size(25, 20);
            this.crossInvalidDaysMaintenanceCloud.TabIndex = 314;
            this.crossInvalidDaysMaintenanceCloud.TabStop = false;
            this.crossInvalidDaysMaintenanceCloud.Visible = false;
            // 
            // btnInsertDaysMaintenanceCloud
            // 
            this.btnInsertDaysMaintenanceCloud.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(185)))), ((int)(((byte)(95)))));
            this.btnInsertDaysMaintenanceCloud.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnInsertDaysMaintenanceCloud.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(185)))), ((int)(((byte)(95)))));
            this.btnInsertDaysMaintenanceCloud.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnInsertDaysMaintenanceCloud.Font = new System.Drawing.Font("Century Gothic", 11.25F);
            this.btnInsertDaysMaintenanceCloud.ForeColor = System.Drawing.Color.White;
            this.btnInsertDaysMaintenanceCloud.Location = new System.Drawing.Point(654, 170);
            this.btnInsertDaysMaintenanceCloud.Margin = new System.Windows.Forms.Padding(4);
            this.btnInsertDaysMaintenanceCloud.Name = "btnInsertDaysMaintenanceCloud";
            this.btnInsertDaysMaintenanceCloud.Size = new System.Drawing.Size(94, 39);
            this.btnInsertDaysMaintenanceCloud.TabIndex = 313;
            this.btnInsertDaysMaintenanceCloud.Text = "OK";
            this.btnInsertDaysMaintenanceCloud.UseVisualStyleBackColor = false;
            this.btnInsertDaysMaintenanceCloud.Click += new System.EventHandler(this.btnInsertDaysMaintenanceCloud_Click);
            this.btnInsertDaysMaintenanceCloud.MouseEnter += new System.EventHandler(this.btnInsertDaysMaintenanceCloud_MouseEnter);
            this.btnInsertDaysMaintenanceCloud.MouseLeave += new System.EventHandler(this.btnInsertDaysMaintenanceCloud_MouseLeave);
            // 
            // txtBoxMaintenanceDaysCloud
            // 
            this.txtBoxMaintenanceDaysCloud.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.txtBoxMaintenanceDaysCloud.Location = new System.Drawing.Point(414, 176);
            this.txtBoxMaintenanceDaysCloud.Margin = new System.Windows.Forms.Padding(4);
            this.txtBoxMaintenanceDaysCloud.Name = "txtBoxMaintenanceDaysCloud";
            this.txtBoxMaintenanceDaysCloud.Size = new System.Drawing.Size(73, 27);
            this.txtBoxMaintenanceDaysCloud.TabIndex = 312;
            // 
            // labelMaintenanceDaysCloud
            // 
            this.labelMaintenanceDaysCloud.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelMaintenanceDaysCloud.Location = new System.Drawing.Point(53, 179);
            this.labelMaintenanceDaysCloud.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelMaintenanceDaysCloud.Name = "labelMaintenanceDaysCloud";
            this.labelMaintenanceDaysCloud.Size = new System.Drawing.Size(360, 51);
            this.labelMaintenanceDaysCloud.TabIndex = 311;
            this.labelMaintenanceDaysCloud.Text = "days old for PDF reports maintenance\r\non cloud (AWS, ecc...)";
            // 
            // textBoxDescription
            // 
            this.textBoxDescription.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxDescription.Location = new System.Drawing.Point(24, 252);
            this.textBoxDescription.Multiline = true;
            this.textBoxDescription.Name = "textBoxDescription";
            this.textBoxDescription.ReadOnly = true;
            this.textBoxDescription.Size = new System.Drawing.Size(759, 242);
            this.textBoxDescription.TabIndex = 328;
            this.textBoxDescription.Text = resources.GetString("textBoxDescription.Text");
            // 
            // EventsMaintenanceConfigPanel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.textBoxDescription);
            this.Controls.Add(this.checkBoxNoCleanCloud);
            this.Controls.Add(this.crossInvalidDaysMaintenanceCloud);
            this.Controls.Add(this.btnInsertDaysMaintenanceCloud);
            this.Controls.Add(this.txtBoxMaintenanceDaysCloud);
            this.Controls.Add(this.labelMaintenanceDaysCloud);
            this.Controls.Add(this.checkBoxNoCleanReportsPDF);
            this.Controls.Add(this.crossInvalidDaysMaintenanceReportsPDF);
            this.Controls.Add(this.btnInsertDaysMaintenanceReportsPDF);
            this.Controls.Add(this.txtBoxMaintenanceDaysReportsPDF);
            this.Controls.Add(this.labelMaintenanceDaysReportsPDF);
            this.Controls.Add(this.checkBoxNoClean);
            this.Controls.Add(this.crossInvalidDaysMaintenance);
            this.Controls.Add(this.btnInsertDaysMaintenanceEvents);
            this.Controls.Add(this.txtBoxMaintenanceDays);
            this.Controls.Add(this.labelMaintenanceDays);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "EventsMaintenanceConfigPanel";
            this.Size = new System.Drawing.Size(1140, 554);
            this.Load += new System.EventHandler(this.EventsMaintenanceConfigPanel_Load);
            ((System.ComponentModel.ISupportInitialize)(this.crossInvalidDaysMaintenance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.crossInvalidDaysMaintenanceReportsPDF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.crossInvalidDaysMaintenanceCloud)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.Label labelMaintenanceDays;
        public System.Windows.Forms.TextBox txtBoxMaintenanceDays;
        public System.Windows.Forms.Button btnInsertDaysMaintenanceEvents;
        public System.Windows.Forms.PictureBox crossInvalidDaysMaintenance;
        public System.Windows.Forms.CheckBox checkBoxNoClean;
        public System.Windows.Forms.CheckBox checkBoxNoCleanReportsPDF;
        public System.Windows.Forms.PictureBox crossInvalidDaysMaintenanceReportsPDF;
        public System.Windows.Forms.Button btnInsertDaysMaintenanceReportsPDF;
        public System.Windows.Forms.TextBox txtBoxMaintenanceDaysReportsPDF;
        public System.Windows.Forms.Label labelMaintenanceDaysReportsPDF;
        public System.Windows.Forms.CheckBox checkBoxNoCleanCloud;
        public System.Windows.Forms.PictureBox crossInvalidDaysMaintenanceCloud;
        public System.Windows.Forms.Button btnInsertDaysMaintenanceCloud;
        public System.Windows.Forms.TextBox txtBoxMaintenanceDaysCloud;
        public System.Windows.Forms.Label labelMaintenanceDaysCloud;
        private System.Windows.Forms.TextBox textBoxDescription;
    }
}
