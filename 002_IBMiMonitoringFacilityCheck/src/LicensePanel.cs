/*
 * Builds the licence controls in code: the key label, a wide text box, the insert button, and a
 * bold result label that stays hidden until a key is accepted. The button passes the text box
 * itself to CheckLicense.checkLicenseInserted and turns the string it returns into either the
 * shown result label or a message box.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace IBMiMonitoringFacilityCheck
{
    /// <summary>
    /// Licence panel of the main window: the key typed in textBoxLicenseInserted is checked and saved by
    /// CheckLicense.checkLicenseInserted, which writes the edition activated in labelLicenseTypeInserted.
    /// </summary>
    public class LicensePanel : UserControl
    {
        public Label labelLicenseTypeInserted;
        public TextBox textBoxLicenseInserted;
        public Button buttonInsertLicense;
        private Label labelLicenseKey;
        /// <summary>
        /// Never assigned here, so Dispose only disposes it when it has been set.
        /// </summary>
        private IContainer components = null;

        public LicensePanel()
        {
            InitializeComponent();
        }

        private void buttonInsertLicense_Click(object sender, EventArgs e)
        {
            string result = CheckLicense.checkLicenseInserted(textBoxLicenseInserted);

            // Both accepted outcomes reveal the result label; any result string not tested below
            // shows nothing at all.
            if (result.Equals("licenseWithExpiry") || result.Equals("unlimitedLicense"))
            {
                // Appended to the text already written into the label, and only for a key with an
                // expiry; an unlimited key shows no date.
                if (result.Equals("licenseWithExpiry")) labelLicenseTypeInserted.Text += " Expiry date: " + MainFormUtils.licenseDateExpiryForLabel;
                labelLicenseTypeInserted.Visible = true;
            }
            else if (result.Equals("licenseExpired")) MessageBox.Show("The license key is expired");
            else if (result.Equals("licenseValidNotCurrentSystem")) MessageBox.Show("The license key is valid but not for the current system");
            else if (result.Equals("existingValidLicense")) MessageBox.Show("A valid license key for another system is already saved");
            else if (result.Equals("licenseNotValid")) MessageBox.Show("The license key is not valid");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            labelLicenseKey = new Label();
            textBoxLicenseInserted = new TextBox();
            buttonInsertLicense = new Button();
            labelLicenseTypeInserted = new Label();
            SuspendLayout();

            labelLicenseKey.Font = new Font("Century Gothic", 11F);
            labelLicenseKey.Location = new Point(136, 60);
            labelLicenseKey.Name = "labelLicenseKey";
            labelLicenseKey.Size = new Size(300, 25);
            labelLicenseKey.Text = "License key";

            textBoxLicenseInserted.Font = new Font("Century Gothic", 11F);
            textBoxLicenseInserted.Location = new Point(136, 90);
            textBoxLicenseInserted.Name = "textBoxLicenseInserted";
            textBoxLicenseInserted.Size = new Size(861, 30);

            buttonInsertLicense.BackColor = Color.FromArgb(84, 80, 136);
            buttonInsertLicense.FlatStyle = FlatStyle.Flat;
            buttonInsertLicense.Font = new Font("Century Gothic", 11F);
            buttonInsertLicense.ForeColor = Color.White;
            buttonInsertLicense.Location = new Point(136, 140);
            buttonInsertLicense.Name = "buttonInsertLicense";
            buttonInsertLicense.Size = new Size(200, 40);
            buttonInsertLicense.Text = "INSERT LICENSE";
            buttonInsertLicense.UseVisualStyleBackColor = false;
            buttonInsertLicense.Click += new EventHandler(buttonInsertLicense_Click);

            labelLicenseTypeInserted.Font = new Font("Century Gothic", 12F, FontStyle.Bold);
            labelLicenseTypeInserted.ForeColor = Color.FromArgb(84, 80, 136);
            labelLicenseTypeInserted.Location = new Point(136, 200);
            labelLicenseTypeInserted.Name = "labelLicenseTypeInserted";
            labelLicenseTypeInserted.Size = new Size(861, 30);
            labelLicenseTypeInserted.Visible = false;

            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.White;
            Controls.Add(labelLicenseKey);
            Controls.Add(textBoxLicenseInserted);
            Controls.Add(buttonInsertLicense);
            Controls.Add(labelLicenseTypeInserted);
            Name = "LicensePanel";
            Size = new Size(1140, 554);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
