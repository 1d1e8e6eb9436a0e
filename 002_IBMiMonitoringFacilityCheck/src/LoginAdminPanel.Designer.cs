namespace IBMiMonitoringFacilityCheck
{
    partial class LoginAdminPanel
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LoginAdminPanel));
            this.panelAccess = new System.Windows.Forms.Panel();
            this.labelAdminAccessError = new System.Windows.Forms.Label();
            this.checkBoxRememberAccess = new System.Windows.Forms.CheckBox();
            this.buttonLoginAdmin = new System.Windows.Forms.Button();
            this.picMissingPwdAdmin = new System.Windows.Forms.PictureBox();
            this.labelPwdAdmin = new System.Windows.Forms.Label();
            this.txtBoxPwdAdmin = new System.Windows.Forms.TextBox();
            this.picMissingLoginAdmin = new System.Windows.Forms.PictureBox();
            this.labelLoginAdmin = new System.Windows.Forms.Label();
            this.txtBoxLoginAdmin = new System.Windows.Forms.TextBox();
            this.panelInsertAdminData = new System.Windows.Forms.Panel();
            this.pictureBoxAdminPasswordRepeat = new System.Windows.Forms.PictureBox();
            this.textBoxAdminPasswordRepeat = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.labelOkInsertData = new System.Windows.Forms.LinkLabel();
            this.labelDescInsert = new System.Windows.Forms.Label();
            this.pictureBoxAdminMail = new System.Windows.Forms.PictureBox();
            this.labelAdminMail = new System.Windows.Forms.Label();
            this.textBoxAdminMail = new System.Windows.Forms.TextBox();
            this.buttonSaveData = new System.Windows.Forms.Button();
            this.pictureBoxAdminPassword = new System.Windows.Forms.PictureBox();
            this.labelAdminPassword = new System.Windows.Forms.Label();
            this.textBoxAdminPassword = new System.Windows.Forms.TextBox();
            this.pictureBoxAdminUser = new System.Windows.Forms.PictureBox();
            this.labelAdminUser = new System.Windows.Forms.Label();
            this.textBoxAdminUser = new System.Windows.Forms.TextBox();
            this.panelAdminFunction = new System.Windows.Forms.Panel();
            this.labelMailConfig = new System.Windows.Forms.Label();
            this.picFuncMailConfig = new System.Windows.Forms.PictureBox();
            this.labelCleanData = new System.Windows.Forms.Label();
            this.labelSetting = new System.Windows.Forms.Label();
            this.picFuncSetting = new System.Windows.Forms.PictureBox();
            this.picFuncCleanData = new System.Windows.Forms.PictureBox();
            this.labelFunctionTitle = new System.Windows.Forms.Label();
            this.panelEditAdmin = new System.Windows.Forms.Panel();
            this.checkBoxPSW = new System.Windows.Forms.CheckBox();
            this.checkBoxMail = new System.Windows.Forms.CheckBox();
            this.labelOkInsertData1 = new System.Windows.Forms.LinkLabel();
            this.buttonSaveDataSetting = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.pictureBoxNewMail = new System.Windows.Forms.PictureBox();
            this.textBoxNewMailAdmin = new System.Windows.Forms.TextBox();
            this.pictureBoxNewPasswordRepeat = new System.Windows.Forms.PictureBox();
            this.textBoxNewPasswordAdminRepeat = new System.Windows.Forms.TextBox();
            this.labelRepeatPSWD = new System.Windows.Forms.Label();
            this.pictureBoxNewPassword = new System.Windows.Forms.PictureBox();
            this.textBoxNewPasswordAdmin = new System.Windows.Forms.TextBox();
            this.panelAccess.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picMissingPwdAdmin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMissingLoginAdmin)).BeginInit();
            this.panelInsertAdminData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAdminPasswordRepeat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAdminMail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAdminPassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAdminUser)).BeginInit();
            this.panelAdminFunction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picFuncMailConfig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFuncSetting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFuncCleanData)).BeginInit();
            this.panelEditAdmin.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNewMail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNewPasswordRepeat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNewPassword)).BeginInit();
            this.SuspendLayout();
            // 
            // panelAccess
            // 
            this.panelAccess.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelAccess.Controls.Add(this.labelAdminAccessError);
            this.panelAccess.Controls.Add(this.checkBoxRememberAccess);
            this.panelAccess.Controls.Add(this.buttonLoginAdmin);
            this.panelAccess.Controls.Add(this.picMissingPwdAdmin);
            this.panelAccess.Controls.Add(this.labelPwdAdmin);
            this.panelAccess.Controls.Add(this.txtBoxPwdAdmin);
            this.panelAccess.Controls.Add(this.picMissingLoginAdmin);
            this.panelAccess.Controls.Add(this.labelLoginAdmin);
            this.panelAccess.Controls.Add(this.txtBoxLoginAdmin);
            this.panelAccess.Location = new System.Drawing.Point(264, 57);
            this.panelAccess.Name = "panelAccess";
            this.panelAccess.Size = new System.Drawing.Size(609, 206);
            this.panelAccess.TabIndex = 11;
            this.panelAccess.Visible = false;
            // 
            // labelAdminAccessError
            // 
            this.labelAdminAccessError.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelAdminAccessError.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelAdminAccessError.Location = new System.Drawing.Point(134, 174);
            this.labelAdminAccessError.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelAdminAccessError.Name = "labelAdminAccessError";
            this.labelAdminAccessError.Size = new System.Drawing.Size(307, 27);
            this.labelAdminAccessError.TabIndex = 335;
            this.labelAdminAccessError.Text = "user or password error";
            this.labelAdminAccessError.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelAdminAccessError.Visible = false;
            // 
            // checkBoxRememberAccess
            // 
            this.checkBoxRememberAccess.AutoSize = true;
            this.checkBoxRememberAccess.Location = new System.Drawing.Point(449, 115);
            this.checkBoxRememberAccess.Name = "checkBoxRememberAccess";
            this.checkBoxRememberAccess.Size = new System.Drawing.Size(138, 20);
            this.checkBoxRememberAccess.TabIndex = 334;
            this.checkBoxRememberAccess.Text = "remember access";
            this.checkBoxRememberAccess.UseVisualStyleBackColor = true;
            // 
            // buttonLoginAdmin
            // 
            this.buttonLoginAdmin.BackColor = System.Drawing.Color.White;
            this.buttonLoginAdmin.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonLoginAdmin.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(80)))), ((int)(((byte)(136)))));
            this.buttonLoginAdmin.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonLoginAdmin.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonLoginAdmin.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(80)))), ((int)(((byte)(136)))));
            this.buttonLoginAdmin.Location = new System.Drawing.Point(134, 115);
            this.buttonLoginAdmin.Margin = new System.Windows.Forms.Padding(4);
            this.buttonLoginAdmin.Name = "buttonLoginAdmin";
            this.buttonLoginAdmin.Size = new System.Drawing.Size(308, 52);
            this.buttonLoginAdmin.TabIndex = 12;
            this.buttonLoginAdmin.Text = "LOGIN ADMIN";
            this.buttonLoginAdmin.UseVisualStyleBackColor = false;
            this.buttonLoginAdmin.Click += new System.EventHandler(this.buttonLoginAdmin_Click);
            // 
            // picMissingPwdAdmin
            // 
            this.picMissingPwdAdmin.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picMissingPwdAdmin.BackgroundImage")));
            this.picMissingPwdAdmin.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.picMissingPwdAdmin.Location = new System.Drawing.Point(449, 71);
            this.picMissingPwdAdmin.Margin = new System.Windows.Forms.Padding(4);
            this.picMissingPwdAdmin.Name = "picMissingPwdAdmin";
            this.picMissingPwdAdmin.Size = new System.Drawing.Size(25, 20);
            this.picMissingPwdAdmin.TabIndex = 333;
            this.picMissingPwdAdmin.TabStop = false;
            this.picMissingPwdAdmin.Visible = false;
            // 
            // labelPwdAdmin
            // 
            this.labelPwdAdmin.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelPwdAdmin.Location = new System.Drawing.Point(121, 71);
            this.labelPwdAdmin.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelPwdAdmin.Name = "labelPwdAdmin";
            this.labelPwdAdmin.Size = new System.Drawing.Size(120, 27);
            this.labelPwdAdmin.TabIndex = 331;
            this.labelPwdAdmin.Text = "password";
            // 
            // txtBoxPwdAdmin
            // 
            this.txtBoxPwdAdmin.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.txtBoxPwdAdmin.Location = new System.Drawing.Point(249, 71);
            this.txtBoxPwdAdmin.Margin = new System.Windows.Forms.Padding(4);
            this.txtBoxPwdAdmin.Name = "txtBoxPwdAdmin";
            this.txtBoxPwdAdmin.Size = new System.Drawing.Size(192, 27);
            this.txtBoxPwdAdmin.TabIndex = 332;
            this.txtBoxPwdAdmin.UseSystemPasswordChar = true;
            // 
            // picMissingLoginAdmin
            // 
            this.picMissingLoginAdmin.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picMissingLoginAdmin.BackgroundImage")));
            this.picMissingLoginAdmin.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.picMissingLoginAdmin.Location = new System.Drawing.Point(449, 36);
            this.picMissingLoginAdmin.Margin = new System.Windows.Forms.Padding(4);
            this.picMissingLoginAdmin.Name = "picMissingLoginAdmin";
            this.picMissingLoginAdmin.Size = new System.Drawing.Size(25, 20);
            this.picMissingLoginAdmin.TabIndex = 330;
            this.picMissingLoginAdmin.TabStop = false;
            this.picMissingLoginAdmin.Visible = false;
            // 
            // labelLoginAdmin
            // 
            this.labelLoginAdmin.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelLoginAdmin.Location = new System.Drawing.Point(121, 36);
            this.labelLoginAdmin.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelLoginAdmin.Name = "labelLoginAdmin";
            this.labelLoginAdmin.Size = new System.Drawing.Size(120, 27);
            this.labelLoginAdmin.TabIndex = 328;
            this.labelLoginAdmin.Text = "admin user";
            // 
            // txtBoxLoginAdmin
            // 
            this.txtBoxLoginAdmin.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.txtBoxLoginAdmin.Location = new System.Drawing.Point(249, 36);
            this.txtBoxLoginAdmin.Margin = new System.Windows.Forms.Padding(4);
            this.txtBoxLoginAdmin.Name = "txtBoxLoginAdmin";
            this.txtBoxLoginAdmin.Size = new System.Drawing.Size(192, 27);
            this.txtBoxLoginAdmin.TabIndex = 329;
            // 
            // panelInsertAdminData
            // 
            this.panelInsertAdminData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelInsertAdminData.Controls.Add(this.pictureBoxAdminPasswordRepeat);
            this.panelInsertAdminData.Controls.Add(this.textBoxAdminPasswordRepeat);
            this.panelInsertAdminData.Controls.Add(this.label1);
            this.panelInsertAdminData.Controls.Add(this.labelOkInsertData);
            this.panelInsertAdminData.Controls.Add(this.labelDescInsert);
            this.panelInsertAdminData.Controls.Add(this.pictureBoxAdminMail);
            this.panelInsertAdminData.Controls.Add(this.labelAdminMail);
            this.panelInsertAdminData.Controls.Add(this.textBoxAdminMail);
            this.panelInsertAdminData.Controls.Add(this.buttonSaveData);
            this.panelInsertAdminData.Controls.Add(this.pictureBoxAdminPassword);
            this.panelInsertAdminData.Controls.Add(this.labelAdminPassword);
            this.panelInsertAdminData.Controls.Add(this.textBoxAdminPassword);
            this.panelInsertAdminData.Controls.Add(this.pictureBoxAdminUser);
            this.panelInsertAdminData.Controls.Add(this.labelAdminUser);
            this.panelInsertAdminData.Controls.Add(this.textBoxAdminUser);
            this.panelInsertAdminData.Location = new System.Drawing.Point(15, 89);
            this.panelInsertAdminData.Name = "panelInsertAdminData";
            this.panelInsertAdminData.Size = new System.Drawing.Size(1080, 229);
            this.panelInsertAdminData.TabIndex = 334;
            this.panelInsertAdminData.Visible = false;
            // 
            // pictureBoxAdminPasswordRepeat
            // 
            this.pictureBoxAdminPasswordRepeat.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBoxAdminPasswordRepeat.BackgroundImage")));
            this.pictureBoxAdminPasswordRepeat.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBoxAdminPasswordRepeat.Location = new System.Drawing.Point(983, 98);
            this.pictureBoxAdminPasswordRepeat.Margin = new System.Windows.Forms.Padding(4);
            this.pictureBoxAdminPasswordRepeat.Name = "pictureBoxAdminPasswordRepeat";
            this.pictureBoxAdminPasswordRepeat.Size = new System.Drawing.Size(25, 20);
            this.pictureBoxAdminPasswordRepeat.TabIndex = 345;
            this.pictureBoxAdminPasswordRepeat.TabStop = false;
            this.pictureBoxAdminPasswordRepeat.Visible = false;
            // 
            // textBoxAdminPasswordRepeat
            // 
            this.textBoxAdminPasswordRepeat.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.textBoxAdminPasswordRepeat.Location = new System.Drawing.Point(783, 95);
            this.textBoxAdminPasswordRepeat.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxAdminPasswordRepeat.Name = "textBoxAdminPasswordRepeat";
            this.textBoxAdminPasswordRepeat.Size = new System.Drawing.Size(192, 27);
            this.textBoxAdminPasswordRepeat.TabIndex = 344;
            this.textBoxAdminPasswordRepeat.UseSystemPasswordChar = true;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.label1.Location = new System.Drawing.Point(617, 95);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(174, 27);
            this.label1.TabIndex = 343;
            this.label1.Text = "repeat password";
            // 
            // labelOkInsertData
            // 
            this.labelOkInsertData.AutoSize = true;
            this.labelOkInsertData.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelOkInsertData.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.labelOkInsertData.Location = new System.Drawing.Point(480, 173);
            this.labelOkInsertData.Name = "labelOkInsertData";
            this.labelOkInsertData.Size = new System.Drawing.Size(228, 23);
            this.labelOkInsertData.TabIndex = 342;
            this.labelOkInsertData.TabStop = true;
            this.labelOkInsertData.Text = "login created ... GO ->";
            this.labelOkInsertData.Visible = false;
            this.labelOkInsertData.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.labelOkInsertData_LinkClicked);
            // 
            // labelDescInsert
            // 
            this.labelDescInsert.Font = new System.Drawing.Font("Century Gothic", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDescInsert.Location = new System.Drawing.Point(259, 18);
            this.labelDescInsert.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelDescInsert.Name = "labelDescInsert";
            this.labelDescInsert.Size = new System.Drawing.Size(350, 27);
            this.labelDescInsert.TabIndex = 337;
            this.labelDescInsert.Text = "create an admin product user";
            this.labelDescInsert.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pictureBoxAdminMail
            // 
            this.pictureBoxAdminMail.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBoxAdminMail.BackgroundImage")));
            this.pictureBoxAdminMail.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBoxAdminMail.Location = new System.Drawing.Point(584, 133);
            this.pictureBoxAdminMail.Margin = new System.Windows.Forms.Padding(4);
            this.pictureBoxAdminMail.Name = "pictureBoxAdminMail";
            this.pictureBoxAdminMail.Size = new System.Drawing.Size(25, 20);
            this.pictureBoxAdminMail.TabIndex = 336;
            this.pictureBoxAdminMail.TabStop = false;
            this.pictureBoxAdminMail.Visible = false;
            // 
            // labelAdminMail
            // 
            this.labelAdminMail.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelAdminMail.Location = new System.Drawing.Point(256, 130);
            this.labelAdminMail.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelAdminMail.Name = "labelAdminMail";
            this.labelAdminMail.Size = new System.Drawing.Size(120, 27);
            this.labelAdminMail.TabIndex = 334;
            this.labelAdminMail.Text = "mail";
            // 
            // textBoxAdminMail
            // 
            this.textBoxAdminMail.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.textBoxAdminMail.Location = new System.Drawing.Point(384, 130);
            this.textBoxAdminMail.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxAdminMail.Name = "textBoxAdminMail";
            this.textBoxAdminMail.Size = new System.Drawing.Size(192, 27);
            this.textBoxAdminMail.TabIndex = 335;
            // 
            // buttonSaveData
            // 
            this.buttonSaveData.BackColor = System.Drawing.Color.White;
            this.buttonSaveData.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonSaveData.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(80)))), ((int)(((byte)(136)))));
            this.buttonSaveData.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSaveData.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonSaveData.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(80)))), ((int)(((byte)(136)))));
            this.buttonSaveData.Location = new System.Drawing.Point(384, 165);
            this.buttonSaveData.Margin = new System.Windows.Forms.Padding(4);
            this.buttonSaveData.Name = "buttonSaveData";
            this.buttonSaveData.Size = new System.Drawing.Size(89, 38);
            this.buttonSaveData.TabIndex = 12;
            this.buttonSaveData.Text = "OK";
            this.buttonSaveData.UseVisualStyleBackColor = false;
            this.buttonSaveData.Click += new System.EventHandler(this.buttonSaveData_Click);
            // 
            // pictureBoxAdminPassword
            // 
            this.pictureBoxAdminPassword.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBoxAdminPassword.BackgroundImage")));
            this.pictureBoxAdminPassword.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBoxAdminPassword.Location = new System.Drawing.Point(584, 98);
            this.pictureBoxAdminPassword.Margin = new System.Windows.Forms.Padding(4);
            this.pictureBoxAdminPassword.Name = "pictureBoxAdminPassword";
            this.pictureBoxAdminPassword.Size = new System.Drawing.Size(25, 20);
            this.pictureBoxAdminPassword.TabIndex = 333;
            this.pictureBoxAdminPassword.TabStop = false;
            this.pictureBoxAdminPassword.Visible = false;
            // 
            // labelAdminPassword
            // 
            this.labelAdminPassword.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelAdminPassword.Location = new System.Drawing.Point(256, 95);
            this.labelAdminPassword.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelAdminPassword.Name = "labelAdminPassword";
            this.labelAdminPassword.Size = new System.Drawing.Size(120, 27);
            this.labelAdminPassword.TabIndex = 331;
            this.labelAdminPassword.Text = "password";
            // 
            // textBoxAdminPassword
            // 
            this.textBoxAdminPassword.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.textBoxAdminPassword.Location = new System.Drawing.Point(384, 95);
            this.textBoxAdminPassword.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxAdminPassword.Name = "textBoxAdminPassword";
            this.textBoxAdminPassword.Size = new System.Drawing.Size(192, 27);
            this.textBoxAdminPassword.TabIndex = 332;
            this.textBoxAdminPassword.UseSystemPasswordChar = true;
            // 
            // pictureBoxAdminUser
            // 
            this.pictureBoxAdminUser.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBoxAdminUser.BackgroundImage")));
            this.pictureBoxAdminUser.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBoxAdminUser.Location = new System.Drawing.Point(584, 63);
            this.pictureBoxAdminUser.Margin = new System.Windows.Forms.Padding(4);
            this.pictureBoxAdminUser.Name = "pictureBoxAdminUser";
            this.pictureBoxAdminUser.Size = new System.Drawing.Size(25, 20);
            this.pictureBoxAdminUser.TabIndex = 330;
            this.pictureBoxAdminUser.TabStop = false;
            this.pictureBoxAdminUser.Visible = false;
            // 
            // labelAdminUser
            // 
            this.labelAdminUser.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelAdminUser.Location = new System.Drawing.Point(256, 60);
            this.labelAdminUser.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelAdminUser.Name = "labelAdminUser";
            this.labelAdminUser.Size = new System.Drawing.Size(120, 27);
            this.labelAdminUser.TabIndex = 328;
            this.labelAdminUser.Text = "admin user";
            // 
            // textBoxAdminUser
            // 
            this.textBoxAdminUser.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.textBoxAdminUser.Location = new System.Drawing.Point(384, 60);
            this.textBoxAdminUser.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxAdminUser.Name = "textBoxAdminUser";
            this.textBoxAdminUser.Size = new System.Drawing.Size(192, 27);
            this.textBoxAdminUser.TabIndex = 329;
            // 
            // panelAdminFunction
            // 
            this.panelAdminFunction.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelAdminFunction.Controls.Add(this.labelMailConfig);
            this.panelAdminFunction.Controls.Add(this.picFuncMailConfig);
            this.panelAdminFunction.Controls.Add(this.labelCleanData);
            this.panelAdminFunction.Controls.Add(this.labelSetting);
            this.panelAdminFunction.Controls.Add(this.picFuncSetting);
            this.panelAdminFunction.Controls.Add(this.picFuncCleanData);
            this.panelAdminFunction.Controls.Add(this.labelFunctionTitle);
            this.panelAdminFunction.Location = new System.Drawing.Point(3, 4);
            this.panelAdminFunction.Name = "panelAdminFunction";
            this.panelAdminFunction.Size = new System.Drawing.Size(888, 229);
            this.panelAdminFunction.TabIndex = 338;
            this.panelAdminFunction.Visible = false;
            // 
            // labelMailConfig
            // 
            this.labelMailConfig.Font = new System.Drawing.Font("Century Gothic", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMailConfig.Location = new System.Drawing.Point(253, 156);
            this.labelMailConfig.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelMailConfig.Name = "labelMailConfig";
            this.labelMailConfig.Size = new System.Drawing.Size(119, 32);
            this.labelMailConfig.TabIndex = 343;
            this.labelMailConfig.Text = "mail setting";
            this.labelMailConfig.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // picFuncMailConfig
            // 
            this.picFuncMailConfig.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picFuncMailConfig.Image = ((System.Drawing.Image)(resources.GetObject("picFuncMailConfig.Image")));
            this.picFuncMailConfig.InitialImage = null;
            this.picFuncMailConfig.Location = new System.Drawing.Point(261, 53);
            this.picFuncMailConfig.Name = "picFuncMailConfig";
            this.picFuncMailConfig.Size = new System.Drawing.Size(100, 100);
            this.picFuncMailConfig.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picFuncMailConfig.TabIndex = 342;
            this.picFuncMailConfig.TabStop = false;
            this.picFuncMailConfig.Click += new System.EventHandler(this.picFuncMailConfig_Click);
            // 
            // labelCleanData
            // 
            this.labelCleanData.Font = new System.Drawing.Font("Century Gothic", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCleanData.Location = new System.Drawing.Point(120, 156);
            this.labelCleanData.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelCleanData.Name = "labelCleanData";
            this.labelCleanData.Size = new System.Drawing.Size(125, 64);
            this.labelCleanData.TabIndex = 341;
            this.labelCleanData.Text = "clean IBM i local data (on this PC)";
            this.labelCleanData.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelSetting
            // 
            this.labelSetting.Font = new System.Drawing.Font("Century Gothic", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSetting.Location = new System.Drawing.Point(8, 156);
            this.labelSetting.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelSetting.Name = "labelSetting";
            this.labelSetting.Size = new System.Drawing.Size(104, 27);
            this.labelSetting.TabIndex = 340;
            this.labelSetting.Text = "setting";
            this.labelSetting.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // picFuncSetting
            // 
            this.picFuncSetting.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picFuncSetting.Image = ((System.Drawing.Image)(resources.GetObject("picFuncSetting.Image")));
            this.picFuncSetting.InitialImage = null;
            this.picFuncSetting.Location = new System.Drawing.Point(12, 53);
            this.picFuncSetting.Name = "picFuncSetting";
            this.picFuncSetting.Size = new System.Drawing.Size(100, 100);
            this.picFuncSetting.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picFuncSetting.TabIndex = 339;
            this.picFuncSetting.TabStop = false;
            this.picFuncSetting.Click += new System.EventHandler(this.picFuncSetting_Click);
            // 
            // picFuncCleanData
            // 
            this.picFuncCleanData.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picFuncCleanData.Image = ((System.Drawing.Image)(resources.GetObject("picFuncCleanData.Image")));
            this.picFuncCleanData.InitialImage = null;
            this.picFuncCleanData.Location = new System.Drawing.Point(137, 53);
            this.picFuncCleanData.Name = "picFuncCleanData";
            this.picFuncCleanData.Size = new System.Drawing.Size(100, 100);
            this.picFuncCleanData.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picFuncCleanData.TabIndex = 338;
            this.picFuncCleanData.TabStop = false;
            this.picFuncCleanData.Click += new System.EventHandler(this.picFuncCleanData_Click);
            // 
            // labelFunctionTitle
            // 
            this.labelFunctionTitle.Font = new System.Drawing.Font("Century Gothic", 13.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelFunctionTitle.Location = new System.Drawing.Point(12, 9);
            this.labelFunctionTitle.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelFunctionTitle.Name = "labelFunctionTitle";
            this.labelFunctionTitle.Size = new System.Drawing.Size(233, 27);
            this.labelFunctionTitle.TabIndex = 337;
            this.labelFunctionTitle.Text = "admin user function";
            this.labelFunctionTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelEditAdmin
            // 
            this.panelEditAdmin.Controls.Add(this.checkBoxPSW);
            this.panelEditAdmin.Controls.Add(this.checkBoxMail);
            this.panelEditAdmin.Controls.Add(this.labelOkInsertData1);
            this.panelEditAdmin.Controls.Add(this.buttonSaveDataSetting);
            this.panelEditAdmin.Controls.Add(this.label5);
            this.panelEditAdmin.Controls.Add(this.pictureBoxNewMail);
            this.panelEditAdmin.Controls.Add(this.textBoxNewMailAdmin);
            this.panelEditAdmin.Controls.Add(this.pictureBoxNewPasswordRepeat);
            this.panelEditAdmin.Controls.Add(this.textBoxNewPasswordAdminRepeat);
            this.panelEditAdmin.Controls.Add(this.labelRepeatPSWD);
            this.panelEditAdmin.Controls.Add(this.pictureBoxNewPassword);
            this.panelEditAdmin.Controls.Add(this.textBoxNewPasswordAdmin);
            this.panelEditAdmin.Location = new System.Drawing.Point(3, 242);
            this.panelEditAdmin.Name = "panelEditAdmin";
            this.panelEditAdmin.Size = new System.Drawing.Size(1089, 248);
            this.panelEditAdmin.TabIndex = 339;
            this.panelEditAdmin.Visible = false;
            // 
            // checkBoxPSW
            // 
            this.checkBoxPSW.AutoSize = true;
            this.checkBoxPSW.Location = new System.Drawing.Point(275, 140);
            this.checkBoxPSW.Name = "checkBoxPSW";
            this.checkBoxPSW.Size = new System.Drawing.Size(115, 20);
            this.checkBoxPSW.TabIndex = 354;
            this.checkBoxPSW.Text = "new password";
            this.checkBoxPSW.UseVisualStyleBackColor = true;
            this.checkBoxPSW.CheckedChanged += new System.EventHandler(this.checkBoxPSW_CheckedChanged);
            // 
            // checkBoxMail
            // 
            this.checkBoxMail.AutoSize = true;
            this.checkBoxMail.Location = new System.Drawing.Point(275, 102);
            this.checkBoxMail.Name = "checkBoxMail";
            this.checkBoxMail.Size = new System.Drawing.Size(81, 20);
            this.checkBoxMail.TabIndex = 353;
            this.checkBoxMail.Text = "new mail";
            this.checkBoxMail.UseVisualStyleBackColor = true;
            this.checkBoxMail.CheckedChanged += new System.EventHandler(this.checkBoxMail_CheckedChanged);
            // 
            // labelOkInsertData1
            // 
            this.labelOkInsertData1.AutoSize = true;
            this.labelOkInsertData1.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelOkInsertData1.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.labelOkInsertData1.Location = new System.Drawing.Point(506, 190);
            this.labelOkInsertData1.Name = "labelOkInsertData1";
            this.labelOkInsertData1.Size = new System.Drawing.Size(228, 23);
            this.labelOkInsertData1.TabIndex = 352;
            this.labelOkInsertData1.TabStop = true;
            this.labelOkInsertData1.Text = "login created ... GO ->";
            this.labelOkInsertData1.Visible = false;
            this.labelOkInsertData1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.labelOkInsertData1_LinkClicked);
            // 
            // buttonSaveDataSetting
            // 
            this.buttonSaveDataSetting.BackColor = System.Drawing.Color.White;
            this.buttonSaveDataSetting.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonSaveDataSetting.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(80)))), ((int)(((byte)(136)))));
            this.buttonSaveDataSetting.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSaveDataSetting.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonSaveDataSetting.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(80)))), ((int)(((byte)(136)))));
            this.buttonSaveDataSetting.Location = new System.Drawing.Point(395, 182);
            this.buttonSaveDataSetting.Margin = new System.Windows.Forms.Padding(4);
            this.buttonSaveDataSetting.Name = "buttonSaveDataSetting";
            this.buttonSaveDataSetting.Size = new System.Drawing.Size(89, 38);
            this.buttonSaveDataSetting.TabIndex = 351;
            this.buttonSaveDataSetting.Text = "OK";
            this.buttonSaveDataSetting.UseVisualStyleBackColor = false;
            this.buttonSaveDataSetting.Click += new System.EventHandler(this.buttonSaveDataSetting_Click);
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Century Gothic", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(271, 49);
            this.label5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(350, 27);
            this.label5.TabIndex = 350;
            this.label5.Text = "setting admin";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pictureBoxNewMail
            // 
            this.pictureBoxNewMail.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBoxNewMail.BackgroundImage")));
            this.pictureBoxNewMail.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBoxNewMail.Location = new System.Drawing.Point(596, 109);
            this.pictureBoxNewMail.Margin = new System.Windows.Forms.Padding(4);
            this.pictureBoxNewMail.Name = "pictureBoxNewMail";
            this.pictureBoxNewMail.Size = new System.Drawing.Size(25, 20);
            this.pictureBoxNewMail.TabIndex = 349;
            this.pictureBoxNewMail.TabStop = false;
            this.pictureBoxNewMail.Visible = false;
            this.pictureBoxNewMail.Click += new System.EventHandler(this.pictureBoxNewMail_Click);
            // 
            // textBoxNewMailAdmin
            // 
            this.textBoxNewMailAdmin.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.textBoxNewMailAdmin.Location = new System.Drawing.Point(396, 102);
            this.textBoxNewMailAdmin.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxNewMailAdmin.Name = "textBoxNewMailAdmin";
            this.textBoxNewMailAdmin.Size = new System.Drawing.Size(192, 27);
            this.textBoxNewMailAdmin.TabIndex = 348;
            this.textBoxNewMailAdmin.Visible = false;
            // 
            // pictureBoxNewPasswordRepeat
            // 
            this.pictureBoxNewPasswordRepeat.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBoxNewPasswordRepeat.BackgroundImage")));
            this.pictureBoxNewPasswordRepeat.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBoxNewPasswordRepeat.Location = new System.Drawing.Point(1003, 141);
            this.pictureBoxNewPasswordRepeat.Margin = new System.Windows.Forms.Padding(4);
            this.pictureBoxNewPasswordRepeat.Name = "pictureBoxNewPasswordRepeat";
            this.pictureBoxNewPasswordRepeat.Size = new System.Drawing.Size(25, 20);
            this.pictureBoxNewPasswordRepeat.TabIndex = 346;
            this.pictureBoxNewPasswordRepeat.TabStop = false;
            this.pictureBoxNewPasswordRepeat.Visible = false;
            // 
            // textBoxNewPasswordAdminRepeat
            // 
            this.textBoxNewPasswordAdminRepeat.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.textBoxNewPasswordAdminRepeat.Location = new System.Drawing.Point(803, 134);
            this.textBoxNewPasswordAdminRepeat.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxNewPasswordAdminRepeat.Name = "textBoxNewPasswordAdminRepeat";
            this.textBoxNewPasswordAdminRepeat.Size = new System.Drawing.Size(192, 27);
            this.textBoxNewPasswordAdminRepeat.TabIndex = 345;
            this.textBoxNewPasswordAdminRepeat.UseSystemPasswordChar = true;
            this.textBoxNewPasswordAdminRepeat.Visible = false;
            // 
            // labelRepeatPSWD
            // 
            this.labelRepeatPSWD.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelRepeatPSWD.Location = new System.Drawing.Point(629, 137);
            this.labelRepeatPSWD.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelRepeatPSWD.Name = "labelRepeatPSWD";
            this.labelRepeatPSWD.Size = new System.Drawing.Size(166, 27);
            this.labelRepeatPSWD.TabIndex = 344;
            this.labelRepeatPSWD.Text = "repeat password";
            this.labelRepeatPSWD.Visible = false;
            // 
            // pictureBoxNewPassword
            // 
            this.pictureBoxNewPassword.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBoxNewPassword.BackgroundImage")));
            this.pictureBoxNewPassword.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBoxNewPassword.Location = new System.Drawing.Point(596, 140);
            this.pictureBoxNewPassword.Margin = new System.Windows.Forms.Padding(4);
            this.pictureBoxNewPassword.Name = "pictureBoxNewPassword";
            this.pictureBoxNewPassword.Size = new System.Drawing.Size(25, 20);
            this.pictureBoxNewPassword.TabIndex = 334;
            this.pictureBoxNewPassword.TabStop = false;
            this.pictureBoxNewPassword.Visible = false;
            // 
            // textBoxNewPasswordAdmin
            // 
            this.textBoxNewPasswordAdmin.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.textBoxNewPasswordAdmin.Location = new System.Drawing.Point(395, 137);
            this.textBoxNewPasswordAdmin.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxNewPasswordAdmin.Name = "textBoxNewPasswordAdmin";
            this.textBoxNewPasswordAdmin.Size = new System.Drawing.Size(192, 27);
            this.textBoxNewPasswordAdmin.TabIndex = 333;
            this.textBoxNewPasswordAdmin.UseSystemPasswordChar = true;
            this.textBoxNewPasswordAdmin.Visible = false;
            // 
            // LoginAdminPanel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.panelAdminFunction);
            this.Controls.Add(this.panelAccess);
            this.Controls.Add(this.panelEditAdmin);
            this.Controls.Add(this.panelInsertAdminData);
            this.Name = "LoginAdminPanel";
            this.Size = new System.Drawing.Size(1109, 501);
            this.panelAccess.ResumeLayout(false);
            this.panelAccess.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picMissingPwdAdmin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMissingLoginAdmin)).EndInit();
            this.panelInsertAdminData.ResumeLayout(false);
            this.panelInsertAdminData.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAdminPasswordRepeat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAdminMail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAdminPassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAdminUser)).EndInit();
            this.panelAdminFunction.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picFuncMailConfig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFuncSetting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFuncCleanData)).EndInit();
            this.panelEditAdmin.ResumeLayout(false);
            this.panelEditAdmin.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNewMail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNewPasswordRepeat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNewPassword)).EndInit();
            this.ResumeLayout(false);

        }

        public System.Windows.Forms.Panel panelAccess;
        public System.Windows.Forms.PictureBox picMissingLoginAdmin;
        public System.Windows.Forms.TextBox txtBoxLoginAdmin;
        public System.Windows.Forms.Label labelLoginAdmin;
        public System.Windows.Forms.PictureBox picMissingPwdAdmin;
        public System.Windows.Forms.Label labelPwdAdmin;
        public System.Windows.Forms.TextBox txtBoxPwdAdmin;
        public System.Windows.Forms.Button buttonLoginAdmin;
        public System.Windows.Forms.Panel panelInsertAdminData;
        public System.Windows.Forms.Button buttonSaveData;
        public System.Windows.Forms.PictureBox pictureBoxAdminPassword;
        public System.Windows.Forms.Label labelAdminPassword;
        public System.Windows.Forms.TextBox textBoxAdminPassword;
        public System.Windows.Forms.PictureBox pictureBoxAdminUser;
        public System.Windows.Forms.Label labelAdminUser;
        public System.Windows.Forms.TextBox textBoxAdminUser;
        public System.Windows.Forms.PictureBox pictureBoxAdminMail;
        public System.Windows.Forms.Label labelAdminMail;
        public System.Windows.Forms.TextBox textBoxAdminMail;
        public System.Windows.Forms.Label labelDescInsert;
        public System.Windows.Forms.Panel panelAdminFunction;
        public System.Windows.Forms.Label labelFunctionTitle;
        private System.Windows.Forms.PictureBox picFuncCleanData;
        private System.Windows.Forms.PictureBox picFuncSetting;
        public System.Windows.Forms.Label labelCleanData;
        public System.Windows.Forms.Label labelSetting;
        private System.Windows.Forms.LinkLabel labelOkInsertData;
        public System.Windows.Forms.Label labelAdminAccessError;
        public System.Windows.Forms.CheckBox checkBoxRememberAccess;
        public System.Windows.Forms.PictureBox pictureBoxAdminPasswordRepeat;
        public System.Windows.Forms.TextBox textBoxAdminPasswordRepeat;
        public System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panelEditAdmin;
        public System.Windows.Forms.Label label5;
        public System.Windows.Forms.PictureBox pictureBoxNewMail;
        public System.Windows.Forms.TextBox textBoxNewMailAdmin;
        public System.Windows.Forms.PictureBox pictureBoxNewPasswordRepeat;
        public System.Windows.Forms.TextBox textBoxNewPasswordAdminRepeat;
        public System.Windows.Forms.Label labelRepeatPSWD;
        public System.Windows.Forms.PictureBox pictureBoxNewPassword;
        public System.Windows.Forms.TextBox textBoxNewPasswordAdmin;
        public System.Windows.Forms.Button buttonSaveDataSetting;
        private System.Windows.Forms.LinkLabel labelOkInsertData1;
        private System.Windows.Forms.CheckBox checkBoxPSW;
        private System.Windows.Forms.CheckBox checkBoxMail;
        private System.Windows.Forms.PictureBox picFuncMailConfig;
        public System.Windows.Forms.Label labelMailConfig;
    }
}
