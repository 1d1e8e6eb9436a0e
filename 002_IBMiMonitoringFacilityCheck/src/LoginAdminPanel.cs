/*
 * Handles the admin account kept in the SQLite ConfigurationApp table: creating it, logging in
 * against it and later changing its mail or password, by switching which of four panels is
 * visible. Login matches the typed user and the encoded password against the table; on a match it
 * shows the function panel and stores the remember flag. The name typed at login is kept in admin,
 * which the edit handler then uses to pick the row to update. Each database step recreates, opens
 * and closes the connection and command shared through MainFormUtils within a single handler. The
 * function icons open separate forms, or raise them when already open, tracked by flags in
 * MainFormUtils.
 */
#region Using Directives

using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

#endregion

namespace IBMiMonitoringFacilityCheck
{
    public partial class LoginAdminPanel : UserControl
    {
        /// <summary>
        /// Trimmed text of the login box, set each time the login button is pressed, before the
        /// credentials are checked; buttonSaveDataSetting_Click uses it in its WHERE clause, so it
        /// is null until a login attempt has been made.
        /// </summary>
        public string admin = null;

        public LoginAdminPanel()
        {
            InitializeComponent();
            // If this control sits on a form shown with ShowDialog, clicking the login button also
            // sets that form's DialogResult to OK, whatever the credential check below finds.
            buttonLoginAdmin.DialogResult = DialogResult.OK;
        }


        /// <summary>
        /// Pressione del botton per la schermata di inserimento credenziali dell'utente admin
        /// </summary>
        private void btnInsertLoginAdmin_Click(object sender, EventArgs e)
        {
            panelInsertAdminData.Visible = true;
            panelAccess.Visible = false;
        }

        /// <summary>
        /// Pressione del tasto salva dati utente/psw/mail di admin
        /// </summary>
        private void buttonSaveData_Click(object sender, EventArgs e)
        {
            // All four checks run even after one fails, so every bad field gets its warning icon
            // and the message lists every problem at once; an empty strErrori at the end means all
            // passed.
            string strErrori = string.Empty;
            string strUserAdmin = textBoxAdminUser.Text.Trim();
            string strPwdAdmin = textBoxAdminPassword.Text.Trim();
            string strMailAdmin = textBoxAdminMail.Text.Trim();
            string strPSWRepeatAdmin = textBoxAdminPasswordRepeat.Text.Trim();
            // Example: "admin" has 5 characters and is rejected; "operator01" has 10 and passes.
            if (strUserAdmin == "" || strUserAdmin.Length < 8)
            {
                pictureBoxAdminUser.Visible = true;
                strErrori += "\r\na valid username (min 8 chars)";
            }
            else pictureBoxAdminUser.Visible = false;

            if (strPwdAdmin == "" || !checkAdminPassword(strPwdAdmin))
            {
                pictureBoxAdminPassword.Visible = true;
                strErrori += "\r\na valid password (min 10 char with a number and an uppercase char)";
            }
            else pictureBoxAdminPassword.Visible = false;

            if (strMailAdmin == "" || !Utility.isValidEmail(strMailAdmin))
            {
                pictureBoxAdminMail.Visible = true;
                strErrori += "\r\na valid mail address";
            }
            else pictureBoxAdminMail.Visible = false;

            // Both values are trimmed first, so "Secret123X " and "Secret123X" count as equal.
            if (strPSWRepeatAdmin != strPwdAdmin)
            {
                pictureBoxAdminPasswordRepeat.Visible = true;
                strErrori += "\r\nthe 'repeat password' field is not the same as the 'password' field";
            }
            else pictureBoxAdminPasswordRepeat.Visible = false;

            if (strErrori == "")
            {
                // Utility.createSQLiteConnection is given the current shared connection and its
                // result replaces it; the shared command is then rebuilt on that connection.
                MainFormUtils.sqlLiteConnection = Utility.createSQLiteConnection(MainFormUtils.sqlLiteConnection, MainFormUtils.connectionStringSqliteDB);
                MainFormUtils.sqlLiteConnection.Open();
                MainFormUtils.cmdQuerySqlLite = new System.Data.SQLite.SQLiteCommand(MainFormUtils.sqlLiteConnection);
                // This UPDATE has no WHERE, so it rewrites every row; on an empty table it changes
                // nothing and the INSERT below creates the first row.
                MainFormUtils.cmdQuerySqlLite.CommandText = "UPDATE ConfigurationApp SET adminUser=@user, pwdCryptAdminUser=@pwd, mailAdminUser=@mail";
                MainFormUtils.cmdQuerySqlLite.Parameters.AddWithValue("@user", strUserAdmin);
                MainFormUtils.cmdQuerySqlLite.Parameters.AddWithValue("@pwd", CryptorEngine.Encode(strPwdAdmin));
                MainFormUtils.cmdQuerySqlLite.Parameters.AddWithValue("@mail", strMailAdmin);

                int numRecM = MainFormUtils.cmdQuerySqlLite.ExecuteNonQuery();

                // The parameters added above stay on the command, so the INSERT reuses @user, @pwd
                // and @mail, filling the other two columns with 30 and 5.
                if (numRecM == 0)
                {
                    MainFormUtils.cmdQuerySqlLite.CommandText = "INSERT INTO ConfigurationApp (NumFromLastLogin, NumWrongAccess, adminUser, pwdCryptAdminUser, mailAdminUser) values (30,5,@user,@pwd,@mail)";
                    MainFormUtils.cmdQuerySqlLite.ExecuteNonQuery();
                }

                // The connection is closed before the command is disposed, so the state check that
                // follows finds it already closed.
                MainFormUtils.sqlLiteConnection.Close();
                MainFormUtils.cmdQuerySqlLite.Dispose();

                if (MainFormUtils.sqlLiteConnection.State.Equals(ConnectionState.Open)) MainFormUtils.sqlLiteConnection.Close();

                // The link leads back to the login panel, where the new credentials can be used.
                labelOkInsertData.Visible = true;
            }
            else MessageBox.Show("Insert" + strErrori);
        }

