/*
 * Loads, steps through and prints sales bills, and drives the search boxes on a sales bill form.
 * The previous and next buttons parse the bill number in txtbillno and move it by one.
 * GetUnqByBillNo then finds that bill's UNQ key for the current firm, the financial-year dates and
 * a fixed sales type and bill form, and DisplayRecordByID loads the bill from that key. The txttpt
 * and chtxtagent boxes use paired focus and KeyDown handlers: ENTER on an empty box opens a search
 * dialog, and ENTER on a filled box moves focus on. Printing passes the current bill number as
 * both ends of the range to a print form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using FastReport;
using FastReport.Data;
using FastReport.Utils;
using Microsoft.Win32;
using Npgsql;
using BELNEVIK;
using YourAppNamespace;
using Color = System.Drawing.Color;

namespace WindowsFormsApp
{
    public partial class SALESBILL : BaseForm
    {
        #region Button control

        /// <summary>
        /// Tries the number one above the current bill, not the next bill that exists. If the bills
        /// are numbered 5 then 7, pressing this on 5 looks for 6 and shows "Next bill not found."
        /// </summary>
        private void BTNNEXT_Click(object sender, EventArgs e)
        {
            // TryParse also rejects an empty box. The parsed decimal is what gets bound to
            // @BILLNO.
            if (!decimal.TryParse(txtbillno.Text.Trim(), out decimal currentBillNo))
            {
                MessageBox.Show("Invalid Bill No.");
                return;
            }

            decimal nextBillNo = currentBillNo + 1;
            string nextUnq = GetUnqByBillNo(nextBillNo);
            // This check covers both outcomes of the lookup: no matching row (null) and a database
            // null UNQ (empty string).
            if (!string.IsNullOrEmpty(nextUnq))
            {
                DisplayRecordByID(nextUnq);
            }
            else
            {
                MessageBox.Show("Next bill not found.");
            }
        }


        private void BTNPREV_Click(object sender, EventArgs e)
        {
            if (!decimal.TryParse(txtbillno.Text.Trim(), out decimal currentBillNo))
            {
                MessageBox.Show("Invalid Bill No.");
                return;
            }

            // A bill numbered 1 or lower has no lower number to try. From 1 the search would
            // otherwise go to 0.
            if (currentBillNo <= 1)
            {
                MessageBox.Show("Already at first bill.");
                return;
            }

            decimal prevBillNo = currentBillNo - 1;
            string prevUnq = GetUnqByBillNo(prevBillNo);
            if (!string.IsNullOrEmpty(prevUnq))
            {
                DisplayRecordByID(prevUnq);
            }
            else
            {
                MessageBox.Show("Previous bill not found.");
            }
        }

        /// <summary>
        /// Returns the UNQ of the bill with this number, or null when none matches. The search is
        /// limited to firm C_GLOBAL.c_code, dates from BaseForm.FYSDATE1 to FYEDATE1 inclusive,
        /// SLSTYPE 'SALES1' and BILLFORM 'SLS_A', so a number used outside that scope is not found.
        /// If several rows match, TOP 1 returns just one of them.
        /// </summary>
        private string GetUnqByBillNo(decimal billNo)
        {
            using (SqlConnection conn = YourAppNamespace.DatabaseHelper.OpenConnection())
            {
                string query = "SELECT TOP 1 UNQ FROM JBILL WHERE BILLNO=@BILLNO AND FIRMCODE=@FIRMCODE1 AND DATE>=@SDATE AND DATE<=@EDATE AND SLSTYPE='SALES1' AND BILLFORM='SLS_A';";

                using (SqlCommand cmd = new SqlCommand(query, conn))
                {
                    cmd.Parameters.AddWithValue("@BILLNO", billNo);
                    cmd.Parameters.AddWithValue("@FIRMCODE1", C_GLOBAL.c_code);
                    cmd.Parameters.AddWithValue("@SDATE", BaseForm.FYSDATE1);
                    cmd.Parameters.AddWithValue("@EDATE", BaseForm.FYEDATE1);



                    object result = cmd.ExecuteScalar();
                    // ExecuteScalar returns null when no row comes back. A database null turns
                    // into an empty string through ToString, and callers treat that as not found
                    // as well.
                    return result != null ? result.ToString() : null;
                }
            }
        }
        #endregion

        // ENTER in these boxes opens their search (KeyDown handlers below) instead of moving on.
        protected override HashSet<string> ExcludedEnterControls { get; } = new HashSet<string>
        {
            "txttpt", "chtxtagent",
        };

        #region TPT NAME

        private void txttpt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // The search dialog opens only when the box is empty. A filled box skips the
                // dialog and moves focus forward instead.
                if (string.IsNullOrWhiteSpace(txttpt.Text))
                {
                    using (var frm = new TPTSEARCH())
                    {
                        frm.PassedCode= "";
                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            TPTCODE1 = frm.SelectedCode;
                            TPTDISPLAY(TPTCODE1);
                            // The box is unlocked only after a pick. If the dialog is cancelled,
                            // the text and ReadOnly state stay as they were.
                            txttpt.ReadOnly = false;
                        }
                    }
                    // Marking the key handled and suppressed keeps ENTER from being processed
                    // further after the dialog closes.
                    e.SuppressKeyPress = e.Handled = true;
                }
                else
                {
                    // Moves focus forward through tab stops only, including nested controls, and
                    // wraps around after the last one.
                    SelectNextControl((Control)sender, true, true, true, true);
                    e.SuppressKeyPress = e.Handled = true;
                }
            }
        }
        private void txttpt_Enter(object sender, EventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(txttpt.Text))
            {
                txttpt.ReadOnly = false;
            }
        }
        #endregion
        
        private void BTNPRINT_Click(object sender, EventArgs e)
        {
            string billNo = txtbillno.Text.Trim();
            // The same number is used as both ends of the range, so only this bill is printed. The
            // text is not checked before it is passed on.
            var frm = new BILLPRINTING
            {
                FromBillNo = billNo,
                ToBillNo = billNo
            };

            FormOpener.OpenForm(this.MdiParent, frm);

        }

        private void chtxtName_TextChanged(object sender, EventArgs e)
        {

        }

        private void chtxtagent_TextChanged(object sender, EventArgs e)
        {
            // Clearing the agent box locks it against typing. A read-only box still gets KeyDown,
            // so the next ENTER on the empty box opens AGTSEARCH.
            if (string.IsNullOrWhiteSpace(chtxtagent.Text))
            {
                chtxtagent.ReadOnly = true;
            }
        }

        private void chtxtagent_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (string.IsNullOrWhiteSpace(chtxtagent.Text))
                {
                    using (var frm = new AGTSEARCH())
                    {
                        frm.PassedCode = "";
                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            AGTCODE1 = frm.SelectedCode;
                            AGENTDISPLAY(AGTCODE1);
                            chtxtagent.ReadOnly = false;
                        }
                    }
                    e.SuppressKeyPress = e.Handled = true;
                }
                else
                {
                    SelectNextControl((Control)sender, true, true, true, true);
                    e.SuppressKeyPress = e.Handled = true;
                }
            }
        }


        /// <summary>
        /// Returns the UNQ of the highest BILLNO in the same firm, year, type and form scope as
        /// GetUnqByBillNo, or null when that scope has no bills.
        /// </summary>
        private string GetLastSalesBillUnq()
        {
            using (SqlConnection conn = YourAppNamespace.DatabaseHelper.OpenConnection())
            {
                string query = @"
        SELECT TOP 1 UNQ
        FROM JBILL
        WHERE FIRMCODE = @FIRMCODE1
          AND DATE >= @SDATE
          AND DATE <= @EDATE
          AND SLSTYPE = 'SALES1' AND BILLFORM='SLS_A' 
        ORDER BY BILLNO DESC;";

                using (SqlCommand cmd = new SqlCommand(query, conn))
                {
                    cmd.Parameters.AddWithValue("@FIRMCODE1", C_GLOBAL.c_code);
                    cmd.Parameters.AddWithValue("@SDATE", BaseForm.FYSDATE1);
                    cmd.Parameters.AddWithValue("@EDATE", BaseForm.FYEDATE1);

                    object result = cmd.ExecuteScalar();
                    return result != null ? result.ToString() : null;
                }
            }
        }

        private void chtxtagent_Enter(object sender, EventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(chtxtagent.Text))
            {
                chtxtagent.ReadOnly = false;
            }
        }

        private void label39_Click(object sender, EventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit Dispose, when disposing is true, and not
            // from a finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
