// Stands in for jt400 as IKVM compiled it: com.ibm.as400.access.AS400, the sign-on to an IBM i. Every
// system name reaches the IBM i stand-in database (stubs/ibmi): environment variable IBMI_STANDIN_DB
// (an Npgsql connection string) or PostgreSQL on 127.0.0.1, database/role/password ibmi.
using System;
using Npgsql;

namespace com.ibm.as400.access
{
    public class AS400
    {
        public const int FILE = 0, PRINT = 1, COMMAND = 2, DATAQUEUE = 3, DATABASE = 4, RECORDACCESS = 5, CENTRAL = 6, SIGNON = 7;
        private static int passwordExpirationWarningDays = 7;

        private string systemName = "", userId = "", password = "";
        private NpgsqlConnection connection;

        public static void setPasswordExpirationWarningDays(int days) { passwordExpirationWarningDays = days; }
        public void setSystemName(string systemName) { this.systemName = systemName ?? ""; }
        public void setUserId(string userId) { this.userId = (userId ?? "").Trim().ToUpperInvariant(); }
        public void setPassword(char[] password) { this.password = new string(password ?? new char[0]); }

        internal string getSystemName() { return systemName; }
        internal string getUserId() { return userId; }

        /// <summary>The signed-on connection of this object, opened on first use.</summary>
        internal NpgsqlConnection connect()
        {
            if (connection == null) connection = signOn(userId, password);
            return connection;
        }

        public void disconnectService(int service) { disconnectAllServices(); }

        public void disconnectAllServices()
        {
            connection?.Dispose();
            connection = null;
        }

        internal static string connectionString()
        {
            string setting = Environment.GetEnvironmentVariable("IBMI_STANDIN_DB");
            return string.IsNullOrWhiteSpace(setting) ? "Host=127.0.0.1;Port=5432;Database=ibmi;Username=ibmi;Password=ibmi" : setting;
        }

        /// <summary>
        /// Opens a connection to the stand-in and checks the user profile and password against
        /// standin.passwords, failing with the texts jt400 gives.
        /// </summary>
        internal static NpgsqlConnection signOn(string user, string password)
        {
            NpgsqlConnection connection = new NpgsqlConnection(connectionString());
            try
            {
                connection.Open();
            }
            catch (Exception e)
            {
                connection.Dispose();
                throw new java.sql.SQLException("The application requester cannot establish the connection. (" + e.Message + ")", e);
            }
            using (NpgsqlCommand command = new NpgsqlCommand("select password from standin.passwords where user_name = @user", connection))
            {
                command.Parameters.AddWithValue("user", (user ?? "").Trim().ToUpperInvariant());
                object stored = command.ExecuteScalar();
                string reason = stored == null ? "User ID is not known." : stored.ToString() != password ? "Password is incorrect." : null;
                if (reason != null)
                {
                    connection.Dispose();
                    throw new java.sql.SQLException("The application server rejected the connection. (" + reason + ")");
                }
            }
            return connection;
        }
    }
}