        /// <summary>
        /// check password conditions
        /// </summary>
        /// <param name="adminPassword"></param>
        /// <returns></returns>
        private bool checkAdminPassword(string adminPassword)
        {
            // Needs at least one digit, at least one uppercase letter and a length of 10 or more.
            // Example: "Password12" passes; "password12" has no uppercase and fails; "Pass1" is
            // only 5 long and fails.
            if (adminPassword.Any(c => char.IsDigit(c)) &&
                adminPassword.Length >= 10 &&
                adminPassword.Any(c => char.IsUpper(c)))
                return true;
            else return false;
        }

        private void buttonLoginAdmin_Click(object sender, EventArgs e)
        {
            string strAdmin = txtBoxLoginAdmin.Text.Trim();
            admin = txtBoxLoginAdmin.Text.Trim();
            string strPwdAdmin = txtBoxPwdAdmin.Text.Trim();

            int remember = 0;

            if (checkBoxRememberAccess.Checked) remember = 1;


            // The missing-field icons are only ever shown here, never hidden again by this
            // handler.
            if (strAdmin == "")
                picMissingLoginAdmin.Visible = true;

            if (strPwdAdmin == "")
                picMissingPwdAdmin.Visible = true;

            if (strAdmin != "" && strPwdAdmin != "")
            {
                MainFormUtils.sqlLiteConnection = Utility.createSQLiteConnection(MainFormUtils.sqlLiteConnection, MainFormUtils.connectionStringSqliteDB);
                MainFormUtils.sqlLiteConnection.Open();
                MainFormUtils.cmdQuerySqlLite = new System.Data.SQLite.SQLiteCommand(MainFormUtils.sqlLiteConnection);
                // The typed password is encoded with CryptorEngine.Encode and compared with the
                // stored value, so it must match the encoding used when saving; any matching row
                // grants access.
                MainFormUtils.cmdQuerySqlLite.CommandText = "SELECT * FROM ConfigurationApp WHERE adminUser=@user and pwdCryptAdminUser=@pwd";
                MainFormUtils.cmdQuerySqlLite.Parameters.AddWithValue("@user", strAdmin);
                MainFormUtils.cmdQuerySqlLite.Parameters.AddWithValue("@pwd", CryptorEngine.Encode(strPwdAdmin));
                MainFormUtils.sqlLiteReader = MainFormUtils.cmdQuerySqlLite.ExecuteReader();
                if (MainFormUtils.sqlLiteReader.Read())
                {
                    //access with password admin
                    panelAdminFunction.Visible = true;
                    panelAccess.Visible = false;
                    // The reader is closed before the same command runs a non-query on the
                    // connection.
                    MainFormUtils.sqlLiteReader.Close();

                    // remember is only 0 or 1 and is concatenated into the text; @user and @pwd
                    // stay attached but the statement does not reference them, and it updates
                    // every row.
                    MainFormUtils.cmdQuerySqlLite.CommandText = "UPDATE ConfigurationApp SET rememberLogin=" + remember;
                    MainFormUtils.cmdQuerySqlLite.ExecuteNonQuery();
                }
                else
                {
                    //show lable error access
                    labelAdminAccessError.Visible = true;
                }
                MainFormUtils.cmdQuerySqlLite.Dispose();

                if (MainFormUtils.sqlLiteConnection.State.Equals(ConnectionState.Open)) MainFormUtils.sqlLiteConnection.Close();
            }
        }

