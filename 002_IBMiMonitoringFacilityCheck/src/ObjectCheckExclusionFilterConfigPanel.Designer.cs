namespace IBMiMonitoringFacilityCheck
{
    partial class ObjectCheckExclusionFilterConfigPanel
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ObjectCheckExclusionFilterConfigPanel));
            this.btnAddObjCheckExclFilter = new System.Windows.Forms.Button();
            this.labelLibrary = new System.Windows.Forms.Label();
            this.txtBoxLibraryObjCheck = new System.Windows.Forms.TextBox();
            this.labelObject = new System.Windows.Forms.Label();
            this.txtBoxObjectObjCheck = new System.Windows.Forms.TextBox();
            this.labelObjTypeList = new System.Windows.Forms.Label();
            this.comboBoxObjectType = new System.Windows.Forms.ComboBox();
            this.labelFilterType = new System.Windows.Forms.Label();
            this.comboBoxFilterType = new System.Windows.Forms.ComboBox();
            this.labelCheckServeFilter = new System.Windows.Forms.Label();
            this.dataGridObjCheckFilter = new System.Windows.Forms.DataGridView();
            this.btnUpdateObjCheckFilter = new System.Windows.Forms.Button();
            this.btnUndoObjCheckFilter = new System.Windows.Forms.Button();
            this.crossMissingObject = new System.Windows.Forms.PictureBox();
            this.crossMissingLibrary = new System.Windows.Forms.PictureBox();
            this.radioCheckServerFilterOn = new System.Windows.Forms.RadioButton();
            this.radioCheckServerFilterOff = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridObjCheckFilter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crossMissingObject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crossMissingLibrary)).BeginInit();
            this.SuspendLayout();
            // 
            // btnAddObjCheckExclFilter
            // 
            this.btnAddObjCheckExclFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddObjCheckExclFilter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(185)))), ((int)(((byte)(95)))));
            this.btnAddObjCheckExclFilter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAddObjCheckExclFilter.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(185)))), ((int)(((byte)(95)))));
            this.btnAddObjCheckExclFilter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddObjCheckExclFilter.Font = new System.Drawing.Font("Century Gothic", 11.25F);
            this.btnAddObjCheckExclFilter.ForeColor = System.Drawing.Color.White;
            this.btnAddObjCheckExclFilter.Location = new System.Drawing.Point(934, 53);
            this.btnAddObjCheckExclFilter.Margin = new System.Windows.Forms.Padding(4);
            this.btnAddObjCheckExclFilter.Name = "btnAddObjCheckExclFilter";
            this.btnAddObjCheckExclFilter.Size = new System.Drawing.Size(185, 38);
            this.btnAddObjCheckExclFilter.TabIndex = 324;
            this.btnAddObjCheckExclFilter.Text = "NEW";
            this.btnAddObjCheckExclFilter.UseVisualStyleBackColor = false;
            this.btnAddObjCheckExclFilter.Click += new System.EventHandler(this.btnAddObjCheckExclFilter_Click);
            this.btnAddObjCheckExclFilter.MouseEnter += new System.EventHandler(this.btnAddObjCheckExclFilter_MouseEnter);
            this.btnAddObjCheckExclFilter.MouseLeave += new System.EventHandler(this.btnAddObjCheckExclFilter_MouseLeave);
            // 
            // labelLibrary
            // 
            this.labelLibrary.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelLibrary.Location = new System.Drawing.Point(69, 26);
            this.labelLibrary.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelLibrary.Name = "labelLibrary";
            this.labelLibrary.Size = new System.Drawing.Size(275, 23);
            this.labelLibrary.TabIndex = 325;
            this.labelLibrary.Text = "library name (can use *ALL)";
            this.labelLibrary.Visible = false;
            // 
            // txtBoxLibraryObjCheck
            // 
            this.txtBoxLibraryObjCheck.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.txtBoxLibraryObjCheck.Location = new System.Drawing.Point(75, 59);
            this.txtBoxLibraryObjCheck.Margin = new System.Windows.Forms.Padding(4);
            this.txtBoxLibraryObjCheck.Name = "txtBoxLibraryObjCheck";
            this.txtBoxLibraryObjCheck.Size = new System.Drawing.Size(261, 27);
            this.txtBoxLibraryObjCheck.TabIndex = 327;
            this.txtBoxLibraryObjCheck.Visible = false;
            // 
            // labelObject
            // 
            this.labelObject.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelObject.Location = new System.Drawing.Point(69, 106);
            this.labelObject.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelObject.Name = "labelObject";
            this.labelObject.Size = new System.Drawing.Size(295, 23);
            this.labelObject.TabIndex = 328;
            this.labelObject.Text = "object name (can use *ALL)";
            this.labelObject.Visible = false;
            // 
            // txtBoxObjectObjCheck
            // 
            this.txtBoxObjectObjCheck.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.txtBoxObjectObjCheck.Location = new System.Drawing.Point(75, 133);
            this.txtBoxObjectObjCheck.Margin = new System.Windows.Forms.Padding(4);
            this.txtBoxObjectObjCheck.Name = "txtBoxObjectObjCheck";
            this.txtBoxObjectObjCheck.Size = new System.Drawing.Size(261, 27);
            this.txtBoxObjectObjCheck.TabIndex = 330;
            this.txtBoxObjectObjCheck.Visible = false;
            // 
            // labelObjTypeList
            // 
            this.labelObjTypeList.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelObjTypeList.Location = new System.Drawing.Point(69, 177);
            this.labelObjTypeList.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelObjTypeList.Name = "labelObjTypeList";
            this.labelObjTypeList.Size = new System.Drawing.Size(199, 23);
            this.labelObjTypeList.TabIndex = 331;
            this.labelObjTypeList.Text = "object type";
            this.labelObjTypeList.Visible = false;
            // 
            // comboBoxObjectType
            // 
            this.comboBoxObjectType.AutoCompleteCustomSource.AddRange(new string[] {
            "*ALL",
            "*ALRTBL",
            "*AUTL",
            "*BNDDIR",
            "*CFGL",
            "*CHTFMT",
            "*CLD",
            "*CLS",
            "*CMD",
            "*CNNL",
            "*COSD",
            "*CRG",
            "*CRQD",
            "*CSI",
            "*CSPMAP",
            "*CSPTBL",
            "*CTLD",
            "*DEVD",
            "*DOC",
            "*DTAARA",
            "*DTADCT",
            "*DTAQ",
            "*EDTD",
            "*EXITRG",
            "*FCT",
            "*FILE",
            "*FLR",
            "*FNTTBL",
            "*FNTRSC",
            "*FORMDF",
            "*FTR",
            "*GSS",
            "*IGCDCT",
            "*IGCSRT",
            "*IGCTBL",
            "*IMGCLG",
            "*IPXD",
            "*JOBD",
            "*JOBQ",
            "*JOBSCD",
            "*JRN",
            "*JRNRCV",
            "*LIB",
            "*LIND",
            "*LOCALE",
            "*MEDDFN",
            "*MENU",
            "*MODD",
            "*MODULE",
            "*MSGF",
            "*MSGQ",
            "*MGTCOL",
            "*M36",
            "*M36CFG",
            "*NODL",
            "*NODGRP",
            "*NTBD",
            "*NWID",
            "*NWSCFG",
            "*NWSD",
            "*OUTQ",
            "*OVL",
            "*PAGDFN",
            "*PAGSEG",
            "*PDFMAP",
            "*PDG",
            "*PGM",
            "*PNLGRP",
            "*PRDAVL",
            "*PRDDFN",
            "*PRDLOD",
            "*PSFCFG",
            "*QMFORM",
            "*QMQRY",
            "*QRYDFN",
            "*RCT",
            "*S36",
            "*SBSD",
            "*SCHIDX",
            "*SPADCT",
            "*SQLPKG",
            "*SQLUDT",
            "*SQLXSR",
            "*SRVPGM",
            "*SVRSTG",
            "*SSND",
            "*TBL",
            "*TIMZON",
            "*USRIDX",
            "*USRPRF",
            "*USRQ",
            "*USRSPC",
            "*VLDL",
            "*WSCST"});
            this.comboBoxObjectType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.comboBoxObjectType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBoxObjectType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxObjectType.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.comboBoxObjectType.FormattingEnabled = true;
            this.comboBoxObjectType.Items.AddRange(new object[] {
            "*ALL",
            "*ALRTBL",
            "*AUTL",
            "*BNDDIR",
            "*CFGL",
            "*CHTFMT",
            "*CLD",
            "*CLS",
            "*CMD",
            "*CNNL",
            "*COSD",
            "*CRG",
            "*CRQD",
            "*CSI",
            "*CSPMAP",
            "*CSPTBL",
            "*CTLD",
            "*DEVD",
            "*DOC",
            "*DTAARA",
            "*DTADCT",
            "*DTAQ",
            "*EDTD",
            "*EXITRG",
            "*FCT",
            "*FILE",
            "*FLR",
            "*FNTTBL",
            "*FNTRSC",
            "*FORMDF",
            "*FTR",
            "*GSS",
            "*IGCDCT",
            "*IGCSRT",
            "*IGCTBL",
            "*IMGCLG",
            "*IPXD",
            "*JOBD",
            "*JOBQ",
            "*JOBSCD",
            "*JRN",
            "*JRNRCV",
            "*LIB",
            "*LIND",
            "*LOCALE",
            "*MEDDFN",
            "*MENU",
            "*MODD",
            "*MODULE",
            "*MSGF",
            "*MSGQ",
            "*MGTCOL",
            "*M36",
            "*M36CFG",
            "*NODL",
            "*NODGRP",
            "*NTBD",
            "*NWID",
            "*NWSCFG",
            "*NWSD",
            "*OUTQ",
            "*OVL",
            "*PAGDFN",
            "*PAGSEG",
            "*PDFMAP",
            "*PDG",
            "*PGM",
            "*PNLGRP",
            "*PRDAVL",
            "*PRDDFN",
            "*PRDLOD",
            "*PSFCFG",
            "*QMFORM",
            "*QMQRY",
            "*QRYDFN",
            "*RCT",
            "*S36",
            "*SBSD",
            "*SCHIDX",
            "*SPADCT",
            "*SQLPKG",
            "*SQLUDT",
            "*SQLXSR",
            "*SRVPGM",
            "*SVRSTG",
            "*SSND",
            "*TBL",
            "*TIMZON",
            "*USRIDX",
            "*USRPRF",
            "*USRQ",
            "*USRSPC",
            "*VLDL",
            "*WSCST"});
            this.comboBoxObjectType.Location = new System.Drawing.Point(75, 204);
            this.comboBoxObjectType.Margin = new System.Windows.Forms.Padding(4);
            this.comboBoxObjectType.Name = "comboBoxObjectType";
            this.comboBoxObjectType.Size = new System.Drawing.Size(261, 29);
            this.comboBoxObjectType.TabIndex = 332;
            this.comboBoxObjectType.Visible = false;
            // 
            // labelFilterType
            // 
            this.labelFilterType.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelFilterType.Location = new System.Drawing.Point(71, 256);
            this.labelFilterType.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelFilterType.Name = "labelFilterType";
            this.labelFilterType.Size = new System.Drawing.Size(321, 23);
            this.labelFilterType.TabIndex = 333;
            this.labelFilterType.Text = "filter type for lib and object name";
            this.labelFilterType.Visible = false;
            // 
            // comboBoxFilterType
            // 
            this.comboBoxFilterType.AutoCompleteCustomSource.AddRange(new string[] {
            "STARTWITH",
            "ENDWITH",
            "EQUAL"});
            this.comboBoxFilterType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.comboBoxFilterType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBoxFilterType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFilterType.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.comboBoxFilterType.FormattingEnabled = true;
            this.comboBoxFilterType.Items.AddRange(new object[] {
            "STARTWITH",
            "ENDWITH",
            "EQUAL"});
            this.comboBoxFilterType.Location = new System.Drawing.Point(75, 283);
            this.comboBoxFilterType.Margin = new System.Windows.Forms.Padding(4);
            this.comboBoxFilterType.Name = "comboBoxFilterType";
            this.comboBoxFilterType.Size = new System.Drawing.Size(261, 29);
            this.comboBoxFilterType.TabIndex = 334;
            this.comboBoxFilterType.Visible = false;
            // 
            // labelCheckServeFilter
            // 
            this.labelCheckServeFilter.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelCheckServeFilter.Location = new System.Drawing.Point(69, 336);
            this.labelCheckServeFilter.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelCheckServeFilter.Name = "labelCheckServeFilter";
            this.labelCheckServeFilter.Size = new System.Drawing.Size(485, 61);
            this.labelCheckServeFilter.TabIndex = 335;
            this.labelCheckServeFilter.Text = "apply exclusion filter on server (on) \r\nor only on client (off is default)";
            this.labelCheckServeFilter.Visible = false;
            // 
            // dataGridObjCheckFilter
            // 
            this.dataGridObjCheckFilter.AllowUserToAddRows = false;
            this.dataGridObjCheckFilter.AllowUserToDeleteRows = false;
            this.dataGridObjCheckFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridObjCheckFilter.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridObjCheckFilter.BackgroundColor = System.Drawing.Color.White;
            this.dataGridObjCheckFilter.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridObjCheckFilter.Location = new System.Drawing.Point(36, 94);
            this.dataGridObjCheckFilter.Margin = new System.Windows.Forms.Padding(4);
            this.dataGridObjCheckFilter.Name = "dataGridObjCheckFilter";
            this.dataGridObjCheckFilter.ReadOnly = true;
            this.dataGridObjCheckFilter.RowHeadersWidth = 51;
            this.dataGridObjCheckFilter.Size = new System.Drawing.Size(1083, 418);
            this.dataGridObjCheckFilter.TabIndex = 339;
            this.dataGridObjCheckFilter.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridObjCheckFilter_CellClick);
            this.dataGridObjCheckFilter.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridObjCheckFilter_CellMouseEnter);
            this.dataGridObjCheckFilter.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridObjCheckFilter_CellMouseLeave);
            this.dataGridObjCheckFilter.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dataGridObjCheckFilter_DataBindingComplete);
            // 
            // btnUpdateObjCheckFilter
            // 
            this.btnUpdateObjCheckFilter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(185)))), ((int)(((byte)(95)))));
            this.btnUpdateObjCheckFilter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUpdateObjCheckFilter.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(185)))), ((int)(((byte)(95)))));
            this.btnUpdateObjCheckFilter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUpdateObjCheckFilter.Font = new System.Drawing.Font("Century Gothic", 11.25F);
            this.btnUpdateObjCheckFilter.ForeColor = System.Drawing.Color.White;
            this.btnUpdateObjCheckFilter.Location = new System.Drawing.Point(396, 442);
            this.btnUpdateObjCheckFilter.Margin = new System.Windows.Forms.Padding(4);
            this.btnUpdateObjCheckFilter.Name = "btnUpdateObjCheckFilter";
            this.btnUpdateObjCheckFilter.Size = new System.Drawing.Size(260, 39);
            this.btnUpdateObjCheckFilter.TabIndex = 337;
            this.btnUpdateObjCheckFilter.Text = "OK";
            this.btnUpdateObjCheckFilter.UseVisualStyleBackColor = false;
            this.btnUpdateObjCheckFilter.Visible = false;
            this.btnUpdateObjCheckFilter.Click += new System.EventHandler(this.btnUpdateObjCheckFilter_Click);
            this.btnUpdateObjCheckFilter.MouseEnter += new System.EventHandler(this.btnUpdateObjCheckFilter_MouseEnter);
            this.btnUpdateObjCheckFilter.MouseLeave += new System.EventHandler(this.btnUpdateObjCheckFilter_MouseLeave);
            // 
            // btnUndoObjCheckFilter
            // 
            this.btnUndoObjCheckFilter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(185)))), ((int)(((byte)(95)))));
            this.btnUndoObjCheckFilter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUndoObjCheckFilter.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(185)))), ((int)(((byte)(95)))));
            this.btnUndoObjCheckFilter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUndoObjCheckFilter.Font = new System.Drawing.Font("Century Gothic", 11.25F);
            this.btnUndoObjCheckFilter.ForeColor = System.Drawing.Color.White;
            this.btnUndoObjCheckFilter.Location = new System.Drawing.Point(769, 442);
            this.btnUndoObjCheckFilter.Margin = new System.Windows.Forms.Padding(4);
            this.btnUndoObjCheckFilter.Name = "btnUndoObjCheckFilter";
            this.btnUndoObjCheckFilter.Size = new System.Drawing.Size(260, 39);
            this.btnUndoObjCheckFilter.TabIndex = 338;
            this.btnUndoObjCheckFilter.Text = "CANCEL";
            this.btnUndoObjCheckFilter.UseVisualStyleBackColor = false;
            this.btnUndoObjCheckFilter.Visible = false;
            this.btnUndoObjCheckFilter.Click += new System.EventHandler(this.btnUndoObjCheckFilter_Click);
            this.btnUndoObjCheckFilter.MouseEnter += new System.EventHandler(this.btnUndoObjCheckFilter_MouseEnter);
            this.btnUndoObjCheckFilter.MouseLeave += new System.EventHandler(this.btnUndoObjCheckFilter_MouseLeave);
            // 
            // crossMissingObject
            // 
            this.crossMissingObject.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("crossMissingObject.BackgroundImage")));
            this.crossMissingObject.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.crossMissingObject.Location = new System.Drawing.Point(36, 110);
            this.crossMissingObject.Margin = new System.Windows.Forms.Padding(4);
            this.crossMissingObject.Name = "crossMissingObject";
            this.crossMissingObject.Size = new System.Drawing.Size(25, 20);
            this.crossMissingObject.TabIndex = 329;
            this.crossMissingObject.TabStop = false;
            this.crossMissingObject.Visible = false;
            // 
            // crossMissingLibrary
            // 
            this.crossMissingLibrary.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("crossMissingLibrary.BackgroundImage")));
            this.crossMissingLibrary.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.crossMissingLibrary.Location = new System.Drawing.Point(36, 30);
            this.crossMissingLibrary.Margin = new System.Windows.Forms.Padding(4);
            this.crossMissingLibrary.Name = "crossMissingLibrary";
            this.crossMissingLibrary.Size = new System.Drawing.Size(25, 20);
            this.crossMissingLibrary.TabIndex = 326;
            this.crossMissingLibrary.TabStop = false;
            this.crossMissingLibrary.Visible = false;
            // 
            // radioCheckServerFilterOn
            // 
            this.radioCheckServerFilterOn.AutoSize = true;
            this.radioCheckServerFilterOn.Font = new System.Drawing.Font("Century Gothic", 10F);
            this.radioCheckServerFilterOn.Location = new System.Drawing.Point(75, 401);
            this.radioCheckServerFilterOn.Margin = new System.Windows.Forms.Padding(4);
            this.radioCheckServerFilterOn.Name = "radioCheckServerFilterOn";
            this.radioCheckServerFilterOn.Size = new System.Drawing.Size(56, 25);
            this.radioCheckServerFilterOn.TabIndex = 0;
            this.radioCheckServerFilterOn.Text = "On";
            this.radioCheckServerFilterOn.UseVisualStyleBackColor = true;
            // 
            // radioCheckServerFilterOff
            // 
            this.radioCheckServerFilterOff.AutoSize = true;
            this.radioCheckServerFilterOff.Checked = true;
            this.radioCheckServerFilterOff.Font = new System.Drawing.Font("Century Gothic", 10F);
            this.radioCheckServerFilterOff.Location = new System.Drawing.Point(153, 401);
            this.radioCheckServerFilterOff.Margin = new System.Windows.Forms.Padding(4);
            this.radioCheckServerFilterOff.Name = "radioCheckServerFilterOff";
            this.radioCheckServerFilterOff.Size = new System.Drawing.Size(56, 25);
            this.radioCheckServerFilterOff.TabIndex = 1;
            this.radioCheckServerFilterOff.TabStop = true;
            this.radioCheckServerFilterOff.Text = "Off";
            this.radioCheckServerFilterOff.UseVisualStyleBackColor = true;
            // 
            // ObjectCheckExclusionFilterConfigPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.dataGridObjCheckFilter);
            this.Controls.Add(this.radioCheckServerFilterOn);
            this.Controls.Add(this.labelCheckServeFilter);
            this.Controls.Add(this.comboBoxFilterType);
            this.Controls.Add(this.labelFilterType);
            this.Controls.Add(this.comboBoxObjectType);
            this.Controls.Add(this.labelObjTypeList);
            this.Controls.Add(this.txtBoxObjectObjCheck);
            this.Controls.Add(this.crossMissingObject);
            this.Controls.Add(this.labelObject);
            this.Controls.Add(this.txtBoxLibraryObjCheck);
            this.Controls.Add(this.crossMissingLibrary);
            this.Controls.Add(this.labelLibrary);
            this.Controls.Add(this.btnAddObjCheckExclFilter);
            this.Controls.Add(this.btnUndoObjCheckFilter);
            this.Controls.Add(this.btnUpdateObjCheckFilter);
            this.Controls.Add(this.radioCheckServerFilterOff);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ObjectCheckExclusionFilterConfigPanel";
            this.Size = new System.Drawing.Size(1123, 538);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridObjCheckFilter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.crossMissingObject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.crossMissingLibrary)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.Button btnAddObjCheckExclFilter;
        public System.Windows.Forms.Label labelLibrary;
        public System.Windows.Forms.PictureBox crossMissingLibrary;
        public System.Windows.Forms.TextBox txtBoxLibraryObjCheck;
        public System.Windows.Forms.Label labelObject;
        public System.Windows.Forms.PictureBox crossMissingObject;
        public System.Windows.Forms.TextBox txtBoxObjectObjCheck;
        public System.Windows.Forms.Label labelObjTypeList;
        public System.Windows.Forms.ComboBox comboBoxObjectType;
        public System.Windows.Forms.Label labelFilterType;
        public System.Windows.Forms.ComboBox comboBoxFilterType;
        public System.Windows.Forms.Label labelCheckServeFilter;
        public System.Windows.Forms.Button btnUpdateObjCheckFilter;
        public System.Windows.Forms.Button btnUndoObjCheckFilter;
        public System.Windows.Forms.DataGridView dataGridObjCheckFilter;
        public System.Windows.Forms.RadioButton radioCheckServerFilterOn;
        public System.Windows.Forms.RadioButton radioCheckServerFilterOff;
    }
}
