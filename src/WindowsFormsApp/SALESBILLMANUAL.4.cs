using System;
using System.Windows.Forms;
using FastReport;
using FastReport.Export.Html;
using FastReport.Export.Image;
using Newtonsoft.Json;

namespace WindowsFormsApp
{
    public partial class SALESBILLMANUAL : BaseForm
    {
        private void HideColumn(string col)
        {
            // Column names not in the grid are skipped silently rather than throwing from the
            // indexer.
            if (dataGridView1.Columns.Contains(col)) dataGridView1.Columns[col].Visible = false;
        }
        private void RightAlignColumn(string col)
        {
            // Same guard: unknown names leave every column's alignment unchanged.
            if (dataGridView1.Columns.Contains(col)) dataGridView1.Columns[col].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
        }
        private DateTime? ParseDate(string s) => TryParseDdMMyyyy(s);
    }
}
