/*
 * A manual sales bill entry screen. Load leaves it locked for viewing; ADD gives the bill a new
 * ENTUNQ1, clears the boxes and grid, and shows the next "SLS_M" bill number. EDIT unlocks the
 * loaded bill only when DTBILL holds no Packing Slip link for it. SAVE checks the header, then
 * writes the header and lines together through SaveBillAndDetails. ENTUNQ1, the party, agent,
 * transport and shipping code fields, and _gridData are shared by every handler, and they are
 * reset together on ADD and CANCEL.
 */
using System;
using System.Data;
using System.Windows.Forms;
using YourAppNamespace;
using FastReport;
using FastReport.Export.Html;
using FastReport.Export.Image;
using Newtonsoft.Json;

namespace WindowsFormsApp
{
    public partial class SALESBILLMANUAL : BaseForm
    {
        /// <summary>
        /// Columns not in the grid are skipped, so callers can pass names that some layouts lack.
        /// </summary>
        private void HideColumn(string col)
        {
            if (dataGridView1.Columns.Contains(col)) dataGridView1.Columns[col].Visible = false;
        }
        private void RightAlignColumn(string col)
        {
            if (dataGridView1.Columns.Contains(col)) dataGridView1.Columns[col].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
        }
        private DateTime? ParseDate(string s) => TryParseDdMMyyyy(s);

        // The screen opens for viewing: buttons at rest, boxes and grid locked until ADD or EDIT.
        private void SALESBILLMANUAL_Load_1(object sender, EventArgs e)
        {
            // Text boxes and buttons are set by the helpers; the grid and the insured check box
            // are not text boxes, so they are locked by hand below.
            MyControlApp.btndisable.SetButtonStates(this);
            MyControlApp.tdisable.DisableAllTextBoxes(this);
            dataGridView1.Enabled = false;
            insuredyn.Enabled = false;
        }

        private void BTNADD_Click(object sender, EventArgs e)
        {
            MyControlApp.tenable.EnableAllTextBoxes(this);
            MyControlApp.btnenable.SetButtonStates(this);
            FormHelper.ClearTextBoxes(this);
            _gridData.Clear();

            // A fresh UNQ sends the save to the INSERT branch; EDIT keeps the loaded one.
            ENTUNQ1 = GENCODE.Generate(10);
            // The codes live in fields, not boxes, so ClearTextBoxes above leaves them alone and
            // they are blanked here.
            PCODE1 = AGENTCODE1 = TPTCODE1 = SHIPPCODE1 = string.Empty;
            insuredyn.Checked = false;
            txtbillno.Text = SALESBILLORD.PeekNextBillNo("SLS_M").ToString();
            dttxtdate.Text = DateTime.Today.ToString("dd/MM/yyyy");

            dataGridView1.Enabled = true;
            insuredyn.Enabled = true;
            // This must come before AddNewGridRow, which looks for the first editable visible
            // column to place the cursor in.
            SetEditableColumns();
            AddNewGridRow();
            chtxtName.Focus();
        }

