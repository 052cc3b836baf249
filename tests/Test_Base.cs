/*
 * Gives each test a fresh database file holding the program's tables, and answers message boxes as
 * they appear. A 50 ms Windows Forms timer finds an open XtraMessageBox or standard message box,
 * records its text and closes it with the next queued answer. Tests run one at a time because the
 * database path, the logged-in user and the host are global. Dispose stops the timer, stops the
 * host if it was started and disposes every open form.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SolvoRio.eManifest_System;
using SolvoRio.Library.DBLayer;
using SolvoRio.RA_Host;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SolvoRio.Tests
{
    /// <summary>
    /// Each test gets its own database, made by the program's own table sync. Message boxes are
    /// answered from Answers (else by their first button) and their texts kept in Messages.
    /// </summary>
    public abstract class Test_Base : IDisposable
    {
        protected readonly List<string> Messages = new List<string>();
        protected readonly Queue<DialogResult> Answers = new Queue<DialogResult>();
        protected readonly DBLayer_Value DB;
        /// <summary>
        /// A Windows Forms timer ticks on the UI thread while messages are pumped, including inside
        /// a modal box's message loop.
        /// </summary>
        readonly Timer Dialog_Timer = new Timer { Interval = 50 };
        bool lHost;

        protected Test_Base()
        {
            // Set first, so the layer and the table sync that follow use the new empty temp file.
            Library_Resources.RA_LicensInfo.Profile_DBServer = Path.GetTempFileName();
            DB = new DBLayer_Value();
            RA_Menu.EMS_Utility.DB_Sync.SQL_Table(null, true);
            RA_UserAccount.Local_User.Login_ID = "ADMIN";
            Dialog_Timer.Tick += (s, e) => Answer_Dialog();
            Dialog_Timer.Start();
        }

        /// <summary>
        /// An XtraMessageBox is read from its first label and closed by the button whose
        /// DialogResult matches the dequeued answer, or by its first button when none is queued.
        /// Any other box is read from a private field and closed with OK; a queued answer is still
        /// used up.
        /// </summary>
        void Answer_Dialog()
        {
            Form Box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f is XtraMessageBoxForm || f.GetType().Name == "MessageBoxForm");
            if (Box == null)
            {
                return;
            }
            DialogResult Result = Answers.Count > 0 ? Answers.Dequeue() : DialogResult.None;
            if (Box is XtraMessageBoxForm)
            {
                Messages.Add(Box.Controls.OfType<Label>().First().Text);
                Box.Controls.OfType<Button>().First(b => Result == DialogResult.None || b.DialogResult == Result).PerformClick();
                return;
            }
            Messages.Add((string)Box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Box));
            Box.DialogResult = DialogResult.OK;
        }

        /// <summary>The stand-in host on the tests' App.config address, with a copy of its data.</summary>
        protected string Start_Host()
        {
            string s_Data = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(s_Data);
            foreach (string s_File in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data")))
            {
                File.Copy(s_File, Path.Combine(s_Data, Path.GetFileName(s_File)));
            }
            // LiveService_URL with "live/" removed gives the prefix the host listens on.
            Host_Server.Start(ConfigurationManager.AppSettings["LiveService_URL"].Replace("live/", ""), s_Data);
            lHost = true;
            return s_Data;
        }

        /// <summary>The main window as Program.Main starts it for the logged-in user, after its load step.</summary>
        protected SA_MainMenu Start_Main()
        {
            SA_MainMenu Main = new SA_MainMenu();
            Main.Show();
            return Main;
        }

        /// <summary>
        /// Reads a private instance field by name. A wrong name makes GetField return null, and the
        /// call then throws NullReferenceException.
        /// </summary>
        protected static T Get<T>(object o, string s_Name)
        {
            return (T)o.GetType().GetField(s_Name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        protected DataTable Read(string s_SQL, params object[] Values)
        {
            return DB.Get_Table(s_SQL, Values);
        }

        public void Dispose()
        {
            Dialog_Timer.Dispose();
            if (lHost)
            {
                Host_Server.Stop();
            }
            // ToList copies OpenForms first, because disposing a form removes it from that
            // collection during the loop.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                form.Dispose();
            }
        }
    }
}
