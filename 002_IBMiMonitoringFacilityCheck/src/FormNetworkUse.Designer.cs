using System.Windows.Forms;
namespace IBMiMonitoringFacilityCheck
{
    using System;
    public partial class FormNetworkUse : Form
    {
        private System.ComponentModel.IContainer components = null;

        public FormNetworkUse()
        {
            InitializeComponent();
        }
        /// <summary> 
        /// Vengono puliti tutti gli utilizzi delle risorse in uso.
        /// </summary>
        /// <param name="disposing">vero se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Codice generato da Progettazione Windows Form
        /// <summary> 
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare 
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormNetworkUse));
            this.labelIncomingConnection = new System.Windows.Forms.Label();
            this.labelSelectIP = new System.Windows.Forms.Label();
            this.comboBoxSelectIPIncomingConnection = new System.Windows.Forms.ComboBox();
            this.radioRefresh30Network = new System.Windows.Forms.RadioButton();
            this.radioRefresh120Network = new System.Windows.Forms.RadioButton();
            this.radioRefresh60Network = new System.Windows.Forms.RadioButton();
            this.chartIncomingConnectionNetworkUse = new LiveCharts.WinForms.CartesianChart();
            this.labelOutgoingConnection = new System.Windows.Forms.Label();
            this.chartOutcomingConnectionNetworkUse = new LiveCharts.WinForms.CartesianChart();
            this.btnFirstPageNetwork = new System.Windows.Forms.PictureBox();
            this.btnPreviousPageNetwork = new System.Windows.Forms.PictureBox();
            this.labelPageNetworkTable = new System.Windows.Forms.Label();
            this.txtBoxSelectPageTableNetwork = new System.Windows.Forms.TextBox();
            this.btnNextPageNetwork = new System.Windows.Forms.PictureBox();
            this.btnOpenAdvancedNetworkAnalysis = new System.Windows.Forms.Button();
            this.dataGridCurrentConnectionNetworkUse = new System.Windows.Forms.DataGridView();
            this.radioNoRefreshNetwork = new System.Windows.Forms.RadioButton();
            this.btnRefreshChartNetworkUse = new System.Windows.Forms.PictureBox();
            this.labelCurrentServer = new System.Windows.Forms.Label();
            this.selectorTab = new System.Windows.Forms.PictureBox();
            this.labelTitle = new System.Windows.Forms.Label();
            this.ibmHelpIcon = new System.Windows.Forms.PictureBox();
            this.pictureConnected = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.btnFirstPageNetwork)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPreviousPageNetwork)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNextPageNetwork)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridCurrentConnectionNetworkUse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRefreshChartNetworkUse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectorTab)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ibmHelpIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureConnected)).BeginInit();
            this.SuspendLayout();
            // 
            // labelIncomingConnection
            // 
            this.labelIncomingConnection.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelIncomingConnection.Location = new System.Drawing.Point(171, 49);
            this.labelIncomingConnection.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelIncomingConnection.Name = "labelIncomingConnection";
            this.labelIncomingConnection.Size = new System.Drawing.Size(216, 23);
            this.labelIncomingConnection.TabIndex = 241;
            this.labelIncomingConnection.Text = "incoming connections";
            // 
            // labelSelectIP
            // 
            this.labelSelectIP.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelSelectIP.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelSelectIP.Location = new System.Drawing.Point(407, 49);
            this.labelSelectIP.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelSelectIP.Name = "labelSelectIP";
            this.labelSelectIP.Size = new System.Drawing.Size(118, 23);
            this.labelSelectIP.TabIndex = 242;
            this.labelSelectIP.Text = "select client";
            // 
            // comboBoxSelectIPIncomingConnection
            // 
            this.comboBoxSelectIPIncomingConnection.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxSelectIPIncomingConnection.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.comboBoxSelectIPIncomingConnection.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBoxSelectIPIncomingConnection.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.comboBoxSelectIPIncomingConnection.FormattingEnabled = true;
            this.comboBoxSelectIPIncomingConnection.Location = new System.Drawing.Point(533, 49);
            this.comboBoxSelectIPIncomingConnection.Margin = new System.Windows.Forms.Padding(4);
            this.comboBoxSelectIPIncomingConnection.Name = "comboBoxSelectIPIncomingConnection";
            this.comboBoxSelectIPIncomingConnection.Size = new System.Drawing.Size(184, 29);
            this.comboBoxSelectIPIncomingConnection.TabIndex = 251;
            this.comboBoxSelectIPIncomingConnection.SelectedIndexChanged += new System.EventHandler(this.comboBoxSelectIPIncomingConnection_SelectedIndexChanged);
            // 
            // radioRefresh30Network
            // 
            this.radioRefresh30Network.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radioRefresh30Network.Font = new System.Drawing.Font("Century Gothic", 10F);
            this.radioRefresh30Network.Location = new System.Drawing.Point(795, 47);
            this.radioRefresh30Network.Margin = new System.Windows.Forms.Padding(4);
            this.radioRefresh30Network.Name = "radioRefresh30Network";
            this.radioRefresh30Network.Size = new System.Drawing.Size(71, 33);
            this.radioRefresh30Network.TabIndex = 253;
            this.radioRefresh30Network.Text = "30s";
            this.radioRefresh30Network.UseVisualStyleBackColor = true;
            this.radioRefresh30Network.CheckedChanged += new System.EventHandler(this.radioRefresh30Network_CheckedChanged);
            // 
            // radioRefresh120Network
            // 
            this.radioRefresh120Network.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radioRefresh120Network.Font = new System.Drawing.Font("Century Gothic", 10F);
            this.radioRefresh120Network.Location = new System.Drawing.Point(952, 47);
            this.radioRefresh120Network.Margin = new System.Windows.Forms.Padding(4);
            this.radioRefresh120Network.Name = "radioRefresh120Network";
            this.radioRefresh120Network.Size = new System.Drawing.Size(84, 33);
            this.radioRefresh120Network.TabIndex = 254;
            this.radioRefresh120Network.Text = "120s";
            this.radioRefresh120Network.UseVisualStyleBackColor = true;
            this.radioRefresh120Network.CheckedChanged += new System.EventHandler(this.radioRefresh120Network_CheckedChanged);
            // 
            // radioRefresh60Network
            // 
            this.radioRefresh60Network.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radioRefresh60Network.Font = new System.Drawing.Font("Century Gothic", 10F);
            this.radioRefresh60Network.Location = new System.Drawing.Point(874, 47);
            this.radioRefresh60Network.Margin = new System.Windows.Forms.Padding(4);
            this.radioRefresh60Network.Name = "radioRefresh60Network";
            this.radioRefresh60Network.Size = new System.Drawing.Size(71, 33);
            this.radioRefresh60Network.TabIndex = 255;
            this.radioRefresh60Network.Text = "60s";
            this.radioRefresh60Network.UseVisualStyleBackColor = true;
            this.radioRefresh60Network.CheckedChanged += new System.EventHandler(this.radioRefresh60Network_CheckedChanged);
            // 
            // chartIncomingConnectionNetworkUse
            // 
            this.chartIncomingConnectionNetworkUse.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chartIncomingConnectionNetworkUse.Location = new System.Drawing.Point(39, 89);
            this.chartIncomingConnectionNetworkUse.Margin = new System.Windows.Forms.Padding(4);
            this.chartIncomingConnectionNetworkUse.Name = "chartIncomingConnectionNetworkUse";
            this.chartIncomingConnectionNetworkUse.Size = new System.Drawing.Size(1165, 206);
            this.chartIncomingConnectionNetworkUse.TabIndex = 257;
            this.chartIncomingConnectionNetworkUse.Text = "cartesianChart1";
            // 
            // labelOutgoingConnection
            // 
            this.labelOutgoingConnection.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelOutgoingConnection.Location = new System.Drawing.Point(65, 298);
            this.labelOutgoingConnection.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelOutgoingConnection.Name = "labelOutgoingConnection";
            this.labelOutgoingConnection.Size = new System.Drawing.Size(249, 23);
            this.labelOutgoingConnection.TabIndex = 258;
            this.labelOutgoingConnection.Text = "outgoing connections";
            // 
            // chartOutcomingConnectionNetworkUse
            // 
            this.chartOutcomingConnectionNetworkUse.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chartOutcomingConnectionNetworkUse.Location = new System.Drawing.Point(39, 325);
            this.chartOutcomingConnectionNetworkUse.Margin = new System.Windows.Forms.Padding(4);
            this.chartOutcomingConnectionNetworkUse.Name = "chartOutcomingConnectionNetworkUse";
            this.chartOutcomingConnectionNetworkUse.Size = new System.Drawing.Size(1165, 206);
            this.chartOutcomingConnectionNetworkUse.TabIndex = 259;
            this.chartOutcomingConnectionNetworkUse.Text = "cartesianChart1";
            // 
            // btnFirstPageNetwork
            // 
            this.btnFirstPageNetwork.BackColor = System.Drawing.Color.White;
            this.btnFirstPageNetwork.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnFirstPageNetwork.Image = ((System.Drawing.Image)(resources.GetObject("btnFirstPageNetwork.Image")));
            this.btnFirstPageNetwork.Location = new System.Drawing.Point(109, 538);
            this.btnFirstPageNetwork.Margin = new System.Windows.Forms.Padding(4);
            this.btnFirstPageNetwork.Name = "btnFirstPageNetwork";
            this.btnFirstPageNetwork.Size = new System.Drawing.Size(53, 49);
            this.btnFirstPageNetwork.TabIndex = 260;
            this.btnFirstPageNetwork.TabStop = false;
            this.btnFirstPageNetwork.Visible = false;
            this.btnFirstPageNetwork.Click += new System.EventHandler(this.btnFirstPageNetwork_Click);
            // 
            // btnPreviousPageNetwork
            // 
            this.btnPreviousPageNetwork.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnPreviousPageNetwork.BackColor = System.Drawing.Color.White;
            this.btnPreviousPageNetwork.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPreviousPageNetwork.Image = ((System.Drawing.Image)(resources.GetObject("btnPreviousPageNetwork.Image")));
            this.btnPreviousPageNetwork.Location = new System.Drawing.Point(407, 538);
            this.btnPreviousPageNetwork.Margin = new System.Windows.Forms.Padding(4);
            this.btnPreviousPageNetwork.Name = "btnPreviousPageNetwork";
            this.btnPreviousPageNetwork.Size = new System.Drawing.Size(53, 49);
            this.btnPreviousPageNetwork.TabIndex = 261;
            this.btnPreviousPageNetwork.TabStop = false;
            this.btnPreviousPageNetwork.Visible = false;
            this.btnPreviousPageNetwork.Click += new System.EventHandler(this.btnPreviousPageNetwork_Click);
            // 
            // labelPageNetworkTable
            // 
            this.labelPageNetworkTable.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelPageNetworkTable.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelPageNetworkTable.Location = new System.Drawing.Point(587, 551);
            this.labelPageNetworkTable.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelPageNetworkTable.Name = "labelPageNetworkTable";
            this.labelPageNetworkTable.Size = new System.Drawing.Size(75, 23);
            this.labelPageNetworkTable.TabIndex = 262;
            this.labelPageNetworkTable.Text = "Page";
            this.labelPageNetworkTable.Visible = false;
            // 
            // txtBoxSelectPageTableNetwork
            // 
            this.txtBoxSelectPageTableNetwork.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtBoxSelectPageTableNetwork.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.txtBoxSelectPageTableNetwork.Location = new System.Drawing.Point(669, 551);
            this.txtBoxSelectPageTableNetwork.Margin = new System.Windows.Forms.Padding(4);
            this.txtBoxSelectPageTableNetwork.Name = "txtBoxSelectPageTableNetwork";
            this.txtBoxSelectPageTableNetwork.Size = new System.Drawing.Size(41, 27);
            this.txtBoxSelectPageTableNetwork.TabIndex = 263;
            this.txtBoxSelectPageTableNetwork.Visible = false;
            this.txtBoxSelectPageTableNetwork.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBoxSelectPageTableNetwork_KeyDown);
            // 
            // btnNextPageNetwork
            // 
            this.btnNextPageNetwork.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNextPageNetwork.BackColor = System.Drawing.Color.White;
            this.btnNextPageNetwork.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNextPageNetwork.Image = ((System.Drawing.Image)(resources.GetObject("btnNextPageNetwork.Image")));
            this.btnNextPageNetwork.Location = new System.Drawing.Point(917, 538);
            this.btnNextPageNetwork.Margin = new System.Windows.Forms.Padding(4);
            this.btnNextPageNetwork.Name = "btnNextPageNetwork";
            this.btnNextPageNetwork.Size = new System.Drawing.Size(53, 49);
            this.btnNextPageNetwork.TabIndex = 264;
            this.btnNextPageNetwork.TabStop = false;
            this.btnNextPageNetwork.Visible = false;
            this.btnNextPageNetwork.Click += new System.EventHandler(this.btnNextPageNetwork_Click);
            // 
            // btnOpenAdvancedNetworkAnalysis
            // 
            this.btnOpenAdvancedNetworkAnalysis.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOpenAdvancedNetworkAnalysis.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(138)))), ((int)(((byte)(156)))));
            this.btnOpenAdvancedNetworkAnalysis.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOpenAdvancedNetworkAnalysis.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(138)))), ((int)(((byte)(156)))));
            this.btnOpenAdvancedNetworkAnalysis.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOpenAdvancedNetworkAnalysis.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOpenAdvancedNetworkAnalysis.ForeColor = System.Drawing.Color.White;
            this.btnOpenAdvancedNetworkAnalysis.Location = new System.Drawing.Point(1029, 537);
            this.btnOpenAdvancedNetworkAnalysis.Margin = new System.Windows.Forms.Padding(4);
            this.btnOpenAdvancedNetworkAnalysis.Name = "btnOpenAdvancedNetworkAnalysis";
            this.btnOpenAdvancedNetworkAnalysis.Size = new System.Drawing.Size(185, 38);
            this.btnOpenAdvancedNetworkAnalysis.TabIndex = 265;
            this.btnOpenAdvancedNetworkAnalysis.Text = "ADVANCED";
            this.btnOpenAdvancedNetworkAnalysis.UseVisualStyleBackColor = false;
            this.btnOpenAdvancedNetworkAnalysis.Click += new System.EventHandler(this.btnOpenAdvancedNetworkAnalysis_Click);
            this.btnOpenAdvancedNetworkAnalysis.MouseEnter += new System.EventHandler(this.btnOpenAdvancedNetworkAnalysis_MouseEnter);
            this.btnOpenAdvancedNetworkAnalysis.MouseLeave += new System.EventHandler(this.btnOpenAdvancedNetworkAnalysis_MouseLeave);
            // 
            // dataGridCurrentConnectionNetworkUse
            // 
            this.dataGridCurrentConnectionNetworkUse.AllowUserToAddRows = false;
            this.dataGridCurrentConnectionNetworkUse.AllowUserToDeleteRows = false;
            this.dataGridCurrentConnectionNetworkUse.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridCurrentConnectionNetworkUse.BackgroundColor = System.Drawing.Color.White;
            this.dataGridCurrentConnectionNetworkUse.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridCurrentConnectionNetworkUse.Location = new System.Drawing.Point(16, 594);
            this.dataGridCurrentConnectionNetworkUse.Margin = new System.Windows.Forms.Padding(4);
            this.dataGridCurrentConnectionNetworkUse.Name = "dataGridCurrentConnectionNetworkUse";
            this.dataGridCurrentConnectionNetworkUse.RowHeadersWidth = 51;
            this.dataGridCurrentConnectionNetworkUse.Size = new System.Drawing.Size(1213, 191);
            this.dataGridCurrentConnectionNetworkUse.TabIndex = 266;
            this.dataGridCurrentConnectionNetworkUse.Visible = false;
            this.dataGridCurrentConnectionNetworkUse.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridCurrentConnectionNetworkUse_CellClick);
            this.dataGridCurrentConnectionNetworkUse.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridCurrentConnectionNetworkUse_CellMouseEnter);
            this.dataGridCurrentConnectionNetworkUse.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridCurrentConnectionNetworkUse_CellMouseLeave);
            this.dataGridCurrentConnectionNetworkUse.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dataGridCurrentConnectionNetworkUse_CellValidating);
            this.dataGridCurrentConnectionNetworkUse.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dataGridCurrentConnectionNetworkUse_DataBindingComplete);
            // 
            // radioNoRefreshNetwork
            // 
            this.radioNoRefreshNetwork.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radioNoRefreshNetwork.Checked = true;
            this.radioNoRefreshNetwork.Font = new System.Drawing.Font("Century Gothic", 10F);
            this.radioNoRefreshNetwork.Location = new System.Drawing.Point(1046, 47);
            this.radioNoRefreshNetwork.Margin = new System.Windows.Forms.Padding(4);
            this.radioNoRefreshNetwork.Name = "radioNoRefreshNetwork";
            this.radioNoRefreshNetwork.Size = new System.Drawing.Size(120, 33);
            this.radioNoRefreshNetwork.TabIndex = 267;
            this.radioNoRefreshNetwork.TabStop = true;
            this.radioNoRefreshNetwork.Text = "no refresh";
            this.radioNoRefreshNetwork.UseVisualStyleBackColor = true;
            this.radioNoRefreshNetwork.CheckedChanged += new System.EventHandler(this.radioNoRefreshNetwork_CheckedChanged);
            // 
            // btnRefreshChartNetworkUse
            // 
            this.btnRefreshChartNetworkUse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRefreshChartNetworkUse.BackColor = System.Drawing.Color.White;
            this.btnRefreshChartNetworkUse.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnRefreshChartNetworkUse.BackgroundImage")));
            this.btnRefreshChartNetworkUse.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnRefreshChartNetworkUse.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRefreshChartNetworkUse.Image = ((System.Drawing.Image)(resources.GetObject("btnRefreshChartNetworkUse.Image")));
            this.btnRefreshChartNetworkUse.InitialImage = null;
            this.btnRefreshChartNetworkUse.Location = new System.Drawing.Point(1185, 47);
            this.btnRefreshChartNetworkUse.Margin = new System.Windows.Forms.Padding(4);
            this.btnRefreshChartNetworkUse.Name = "btnRefreshChartNetworkUse";
            this.btnRefreshChartNetworkUse.Size = new System.Drawing.Size(48, 46);
            this.btnRefreshChartNetworkUse.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.btnRefreshChartNetworkUse.TabIndex = 272;
            this.btnRefreshChartNetworkUse.TabStop = false;
            this.btnRefreshChartNetworkUse.Click += new System.EventHandler(this.btnRefreshChartNetworkUse_Click);
            // 
            // labelCurrentServer
            // 
            this.labelCurrentServer.AutoSize = true;
            this.labelCurrentServer.BackColor = System.Drawing.Color.Silver;
            this.labelCurrentServer.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelCurrentServer.Location = new System.Drawing.Point(21, 49);
            this.labelCurrentServer.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelCurrentServer.Name = "labelCurrentServer";
            this.labelCurrentServer.Size = new System.Drawing.Size(135, 22);
            this.labelCurrentServer.TabIndex = 276;
            this.labelCurrentServer.Text = "currentServer";
            // 
            // selectorTab
            // 
            this.selectorTab.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(71)))), ((int)(((byte)(80)))), ((int)(((byte)(90)))));
            this.selectorTab.Location = new System.Drawing.Point(-1640, 0);
            this.selectorTab.Margin = new System.Windows.Forms.Padding(4);
            this.selectorTab.Name = "selectorTab";
            this.selectorTab.Size = new System.Drawing.Size(5333, 46);
            this.selectorTab.TabIndex = 277;
            this.selectorTab.TabStop = false;
            // 
            // labelTitle
            // 
            this.labelTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(71)))), ((int)(((byte)(80)))), ((int)(((byte)(90)))));
            this.labelTitle.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTitle.ForeColor = System.Drawing.Color.White;
            this.labelTitle.Location = new System.Drawing.Point(11, 11);
            this.labelTitle.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(735, 30);
            this.labelTitle.TabIndex = 296;
            this.labelTitle.Text = "NETWORK USE ANALYSIS";
            // 
            // ibmHelpIcon
            // 
            this.ibmHelpIcon.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ibmHelpIcon.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(71)))), ((int)(((byte)(80)))), ((int)(((byte)(90)))));
            this.ibmHelpIcon.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ibmHelpIcon.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ibmHelpIcon.Image = ((System.Drawing.Image)(resources.GetObject("ibmHelpIcon.Image")));
            this.ibmHelpIcon.Location = new System.Drawing.Point(1195, 3);
            this.ibmHelpIcon.Margin = new System.Windows.Forms.Padding(4);
            this.ibmHelpIcon.Name = "ibmHelpIcon";
            this.ibmHelpIcon.Size = new System.Drawing.Size(38, 38);
            this.ibmHelpIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.ibmHelpIcon.TabIndex = 297;
            this.ibmHelpIcon.TabStop = false;
            this.ibmHelpIcon.Click += new System.EventHandler(this.ibmHelpIcon_Click);
            // 
            // pictureConnected
            // 
            this.pictureConnected.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureConnected.BackgroundImage")));
            this.pictureConnected.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureConnected.Image = ((System.Drawing.Image)(resources.GetObject("pictureConnected.Image")));
            this.pictureConnected.Location = new System.Drawing.Point(2, 52);
            this.pictureConnected.Margin = new System.Windows.Forms.Padding(4);
            this.pictureConnected.Name = "pictureConnected";
            this.pictureConnected.Size = new System.Drawing.Size(16, 16);
            this.pictureConnected.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureConnected.TabIndex = 298;
            this.pictureConnected.TabStop = false;
            // 
            // FormNetworkUse
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1241, 786);
            this.Controls.Add(this.pictureConnected);
            this.Controls.Add(this.ibmHelpIcon);
            this.Controls.Add(this.labelTitle);
            this.Controls.Add(this.selectorTab);
            this.Controls.Add(this.labelCurrentServer);
            this.Controls.Add(this.btnRefreshChartNetworkUse);
            this.Controls.Add(this.radioNoRefreshNetwork);
            this.Controls.Add(this.dataGridCurrentConnectionNetworkUse);
            this.Controls.Add(this.btnOpenAdvancedNetworkAnalysis);
            this.Controls.Add(this.btnNextPageNetwork);
            this.Controls.Add(this.txtBoxSelectPageTableNetwork);
            this.Controls.Add(this.labelPageNetworkTable);
            this.Controls.Add(this.btnPreviousPageNetwork);
            this.Controls.Add(this.btnFirstPageNetwork);
            this.Controls.Add(this.chartOutcomingConnectionNetworkUse);
            this.Controls.Add(this.labelOutgoingConnection);
            this.Controls.Add(this.chartIncomingConnectionNetworkUse);
            this.Controls.Add(this.radioRefresh60Network);
            this.Controls.Add(this.radioRefresh120Network);
            this.Controls.Add(this.radioRefresh30Network);
            this.Controls.Add(this.comboBoxSelectIPIncomingConnection);
            this.Controls.Add(this.labelSelectIP);
            this.Controls.Add(this.labelIncomingConnection);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MinimumSize = new System.Drawing.Size(1123, 47);
            this.Name = "FormNetworkUse";
            this.Load += new System.EventHandler(this.FormNetworkUse_Load);
            ((System.ComponentModel.ISupportInitialize)(this.btnFirstPageNetwork)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPreviousPageNetwork)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNextPageNetwork)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridCurrentConnectionNetworkUse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRefreshChartNetworkUse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectorTab)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ibmHelpIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureConnected)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
        public static int currentPageIndex = 1;
        public Label labelIncomingConnection;
        public Label labelSelectIP;
        private ComboBox comboBoxSelectIPIncomingConnection;
        private RadioButton radioRefresh30Network;
        private RadioButton radioRefresh120Network;
        private RadioButton radioRefresh60Network;
        private LiveCharts.WinForms.CartesianChart chartIncomingConnectionNetworkUse;
        public Label labelOutgoingConnection;
        private LiveCharts.WinForms.CartesianChart chartOutcomingConnectionNetworkUse;
        private PictureBox btnFirstPageNetwork;
        private PictureBox btnPreviousPageNetwork;
        public Label labelPageNetworkTable;
        public TextBox txtBoxSelectPageTableNetwork;
        private PictureBox btnNextPageNetwork;
        public Button btnOpenAdvancedNetworkAnalysis;
        private DataGridView dataGridCurrentConnectionNetworkUse;
        private RadioButton radioNoRefreshNetwork;
        public PictureBox btnRefreshChartNetworkUse;
        private Label labelCurrentServer;
        private PictureBox selectorTab;
        public Label labelTitle;
        public PictureBox ibmHelpIcon;
        private PictureBox pictureConnected;
    }
}
