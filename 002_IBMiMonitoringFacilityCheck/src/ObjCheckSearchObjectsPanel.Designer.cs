namespace IBMiMonitoringFacilityCheck
{
    partial class ObjCheckSearchObjectsPanel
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
            this.comboBoxLibName = new System.Windows.Forms.ComboBox();
            this.comboBoxObjectType = new System.Windows.Forms.ComboBox();
            this.textBoxSearchObjName = new System.Windows.Forms.TextBox();
            this.dataGridSearchSysObj = new System.Windows.Forms.DataGridView();
            this.btnFirstPage = new System.Windows.Forms.Button();
            this.btnPreviousPage = new System.Windows.Forms.Button();
            this.labelPageDataGrid = new System.Windows.Forms.Label();
            this.txtBoxSelectPageDataGrid = new System.Windows.Forms.TextBox();
            this.btnNextPage = new System.Windows.Forms.Button();
            this.labelLibName = new System.Windows.Forms.Label();
            this.labelObjectType = new System.Windows.Forms.Label();
            this.labelSearchObjName = new System.Windows.Forms.Label();
            this.btnSearchObj = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelLibName
            // 
            this.labelLibName.Location = new System.Drawing.Point(20, 20);
            this.labelLibName.Name = "labelLibName";
            this.labelLibName.Size = new System.Drawing.Size(250, 20);
            this.labelLibName.Text = "LIBRARY";
            // 
            // labelObjectType
            // 
            this.labelObjectType.Location = new System.Drawing.Point(290, 20);
            this.labelObjectType.Name = "labelObjectType";
            this.labelObjectType.Size = new System.Drawing.Size(250, 20);
            this.labelObjectType.Text = "OBJECT TYPE";
            // 
            // labelSearchObjName
            // 
            this.labelSearchObjName.Location = new System.Drawing.Point(560, 20);
            this.labelSearchObjName.Name = "labelSearchObjName";
            this.labelSearchObjName.Size = new System.Drawing.Size(250, 20);
            this.labelSearchObjName.Text = "OBJECT NAME (* = any text)";
            // 
            // btnSearchObj
            // 
            this.btnSearchObj.Location = new System.Drawing.Point(830, 41);
            this.btnSearchObj.Name = "btnSearchObj";
            this.btnSearchObj.Size = new System.Drawing.Size(160, 31);
            this.btnSearchObj.Text = "SEARCH";
            this.btnSearchObj.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(185)))), ((int)(((byte)(95)))));
            this.btnSearchObj.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearchObj.ForeColor = System.Drawing.Color.White;
            this.btnSearchObj.UseVisualStyleBackColor = false;
            this.btnSearchObj.Click += new System.EventHandler(this.btnSearchObj_Click);
            // 
            // comboBoxLibName
            // 
            this.comboBoxLibName.Location = new System.Drawing.Point(20, 45);
            this.comboBoxLibName.Name = "comboBoxLibName";
            this.comboBoxLibName.Size = new System.Drawing.Size(250, 23);
            // 
            // comboBoxObjectType
            // 
            this.comboBoxObjectType.Location = new System.Drawing.Point(290, 45);
            this.comboBoxObjectType.Name = "comboBoxObjectType";
            this.comboBoxObjectType.Size = new System.Drawing.Size(250, 23);
            this.comboBoxObjectType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // textBoxSearchObjName
            // 
            this.textBoxSearchObjName.Location = new System.Drawing.Point(560, 45);
            this.textBoxSearchObjName.Name = "textBoxSearchObjName";
            this.textBoxSearchObjName.Size = new System.Drawing.Size(250, 23);
            // 
            // dataGridSearchSysObj
            // 
            this.dataGridSearchSysObj.Location = new System.Drawing.Point(20, 85);
            this.dataGridSearchSysObj.Name = "dataGridSearchSysObj";
            this.dataGridSearchSysObj.Visible = false;
            this.dataGridSearchSysObj.Size = new System.Drawing.Size(1160, 505);
            this.dataGridSearchSysObj.AllowUserToAddRows = false;
            this.dataGridSearchSysObj.ReadOnly = true;
            // 
            // btnFirstPage
            // 
            this.btnFirstPage.Location = new System.Drawing.Point(20, 600);
            this.btnFirstPage.Name = "btnFirstPage";
            this.btnFirstPage.Visible = false;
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
            this.btnPreviousPage.Visible = false;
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
            this.labelPageDataGrid.Visible = false;
            this.labelPageDataGrid.Size = new System.Drawing.Size(55, 23);
            this.labelPageDataGrid.Text = "PAGE";
            // 
            // txtBoxSelectPageDataGrid
            // 
            this.txtBoxSelectPageDataGrid.Location = new System.Drawing.Point(440, 603);
            this.txtBoxSelectPageDataGrid.Name = "txtBoxSelectPageDataGrid";
            this.txtBoxSelectPageDataGrid.Visible = false;
            this.txtBoxSelectPageDataGrid.Size = new System.Drawing.Size(120, 23);
            this.txtBoxSelectPageDataGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBoxSelectPageDataGrid_KeyDown);
            // 
            // btnNextPage
            // 
            this.btnNextPage.Location = new System.Drawing.Point(580, 600);
            this.btnNextPage.Name = "btnNextPage";
            this.btnNextPage.Visible = false;
            this.btnNextPage.Size = new System.Drawing.Size(160, 31);
            this.btnNextPage.Text = ">";
            this.btnNextPage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(91)))), ((int)(((byte)(91)))));
            this.btnNextPage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNextPage.ForeColor = System.Drawing.Color.White;
            this.btnNextPage.UseVisualStyleBackColor = false;
            this.btnNextPage.Click += new System.EventHandler(this.btnNextPage_Click);
            // 
            // ObjCheckSearchObjectsPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Silver;
            this.Controls.Add(this.comboBoxLibName);
            this.Controls.Add(this.comboBoxObjectType);
            this.Controls.Add(this.textBoxSearchObjName);
            this.Controls.Add(this.dataGridSearchSysObj);
            this.Controls.Add(this.btnFirstPage);
            this.Controls.Add(this.btnPreviousPage);
            this.Controls.Add(this.labelPageDataGrid);
            this.Controls.Add(this.txtBoxSelectPageDataGrid);
            this.Controls.Add(this.btnNextPage);
            this.Controls.Add(this.labelLibName);
            this.Controls.Add(this.labelObjectType);
            this.Controls.Add(this.labelSearchObjName);
            this.Controls.Add(this.btnSearchObj);
            this.Name = "ObjCheckSearchObjectsPanel";
            this.VisibleChanged += new System.EventHandler(this.ObjCheckSearchObjectsPanel_VisibleChanged);
            this.Size = new System.Drawing.Size(1200, 650);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.ComboBox comboBoxLibName;
        public System.Windows.Forms.ComboBox comboBoxObjectType;
        public System.Windows.Forms.TextBox textBoxSearchObjName;
        public System.Windows.Forms.DataGridView dataGridSearchSysObj;
        public System.Windows.Forms.Button btnFirstPage;
        public System.Windows.Forms.Button btnPreviousPage;
        public System.Windows.Forms.Label labelPageDataGrid;
        public System.Windows.Forms.TextBox txtBoxSelectPageDataGrid;
        public System.Windows.Forms.Button btnNextPage;
        private System.Windows.Forms.Label labelLibName;
        private System.Windows.Forms.Label labelObjectType;
        private System.Windows.Forms.Label labelSearchObjName;
        private System.Windows.Forms.Button btnSearchObj;
    }
}
