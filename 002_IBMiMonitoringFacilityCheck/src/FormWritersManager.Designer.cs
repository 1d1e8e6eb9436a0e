namespace IBMiMonitoringFacilityCheck
{
    partial class FormWritersManager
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.labelCurrentServer = new System.Windows.Forms.Label();
            this.labelCurrentSection = new System.Windows.Forms.Label();
            this.buttonBack = new System.Windows.Forms.Button();
            this.btnLocalWriters = new System.Windows.Forms.Button();
            this.btnRemoteQueue = new System.Windows.Forms.Button();
            this.panelLocalWriters = new System.Windows.Forms.Panel();
            this.panelRemoteQueue = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // labelCurrentServer
            // 
            this.labelCurrentServer.AutoSize = true;
            this.labelCurrentServer.BackColor = System.Drawing.Color.Silver;
            this.labelCurrentServer.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelCurrentServer.Location = new System.Drawing.Point(18, 9);
            this.labelCurrentServer.Name = "labelCurrentServer";
            this.labelCurrentServer.Text = "currentServer";
            // 
            // labelCurrentSection
            // 
            this.labelCurrentSection.AutoSize = true;
            this.labelCurrentSection.Font = new System.Drawing.Font("Century Gothic", 11F, System.Drawing.FontStyle.Bold);
            this.labelCurrentSection.Location = new System.Drawing.Point(130, 45);
            this.labelCurrentSection.Name = "labelCurrentSection";
            this.labelCurrentSection.Text = "WRITERS MANAGER";
            // 
            // buttonBack
            // 
            this.buttonBack.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(91)))), ((int)(((byte)(91)))));
            this.buttonBack.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonBack.Font = new System.Drawing.Font("Century Gothic", 8.25F);
            this.buttonBack.ForeColor = System.Drawing.Color.White;
            this.buttonBack.Location = new System.Drawing.Point(18, 40);
            this.buttonBack.Name = "buttonBack";
            this.buttonBack.Size = new System.Drawing.Size(100, 31);
            this.buttonBack.Text = "BACK";
            this.buttonBack.UseVisualStyleBackColor = false;
            this.buttonBack.Click += new System.EventHandler(this.buttonBack_Click);
            // 
            // btnLocalWriters
            // 
            this.btnLocalWriters.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(138)))), ((int)(((byte)(156)))));
            this.btnLocalWriters.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLocalWriters.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.btnLocalWriters.ForeColor = System.Drawing.Color.White;
            this.btnLocalWriters.Location = new System.Drawing.Point(150, 150);
            this.btnLocalWriters.Name = "btnLocalWriters";
            this.btnLocalWriters.Size = new System.Drawing.Size(300, 120);
            this.btnLocalWriters.Text = "LOCAL WRITERS (PRINTER DEVICE)";
            this.btnLocalWriters.UseVisualStyleBackColor = false;
            this.btnLocalWriters.Click += new System.EventHandler(this.btnLocalWriters_Click);
            // 
            // btnRemoteQueue
            // 
            this.btnRemoteQueue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(80)))), ((int)(((byte)(136)))));
            this.btnRemoteQueue.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRemoteQueue.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.btnRemoteQueue.ForeColor = System.Drawing.Color.White;
            this.btnRemoteQueue.Location = new System.Drawing.Point(500, 150);
            this.btnRemoteQueue.Name = "btnRemoteQueue";
            this.btnRemoteQueue.Size = new System.Drawing.Size(300, 120);
            this.btnRemoteQueue.Text = "REMOTE OUTPUT QUEUES";
            this.btnRemoteQueue.UseVisualStyleBackColor = false;
            this.btnRemoteQueue.Click += new System.EventHandler(this.btnRemoteQueue_Click);
            // 
            // panelLocalWriters
            // 
            this.panelLocalWriters.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelLocalWriters.Location = new System.Drawing.Point(0, 80);
            this.panelLocalWriters.Name = "panelLocalWriters";
            this.panelLocalWriters.Size = new System.Drawing.Size(1200, 620);
            this.panelLocalWriters.Visible = false;
            // 
            // panelRemoteQueue
            // 
            this.panelRemoteQueue.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelRemoteQueue.Location = new System.Drawing.Point(0, 80);
            this.panelRemoteQueue.Name = "panelRemoteQueue";
            this.panelRemoteQueue.Size = new System.Drawing.Size(1200, 620);
            this.panelRemoteQueue.Visible = false;
            // 
            // FormWritersManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Silver;
            this.ClientSize = new System.Drawing.Size(1200, 700);
            this.Controls.Add(this.panelRemoteQueue);
            this.Controls.Add(this.panelLocalWriters);
            this.Controls.Add(this.btnRemoteQueue);
            this.Controls.Add(this.btnLocalWriters);
            this.Controls.Add(this.buttonBack);
            this.Controls.Add(this.labelCurrentSection);
            this.Controls.Add(this.labelCurrentServer);
            this.Name = "FormWritersManager";
            this.Text = "WRITERS MANAGER";
            this.Load += new System.EventHandler(this.FormWritersManager_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelCurrentServer;
        public System.Windows.Forms.Label labelCurrentSection;
        public System.Windows.Forms.Button buttonBack;
        public System.Windows.Forms.Button btnLocalWriters;
        public System.Windows.Forms.Button btnRemoteQueue;
        public System.Windows.Forms.Panel panelLocalWriters;
        public System.Windows.Forms.Panel panelRemoteQueue;
    }
}
