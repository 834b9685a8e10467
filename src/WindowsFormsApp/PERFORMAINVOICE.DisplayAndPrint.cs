/*
 * Loads one saved bill, picked by its unique key, into the form and prints it. DisplayRecordByID
 * reads the header row from Pjbill, with party, agent, transport and ship-to names, into text
 * boxes and fields. It reads the item rows from Pdtbill into dataGridView1 and then recalculates
 * totals. It stores the key in ENTUNQ1, and BTNPRINT_Click needs that key, so a bill must be
 * loaded before it can be printed. Printing builds a separate flat joined table through
 * BuildPrintDataByUnq and hands it to ReportRunner.
 */
using System;
using System.Data;
using System.Windows.Forms;
using YourAppNamespace;

namespace WindowsFormsApp
{
    public partial class PERFORMAINVOICE : BaseForm
    {
        /// <summary>
        /// Fills the header controls first, then the item grid, and then runs the recalculation.
        /// Both queries share one connection and the same key parameter.
        /// </summary>
        private void DisplayRecordByID(string selectedUNQ)
        {
            // A blank key stops here with a message, so no query runs and the form keeps whatever
            // it already shows.
            if (string.IsNullOrWhiteSpace(selectedUNQ))
            {
                System.Windows.Forms.MessageBox.Show("UNQ missing.");
                return;
            }

            try
            {
                // The header reader is disposed by its using block before the items command runs
                // on this same connection.
                using (var cn = YourAppNamespace.DatabaseHelper.OpenConnection())
                {
                    // ---------------- HEADER ----------------
                    using (var cmd = new YourAppNamespace.SqlCommand(@"
                SELECT Pjbill.*,
                       pmas.NAME AS PARTYNAME,
                       pmas.GSTIN AS PARTYGSTIN,
                       pmas.ADD1, pmas.ADD2, pmas.CITY, pmas.STATE, pmas.STATECODE,
                       agt.NAME AS AGENTNAME,
                       tpt.NAME AS TRANSPORTNAME,
                       ship.NAME AS SHIPPARTYNAME,
                       ship.GSTIN AS SHIPPARTYGSTIN,
                       ship.ADD1 AS SHIPPARTYADD1,
                       ship.CITY AS SHIPPARTYCITY,
                       ship.STATE AS SHIPPARTYSTATE
                FROM Pjbill
                LEFT JOIN pmas ON Pjbill.pcode = pmas.code
                LEFT JOIN agt ON Pjbill.agt = agt.code
                LEFT JOIN tpt ON Pjbill.tpt = tpt.code
                LEFT JOIN pmas AS ship ON COALESCE(NULLIF(Pjbill.SHIPCODE, ''), Pjbill.pcode) = ship.code
                WHERE Pjbill.unq=@UNQ", cn))
                    {
                        // In the query above, the ship-to join uses COALESCE(NULLIF(SHIPCODE, ''),
                        // pcode), so a null or empty ship code falls back to the billing party. In
                        // that case the ship-to fields show the bill-to party's details.
                        cmd.Parameters.AddWithValue("@UNQ", selectedUNQ);

                        using (var dr = cmd.ExecuteReader())
                        {
                            // When no header row matches, the method returns early. ENTUNQ1, the
                            // grid and the recalculation are then left untouched.
                            if (!dr.Read())
                            {
                                System.Windows.Forms.MessageBox.Show("Record not found for UNQ=" + selectedUNQ);
                                return;
                            }

                            // ENTUNQ1 is the key BTNPRINT_Click later prints from, so it is set
                            // only after a header row was found.
                            ENTUNQ1 = dr["UNQ"].ToString();
                            txtbillno.Text = dr["BILLNO"].ToString();
                            // Every date column goes through SafeDateToDdMmYyyy rather than
                            // ToString, so dates are formatted the same way throughout.
                            dttxtdate.Text = SafeDateToDdMmYyyy(dr["DATE"]);

                            txtorder.Text = dr["ORDNO"].ToString();
                            txtodate.Text = SafeDateToDdMmYyyy(dr["ODATE"]);

                            txtlr.Text = dr["LR"].ToString();
                            biltydate.Text = SafeDateToDdMmYyyy(dr["LRDATE"]);
                            EWBILLNO.Text = dr["EWBILLNO"].ToString();
                            txtdest.Text = dr["DEST"].ToString();
                            txtnote.Text = dr["NOTE"].ToString();

                            // Summary
                            nugrossamt.Text = ToDecObj(dr["AMT"]).ToString("0.00");
                            nutaxableamt.Text = ToDecObj(dr["TTAXABLEAMT"]).ToString("0.00");

                            TCGST.Text = ToDecObj(dr["TCGST"]).ToString("0.00");
                            TSGST.Text = ToDecObj(dr["TSGST"]).ToString("0.00");
                            TIGST.Text = ToDecObj(dr["TIGST"]).ToString("0.00");
                            // The total GST is the sum of the three stored tax columns, for
                            // example 45.00 + 45.00 + 0.00 = 90.00.
                            nutgst.Text = (ToDecObj(dr["TCGST"]) + ToDecObj(dr["TSGST"]) + ToDecObj(dr["TIGST"])).ToString("0.00");
                            nunewround.Text = ToDecObj(dr["NEWROUND"]).ToString("0.00");
                            // The net amount is rebuilt from the already formatted text boxes, not
                            // read from a stored column. For example, a taxable amount of 1000.00
                            // plus GST of 50.00 plus rounding of 0.40 gives 1050.40.
                            nunetamt.Text = (ToDecObj(nutaxableamt.Text) + ToDecObj(nutgst.Text) + ToDecObj(nunewround.Text)).ToString("0.00");

                            nutxtadda.Text = ToDecObj(dr["ADDA"]).ToString("0.00");
                            nutxtaddb.Text = ToDecObj(dr["ADDB"]).ToString("0.00");
                            nutxtaddc.Text = ToDecObj(dr["ADDC"]).ToString("0.00");
                            nutxtaddd.Text = ToDecObj(dr["ADDD"]).ToString("0.00");
                            // The add total comes from the stored ADD column and is not summed
                            // from ADDA to ADDD here.
                            nutotaladd.Text = ToDecObj(dr["ADD"]).ToString("0.00");

                            nutxtfa.Text = ToDecObj(dr["FA"]).ToString("0.00");
                            nutxtlessa.Text = ToDecObj(dr["LESSA"]).ToString("0.00");
                            nutxtlessb.Text = ToDecObj(dr["LESSB"]).ToString("0.00");
                            nutxtlessc.Text = ToDecObj(dr["LESSC"]).ToString("0.00");
                            nutxtlessd.Text = ToDecObj(dr["LESSD"]).ToString("0.00");
                            // Likewise, the less total is the stored LESS column, not the sum of
                            // LESSA to LESSD.
                            nutotalless.Text = ToDecObj(dr["LESS"]).ToString("0.00");
                            nutxtfl.Text = ToDecObj(dr["FL"]).ToString("0.00");

                            // Bales are shown with no decimals and weight with three.
                            tbales.Text = ToDecObj(dr["NSBALES"]).ToString("0");
                            weight.Text = ToDecObj(dr["WEIGHT"]).ToString("0.000");
                            // A null INSURED value leaves the box unchecked instead of failing in
                            // Convert.ToBoolean.
                            insuredyn.Checked = (dr["INSURED"] != DBNull.Value && Convert.ToBoolean(dr["INSURED"]));

                            // Party
                            PCODE1 = dr["PCODE"].ToString();
                            chtxtName.Text = dr["PARTYNAME"].ToString();
                            TXTGSTIN.Text = dr["PARTYGSTIN"].ToString();
                            txtAdd1.Text = dr["ADD1"].ToString();
                            txtAdd2.Text = dr["ADD2"].ToString();
                            chtxtcity.Text = dr["CITY"].ToString();
                            txtstate.Text = dr["STATE"].ToString();
                            txtstatecode.Text = dr["STATECODE"].ToString();

                            // The codes are kept in fields and only the names are shown, so later
                            // saves or lookups depend on these fields.
                            AGENTCODE1 = dr["AGT"].ToString();
                            chtxtagent.Text = dr["AGENTNAME"].ToString();

                            TPTCODE1 = dr["TPT"].ToString();
                            chtxttpt.Text = dr["TRANSPORTNAME"].ToString();

                            // SHIPPCODE1 holds the raw SHIPCODE, which may be empty, even when the
                            // ship-to name fields show the fallback party.
                            SHIPPCODE1 = dr["SHIPCODE"].ToString();
                            chtxtshipname.Text = dr["SHIPPARTYNAME"].ToString();
                            SHIPGSTIN.Text = dr["SHIPPARTYGSTIN"].ToString();
                            SHIPADD1.Text = dr["SHIPPARTYADD1"].ToString();
                            SHIPCITY.Text = dr["SHIPPARTYCITY"].ToString();
                            SHIPSTATE.Text = dr["SHIPPARTYSTATE"].ToString();
                        }
                    }

                    // ---------------- ITEMS ----------------
                    using (var cmd2 = new YourAppNamespace.SqlCommand(@"
SELECT baleno, farmacode, TRIM(des) AS des, trim(foldtype) as foldtype, than, mtr, fold, ntmtr,
       rate, mval, hsn, per, trim(farmaname) as farmaname, gstrate, bales 
FROM Pdtbill
WHERE unq=@UNQ", cn))
                    {
                        cmd2.Parameters.AddWithValue("@UNQ", selectedUNQ);

                        var da = new YourAppNamespace.SqlDataAdapter(cmd2);
                        var dt = new System.Data.DataTable();
                        da.Fill(dt);

                        // The grid is cleared first so that loading another bill replaces its rows
                        // instead of adding to them.
                        dataGridView1.Rows.Clear();

                        foreach (System.Data.DataRow r in dt.Rows)
                        {
                            int idx = dataGridView1.Rows.Add();
                            var row = dataGridView1.Rows[idx];

                            // Cells indexed by a COL_ constant read the DataRow with that same
                            // constant, so each such constant must match both the grid column name
                            // and the SQL column name. Cells with different names are mapped by
                            // literal column names: than goes to pcs, mtr to COL_QTY and mval to
                            // COL_AMT.
                            row.Cells[COL_BALE_NO].Value = r[COL_BALE_NO];
                            row.Cells[COL_FARMA_CODE].Value = r["farmacode"];
                            row.Cells[COL_QDES].Value = r["des"];
                            row.Cells[COL_FOLDTYPE].Value = r[COL_FOLDTYPE];

                            row.Cells["pcs"].Value = r["than"];
                            row.Cells[COL_QTY].Value = r["mtr"];
                            row.Cells[COL_FOLD].Value = r[COL_FOLD];

                            row.Cells[COL_RATE].Value = r[COL_RATE];
                            row.Cells[COL_AMT].Value = r["mval"];

                            row.Cells[COL_HSN].Value = r["hsn"];
                            row.Cells[COL_PER].Value = r[COL_PER];
                            row.Cells[COL_FARMANAME].Value = r[COL_FARMANAME];
                            row.Cells[COL_GSTRATE].Value = r[COL_GSTRATE];
                            row.Cells[COL_BALES].Value = r[COL_BALES];
                        }
                    }
                }

                // ---------------- RECALC ----------------
                RecalcTotals();
                // Both recalculations run only after the grid is filled, because they work from
                // the loaded rows.
                RecalcGST();
            }
            catch (Exception ex)
            {
                // Any failure in either query ends up here. Controls that were already filled keep
                // their new values.
                System.Windows.Forms.MessageBox.Show("Error loading Sales Bill: " + ex.Message);
            }
        }

        // ===========================
        // PRINT FUNCTIONS
        // ===========================

        private void BTNPRINT_Click(object sender, EventArgs e)
        {
            // ENTUNQ1 is set only by DisplayRecordByID, so printing requires a bill to have been
            // loaded successfully first.
            if (string.IsNullOrWhiteSpace(ENTUNQ1))
            {
                MessageBox.Show("कोई Bill select नहीं है। पहले Bill load करें।");
                return;
            }

            try
            {
                System.Data.DataTable dt = BuildPrintDataByUnq(ENTUNQ1);
                // The inner joins in BuildPrintDataByUnq return no rows when the bill has no items
                // or no matching party or company. This check turns that case into a message.
                if (dt == null || dt.Rows.Count == 0)
                {
                    MessageBox.Show("Print के लिए Data नहीं मिला।");
                    return;
                }

                // Runs the report PERFORMAINV with the table registered as BillData, bounded by
                // the financial-year dates from vpublic.
                ReportRunner.Run("PERFORMAINV", dt, "BillData", vpublic.fysdate1, vpublic.fyedate1, true,
                    rpt =>
                    {
                        // Both FromVN and ToVN are set to zero, since this print uses the data
                        // table passed in rather than a number range.
                        rpt.SetParameterValue("FromVN", 0);
                        rpt.SetParameterValue("ToVN", 0);
                    }
                );
            }
            catch (Exception ex)
            {
                MessageBox.Show("Print Error: " + ex.Message);
            }
        }

        /// <summary>
        /// Returns one row per item line, ordered by bale number. The header, party, company,
        /// agent, transport and ship-to columns repeat on every row. Unlike the display query, the
        /// ship-to join has no fallback to the billing party, so an empty SHIPCODE leaves the ship
        /// columns null. Agent and transport missing also give nulls, not an empty result.
        /// </summary>
        private System.Data.DataTable BuildPrintDataByUnq(string unq)
        {
            using (var cn = YourAppNamespace.DatabaseHelper.OpenConnection())
            using (var cmd = new YourAppNamespace.SqlCommand(@"
SELECT 
    PJBILL.*,
    PDTBILL.*,
    PMAS.*,
    COMPANY.INVOICEHEADER_IMG, COMPANY.INVOICEFOOTER_IMG, COMPANY.SIGN_IMG,
    COMPANY.PMTQRCODE,
    COMPANY.LOGO,
    COMPANY.NAME      AS CNAME,
    COMPANY.PIN       AS CPIN,
    COMPANY.CITY      AS CCITY,
    COMPANY.STATE     AS CSTATE,
    COMPANY.ADD1      AS CADD1,
    COMPANY.ADD2      AS CADD2,
    COMPANY.ADD3      AS CADD3,
    COMPANY.PAN       AS CPAN,
    COMPANY.PHONEA    AS CPHONEA,
    COMPANY.PHONEB    AS CPHONEB,
    COMPANY.PHONEC    AS CPHONEC,
    COMPANY.DIST      AS CDIST,
    COMPANY.STATECODE AS CSTATECODE,
    COMPANY.GSTIN     AS CGSTIN,
    COMPANY.BANKACCTA AS CBANKACCTA,
    COMPANY.BANKACCTB AS CBANKACCTB,
    COMPANY.BANKACCTC AS CBANKACCTC,
    AGT.NAME          AS AGTNAME,
    TPT.NAME          AS TPTNAME,
    SHIP.NAME         AS SHIPNAME,
    SHIP.GSTIN        AS SHIPGSTIN,
    SHIP.ADD1         AS SHIPADD1,
    SHIP.ADD2         AS SHIPADD2,
    SHIP.CITY         AS SHIPCITY,
    SHIP.STATE        AS SHIPSTATE
FROM PJBILL
INNER JOIN PDTBILL ON PJBILL.UNQ      = PDTBILL.UNQ
INNER JOIN PMAS    ON PJBILL.PCODE    = PMAS.CODE
INNER JOIN COMPANY ON PJBILL.FIRMCODE = COMPANY.CODE
LEFT  JOIN AGT     ON PJBILL.AGT      = AGT.CODE
LEFT  JOIN TPT     ON PJBILL.TPT      = TPT.CODE
LEFT  JOIN PMAS AS SHIP ON PJBILL.SHIPCODE = SHIP.CODE
WHERE PJBILL.UNQ = @UNQ
ORDER BY PDTBILL.baleno", cn))
            {
                cmd.Parameters.AddWithValue("@UNQ", unq);

                var dt = new System.Data.DataTable();
                // DataTable.Load reads the entire reader before the connection's using block
                // disposes it.
                dt.Load(cmd.ExecuteReader());
                return dt;
            }
        }

        /// <summary>
        /// Disposes the designer's components container only on an explicit dispose and when it
        /// exists, then always lets the base form finish its own cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
