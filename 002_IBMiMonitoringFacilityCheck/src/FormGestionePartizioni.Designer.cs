namespace IBMiMonitoringFacilityCheck
{
    partial class FormGestionePartizioni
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

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle headerCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle defaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormGestionePartizioni));
            this.dataGridPartizioni = new System.Windows.Forms.DataGridView();
            this.labelTitle = new System.Windows.Forms.Label();
            this.labelDeleteOperations = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridPartizioni)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridPartizioni
            // 
            this.dataGridPartizioni.AllowUserToAddRows = false;
            this.dataGridPartizioni.AllowUserToDeleteRows = false;
            this.dataGridPartizioni.AllowUserToOrderColumns = true;
            this.dataGridPartizioni.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridPartizioni.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridPartizioni.BackgroundColor = System.Drawing.Color.White;
            headerCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            headerCellStyle.BackColor = System.Drawing.SystemColors.Control;
            headerCellStyle.Font = new System.Drawing.Font("Century Gothic", 10.2F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            headerCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            headerCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridPartizioni.ColumnHeadersDefaultCellStyle = headerCellStyle;
            this.dataGridPartizioni.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            defaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = System.Drawing.SystemColors.Window;
            defaultCellStyle.Font = new System.Drawing.Font("Century Gothic", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            defaultCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            defaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            defaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            defaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridPartizioni.DefaultCellStyle = defaultCellStyle;
            this.dataGridPartizioni.Location = new System.Drawing.Point(12, 44);
            this.dataGridPartizioni.Name = "dataGridPartizioni";
            this.dataGridPartizioni.RowHeadersWidth = 51;
            this.dataGridPartizioni.RowTemplate.Height = 24;
            this.dataGridPartizioni.Size = new System.Drawing.Size(841, 394);
            this.dataGridPartizioni.TabIndex = 0;
            this.dataGridPartizioni.Visible = false;
            this.dataGridPartizioni.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridPartizioni_CellClick);
            this.dataGridPartizioni.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridPartizioni_CellMouseEnter);
            this.dataGridPartizioni.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridPartizioni_CellMouseLeave);
            this.dataGridPartizioni.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dataGridPartizioni_DataBindingComplete);
            // 
            // labelTitle
            // 
            this.labelTitle.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelTitle.Location = new System.Drawing.Point(13, 9);
            this.labelTitle.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(260, 23);
            this.labelTitle.TabIndex = 243;
            this.labelTitle.Text = "manage IBM i partitions";
            this.labelTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelDeleteOperations
            // 
            this.labelDeleteOperations.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDeleteOperations.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelDeleteOperations.Location = new System.Drawing.Point(410, 9);
            this.labelDeleteOperations.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelDeleteOperations.Name = "labelDeleteOperations";
            this.labelDeleteOperations.Size = new System.Drawing.Size(443, 23);
            this.labelDeleteOperations.TabIndex = 244;
            this.labelDeleteOperations.Text = "delete step by step";
            this.labelDeleteOperations.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelDeleteOperations.Visible = false;
            // 
            // FormGestionePartizioni
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(865, 450);
            this.Controls.Add(this.labelDeleteOperations);
            this.Controls.Add(this.labelTitle);
            this.Controls.Add(this.dataGridPartizioni);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormGestionePartizioni";
            this.Text = "Manage IBM i partition data into Check";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormGestionePartizioni_FormClosing);
            this.Load += new System.EventHandler(this.FormGestionePartizioni_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridPartizioni)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.DataGridView dataGridPartizioni;
        public System.Windows.Forms.Label labelTitle;
        public System.Windows.Forms.Label labelDeleteOperations;
    }
}
