// Stands in for jt400 as IKVM compiled it: the object API the code calls (JobList/Job,
// ISeriesNetServer and its file shares and sessions, MessageQueue.reply, ObjectList/ObjectDescription), reading and
// writing the IBM i stand-in database: tables of schema standin, and QSYS2.OBJECT_STATISTICS.
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Npgsql;

namespace com.ibm.as400.access
{
    internal static class StandInQuery
    {
        /// <summary>The rows of a query with parameters given as name, value pairs.</summary>
        internal static List<object[]> Rows(AS400 system, string sql, params object[] parameters)
        {
            using (NpgsqlCommand command = new NpgsqlCommand(sql, system.connect()))
            {
                for (int i = 0; i < parameters.Length; i += 2) command.Parameters.AddWithValue((string)parameters[i], parameters[i + 1]);
                using (NpgsqlDataReader reader = command.ExecuteReader())
                {
                    List<object[]> rows = new List<object[]>();
                    while (reader.Read())
                    {
                        object[] row = new object[reader.FieldCount];
                        reader.GetValues(row);
                        rows.Add(row);
                    }
                    return rows;
                }
            }
        }
    }

    /// <summary>The jobs of standin.jobs. Selection: 1 job name, 2 user, 3 number, 5/6/7 include jobs
    /// active / on a job queue / ended on an output queue (default true, true, false).</summary>
    public class JobList
    {
        private readonly AS400 system;
        private readonly Dictionary<int, object> criteria = new Dictionary<int, object>();

        public JobList(AS400 system) { this.system = system; }

        /// <summary>
        /// Selections other than 1, 2, 3, 5, 6 and 7 are stored here but never used by getJobs, so
        /// they filter nothing, unlike jt400, which applies its other selection criteria such as
        /// the job type.
        /// </summary>
        public void addJobSelectionCriteria(int selection, object value) { criteria[selection] = value; }

        private object criterion(int selection, object fallback) { return criteria.TryGetValue(selection, out object v) ? v : fallback; }
        private static bool flag(object value) { return value is java.lang.Boolean b ? b.booleanValue() : Convert.ToBoolean(value); }

        public java.util.Enumeration getJobs()
        {
            List<object> jobs = new List<object>();
            foreach (object[] row in StandInQuery.Rows(system,
                @"select job_name, job_user, job_number, entered_system from standin.jobs
                  where (@name = '*ALL' or job_name = @name) and (@user = '*ALL' or job_user = @user) and (@number = '*ALL' or job_number = @number)
                    and ((@active and job_status = '*ACTIVE') or (@jobq and job_status = '*JOBQ') or (@outq and job_status = '*OUTQ'))
                  order by entered_system, job_number",
                "name", criterion(1, "*ALL").ToString(), "user", criterion(2, "*ALL").ToString(), "number", criterion(3, "*ALL").ToString(),
                "active", flag(criterion(5, true)), "jobq", flag(criterion(6, true)), "outq", flag(criterion(7, false))))
                jobs.Add(new Job(system, (string)row[0], (string)row[1], (string)row[2]));
            return new java.util.ListEnumeration(jobs);
        }
    }

    public class Job
    {
        private readonly AS400 system;
        private readonly string name, user, number;
        private DateTime enteredSystem;

        internal Job(AS400 system, string name, string user, string number) { this.system = system; this.name = name; this.user = user; this.number = number; }

        /// <summary>
        /// Reads only the date the job entered the system, from standin.jobs, while jt400's
        /// loadInformation loads the job's attributes in general.
        /// </summary>
        public void loadInformation()
        {
            enteredSystem = (DateTime)StandInQuery.Rows(system, "select entered_system from standin.jobs where job_name = @name and job_user = @user and job_number = @number",
                "name", name, "user", user, "number", number)[0][0];
        }

        public java.util.Date getJobEnterSystemDate() { return new java.util.Date(enteredSystem); }
    }

    /// <summary>The NetServer attributes of standin.netserver (one row).</summary>
    public class ISeriesNetServer
    {
        private readonly AS400 system;
        private object[] attributes;

        public ISeriesNetServer(AS400 system) { this.system = system; }

        private object attribute(int index)
        {
            if (attributes == null)
                attributes = StandInQuery.Rows(system, "select name, description, ccsid, guest_user_profile, authentication_method, auto_start, started, domain_name from standin.netserver")[0];
            return attributes[index];
        }

        public string getName() { return (string)attribute(0); }
        public string getDescription() { return (string)attribute(1); }
        public int getCCSID() { return Convert.ToInt32(attribute(2)); }
        public string getGuestUserProfile() { return (string)attribute(3); }
        public int getAuthenticationMethod() { return Convert.ToInt32(attribute(4)); }
        public bool isAutoStart() { return (bool)attribute(5); }
        public bool isStarted() { return (bool)attribute(6); }
        public string getDomainName() { return (string)attribute(7); }

