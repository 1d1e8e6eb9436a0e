namespace IBMiMonitoringFacilityCheck
{
    partial class NetworkPortsPanel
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NetworkPortsPanel));
            this.dataGrid = new System.Windows.Forms.DataGridView();
            this.btnTableExportExcel = new System.Windows.Forms.Button();
            this.labelExport = new System.Windows.Forms.Label();
            this.btnTableExportOds = new System.Windows.Forms.Button();
            this.buttonSearchPtfVersion = new System.Windows.Forms.PictureBox();
            this.checkBtnNoPresent = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonSearchPtfVersion)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGrid
            // 
            this.dataGrid.AllowUserToAddRows = false;
            this.dataGrid.AllowUserToDeleteRows = false;
            this.dataGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGrid.BackgroundColor = System.Drawing.Color.White;
            this.dataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGrid.Location = new System.Drawing.Point(21, 79);
            this.dataGrid.Margin = new System.Windows.Forms.Padding(4);
            this.dataGrid.Name = "dataGrid";
            this.dataGrid.RowHeadersWidth = 51;
            this.dataGrid.Size = new System.Drawing.Size(1089, 446);
            this.dataGrid.TabIndex = 238;
            this.dataGrid.Visible = false;
            this.dataGrid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridPtf_CellClick);
            this.dataGrid.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dataGridPtf_CellValidating);
            this.dataGrid.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dataGridPtf_DataBindingComplete);
            this.dataGrid.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.dataGridPtf_RowPrePaint);
            //
            // btnTableExportExcel
            // 
            this.btnTableExportExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTableExportExcel.BackColor = System.Drawing.Color.FromArgb(71, 80, 90);
            this.btnTableExportExcel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTableExportExcel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(71, 80, 90);
            this.btnTableExportExcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTableExportExcel.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.btnTableExportExcel.ForeColor = System.Drawing.Color.White;
            this.btnTableExportExcel.Location = new System.Drawing.Point(946, 33);
            this.btnTableExportExcel.Margin = new System.Windows.Forms.Padding(4);
            this.btnTableExportExcel.Name = "btnTableExportExcel";
            this.btnTableExportExcel.Size = new System.Drawing.Size(78, 38);
            this.btnTableExportExcel.TabIndex = 258;
            this.btnTableExportExcel.Text = "excel";
            this.btnTableExportExcel.UseVisualStyleBackColor = false;
            this.btnTableExportExcel.Click += new System.EventHandler(this.btnTableExportExcel_Click);
            this.btnTableExportExcel.MouseEnter += new System.EventHandler(this.btnTableExportExcel_MouseEnter);
            this.btnTableExportExcel.MouseLeave += new System.EventHandler(this.btnTableExportExcel_MouseLeave);
            // 
            // labelExport
            // 
            this.labelExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelExport.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelExport.Location = new System.Drawing.Point(946, -1);
            this.labelExport.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelExport.Name = "labelExport";
            this.labelExport.Size = new System.Drawing.Size(164, 22);
            this.labelExport.TabIndex = 283;
            this.labelExport.Text = "export this page";
            this.labelExport.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // btnTableExportOds
            // 
            this.btnTableExportOds.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTableExportOds.BackColor = System.Drawing.Color.FromArgb(71, 80, 90);
            this.btnTableExportOds.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTableExportOds.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(71, 80, 90);
            this.btnTableExportOds.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTableExportOds.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.btnTableExportOds.ForeColor = System.Drawing.Color.White;
            this.btnTableExportOds.Location = new System.Drawing.Point(1032, 33);
            this.btnTableExportOds.Margin = new System.Windows.Forms.Padding(4);
            this.btnTableExportOds.Name = "btnTableExportOds";
            this.btnTableExportOds.Size = new System.Drawing.Size(78, 38);
            this.btnTableExportOds.TabIndex = 284;
            this.btnTableExportOds.Text = "ods";
            this.btnTableExportOds.UseVisualStyleBackColor = false;
            this.btnTableExportOds.Click += new System.EventHandler(this.btnTableExportOds_Click);
            this.btnTableExportOds.MouseEnter += new System.EventHandler(this.btnTableExportOds_MouseEnter);
            this.btnTableExportOds.MouseLeave += new System.EventHandler(this.btnTableExportOds_MouseLeave);
            //
            // buttonSearchPtfVersion
            // 
            this.buttonSearchPtfVersion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSearchPtfVersion.BackColor = System.Drawing.Color.White;
            this.buttonSearchPtfVersion.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonSearchPtfVersion.BackgroundImage")));
            this.buttonSearchPtfVersion.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonSearchPtfVersion.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonSearchPtfVersion.Image = ((System.Drawing.Image)(resources.GetObject("buttonSearchPtfVersion.Image")));
            this.buttonSearchPtfVersion.Location = new System.Drawing.Point(890, 25);
            this.buttonSearchPtfVersion.Margin = new System.Windows.Forms.Padding(4);
            this.buttonSearchPtfVersion.Name = "buttonSearchPtfVersion";
            this.buttonSearchPtfVersion.Size = new System.Drawing.Size(48, 46);
            this.buttonSearchPtfVersion.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.buttonSearchPtfVersion.TabIndex = 285;
            this.buttonSearchPtfVersion.TabStop = false;
            this.buttonSearchPtfVersion.Click += new System.EventHandler(this.buttonSearchPtfVersion_Click);
            //
            // checkBtnNoPresent
            // 
            this.checkBtnNoPresent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBtnNoPresent.AutoSize = true;
            this.checkBtnNoPresent.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.checkBtnNoPresent.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(84, 80, 136);
            this.checkBtnNoPresent.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBtnNoPresent.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBtnNoPresent.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBtnNoPresent.Location = new System.Drawing.Point(553, 46);
            this.checkBtnNoPresent.Margin = new System.Windows.Forms.Padding(4);
            this.checkBtnNoPresent.Name = "checkBtnNoPresent";
            this.checkBtnNoPresent.Size = new System.Drawing.Size(329, 25);
            this.checkBtnNoPresent.TabIndex = 290;
            this.checkBtnNoPresent.Text = "see PTF group not present on system";
            this.checkBtnNoPresent.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBtnNoPresent.UseVisualStyleBackColor = true;
            this.checkBtnNoPresent.Visible = false;
            this.checkBtnNoPresent.CheckedChanged += new System.EventHandler(this.checkBtnNoPresent_CheckedChanged);
            // 
            // NetworkPortsPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.checkBtnNoPresent);
            this.Controls.Add(this.buttonSearchPtfVersion);
            this.Controls.Add(this.btnTableExportOds);
            this.Controls.Add(this.labelExport);
            this.Controls.Add(this.btnTableExportExcel);
            this.Controls.Add(this.dataGrid);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "NetworkPortsPanel";
            this.Size = new System.Drawing.Size(1140, 554);
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonSearchPtfVersion)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.DataGridView dataGrid;
        public System.Windows.Forms.Button btnTableExportExcel;
        public System.Windows.Forms.Label labelExport;
        public System.Windows.Forms.Button btnTableExportOds;
        public System.Windows.Forms.PictureBox buttonSearchPtfVersion;
        public System.Windows.Forms.CheckBox checkBtnNoPresent;
    }
}
