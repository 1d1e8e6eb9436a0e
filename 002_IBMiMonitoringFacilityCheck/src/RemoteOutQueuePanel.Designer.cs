using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SQLite;
using System.Drawing;
using System.Linq;
using System.Net.Mail;
using System.Security.Cryptography;
using System.Windows.Forms;
using LiveCharts;
using LiveCharts.Wpf;
using NLog;
using Brushes = System.Drawing.Brushes;
using Font = System.Drawing.Font;

namespace IBMiMonitoringFacilityCheck
{
    partial class RemoteOutQueuePanel
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private FormWritersManager formWritersManager = (FormWritersManager)Application.OpenForms.OfType<FormWritersManager>().Single();
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RemoteOutQueuePanel));
            this.btnTableExportExcel = new System.Windows.Forms.Button();
            this.dataGridRemoteQueue = new System.Windows.Forms.DataGridView();
            this.btnRefreshLocalWriters = new System.Windows.Forms.PictureBox();
            this.dataGridSpooledFile = new System.Windows.Forms.DataGridView();
            this.checkBtnMsgw = new System.Windows.Forms.CheckBox();
            this.labelSearchRemoteQueue = new System.Windows.Forms.Label();
            this.txtBoxSrcRemoteQueue = new System.Windows.Forms.TextBox();
            this.btnTableExportOds = new System.Windows.Forms.Button();
            this.labelExport = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridRemoteQueue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRefreshLocalWriters)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridSpooledFile)).BeginInit();
            this.SuspendLayout();
            // 
            // btnTableExportExcel
            // 
            this.btnTableExportExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTableExportExcel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(71)))), ((int)(((byte)(80)))), ((int)(((byte)(90)))));
            this.btnTableExportExcel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTableExportExcel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(71)))), ((int)(((byte)(80)))), ((int)(((byte)(90)))));
            this.btnTableExportExcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTableExportExcel.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.btnTableExportExcel.ForeColor = System.Drawing.Color.White;
            this.btnTableExportExcel.Location = new System.Drawing.Point(958, 29);
            this.btnTableExportExcel.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnTableExportExcel.Name = "btnTableExportExcel";
            this.btnTableExportExcel.Size = new System.Drawing.Size(78, 38);
            this.btnTableExportExcel.TabIndex = 275;
            this.btnTableExportExcel.Text = "excel";
            this.btnTableExportExcel.UseVisualStyleBackColor = false;
            this.btnTableExportExcel.Click += new System.EventHandler(this.btnTableExportExcel_Click);
            this.btnTableExportExcel.MouseEnter += new System.EventHandler(this.btnTableExportExcel_MouseEnter);
            this.btnTableExportExcel.MouseLeave += new System.EventHandler(this.btnTableExportExcel_MouseLeave);
            // 
            // dataGridRemoteQueue
            // 
            this.dataGridRemoteQueue.AllowUserToAddRows = false;
            this.dataGridRemoteQueue.AllowUserToDeleteRows = false;
            this.dataGridRemoteQueue.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridRemoteQueue.BackgroundColor = System.Drawing.Color.White;
            this.dataGridRemoteQueue.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridRemoteQueue.Location = new System.Drawing.Point(21, 132);
            this.dataGridRemoteQueue.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.dataGridRemoteQueue.Name = "dataGridRemoteQueue";
            this.dataGridRemoteQueue.RowHeadersWidth = 51;
            this.dataGridRemoteQueue.Size = new System.Drawing.Size(1101, 405);
            this.dataGridRemoteQueue.TabIndex = 276;
            this.dataGridRemoteQueue.Visible = false;
            this.dataGridRemoteQueue.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridRemoteQueue_CellClick);
            this.dataGridRemoteQueue.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridRemoteQueue_CellMouseEnter);
            this.dataGridRemoteQueue.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridRemoteQueue_CellMouseLeave);
            this.dataGridRemoteQueue.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dataGridRemoteQueue_CellValidating);
            this.dataGridRemoteQueue.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dataGridRemoteQueue_DataBindingComplete);
            this.dataGridRemoteQueue.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.dataGridRemoteQueue_RowPrePaint);
            // 
            // btnRefreshLocalWriters
            // 
            this.btnRefreshLocalWriters.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRefreshLocalWriters.BackColor = System.Drawing.Color.White;
            this.btnRefreshLocalWriters.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnRefreshLocalWriters.BackgroundImage")));
            this.btnRefreshLocalWriters.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnRefreshLocalWriters.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRefreshLocalWriters.Image = ((System.Drawing.Image)(resources.GetObject("btnRefreshLocalWriters.Image")));
            this.btnRefreshLocalWriters.Location = new System.Drawing.Point(898, 21);
            this.btnRefreshLocalWriters.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnRefreshLocalWriters.Name = "btnRefreshLocalWriters";
            this.btnRefreshLocalWriters.Size = new System.Drawing.Size(48, 46);
            this.btnRefreshLocalWriters.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.btnRefreshLocalWriters.TabIndex = 274;
            this.btnRefreshLocalWriters.TabStop = false;
            this.btnRefreshLocalWriters.Click += new System.EventHandler(this.btnRefreshLocalWriters_Click);
            // 
            // dataGridSpooledFile
            // 
            this.dataGridSpooledFile.AllowUserToAddRows = false;
            this.dataGridSpooledFile.AllowUserToDeleteRows = false;
            this.dataGridSpooledFile.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridSpooledFile.BackgroundColor = System.Drawing.Color.White;
            this.dataGridSpooledFile.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridSpooledFile.Location = new System.Drawing.Point(21, 86);
            this.dataGridSpooledFile.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.dataGridSpooledFile.Name = "dataGridSpooledFile";
            this.dataGridSpooledFile.RowHeadersWidth = 51;
            this.dataGridSpooledFile.Size = new System.Drawing.Size(1101, 451);
            this.dataGridSpooledFile.TabIndex = 277;
            this.dataGridSpooledFile.Visible = false;
            this.dataGridSpooledFile.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridSpooledFile_CellClick);
            this.dataGridSpooledFile.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridSpooledFile_CellMouseEnter);
            this.dataGridSpooledFile.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridSpooledFile_CellMouseLeave);
            this.dataGridSpooledFile.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dataGridSpooledFile_CellValidating);
            this.dataGridSpooledFile.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dataGridSpooledFile_DataBindingComplete);
            // 
            // checkBtnMsgw
            // 
            this.checkBtnMsgw.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBtnMsgw.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.checkBtnMsgw.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(80)))), ((int)(((byte)(136)))));
            this.checkBtnMsgw.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBtnMsgw.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBtnMsgw.Location = new System.Drawing.Point(773, 41);
            this.checkBtnMsgw.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.checkBtnMsgw.Name = "checkBtnMsgw";
            this.checkBtnMsgw.Size = new System.Drawing.Size(125, 24);
            this.checkBtnMsgw.TabIndex = 278;
            this.checkBtnMsgw.Text = "only msgw";
            this.checkBtnMsgw.UseVisualStyleBackColor = true;
            // 
            // labelSearchRemoteQueue
            // 
            this.labelSearchRemoteQueue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelSearchRemoteQueue.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelSearchRemoteQueue.Location = new System.Drawing.Point(581, 13);
            this.labelSearchRemoteQueue.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelSearchRemoteQueue.Name = "labelSearchRemoteQueue";
            this.labelSearchRemoteQueue.Size = new System.Drawing.Size(184, 23);
            this.labelSearchRemoteQueue.TabIndex = 279;
            this.labelSearchRemoteQueue.Text = "search text";
            this.labelSearchRemoteQueue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtBoxSrcRemoteQueue
            // 
            this.txtBoxSrcRemoteQueue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBoxSrcRemoteQueue.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.txtBoxSrcRemoteQueue.Location = new System.Drawing.Point(581, 40);
            this.txtBoxSrcRemoteQueue.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtBoxSrcRemoteQueue.Name = "txtBoxSrcRemoteQueue";
            this.txtBoxSrcRemoteQueue.Size = new System.Drawing.Size(184, 27);
            this.txtBoxSrcRemoteQueue.TabIndex = 280;
            // 
            // btnTableExportOds
            // 
            this.btnTableExportOds.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTableExportOds.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(71)))), ((int)(((byte)(80)))), ((int)(((byte)(90)))));
            this.btnTableExportOds.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTableExportOds.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(71)))), ((int)(((byte)(80)))), ((int)(((byte)(90)))));
            this.btnTableExportOds.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTableExportOds.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.btnTableExportOds.ForeColor = System.Drawing.Color.White;
            this.btnTableExportOds.Location = new System.Drawing.Point(1044, 29);
            this.btnTableExportOds.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnTableExportOds.Name = "btnTableExportOds";
            this.btnTableExportOds.Size = new System.Drawing.Size(78, 38);
            this.btnTableExportOds.TabIndex = 292;
            this.btnTableExportOds.Text = "ods";
            this.btnTableExportOds.UseVisualStyleBackColor = false;
            this.btnTableExportOds.Click += new System.EventHandler(this.btnTableExportOds_Click);
            this.btnTableExportOds.MouseEnter += new System.EventHandler(this.btnTableExportOds_MouseEnter);
            this.btnTableExportOds.MouseLeave += new System.EventHandler(this.btnTableExportOds_MouseLeave);
            // 
            // labelExport
            // 
            this.labelExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelExport.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelExport.Location = new System.Drawing.Point(954, 0);
            this.labelExport.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelExport.Name = "labelExport";
            this.labelExport.Size = new System.Drawing.Size(169, 22);
            this.labelExport.TabIndex = 291;
            this.labelExport.Text = "export this page";
            this.labelExport.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // RemoteOutQueuePanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.btnTableExportOds);
            this.Controls.Add(this.labelExport);
            this.Controls.Add(this.txtBoxSrcRemoteQueue);
            this.Controls.Add(this.labelSearchRemoteQueue);
            this.Controls.Add(this.checkBtnMsgw);
            this.Controls.Add(this.dataGridSpooledFile);
            this.Controls.Add(this.dataGridRemoteQueue);
            this.Controls.Add(this.btnTableExportExcel);
            this.Controls.Add(this.btnRefreshLocalWriters);
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "RemoteOutQueuePanel";
            this.Size = new System.Drawing.Size(1140, 554);
            this.Load += new System.EventHandler(this.RemoteOutQueuePanel_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridRemoteQueue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRefreshLocalWriters)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridSpooledFile)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        public static FormRemoteQueueDetails formRemoteQueueDetails;
        public static FormSpooledFileDetails formSpooledFileDetails;
        public static FormViewSpoolWrtManager formViewSpoolWrtManager;

        public static bool formRemoteQueueDetailsClosed;
        public static bool formSpooledFileDetailsClosed;
        public static bool formViewSpoolClosed;

        private string outputQueueLibName;
        private string outputQueueName;
        private string deviceNameChosen;

        public static spooledFileDetails sfd_selected = new spooledFileDetails();
        public static remoteQueueDetails rqd_selected = new remoteQueueDetails();

        public static List<spooledFileDetails> spooledFileDetailsList;
        public static List<remoteQueueDetails> remoteQueueDetailsList;

        public static List<string> listFieldNamesSpooledFile;
        public static List<string> listFieldNamesRemoteQueue;

        public static int indexListRefreshSpooledDetails;
        public static int indexListRefreshRemoteQueueDetails;

        public static string deviceNameRemoteQueue;
        public static string spooledFileName;
        public static string spooledFileNumber;

        public PictureBox btnRefreshLocalWriters;
        public Button btnTableExportExcel;
        public DataGridView dataGridRemoteQueue;
        public DataGridView dataGridSpooledFile;
        public CheckBox checkBtnMsgw;
        public Label labelSearchRemoteQueue;
        public TextBox txtBoxSrcRemoteQueue;
        public Button btnTableExportOds;
        public Label labelExport;
    }
}
