using System.Data.SQLite;

namespace Tests
{
    static class SqliteHelpers
    {
        /// <summary>
        /// Runs one statement on a test's SQLite database, its values bound as @p0, @p1…; returns
        /// the first column of the first row.
        /// </summary>
        public static object Sql(string conn, string sql, params object[] args)
        {
            using (var c = new SQLiteConnection(conn))
            {
                c.Open();
                var cmd = new SQLiteCommand(sql, c);
                for (int i = 0; i < args.Length; i++) cmd.Parameters.AddWithValue("@p" + i, args[i]);
                return cmd.ExecuteScalar();
            }
        }
    }
}