        /// <summary>
        /// After creating the admin, hides the creation and function panels and shows the login
        /// panel.
        /// </summary>
        private void labelOkInsertData_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            panelInsertAdminData.Visible = false;
            panelAccess.Visible = true;
            panelAdminFunction.Visible = false;
        }

        /// <summary>
        /// While formGestionePartizioniClosed is false the stored form is raised; otherwise a new
        /// one is created, the flag is cleared and the form is placed at the top-left corner of the
        /// screen under the cursor.
        /// </summary>
        private void picFuncCleanData_Click(object sender, EventArgs e)
        {
            if (!MainFormUtils.formGestionePartizioniClosed)
            {
                MainFormUtils.formGestionePartizioni.BringToFront();
            }
            else
            {
                MainFormUtils.formGestionePartizioni = new FormGestionePartizioni();
                MainFormUtils.formGestionePartizioni.Show();
                MainFormUtils.formGestionePartizioniClosed = false;
                Screen scr = Screen.FromPoint(Cursor.Position);
                MainFormUtils.formGestionePartizioni.Location = scr.Bounds.Location;
            }
        }

        /// <summary>
        /// Same pattern as picFuncCleanData_Click, using the mail form and its own flag.
        /// </summary>
        private void picFuncMailConfig_Click(object sender, EventArgs e)
        {
            if (!MainFormUtils.formGestioneMailClosed)
            {
                MainFormUtils.formGestioneMail.BringToFront();
            }
            else
            {
                MainFormUtils.formGestioneMail = new FormGestioneMail();
                MainFormUtils.formGestioneMail.Show();
                MainFormUtils.formGestioneMailClosed = false;
                Screen scr = Screen.FromPoint(Cursor.Position);
                MainFormUtils.formGestioneMail.Location = scr.Bounds.Location;
            }
        }

        /// <summary>
        /// Shows the edit panel; its two check boxes decide which fields are shown and which update
        /// runs.
        /// </summary>
        private void picFuncSetting_Click(object sender, EventArgs e)
        {
            panelEditAdmin.Visible = true;
        }