        private void BTNEDIT_Click(object sender, EventArgs e)
        {
            // === Check if the current bill is linked with Packing Slip ===
            try
            {
                // The check uses the loaded bill's ENTUNQ1; when nothing is loaded it is empty, no
                // row matches and editing goes ahead.
                using (var conn = DatabaseHelper.OpenConnection())
                using (SqlCommand checkCmd = new SqlCommand(
                    "SELECT TOP 1 PACKINGUNQ FROM DTBILL WHERE UNQ=@UNQ AND PACKINGUNQ IS NOT NULL", conn))
                {
                    checkCmd.Parameters.AddWithValue("@UNQ", ENTUNQ1);
                    object linked = checkCmd.ExecuteScalar();

                    // ExecuteScalar gives null when no row matches, so both null and DBNull mean
                    // the bill is not linked.
                    if (linked != null && linked != DBNull.Value)
                    {
                        MessageBox.Show("यह Bill Packing Slip से बना है। Manual में Edit नहीं किया जा सकता!",
                                        "Edit Not Allowed", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any database error blocks editing rather than letting it through unchecked.
                MessageBox.Show("Packing Slip link check error: " + ex.Message);
                return;
            }
            MyControlApp.tenable.EnableAllTextBoxes(this);
            MyControlApp.btnenable.SetButtonStates(this);
            dataGridView1.Enabled = true;
            insuredyn.Enabled = true;
            SetEditableColumns();
        }

        // Drops what was being entered and leaves the screen at rest.
        private void BTNCANCEL_Click(object sender, EventArgs e)
        {
            // The UNQ is cleared so that a later save cannot overwrite the bill that was on
            // screen; SaveBillAndDetails will then make a new one.
            ENTUNQ1 = PCODE1 = AGENTCODE1 = TPTCODE1 = SHIPPCODE1 = string.Empty;
            _gridData.Clear();
            FormHelper.ClearTextBoxes(this);
            SALESBILLMANUAL_Load_1(sender, e);
            BTNADD.Focus();
        }

        private void BTNADDROW_Click(object sender, EventArgs e) => AddNewGridRow();

        private void BTNSAVE_Click(object sender, EventArgs e)
        {
            // Each check shows its own message and stops the save; the date is checked last, after
            // the amount and the grid.
            if (!SalesBillCommon.BillNoAndPartyGiven(txtbillno, chtxtName)) return;
            if (ToDecStr(nunetamt.Text) <= 0)
            { MessageBox.Show("बिल की वैल्यू जीरो हे।  जीरो वैल्यू का बिल सेव नहीं करेंगे। "); return; }
            // Any row counts here, blank ones included, so this only stops a grid that has no rows
            // at all.
            if (dataGridView1.Rows.Count == 0)
            { MessageBox.Show("बिल में कुछ तो भरो।"); return; }

            if (!SalesBillCommon.BillDateInYear(dttxtdate)) return;

            try
            {
                // The screen is locked only after a successful save; on an exception it stays
                // editable, so the entry can be corrected and saved again.
                SaveBillAndDetails();

                MyControlApp.btndisable.SetButtonStates(this);
                MyControlApp.tdisable.DisableAllTextBoxes(this);
                dataGridView1.Enabled = false;
                insuredyn.Enabled = false;
                BTNADD.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Save failed: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Header and lines go in one transaction, so a failure leaves neither half saved.
        /// </summary>
        private void SaveBillAndDetails()
        {
            if (string.IsNullOrWhiteSpace(ENTUNQ1)) ENTUNQ1 = GENCODE.Generate(10);
            using (SqlConnection conn = DatabaseHelper.OpenConnection())
            using (SqlTransaction tx = conn.BeginTransaction())
            {
                // Header before lines, both on tx; if either throws, Commit is never reached and
                // disposing the open transaction rolls both back.
                UpsertJbill(conn, tx, ENTUNQ1);
                UpsertDtbill(conn, tx, ENTUNQ1);
                tx.Commit();
            }
        }

        // A blank line at the end of the grid, with the cursor in its first entry cell.
        private void AddNewGridRow()
        {
            // The grid shows _gridData, so the new row is expected as the last grid row used
            // below.
            _gridData.Rows.Add(_gridData.NewRow());
            int col = FindNextEditableVisibleColumn(0);
            // With no editable column or no rows, the row is still added but the cursor is not
            // moved.
            if (col == -1 || dataGridView1.Rows.Count == 0) return;
            dataGridView1.CurrentCell = dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells[col];
            dataGridView1.BeginEdit(true);
        }

        /// <summary>
        /// Quality picker (FPROD through QLTSEARCH, filtered by the name typed in the cell): fills
        /// the line's quality, HSN, unit, GST rate and, when the line has none, the rate.
        /// </summary>
        private void OpenFarmaSearchAndFill(int rowIndex)
        {
            if (rowIndex < 0 || rowIndex >= dataGridView1.Rows.Count) return;
            // A row with no DataRowView behind it cannot be filled, so it is skipped.
            DataRowView drv = dataGridView1.Rows[rowIndex].DataBoundItem as DataRowView;
            if (drv == null) return;

            // The typed name is the search filter; when the picker returns false nothing was
            // filled and no recalculation runs.
            if (!SalesBillCommon.PickQualityRow(Convert.ToString(drv[COL_FARMANAME]).Trim(), r =>
            {
                drv[COL_FARMA_CODE] = r["CODE"].ToString().Trim();
                drv[COL_FARMANAME] = r["NAME"].ToString().Trim();
                drv[COL_HSN] = r["HSNCODE"].ToString().Trim();
                drv[COL_PER] = r["UNIT"].ToString().Trim();
                drv[COL_GSTRATE] = ToDecObj(r["GSTRATE"]);
                // A rate already typed is kept: a line at 0 takes the master RATE, while a line at
                // 125 stays at 125.
                if (ToDecObj(drv[COL_RATE]) == 0m) drv[COL_RATE] = ToDecObj(r["RATE"]);
            })) return;
            // EndEdit commits the picked values first. The line is then worked out, the footer
            // add/less is spread over the lines, and the totals are summed, each step using the
            // one before.
            drv.EndEdit();
            RecalcLine(rowIndex);
            DistributeFooterAddLessToGrid();
            RecalcTotals();
        }

        /// <summary>
        /// Fold type picker over the fold types (and their cut) used on earlier bills; the type
        /// typed in the cell stays when nothing is picked.
        /// </summary>
        private void OpenFoldTypeSearchAndFill(int rowIndex)
        {
            if (rowIndex < 0 || rowIndex >= dataGridView1.Rows.Count) return;
            DataRowView drv = dataGridView1.Rows[rowIndex].DataBoundItem as DataRowView;
            if (drv == null) return;

            using (var frm = new SearchDialog("Fold Type",
                "SELECT DISTINCT TRIM(FOLDTYPE) AS FOLDTYPE, FOLD, TRIM(FOLDTYPE) AS CODE FROM DTBILL WHERE FOLDTYPE LIKE @T ORDER BY 1"))
            {
                frm.PassedCode = Convert.ToString(drv[COL_FOLDTYPE]).Trim();
                if (frm.ShowDialog() != DialogResult.OK || frm.SelectedRow == null) return;
                drv[COL_FOLDTYPE] = frm.SelectedRow["FOLDTYPE"];
                // Unlike the quality picker, this sets the fold only and starts no recalculation.
                drv[COL_FOLD] = ToDecObj(frm.SelectedRow["FOLD"]);
            }
            drv.EndEdit();
        }

        /// <summary>
        /// The callback stores the shown record's code back into the matching field, as do the
        /// other three display methods.
        /// </summary>
        private void PARTYDISPLAY(string PCODE1) =>
            // Setting the state code re-splits the GST (txtstatecode_TextChanged).
            SalesBillCommon.ShowRecord(this, "SELECT * FROM PMAS WHERE CODE = @PCODE1", "@PCODE1", PCODE1, SalesBillCommon.PartyBoxes, c => this.PCODE1 = c);

        private void SHIPDISPLAY(string SHIPPCODE1) =>
            SalesBillCommon.ShowRecord(this, "SELECT * FROM PMAS WHERE CODE = @SHIPPCODE1", "@SHIPPCODE1", SHIPPCODE1, SalesBillCommon.ShipBoxes, c => this.SHIPPCODE1 = c);

        private void AGENTDISPLAY(string AGENTCODE1) =>
            SalesBillCommon.ShowRecord(this, "SELECT * FROM AGT WHERE CODE = @AGENTCODE1", "@AGENTCODE1", AGENTCODE1, new[] { ("chtxtagent", "NAME") }, c => this.AGENTCODE1 = c);

        private void TPTDISPLAY(string TPTCODE1) =>
            SalesBillCommon.ShowRecord(this, "SELECT * FROM TPT WHERE CODE = @TPTCODE1", "@TPTCODE1", TPTCODE1, new[] { ("chtxttpt", "NAME") }, c => this.TPTCODE1 = c);
    }
}
