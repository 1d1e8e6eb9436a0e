namespace IBMiMonitoringFacilityCheck
{
    partial class SecMonitoringExamineEventsPanel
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SecMonitoringExamineEventsPanel));
            this.dataGridUserAccessEvents = new System.Windows.Forms.DataGridView();
            this.setLast30MinutesEvents = new System.Windows.Forms.Button();
            this.setLastOneHourEvents = new System.Windows.Forms.Button();
            this.setLastTwoHoursEvents = new System.Windows.Forms.Button();
            this.setLast24HoursEvents = new System.Windows.Forms.Button();
            this.setLastTodayEvents = new System.Windows.Forms.Button();
            this.setLastTwoDaysEvents = new System.Windows.Forms.Button();
            this.btnFirstPage = new System.Windows.Forms.PictureBox();
            this.btnPreviousPage = new System.Windows.Forms.PictureBox();
            this.labelPageDataGrid = new System.Windows.Forms.Label();
            this.txtBoxSelectPageDataGrid = new System.Windows.Forms.TextBox();
            this.btnNextPage = new System.Windows.Forms.PictureBox();
            this.dataGridSwapAccessEvents = new System.Windows.Forms.DataGridView();
            this.dataGridFailedLogEvents = new System.Windows.Forms.DataGridView();
            this.dataGridFailedNetLogEvents = new System.Windows.Forms.DataGridView();
            this.labelYouSelectedDateEvents = new System.Windows.Forms.Label();
            this.labelStartDate = new System.Windows.Forms.Label();
            this.txtBoxStartDateEvents = new System.Windows.Forms.TextBox();
            this.labelEndDate = new System.Windows.Forms.Label();
            this.txtBoxEndDateEvents = new System.Windows.Forms.TextBox();
            this.buttonEventsSearchCustomDate = new System.Windows.Forms.PictureBox();
            this.btnTableExportExcel = new System.Windows.Forms.Button();
            this.labelMissingReportWarning = new System.Windows.Forms.Label();
            this.btnTableExportOds = new System.Windows.Forms.Button();
            this.labelExport = new System.Windows.Forms.Label();
            this.dataGridSystemValuesChanges = new System.Windows.Forms.DataGridView();
            this.lblCaseSensitive = new System.Windows.Forms.Label();
            this.txtBoxSrc = new System.Windows.Forms.TextBox();
            this.labelSearch = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridUserAccessEvents)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnFirstPage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPreviousPage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNextPage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridSwapAccessEvents)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridFailedLogEvents)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridFailedNetLogEvents)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEventsSearchCustomDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridSystemValuesChanges)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridUserAccessEvents
            // 
            this.dataGridUserAccessEvents.AllowUserToAddRows = false;
            this.dataGridUserAccessEvents.AllowUserToDeleteRows = false;
            this.dataGridUserAccessEvents.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dataGridUserAccessEvents.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridUserAccessEvents.BackgroundColor = System.Drawing.Color.White;
            this.dataGridUserAccessEvents.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridUserAccessEvents.Location = new System.Drawing.Point(17, 282);
            this.dataGridUserAccessEvents.Margin = new System.Windows.Forms.Padding(4);
            this.dataGridUserAccessEvents.Name = "dataGridUserAccessEvents";
            this.dataGridUserAccessEvents.RowHeadersWidth = 51;
            this.dataGridUserAccessEvents.Size = new System.Drawing.Size(1137, 340);
            this.dataGridUserAccessEvents.TabIndex = 237;
            this.dataGridUserAccessEvents.Visible = false;
            this.dataGridUserAccessEvents.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dataGridUserAccessEvents_CellValidating);
            // 
            // setLast30MinutesEvents
            // 
            this.setLast30MinutesEvents.BackColor = System.Drawing.Color.FromArgb(230, 185, 95);
            this.setLast30MinutesEvents.Cursor = System.Windows.Forms.Cursors.Hand;
            this.setLast30MinutesEvents.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(230, 185, 95);
            this.setLast30MinutesEvents.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.setLast30MinutesEvents.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.setLast30MinutesEvents.ForeColor = System.Drawing.Color.White;
            this.setLast30MinutesEvents.Location = new System.Drawing.Point(17, 20);
            this.setLast30MinutesEvents.Margin = new System.Windows.Forms.Padding(4);
            this.setLast30MinutesEvents.Name = "setLast30MinutesEvents";
            this.setLast30MinutesEvents.Size = new System.Drawing.Size(145, 38);
            this.setLast30MinutesEvents.TabIndex = 238;
            this.setLast30MinutesEvents.Text = "last 30 minutes";
            this.setLast30MinutesEvents.UseVisualStyleBackColor = false;
            this.setLast30MinutesEvents.Click += new System.EventHandler(this.setLast30MinutesEvents_Click);
            this.setLast30MinutesEvents.MouseEnter += new System.EventHandler(this.setLast30MinutesEvents_MouseEnter);
            this.setLast30MinutesEvents.MouseLeave += new System.EventHandler(this.setLast30MinutesEvents_MouseLeave);
            // 
            // setLastOneHourEvents
            // 
            this.setLastOneHourEvents.BackColor = System.Drawing.Color.FromArgb(230, 185, 95);
            this.setLastOneHourEvents.Cursor = System.Windows.Forms.Cursors.Hand;
            this.setLastOneHourEvents.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(230, 185, 95);
            this.setLastOneHourEvents.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.setLastOneHourEvents.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.setLastOneHourEvents.ForeColor = System.Drawing.Color.White;
            this.setLastOneHourEvents.Location = new System.Drawing.Point(17, 65);
            this.setLastOneHourEvents.Margin = new System.Windows.Forms.Padding(4);
            this.setLastOneHourEvents.Name = "setLastOneHourEvents";
            this.setLastOneHourEvents.Size = new System.Drawing.Size(145, 38);
            this.setLastOneHourEvents.TabIndex = 239;
            this.setLastOneHourEvents.Text = "last 1 hour";
            this.setLastOneHourEvents.UseVisualStyleBackColor = false;
            this.setLastOneHourEvents.Click += new System.EventHandler(this.setLastOneHourEvents_Click);
            this.setLastOneHourEvents.MouseEnter += new System.EventHandler(this.setLastOneHourEvents_MouseEnter);
            this.setLastOneHourEvents.MouseLeave += new System.EventHandler(this.setLastOneHourEvents_MouseLeave);
            // 
            // setLastTwoHoursEvents
            // 
            this.setLastTwoHoursEvents.BackColor = System.Drawing.Color.FromArgb(230, 185, 95);
            this.setLastTwoHoursEvents.Cursor = System.Windows.Forms.Cursors.Hand;
            this.setLastTwoHoursEvents.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(230, 185, 95);
            this.setLastTwoHoursEvents.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.setLastTwoHoursEvents.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.setLastTwoHoursEvents.ForeColor = System.Drawing.Color.White;
            this.setLastTwoHoursEvents.Location = new System.Drawing.Point(17, 111);
            this.setLastTwoHoursEvents.Margin = new System.Windows.Forms.Padding(4);
            this.setLastTwoHoursEvents.Name = "setLastTwoHoursEvents";
            this.setLastTwoHoursEvents.Size = new System.Drawing.Size(145, 38);
            this.setLastTwoHoursEvents.TabIndex = 240;
            this.setLastTwoHoursEvents.Text = "last 2 hours";
            this.setLastTwoHoursEvents.UseVisualStyleBackColor = false;
            this.setLastTwoHoursEvents.Click += new System.EventHandler(this.setLastTwoHoursEvents_Click);
            this.setLastTwoHoursEvents.MouseEnter += new System.EventHandler(this.setLastTwoHoursEvents_MouseEnter);
            this.setLastTwoHoursEvents.MouseLeave += new System.EventHandler(this.setLastTwoHoursEvents_MouseLeave);
            // 
            // setLast24HoursEvents
            // 
            this.setLast24HoursEvents.BackColor = System.Drawing.Color.FromArgb(230, 185, 95);
            this.setLast24HoursEvents.Cursor = System.Windows.Forms.Cursors.Hand;
            this.setLast24HoursEvents.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(230, 185, 95);
            this.setLast24HoursEvents.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.setLast24HoursEvents.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.setLast24HoursEvents.ForeColor = System.Drawing.Color.White;
            this.setLast24HoursEvents.Location = new System.Drawing.Point(170, 20);
            this.setLast24HoursEvents.Margin = new System.Windows.Forms.Padding(4);
            this.setLast24HoursEvents.Name = "setLast24HoursEvents";
            this.setLast24HoursEvents.Size = new System.Drawing.Size(145, 38);
            this.setLast24HoursEvents.TabIndex = 242;
            this.setLast24HoursEvents.Text = "last 24 hours";
            this.setLast24HoursEvents.UseVisualStyleBackColor = false;
            this.setLast24HoursEvents.Click += new System.EventHandler(this.setLast24HoursEvents_Click);
            this.setLast24HoursEvents.MouseEnter += new System.EventHandler(this.setLast24HoursEvents_MouseEnter);
            this.setLast24HoursEvents.MouseLeave += new System.EventHandler(this.setLast24HoursEvents_MouseLeave);
            // 
            // setLastTodayEvents
            // 
            this.setLastTodayEvents.BackColor = System.Drawing.Color.FromArgb(230, 185, 95);
            this.setLastTodayEvents.Cursor = System.Windows.Forms.Cursors.Hand;
            this.setLastTodayEvents.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(230, 185, 95);
            this.setLastTodayEvents.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.setLastTodayEvents.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.setLastTodayEvents.ForeColor = System.Drawing.Color.White;
            this.setLastTodayEvents.Location = new System.Drawing.Point(170, 65);
            this.setLastTodayEvents.Margin = new System.Windows.Forms.Padding(4);
            this.setLastTodayEvents.Name = "setLastTodayEvents";
            this.setLastTodayEvents.Size = new System.Drawing.Size(145, 38);
            this.setLastTodayEvents.TabIndex = 243;
            this.setLastTodayEvents.Text = "today";
            this.setLastTodayEvents.UseVisualStyleBackColor = false;
            this.setLastTodayEvents.Click += new System.EventHandler(this.setLastTodayEvents_Click);
            this.setLastTodayEvents.MouseEnter += new System.EventHandler(this.setLastTodayEvents_MouseEnter);
            this.setLastTodayEvents.MouseLeave += new System.EventHandler(this.setLastTodayEvents_MouseLeave);
            // 
            // setLastTwoDaysEvents
            // 
            this.setLastTwoDaysEvents.BackColor = System.Drawing.Color.FromArgb(230, 185, 95);
            this.setLastTwoDaysEvents.Cursor = System.Windows.Forms.Cursors.Hand;
            this.setLastTwoDaysEvents.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(230, 185, 95);
            this.setLastTwoDaysEvents.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.setLastTwoDaysEvents.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.setLastTwoDaysEvents.ForeColor = System.Drawing.Color.White;
            this.setLastTwoDaysEvents.Location = new System.Drawing.Point(170, 111);
            this.setLastTwoDaysEvents.Margin = new System.Windows.Forms.Padding(4);
            this.setLastTwoDaysEvents.Name = "setLastTwoDaysEvents";
            this.setLastTwoDaysEvents.Size = new System.Drawing.Size(145, 38);
            this.setLastTwoDaysEvents.TabIndex = 244;
            this.setLastTwoDaysEvents.Text = "last 2 days";
            this.setLastTwoDaysEvents.UseVisualStyleBackColor = false;
            this.setLastTwoDaysEvents.Click += new System.EventHandler(this.setLastTwoDaysEvents_Click);
            this.setLastTwoDaysEvents.MouseEnter += new System.EventHandler(this.setLastTwoDaysEvents_MouseEnter);
            this.setLastTwoDaysEvents.MouseLeave += new System.EventHandler(this.setLastTwoDaysEvents_MouseLeave);
            // 
            // btnFirstPage
            // 
            this.btnFirstPage.BackColor = System.Drawing.Color.White;
            this.btnFirstPage.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnFirstPage.Image = ((System.Drawing.Image)(resources.GetObject("btnFirstPage.Image")));
            this.btnFirstPage.Location = new System.Drawing.Point(17, 184);
            this.btnFirstPage.Margin = new System.Windows.Forms.Padding(4);
            this.btnFirstPage.Name = "btnFirstPage";
            this.btnFirstPage.Size = new System.Drawing.Size(53, 49);
            this.btnFirstPage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.btnFirstPage.TabIndex = 262;
            this.btnFirstPage.TabStop = false;
            this.btnFirstPage.Visible = false;
            this.btnFirstPage.Click += new System.EventHandler(this.btnFirstPage_Click);
            // 
            // btnPreviousPage
            // 
            this.btnPreviousPage.BackColor = System.Drawing.Color.White;
            this.btnPreviousPage.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPreviousPage.Image = ((System.Drawing.Image)(resources.GetObject("btnPreviousPage.Image")));
            this.btnPreviousPage.Location = new System.Drawing.Point(78, 184);
            this.btnPreviousPage.Margin = new System.Windows.Forms.Padding(4);
            this.btnPreviousPage.Name = "btnPreviousPage";
            this.btnPreviousPage.Size = new System.Drawing.Size(53, 49);
            this.btnPreviousPage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.btnPreviousPage.TabIndex = 263;
            this.btnPreviousPage.TabStop = false;
            this.btnPreviousPage.Visible = false;
            this.btnPreviousPage.Click += new System.EventHandler(this.btnPreviousPage_Click);
            // 
            // labelPageDataGrid
            // 
            this.labelPageDataGrid.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelPageDataGrid.Location = new System.Drawing.Point(139, 201);
            this.labelPageDataGrid.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelPageDataGrid.Name = "labelPageDataGrid";
            this.labelPageDataGrid.Size = new System.Drawing.Size(65, 23);
            this.labelPageDataGrid.TabIndex = 264;
            this.labelPageDataGrid.Text = "page";
            this.labelPageDataGrid.Visible = false;
            // 
            // txtBoxSelectPageDataGrid
            // 
            this.txtBoxSelectPageDataGrid.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.txtBoxSelectPageDataGrid.Location = new System.Drawing.Point(204, 201);
            this.txtBoxSelectPageDataGrid.Margin = new System.Windows.Forms.Padding(4);
            this.txtBoxSelectPageDataGrid.Name = "txtBoxSelectPageDataGrid";
            this.txtBoxSelectPageDataGrid.Size = new System.Drawing.Size(41, 27);
            this.txtBoxSelectPageDataGrid.TabIndex = 265;
            this.txtBoxSelectPageDataGrid.Visible = false;
            this.txtBoxSelectPageDataGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBoxSelectPageDataGrid_KeyDown);
            // 
            // btnNextPage
            // 
            this.btnNextPage.BackColor = System.Drawing.Color.White;
            this.btnNextPage.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNextPage.Image = ((System.Drawing.Image)(resources.GetObject("btnNextPage.Image")));
            this.btnNextPage.Location = new System.Drawing.Point(253, 184);
            this.btnNextPage.Margin = new System.Windows.Forms.Padding(4);
            this.btnNextPage.Name = "btnNextPage";
            this.btnNextPage.Size = new System.Drawing.Size(53, 49);
            this.btnNextPage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.btnNextPage.TabIndex = 266;
            this.btnNextPage.TabStop = false;
            this.btnNextPage.Visible = false;
            this.btnNextPage.Click += new System.EventHandler(this.btnNextPage_Click);
            // 
            // dataGridSwapAccessEvents
            // 
            this.dataGridSwapAccessEvents.AllowUserToAddRows = false;
            this.dataGridSwapAccessEvents.AllowUserToDeleteRows = false;
            this.dataGridSwapAccessEvents.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dataGridSwapAccessEvents.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridSwapAccessEvents.BackgroundColor = System.Drawing.Color.White;
            this.dataGridSwapAccessEvents.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridSwapAccessEvents.Location = new System.Drawing.Point(17, 282);
            this.dataGridSwapAccessEvents.Margin = new System.Windows.Forms.Padding(4);
            this.dataGridSwapAccessEvents.Name = "dataGridSwapAccessEvents";
            this.dataGridSwapAccessEvents.RowHeadersWidth = 51;
            this.dataGridSwapAccessEvents.Size = new System.Drawing.Size(1137, 340);
            this.dataGridSwapAccessEvents.TabIndex = 272;
            this.dataGridSwapAccessEvents.Visible = false;
            this.dataGridSwapAccessEvents.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dataGridSwapAccessEvents_CellValidating);
            // 
            // dataGridFailedLogEvents
            // 
            this.dataGridFailedLogEvents.AllowUserToAddRows = false;
            this.dataGridFailedLogEvents.AllowUserToDeleteRows = false;
            this.dataGridFailedLogEvents.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dataGridFailedLogEvents.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridFailedLogEvents.BackgroundColor = System.Drawing.Color.White;
            this.dataGridFailedLogEvents.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridFailedLogEvents.Location = new System.Drawing.Point(17, 282);
            this.dataGridFailedLogEvents.Margin = new System.Windows.Forms.Padding(4);
            this.dataGridFailedLogEvents.Name = "dataGridFailedLogEvents";
            this.dataGridFailedLogEvents.RowHeadersWidth = 51;
            this.dataGridFailedLogEvents.Size = new System.Drawing.Size(1137, 340);
            this.dataGridFailedLogEvents.TabIndex = 273;
            this.dataGridFailedLogEvents.Visible = false;
            this.dataGridFailedLogEvents.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dataGridFailedLogEvents_CellValidating);
            // 
            // dataGridFailedNetLogEvents
            // 
            this.dataGridFailedNetLogEvents.AllowUserToAddRows = false;
            this.dataGridFailedNetLogEvents.AllowUserToDeleteRows = false;
            this.dataGridFailedNetLogEvents.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dataGridFailedNetLogEvents.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridFailedNetLogEvents.BackgroundColor = System.Drawing.Color.White;
            this.dataGridFailedNetLogEvents.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridFailedNetLogEvents.Location = new System.Drawing.Point(17, 241);
            this.dataGridFailedNetLogEvents.Margin = new System.Windows.Forms.Padding(4);
            this.dataGridFailedNetLogEvents.Name = "dataGridFailedNetLogEvents";
            this.dataGridFailedNetLogEvents.RowHeadersWidth = 51;
            this.dataGridFailedNetLogEvents.Size = new System.Drawing.Size(1137, 381);
            this.dataGridFailedNetLogEvents.TabIndex = 274;
            this.dataGridFailedNetLogEvents.Visible = false;
            this.dataGridFailedNetLogEvents.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dataGridFailedNetLogEvents_CellValidating);
            // 
            // labelYouSelectedDateEvents
            // 
            this.labelYouSelectedDateEvents.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelYouSelectedDateEvents.Location = new System.Drawing.Point(13, 153);
            this.labelYouSelectedDateEvents.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelYouSelectedDateEvents.Name = "labelYouSelectedDateEvents";
            this.labelYouSelectedDateEvents.Size = new System.Drawing.Size(418, 30);
            this.labelYouSelectedDateEvents.TabIndex = 275;
            this.labelYouSelectedDateEvents.Text = "labelSelectedDate";
            this.labelYouSelectedDateEvents.Visible = false;
            // 
            // labelStartDate
            // 
            this.labelStartDate.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.labelStartDate.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelStartDate.Location = new System.Drawing.Point(738, 105);
            this.labelStartDate.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelStartDate.Name = "labelStartDate";
            this.labelStartDate.Size = new System.Drawing.Size(117, 30);
            this.labelStartDate.TabIndex = 276;
            this.labelStartDate.Text = "start date";
            // 
            // txtBoxStartDateEvents
            // 
            this.txtBoxStartDateEvents.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txtBoxStartDateEvents.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.txtBoxStartDateEvents.Location = new System.Drawing.Point(866, 106);
            this.txtBoxStartDateEvents.Margin = new System.Windows.Forms.Padding(4);
            this.txtBoxStartDateEvents.Name = "txtBoxStartDateEvents";
            this.txtBoxStartDateEvents.Size = new System.Drawing.Size(203, 27);
            this.txtBoxStartDateEvents.TabIndex = 277;
            // 
            // labelEndDate
            // 
            this.labelEndDate.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.labelEndDate.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelEndDate.Location = new System.Drawing.Point(738, 143);
            this.labelEndDate.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelEndDate.Name = "labelEndDate";
            this.labelEndDate.Size = new System.Drawing.Size(107, 30);
            this.labelEndDate.TabIndex = 278;
            this.labelEndDate.Text = "end date";
            // 
            // txtBoxEndDateEvents
            // 
            this.txtBoxEndDateEvents.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txtBoxEndDateEvents.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.txtBoxEndDateEvents.Location = new System.Drawing.Point(866, 143);
            this.txtBoxEndDateEvents.Margin = new System.Windows.Forms.Padding(4);
            this.txtBoxEndDateEvents.Name = "txtBoxEndDateEvents";
            this.txtBoxEndDateEvents.Size = new System.Drawing.Size(203, 27);
            this.txtBoxEndDateEvents.TabIndex = 279;
            // 
            // buttonEventsSearchCustomDate
            // 
            this.buttonEventsSearchCustomDate.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.buttonEventsSearchCustomDate.BackColor = System.Drawing.Color.White;
            this.buttonEventsSearchCustomDate.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonEventsSearchCustomDate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonEventsSearchCustomDate.Image = ((System.Drawing.Image)(resources.GetObject("buttonEventsSearchCustomDate.Image")));
            this.buttonEventsSearchCustomDate.Location = new System.Drawing.Point(1092, 137);
            this.buttonEventsSearchCustomDate.Margin = new System.Windows.Forms.Padding(4);
            this.buttonEventsSearchCustomDate.Name = "buttonEventsSearchCustomDate";
            this.buttonEventsSearchCustomDate.Size = new System.Drawing.Size(48, 46);
            this.buttonEventsSearchCustomDate.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.buttonEventsSearchCustomDate.TabIndex = 280;
            this.buttonEventsSearchCustomDate.TabStop = false;
            this.buttonEventsSearchCustomDate.Click += new System.EventHandler(this.buttonEventsSearchCustomDate_Click);
            // 
            // btnTableExportExcel
            // 
            this.btnTableExportExcel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnTableExportExcel.BackColor = System.Drawing.Color.FromArgb(71, 80, 90);
            this.btnTableExportExcel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTableExportExcel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(71, 80, 90);
            this.btnTableExportExcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTableExportExcel.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.btnTableExportExcel.ForeColor = System.Drawing.Color.White;
            this.btnTableExportExcel.Location = new System.Drawing.Point(991, 38);
            this.btnTableExportExcel.Margin = new System.Windows.Forms.Padding(4);
            this.btnTableExportExcel.Name = "btnTableExportExcel";
            this.btnTableExportExcel.Size = new System.Drawing.Size(78, 38);
            this.btnTableExportExcel.TabIndex = 281;
            this.btnTableExportExcel.Text = "excel";
            this.btnTableExportExcel.UseVisualStyleBackColor = false;
            this.btnTableExportExcel.Click += new System.EventHandler(this.btnTableExportExcel_Click);
            this.btnTableExportExcel.MouseEnter += new System.EventHandler(this.btnTableExportExcel_MouseEnter);
            this.btnTableExportExcel.MouseLeave += new System.EventHandler(this.btnTableExportExcel_MouseLeave);
            // 
            // labelMissingReportWarning
            // 
            this.labelMissingReportWarning.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.labelMissingReportWarning.ForeColor = System.Drawing.Color.Red;
            this.labelMissingReportWarning.Location = new System.Drawing.Point(436, 20);
            this.labelMissingReportWarning.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelMissingReportWarning.Name = "labelMissingReportWarning";
            this.labelMissingReportWarning.Size = new System.Drawing.Size(403, 79);
            this.labelMissingReportWarning.TabIndex = 297;
            this.labelMissingReportWarning.Text = "This events' type is collected only if at least a configured Report exists, of type #type# for the partition #lpar#";
            this.labelMissingReportWarning.Visible = false;
            // 
            // btnTableExportOds
            // 
            this.btnTableExportOds.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnTableExportOds.BackColor = System.Drawing.Color.FromArgb(71, 80, 90);
            this.btnTableExportOds.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTableExportOds.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(71, 80, 90);
            this.btnTableExportOds.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTableExportOds.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.btnTableExportOds.ForeColor = System.Drawing.Color.White;
            this.btnTableExportOds.Location = new System.Drawing.Point(1077, 38);
            this.btnTableExportOds.Margin = new System.Windows.Forms.Padding(4);
            this.btnTableExportOds.Name = "btnTableExportOds";
            this.btnTableExportOds.Size = new System.Drawing.Size(78, 38);
            this.btnTableExportOds.TabIndex = 299;
            this.btnTableExportOds.Text = "ods";
            this.btnTableExportOds.UseVisualStyleBackColor = false;
            this.btnTableExportOds.Click += new System.EventHandler(this.btnTableExportOds_Click);
            this.btnTableExportOds.MouseEnter += new System.EventHandler(this.btnTableExportOds_MouseEnter);
            this.btnTableExportOds.MouseLeave += new System.EventHandler(this.btnTableExportOds_MouseLeave);
            // 
            // labelExport
            // 
            this.labelExport.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.labelExport.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelExport.Location = new System.Drawing.Point(991, 4);
            this.labelExport.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelExport.Name = "labelExport";
            this.labelExport.Size = new System.Drawing.Size(164, 22);
            this.labelExport.TabIndex = 298;
            this.labelExport.Text = "export this page";
            this.labelExport.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dataGridSystemValuesChanges
            // 
            this.dataGridSystemValuesChanges.AllowUserToAddRows = false;
            this.dataGridSystemValuesChanges.AllowUserToDeleteRows = false;
            this.dataGridSystemValuesChanges.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dataGridSystemValuesChanges.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridSystemValuesChanges.BackgroundColor = System.Drawing.Color.White;
            this.dataGridSystemValuesChanges.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridSystemValuesChanges.Location = new System.Drawing.Point(18, 241);
            this.dataGridSystemValuesChanges.Margin = new System.Windows.Forms.Padding(4);
            this.dataGridSystemValuesChanges.Name = "dataGridSystemValuesChanges";
            this.dataGridSystemValuesChanges.RowHeadersWidth = 51;
            this.dataGridSystemValuesChanges.Size = new System.Drawing.Size(1137, 381);
            this.dataGridSystemValuesChanges.TabIndex = 300;
            this.dataGridSystemValuesChanges.Visible = false;
            this.dataGridSystemValuesChanges.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dataGridSystemValuesChanges_CellValidating);
            // 
            // lblCaseSensitive
            // 
            this.lblCaseSensitive.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblCaseSensitive.BackColor = System.Drawing.Color.Gainsboro;
            this.lblCaseSensitive.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblCaseSensitive.Font = new System.Drawing.Font("Century Gothic", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblCaseSensitive.ForeColor = System.Drawing.SystemColors.GrayText;
            this.lblCaseSensitive.Location = new System.Drawing.Point(866, 206);
            this.lblCaseSensitive.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblCaseSensitive.Name = "lblCaseSensitive";
            this.lblCaseSensitive.Size = new System.Drawing.Size(100, 22);
            this.lblCaseSensitive.TabIndex = 312;
            this.lblCaseSensitive.Text = "case sensitive";
            this.lblCaseSensitive.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblCaseSensitive.Click += new System.EventHandler(this.lblCaseSensitive_Click);
            // 
            // txtBoxSrc
            // 
            this.txtBoxSrc.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txtBoxSrc.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.txtBoxSrc.Location = new System.Drawing.Point(866, 179);
            this.txtBoxSrc.Margin = new System.Windows.Forms.Padding(4);
            this.txtBoxSrc.Name = "txtBoxSrc";
            this.txtBoxSrc.Size = new System.Drawing.Size(203, 27);
            this.txtBoxSrc.TabIndex = 311;
            // 
            // labelSearch
            // 
            this.labelSearch.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.labelSearch.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelSearch.Location = new System.Drawing.Point(723, 167);
            this.labelSearch.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelSearch.Name = "labelSearch";
            this.labelSearch.Size = new System.Drawing.Size(121, 55);
            this.labelSearch.TabIndex = 310;
            this.labelSearch.Text = "search\r\n(can use *)";
            this.labelSearch.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SecMonitoringExamineEventsPanel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.lblCaseSensitive);
            this.Controls.Add(this.txtBoxSrc);
            this.Controls.Add(this.labelSearch);
            this.Controls.Add(this.dataGridSystemValuesChanges);
            this.Controls.Add(this.btnTableExportOds);
            this.Controls.Add(this.labelExport);
            this.Controls.Add(this.labelMissingReportWarning);
            this.Controls.Add(this.btnTableExportExcel);
            this.Controls.Add(this.buttonEventsSearchCustomDate);
            this.Controls.Add(this.txtBoxEndDateEvents);
            this.Controls.Add(this.labelEndDate);
            this.Controls.Add(this.txtBoxStartDateEvents);
            this.Controls.Add(this.labelStartDate);
            this.Controls.Add(this.labelYouSelectedDateEvents);
            this.Controls.Add(this.dataGridFailedNetLogEvents);
            this.Controls.Add(this.dataGridFailedLogEvents);
            this.Controls.Add(this.dataGridSwapAccessEvents);
            this.Controls.Add(this.btnNextPage);
            this.Controls.Add(this.txtBoxSelectPageDataGrid);
            this.Controls.Add(this.labelPageDataGrid);
            this.Controls.Add(this.btnPreviousPage);
            this.Controls.Add(this.btnFirstPage);
            this.Controls.Add(this.setLastTwoDaysEvents);
            this.Controls.Add(this.setLastTodayEvents);
            this.Controls.Add(this.setLast24HoursEvents);
            this.Controls.Add(this.setLastTwoHoursEvents);
            this.Controls.Add(this.setLastOneHourEvents);
            this.Controls.Add(this.setLast30MinutesEvents);
            this.Controls.Add(this.dataGridUserAccessEvents);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "SecMonitoringExamineEventsPanel";
            this.Size = new System.Drawing.Size(1173, 626);
            this.Load += new System.EventHandler(this.SecMonitoringExamineEventsPanel_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridUserAccessEvents)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnFirstPage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPreviousPage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNextPage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridSwapAccessEvents)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridFailedLogEvents)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridFailedNetLogEvents)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEventsSearchCustomDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridSystemValuesChanges)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.DataGridView dataGridUserAccessEvents;
        public System.Windows.Forms.Button setLast30MinutesEvents;
        public System.Windows.Forms.Button setLastOneHourEvents;
        public System.Windows.Forms.Button setLastTwoHoursEvents;
        public System.Windows.Forms.Button setLast24HoursEvents;
        public System.Windows.Forms.Button setLastTodayEvents;
        public System.Windows.Forms.Button setLastTwoDaysEvents;
        public System.Windows.Forms.PictureBox btnFirstPage;
        public System.Windows.Forms.PictureBox btnPreviousPage;
        public System.Windows.Forms.Label labelPageDataGrid;
        public System.Windows.Forms.TextBox txtBoxSelectPageDataGrid;
        public System.Windows.Forms.PictureBox btnNextPage;
        public System.Windows.Forms.DataGridView dataGridSwapAccessEvents;
        public System.Windows.Forms.DataGridView dataGridFailedLogEvents;
        public System.Windows.Forms.DataGridView dataGridFailedNetLogEvents;
        public System.Windows.Forms.Label labelYouSelectedDateEvents;
        public System.Windows.Forms.Label labelStartDate;
        public System.Windows.Forms.TextBox txtBoxStartDateEvents;
        public System.Windows.Forms.Label labelEndDate;
        public System.Windows.Forms.TextBox txtBoxEndDateEvents;
        public System.Windows.Forms.PictureBox buttonEventsSearchCustomDate;
        public System.Windows.Forms.Button btnTableExportExcel;
        public System.Windows.Forms.Label labelMissingReportWarning;
        public System.Windows.Forms.Button btnTableExportOds;
        public System.Windows.Forms.Label labelExport;
        public System.Windows.Forms.DataGridView dataGridSystemValuesChanges;
        public System.Windows.Forms.Label lblCaseSensitive;
        public System.Windows.Forms.TextBox txtBoxSrc;
        public System.Windows.Forms.Label labelSearch;
    }
}
