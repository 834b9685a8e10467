/*
 * Sales-bill form logic that reads from the database and fills text boxes. It can estimate the
 * next bill number for the current firm and financial year. It loads the latest e-way bill and
 * e-invoice acknowledgement for a bill number. It also opens the linked sales order, found from
 * the bill's confirmation number. Every query is scoped to the current firm (C_GLOBAL.c_code) or
 * user group (C_GLOBAL.c_usergroup), and each method opens and disposes its own connection.
 */
using System;
using System.Windows.Forms;
using YourAppNamespace;

namespace WindowsFormsApp
{
    public partial class SALESBILLORD : BaseForm
    {
        /// <summary>
        /// Returns the number the next billForm bill (SLS_ORD, or SLS_M for SALESBILLMANUAL) of type
        /// SALES1 would get in the current financial year, without reserving it. Example: highest
        /// such bill is 41, so 42 is returned. Nothing is locked, so another user may take the same
        /// number before this one is saved.
        /// </summary>
        internal static int PeekNextBillNo(string billForm = "SLS_ORD")
        {
            // Any database error is swallowed and 0 is returned, so callers can tell a failure
            // apart from a first bill of the year, which gets 1.
            try
            {
                using (SqlConnection conn = DatabaseHelper.OpenConnection())
                using (SqlCommand cmd = new SqlCommand(@"
        SELECT ISNULL(MAX(BILLNO), 0) + 1 
        FROM JBILL
        WHERE FIRMCODE = @FirmCode 
          AND DATE >= @FYSDate 
          AND DATE <= @FYEDate 
          AND SLSTYPE = @SlsType 
          AND BILLFORM = @BillForm", conn))
                {
                    cmd.Parameters.AddWithValue("@FirmCode", C_GLOBAL.c_code);
                    cmd.Parameters.AddWithValue("@FYSDate", BaseForm.FYSDATE1);
                    cmd.Parameters.AddWithValue("@FYEDate", BaseForm.FYEDATE1);
                    cmd.Parameters.AddWithValue("@SlsType", "SALES1");
                    cmd.Parameters.AddWithValue("@BillForm", billForm);

                    object result = cmd.ExecuteScalar();
                    // ISNULL in the query already makes the result at least 1, so the fallback of
                    // 1 only applies if the scalar somehow comes back empty.
                    return (result != null && result != DBNull.Value) ? Convert.ToInt32(result) : 1;
                }
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Fills the five e-way and e-invoice boxes for one bill. It runs two lookups in sequence
        /// on one connection, and each picks the most recently imported row for that document
        /// number.
        /// </summary>
        private void LoadEwayEinvoiceDetails(string billNo)
        {
            // Guard: if no bill number yet, clear and return
            if (string.IsNullOrWhiteSpace(billNo) || billNo.Trim() == "0")
            {
                EWBILLNO.Text = "";
                txtewaydate.Text = "";
                txtackno.Text = "";
                ackdate.Text = "";
                txtirn.Text = "";
                return;
            }

            // "---" is treated like a missing bill number, so the boxes are blanked rather than
            // searched for a document literally named "---".
            if (billNo.Trim() == "---")
            {
                EWBILLNO.Text = "";
                txtewaydate.Text = "";
                txtackno.Text = "";
                ackdate.Text = "";
                txtirn.Text = "";
                return;
            }

            try
            {
                using (SqlConnection conn = DatabaseHelper.OpenConnection())
                {
                    // 🔹 1️⃣ E-WAY BILL DETAILS
                    string ewaySql = @"
                SELECT TOP 1 EWBNO, EWDDATE
                FROM EWAYRESPONSE
                WHERE DOCNO = @DOCNO AND FIRMCODE = @FIRMCODE
                ORDER BY IMPORTEDON DESC";

                    using (SqlCommand cmd = new SqlCommand(ewaySql, conn))
                    {
                        cmd.Parameters.AddWithValue("@DOCNO", billNo.Trim());
                        cmd.Parameters.AddWithValue("@FIRMCODE", C_GLOBAL.c_code);

                        // The reader is disposed at the end of this block before the e-invoice
                        // command runs, because only one open reader per connection is assumed
                        // here.
                        using (SqlDataReader r = cmd.ExecuteReader())
                        {
                            if (r.Read())
                            {
                                EWBILLNO.Text = r["EWBNO"] == DBNull.Value ? "" : r["EWBNO"].ToString().Trim();
                                txtewaydate.Text = SafeDateToDdMmYyyy(r["EWDDATE"]);
                            }
                            else
                            {
                                // Both e-way fields are cleared when no e-way row is found.
                                EWBILLNO.Text = "";
                                txtewaydate.Text = "";
                            }
                        }
                    }

                    // 🔹 2️⃣ E-INVOICE DETAILS
                    string invoiceSql = @"
                SELECT TOP 1 ACKNO, ACKDATE, IRN
                FROM EINVOICE_RESPONSE
                WHERE DOCNO = @DOCNO AND FIRMCODE = @FIRMCODE
                ORDER BY IMPORTDATE DESC";

                    using (SqlCommand cmd = new SqlCommand(invoiceSql, conn))
                    {
                        cmd.Parameters.AddWithValue("@DOCNO", billNo.Trim());
                        cmd.Parameters.AddWithValue("@FIRMCODE", C_GLOBAL.c_code);

                        // As with the e-way lookup, a missing row clears the fields, so values
                        // from a previously shown bill never linger.
                        using (SqlDataReader r = cmd.ExecuteReader())
                        {
                            if (r.Read())
                            {
                                txtackno.Text = r["ACKNO"] == DBNull.Value ? "" : r["ACKNO"].ToString().Trim();
                                ackdate.Text = SafeDateToDdMmYyyy(r["ACKDATE"]);
                                txtirn.Text = r["IRN"] == DBNull.Value ? "" : r["IRN"].ToString().Trim();
                            }
                            else
                            {
                                txtackno.Text = "";
                                ackdate.Text = "";
                                txtirn.Text = "";
                            }
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                // If the second query fails, the e-way boxes already hold the new bill's values
                // while the e-invoice boxes keep whatever they showed before.
                MessageBox.Show("E-Way/E-Invoice details load error: " + ex.Message);
            }
        }


        /// <summary>
        /// This handler and the four below it have empty bodies, so editing these boxes has no side
        /// effects.
        /// </summary>
        private void EWBILLNO_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtewaydate_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtackno_TextChanged(object sender, EventArgs e)
        {

        }

        private void ackdate_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtirn_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Follows the bill's confirmation number back to its sales order and shows that order in
        /// the SALESORDER form. Each missing piece stops the process with a message.
        /// </summary>
        private void label50view_Click(object sender, EventArgs e)
        {
            string confNo = txtconfno.Text.Trim();
            if (string.IsNullOrWhiteSpace(confNo))
            {
                MessageBox.Show("Order confirmation number (CONFNO) khaali he.");
                return;
            }

            if (string.IsNullOrWhiteSpace(SelectedFYear))
            {
                MessageBox.Show("Financial Year select nahi hai.");
                return;
            }

            // Is bill ki CONFNO se REF banta hai: CONFNO/FY
            string refVal = confNo + "/" + SelectedFYear;

            // Us REF se ORDER UNQ nikaalo
            string orderUnq = GetOrderUnqByVny(refVal);
            // This also catches a NULL UNQ, because DBNull converts to an empty string.
            if (string.IsNullOrWhiteSpace(orderUnq))
            {
                MessageBox.Show("Is bill se judaa koi Order nahi mila (VNY: " + refVal + ").");
                return;
            }

            // SALESORDER form khol ke wahi order dikhao (open/nav/permission logic reuse)
            SALESORDER f = new SALESORDER();
            // The form is opened through FormOpener first, and only then asked to navigate to the
            // order.
            FormOpener.OpenForm(this.MdiParent, f);
            f.ShowOrderByUnq(orderUnq);
        }

        /// <summary>
        /// order table se VNY se UNQ dhoondta he.
        /// </summary>
        private string GetOrderUnqByVny(string vny)
        {
            using (SqlConnection conn = YourAppNamespace.DatabaseHelper.OpenConnection())
            using (SqlCommand cmd = new SqlCommand("SELECT UNQ FROM [order] WHERE VNY=@vny AND USERGROUP=@USERGROUP", conn))
            {
                cmd.Parameters.AddWithValue("@vny", vny);
                // Limiting the search to the current user group keeps orders from other groups out
                // of the match.
                cmd.Parameters.AddWithValue("@USERGROUP", C_GLOBAL.c_usergroup);

                object o = cmd.ExecuteScalar();
                return o != null ? o.ToString() : null;
            }
        }
        /// <summary>
        /// Empty handler, so typing a bill number to find does nothing through this event.
        /// </summary>
        private void text_find_billno_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// This is the standard designer dispose: components holds the designer-created components,
        /// and they are released only on an explicit dispose, not during finalization.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The base dispose still runs in both cases, so controls owned by the base form are
            // released as well.
            base.Dispose(disposing);
        }
    }
}
