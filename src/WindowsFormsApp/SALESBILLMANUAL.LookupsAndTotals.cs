/*
 * Handles keyboard and text events on a sales bill form. Pressing Enter in an empty transport or
 * agent box opens a search dialog and shows the chosen record; pressing Enter in a filled box
 * moves focus onward. Edits to the state code and to the add/less charge boxes trigger
 * recalculation, except while _suspendEvents is set (and, for the state code, also while _inRecalc
 * is set). Two date boxes accept only digits, slashes and control keys, and reject text that isn't
 * an exact dd/MM/yyyy date. A print button opens the printing form for the current bill number,
 * and a helper removes grid rows by bale number.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Globalization;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;

namespace WindowsFormsApp
{
    public partial class SALESBILLMANUAL : BaseForm
    {
        /// <summary>
        /// Only Enter is handled. In an empty box it opens TPTSEARCH; on OK the selected code is
        /// stored in TPTCODE1 and shown through TPTDISPLAY. On cancel TPTCODE1 keeps its old value.
        /// Both branches suppress the key press, so Enter never reaches the text box itself.
        /// </summary>
        private void chtxttpt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (string.IsNullOrWhiteSpace(chtxttpt.Text))
                {
                    using (TPTSEARCH frm = new TPTSEARCH())
                    {
                        frm.PassedCode = ""; // search ke liye blank

                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            TPTCODE1 = frm.SelectedCode;
                            TPTDISPLAY(TPTCODE1);
                            // Once a transport has been picked the box becomes editable again.
                            chtxttpt.ReadOnly = false;
                        }
                    }

                    e.SuppressKeyPress = true;
                    e.Handled = true;
                }
                else
                {
                    // Arguments: move forward, tab stops only, include nested controls, and wrap
                    // around after the last control.
                    this.SelectNextControl((Control)sender, true, true, true, true);
                    e.SuppressKeyPress = true;
                    e.Handled = true;
                }
            }

        }

        /// <summary>
        /// Clearing the agent box makes it read-only. Typing cannot refill it, so the Enter search
        /// below becomes the way to choose an agent.
        /// </summary>
        private void chtxtagent_TextChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(chtxtagent.Text))
                chtxtagent.ReadOnly = true;
        }

        /// <summary>
        /// Editing is re-enabled on entry only when the box already holds text; an empty box stays
        /// read-only.
        /// </summary>
        private void chtxtagent_Enter(object sender, EventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(chtxtagent.Text))
                chtxtagent.ReadOnly = false;
        }

        /// <summary>
        /// Same flow as the transport box, but it uses AGTSEARCH, AGENTCODE1 and AGENTDISPLAY.
        /// </summary>
        private void chtxtagent_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (string.IsNullOrWhiteSpace(chtxtagent.Text))
                {
                    using (AGTSEARCH frm = new AGTSEARCH())
                    {
                        frm.PassedCode = ""; // search ke liye blank

                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            AGENTCODE1 = frm.SelectedCode;
                            AGENTDISPLAY(AGENTCODE1);
                            chtxtagent.ReadOnly = false;
                        }
                    }

                    e.SuppressKeyPress = true;
                    e.Handled = true;
                }
                else
                {
                    this.SelectNextControl((Control)sender, true, true, true, true);
                    e.SuppressKeyPress = true;
                    e.Handled = true;
                }
            }

        }

        private void txtstatecode_TextChanged(object sender, EventArgs e)
        {

            // The grid charges are redistributed before RecalcTotals runs, so the totals are
            // computed after the grid is updated.
            if (_suspendEvents || _inRecalc) return;
            DistributeFooterAddLessToGrid();
            RecalcTotals();
        }

        private void nutxtfa_TextChanged(object sender, EventArgs e)
        {
            // The add/less boxes check only _suspendEvents, not _inRecalc as the state code
            // handler does, and then hand off to RecalcAddLessCharges.
            if (_suspendEvents) return;
            RecalcAddLessCharges();
        }

        private void nutxtfl_TextChanged(object sender, EventArgs e)
        {
            if (_suspendEvents) return;
            RecalcAddLessCharges();
        }

        private void nutxtaddb_TextChanged(object sender, EventArgs e)
        {
            if (_suspendEvents) return;
            RecalcAddLessCharges();
        }



        private void nutxtaddc_TextChanged(object sender, EventArgs e)
        {
            if (_suspendEvents) return;
            RecalcAddLessCharges();
        }

        private void nutxtaddd_TextChanged(object sender, EventArgs e)
        {
            if (_suspendEvents) return;
            RecalcAddLessCharges();
        }

        private void nutxtlessb_TextChanged(object sender, EventArgs e)
        {
            if (_suspendEvents) return;
            RecalcAddLessCharges();
        }

        private void nutxtlessc_TextChanged(object sender, EventArgs e)
        {
            if (_suspendEvents) return;
            RecalcAddLessCharges();
        }

        private void nutxtlessd_TextChanged(object sender, EventArgs e)
        {
            if (_suspendEvents) return;
            RecalcAddLessCharges();
        }

        /// <summary>
        /// This handler and the ones below it are empty. Edits to nutxtadda, nutxtlessa and the
        /// total boxes therefore start no recalculation here.
        /// </summary>
        private void nutxtadda_TextChanged(object sender, EventArgs e)
        {

        }

        private void nutxtlessa_TextChanged(object sender, EventArgs e)
        {

        }

        private void nutotaladd_TextChanged(object sender, EventArgs e)
        {

        }

        private void nutotalless_TextChanged(object sender, EventArgs e)
        {

        }

        private void nutaxableamt_TextChanged(object sender, EventArgs e)
        {

        }

        private void nutgst_TextChanged(object sender, EventArgs e)
        {

        }

        private void nunewround_TextChanged(object sender, EventArgs e)
        {

        }

        private void nunetamt_TextChanged(object sender, EventArgs e)
        {

        }

   

        private void totalpcs_TextChanged(object sender, EventArgs e)
        {

        }

        private void totalmtr_TextChanged(object sender, EventArgs e)
        {

        }

        private void TCGST_TextChanged(object sender, EventArgs e)
        {

        }

        private void TSGST_TextChanged(object sender, EventArgs e)
        {

        }

        private void TIGST_TextChanged(object sender, EventArgs e)
        {

        }

        private void nugrossamt_TextChanged(object sender, EventArgs e)
        {

        }

        private void tbales_TextChanged(object sender, EventArgs e)
        {

        }

        private void biltydate_KeyPress(object sender, KeyPressEventArgs e)
        {

            // Lets through only control characters such as Backspace, plus digits and '/'. Pasted
            // text skips KeyPress, but the Validating handler still checks the result.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '/')
                e.Handled = true;
        }

        private void biltydate_Validating(object sender, CancelEventArgs e)
        {
            string text = biltydate.Text.Trim();

            // An empty bilty date is allowed and skips the check.
            if (string.IsNullOrEmpty(text))
                return;

            DateTime dt;
            // The exact format with invariant culture needs two-digit day and month and a
            // four-digit year. A day or month written with one digit fails, and so does a day that
            // doesn't exist in the given month.
            if (!DateTime.TryParseExact(
                    text, "dd/MM/yyyy",
                    System.Globalization.CultureInfo.InvariantCulture,
                    System.Globalization.DateTimeStyles.None,
                    out dt))
            {
                MessageBox.Show("कृपया सही date dd/MM/yyyy format में डालें।",
                                "Invalid Date", MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
                // The box is cleared before validation is cancelled. Focus stays in the now-empty
                // box, and leaving it again succeeds because empty text passes.
                biltydate.Clear();
                e.Cancel = true;
            }
        }

        private void txtewaydate_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same key filter as the bilty date box.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '/')
                e.Handled = true;
        }

        /// <summary>
        /// Same check as the bilty date: empty text passes, and anything not matching dd/MM/yyyy
        /// exactly is cleared and keeps focus.
        /// </summary>
        private void txtewaydate_Validating(object sender, CancelEventArgs e)
        {
            string text = txtewaydate.Text.Trim();

            if (string.IsNullOrEmpty(text))
                return;

            DateTime dt;
            if (!DateTime.TryParseExact(
                    text, "dd/MM/yyyy",
                    System.Globalization.CultureInfo.InvariantCulture,
                    System.Globalization.DateTimeStyles.None,
                    out dt))
            {
                MessageBox.Show("कृपया सही date dd/MM/yyyy format में डालें।",
                                "Invalid Date", MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
                txtewaydate.Clear();
                e.Cancel = true;
            }
        }

        private void txtodate_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        private void txtodate_Validated(object sender, EventArgs e)
        {

        }

        private void chtxtagent_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }




        private void dataGridView1_CellContentClick_1(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void biltydate_TextChanged(object sender, EventArgs e)
        {

        }

        private void SALESBILLMANUAL_Load(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// Removes every row of _gridData whose COL_BALE_NO value, converted to a string, equals
        /// vny exactly (case-sensitive). Convert.ToString turns DBNull into an empty string, so an
        /// empty vny would match rows with no bale number.
        /// </summary>
        private void RemoveRowsByVny(string vny)
        {
            // The matches are copied to a list first, because removing rows from the collection
            // while enumerating it would throw.
            List<DataRow> rows = _gridData.Rows
                .Cast<DataRow>()
                .Where(r => Convert.ToString(r[COL_BALE_NO]) == vny)
                .ToList();
            foreach (DataRow r in rows) _gridData.Rows.Remove(r);
        }

        private void SALESBILLMANUAL_Load_2(object sender, EventArgs e)
        {

        }




        private void BTNPRINT_Click(object sender, EventArgs e)
        {

            {
                {
                    // The trimmed bill number is used as both the start and the end of the range,
                    // so only this one bill is sent to BILLPRINTING.
                    string BillNo = txtbillno.Text.Trim();
                    // FormOpener receives this form's MdiParent, so the print form is opened
                    // against the same MDI parent.
                    FormOpener.OpenForm(this.MdiParent, new BELNEVIK.BILLPRINTING { FromBillNo = BillNo, ToBillNo = BillNo });

                }

            }
        }

        protected override void Dispose(bool disposing)
        {
            // Designer-created components are disposed only on an explicit dispose, not during
            // finalisation; the base class then releases its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
