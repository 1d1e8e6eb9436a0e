// Stands in for jt400 as IKVM compiled it: the JDBC driver (jdbc:as400://HOST;prop=value;…). The SQL
// runs on the IBM i stand-in database through Npgsql after Db2SqlRewriter; PostgreSQL errors come back
// with the Db2 message ids the code looks for.
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using java.sql;
using Npgsql;

namespace com.ibm.as400.access
{
    public class AS400JDBCDriver : Driver
    {
        public bool acceptsURL(string url) { return url != null && url.StartsWith("jdbc:as400:", StringComparison.OrdinalIgnoreCase); }

        /// <summary>URL jdbc:as400://system[;property=value]…: every system is the stand-in; queryTimeout (seconds) is the one property used.</summary>
        public Connection connect(string url, string user, string password)
        {
            string[] parts = url.Substring("jdbc:as400:".Length).TrimStart('/').Split(';');
            int queryTimeout = 0;
            foreach (string part in parts)
            {
                string[] pair = part.Split('=');
                if (pair.Length == 2 && pair[0].Replace(" ", "").Equals("queryTimeout", StringComparison.OrdinalIgnoreCase))
                    int.TryParse(pair[1].Trim(), out queryTimeout);
            }
            return new AS400JDBCConnection(AS400.signOn(user, password), queryTimeout);
        }
    }

    public class AS400JDBCConnection : Connection
    {
        private readonly NpgsqlConnection connection;
        private readonly string jobIdentifier;
        private readonly int queryTimeout;

        internal AS400JDBCConnection(NpgsqlConnection connection, int queryTimeout)
        {
            this.connection = connection;
            this.queryTimeout = queryTimeout;
            // The server job: name QZDASOINIT, user QUSER, number from the backend process id.
            jobIdentifier = "QZDASOINIT" + "QUSER".PadRight(10) + (connection.ProcessID % 1000000).ToString("D6");
        }

        /// <summary>Name (10), user (10) and number (6) of the server job that runs this connection's SQL.</summary>
        public string getServerJobIdentifier() { return jobIdentifier; }

        public Statement createStatement()
        {
            if (connection.State != System.Data.ConnectionState.Open) throw new SQLException("The connection does not exist.");
            return new Statement(sql => executeQuery(sql, new List<string>()));
        }

        public PreparedStatement prepareStatement(string sql)
        {
            if (connection.State != System.Data.ConnectionState.Open) throw new SQLException("The connection does not exist.");
            return new PreparedStatement(sql, executeQuery);
        }

        public void close() { connection.Dispose(); }

        /// <summary>Runs the SQL with the values of its ? markers as the parameters p0, p1, … (see Db2SqlRewriter).</summary>
        private ResultSet executeQuery(string sql, List<string> values)
        {
            try
            {
                using (NpgsqlCommand command = new NpgsqlCommand(Db2SqlRewriter.Rewrite(sql), connection))
                {
                    command.CommandTimeout = queryTimeout;
                    for (int i = 0; i < values.Count; i++) command.Parameters.AddWithValue("p" + i, (object)values[i] ?? DBNull.Value);
                    using (NpgsqlDataReader reader = command.ExecuteReader())
                    {
                        string[] names = new string[reader.FieldCount];
                        string[] types = new string[reader.FieldCount];
                        for (int i = 0; i < names.Length; i++)
                        {
                            names[i] = reader.GetName(i);
                            types[i] = reader.GetDataTypeName(i);
                        }
                        List<object[]> rows = new List<object[]>();
                        while (reader.Read())
                        {
                            object[] row = new object[names.Length];
                            reader.GetValues(row);
                            for (int i = 0; i < row.Length; i++)
                            {
                                if (types[i] == "date" && row[i] is DateTime d) row[i] = new java.sql.Date(d);
                                else if (types[i].StartsWith("time") && row[i] is TimeSpan t) row[i] = new Time(t);
                            }
                            rows.Add(row);
                        }
                        return new ResultSet(names, rows);
                    }
                }
            }
            catch (PostgresException e)
            {
                throw new SQLException(db2Message(e), e);
            }
            catch (NpgsqlException e) when (e.InnerException is TimeoutException)
            {
                throw new SQLException("[SQL0666] SQL query exceeds specified time limit or storage limit.", e);
            }
            catch (NpgsqlException e)
            {
                throw new SQLException("Communication link failure. (" + e.Message + ")", e);
            }
        }

        /// <summary>
        /// Db2 for i's text for a PostgreSQL error: a missing table, schema or function is SQL0204
        /// naming it in upper case, a missing column SQL0206; any other keeps PostgreSQL's text (a
        /// stand-in function may raise a Db2 text itself).
        /// </summary>
        private static string db2Message(PostgresException e)
        {
            Match name = Regex.Match(e.MessageText, "\"([^\"]+)\"|function ([\\w.]+)\\(");
            string named = (name.Groups[1].Success ? name.Groups[1].Value : name.Groups[2].Value).ToUpperInvariant();
            int dot = named.LastIndexOf('.');
            switch (e.SqlState)
            {
                case "42P01":
                case "3F000":
                case "42883":
                    if (e.SqlState == "3F000") return "[SQL0204] " + named + " in *LIBL type *LIB not found.";
                    return "[SQL0204] " + (dot < 0 ? named + " in *LIBL" : named.Substring(dot + 1) + " in " + named.Substring(0, dot)) + " type *N not found. (" + e.MessageText + ")";
                case "42703":
                    return "[SQL0206] Column or global variable " + named.Substring(dot + 1) + " not found.";
                case "57014":
                    return "[SQL0666] SQL query exceeds specified time limit or storage limit.";
                default:
                    return e.MessageText;
            }
        }
    }

    /// <summary>Only the type of a field of the code.</summary>
    public class AS400JDBCConnectionPool { }
}
