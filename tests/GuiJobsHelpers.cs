using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using IBMiMonitoringFacilityCheck;
using Npgsql;

namespace Tests
{
    /// <summary>
    /// One UI thread for the GUI job tests with FormMain open and logged in to the IBM i stand-in
    /// (system IBMISTANDIN, IBMIMF/ibmimf) with the professional licence flag set. Message boxes
    /// are answered with their first button and their texts kept in Messages; a file dialog gets
    /// SavePath typed in and is confirmed.
    /// </summary>
    static class GuiJobs
    {
        public static FormMain Main;
        public static readonly List<string> Messages = new List<string>();
        public static string SavePath;
        static readonly object gate = new object();

        static void Start()
        {
            var ready = new ManualResetEvent(false);
            Exception failure = null;
            var ui = new Thread(() =>
            {
                try
                {
                    var timer = new System.Windows.Forms.Timer { Interval = 150 };
                    timer.Tick += (s, e) => Answer();
                    timer.Start();
                    Main = new FormMain();
                    Main.Show();
                    LogInStandIn();
                }
                catch (Exception e) { failure = e; }
                ready.Set();
                Application.Run();
            });
            ui.SetApartmentState(ApartmentState.STA);
            ui.IsBackground = true;
            ui.Start();
            ready.WaitOne();
            if (failure != null) throw failure;
        }

        /// <summary>
        /// Logs in from FormMain's login panel (the saved partition IBMISTANDIN when there is one),
        /// as a user does; the ping of the name fails and the message box's first button retries
        /// without it. Apart from the thread's lambda: Mono runs Utility's type initializer when it
        /// compiles a method that uses Utility, and that initializer needs FormMain already open.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static void LogInStandIn()
        {
            var saved = (ComboBox)Field(Main, "comboBoxLPAR");
            int index = saved.Items.Cast<string>().ToList().FindIndex(p => p.ToLower() == "ibmistandin");
            if (index >= 0) saved.SelectedIndex = index;
            else
            {
                if (saved.Visible) Call(Main, "linkNewLPAR_LinkClicked", Main, null);
                ((TextBox)Field(Main, "textBoxLPAR")).Text = "IBMISTANDIN";
                ((TextBox)Field(Main, "textBoxUser")).Text = "IBMIMF";
            }
            ((TextBox)Field(Main, "textBoxPassword")).Text = "ibmimf";
            Call(Main, "buttonLogin_Click");
            MainFormUtils.licenseProfessionalIsInserted = true;
        }

        /// <summary>Runs the action on the UI thread.</summary>
        public static void Do(Action action)
        {
            lock (gate) if (Main == null) Start();
            Exception failure = null;
            Main.Invoke((MethodInvoker)delegate { try { action(); } catch (Exception e) { failure = e; } });
            if (failure != null) throw new Exception("UI action failed", failure);
        }

        public static T Get<T>(Func<T> read) { T value = default(T); Do(() => value = read()); return value; }

        /// <summary>Waits on the test thread until the condition holds on the UI thread.</summary>
        public static void WaitFor(Func<bool> condition, int seconds = 20)
        {
            for (int i = 0; i < seconds * 10; i++) { if (Get(condition)) return; Thread.Sleep(100); }
            throw new TimeoutException("condition not met");
        }

        static void Answer()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                if (text != null)
                {
                    lock (Messages) Messages.Add((string)text.GetValue(form));
                    ((Button[])form.GetType().GetField("buttons", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form))[0].PerformClick();
                }
                else if (form is FormReplyWaitingMsg && form.Visible)
                    Call(form, "sendReplyWaitingMsg_Click");
                else if (form is MessageBoxOpenLogFile)
                {
                    lock (Messages) Messages.Add("error: " + Field(form, "exceptionMsg"));
                    form.Close();
                }
                else if (form is FormNewRelease && form.Visible)
                {
                    lock (Messages) Messages.Add("release: " + ((TextBox)Field(form, "textBoxReleaseNotes")).Text);
                    form.Close();
                }
                else if (form is MessageBoxSaveExport)
                    form.Close();
                else if (form.GetType().Name == "DialogForm" && SavePath != null)
                {
                    object dialog = Field(form, "owner");
                    ((ComboBox)Field(dialog, "fileNameComboBox")).Text = SavePath;
                    SavePath = null;
                    ((Button)Field(dialog, "openSaveButton")).PerformClick();
                }
            }
        }

        public static object Field(object target, string name)
        {
            for (Type t = target.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
                if (f != null) return f.GetValue(target);
            }
            throw new MissingFieldException(name);
        }

        /// <summary>Calls a handler of the form or panel, as the click on its control does.</summary>
        public static void Call(object target, string method, params object[] args)
        {
            MethodInfo m = target.GetType().GetMethod(method, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
            if (args.Length == 0 && m.GetParameters().Length == 2) args = new object[] { target, EventArgs.Empty };
            m.Invoke(target, args);
        }

        /// <summary>Clicks the grid cell of the row whose column keyColumn holds key.</summary>
        public static void ClickCell(object panel, string grid, string handler, string column, string keyColumn, string key)
        {
            var g = (DataGridView)Field(panel, grid);
            int row = g.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells[keyColumn].Value).Trim() == key).Index;
            Call(panel, handler, g, new DataGridViewCellEventArgs(g.Columns[column].Index, row));
        }

        public static T Section<T>() where T : Control
        {
            return ((List<Panel>)Field(Main, "sections")).SelectMany(p => p.Controls.OfType<T>()).First();
        }

        public static List<string> StandIn(string sql)
        {
            string cs = Environment.GetEnvironmentVariable("IBMI_STANDIN_DB") ?? "Host=127.0.0.1;Port=5432;Database=ibmi;Username=ibmi;Password=ibmi";
            using (var conn = new NpgsqlConnection(cs))
            {
                conn.Open();
                using (var cmd = new NpgsqlCommand(sql, conn))
                using (var r = cmd.ExecuteReader())
                {
                    var rows = new List<string>();
                    while (r.Read()) rows.Add(Convert.ToString(r.GetValue(0)));
                    return rows;
                }
            }
        }

        /// <summary>The CL commands the stand-in received after the given command id.</summary>
        public static List<string> Commands(int after) { return StandIn("select command from standin.cl_commands where id > " + after + " order by id"); }
        public static int LastCommand() { return int.Parse(StandIn("select coalesce(max(id),0) from standin.cl_commands")[0]); }
    }
}
