/*
 * Drives the real main form the way a user would: each test logs in or out through the login
 * panel, clicks home buttons or calls their handlers, and then checks the statics of MainFormUtils
 * and Utility, the LPAR table of the configured SQLite database and the recorded messages and
 * commands. LogIn is the shared entry point. It always logs out first, so it works from whatever
 * state the previous test left. Restore adds the professional flag on top of a good login. The
 * mail test swaps the connection string and server form for the duration of one UI action and puts
 * them back in a finally block.
 */
using System;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using IBMiMonitoringFacilityCheck;
using Xunit;
using static Tests.GuiJobs;

namespace Tests
{
    /// <summary>
    /// The console's start through the real FormMain: login to the IBM i stand-in, refusal,
    /// licence gates of the home, logout. Each test ends logged in with the professional flag set,
    /// the state the other GUI tests start from.
    /// </summary>
    [Collection("GUI")]
    public class GuiStartTests
    {
        /// <summary>
        /// Casts whatever Field returns for the named member of Main to T, so asking for the wrong
        /// control type throws InvalidCastException.
        /// </summary>
        static T C<T>(string name) { return (T)Field(Main, name); }

        /// <summary>Logs out, then logs in as IBMIMF to IBMISTANDIN from the login panel: the saved partition when there is one, else a new one.</summary>
        static void LogIn(string password)
        {
            Do(() =>
            {
                // Logging out first puts the login panel in front whatever state the previous test
                // ended in.
                Main.logoutRestartForm(false);
                var saved = C<ComboBox>("comboBoxLPAR");
                // Names are compared lower-cased, and FindIndex yields -1 when the partition was
                // never saved, which takes the branch that types it in. Cast<string> throws if the
                // combo holds non-string items.
                int index = saved.Items.Cast<string>().ToList().FindIndex(p => p.ToLower() == "ibmistandin");
                if (index >= 0) saved.SelectedIndex = index;
                else
                {
                    // The new-partition link is clicked only while the saved-partition combo is
                    // shown; otherwise the text boxes are filled straight away.
                    if (saved.Visible) Call(Main, "linkNewLPAR_LinkClicked", Main, null);
                    C<TextBox>("textBoxLPAR").Text = "IBMISTANDIN";
                    C<TextBox>("textBoxUser").Text = "IBMIMF";
                }
                // The password is typed in both branches, since a saved partition supplies the
                // user but not the password here.
                C<TextBox>("textBoxPassword").Text = password;
                Call(Main, "buttonLogin_Click");
            });
        }

        static void Restore()
        {
            LogIn("ibmimf");
            Do(() => MainFormUtils.licenseProfessionalIsInserted = true);
        }

        static object Lpar(string column)
        {
            using (var c = new SQLiteConnection(MainFormUtils.connectionStringSqliteDB))
            {
                c.Open();
                return new SQLiteCommand("select " + column + " from LPAR where lower(LPAR)='ibmistandin'", c).ExecuteScalar();
            }
        }

        [Fact]
        public void LoginSetsPartitionAndWritesLparRow()
        {
            Do(() => { });
            using (var c = new SQLiteConnection(MainFormUtils.connectionStringSqliteDB))
            {
                c.Open();
                // Removing the row makes this login take the new-partition path and write a fresh
                // row, which is why NumUsed is expected to be 1 below.
                new SQLiteCommand("delete from LPAR where lower(LPAR)='ibmistandin'", c).ExecuteNonQuery();
            }
            LogIn("ibmimf");
            Assert.True(Get(() => Main.panelHomeFree.Visible));
            // The data source keeps the typed case while currentPartition is stored lower-cased.
            Assert.Equal("IBMISTANDIN|ibmistandin|IBMIMF|78B1234|P10|V7R5M0|75", string.Join("|", MainFormUtils.dataSourceLogin, MainFormUtils.currentPartition,
                MainFormUtils.usernameLogin, MainFormUtils.SysValQsrlnbr, MainFormUtils.processorGroup, MainFormUtils.releaseLevel, MainFormUtils.operatingSystemInt));
            Assert.StartsWith("ENDJOB JOB(", MainFormUtils.commandJobKillConnection);
            // Convert.ToInt64 lets the comparison work whatever boxed integer type the scalar
            // comes back as.
            Assert.Equal(MainFormUtils.id_currentPartition, Convert.ToInt64(Lpar("id_LPAR")));
            // The stored password is encoded; decoding it must give back the typed "ibmimf".
            Assert.Equal("IBMIMF|ibmimf|1", Lpar("user") + "|" + CryptorEngine.Decode((string)Lpar("pwdCrypt")) + "|" + Lpar("NumUsed"));

            Assert.Equal(80, MainFormUtils.alertPerformanceThreshold); // none saved: the configured one
            using (var c = new SQLiteConnection(MainFormUtils.connectionStringSqliteDB))
            {
                c.Open();
                // Writing a threshold of 65 before the second login shows that a saved value
                // replaces the configured 80.
                new SQLiteCommand("update LPAR set performaceThreshold=65 where lower(LPAR)='ibmistandin'", c).ExecuteNonQuery();
            }
            Restore(); // the saved partition this time: same row, one more use, its saved threshold
            // The same row is reused: NumUsed goes from 1 to 2 rather than a second row appearing.
            Assert.Equal("2", Lpar("NumUsed").ToString());
            Assert.Equal(65, MainFormUtils.alertPerformanceThreshold);
        }

