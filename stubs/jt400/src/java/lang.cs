// Stands in for jt400 as IKVM compiled it: the java.lang, java.util, java.util.concurrent, java.text,
// java.io and java.math members the code calls.
using System;
using System.Collections.Generic;

namespace java.lang
{
    public sealed class Boolean
    {
        public static readonly Boolean FALSE = new Boolean(false);
        private readonly bool value;
        private Boolean(bool value) { this.value = value; }
        public bool booleanValue() { return value; }
    }

    public static class Math
    {
        public static long abs(long a) { return a < 0 ? -a : a; }
    }
}

namespace java.util
{
    /// <summary>Milliseconds since 1970-01-01 UTC, as Java's Date.</summary>
    public class Date
    {
        /// <summary>
        /// This stub does not override ToString, so a java.util.Date gives its type name as text,
        /// unlike Java, whose Date.toString gives the date, time and zone.
        /// </summary>
        private readonly long millis;
        public Date() : this(DateTimeOffset.UtcNow.ToUnixTimeMilliseconds()) { }
        internal Date(long millis) { this.millis = millis; }
        internal Date(DateTime local) : this(new DateTimeOffset(DateTime.SpecifyKind(local, DateTimeKind.Local)).ToUnixTimeMilliseconds()) { }
        public long getTime() { return millis; }
        internal DateTime toLocal() { return DateTimeOffset.FromUnixTimeMilliseconds(millis).LocalDateTime; }
    }

    public interface Enumeration
    {
        bool hasMoreElements();
        object nextElement();
    }

    internal class ListEnumeration : Enumeration
    {
        private readonly IList<object> items;
        private int next;
        internal ListEnumeration(IList<object> items) { this.items = items; }
        public bool hasMoreElements() { return next < items.Count; }
        public object nextElement()
        {
            // Reading past the end throws InvalidOperationException, unlike Java, which throws
            // java.util.NoSuchElementException.
            if (next >= items.Count) throw new InvalidOperationException("NoSuchElementException");
            return items[next++];
        }
    }
}

namespace java.util.concurrent
{
    public sealed class TimeUnit
    {
        public static readonly TimeUnit MILLISECONDS = new TimeUnit(1L);
        public static readonly TimeUnit DAYS = new TimeUnit(86400000L);
        private readonly long millis;
        private TimeUnit(long millis) { this.millis = millis; }
        /// <summary>Converts a duration in sourceUnit to this unit, truncating.</summary>
        public long convert(long sourceDuration, TimeUnit sourceUnit) { return sourceDuration * sourceUnit.millis / millis; }
    }
}

namespace java.text
{
    public abstract class DateFormat
    {
        public abstract string format(java.util.Date date);
    }

    /// <summary>Java patterns yyyy MM dd HH mm ss read the same in .NET; literal text needs no quoting here.</summary>
    public class SimpleDateFormat : DateFormat
    {
        private readonly string pattern;
        public SimpleDateFormat(string pattern) { this.pattern = pattern; }
        public override string format(java.util.Date date) { return date.toLocal().ToString(pattern, System.Globalization.CultureInfo.InvariantCulture); }
    }
}

namespace java.io
{
    public class InputStream
    {
        internal readonly byte[] data;
        internal InputStream(byte[] data) { this.data = data; }
    }
}

namespace java.math
{
    public class BigDecimal
    {
        private readonly decimal value;
        internal BigDecimal(decimal value) { this.value = value; }
        public override string ToString() { return value.ToString(System.Globalization.CultureInfo.InvariantCulture); }
    }
}
