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
            this.btnFirstPage = new System.Windows.Forms.Button();
            this.btnPreviousPage = new System.Windows.Forms.Button();
            this.labelPageDataGrid = new System.Windows.Forms.Label();
            this.txtBoxSelectPageDataGrid = new System.Windows.Forms.TextBox();
            this.btnNextPage = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnFirstPage
            // 
            this.btnFirstPage.Location = new System.Drawing.Point(20, 20);
            this.btnFirstPage.Name = "btnFirstPage";
            this.btnFirstPage.Size = new System.Drawing.Size(160, 31);
            this.btnFirstPage.Text = "<<";
            this.btnFirstPage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(91)))), ((int)(((byte)(91)))));
            this.btnFirstPage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFirstPage.ForeColor = System.Drawing.Color.White;
            this.btnFirstPage.UseVisualStyleBackColor = false;
            // 
            // btnPreviousPage
            // 
            this.btnPreviousPage.Location = new System.Drawing.Point(20, 61);
            this.btnPreviousPage.Name = "btnPreviousPage";
            this.btnPreviousPage.Size = new System.Drawing.Size(160, 31);
            this.btnPreviousPage.Text = "<";
            this.btnPreviousPage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(91)))), ((int)(((byte)(91)))));
            this.btnPreviousPage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPreviousPage.ForeColor = System.Drawing.Color.White;
            this.btnPreviousPage.UseVisualStyleBackColor = false;
            // 
            // labelPageDataGrid
            // 
            this.labelPageDataGrid.Location = new System.Drawing.Point(20, 102);
            this.labelPageDataGrid.Name = "labelPageDataGrid";
            this.labelPageDataGrid.Size = new System.Drawing.Size(250, 23);
            this.labelPageDataGrid.Text = "PAGE";
            // 
            // txtBoxSelectPageDataGrid
            // 
            this.txtBoxSelectPageDataGrid.Location = new System.Drawing.Point(20, 135);
            this.txtBoxSelectPageDataGrid.Name = "txtBoxSelectPageDataGrid";
            this.txtBoxSelectPageDataGrid.Size = new System.Drawing.Size(250, 23);
            // 
            // btnNextPage
            // 
            this.btnNextPage.Location = new System.Drawing.Point(20, 168);
            this.btnNextPage.Name = "btnNextPage";
            this.btnNextPage.Size = new System.Drawing.Size(160, 31);
            this.btnNextPage.Text = ">";
            this.btnNextPage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(91)))), ((int)(((byte)(91)))));
            this.btnNextPage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNextPage.ForeColor = System.Drawing.Color.White;
            this.btnNextPage.UseVisualStyleBackColor = false;
            // 
            // ObjectStatsTopNPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Silver;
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

        public System.Windows.Forms.Button btnFirstPage;
        public System.Windows.Forms.Button btnPreviousPage;
        public System.Windows.Forms.Label labelPageDataGrid;
        public System.Windows.Forms.TextBox txtBoxSelectPageDataGrid;
        public System.Windows.Forms.Button btnNextPage;
    }
}
