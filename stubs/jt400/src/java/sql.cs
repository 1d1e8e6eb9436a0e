// Stands in for jt400 as IKVM compiled it: the java.sql members the code calls. The rows come from the
// IBM i stand-in database (see com.ibm.as400.access.AS400JDBCConnection).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace java.sql
{
    public class SQLException : Exception
    {
        public SQLException(string message, Exception cause = null) : base(message, cause) { }
    }

    public interface Driver
    {
        bool acceptsURL(string url);
        Connection connect(string url, string user, string password);
    }

    public interface Connection
    {
        Statement createStatement();
        PreparedStatement prepareStatement(string sql);
        void close();
    }

    public static class DriverManager
    {
        private static readonly List<Driver> drivers = new List<Driver>();

        public static void registerDriver(Driver driver)
        {
            lock (drivers) if (!drivers.Contains(driver)) drivers.Add(driver);
        }

        public static Connection getConnection(string url, string user, string password)
        {
            Driver[] registered;
            lock (drivers) registered = drivers.ToArray();
            foreach (Driver driver in registered)
                if (driver.acceptsURL(url)) return driver.connect(url, user, password);
            throw new SQLException("No suitable driver");
        }
    }

    /// <summary>A statement of a connection; executeQuery is given by the connection that makes it.</summary>
    public class Statement
    {
        private readonly Func<string, ResultSet> run;
        private bool closed;
        internal Statement(Func<string, ResultSet> run) { this.run = run; }

        public ResultSet executeQuery(string sql)
        {
            if (closed) throw new SQLException("Function sequence error. (Statement is closed.)");
            ResultSet result = run(sql);
            result.statement = this;
            return result;
        }

        public void close() { closed = true; }
    }

    /// <summary>A statement whose ? markers take, in order, the values given by setString.</summary>
    public class PreparedStatement
    {
        private readonly string sql;
        private readonly Func<string, List<string>, ResultSet> run;
        private readonly List<string> values = new List<string>();
        internal PreparedStatement(string sql, Func<string, List<string>, ResultSet> run) { this.sql = sql; this.run = run; }

        public void setString(int index, string value)
        {
            while (values.Count < index) values.Add(null);
            // An index beyond those set so far grows the list with nulls and is accepted, where a
            // JDBC driver throws SQLException for an index that matches no ? marker. An index
            // below 1 throws .NET's ArgumentOutOfRangeException instead.
            values[index - 1] = value;
        }

        public ResultSet executeQuery() { return run(sql, values); }
    }

    /// <summary>The rows of a query, read in full when it ran, with JDBC's getters. Date and time
    /// columns hold java.sql.Date and Time, timestamps DateTime.</summary>
    public class ResultSet
    {
        private readonly string[] names;
        private readonly List<object[]> rows;
        private int current = -1;
        private bool lastWasNull;
        internal Statement statement;

        internal ResultSet(string[] names, List<object[]> rows) { this.names = names; this.rows = rows; }

        public bool next() { if (current < rows.Count) current++; return current < rows.Count; }
        /// <summary>
        /// Closing only empties the rows, so later calls give false from next or "Cursor position
        /// not valid". JDBC instead treats any call on a closed result set as an error.
        /// </summary>
        public void close() { rows.Clear(); }
        public bool wasNull() { return lastWasNull; }
        public Statement getStatement() { return statement; }
        public ResultSetMetaData getMetaData() { return new ResultSetMetaData(names); }

        private int findColumn(string label)
        {
            for (int i = 0; i < names.Length; i++)
                if (string.Equals(names[i], label.Trim(), StringComparison.OrdinalIgnoreCase)) return i + 1;
            throw new SQLException("Column not found. (" + label + ")");
        }

        private object value(int column)
        {
            if (current < 0 || current >= rows.Count) throw new SQLException("Cursor position not valid.");
            if (column < 1 || column > names.Length) throw new SQLException("Descriptor index not valid. (" + column + ")");
            object v = rows[current][column - 1];
            lastWasNull = v == null || v is DBNull;
            return lastWasNull ? null : v;
        }

        private static decimal number(object v)
        {
            return v is string s ? decimal.Parse(s.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture) : Convert.ToDecimal(v, CultureInfo.InvariantCulture);
        }

        public string getString(int column) { return text(value(column)); }
        public string getString(string label) { return getString(findColumn(label)); }
        /// <summary>
        /// Text that is no number throws FormatException, and a value beyond int's range throws
        /// OverflowException. JDBC drivers throw SQLException in these cases.
        /// </summary>
        public int getInt(int column) { object v = value(column); return v == null ? 0 : (int)decimal.Truncate(number(v)); }
        public int getInt(string label) { return getInt(findColumn(label)); }
        public long getLong(int column) { object v = value(column); return v == null ? 0 : (long)decimal.Truncate(number(v)); }
        public long getLong(string label) { return getLong(findColumn(label)); }
        public double getDouble(int column) { object v = value(column); return v == null ? 0 : v is double d ? d : v is float f ? f : (double)number(v); }
        public double getDouble(string label) { return getDouble(findColumn(label)); }
        public float getFloat(int column) { return (float)getDouble(column); }
        public float getFloat(string label) { return getFloat(findColumn(label)); }
        public java.math.BigDecimal getBigDecimal(int column) { object v = value(column); return v == null ? null : new java.math.BigDecimal(number(v)); }
        public java.math.BigDecimal getBigDecimal(string label) { return getBigDecimal(findColumn(label)); }
        public Timestamp getTimestamp(int column) { object v = value(column); return v == null ? null : new Timestamp(dateTime(v)); }
        public Timestamp getTimestamp(string label) { return getTimestamp(findColumn(label)); }
        public Date getDate(string label) { object v = value(findColumn(label)); return v == null ? null : new Date(dateTime(v).Date); }
        public Time getTime(string label) { object v = value(findColumn(label)); return v == null ? null : v as Time ?? new Time(dateTime(v).TimeOfDay); }
        public java.io.InputStream getBinaryStream(int column)
        {
            object v = value(column);
            return v == null ? null : new java.io.InputStream(v as byte[] ?? Encoding.UTF8.GetBytes(text(v)));
        }

        /// <summary>The value as Java would hand it: numbers with decimals as BigDecimal, timestamps as Timestamp.</summary>
        public object getObject(int column)
        {
            object v = value(column);
            if (v is decimal m) return new java.math.BigDecimal(m);
            if (v is DateTime dt) return new Timestamp(dt);
            // Other values come back as .NET types (int, long, string), whereas jt400 under IKVM
            // would hand back java.lang.Integer, Long or String objects.
            return v;
        }

        private static DateTime dateTime(object v)
        {
            if (v is DateTime dt) return dt;
            if (v is DateTimeOffset dto) return dto.LocalDateTime;
            if (v is java.util.Date jd) return jd.toLocal();
            return DateTime.Parse(text(v), CultureInfo.InvariantCulture);
        }

        /// <summary>Java's text of a value: timestamps as yyyy-mm-dd hh:mm:ss.ffffff, dates ISO, binary as hex.</summary>
        private static string text(object v)
        {
            switch (v)
            {
                case null: return null;
                case string s: return s;
                case DateTime dt: return dt.ToString("yyyy-MM-dd HH:mm:ss.ffffff", CultureInfo.InvariantCulture);
                case DateTimeOffset dto: return dto.LocalDateTime.ToString("yyyy-MM-dd HH:mm:ss.ffffff", CultureInfo.InvariantCulture);
                case java.util.Date jd: return jd.ToString();
                case byte[] b: return BitConverter.ToString(b).Replace("-", "");
                case double d: return javaDouble(d);
                case float f: return javaDouble(f);
                case bool bo: return bo ? "true" : "false";
                case IFormattable fo: return fo.ToString(null, CultureInfo.InvariantCulture);
                default: return v.ToString();
            }
        }

        private static string javaDouble(double d)
        {
            string s = d.ToString("R", CultureInfo.InvariantCulture);
            // Unlike Java's Double.toString, this never switches to E notation at 10^7 or below
            // 10^-3. For example, 1e7 gives "10000000.0" where Java gives "1.0E7".
            return s.IndexOfAny(new[] { '.', 'E', 'N', 'I' }) < 0 ? s + ".0" : s;
        }
    }

    public class ResultSetMetaData
    {
        private readonly string[] names;
        internal ResultSetMetaData(string[] names) { this.names = names; }
        public int getColumnCount() { return names.Length; }
        /// <summary>Upper case as Db2 folds unquoted names; a name the query quoted in mixed case keeps it.</summary>
        public string getColumnName(int column)
        {
            if (column < 1 || column > names.Length) throw new SQLException("Descriptor index not valid. (" + column + ")");
            string name = names[column - 1];
            return name == name.ToLowerInvariant() ? name.ToUpperInvariant() : name;
        }
    }

    public class Timestamp : java.util.Date
    {
        private readonly DateTime value;
        internal Timestamp(DateTime value) : base(value) { this.value = value; }
        /// <summary>yyyy-mm-dd hh:mm:ss.f…, fraction without trailing zeros but at least one digit, as Java.</summary>
        public override string ToString()
        {
            string fraction = value.ToString("fffffff", CultureInfo.InvariantCulture).TrimEnd('0');
            return value.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "." + (fraction.Length == 0 ? "0" : fraction);
        }
    }

    public class Date : java.util.Date
    {
        private readonly DateTime value;
        internal Date(DateTime value) : base(value) { this.value = value; }
        public override string ToString() { return value.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture); }
    }

    public class Time : java.util.Date
    {
        private readonly TimeSpan value;
        internal Time(TimeSpan value) : base(new DateTime(1970, 1, 1).Add(value)) { this.value = value; }
        public override string ToString() { return new DateTime(value.Ticks % TimeSpan.TicksPerDay).ToString("HH:mm:ss", CultureInfo.InvariantCulture); }
    }
}
