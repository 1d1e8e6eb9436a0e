using System.Windows.Forms;
using System.Drawing;

namespace IBMiMonitoringFacilityCheck
{
    partial class FormPrinterDeviceDetails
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

        #region Code généré par le Concepteur Windows Form
        
        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPrinterDeviceDetails));
            this.dataGridPrinterDeviceDetails = new System.Windows.Forms.DataGridView();
            this.btnCloseFormPrinterDetails = new System.Windows.Forms.Button();
            this.labelCurrentServer = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridPrinterDeviceDetails)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridPrinterDeviceDetails
            // 
            this.dataGridPrinterDeviceDetails.AllowUserToAddRows = false;
            this.dataGridPrinterDeviceDetails.AllowUserToDeleteRows = false;
            this.dataGridPrinterDeviceDetails.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridPrinterDeviceDetails.BackgroundColor = System.Drawing.Color.White;
            this.dataGridPrinterDeviceDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridPrinterDeviceDetails.Location = new System.Drawing.Point(16, 89);
            this.dataGridPrinterDeviceDetails.Margin = new System.Windows.Forms.Padding(4);
            this.dataGridPrinterDeviceDetails.Name = "dataGridPrinterDeviceDetails";
            this.dataGridPrinterDeviceDetails.RowHeadersWidth = 51;
            this.dataGridPrinterDeviceDetails.Size = new System.Drawing.Size(611, 581);
            this.dataGridPrinterDeviceDetails.TabIndex = 278;
            this.dataGridPrinterDeviceDetails.Visible = false;
            this.dataGridPrinterDeviceDetails.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridPrinterDeviceDetails_CellClick);
            this.dataGridPrinterDeviceDetails.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dataGridPrinterDeviceDetails_CellValidating);
            this.dataGridPrinterDeviceDetails.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dataGridPrinterDeviceDetails_DataBindingComplete);
            // 
            // btnCloseFormPrinterDetails
            // 
            this.btnCloseFormPrinterDetails.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(80)))), ((int)(((byte)(136)))));
            this.btnCloseFormPrinterDetails.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCloseFormPrinterDetails.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(80)))), ((int)(((byte)(136)))));
            this.btnCloseFormPrinterDetails.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCloseFormPrinterDetails.Font = new System.Drawing.Font("Century Gothic", 8.25F);
            this.btnCloseFormPrinterDetails.ForeColor = System.Drawing.Color.White;
            this.btnCloseFormPrinterDetails.Location = new System.Drawing.Point(13, 39);
            this.btnCloseFormPrinterDetails.Margin = new System.Windows.Forms.Padding(4);
            this.btnCloseFormPrinterDetails.Name = "btnCloseFormPrinterDetails";
            this.btnCloseFormPrinterDetails.Size = new System.Drawing.Size(100, 31);
            this.btnCloseFormPrinterDetails.TabIndex = 279;
            this.btnCloseFormPrinterDetails.Text = "CLOSE";
            this.btnCloseFormPrinterDetails.UseVisualStyleBackColor = false;
            this.btnCloseFormPrinterDetails.Click += new System.EventHandler(this.writersManagerBtn_Click);
            this.btnCloseFormPrinterDetails.MouseEnter += new System.EventHandler(this.btnCloseFormPrinterDetails_MouseEnter);
            this.btnCloseFormPrinterDetails.MouseLeave += new System.EventHandler(this.btnCloseFormPrinterDetails_MouseLeave);
            // 
            // labelCurrentServer
            // 
            this.labelCurrentServer.AutoSize = true;
            this.labelCurrentServer.BackColor = System.Drawing.Color.Silver;
            this.labelCurrentServer.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelCurrentServer.Location = new System.Drawing.Point(13, 13);
            this.labelCurrentServer.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelCurrentServer.Name = "labelCurrentServer";
            this.labelCurrentServer.Size = new System.Drawing.Size(135, 22);
            this.labelCurrentServer.TabIndex = 292;
            this.labelCurrentServer.Text = "currentServer";
            // 
            // FormPrinterDeviceDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(643, 684);
            this.Controls.Add(this.labelCurrentServer);
            this.Controls.Add(this.btnCloseFormPrinterDetails);
            this.Controls.Add(this.dataGridPrinterDeviceDetails);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "FormPrinterDeviceDetails";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.FormPrinterDeviceDetails_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridPrinterDeviceDetails)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
            

        }

        #endregion

        public DataGridView dataGridPrinterDeviceDetails;
        public Button btnCloseFormPrinterDetails;
        private Label labelCurrentServer;
    }
}
