using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace IBMiMonitoringFacilityCheck
{
    public class FormSpooledFileDetails : Form
    {
        public System.Windows.Forms.DataGridView dataGridSpooledFileDetails;
        public System.Windows.Forms.Button btnCloseFormPrinterDetails;
        private System.Windows.Forms.Label labelCurrentServer;
        private FormWritersManager formWritersManager = Application.OpenForms.OfType<FormWritersManager>().Single();
        private System.ComponentModel.IContainer components = null;

        public FormSpooledFileDetails()
        {
            InitializeComponent();
        }

        private void FormSpooledFileDetails_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if(MainFormUtils.lparDescription != String.Empty) labelCurrentServer.Text = MainFormUtils.dataSourceLogin.ToUpper() + " (" + MainFormUtils.lparDescription + ")";
                else labelCurrentServer.Text = MainFormUtils.dataSourceLogin.ToUpper();
                if (formWritersManager.labelCurrentSection.Text.Equals("PRINTER DEVICE - SPOOLED FILE"))
                {
                    Text = LocalWritersPanel.spooledFileName + " - DETAILS";
                    LocalWritersPanel.sfd_selected = LocalWritersPanel.spooledFileDetailsList.FirstOrDefault(p => p.spooledFile == LocalWritersPanel.spooledFileName && p.fileNumber == LocalWritersPanel.spooledFileNumber);

                    System.Data.DataTable dt = new System.Data.DataTable("tbSpoolFileDetails");
                    dt.Columns.Add("FIELD NAME", Type.GetType("System.String"));
                    dt.Columns.Add("VALUE", Type.GetType("System.String"));

                    Type type = LocalWritersPanel.sfd_selected.GetType();
                    System.Reflection.FieldInfo[] fields = type.GetFields(System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public);
                    int i = 0;
                    foreach (System.Reflection.FieldInfo field in fields)
                    {
                        System.Data.DataRow dr = dt.NewRow();
                        dr["FIELD NAME"] = LocalWritersPanel.listFieldNamesSpooledFile[i];
                        dr["VALUE"] = field.GetValue(LocalWritersPanel.sfd_selected);
                        dt.Rows.Add(dr);
                        i++;
                    }
                    dataGridSpooledFileDetails.DataSource = dt;
                    dataGridSpooledFileDetails.Visible = true;
                }
                if (formWritersManager.labelCurrentSection.Text.Equals("REMOTE OUTPUT QUEUE - SPOOLED FILE"))
                {
                    Text = RemoteOutQueuePanel.spooledFileName + " - DETAILS";
                    RemoteOutQueuePanel.sfd_selected = RemoteOutQueuePanel.spooledFileDetailsList.FirstOrDefault(p => p.spooledFile == RemoteOutQueuePanel.spooledFileName && p.fileNumber == RemoteOutQueuePanel.spooledFileNumber);

                    System.Data.DataTable dt = new System.Data.DataTable("tbSpoolFileDetails");
                    dt.Columns.Add("FIELD NAME", Type.GetType("System.String"));
                    dt.Columns.Add("VALUE", Type.GetType("System.String"));

                    Type type = RemoteOutQueuePanel.sfd_selected.GetType();
                    System.Reflection.FieldInfo[] fields = type.GetFields(System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public);
                    int i = 0;
                    foreach (System.Reflection.FieldInfo field in fields)
                    {
                        System.Data.DataRow dr = dt.NewRow();
                        dr["FIELD NAME"] = RemoteOutQueuePanel.listFieldNamesSpooledFile[i];
                        dr["VALUE"] = field.GetValue(RemoteOutQueuePanel.sfd_selected);
                        dt.Rows.Add(dr);
                        i++;
                    }
                    dataGridSpooledFileDetails.DataSource = dt;
                    dataGridSpooledFileDetails.Visible = true;
                }
            } catch (Exception ex)
            {
                string exccatch = ExceptionManager.checkExceptionCaught(ex, new System.Diagnostics.StackTrace().GetFrame(0).GetMethod().Name, false);
            }
            Cursor.Current = Cursors.Default;
        }

        private void dataGridSpooledFileDetails_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1 && e.ColumnIndex > -1 && dataGridSpooledFileDetails[e.ColumnIndex, e.RowIndex] != null && dataGridSpooledFileDetails[e.ColumnIndex, e.RowIndex].ValueType.Name != "Image")
            {
                if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && (dataGridSpooledFileDetails[e.ColumnIndex, e.RowIndex].Value.ToString() != ""))
                {
                    Clipboard.SetText(dataGridSpooledFileDetails[e.ColumnIndex, e.RowIndex].Value.ToString());
                }
            }
        }

        private void btnCloseFormPrinterDetails_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnCloseFormPrinterDetails_MouseEnter(object sender, EventArgs e)
        {
            btnCloseFormPrinterDetails.BackColor = Color.White;
            btnCloseFormPrinterDetails.ForeColor = Color.FromArgb(84, 80, 136);
        }

        private void btnCloseFormPrinterDetails_MouseLeave(object sender, EventArgs e)
        {
            btnCloseFormPrinterDetails.BackColor = Color.FromArgb(84, 80, 136);
            btnCloseFormPrinterDetails.ForeColor = Color.White;
        }

        private void dataGridSpooledFileDetails_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (dataGridSpooledFileDetails.IsCurrentCellDirty)
            {
                e.Cancel = true;
                dataGridSpooledFileDetails.CancelEdit();
            }
        }

        private void dataGridSpooledFileDetails_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            for (int ind = 0; ind < dataGridSpooledFileDetails.ColumnCount; ind++)
            {
                dataGridSpooledFileDetails.Columns[ind].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                var colw = dataGridSpooledFileDetails.Columns[ind].Width;
                dataGridSpooledFileDetails.Columns[ind].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                dataGridSpooledFileDetails.Columns[ind].Width = colw;
                if (ind == dataGridSpooledFileDetails.ColumnCount - 1)
                    dataGridSpooledFileDetails.Columns[ind].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            }
            dataGridSpooledFileDetails.ClearSelection();
        }

        #region Codice generato da Progettazione Windows Form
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

        /// <summary>
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSpooledFileDetails));
            this.dataGridSpooledFileDetails = new System.Windows.Forms.DataGridView();
            this.btnCloseFormPrinterDetails = new System.Windows.Forms.Button();
            this.labelCurrentServer = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridSpooledFileDetails)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridSpooledFileDetails
            // 
            this.dataGridSpooledFileDetails.AllowUserToAddRows = false;
            this.dataGridSpooledFileDetails.AllowUserToDeleteRows = false;
            this.dataGridSpooledFileDetails.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridSpooledFileDetails.BackgroundColor = System.Drawing.Color.White;
            this.dataGridSpooledFileDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridSpooledFileDetails.Location = new System.Drawing.Point(16, 89);
            this.dataGridSpooledFileDetails.Margin = new System.Windows.Forms.Padding(4);
            this.dataGridSpooledFileDetails.Name = "dataGridSpooledFileDetails";
            this.dataGridSpooledFileDetails.RowHeadersWidth = 51;
            this.dataGridSpooledFileDetails.Size = new System.Drawing.Size(611, 581);
            this.dataGridSpooledFileDetails.TabIndex = 277;
            this.dataGridSpooledFileDetails.Visible = false;
            this.dataGridSpooledFileDetails.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridSpooledFileDetails_CellClick);
            this.dataGridSpooledFileDetails.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dataGridSpooledFileDetails_CellValidating);
            this.dataGridSpooledFileDetails.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dataGridSpooledFileDetails_DataBindingComplete);
            // 
            // btnCloseFormPrinterDetails
            // 
            this.btnCloseFormPrinterDetails.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(80)))), ((int)(((byte)(136)))));
            this.btnCloseFormPrinterDetails.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCloseFormPrinterDetails.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(80)))), ((int)(((byte)(136)))));
            this.btnCloseFormPrinterDetails.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCloseFormPrinterDetails.Font = new System.Drawing.Font("Century Gothic", 8.25F);
            this.btnCloseFormPrinterDetails.ForeColor = System.Drawing.Color.White;
            this.btnCloseFormPrinterDetails.Location = new System.Drawing.Point(16, 38);
            this.btnCloseFormPrinterDetails.Margin = new System.Windows.Forms.Padding(4);
            this.btnCloseFormPrinterDetails.Name = "btnCloseFormPrinterDetails";
            this.btnCloseFormPrinterDetails.Size = new System.Drawing.Size(100, 31);
            this.btnCloseFormPrinterDetails.TabIndex = 280;
            this.btnCloseFormPrinterDetails.Text = "CLOSE";
            this.btnCloseFormPrinterDetails.UseVisualStyleBackColor = false;
            this.btnCloseFormPrinterDetails.Click += new System.EventHandler(this.btnCloseFormPrinterDetails_Click);
            this.btnCloseFormPrinterDetails.MouseEnter += new System.EventHandler(this.btnCloseFormPrinterDetails_MouseEnter);
            this.btnCloseFormPrinterDetails.MouseLeave += new System.EventHandler(this.btnCloseFormPrinterDetails_MouseLeave);
            // 
            // labelCurrentServer
            // 
            this.labelCurrentServer.AutoSize = true;
            this.labelCurrentServer.BackColor = System.Drawing.Color.Silver;
            this.labelCurrentServer.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.labelCurrentServer.Location = new System.Drawing.Point(13, 9);
            this.labelCurrentServer.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelCurrentServer.Name = "labelCurrentServer";
            this.labelCurrentServer.Size = new System.Drawing.Size(135, 22);
            this.labelCurrentServer.TabIndex = 292;
            this.labelCurrentServer.Text = "currentServer";
            // 
            // FormSpooledFileDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(643, 684);
            this.Controls.Add(this.labelCurrentServer);
            this.Controls.Add(this.btnCloseFormPrinterDetails);
            this.Controls.Add(this.dataGridSpooledFileDetails);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "FormSpooledFileDetails";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.FormSpooledFileDetails_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridSpooledFileDetails)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
