namespace IBMiMonitoringFacilityCheck
{
    partial class JobQueuesPanel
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(JobQueuesPanel));
            this.dataGridJobQueues = new System.Windows.Forms.DataGridView();
            this.checkBtnWithJobs = new System.Windows.Forms.CheckBox();
            this.btnTableExportExcel = new System.Windows.Forms.Button();
            this.buttonSearchJobQueues = new System.Windows.Forms.PictureBox();
            this.txtBoxSrc = new System.Windows.Forms.TextBox();
            this.labelSearch = new System.Windows.Forms.Label();
            this.btnTableExportOds = new System.Windows.Forms.Button();
            this.labelExport = new System.Windows.Forms.Label();
            this.btnFirstPage = new System.Windows.Forms.PictureBox();
            this.btnPreviousPage = new System.Windows.Forms.PictureBox();
            this.labelPageDataGrid = new System.Windows.Forms.Label();
            this.txtBoxSelectPageDataGrid = new System.Windows.Forms.TextBox();
            this.btnNextPage = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridJobQueues)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonSearchJobQueues)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnFirstPage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPreviousPage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNextPage)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridJobQueues
            // 
            this.dataGridJobQueues.AllowUserToAddRows = false;
            this.dataGridJobQueues.AllowUserToDeleteRows = false;
            this.dataGridJobQueues.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridJobQueues.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridJobQueues.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridJobQueues.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridJobQueues.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridJobQueues.Location = new System.Drawing.Point(0, 67);
            this.dataGridJobQueues.Margin = new System.Windows.Forms.Padding(4);
            this.dataGridJobQueues.Name = "dataGridJobQueues";
            this.dataGridJobQueues.RowHeadersWidth = 51;
            this.dataGridJobQueues.Size = new System.Drawing.Size(1124, 459);
            this.dataGridJobQueues.TabIndex = 237;
            this.dataGridJobQueues.Visible = false;
            this.dataGridJobQueues.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridJobQueues_CellClick);
            this.dataGridJobQueues.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridJobQueues_CellMouseLeave);
            this.dataGridJobQueues.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dataGridJobQueues_CellValidating);
            this.dataGridJobQueues.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dataGridJobQueues_DataBindingComplete);
            this.dataGridJobQueues.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.dataGridJobQueues_RowPrePaint);
            // 
            // checkBtnWithJobs
            // 
            this.checkBtnWithJobs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBtnWithJobs.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.checkBtnWithJobs.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(80)))), ((int)(((byte)(136)))));
            this.checkBtnWithJobs.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBtnWithJobs.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBtnWithJobs.Location = new System.Drawing.Point(770, 13);
            this.checkBtnWithJobs.Margin = new System.Windows.Forms.Padding(4);
            this.checkBtnWithJobs.Name = "checkBtnWithJobs";
            this.checkBtnWithJobs.Size = new System.Drawing.Size(126, 46);
            this.checkBtnWithJobs.TabIndex = 238;
            this.checkBtnWithJobs.Text = "ONLY WITH JOBS ";
            this.checkBtnWithJobs.UseVisualStyleBackColor = true;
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
            // buttonSearchJobQueues
            // 
            this.buttonSearchJobQueues.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSearchJobQueues.BackColor = System.Drawing.Color.White;
            this.buttonSearchJobQueues.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonSearchJobQueues.BackgroundImage")));
            this.buttonSearchJobQueues.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonSearchJobQueues.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonSearchJobQueues.Image = ((System.Drawing.Image)(resources.GetObject("buttonSearchJobQueues.Image")));
            this.buttonSearchJobQueues.Location = new System.Drawing.Point(904, 13);
            this.buttonSearchJobQueues.Margin = new System.Windows.Forms.Padding(4);
            this.buttonSearchJobQueues.Name = "buttonSearchJobQueues";
            this.buttonSearchJobQueues.Size = new System.Drawing.Size(48, 46);
            this.buttonSearchJobQueues.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.buttonSearchJobQueues.TabIndex = 268;
            this.buttonSearchJobQueues.TabStop = false;
            this.buttonSearchJobQueues.Click += new System.EventHandler(this.buttonSearchJobQueues_Click);
            // 
            // txtBoxSrc
            // 
            this.txtBoxSrc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBoxSrc.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.txtBoxSrc.Location = new System.Drawing.Point(569, 32);
            this.txtBoxSrc.Margin = new System.Windows.Forms.Padding(4);
            this.txtBoxSrc.Name = "txtBoxSrc";
            this.txtBoxSrc.Size = new System.Drawing.Size(184, 27);
            this.txtBoxSrc.TabIndex = 298;
            // 
            // labelSearch
            // 
            this.labelSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelSearch.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelSearch.Location = new System.Drawing.Point(569, 0);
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
            this.labelExport.Location = new System.Drawing.Point(960, -5);
            this.labelExport.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelExport.Name = "labelExport";
            this.labelExport.Size = new System.Drawing.Size(164, 22);
            this.labelExport.TabIndex = 301;
            this.labelExport.Text = "export this page";
            this.labelExport.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnFirstPage
            // 
            this.btnFirstPage.BackColor = System.Drawing.Color.White;
            this.btnFirstPage.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnFirstPage.Image = ((System.Drawing.Image)(resources.GetObject("btnFirstPage.Image")));
            this.btnFirstPage.Location = new System.Drawing.Point(0, 7);
            this.btnFirstPage.Margin = new System.Windows.Forms.Padding(4);
            this.btnFirstPage.Name = "btnFirstPage";
            this.btnFirstPage.Size = new System.Drawing.Size(53, 49);
            this.btnFirstPage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.btnFirstPage.TabIndex = 303;
            this.btnFirstPage.TabStop = false;
            this.btnFirstPage.Visible = false;
            this.btnFirstPage.Click += new System.EventHandler(this.btnFirstPage_Click);
            // 
            // btnPreviousPage
            // 
            this.btnPreviousPage.BackColor = System.Drawing.Color.White;
            this.btnPreviousPage.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPreviousPage.Image = ((System.Drawing.Image)(resources.GetObject("btnPreviousPage.Image")));
            this.btnPreviousPage.Location = new System.Drawing.Point(57, 8);
            this.btnPreviousPage.Margin = new System.Windows.Forms.Padding(4);
            this.btnPreviousPage.Name = "btnPreviousPage";
            this.btnPreviousPage.Size = new System.Drawing.Size(53, 49);
            this.btnPreviousPage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.btnPreviousPage.TabIndex = 304;
            this.btnPreviousPage.TabStop = false;
            this.btnPreviousPage.Visible = false;
            this.btnPreviousPage.Click += new System.EventHandler(this.btnPreviousPage_Click);
            // 
            // labelPageDataGrid
            // 
            this.labelPageDataGrid.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelPageDataGrid.Location = new System.Drawing.Point(118, 21);
            this.labelPageDataGrid.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelPageDataGrid.Name = "labelPageDataGrid";
            this.labelPageDataGrid.Size = new System.Drawing.Size(61, 23);
            this.labelPageDataGrid.TabIndex = 305;
            this.labelPageDataGrid.Text = "page";
            this.labelPageDataGrid.Visible = false;
            // 
            // txtBoxSelectPageDataGrid
            // 
            this.txtBoxSelectPageDataGrid.Font = new System.Drawing.Font("Century Gothic", 8.25F);
            this.txtBoxSelectPageDataGrid.Location = new System.Drawing.Point(187, 21);
            this.txtBoxSelectPageDataGrid.Margin = new System.Windows.Forms.Padding(4);
            this.txtBoxSelectPageDataGrid.Name = "txtBoxSelectPageDataGrid";
            this.txtBoxSelectPageDataGrid.Size = new System.Drawing.Size(44, 24);
            this.txtBoxSelectPageDataGrid.TabIndex = 306;
            this.txtBoxSelectPageDataGrid.Visible = false;
            this.txtBoxSelectPageDataGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBoxSelectPageDataGrid_KeyDown);
            // 
            // btnNextPage
            // 
            this.btnNextPage.BackColor = System.Drawing.Color.White;
            this.btnNextPage.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNextPage.Image = ((System.Drawing.Image)(resources.GetObject("btnNextPage.Image")));
            this.btnNextPage.Location = new System.Drawing.Point(239, 11);
            this.btnNextPage.Margin = new System.Windows.Forms.Padding(4);
            this.btnNextPage.Name = "btnNextPage";
            this.btnNextPage.Size = new System.Drawing.Size(53, 46);
            this.btnNextPage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.btnNextPage.TabIndex = 307;
            this.btnNextPage.TabStop = false;
            this.btnNextPage.Visible = false;
            this.btnNextPage.Click += new System.EventHandler(this.btnNextPage_Click);
            // 
            // JobQueuesPanel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.btnNextPage);
            this.Controls.Add(this.txtBoxSelectPageDataGrid);
            this.Controls.Add(this.labelPageDataGrid);
            this.Controls.Add(this.btnPreviousPage);
            this.Controls.Add(this.btnFirstPage);
            this.Controls.Add(this.btnTableExportOds);
            this.Controls.Add(this.labelExport);
            this.Controls.Add(this.txtBoxSrc);
            this.Controls.Add(this.labelSearch);
            this.Controls.Add(this.buttonSearchJobQueues);
            this.Controls.Add(this.btnTableExportExcel);
            this.Controls.Add(this.checkBtnWithJobs);
            this.Controls.Add(this.dataGridJobQueues);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "JobQueuesPanel";
            this.Size = new System.Drawing.Size(1140, 554);
            this.Load += new System.EventHandler(this.JobQueuesPanel_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridJobQueues)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonSearchJobQueues)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnFirstPage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPreviousPage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNextPage)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.DataGridView dataGridJobQueues;
        public System.Windows.Forms.Button btnTableExportExcel;
        public System.Windows.Forms.CheckBox checkBtnWithJobs;
        public System.Windows.Forms.PictureBox buttonSearchJobQueues;
        public System.Windows.Forms.TextBox txtBoxSrc;
        public System.Windows.Forms.Label labelSearch;
        public System.Windows.Forms.Button btnTableExportOds;
        public System.Windows.Forms.Label labelExport;
        public System.Windows.Forms.PictureBox btnFirstPage;
        public System.Windows.Forms.PictureBox btnPreviousPage;
        public System.Windows.Forms.Label labelPageDataGrid;
        public System.Windows.Forms.TextBox txtBoxSelectPageDataGrid;
        public System.Windows.Forms.PictureBox btnNextPage;
    }
}
