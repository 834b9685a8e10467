using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using WindowsFormsApp;
using WindowsFormsApp.Database;
using YourAppNamespace;

namespace WindowsFormsApp.Tests
{
    /// <summary>
    /// A fresh database made from schema.sql for each test, the seeded user signed in and the
    /// seeded company and year chosen, as Form1 and COMPSELECT leave them.
    /// </summary>
    public static class TestDb
    {
        public static string Fresh()
        {
            string file = Path.Combine(Path.GetTempPath(), "erp-test-" + Guid.NewGuid().ToString("N") + ".db");
            AppConfig.SqlConn = "Data Source=" + file;
            USERSESSION.UserCode = "ADMIN00001";
            USERSESSION.UserGroup = "ADMIN";
            USERSESSION.Username = "ADMIN";
            Form1.username1 = "ADMIN";
            vpublic.c_groupcode = "ADMIN";
            C_GLOBAL.c_code = "01";
            C_GLOBAL.c_name = "DEMO TEXTILES";
            C_GLOBAL.c_city = "SURAT";
            C_GLOBAL.c_state = "GUJARAT";
            C_GLOBAL.c_statecode = "24";
            C_GLOBAL.c_gstin = "24AAAAA0000A1Z8";
            C_GLOBAL.c_usergroup = "ADMIN";
            COMPSELECT.YEARDESC1 = "2026-2027";
            COMPSELECT.shortydesc1 = vpublic.c_fyear = "26-27";
            vpublic.fysdate1 = BaseForm.FYSDATE1 = new DateTime(2026, 4, 1);
            vpublic.fyedate1 = BaseForm.FYEDATE1 = new DateTime(2027, 3, 31);
            return file;
        }

        public static object Scalar(string sql, params (string, object)[] ps)
        {
            using (var conn = DatabaseHelper.OpenConnection())
            using (var cmd = new SqlCommand(sql, conn))
            {
                foreach (var p in ps) cmd.Parameters.AddWithValue(p.Item1, p.Item2);
                return cmd.ExecuteScalar();
            }
        }

        /// <summary>A control or other private field of a form, by its name.</summary>
        public static T Get<T>(object form, string field) =>
            (T)form.GetType().GetField(field, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance).GetValue(form);

        /// <summary>Pumps messages until the condition holds (at most ten seconds).</summary>
        public static void WaitFor(Func<bool> done)
        {
            var until = DateTime.Now.AddSeconds(10);
            while (!done() && DateTime.Now < until) { Application.DoEvents(); Thread.Sleep(10); }
        }

        public static void CloseAll()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose();
        }

        public static int Exec(string sql, params (string, object)[] ps)
        {
            using (var conn = DatabaseHelper.OpenConnection())
            using (var cmd = new SqlCommand(sql, conn))
            {
                foreach (var p in ps) cmd.Parameters.AddWithValue(p.Item1, p.Item2);
                return cmd.ExecuteNonQuery();
            }
        }
    }

    /// <summary>
    /// Answers the message boxes a job opens: every box that shows is closed with the given
    /// result, and its text is kept so a test can check what the job said.
    /// </summary>
    public sealed class MessageBoxAnswerer : IDisposable
    {
        private readonly System.Windows.Forms.Timer _timer = new System.Windows.Forms.Timer { Interval = 50 };
        public readonly System.Collections.Generic.List<string> Texts = new System.Collections.Generic.List<string>();

        public MessageBoxAnswerer(DialogResult answer = DialogResult.OK)
        {
            _timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (f.GetType().FullName.Contains("MessageBox"))
                    {
                        var text = f.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                        Texts.Add(text?.GetValue(f) as string ?? f.Text);
                        f.DialogResult = answer;
                        f.Close();
                    }
                }
            };
            _timer.Start();
        }

        public void Dispose() { _timer.Stop(); _timer.Dispose(); }
    }
}
