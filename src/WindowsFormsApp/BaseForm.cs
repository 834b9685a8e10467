using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;

namespace WindowsFormsApp
{
    /// <summary>
    /// Common base of the entry screens: the financial year of the chosen company, ENTER moving to
    /// the next control (except the names a screen lists in ExcludedEnterControls), and the usual
    /// confirmations and date helpers.
    /// </summary>
    public class BaseForm : Form
    {
        /// <summary>Start and end of the financial year chosen in COMPSELECT.</summary>
        public static DateTime FYSDATE1;
        public static DateTime FYEDATE1;

        protected virtual HashSet<string> ExcludedEnterControls { get; } = new HashSet<string>();

        public BaseForm()
        {
            KeyPreview = true;
        }

        /// <summary>Once per screen, before its own Load: the nu/ch/dt text-box behaviour by name and
        /// the focus highlight.</summary>
        protected override void OnLoad(EventArgs e)
        {
            TextBoxBehavior.Apply(this);
            TextBoxFocusHighlighter.Apply(this);
            base.OnLoad(e);
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Return)
            {
                Control c = ActiveControl;
                while (c is ContainerControl cc && cc.ActiveControl != null) c = cc.ActiveControl;
                if (c != null && !(c is Button) && !(c is DataGridView) && !(c.Parent is DataGridView)
                    && !(c is TextBoxBase tb && tb.Multiline) && !ExcludedEnterControls.Contains(c.Name))
                {
                    SelectNextControl(c, true, true, true, true);
                    return true;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        protected bool ConfirmEdit()
        {
            return MessageBox.Show("Kya aap is record ko edit karna chahte hain?", "Confirm Edit",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }

        protected bool ConfirmDelete()
        {
            return MessageBox.Show("Kya aap is record ko delete karna chahte hain?", "Confirm Delete",
                MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes;
        }

        /// <summary>Trims the text boxes whose names start with "ch" (the upper-case text fields), in
        /// every container, so a value made only of spaces counts as blank.</summary>
        protected void AutoTrimCHTextBoxes(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                if (c is TextBox tb && tb.Name.StartsWith("ch")) tb.Text = tb.Text.Trim();
                if (c.HasChildren) AutoTrimCHTextBoxes(c);
            }
        }

        /// <summary>Parses dd/MM/yyyy; null when the text is no such date.</summary>
        protected DateTime? TryParseDdMMyyyy(string text)
        {
            return DateTime.TryParseExact((text ?? "").Trim(), "dd/MM/yyyy", CultureInfo.InvariantCulture,
                DateTimeStyles.None, out DateTime d) ? d : (DateTime?)null;
        }

        /// <summary>A database date as dd/MM/yyyy; blank for null or a value that is no date.</summary>
        protected string SafeDateToDdMmYyyy(object value)
        {
            if (value == null || value == DBNull.Value) return "";
            if (value is DateTime dt) return dt.ToString("dd/MM/yyyy");
            return DateTime.TryParse(value.ToString(), CultureInfo.InvariantCulture, DateTimeStyles.None, out dt)
                ? dt.ToString("dd/MM/yyyy") : "";
        }
    }

    /// <summary>The base of the screens written later; the same behaviour as BaseForm.</summary>
    public class BaseForm2 : BaseForm
    {
    }
}
