namespace IBMiMonitoringFacilityCheck
{
    partial class ObjectStatsTopNPanel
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
            this.dataGridObjectStatsTopN = new System.Windows.Forms.DataGridView();
            this.btnFirstPage = new System.Windows.Forms.Button();
            this.btnPreviousPage = new System.Windows.Forms.Button();
            this.labelPageDataGrid = new System.Windows.Forms.Label();
            this.txtBoxSelectPageDataGrid = new System.Windows.Forms.TextBox();
            this.btnNextPage = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // dataGridObjectStatsTopN
            // 
            this.dataGridObjectStatsTopN.Location = new System.Drawing.Point(20, 20);
            this.dataGridObjectStatsTopN.Name = "dataGridObjectStatsTopN";
            this.dataGridObjectStatsTopN.Size = new System.Drawing.Size(1160, 565);
            this.dataGridObjectStatsTopN.AllowUserToAddRows = false;
            this.dataGridObjectStatsTopN.ReadOnly = true;
            // 
            // btnFirstPage
            // 
            this.btnFirstPage.Location = new System.Drawing.Point(20, 600);
            this.btnFirstPage.Name = "btnFirstPage";
            this.btnFirstPage.Size = new System.Drawing.Size(160, 31);
            this.btnFirstPage.Text = "<<";
            this.btnFirstPage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(91)))), ((int)(((byte)(91)))));
            this.btnFirstPage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFirstPage.ForeColor = System.Drawing.Color.White;
            this.btnFirstPage.UseVisualStyleBackColor = false;
            this.btnFirstPage.Click += new System.EventHandler(this.btnFirstPage_Click);
            // 
            // btnPreviousPage
            // 
            this.btnPreviousPage.Location = new System.Drawing.Point(190, 600);
            this.btnPreviousPage.Name = "btnPreviousPage";
            this.btnPreviousPage.Size = new System.Drawing.Size(160, 31);
            this.btnPreviousPage.Text = "<";
            this.btnPreviousPage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(91)))), ((int)(((byte)(91)))));
            this.btnPreviousPage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPreviousPage.ForeColor = System.Drawing.Color.White;
            this.btnPreviousPage.UseVisualStyleBackColor = false;
            this.btnPreviousPage.Click += new System.EventHandler(this.btnPreviousPage_Click);
            // 
            // labelPageDataGrid
            // 
            this.labelPageDataGrid.Location = new System.Drawing.Point(380, 606);
            this.labelPageDataGrid.Name = "labelPageDataGrid";
            this.labelPageDataGrid.Size = new System.Drawing.Size(55, 23);
            this.labelPageDataGrid.Text = "PAGE";
            // 
            // txtBoxSelectPageDataGrid
            // 
            this.txtBoxSelectPageDataGrid.Location = new System.Drawing.Point(440, 603);
            this.txtBoxSelectPageDataGrid.Name = "txtBoxSelectPageDataGrid";
            this.txtBoxSelectPageDataGrid.Size = new System.Drawing.Size(120, 23);
            this.txtBoxSelectPageDataGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBoxSelectPageDataGrid_KeyDown);
            // 
            // btnNextPage
            // 
            this.btnNextPage.Location = new System.Drawing.Point(580, 600);
            this.btnNextPage.Name = "btnNextPage";
            this.btnNextPage.Size = new System.Drawing.Size(160, 31);
            this.btnNextPage.Text = ">";
            this.btnNextPage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(91)))), ((int)(((byte)(91)))));
            this.btnNextPage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNextPage.ForeColor = System.Drawing.Color.White;
            this.btnNextPage.UseVisualStyleBackColor = false;
            this.btnNextPage.Click += new System.EventHandler(this.btnNextPage_Click);
            // 
            // ObjectStatsTopNPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Silver;
            this.Controls.Add(this.dataGridObjectStatsTopN);
            this.Controls.Add(this.btnFirstPage);
            this.Controls.Add(this.btnPreviousPage);
            this.Controls.Add(this.labelPageDataGrid);
            this.Controls.Add(this.txtBoxSelectPageDataGrid);
            this.Controls.Add(this.btnNextPage);
            this.Name = "ObjectStatsTopNPanel";
            this.Size = new System.Drawing.Size(1200, 650);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.DataGridView dataGridObjectStatsTopN;
        public System.Windows.Forms.Button btnFirstPage;
        public System.Windows.Forms.Button btnPreviousPage;
        public System.Windows.Forms.Label labelPageDataGrid;
        public System.Windows.Forms.TextBox txtBoxSelectPageDataGrid;
        public System.Windows.Forms.Button btnNextPage;
    }
}
