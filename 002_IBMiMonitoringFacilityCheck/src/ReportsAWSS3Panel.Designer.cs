namespace IBMiMonitoringFacilityCheck
{
    partial class ReportsAWSS3Panel
    {
        /// <summary> 
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Pulire le risorse in uso.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportsAWSS3Panel));
            this.labelBucketName = new System.Windows.Forms.Label();
            this.txtBoxBucketName = new System.Windows.Forms.TextBox();
            this.crossBucketName = new System.Windows.Forms.PictureBox();
            this.crossKeyName = new System.Windows.Forms.PictureBox();
            this.txtBoxKeyName = new System.Windows.Forms.TextBox();
            this.labelKeyName = new System.Windows.Forms.Label();
            this.crossServiceURL = new System.Windows.Forms.PictureBox();
            this.txtBoxServiceURL = new System.Windows.Forms.TextBox();
            this.labelServiceURL = new System.Windows.Forms.Label();
            this.crossAccessKey = new System.Windows.Forms.PictureBox();
            this.txtBoxAccessKey = new System.Windows.Forms.TextBox();
            this.labelAccessKey = new System.Windows.Forms.Label();
            this.crossSecretKey = new System.Windows.Forms.PictureBox();
            this.txtBoxSecretKey = new System.Windows.Forms.TextBox();
            this.labelSecretKey = new System.Windows.Forms.Label();
            this.textBoxDescription = new System.Windows.Forms.TextBox();
            this.btnDeleted = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.picSeeAccessKey = new System.Windows.Forms.PictureBox();
            this.picSeeSecretKey = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.crossBucketName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crossKeyName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crossServiceURL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crossAccessKey)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crossSecretKey)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSeeAccessKey)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSeeSecretKey)).BeginInit();
            this.SuspendLayout();
            // 
            // labelBucketName
            // 
            this.labelBucketName.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelBucketName.Location = new System.Drawing.Point(48, 76);
            this.labelBucketName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelBucketName.Name = "labelBucketName";
            this.labelBucketName.Size = new System.Drawing.Size(180, 23);
            this.labelBucketName.TabIndex = 1;
            this.labelBucketName.Text = "bucket name";
            this.labelBucketName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBoxBucketName
            // 
            this.txtBoxBucketName.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.txtBoxBucketName.Location = new System.Drawing.Point(236, 74);
            this.txtBoxBucketName.Margin = new System.Windows.Forms.Padding(4);
            this.txtBoxBucketName.Name = "txtBoxBucketName";
            this.txtBoxBucketName.Size = new System.Drawing.Size(372, 27);
            this.txtBoxBucketName.TabIndex = 2;
            // 
            // crossBucketName
            // 
            this.crossBucketName.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("crossBucketName.BackgroundImage")));
            this.crossBucketName.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.crossBucketName.Location = new System.Drawing.Point(616, 76);
            this.crossBucketName.Margin = new System.Windows.Forms.Padding(4);
            this.crossBucketName.Name = "crossBucketName";
            this.crossBucketName.Size = new System.Drawing.Size(25, 20);
            this.crossBucketName.TabIndex = 304;
            this.crossBucketName.TabStop = false;
            this.crossBucketName.Visible = false;
            // 
            // crossKeyName
            // 
            this.crossKeyName.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("crossKeyName.BackgroundImage")));
            this.crossKeyName.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.crossKeyName.Location = new System.Drawing.Point(616, 112);
            this.crossKeyName.Margin = new System.Windows.Forms.Padding(4);
            this.crossKeyName.Name = "crossKeyName";
            this.crossKeyName.Size = new System.Drawing.Size(25, 20);
            this.crossKeyName.TabIndex = 307;
            this.crossKeyName.TabStop = false;
            this.crossKeyName.Visible = false;
            // 
            // txtBoxKeyName
            // 
            this.txtBoxKeyName.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.txtBoxKeyName.Location = new System.Drawing.Point(236, 109);
            this.txtBoxKeyName.Margin = new System.Windows.Forms.Padding(4);
            this.txtBoxKeyName.Name = "txtBoxKeyName";
            this.txtBoxKeyName.Size = new System.Drawing.Size(372, 27);
            this.txtBoxKeyName.TabIndex = 306;
            // 
            // labelKeyName
            // 
            this.labelKeyName.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelKeyName.Location = new System.Drawing.Point(48, 111);
            this.labelKeyName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelKeyName.Name = "labelKeyName";
            this.labelKeyName.Size = new System.Drawing.Size(180, 23);
            this.labelKeyName.TabIndex = 305;
            this.labelKeyName.Text = "key name";
            this.labelKeyName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // crossServiceURL
            // 
            this.crossServiceURL.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("crossServiceURL.BackgroundImage")));
            this.crossServiceURL.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.crossServiceURL.Location = new System.Drawing.Point(616, 41);
            this.crossServiceURL.Margin = new System.Windows.Forms.Padding(4);
            this.crossServiceURL.Name = "crossServiceURL";
            this.crossServiceURL.Size = new System.Drawing.Size(25, 20);
            this.crossServiceURL.TabIndex = 310;
            this.crossServiceURL.TabStop = false;
            this.crossServiceURL.Visible = false;
            // 
            // txtBoxServiceURL
            // 
            this.txtBoxServiceURL.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.txtBoxServiceURL.Location = new System.Drawing.Point(236, 39);
            this.txtBoxServiceURL.Margin = new System.Windows.Forms.Padding(4);
            this.txtBoxServiceURL.Name = "txtBoxServiceURL";
            this.txtBoxServiceURL.Size = new System.Drawing.Size(372, 27);
            this.txtBoxServiceURL.TabIndex = 309;
            // 
            // labelServiceURL
            // 
            this.labelServiceURL.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelServiceURL.Location = new System.Drawing.Point(48, 41);
            this.labelServiceURL.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelServiceURL.Name = "labelServiceURL";
            this.labelServiceURL.Size = new System.Drawing.Size(180, 23);
            this.labelServiceURL.TabIndex = 308;
            this.labelServiceURL.Text = "service URL";
            this.labelServiceURL.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // crossAccessKey
            // 
            this.crossAccessKey.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("crossAccessKey.BackgroundImage")));
            this.crossAccessKey.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.crossAccessKey.Location = new System.Drawing.Point(616, 147);
            this.crossAccessKey.Margin = new System.Windows.Forms.Padding(4);
            this.crossAccessKey.Name = "crossAccessKey";
            this.crossAccessKey.Size = new System.Drawing.Size(25, 20);
            this.crossAccessKey.TabIndex = 313;
            this.crossAccessKey.TabStop = false;
            this.crossAccessKey.Visible = false;
            // 
            // txtBoxAccessKey
            // 
            this.txtBoxAccessKey.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.txtBoxAccessKey.Location = new System.Drawing.Point(236, 144);
            this.txtBoxAccessKey.Margin = new System.Windows.Forms.Padding(4);
            this.txtBoxAccessKey.Name = "txtBoxAccessKey";
            this.txtBoxAccessKey.PasswordChar = '*';
            this.txtBoxAccessKey.Size = new System.Drawing.Size(372, 27);
            this.txtBoxAccessKey.TabIndex = 312;
            // 
            // labelAccessKey
            // 
            this.labelAccessKey.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelAccessKey.Location = new System.Drawing.Point(113, 146);
            this.labelAccessKey.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelAccessKey.Name = "labelAccessKey";
            this.labelAccessKey.Size = new System.Drawing.Size(115, 23);
            this.labelAccessKey.TabIndex = 311;
            this.labelAccessKey.Text = "access key";
            this.labelAccessKey.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // crossSecretKey
            // 
            this.crossSecretKey.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("crossSecretKey.BackgroundImage")));
            this.crossSecretKey.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.crossSecretKey.Location = new System.Drawing.Point(616, 182);
            this.crossSecretKey.Margin = new System.Windows.Forms.Padding(4);
            this.crossSecretKey.Name = "crossSecretKey";
            this.crossSecretKey.Size = new System.Drawing.Size(25, 20);
            this.crossSecretKey.TabIndex = 316;
            this.crossSecretKey.TabStop = false;
            this.crossSecretKey.Visible = false;
            // 
            // txtBoxSecretKey
            // 
            this.txtBoxSecretKey.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.txtBoxSecretKey.Location = new System.Drawing.Point(236, 179);
            this.txtBoxSecretKey.Margin = new System.Windows.Forms.Padding(4);
            this.txtBoxSecretKey.Name = "txtBoxSecretKey";
            this.txtBoxSecretKey.PasswordChar = '*';
            this.txtBoxSecretKey.Size = new System.Drawing.Size(372, 27);
            this.txtBoxSecretKey.TabIndex = 315;
            // 
            // labelSecretKey
            // 
            this.labelSecretKey.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelSecretKey.Location = new System.Drawing.Point(117, 181);
            this.labelSecretKey.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelSecretKey.Name = "labelSecretKey";
            this.labelSecretKey.Size = new System.Drawing.Size(111, 23);
            this.labelSecretKey.TabIndex = 314;
            this.labelSecretKey.Text = "secret key";
            this.labelSecretKey.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxDescription
            // 
            this.textBoxDescription.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxDescription.Location = new System.Drawing.Point(52, 231);
            this.textBoxDescription.Multiline = true;
            this.textBoxDescription.Name = "textBoxDescription";
            this.textBoxDescription.Size = new System.Drawing.Size(589, 160);
            this.textBoxDescription.TabIndex = 328;
            this.textBoxDescription.Text = resources.GetString("textBoxDescription.Text");
            // 
            // btnDeleted
            // 
            this.btnDeleted.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(185)))), ((int)(((byte)(95)))));
            this.btnDeleted.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDeleted.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(185)))), ((int)(((byte)(95)))));
            this.btnDeleted.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDeleted.Font = new System.Drawing.Font("Century Gothic", 11.25F);
            this.btnDeleted.ForeColor = System.Drawing.Color.White;
            this.btnDeleted.Location = new System.Drawing.Point(266, 413);
            this.btnDeleted.Margin = new System.Windows.Forms.Padding(4);
            this.btnDeleted.Name = "btnDeleted";
            this.btnDeleted.Size = new System.Drawing.Size(167, 39);
            this.btnDeleted.TabIndex = 333;
            this.btnDeleted.Text = "DELETE SETTING";
            this.btnDeleted.UseVisualStyleBackColor = false;
            this.btnDeleted.Click += new System.EventHandler(this.btnDeleted_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(185)))), ((int)(((byte)(95)))));
            this.btnCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(185)))), ((int)(((byte)(95)))));
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Font = new System.Drawing.Font("Century Gothic", 11.25F);
            this.btnCancel.ForeColor = System.Drawing.Color.White;
            this.btnCancel.Location = new System.Drawing.Point(474, 413);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(167, 39);
            this.btnCancel.TabIndex = 331;
            this.btnCancel.Text = "CANCEL";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(185)))), ((int)(((byte)(95)))));
            this.btnUpdate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUpdate.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(185)))), ((int)(((byte)(95)))));
            this.btnUpdate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUpdate.Font = new System.Drawing.Font("Century Gothic", 11.25F);
            this.btnUpdate.ForeColor = System.Drawing.Color.White;
            this.btnUpdate.Location = new System.Drawing.Point(52, 413);
            this.btnUpdate.Margin = new System.Windows.Forms.Padding(4);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(167, 39);
            this.btnUpdate.TabIndex = 330;
            this.btnUpdate.Text = "OK";
            this.btnUpdate.UseVisualStyleBackColor = false;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            this.btnUpdate.MouseEnter += new System.EventHandler(this.btnUpdate_MouseEnter);
            this.btnUpdate.MouseLeave += new System.EventHandler(this.btnUpdate_MouseLeave);
            // 
            // picSeeAccessKey
            // 
            this.picSeeAccessKey.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.picSeeAccessKey.Image = ((System.Drawing.Image)(resources.GetObject("picSeeAccessKey.Image")));
            this.picSeeAccessKey.Location = new System.Drawing.Point(649, 139);
            this.picSeeAccessKey.Margin = new System.Windows.Forms.Padding(4);
            this.picSeeAccessKey.Name = "picSeeAccessKey";
            this.picSeeAccessKey.Size = new System.Drawing.Size(32, 32);
            this.picSeeAccessKey.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picSeeAccessKey.TabIndex = 334;
            this.picSeeAccessKey.TabStop = false;
            this.picSeeAccessKey.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picSeeAccessKey_MouseDown);
            this.picSeeAccessKey.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picSeeAccessKey_MouseUp);
            // 
            // picSeeSecretKey
            // 
            this.picSeeSecretKey.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.picSeeSecretKey.Image = ((System.Drawing.Image)(resources.GetObject("picSeeSecretKey.Image")));
            this.picSeeSecretKey.Location = new System.Drawing.Point(649, 174);
            this.picSeeSecretKey.Margin = new System.Windows.Forms.Padding(4);
            this.picSeeSecretKey.Name = "picSeeSecretKey";
            this.picSeeSecretKey.Size = new System.Drawing.Size(32, 32);
            this.picSeeSecretKey.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picSeeSecretKey.TabIndex = 335;
            this.picSeeSecretKey.TabStop = false;
            this.picSeeSecretKey.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picSeeSecretKey_MouseDown);
            this.picSeeSecretKey.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picSeeSecretKey_MouseUp);
            // 
            // ReportsAWSS3Panel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.picSeeSecretKey);
            this.Controls.Add(this.picSeeAccessKey);
            this.Controls.Add(this.btnDeleted);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnUpdate);
            this.Controls.Add(this.textBoxDescription);
            this.Controls.Add(this.crossSecretKey);
            this.Controls.Add(this.txtBoxSecretKey);
            this.Controls.Add(this.labelSecretKey);
            this.Controls.Add(this.crossAccessKey);
            this.Controls.Add(this.txtBoxAccessKey);
            this.Controls.Add(this.labelAccessKey);
            this.Controls.Add(this.crossServiceURL);
            this.Controls.Add(this.txtBoxServiceURL);
            this.Controls.Add(this.labelServiceURL);
            this.Controls.Add(this.crossKeyName);
            this.Controls.Add(this.txtBoxKeyName);
            this.Controls.Add(this.labelKeyName);
            this.Controls.Add(this.crossBucketName);
            this.Controls.Add(this.txtBoxBucketName);
            this.Controls.Add(this.labelBucketName);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ReportsAWSS3Panel";
            this.Size = new System.Drawing.Size(1140, 554);
            this.Load += new System.EventHandler(this.ReportsAWSS3Panel_Load);
            this.VisibleChanged += new System.EventHandler(this.ReportsAWSS3Panel_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.crossBucketName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.crossKeyName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.crossServiceURL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.crossAccessKey)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.crossSecretKey)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSeeAccessKey)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSeeSecretKey)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.Label labelBucketName;
        public System.Windows.Forms.TextBox txtBoxBucketName;
        public System.Windows.Forms.PictureBox crossBucketName;
        public System.Windows.Forms.PictureBox crossKeyName;
        public System.Windows.Forms.TextBox txtBoxKeyName;
        public System.Windows.Forms.Label labelKeyName;
        public System.Windows.Forms.PictureBox crossServiceURL;
        public System.Windows.Forms.TextBox txtBoxServiceURL;
        public System.Windows.Forms.Label labelServiceURL;
        public System.Windows.Forms.PictureBox crossAccessKey;
        public System.Windows.Forms.TextBox txtBoxAccessKey;
        public System.Windows.Forms.Label labelAccessKey;
        public System.Windows.Forms.PictureBox crossSecretKey;
        public System.Windows.Forms.TextBox txtBoxSecretKey;
        public System.Windows.Forms.Label labelSecretKey;
        private System.Windows.Forms.TextBox textBoxDescription;
        public System.Windows.Forms.Button btnDeleted;
        public System.Windows.Forms.Button btnCancel;
        public System.Windows.Forms.Button btnUpdate;
        public System.Windows.Forms.PictureBox picSeeAccessKey;
        public System.Windows.Forms.PictureBox picSeeSecretKey;
    }
}
