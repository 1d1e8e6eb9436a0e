namespace IBMiMonitoringFacilityCheck
{
    partial class ScheduledTaskPanel
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Codice generato da Progettazione componenti

        /// <summary> 
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare 
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ScheduledTaskPanel));
            this.dataGridScheduledTask = new System.Windows.Forms.DataGridView();
            this.checkBtnHeld = new System.Windows.Forms.CheckBox();
            this.btnTableExportExcel = new System.Windows.Forms.Button();
            this.buttonSearchScheduledTask = new System.Windows.Forms.PictureBox();
            this.txtBoxSrc = new System.Windows.Forms.TextBox();
            this.labelSearch = new System.Windows.Forms.Label();
            this.btnTableExportOds = new System.Windows.Forms.Button();
            this.labelExport = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridScheduledTask)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonSearchScheduledTask)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridScheduledTask
            // 
            this.dataGridScheduledTask.AllowUserToAddRows = false;
            this.dataGridScheduledTask.AllowUserToDeleteRows = false;
            this.dataGridScheduledTask.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridScheduledTask.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridScheduledTask.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridScheduledTask.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridScheduledTask.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridScheduledTask.Location = new System.Drawing.Point(0, 73);
            this.dataGridScheduledTask.Margin = new System.Windows.Forms.Padding(4);
            this.dataGridScheduledTask.Name = "dataGridScheduledTask";
            this.dataGridScheduledTask.RowHeadersWidth = 51;
            this.dataGridScheduledTask.Size = new System.Drawing.Size(1124, 477);
            this.dataGridScheduledTask.TabIndex = 237;
            this.dataGridScheduledTask.Visible = false;
            this.dataGridScheduledTask.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridScheduledTask_CellClick);
            this.dataGridScheduledTask.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridScheduledTask_CellMouseEnter);
            this.dataGridScheduledTask.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridScheduledTask_CellMouseLeave);
            this.dataGridScheduledTask.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dataGridScheduledTask_CellValidating);
            this.dataGridScheduledTask.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dataGridScheduledTask_DataBindingComplete);
            this.dataGridScheduledTask.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.dataGridScheduledTask_RowPrePaint);
            // 
            // checkBtnHeld
            // 
            this.checkBtnHeld.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBtnHeld.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.checkBtnHeld.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(80)))), ((int)(((byte)(136)))));
            this.checkBtnHeld.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBtnHeld.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBtnHeld.Location = new System.Drawing.Point(801, 27);
            this.checkBtnHeld.Margin = new System.Windows.Forms.Padding(4);
            this.checkBtnHeld.Name = "checkBtnHeld";
            this.checkBtnHeld.Size = new System.Drawing.Size(105, 32);
            this.checkBtnHeld.TabIndex = 238;
            this.checkBtnHeld.Text = "only held";
            this.checkBtnHeld.UseVisualStyleBackColor = true;
            this.checkBtnHeld.CheckedChanged += new System.EventHandler(this.checkBtnHeld_CheckedChanged);
            // 
            // btnTableExportExcel
            // 
            this.btnTableExportExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTableExportExcel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(71)))), ((int)(((byte)(80)))), ((int)(((byte)(90)))));
            this.btnTableExportExcel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTableExportExcel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(71)))), ((int)(((byte)(80)))), ((int)(((byte)(90)))));
            this.btnTableExportExcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTableExportExcel.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.btnTableExportExcel.ForeColor = System.Drawing.Color.White;
            this.btnTableExportExcel.Location = new System.Drawing.Point(960, 21);
            this.btnTableExportExcel.Margin = new System.Windows.Forms.Padding(4);
            this.btnTableExportExcel.Name = "btnTableExportExcel";
            this.btnTableExportExcel.Size = new System.Drawing.Size(78, 38);
            this.btnTableExportExcel.TabIndex = 267;
            this.btnTableExportExcel.Text = "excel";
            this.btnTableExportExcel.UseVisualStyleBackColor = false;
            this.btnTableExportExcel.Click += new System.EventHandler(this.btnTableExportExcel_Click);
            this.btnTableExportExcel.MouseEnter += new System.EventHandler(this.btnTableExportExcel_MouseEnter);
            this.btnTableExportExcel.MouseLeave += new System.EventHandler(this.btnTableExportExcel_MouseLeave);
            // 
            // buttonSearchScheduledTask
            // 
            this.buttonSearchScheduledTask.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSearchScheduledTask.BackColor = System.Drawing.Color.White;
            this.buttonSearchScheduledTask.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonSearchScheduledTask.BackgroundImage")));
            this.buttonSearchScheduledTask.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonSearchScheduledTask.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonSearchScheduledTask.Image = ((System.Drawing.Image)(resources.GetObject("buttonSearchScheduledTask.Image")));
            this.buttonSearchScheduledTask.Location = new System.Drawing.Point(904, 13);
            this.buttonSearchScheduledTask.Margin = new System.Windows.Forms.Padding(4);
            this.buttonSearchScheduledTask.Name = "buttonSearchScheduledTask";
            this.buttonSearchScheduledTask.Size = new System.Drawing.Size(48, 46);
            this.buttonSearchScheduledTask.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.buttonSearchScheduledTask.TabIndex = 268;
            this.buttonSearchScheduledTask.TabStop = false;
            this.buttonSearchScheduledTask.Click += new System.EventHandler(this.buttonSearchScheduledTask_Click);
            // 
            // txtBoxSrc
            // 
            this.txtBoxSrc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBoxSrc.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.txtBoxSrc.Location = new System.Drawing.Point(609, 32);
            this.txtBoxSrc.Margin = new System.Windows.Forms.Padding(4);
            this.txtBoxSrc.Name = "txtBoxSrc";
            this.txtBoxSrc.Size = new System.Drawing.Size(184, 27);
            this.txtBoxSrc.TabIndex = 298;
            // 
            // labelSearch
            // 
            this.labelSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelSearch.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelSearch.Location = new System.Drawing.Point(609, 7);
            this.labelSearch.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelSearch.Name = "labelSearch";
            this.labelSearch.Size = new System.Drawing.Size(184, 23);
            this.labelSearch.TabIndex = 297;
            this.labelSearch.Text = "search text";
            this.labelSearch.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnTableExportOds
            // 
            this.btnTableExportOds.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTableExportOds.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(71)))), ((int)(((byte)(80)))), ((int)(((byte)(90)))));
            this.btnTableExportOds.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTableExportOds.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(71)))), ((int)(((byte)(80)))), ((int)(((byte)(90)))));
            this.btnTableExportOds.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTableExportOds.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.btnTableExportOds.ForeColor = System.Drawing.Color.White;
            this.btnTableExportOds.Location = new System.Drawing.Point(1046, 21);
            this.btnTableExportOds.Margin = new System.Windows.Forms.Padding(4);
            this.btnTableExportOds.Name = "btnTableExportOds";
            this.btnTableExportOds.Size = new System.Drawing.Size(78, 38);
            this.btnTableExportOds.TabIndex = 302;
            this.btnTableExportOds.Text = "ods";
            this.btnTableExportOds.UseVisualStyleBackColor = false;
            this.btnTableExportOds.Click += new System.EventHandler(this.btnTableExportOds_Click);
            this.btnTableExportOds.MouseEnter += new System.EventHandler(this.btnTableExportOds_MouseEnter);
            this.btnTableExportOds.MouseLeave += new System.EventHandler(this.btnTableExportOds_MouseLeave);
            // 
            // labelExport
            // 
            this.labelExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelExport.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelExport.Location = new System.Drawing.Point(956, -5);
            this.labelExport.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelExport.Name = "labelExport";
            this.labelExport.Size = new System.Drawing.Size(168, 22);
            this.labelExport.TabIndex = 301;
            this.labelExport.Text = "export this page";
            this.labelExport.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ScheduledTaskPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.btnTableExportOds);
            this.Controls.Add(this.labelExport);
            this.Controls.Add(this.txtBoxSrc);
            this.Controls.Add(this.labelSearch);
            this.Controls.Add(this.buttonSearchScheduledTask);
            this.Controls.Add(this.btnTableExportExcel);
            this.Controls.Add(this.checkBtnHeld);
            this.Controls.Add(this.dataGridScheduledTask);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ScheduledTaskPanel";
            this.Size = new System.Drawing.Size(1140, 554);
            this.Load += new System.EventHandler(this.ScheduledTaskPanel_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridScheduledTask)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonSearchScheduledTask)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        public System.Windows.Forms.DataGridView dataGridScheduledTask;
        public System.Windows.Forms.Button btnTableExportExcel;
        public System.Windows.Forms.CheckBox checkBtnHeld;
        public System.Windows.Forms.PictureBox buttonSearchScheduledTask;
        public System.Windows.Forms.TextBox txtBoxSrc;
        public System.Windows.Forms.Label labelSearch;
        public System.Windows.Forms.Button btnTableExportOds;
        public System.Windows.Forms.Label labelExport;
    }
}