        [Fact]
        public void WrongPasswordIsRefusedAndStaysLoggedOut()
        {
            Do(() => { });
            // Clearing first means only messages raised by this login attempt can match.
            lock (Messages) Messages.Clear();
            LogIn("wrong");
            Assert.Contains(Messages.ToArray(), m => m.Contains("Password is incorrect"));
            Assert.True(Get(() => C<Panel>("panelLogin").Visible));
            // A refused login leaves no data source and no IBM i connection.
            Assert.Equal("", MainFormUtils.dataSourceLogin);
            Assert.Null(Get(() => Utility.IBMiConnection));
            Restore();
        }

        [Fact]
        public void WithoutLicenceProfessionalAndServerButtonsRefuse()
        {
            LogIn("ibmimf"); // no licence is saved for the stand-in
            Assert.Equal("FREE VERSION", Get(() => Main.labelLicenseType.Text));
            // Cleared after the login so that only the two refusal messages are looked for.
            lock (Messages) Messages.Clear();
            Do(() =>
            {
                Main.homePanel.buttonProfessionalFunctions.PerformClick();
                Main.homePanel.buttonServerVersion.PerformClick();
            });
            Assert.Contains(Messages.ToArray(), m => m.StartsWith("For the Professional Version"));
            Assert.Contains(Messages.ToArray(), m => m.StartsWith("For the Server Version"));
            Assert.False(Get(() => Main.panelProfessionalHome.Visible));
            // Neither the professional panel nor a server window may open after a refusal.
            Assert.False(Get(() => Application.OpenForms.OfType<FormServerVersion>().Any()));
            Restore();
        }

        [Fact]
        public void FirstMailSettingsSaveFromFreeHome()
        {
            Do(() => { });
            // Works on a uniquely named temp copy of the shipped CheckDB.db, so the database the
            // other tests use is left unchanged.
            string db = Path.Combine(Path.GetTempPath(), "ibmimf-mail-" + Guid.NewGuid().ToString("N") + ".db");
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CheckDB.db"), db);
            // With no SMTP row present, the save is a first insert rather than an update.
            SqliteHelpers.Sql("Data Source=" + db, "delete from ConfigurationSMTP");
            // Both globals are captured before the UI action so that the finally block can put
            // them back.
            string saved = MainFormUtils.connectionStringSqliteDB;
            var server = Get(() => Utility.formServer);
            Do(() =>
            {
                MainFormUtils.connectionStringSqliteDB = "Data Source=" + db;
                Utility.formServer = null; // the free version opens no server window
                MainFormUtils.autoRestartServices = false; // no service to restart here
                MainFormUtils.formGestioneMailClosed = true;
                try
                {
                    Call(Main.loginAdminPanel, "picFuncMailConfig_Click");
                    var form = MainFormUtils.formGestioneMail;
                    form.txtBoxServerSMTP.Text = "127.0.0.1"; form.txtBoxPortSMTP.Text = "2525";
                    form.txtBoxDefaultSender.Text = "ibmimf@example.com"; form.txtBoxTestRecipient.Text = "ops@example.com";
                    Call(form, "btnUpdateSettingServer_Click");
                    Assert.Equal("Mail settings updated!|True", form.labelChangedSettings.Text + "|" + form.labelChangedSettings.Visible);
                    form.Close();
                }
                finally
                {
                    MainFormUtils.connectionStringSqliteDB = saved;
                    Utility.formServer = server;
                    MainFormUtils.autoRestartServices = true;
                }
            });
            // Read after the connection string is restored, this proves the row with id 1 went to
            // the copy and not to the shared database.
            Assert.Equal("127.0.0.1", SqliteHelpers.Sql("Data Source=" + db, "select SMTP from ConfigurationSMTP where id=1"));
        }

        [Fact]
        public void LogoutEndsServerJobAndReturnsToLogin()
        {
            Restore();
            // The end-job command and the last command index are taken before logout, so only
            // commands sent by the logout itself are searched.
            string endJob = MainFormUtils.commandJobKillConnection;
            int last = LastCommand();
            Do(() => Main.logoutRestartForm(false));
            Assert.Contains(endJob, Commands(last));
            Assert.True(Get(() => C<Panel>("panelLogin").Visible && !Main.panelHomeFree.Visible));
            // After logout the phase label reads LOGIN and the data source is empty, giving
            // "LOGIN|".
            Assert.Equal("LOGIN|", Get(() => Main.labelCurrentPhase.Text) + "|" + MainFormUtils.dataSourceLogin);
            Assert.Null(Get(() => Utility.IBMiConnection));
            Restore();
        }
    }
}
