using System;
using System.Windows.Forms;
using System.Linq;
using System.Data.SQLite;
using ClosedXML.Excel;
using FastReport.Export;
using FastReport.Export.Pdf;
using Newtonsoft.Json;

namespace WindowsFormsApp
{
    public partial class SALESBILL : BaseForm
    {
        /// <summary>
        /// Null or empty gives "", never null. Example: ("abcdef", 4) gives "abcd".
        /// </summary>
        internal static string Truncate(string s, int max) { if (string.IsNullOrEmpty(s)) return ""; return s.Length > max ? s.Substring(0, max) : s; }
        /// <summary>
        /// Name is set to the property so HideColumn and RightAlignColumn can find the column by
        /// it. rightAlign wins if both flags are set; with neither, the default alignment stays.
        /// </summary>
        private void AddTextColumn(string header, string property, bool rightAlign = false, bool leftAlign = false, bool visible = true) { var column = new DataGridViewTextBoxColumn { HeaderText = header, DataPropertyName = property, Name = property, Visible = visible }; if (rightAlign) column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight; else if (leftAlign) column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft; dataGridView1.Columns.Add(column); }
        /// <summary>
        /// An unknown column name is ignored.
        /// </summary>
        private void HideColumn(string col) { if (dataGridView1.Columns.Contains(col)) dataGridView1.Columns[col].Visible = false; }
        /// <summary>
        /// An unknown column name is ignored.
        /// </summary>
        private void RightAlignColumn(string col) { if (dataGridView1.Columns.Contains(col)) dataGridView1.Columns[col].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight; }
        private DateTime? ParseDate(string ddMMyyyy) => TryParseDdMMyyyy(ddMMyyyy);
    }
}
