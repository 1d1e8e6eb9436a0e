using System.Drawing;
using System.Windows.Forms;

namespace IBMiMonitoringFacilityCheck
{
    partial class FormMain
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
            this.panelTop = new Panel();
            this.labelCurrentPhase = new Label();
            this.labelLicenseType = new Label();
            this.licenseButton = new Button();
            this.buttonBack = new Button();
            this.buttonLogout = new Button();
            this.panelContent = new Panel();
            this.panelLogin = new Panel();
            this.labelLoginTitle = new Label();
            this.labelLPAR = new Label();
            this.comboBoxLPAR = new ComboBox();
            this.textBoxLPAR = new TextBox();
            this.linkNewLPAR = new LinkLabel();
            this.labelSameLPAR = new Label();
            this.labelUser = new Label();
            this.textBoxUser = new TextBox();
            this.labelPassword = new Label();
            this.textBoxPassword = new TextBox();
            this.crossInvalidData = new PictureBox();
            this.crossInvalidUser = new PictureBox();
            this.crossInvalidPwd = new PictureBox();
            this.buttonLogin = new Button();
            this.panelHomeFree = new Panel();
            this.homePanel = new HomePanel();
            this.loginAdminPanel = new LoginAdminPanel();
            this.panelProfessionalHome = new FlowLayoutPanel();
            this.panelLicense = new Panel();
            this.licenseControlPanel = new LicensePanel();
            this.panelTop.SuspendLayout();
            this.panelContent.SuspendLayout();
            this.panelLogin.SuspendLayout();
            this.panelHomeFree.SuspendLayout();
            this.panelLicense.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelTop
            // 
            this.panelTop.BackColor = Color.FromArgb(84, 80, 136);
            this.panelTop.Controls.Add(this.labelCurrentPhase);
            this.panelTop.Controls.Add(this.labelLicenseType);
            this.panelTop.Controls.Add(this.licenseButton);
            this.panelTop.Controls.Add(this.buttonBack);
            this.panelTop.Controls.Add(this.buttonLogout);
            this.panelTop.Dock = DockStyle.Top;
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new Size(1180, 60);
            // 
            // labelCurrentPhase
            // 
            this.labelCurrentPhase.Font = new Font("Century Gothic", 14F, FontStyle.Bold);
            this.labelCurrentPhase.ForeColor = Color.White;
            this.labelCurrentPhase.Location = new Point(110, 15);
            this.labelCurrentPhase.Name = "labelCurrentPhase";
            this.labelCurrentPhase.Size = new Size(520, 30);
            this.labelCurrentPhase.Text = "LOGIN";
            // 
            // labelLicenseType
            // 
            this.labelLicenseType.Font = new Font("Century Gothic", 11F);
            this.labelLicenseType.ForeColor = Color.White;
            this.labelLicenseType.Location = new Point(640, 18);
            this.labelLicenseType.Name = "labelLicenseType";
            this.labelLicenseType.Size = new Size(300, 25);
            this.labelLicenseType.Text = "FREE VERSION";
            this.labelLicenseType.TextAlign = ContentAlignment.MiddleRight;
            // 
            // licenseButton
            // 
            this.licenseButton.BackColor = Color.FromArgb(230, 185, 95);
            this.licenseButton.FlatStyle = FlatStyle.Flat;
            this.licenseButton.Font = new Font("Century Gothic", 9.75F);
            this.licenseButton.ForeColor = Color.White;
            this.licenseButton.Location = new Point(950, 15);
            this.licenseButton.Name = "licenseButton";
            this.licenseButton.Size = new Size(100, 30);
            this.licenseButton.Text = "LICENSE";
            this.licenseButton.UseVisualStyleBackColor = false;
            this.licenseButton.Visible = false;
            this.licenseButton.Click += new System.EventHandler(this.licenseButton_Click);
            // 
            // buttonBack
            // 
            this.buttonBack.BackColor = Color.White;
            this.buttonBack.FlatStyle = FlatStyle.Flat;
            this.buttonBack.Font = new Font("Century Gothic", 9.75F);
            this.buttonBack.ForeColor = Color.FromArgb(84, 80, 136);
            this.buttonBack.Location = new Point(10, 15);
            this.buttonBack.Name = "buttonBack";
            this.buttonBack.Size = new Size(90, 30);
            this.buttonBack.Text = "BACK";
            this.buttonBack.UseVisualStyleBackColor = false;
            this.buttonBack.Visible = false;
            this.buttonBack.Click += new System.EventHandler(this.buttonBack_Click);
            // 
            // buttonLogout
            // 
            this.buttonLogout.BackColor = Color.FromArgb(91, 91, 91);
            this.buttonLogout.FlatStyle = FlatStyle.Flat;
            this.buttonLogout.Font = new Font("Century Gothic", 9.75F);
            this.buttonLogout.ForeColor = Color.White;
            this.buttonLogout.Location = new Point(1060, 15);
            this.buttonLogout.Name = "buttonLogout";
            this.buttonLogout.Size = new Size(100, 30);
            this.buttonLogout.Text = "LOGOUT";
            this.buttonLogout.UseVisualStyleBackColor = false;
            this.buttonLogout.Visible = false;
            this.buttonLogout.Click += new System.EventHandler(this.buttonLogout_Click);
            // 
            // panelContent
            // 
            this.panelContent.BackColor = Color.White;
            this.panelContent.Controls.Add(this.panelLogin);
            this.panelContent.Controls.Add(this.panelHomeFree);
            this.panelContent.Controls.Add(this.panelProfessionalHome);
            this.panelContent.Controls.Add(this.panelLicense);
            this.panelContent.Dock = DockStyle.Fill;
            this.panelContent.Name = "panelContent";
            // 
            // panelLogin
            // 
            this.panelLogin.Controls.Add(this.labelLoginTitle);
            this.panelLogin.Controls.Add(this.labelLPAR);
            this.panelLogin.Controls.Add(this.comboBoxLPAR);
            this.panelLogin.Controls.Add(this.textBoxLPAR);
            this.panelLogin.Controls.Add(this.crossInvalidData);
            this.panelLogin.Controls.Add(this.linkNewLPAR);
            this.panelLogin.Controls.Add(this.labelSameLPAR);
            this.panelLogin.Controls.Add(this.labelUser);
            this.panelLogin.Controls.Add(this.textBoxUser);
            this.panelLogin.Controls.Add(this.crossInvalidUser);
            this.panelLogin.Controls.Add(this.labelPassword);
            this.panelLogin.Controls.Add(this.textBoxPassword);
            this.panelLogin.Controls.Add(this.crossInvalidPwd);
            this.panelLogin.Controls.Add(this.buttonLogin);
            this.panelLogin.Dock = DockStyle.Fill;
            this.panelLogin.Font = new Font("Century Gothic", 11F);
            this.panelLogin.Name = "panelLogin";
            // 
            // labelLoginTitle
            // 
            this.labelLoginTitle.Font = new Font("Century Gothic", 14F, FontStyle.Bold);
            this.labelLoginTitle.ForeColor = Color.FromArgb(84, 80, 136);
            this.labelLoginTitle.Location = new Point(300, 40);
            this.labelLoginTitle.Name = "labelLoginTitle";
            this.labelLoginTitle.Size = new Size(560, 30);
            this.labelLoginTitle.Text = "IBM i PARTITION LOGIN";
            // 
            // labelLPAR
            // 
            this.labelLPAR.Location = new Point(300, 103);
            this.labelLPAR.Name = "labelLPAR";
            this.labelLPAR.Size = new Size(110, 25);
            this.labelLPAR.Text = "System";
            // 
            // comboBoxLPAR
            // 
            this.comboBoxLPAR.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxLPAR.Location = new Point(420, 100);
            this.comboBoxLPAR.Name = "comboBoxLPAR";
            this.comboBoxLPAR.Size = new Size(300, 30);
            this.comboBoxLPAR.SelectedIndexChanged += new System.EventHandler(this.comboBoxLPAR_SelectedIndexChanged);
            // 
            // textBoxLPAR
            // 
            this.textBoxLPAR.Location = new Point(420, 100);
            this.textBoxLPAR.Name = "textBoxLPAR";
            this.textBoxLPAR.Size = new Size(300, 30);
            this.textBoxLPAR.Visible = false;
            // 
            // crossInvalidData
            // 
            this.crossInvalidData.Image = Properties.Resources.critical;
            this.crossInvalidData.Location = new Point(730, 103);
            this.crossInvalidData.Name = "crossInvalidData";
            this.crossInvalidData.Size = new Size(20, 20);
            this.crossInvalidData.SizeMode = PictureBoxSizeMode.Zoom;
            this.crossInvalidData.Visible = false;
            // 
            // linkNewLPAR
            // 
            this.linkNewLPAR.Location = new Point(760, 103);
            this.linkNewLPAR.Name = "linkNewLPAR";
            this.linkNewLPAR.Size = new Size(200, 25);
            this.linkNewLPAR.Text = "Add new partition";
            this.linkNewLPAR.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkNewLPAR_LinkClicked);
            // 
            // labelSameLPAR
            // 
            this.labelSameLPAR.ForeColor = Color.FromArgb(192, 0, 0);
            this.labelSameLPAR.Location = new Point(420, 130);
            this.labelSameLPAR.Name = "labelSameLPAR";
            this.labelSameLPAR.Size = new Size(300, 22);
            this.labelSameLPAR.Text = "Partition already saved";
            this.labelSameLPAR.Visible = false;
            // 
            // labelUser
            // 
            this.labelUser.Location = new Point(300, 163);
            this.labelUser.Name = "labelUser";
            this.labelUser.Size = new Size(110, 25);
            this.labelUser.Text = "User";
            // 
            // textBoxUser
            // 
            this.textBoxUser.Location = new Point(420, 160);
            this.textBoxUser.Name = "textBoxUser";
            this.textBoxUser.Size = new Size(300, 30);
            // 
            // crossInvalidUser
            // 
            this.crossInvalidUser.Image = Properties.Resources.critical;
            this.crossInvalidUser.Location = new Point(730, 163);
            this.crossInvalidUser.Name = "crossInvalidUser";
            this.crossInvalidUser.Size = new Size(20, 20);
            this.crossInvalidUser.SizeMode = PictureBoxSizeMode.Zoom;
            this.crossInvalidUser.Visible = false;
            // 
            // labelPassword
            // 
            this.labelPassword.Location = new Point(300, 213);
            this.labelPassword.Name = "labelPassword";
            this.labelPassword.Size = new Size(110, 25);
            this.labelPassword.Text = "Password";
            // 
            // textBoxPassword
            // 
            this.textBoxPassword.Location = new Point(420, 210);
            this.textBoxPassword.Name = "textBoxPassword";
            this.textBoxPassword.PasswordChar = '*';
            this.textBoxPassword.Size = new Size(300, 30);
            // 
            // crossInvalidPwd
            // 
            this.crossInvalidPwd.Image = Properties.Resources.critical;
            this.crossInvalidPwd.Location = new Point(730, 213);
            this.crossInvalidPwd.Name = "crossInvalidPwd";
            this.crossInvalidPwd.Size = new Size(20, 20);
            this.crossInvalidPwd.SizeMode = PictureBoxSizeMode.Zoom;
            this.crossInvalidPwd.Visible = false;
            // 
            // buttonLogin
            // 
            this.buttonLogin.BackColor = Color.FromArgb(84, 80, 136);
            this.buttonLogin.FlatStyle = FlatStyle.Flat;
            this.buttonLogin.ForeColor = Color.White;
            this.buttonLogin.Location = new Point(420, 265);
            this.buttonLogin.Name = "buttonLogin";
            this.buttonLogin.Size = new Size(300, 40);
            this.buttonLogin.Text = "LOGIN";
            this.buttonLogin.UseVisualStyleBackColor = false;
            this.buttonLogin.Click += new System.EventHandler(this.buttonLogin_Click);
            // 
            // panelHomeFree
            // 
            this.panelHomeFree.Controls.Add(this.loginAdminPanel);
            this.panelHomeFree.Controls.Add(this.homePanel);
            this.panelHomeFree.Dock = DockStyle.Fill;
            this.panelHomeFree.Name = "panelHomeFree";
            this.panelHomeFree.Visible = false;
            // 
            // homePanel
            // 
            this.homePanel.Location = new Point(20, 0);
            this.homePanel.Name = "homePanel";
            this.homePanel.Size = new Size(1140, 554);
            // 
            // loginAdminPanel
            // 
            this.loginAdminPanel.Location = new Point(35, 190);
            this.loginAdminPanel.Name = "loginAdminPanel";
            this.loginAdminPanel.Size = new Size(1109, 501);
            // 
            // panelProfessionalHome
            // 
            this.panelProfessionalHome.Dock = DockStyle.Fill;
            this.panelProfessionalHome.Name = "panelProfessionalHome";
            this.panelProfessionalHome.Padding = new Padding(40, 30, 40, 30);
            this.panelProfessionalHome.Visible = false;
            // 
            // panelLicense
            // 
            this.panelLicense.Controls.Add(this.licenseControlPanel);
            this.panelLicense.Dock = DockStyle.Fill;
            this.panelLicense.Name = "panelLicense";
            this.panelLicense.Visible = false;
            // 
            // licenseControlPanel
            // 
            this.licenseControlPanel.Dock = DockStyle.Fill;
            this.licenseControlPanel.Name = "licenseControlPanel";
            // 
            // FormMain
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            this.ClientSize = new Size(1180, 760);
            this.Controls.Add(this.panelContent);
            this.Controls.Add(this.panelTop);
            this.Name = "FormMain";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "IBM i Monitoring Facility - Check";
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.panelTop.ResumeLayout(false);
            this.panelContent.ResumeLayout(false);
            this.panelLogin.ResumeLayout(false);
            this.panelLogin.PerformLayout();
            this.panelHomeFree.ResumeLayout(false);
            this.panelLicense.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        public Label labelCurrentPhase;
        public Label labelLicenseType;
        public Button licenseButton;
        public Button buttonBack;
        public Panel panelHomeFree;
        public FlowLayoutPanel panelProfessionalHome;
        public LicensePanel licenseControlPanel;
        public HomePanel homePanel;
        public LoginAdminPanel loginAdminPanel;
        private Panel panelTop;
        private Button buttonLogout;
        private Panel panelContent;
        private Panel panelLogin;
        private Label labelLoginTitle;
        private Label labelLPAR;
        private ComboBox comboBoxLPAR;
        private TextBox textBoxLPAR;
        private LinkLabel linkNewLPAR;
        private Label labelSameLPAR;
        private Label labelUser;
        private TextBox textBoxUser;
        private Label labelPassword;
        private TextBox textBoxPassword;
        private PictureBox crossInvalidData;
        private PictureBox crossInvalidUser;
        private PictureBox crossInvalidPwd;
        private Button buttonLogin;
        private Panel panelLicense;
    }
}
