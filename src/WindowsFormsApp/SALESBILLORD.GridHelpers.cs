using System;
using System.Windows.Forms;

namespace WindowsFormsApp
{
    public partial class SALESBILLORD : BaseForm
    {
        /// <summary>
        /// Adds a text column to the grid: header, bound property, alignment, visibility, read-only.
        /// </summary>
        private void AddTextColumn(string header, string property,
                          bool rightAlign = false, bool leftAlign = false,
                          bool visible = true, bool readOnly = false)
        {
            // Name is set to the bound property so that HideColumn and RightAlignColumn can later
            // find the column by that same string.
            var col = new DataGridViewTextBoxColumn
            {
                HeaderText = header,
                DataPropertyName = property,
                Name = property,
                Visible = visible,
                ReadOnly = readOnly
            };
            // Right alignment wins if both flags are passed. If neither is passed, the grid's
            // default alignment is kept.
            if (rightAlign) col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            else if (leftAlign) col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridView1.Columns.Add(col);
        }

        private void HideColumn(string col)
        {
            // A missing column is ignored rather than throwing, so the call is safe before the
            // grid is bound.
            if (dataGridView1.Columns.Contains(col))
                dataGridView1.Columns[col].Visible = false;
        }

        private void RightAlignColumn(string col)
        {
            if (dataGridView1.Columns.Contains(col))
                dataGridView1.Columns[col].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        }


        /// <summary>
        /// Returns null when the text is not a dd/MM/yyyy date, as decided by the base method.
        /// </summary>
        private DateTime? ParseDate(string s) => TryParseDdMMyyyy(s);                    // re-use base method
    }
}
