namespace IBMiMonitoringFacilityCheck
{
    partial class FormPerformance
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPerformance));
            this.averageCpuChart = new LiveCharts.WinForms.AngularGauge();
            this.systemAspChart = new LiveCharts.WinForms.AngularGauge();
            this.permanentAddressChart = new LiveCharts.WinForms.AngularGauge();
            this.temporaryAddressChart = new LiveCharts.WinForms.AngularGauge();
            this.iaspUsedChart = new LiveCharts.WinForms.AngularGauge();
            this.labelTotalJobs = new System.Windows.Forms.Label();
            this.labelActiveJobs = new System.Windows.Forms.Label();
            this.radio60Performance = new System.Windows.Forms.RadioButton();
            this.radio120Performance = new System.Windows.Forms.RadioButton();
            this.labelElapsedCpu = new System.Windows.Forms.Label();
            this.labelThreshold = new System.Windows.Forms.Label();
            this.txtBoxThreshold = new System.Windows.Forms.TextBox();
            this.labelSystemAsp = new System.Windows.Forms.Label();
            this.labelPermanentAddress = new System.Windows.Forms.Label();
            this.labelTempAddress = new System.Windows.Forms.Label();
            this.IASPUsedlabel = new System.Windows.Forms.Label();
            this.tooltipTotalJobs = new System.Windows.Forms.PictureBox();
            this.tooltipActiveJobs = new System.Windows.Forms.PictureBox();
            this.tooltipElapsedCpu = new System.Windows.Forms.PictureBox();
            this.tooltipSystemASP = new System.Windows.Forms.PictureBox();
            this.tooltipPermanentAddress = new System.Windows.Forms.PictureBox();
            this.tooltipTempAddress = new System.Windows.Forms.PictureBox();
            this.buttonSaveThreshold = new System.Windows.Forms.PictureBox();
            this.buttonRefreshPerformance = new System.Windows.Forms.PictureBox();
            this.radio30Performance = new System.Windows.Forms.RadioButton();
            this.radioNoRefreshPerformance = new System.Windows.Forms.RadioButton();
            this.labelCurrentServer = new System.Windows.Forms.Label();
            this.pictureConnected = new System.Windows.Forms.PictureBox();
            this.tooltipTempStorage = new System.Windows.Forms.PictureBox();
            this.labelTempStorage = new System.Windows.Forms.Label();
            this.richTextBoxCPUInfo = new System.Windows.Forms.RichTextBox();
            this.tooltipCpu = new System.Windows.Forms.PictureBox();
            this.radio5Performance = new System.Windows.Forms.RadioButton();
            this.picRestartPerformance = new System.Windows.Forms.PictureBox();
            this.richTextBoxCPUInfo2 = new System.Windows.Forms.RichTextBox();
            this.labelInteractiveJobs = new System.Windows.Forms.Label();
            this.tooltipInteractiveJobs = new System.Windows.Forms.PictureBox();
            this.labelMSGWJobs = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.tooltipTotalJobs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tooltipActiveJobs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tooltipElapsedCpu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tooltipSystemASP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tooltipPermanentAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tooltipTempAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonSaveThreshold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonRefreshPerformance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureConnected)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tooltipTempStorage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tooltipCpu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRestartPerformance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tooltipInteractiveJobs)).BeginInit();
            this.SuspendLayout();
            // 
            // averageCpuChart
            // 
            this.averageCpuChart.Location = new System.Drawing.Point(51, 213);
            this.averageCpuChart.Name = "averageCpuChart";
            this.averageCpuChart.Size = new System.Drawing.Size(190, 128);
            this.averageCpuChart.TabIndex = 180;
            this.averageCpuChart.Text = "average CPU utilization";
            this.averageCpuChart.Visible = false;
            // 
            // systemAspChart
            // 
            this.systemAspChart.Location = new System.Drawing.Point(548, 413);
            this.systemAspChart.Name = "systemAspChart";
            this.systemAspChart.Size = new System.Drawing.Size(190, 128);
            this.systemAspChart.TabIndex = 181;
            this.systemAspChart.Text = "system ASP used";
            this.systemAspChart.Visible = false;
            // 
            // permanentAddressChart
            // 
            this.permanentAddressChart.Location = new System.Drawing.Point(21, 413);
            this.permanentAddressChart.Name = "permanentAddressChart";
            this.permanentAddressChart.Size = new System.Drawing.Size(190, 128);
            this.permanentAddressChart.TabIndex = 182;
            this.permanentAddressChart.Text = "permanent address rate";
            this.permanentAddressChart.Visible = false;
            // 
            // temporaryAddressChart
            // 
            this.temporaryAddressChart.Location = new System.Drawing.Point(280, 412);
            this.temporaryAddressChart.Name = "temporaryAddressChart";
            this.temporaryAddressChart.Size = new System.Drawing.Size(190, 128);
            this.temporaryAddressChart.TabIndex = 183;
            this.temporaryAddressChart.Text = "temporary address rate";
            this.temporaryAddressChart.Visible = false;
            // 
            // iaspUsedChart
            // 
            this.iaspUsedChart.Location = new System.Drawing.Point(816, 413);
            this.iaspUsedChart.Name = "iaspUsedChart";
            this.iaspUsedChart.Size = new System.Drawing.Size(190, 128);
            this.iaspUsedChart.TabIndex = 185;
            this.iaspUsedChart.Text = "IASP used";
            this.iaspUsedChart.Visible = false;
            // 
            // labelTotalJobs
            // 
            this.labelTotalJobs.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelTotalJobs.Location = new System.Drawing.Point(47, 42);
            this.labelTotalJobs.Name = "labelTotalJobs";
            this.labelTotalJobs.Size = new System.Drawing.Size(273, 19);
            this.labelTotalJobs.TabIndex = 238;
            this.labelTotalJobs.Text = "total jobs:";
            // 
            // labelActiveJobs
            // 
            this.labelActiveJobs.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelActiveJobs.Location = new System.Drawing.Point(47, 66);
            this.labelActiveJobs.Name = "labelActiveJobs";
            this.labelActiveJobs.Size = new System.Drawing.Size(273, 19);
            this.labelActiveJobs.TabIndex = 239;
            this.labelActiveJobs.Text = "active jobs:";
            // 
            // radio60Performance
            // 
            this.radio60Performance.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radio60Performance.Font = new System.Drawing.Font("Century Gothic", 10F);
            this.radio60Performance.Location = new System.Drawing.Point(694, 10);
            this.radio60Performance.Name = "radio60Performance";
            this.radio60Performance.Size = new System.Drawing.Size(59, 30);
            this.radio60Performance.TabIndex = 241;
            this.radio60Performance.Text = "60s";
            this.radio60Performance.UseVisualStyleBackColor = true;
            this.radio60Performance.CheckedChanged += new System.EventHandler(this.radio60Performance_CheckedChanged);
            // 
            // radio120Performance
            // 
            this.radio120Performance.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radio120Performance.Font = new System.Drawing.Font("Century Gothic", 10F);
            this.radio120Performance.Location = new System.Drawing.Point(759, 10);
            this.radio120Performance.Name = "radio120Performance";
            this.radio120Performance.Size = new System.Drawing.Size(61, 30);
            this.radio120Performance.TabIndex = 242;
            this.radio120Performance.Text = "120s";
            this.radio120Performance.UseVisualStyleBackColor = true;
            this.radio120Performance.CheckedChanged += new System.EventHandler(this.radio120Performance_CheckedChanged);
            // 
            // labelElapsedCpu
            // 
            this.labelElapsedCpu.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelElapsedCpu.Location = new System.Drawing.Point(47, 191);
            this.labelElapsedCpu.Name = "labelElapsedCpu";
            this.labelElapsedCpu.Size = new System.Drawing.Size(240, 19);
            this.labelElapsedCpu.TabIndex = 243;
            this.labelElapsedCpu.Text = "elapsed CPU utilization";
            this.labelElapsedCpu.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelThreshold
            // 
            this.labelThreshold.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelThreshold.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelThreshold.Location = new System.Drawing.Point(772, 59);
            this.labelThreshold.Name = "labelThreshold";
            this.labelThreshold.Size = new System.Drawing.Size(131, 19);
            this.labelThreshold.TabIndex = 244;
            this.labelThreshold.Text = "critical threshold";
            this.labelThreshold.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtBoxThreshold
            // 
            this.txtBoxThreshold.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBoxThreshold.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.txtBoxThreshold.Location = new System.Drawing.Point(909, 56);
            this.txtBoxThreshold.Name = "txtBoxThreshold";
            this.txtBoxThreshold.Size = new System.Drawing.Size(70, 23);
            this.txtBoxThreshold.TabIndex = 245;
            this.txtBoxThreshold.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBoxThreshold_KeyDown);
            // 
            // labelSystemAsp
            // 
            this.labelSystemAsp.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelSystemAsp.Location = new System.Drawing.Point(574, 386);
            this.labelSystemAsp.Name = "labelSystemAsp";
            this.labelSystemAsp.Size = new System.Drawing.Size(240, 19);
            this.labelSystemAsp.TabIndex = 247;
            this.labelSystemAsp.Text = "system ASP used";
            this.labelSystemAsp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelPermanentAddress
            // 
            this.labelPermanentAddress.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelPermanentAddress.Location = new System.Drawing.Point(47, 387);
            this.labelPermanentAddress.Name = "labelPermanentAddress";
            this.labelPermanentAddress.Size = new System.Drawing.Size(226, 19);
            this.labelPermanentAddress.TabIndex = 248;
            this.labelPermanentAddress.Text = "permanent address rate";
            this.labelPermanentAddress.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelTempAddress
            // 
            this.labelTempAddress.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelTempAddress.Location = new System.Drawing.Point(306, 388);
            this.labelTempAddress.Name = "labelTempAddress";
            this.labelTempAddress.Size = new System.Drawing.Size(240, 19);
            this.labelTempAddress.TabIndex = 249;
            this.labelTempAddress.Text = "temporary address rate";
            this.labelTempAddress.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // IASPUsedlabel
            // 
            this.IASPUsedlabel.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.IASPUsedlabel.Location = new System.Drawing.Point(812, 386);
            this.IASPUsedlabel.Name = "IASPUsedlabel";
            this.IASPUsedlabel.Size = new System.Drawing.Size(218, 19);
            this.IASPUsedlabel.TabIndex = 250;
            this.IASPUsedlabel.Text = "#iaspusedgraphname#";
            this.IASPUsedlabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.IASPUsedlabel.Visible = false;
            // 
            // tooltipTotalJobs
            // 
            this.tooltipTotalJobs.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tooltipTotalJobs.Image = ((System.Drawing.Image)(resources.GetObject("tooltipTotalJobs.Image")));
            this.tooltipTotalJobs.Location = new System.Drawing.Point(21, 41);
            this.tooltipTotalJobs.Name = "tooltipTotalJobs";
            this.tooltipTotalJobs.Size = new System.Drawing.Size(20, 20);
            this.tooltipTotalJobs.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.tooltipTotalJobs.TabIndex = 251;
            this.tooltipTotalJobs.TabStop = false;
            this.tooltipTotalJobs.Click += new System.EventHandler(this.tooltipTotalJobs_Click);
            // 
            // tooltipActiveJobs
            // 
            this.tooltipActiveJobs.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tooltipActiveJobs.Image = ((System.Drawing.Image)(resources.GetObject("tooltipActiveJobs.Image")));
            this.tooltipActiveJobs.Location = new System.Drawing.Point(21, 66);
            this.tooltipActiveJobs.Name = "tooltipActiveJobs";
            this.tooltipActiveJobs.Size = new System.Drawing.Size(20, 20);
            this.tooltipActiveJobs.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.tooltipActiveJobs.TabIndex = 252;
            this.tooltipActiveJobs.TabStop = false;
            this.tooltipActiveJobs.Click += new System.EventHandler(this.tooltipActiveJobs_Click);
            // 
            // tooltipElapsedCpu
            // 
            this.tooltipElapsedCpu.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tooltipElapsedCpu.Image = ((System.Drawing.Image)(resources.GetObject("tooltipElapsedCpu.Image")));
            this.tooltipElapsedCpu.Location = new System.Drawing.Point(21, 191);
            this.tooltipElapsedCpu.Name = "tooltipElapsedCpu";
            this.tooltipElapsedCpu.Size = new System.Drawing.Size(20, 20);
            this.tooltipElapsedCpu.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.tooltipElapsedCpu.TabIndex = 253;
            this.tooltipElapsedCpu.TabStop = false;
            this.tooltipElapsedCpu.Click += new System.EventHandler(this.tooltipElapsedCpu_Click);
            // 
            // tooltipSystemASP
            // 
            this.tooltipSystemASP.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tooltipSystemASP.Image = ((System.Drawing.Image)(resources.GetObject("tooltipSystemASP.Image")));
            this.tooltipSystemASP.Location = new System.Drawing.Point(548, 386);
            this.tooltipSystemASP.Name = "tooltipSystemASP";
            this.tooltipSystemASP.Size = new System.Drawing.Size(20, 20);
            this.tooltipSystemASP.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.tooltipSystemASP.TabIndex = 254;
            this.tooltipSystemASP.TabStop = false;
            this.tooltipSystemASP.Click += new System.EventHandler(this.tooltipSystemASP_Click);
            // 
            // tooltipPermanentAddress
            // 
            this.tooltipPermanentAddress.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tooltipPermanentAddress.Image = ((System.Drawing.Image)(resources.GetObject("tooltipPermanentAddress.Image")));
            this.tooltipPermanentAddress.Location = new System.Drawing.Point(21, 387);
            this.tooltipPermanentAddress.Name = "tooltipPermanentAddress";
            this.tooltipPermanentAddress.Size = new System.Drawing.Size(20, 20);
            this.tooltipPermanentAddress.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.tooltipPermanentAddress.TabIndex = 255;
            this.tooltipPermanentAddress.TabStop = false;
            this.tooltipPermanentAddress.Click += new System.EventHandler(this.tooltipPermanentAddress_Click);
            // 
            // tooltipTempAddress
            // 
            this.tooltipTempAddress.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tooltipTempAddress.Image = ((System.Drawing.Image)(resources.GetObject("tooltipTempAddress.Image")));
            this.tooltipTempAddress.Location = new System.Drawing.Point(280, 386);
            this.tooltipTempAddress.Name = "tooltipTempAddress";
            this.tooltipTempAddress.Size = new System.Drawing.Size(20, 20);
            this.tooltipTempAddress.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.tooltipTempAddress.TabIndex = 256;
            this.tooltipTempAddress.TabStop = false;
            this.tooltipTempAddress.Click += new System.EventHandler(this.tooltipTempAddress_Click);
            // 
            // buttonSaveThreshold
            // 
            this.buttonSaveThreshold.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSaveThreshold.BackColor = System.Drawing.Color.White;
            this.buttonSaveThreshold.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonSaveThreshold.BackgroundImage")));
            this.buttonSaveThreshold.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonSaveThreshold.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonSaveThreshold.Location = new System.Drawing.Point(985, 56);
            this.buttonSaveThreshold.Name = "buttonSaveThreshold";
            this.buttonSaveThreshold.Size = new System.Drawing.Size(25, 25);
            this.buttonSaveThreshold.TabIndex = 269;
            this.buttonSaveThreshold.TabStop = false;
            this.buttonSaveThreshold.Click += new System.EventHandler(this.buttonSaveThreshold_Click);
            // 
            // buttonRefreshPerformance
            // 
            this.buttonRefreshPerformance.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonRefreshPerformance.BackColor = System.Drawing.Color.White;
            this.buttonRefreshPerformance.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonRefreshPerformance.BackgroundImage")));
            this.buttonRefreshPerformance.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonRefreshPerformance.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonRefreshPerformance.Location = new System.Drawing.Point(930, 10);
            this.buttonRefreshPerformance.Name = "buttonRefreshPerformance";
            this.buttonRefreshPerformance.Size = new System.Drawing.Size(37, 40);
            this.buttonRefreshPerformance.TabIndex = 270;
            this.buttonRefreshPerformance.TabStop = false;
            this.buttonRefreshPerformance.Click += new System.EventHandler(this.buttonRefreshPerformance_Click);
            // 
            // radio30Performance
            // 
            this.radio30Performance.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radio30Performance.Font = new System.Drawing.Font("Century Gothic", 10F);
            this.radio30Performance.Location = new System.Drawing.Point(631, 9);
            this.radio30Performance.Name = "radio30Performance";
            this.radio30Performance.Size = new System.Drawing.Size(57, 30);
            this.radio30Performance.TabIndex = 271;
            this.radio30Performance.Text = "30s";
            this.radio30Performance.UseVisualStyleBackColor = true;
            this.radio30Performance.CheckedChanged += new System.EventHandler(this.radio30Performance_CheckedChanged);
            // 
            // radioNoRefreshPerformance
            // 
            this.radioNoRefreshPerformance.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radioNoRefreshPerformance.Checked = true;
            this.radioNoRefreshPerformance.Font = new System.Drawing.Font("Century Gothic", 10F);
            this.radioNoRefreshPerformance.Location = new System.Drawing.Point(826, 9);
            this.radioNoRefreshPerformance.Name = "radioNoRefreshPerformance";
            this.radioNoRefreshPerformance.Size = new System.Drawing.Size(101, 30);
            this.radioNoRefreshPerformance.TabIndex = 272;
            this.radioNoRefreshPerformance.TabStop = true;
            this.radioNoRefreshPerformance.Text = "no refresh";
            this.radioNoRefreshPerformance.UseVisualStyleBackColor = true;
            this.radioNoRefreshPerformance.CheckedChanged += new System.EventHandler(this.radioNoRefreshPerformance_CheckedChanged);
            // 
            // labelCurrentServer
            // 
            this.labelCurrentServer.AutoSize = true;
            this.labelCurrentServer.BackColor = System.Drawing.Color.Silver;
            this.labelCurrentServer.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.labelCurrentServer.Location = new System.Drawing.Point(21, 9);
            this.labelCurrentServer.Name = "labelCurrentServer";
            this.labelCurrentServer.Size = new System.Drawing.Size(91, 17);
            this.labelCurrentServer.TabIndex = 273;
            this.labelCurrentServer.Text = "currentServer";
            // 
            // pictureConnected
            // 
            this.pictureConnected.BackColor = System.Drawing.Color.Transparent;
            this.pictureConnected.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureConnected.Image = ((System.Drawing.Image)(resources.GetObject("pictureConnected.Image")));
            this.pictureConnected.Location = new System.Drawing.Point(2, 9);
            this.pictureConnected.Name = "pictureConnected";
            this.pictureConnected.Size = new System.Drawing.Size(16, 17);
            this.pictureConnected.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureConnected.TabIndex = 315;
            this.pictureConnected.TabStop = false;
            // 
            // tooltipTempStorage
            // 
            this.tooltipTempStorage.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tooltipTempStorage.Image = ((System.Drawing.Image)(resources.GetObject("tooltipTempStorage.Image")));
            this.tooltipTempStorage.Location = new System.Drawing.Point(21, 118);
            this.tooltipTempStorage.Name = "tooltipTempStorage";
            this.tooltipTempStorage.Size = new System.Drawing.Size(20, 20);
            this.tooltipTempStorage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.tooltipTempStorage.TabIndex = 318;
            this.tooltipTempStorage.TabStop = false;
            this.tooltipTempStorage.Click += new System.EventHandler(this.tooltipTempStorage_Click);
            // 
            // labelTempStorage
            // 
            this.labelTempStorage.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelTempStorage.Location = new System.Drawing.Point(47, 119);
            this.labelTempStorage.Name = "labelTempStorage";
            this.labelTempStorage.Size = new System.Drawing.Size(273, 19);
            this.labelTempStorage.TabIndex = 319;
            this.labelTempStorage.Text = "current temporay storage:";
            // 
            // richTextBoxCPUInfo
            // 
            this.richTextBoxCPUInfo.BackColor = System.Drawing.SystemColors.Window;
            this.richTextBoxCPUInfo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBoxCPUInfo.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.richTextBoxCPUInfo.Location = new System.Drawing.Point(309, 191);
            this.richTextBoxCPUInfo.Margin = new System.Windows.Forms.Padding(6);
            this.richTextBoxCPUInfo.Name = "richTextBoxCPUInfo";
            this.richTextBoxCPUInfo.ReadOnly = true;
            this.richTextBoxCPUInfo.Size = new System.Drawing.Size(342, 172);
            this.richTextBoxCPUInfo.TabIndex = 320;
            this.richTextBoxCPUInfo.Text = "";
            // 
            // tooltipCpu
            // 
            this.tooltipCpu.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tooltipCpu.Image = ((System.Drawing.Image)(resources.GetObject("tooltipCpu.Image")));
            this.tooltipCpu.Location = new System.Drawing.Point(280, 191);
            this.tooltipCpu.Name = "tooltipCpu";
            this.tooltipCpu.Size = new System.Drawing.Size(20, 20);
            this.tooltipCpu.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.tooltipCpu.TabIndex = 321;
            this.tooltipCpu.TabStop = false;
            this.tooltipCpu.Click += new System.EventHandler(this.tooltipCpu_Click);
            // 
            // radio5Performance
            // 
            this.radio5Performance.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radio5Performance.Font = new System.Drawing.Font("Century Gothic", 10F);
            this.radio5Performance.Location = new System.Drawing.Point(583, 9);
            this.radio5Performance.Name = "radio5Performance";
            this.radio5Performance.Size = new System.Drawing.Size(42, 30);
            this.radio5Performance.TabIndex = 322;
            this.radio5Performance.Text = "5s";
            this.radio5Performance.UseVisualStyleBackColor = true;
            this.radio5Performance.CheckedChanged += new System.EventHandler(this.radio5Performance_CheckedChanged);
            // 
            // picRestartPerformance
            // 
            this.picRestartPerformance.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.picRestartPerformance.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picRestartPerformance.BackgroundImage")));
            this.picRestartPerformance.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picRestartPerformance.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picRestartPerformance.Location = new System.Drawing.Point(972, 10);
            this.picRestartPerformance.Name = "picRestartPerformance";
            this.picRestartPerformance.Size = new System.Drawing.Size(37, 40);
            this.picRestartPerformance.TabIndex = 323;
            this.picRestartPerformance.TabStop = false;
            this.picRestartPerformance.Click += new System.EventHandler(this.picRestartPerformance_Click);
            // 
            // richTextBoxCPUInfo2
            // 
            this.richTextBoxCPUInfo2.BackColor = System.Drawing.SystemColors.Window;
            this.richTextBoxCPUInfo2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBoxCPUInfo2.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.richTextBoxCPUInfo2.Location = new System.Drawing.Point(668, 191);
            this.richTextBoxCPUInfo2.Margin = new System.Windows.Forms.Padding(6);
            this.richTextBoxCPUInfo2.Name = "richTextBoxCPUInfo2";
            this.richTextBoxCPUInfo2.ReadOnly = true;
            this.richTextBoxCPUInfo2.Size = new System.Drawing.Size(342, 172);
            this.richTextBoxCPUInfo2.TabIndex = 324;
            this.richTextBoxCPUInfo2.Text = "";
            // 
            // labelInteractiveJobs
            // 
            this.labelInteractiveJobs.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelInteractiveJobs.Location = new System.Drawing.Point(47, 93);
            this.labelInteractiveJobs.Name = "labelInteractiveJobs";
            this.labelInteractiveJobs.Size = new System.Drawing.Size(273, 19);
            this.labelInteractiveJobs.TabIndex = 325;
            this.labelInteractiveJobs.Text = "interactive perf jobs:";
            // 
            // tooltipInteractiveJobs
            // 
            this.tooltipInteractiveJobs.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tooltipInteractiveJobs.Image = ((System.Drawing.Image)(resources.GetObject("tooltipInteractiveJobs.Image")));
            this.tooltipInteractiveJobs.Location = new System.Drawing.Point(21, 91);
            this.tooltipInteractiveJobs.Name = "tooltipInteractiveJobs";
            this.tooltipInteractiveJobs.Size = new System.Drawing.Size(20, 20);
            this.tooltipInteractiveJobs.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.tooltipInteractiveJobs.TabIndex = 326;
            this.tooltipInteractiveJobs.TabStop = false;
            this.tooltipInteractiveJobs.Click += new System.EventHandler(this.tooltipInteractiveJobs_Click);
            // 
            // labelMSGWJobs
            // 
            this.labelMSGWJobs.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMSGWJobs.Location = new System.Drawing.Point(326, 41);
            this.labelMSGWJobs.Name = "labelMSGWJobs";
            this.labelMSGWJobs.Size = new System.Drawing.Size(253, 19);
            this.labelMSGWJobs.TabIndex = 327;
            this.labelMSGWJobs.Text = "MSGW jobs:";
            // 
            // FormPerformance
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1032, 633);
            this.Controls.Add(this.labelMSGWJobs);
            this.Controls.Add(this.tooltipInteractiveJobs);
            this.Controls.Add(this.labelInteractiveJobs);
            this.Controls.Add(this.richTextBoxCPUInfo2);
            this.Controls.Add(this.picRestartPerformance);
            this.Controls.Add(this.radio5Performance);
            this.Controls.Add(this.tooltipCpu);
            this.Controls.Add(this.richTextBoxCPUInfo);
            this.Controls.Add(this.labelTempStorage);
            this.Controls.Add(this.tooltipTempStorage);
            this.Controls.Add(this.pictureConnected);
            this.Controls.Add(this.labelCurrentServer);
            this.Controls.Add(this.radioNoRefreshPerformance);
            this.Controls.Add(this.radio30Performance);
            this.Controls.Add(this.buttonRefreshPerformance);
            this.Controls.Add(this.buttonSaveThreshold);
            this.Controls.Add(this.tooltipTempAddress);
            this.Controls.Add(this.tooltipPermanentAddress);
            this.Controls.Add(this.tooltipSystemASP);
            this.Controls.Add(this.tooltipElapsedCpu);
            this.Controls.Add(this.tooltipActiveJobs);
            this.Controls.Add(this.tooltipTotalJobs);
            this.Controls.Add(this.IASPUsedlabel);
            this.Controls.Add(this.labelTempAddress);
            this.Controls.Add(this.labelPermanentAddress);
            this.Controls.Add(this.labelSystemAsp);
            this.Controls.Add(this.txtBoxThreshold);
            this.Controls.Add(this.labelThreshold);
            this.Controls.Add(this.labelElapsedCpu);
            this.Controls.Add(this.radio120Performance);
            this.Controls.Add(this.radio60Performance);
            this.Controls.Add(this.labelActiveJobs);
            this.Controls.Add(this.labelTotalJobs);
            this.Controls.Add(this.iaspUsedChart);
            this.Controls.Add(this.temporaryAddressChart);
            this.Controls.Add(this.permanentAddressChart);
            this.Controls.Add(this.systemAspChart);
            this.Controls.Add(this.averageCpuChart);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(846, 45);
            this.Name = "FormPerformance";
            this.Text = " REAL-TIME PERFORMANCE";
            this.Load += new System.EventHandler(this.FormPerformance_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tooltipTotalJobs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tooltipActiveJobs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tooltipElapsedCpu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tooltipSystemASP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tooltipPermanentAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tooltipTempAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonSaveThreshold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonRefreshPerformance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureConnected)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tooltipTempStorage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tooltipCpu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRestartPerformance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tooltipInteractiveJobs)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private LiveCharts.WinForms.AngularGauge averageCpuChart;
        private LiveCharts.WinForms.AngularGauge systemAspChart;
        private LiveCharts.WinForms.AngularGauge permanentAddressChart;
        private LiveCharts.WinForms.AngularGauge temporaryAddressChart;
        private LiveCharts.WinForms.AngularGauge iaspUsedChart;
        public System.Windows.Forms.Label labelTotalJobs;
        public System.Windows.Forms.Label labelActiveJobs;
        private System.Windows.Forms.RadioButton radio60Performance;
        private System.Windows.Forms.RadioButton radio120Performance;
        public System.Windows.Forms.Label labelElapsedCpu;
        public System.Windows.Forms.Label labelThreshold;
        public System.Windows.Forms.TextBox txtBoxThreshold;
        public System.Windows.Forms.Label labelSystemAsp;
        public System.Windows.Forms.Label labelPermanentAddress;
        public System.Windows.Forms.Label labelTempAddress;
        public System.Windows.Forms.Label IASPUsedlabel;
        public System.Windows.Forms.PictureBox tooltipTotalJobs;
        public System.Windows.Forms.PictureBox tooltipActiveJobs;
        public System.Windows.Forms.PictureBox tooltipElapsedCpu;
        public System.Windows.Forms.PictureBox tooltipSystemASP;
        public System.Windows.Forms.PictureBox tooltipPermanentAddress;
        public System.Windows.Forms.PictureBox tooltipTempAddress;
        public System.Windows.Forms.PictureBox buttonSaveThreshold;
        public System.Windows.Forms.PictureBox buttonRefreshPerformance;
        private System.Windows.Forms.RadioButton radio30Performance;
        private System.Windows.Forms.RadioButton radioNoRefreshPerformance;
        private System.Windows.Forms.Label labelCurrentServer;
        private System.Windows.Forms.PictureBox pictureConnected;
        public System.Windows.Forms.PictureBox tooltipTempStorage;
        public System.Windows.Forms.Label labelTempStorage;
        private System.Windows.Forms.RichTextBox richTextBoxCPUInfo;
        public System.Windows.Forms.PictureBox tooltipCpu;
        private System.Windows.Forms.RadioButton radio5Performance;
        private System.Windows.Forms.PictureBox picRestartPerformance;
        private System.Windows.Forms.RichTextBox richTextBoxCPUInfo2;
        public System.Windows.Forms.Label labelInteractiveJobs;
        public System.Windows.Forms.PictureBox tooltipInteractiveJobs;
        public System.Windows.Forms.Label labelMSGWJobs;
    }
}
