namespace IBMiMonitoringFacilityCheck
{
    partial class FormCalendarAssociation
    {

        #region VARIÁVEIS 

        private System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.Button buttonConfirmCalendarAssociation;
        public System.Windows.Forms.Button buttonCancelCalendarAssociation;
        private System.Windows.Forms.CheckedListBox listBoxCalendarNameAssociate;
       
        #endregion

        #region DISPOSE

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }





        #endregion

        #region COMPONENT ONT BOARD

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCalendarAssociation));
            this.listBoxCalendarNameAssociate = new System.Windows.Forms.CheckedListBox();
            this.buttonConfirmCalendarAssociation = new System.Windows.Forms.Button();
            this.buttonCancelCalendarAssociation = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // listBoxCalendarNameAssociate
            // 
            this.listBoxCalendarNameAssociate.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listBoxCalendarNameAssociate.CheckOnClick = true;
            this.listBoxCalendarNameAssociate.FormattingEnabled = true;
            this.listBoxCalendarNameAssociate.Location = new System.Drawing.Point(16, 15);
            this.listBoxCalendarNameAssociate.Margin = new System.Windows.Forms.Padding(4);
            this.listBoxCalendarNameAssociate.Name = "listBoxCalendarNameAssociate";
            this.listBoxCalendarNameAssociate.Size = new System.Drawing.Size(667, 276);
            this.listBoxCalendarNameAssociate.TabIndex = 0;
            // 
            // buttonConfirmCalendarAssociation
            // 
            this.buttonConfirmCalendarAssociation.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.buttonConfirmCalendarAssociation.BackColor = System.Drawing.Color.FromArgb(230, 185, 95);
            this.buttonConfirmCalendarAssociation.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonConfirmCalendarAssociation.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(230, 185, 95);
            this.buttonConfirmCalendarAssociation.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonConfirmCalendarAssociation.Font = new System.Drawing.Font("Century Gothic", 11.25F);
            this.buttonConfirmCalendarAssociation.ForeColor = System.Drawing.Color.White;
            this.buttonConfirmCalendarAssociation.Location = new System.Drawing.Point(16, 313);
            this.buttonConfirmCalendarAssociation.Margin = new System.Windows.Forms.Padding(4);
            this.buttonConfirmCalendarAssociation.Name = "buttonConfirmCalendarAssociation";
            this.buttonConfirmCalendarAssociation.Size = new System.Drawing.Size(153, 39);
            this.buttonConfirmCalendarAssociation.TabIndex = 304;
            this.buttonConfirmCalendarAssociation.Text = "OK";
            this.buttonConfirmCalendarAssociation.UseVisualStyleBackColor = false;
            this.buttonConfirmCalendarAssociation.Click += new System.EventHandler(this.buttonConfirmCalendarAssociation_Click);
            this.buttonConfirmCalendarAssociation.MouseEnter += new System.EventHandler(this.buttonConfirmCalendarAssociation_MouseEnter);
            this.buttonConfirmCalendarAssociation.MouseLeave += new System.EventHandler(this.buttonConfirmCalendarAssociation_MouseLeave);
            // 
            // buttonCancelCalendarAssociation
            // 
            this.buttonCancelCalendarAssociation.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.buttonCancelCalendarAssociation.BackColor = System.Drawing.Color.FromArgb(230, 185, 95);
            this.buttonCancelCalendarAssociation.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonCancelCalendarAssociation.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(230, 185, 95);
            this.buttonCancelCalendarAssociation.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCancelCalendarAssociation.Font = new System.Drawing.Font("Century Gothic", 11.25F);
            this.buttonCancelCalendarAssociation.ForeColor = System.Drawing.Color.White;
            this.buttonCancelCalendarAssociation.Location = new System.Drawing.Point(531, 313);
            this.buttonCancelCalendarAssociation.Margin = new System.Windows.Forms.Padding(4);
            this.buttonCancelCalendarAssociation.Name = "buttonCancelCalendarAssociation";
            this.buttonCancelCalendarAssociation.Size = new System.Drawing.Size(153, 39);
            this.buttonCancelCalendarAssociation.TabIndex = 305;
            this.buttonCancelCalendarAssociation.Text = "Cancel";
            this.buttonCancelCalendarAssociation.UseVisualStyleBackColor = false;
            this.buttonCancelCalendarAssociation.Click += new System.EventHandler(this.buttonCancelCalendarAssociation_Click);
            this.buttonCancelCalendarAssociation.MouseEnter += new System.EventHandler(this.buttonCancelCalendarAssociation_MouseEnter);
            this.buttonCancelCalendarAssociation.MouseLeave += new System.EventHandler(this.buttonCancelCalendarAssociation_MouseLeave);
            // 
            // FormCalendarAssociation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(700, 367);
            this.Controls.Add(this.buttonCancelCalendarAssociation);
            this.Controls.Add(this.buttonConfirmCalendarAssociation);
            this.Controls.Add(this.listBoxCalendarNameAssociate);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "FormCalendarAssociation";
            this.Text = "CALENDARS SELECTION";
            this.Load += new System.EventHandler(this.FormCalendarAssociation_Load);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