        public ISeriesNetServerFileShare[] listFileShares()
        {
            List<ISeriesNetServerFileShare> shares = new List<ISeriesNetServerFileShare>();
            foreach (object[] row in StandInQuery.Rows(system,
                @"select name, path, permissions, maximum_users, ccsid_for_text_conversion, text_conversion_enablement, current_users, file_extensions
                  from standin.netserver_file_shares order by name"))
                shares.Add(new ISeriesNetServerFileShare(row));
            return shares.ToArray();
        }

        public ISeriesNetServerSession[] listSessions()
        {
            List<ISeriesNetServerSession> sessions = new List<ISeriesNetServerSession>();
            foreach (object[] row in StandInQuery.Rows(system,
                "select workstation_name, user_name, connections, files_open, session_time, idle_time, guest from standin.netserver_sessions order by workstation_name"))
                sessions.Add(new ISeriesNetServerSession(row));
            return sessions.ToArray();
        }
    }

    public class ISeriesNetServerSession
    {
        private readonly object[] row;
        internal ISeriesNetServerSession(object[] row) { this.row = row; }
        public string getName() { return (string)row[0]; }
        public string getUserName() { return (string)row[1]; }
        public int getConnectionCount() { return Convert.ToInt32(row[2]); }
        public int getFileCount() { return Convert.ToInt32(row[3]); }
        public int getSessionTime() { return Convert.ToInt32(row[4]); }
        public int getIdleTime() { return Convert.ToInt32(row[5]); }
        public bool isGuest() { return (bool)row[6]; }
    }

    public class ISeriesNetServerFileShare
    {
        private readonly object[] row;
        internal ISeriesNetServerFileShare(object[] row) { this.row = row; }
        public string getName() { return (string)row[0]; }
        public string getPath() { return (string)row[1]; }
        public int getPermissions() { return Convert.ToInt32(row[2]); }
        public int getMaximumNumberOfUsers() { return Convert.ToInt32(row[3]); }
        public int getCcsidForTextConversion() { return Convert.ToInt32(row[4]); }
        public int getTextConversionEnablement() { return Convert.ToInt32(row[5]); }
        public int getCurrentNumberOfUsers() { return Convert.ToInt32(row[6]); }
        /// <summary>The extensions, blank separated in the table.</summary>
        public string[] getFileExtensions() { return ((string)row[7]).Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries); }
    }

    /// <summary>A message queue by its IFS path (/QSYS.LIB/LIB.LIB/QUEUE.MSGQ). A reply is recorded in
    /// standin.message_replies; one that removes the message deletes it from QSYS2.MESSAGE_QUEUE_INFO.</summary>
    public class MessageQueue
    {
        private readonly AS400 system;
        private readonly string path;

        public MessageQueue(AS400 system, string path) { this.system = system; this.path = path; }

        public void reply(byte[] messageKey, string replyText, bool remove)
        {
            Match queue = Regex.Match(path, @"^/QSYS\.LIB/(?:([^/]+)\.LIB/)?([^/]+)\.MSGQ$", RegexOptions.IgnoreCase);
            StandInQuery.Rows(system, "insert into standin.message_replies (queue_path, message_key, reply, remove) values (@path, @key, @reply, @remove)",
                "path", path, "key", messageKey, "reply", replyText ?? "", "remove", remove);
            if (remove)
                StandInQuery.Rows(system, "delete from qsys2.message_queue_info where message_queue_library = @library and message_queue_name = @queue and message_key = @key",
                    "library", queue.Groups[1].Success ? queue.Groups[1].Value.ToUpperInvariant() : "QSYS", "queue", queue.Groups[2].Value.ToUpperInvariant(), "key", messageKey);
        }
    }

    /// <summary>The objects of a library by name and type, from the stand-in's QSYS2.OBJECT_STATISTICS.</summary>
    public class ObjectList
    {
        private readonly AS400 system;
        private readonly string library, name, type;

        public ObjectList(AS400 system, string library, string name, string type) { this.system = system; this.library = library; this.name = name; this.type = type; }

        public java.util.Enumeration getObjects()
        {
            List<object> objects = new List<object>();
            foreach (object[] row in StandInQuery.Rows(system,
                "select objname, objcreated from qsys2.object_statistics(@library, @type, @name) x order by objname",
                "library", library, "type", type, "name", name))
                objects.Add(new ObjectDescription((string)row[0], (DateTime)row[1]));
            return new java.util.ListEnumeration(objects);
        }
    }

    public class ObjectDescription
    {
        private const int CREATION_DATE = 305, NAME = 10000;
        private readonly string name;
        private readonly DateTime created;

        internal ObjectDescription(string name, DateTime created) { this.name = name; this.created = created; }

        public string getValueAsString(int attribute) { return attribute == NAME ? name : Convert.ToString(getValue(attribute)); }

        public object getValue(int attribute)
        {
            if (attribute == NAME) return name;
            if (attribute == CREATION_DATE) return new java.util.Date(created);
            // Only NAME and CREATION_DATE are answered in this stub, and any other attribute
            // throws, whereas jt400's ObjectDescription returns many more attributes.
            throw new ArgumentException("attribute (" + attribute + "): Parameter value is not valid.");
        }
    }
}
