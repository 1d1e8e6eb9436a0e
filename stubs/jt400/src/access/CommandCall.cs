// Stands in for jt400 as IKVM compiled it: CommandCall runs a CL command on the IBM i. The stand-in
// records each command, with the system name and user, in standin.cl_commands and answers success.
using Npgsql;

namespace com.ibm.as400.access
{
    public class CommandCall
    {
        private readonly AS400 system;
        private AS400Message[] messages = new AS400Message[0];

        public CommandCall(AS400 system) { this.system = system; }

        public bool run(string command)
        {
            using (NpgsqlCommand insert = new NpgsqlCommand("insert into standin.cl_commands (system_name, user_name, command) values (@system, @user, @command)", system.connect()))
            {
                insert.Parameters.AddWithValue("system", system.getSystemName());
                insert.Parameters.AddWithValue("user", system.getUserId());
                insert.Parameters.AddWithValue("command", command);
                insert.ExecuteNonQuery();
            }
            string verb = command.Trim().Split(' ')[0].ToUpperInvariant();
            messages = new[] { new AS400Message("Command " + verb + " completed.") };
            return true;
        }

        public AS400Message[] getMessageList() { return messages; }
    }

    public class AS400Message
    {
        private readonly string text;
        internal AS400Message(string text) { this.text = text; }
        public string getText() { return text; }
    }
}
