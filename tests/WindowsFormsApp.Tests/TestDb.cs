using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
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

        public static int Exec(string sql, params (string, object)[] ps)
        {
            using (var conn = DatabaseHelper.OpenConnection())
            using (var cmd = new SqlCommand(sql, conn))
            {
                foreach (var p in ps) cmd.Parameters.AddWithValue(p.Item1, p.Item2);
                return cmd.ExecuteNonQuery();
            }
        }

        public static long Count(string sql, params (string, object)[] ps) => Convert.ToInt64(Scalar(sql, ps));
    }

    /// <summary>Driving forms as the user does, and reaching their private members.</summary>
    internal static class Ui
    {
        private const BindingFlags AnyInstance = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>A new form of type T, shown and its first messages handled.</summary>
        public static T Open<T>() where T : Form, new()
        {
            var f = new T();
            f.Show();
            Application.DoEvents();
            return f;
        }

        /// <summary>Signs in on a new Form1 as the user does; the session is cleared first.</summary>
        public static Form1 SignIn(string user, string pass)
        {
            USERSESSION.Clear();
            var f = new Form1();
            f.Show();
            f.Controls["textBox1"].Text = user;
            f.Controls["textBox2"].Text = pass;
            ((Button)f.Controls["btnLogin"]).PerformClick();
            Application.DoEvents();
            return f;
        }

        /// <summary>The control of the form with this name, however deep it sits.</summary>
        public static T Find<T>(Form f, string name) where T : Control => (T)f.Controls.Find(name, true)[0];

        /// <summary>Clicks a button of the form and handles the messages the click leaves.</summary>
        public static void Click(Form f, string button)
        {
            Find<Button>(f, button).PerformClick();
            Application.DoEvents();
        }

        /// <summary>A key pressed on a control, as its KeyDown handlers see it.</summary>
        public static void Press(Control c, Keys key) => Call(c, "OnKeyDown", new KeyEventArgs(key));

        /// <summary>A key as the form gets it before its controls do (its ProcessCmdKey), e.g. ENTER in the line grid.</summary>
        public static void PressOnForm(Form f, Keys key) => Call(f, "ProcessCmdKey", new Message(), key);

        /// <summary>Types a value into a grid cell and leaves it, so the cell's end-of-edit rules run.</summary>
        public static void TypeCell(DataGridView g, int row, string column, object value)
        {
            g.CurrentCell = g.Rows[row].Cells[column];
            g.BeginEdit(true);
            g.EditingControl.Text = Convert.ToString(value);
            g.EndEdit();
        }

        /// <summary>A field of the object (private ones of its base types too), or null when it has none of that name.</summary>
        public static T Field<T>(object o, string name)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo fi = t.GetField(name, AnyInstance | BindingFlags.DeclaredOnly);
                if (fi != null) return (T)fi.GetValue(o);
            }
            return default(T);
        }

        /// <summary>Calls a method of the object (private ones of its base types too) that takes these arguments.</summary>
        public static object Call(object o, string method, params object[] args)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                MethodInfo m = t.GetMethods(AnyInstance | BindingFlags.DeclaredOnly)
                    .FirstOrDefault(x => x.Name == method && x.GetParameters().Length == args.Length);
                if (m != null) return m.Invoke(o, args);
            }
            throw new MissingMethodException(o.GetType().Name, method);
        }

        /// <summary>Pumps messages until the condition holds, for some seconds at the most; says whether it holds.</summary>
        public static bool WaitFor(Func<bool> done, int seconds = 10)
        {
            var until = DateTime.Now.AddSeconds(seconds);
            while (!done() && DateTime.Now < until) { Application.DoEvents(); Thread.Sleep(10); }
            return done();
        }

        /// <summary>Disposes every open form.</summary>
        public static void CloseAll()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose();
        }

        /// <summary>The text of the open report previews (CustomPreviewForm), which are then closed.</summary>
        public static string PreviewText()
        {
            Application.DoEvents();
            string Texts(Control c) => c.Text + "\n" + string.Join("\n", c.Controls.Cast<Control>().Select(Texts));
            return string.Join("\n", Application.OpenForms.Cast<Form>().ToList()
                .Where(f => f.GetType().Name == "CustomPreviewForm").Select(f => { string t = Texts(f); f.Close(); return t; }));
        }
    }

    /// <summary>
    /// Answers the search dialogs a job opens, in turn (the finders share a txtFind box, a grid and
    /// Choose): the next text is typed into the dialog's find box and the first row it lists is
    /// chosen, as ENTER would; a dialog that lists nothing is cancelled rather than left waiting.
    /// A SALESBILLSEARCH, which lists the bills itself, gets ENTER in its search box.
    /// </summary>
    internal sealed class SearchPicker : IDisposable
    {
        private readonly System.Windows.Forms.Timer _timer = new System.Windows.Forms.Timer { Interval = 50 };
        private readonly Queue<string> _texts;
        private Form _dialog;
        private string _text;
        private int _ticks;

        public SearchPicker(params string[] texts)
        {
            _texts = new Queue<string>(texts);
            _timer.Tick += (s, e) => Answer();
            _timer.Start();
        }

        private void Answer()
        {
            foreach (Form bills in Application.OpenForms.OfType<SALESBILLSEARCH>().Where(b => b.Visible).ToList())
                Ui.Call(bills, "chtxtSearch_KeyDown", null, new KeyEventArgs(Keys.Return));

            var dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f =>
                f.Visible && Ui.Field<object>(f, "txtFind") is TextBox && Ui.Field<object>(f, "grid") is DataGridView);
            if (dialog == null) return;
            if (dialog != _dialog)
            {
                if (_texts.Count == 0) return;
                _dialog = dialog;
                _text = _texts.Dequeue();
                _ticks = 0;
            }
            var find = Ui.Field<TextBox>(dialog, "txtFind");
            var grid = Ui.Field<DataGridView>(dialog, "grid");
            if (!string.Equals(find.Text, _text, StringComparison.OrdinalIgnoreCase)) find.Text = _text;
            if (grid.Rows.Count > 0)
            {
                grid.CurrentCell = grid.Rows[0].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                Ui.Call(dialog, "Choose");
            }
            else if (++_ticks >= 40) dialog.DialogResult = DialogResult.Cancel;   // nothing listed in two seconds: cancel, not hang
        }

        public void Dispose() { _timer.Stop(); _timer.Dispose(); }
    }

    /// <summary>
    /// Answers the message boxes a job opens: every box that shows is closed with the given
    /// result, and its text is kept so a test can check what the job said (in Said, with its caption).
    /// </summary>
    public sealed class MessageBoxAnswerer : IDisposable
    {
        private readonly System.Windows.Forms.Timer _timer = new System.Windows.Forms.Timer { Interval = 50 };
        public readonly List<string> Texts = new List<string>();
        /// <summary>Each box as "caption: text".</summary>
        public readonly List<string> Said = new List<string>();

        public MessageBoxAnswerer(DialogResult answer = DialogResult.OK)
        {
            _timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (f.GetType().FullName.Contains("MessageBox"))
                    {
                        string text = Ui.Field<string>(f, "msgbox_text");
                        Texts.Add(text ?? f.Text);
                        Said.Add(f.Text + ": " + text);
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