        private void buttonSaveDataSetting_Click(object sender, EventArgs e)
        {
            // The check boxes choose both the SQL and the checks: both ticked updates password and
            // mail, only mail updates mail, and every other case, including neither ticked, takes
            // the password path. Example: with neither ticked, the hidden password box is empty,
            // so the password check fails and the message appears.
            string strErrori = string.Empty;
            string strPwdAdmin = textBoxNewPasswordAdmin.Text.Trim();
            string strMailAdmin = textBoxNewMailAdmin.Text.Trim();
            string strPSWRepeatAdmin = textBoxNewPasswordAdminRepeat.Text.Trim();

            string sqlCmd;

            if (checkBoxMail.Checked && checkBoxPSW.Checked)
            {
                sqlCmd = "UPDATE ConfigurationApp SET pwdCryptAdminUser=@pwd, mailAdminUser=@mail WHERE adminUser =@admin";
                if (strPwdAdmin == "" || !checkAdminPassword(strPwdAdmin))
                {
                    pictureBoxNewPassword.Visible = true;
                    strErrori += "\r\na valid password (min 10 char with a number and an uppercase char)";
                }
                else pictureBoxNewPassword.Visible = false;

                if (strMailAdmin == "" || !Utility.isValidEmail(strMailAdmin))
                {
                    pictureBoxNewMail.Visible = true;
                    strErrori += "\r\na valid mail address";
                }
                else pictureBoxNewMail.Visible = false;

                if (strPSWRepeatAdmin != strPwdAdmin)
                {
                    pictureBoxNewPasswordRepeat.Visible = true;
                    strErrori += "\r\nthe 'repeat password' field is not the same as the 'password' field";
                }
                else pictureBoxNewPasswordRepeat.Visible = false;
            }
            else if (checkBoxMail.Checked && !checkBoxPSW.Checked)
            {
                sqlCmd = "UPDATE ConfigurationApp SET mailAdminUser=@mail WHERE adminUser =@admin";

                if (strMailAdmin == "" || !Utility.isValidEmail(strMailAdmin))
                {
                    pictureBoxNewMail.Visible = true;
                    strErrori += "\r\na valid mail address";
                }
                else pictureBoxNewMail.Visible = false;
            }
            else
            {
                sqlCmd = "UPDATE ConfigurationApp SET pwdCryptAdminUser=@pwd WHERE adminUser =@admin";
                if (strPwdAdmin == "" || !checkAdminPassword(strPwdAdmin))
                {
                    pictureBoxNewPassword.Visible = true;
                    strErrori += "\r\na valid password (min 10 char with a number and an uppercase char)";
                }
                else pictureBoxNewPassword.Visible = false;

                if (strPSWRepeatAdmin != strPwdAdmin)
                {
                    pictureBoxNewPasswordRepeat.Visible = true;
                    strErrori += "\r\nthe 'repeat password' field is not the same as the 'password' field";
                }
                else pictureBoxNewPasswordRepeat.Visible = false;
            }


            // Only the placeholders present in the chosen statement get parameters; @admin is
            // always bound from the name stored at login.
            if (strErrori == "")
            {

                MainFormUtils.sqlLiteConnection = Utility.createSQLiteConnection(MainFormUtils.sqlLiteConnection, MainFormUtils.connectionStringSqliteDB);
                MainFormUtils.sqlLiteConnection.Open();
                MainFormUtils.cmdQuerySqlLite = new System.Data.SQLite.SQLiteCommand(MainFormUtils.sqlLiteConnection);
                MainFormUtils.cmdQuerySqlLite.CommandText = sqlCmd;
                if (sqlCmd.Contains("@pwd")) MainFormUtils.cmdQuerySqlLite.Parameters.AddWithValue("@pwd", CryptorEngine.Encode(strPwdAdmin));
                if (sqlCmd.Contains("@mail")) MainFormUtils.cmdQuerySqlLite.Parameters.AddWithValue("@mail", strMailAdmin);
                MainFormUtils.cmdQuerySqlLite.Parameters.AddWithValue("@admin", admin);

                int numRecM = MainFormUtils.cmdQuerySqlLite.ExecuteNonQuery();

                MainFormUtils.sqlLiteConnection.Close();
                MainFormUtils.cmdQuerySqlLite.Dispose();

                if (MainFormUtils.sqlLiteConnection.State.Equals(ConnectionState.Open)) MainFormUtils.sqlLiteConnection.Close();

                // The link returns to the login panel, hiding the function and edit panels.
                labelOkInsertData1.Visible = true;
            }
            else MessageBox.Show("Insert" + strErrori);
        }

        private void labelOkInsertData1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            panelEditAdmin.Visible = false;
            panelAccess.Visible = true;
            panelAdminFunction.Visible = false;
        }

        private void pictureBoxNewMail_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Shows the new-mail box only while ticked; the same Checked value picks the SQL in
        /// buttonSaveDataSetting_Click.
        /// </summary>
        private void checkBoxMail_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxMail.Checked)
            {
                textBoxNewMailAdmin.Visible = true;
            }
            else textBoxNewMailAdmin.Visible = false;
        }

        /// <summary>
        /// The new password box, its repeat label and repeat box are shown or hidden together,
        /// following Checked.
        /// </summary>
        private void checkBoxPSW_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxPSW.Checked)
            {
                textBoxNewPasswordAdmin.Visible = true;
                labelRepeatPSWD.Visible = true;
                textBoxNewPasswordAdminRepeat.Visible = true;
            }
            else
            {
                textBoxNewPasswordAdmin.Visible = false;
                labelRepeatPSWD.Visible = false;
                textBoxNewPasswordAdminRepeat.Visible = false;
            }
        }
    }
}
