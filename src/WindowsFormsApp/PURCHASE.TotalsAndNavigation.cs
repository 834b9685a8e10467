/*
 * Keeps the purchase bill's totals, GST, round-off and net amount in step with the line grid, and
 * loads saved bills into the form. Grid columns are summed into the total boxes. The less and add
 * amounts are netted against the amount total to give the taxable amount, and RecalcGSTAndNet
 * turns that into GST, a whole-number round difference and the net. Most input boxes re-run this
 * chain from their TextChanged handlers. Two shared flags control re-entry: _loadingRecord stops
 * GST recalculation while LoadByUnq fills controls from a purc header row and its dpurc lines, and
 * _gstUpdating marks GST box writes made by code so their handlers ignore them. Next, Prev and the
 * search dialog all end in LoadByUnq.
 */
using System;
using System.Data;
using System.Windows.Forms;
using FastReport;
using FastReport.Data;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Data.SQLite;
using System.Globalization;
using System.Linq;
using Npgsql;
using YourAppNamespace;


namespace WindowsFormsApp
{
    public partial class PURCHASE
    {
        // =========================================================
        // ✅ GST / TOTAL / ROUNDING HELPERS (MANUAL + AUTO)
        // =========================================================

        private void RecalcGSTAndNet(decimal taxable)
        {
            // Skipped while a record loads, so stored GST values are not replaced halfway through
            // filling the form. Example, same state, rate 5, taxable 1000.40: each half is 25.01,
            // total GST 50.02, base 1050.42, rounded 1050, round diff -0.42, net 1050.00.
            if (_loadingRecord) return;

            decimal cgst, sgst, igst;

            // In manual mode the three boxes are used as typed (after Round2) and are not written
            // back; only total GST, round and net change.
            if (IsManualGstChecked())
            {
                cgst = Round2(TBGetDec(nuTCGST));
                sgst = Round2(TBGetDec(nuTSGST));
                igst = Round2(TBGetDec(nuTIGST));
            }
            else
            {
                // The rate is read from the first grid row only, so every line is taxed at the
                // first line's rate.
                decimal rate = GetTopLineGstRate();

                // Both codes are trimmed and compared case-insensitively. Two blank codes count as
                // equal and take the CGST+SGST path. Any difference gives IGST; for example,
                // taxable 999.50 at 12 gives IGST 119.94.
                string state = (STATECODE.Text ?? "").Trim();
                string myState = (C_GLOBAL.c_statecode ?? "").Trim();

                cgst = 0; sgst = 0; igst = 0;

                // ✅ AUTO GST applies only to taxable amount
                if (!string.Equals(myState, state, StringComparison.OrdinalIgnoreCase))
                {
                    // IGST
                    igst = Round2(taxable * rate / 100m);
                }
                else
                {
                    // CGST + SGST
                    decimal half = Round2(taxable * rate / 200m);
                    // Both halves take the same rounded value, so auto CGST and SGST are always
                    // equal.
                    cgst = half;
                    sgst = half;
                }

                // ✅ auto fill GST boxes
                _gstUpdating = true;
                // While _gstUpdating is set, the box handlers, which mirror CGST/SGST and recalc
                // in manual mode, ignore these writes. The finally block clears the flag even if a
                // write throws.
                try
                {
                    TBSetDec(nuTCGST, cgst, 2);
                    TBSetDec(nuTSGST, sgst, 2);
                    TBSetDec(nuTIGST, igst, 2);
                }
                finally
                {
                    _gstUpdating = false;
                }
            }

            decimal totalGst = Round2(cgst + sgst + igst);
            TBSetDec(nuTGST, totalGst, 2);

            // ✅ amount = taxable + GST
            decimal baseAmount = Round2(taxable + totalGst);

            // ✅ rounding
            decimal rounded = Math.Round(taxable + totalGst, 0, MidpointRounding.AwayFromZero);
            // The difference moves the amount to the nearest whole number, with midpoints away
            // from zero: 1050.50 gives +0.50 and 1050.42 gives -0.42.
            decimal roundDiff = rounded - baseAmount;

            TBSetDec(nunewround, roundDiff, 2);

            // ✅ final net
            decimal netAmount = Round2(taxable + totalGst + roundDiff);
            // Net therefore equals the whole-number rounded amount.
            TBSetDec(nunetamount, netAmount, 2);
        }

        /// <summary>
        /// In auto mode the three GST boxes become read-only so typed values cannot conflict with
        /// computed ones; the total GST box is left as it is.
        /// </summary>
        private void ApplyManualGstUI()
        {
            bool auto = !IsManualGstChecked();
            nuTCGST.ReadOnly = auto;
            nuTSGST.ReadOnly = auto;
            nuTIGST.ReadOnly = auto;
        }

        private bool ValidateManualGstBeforeSave()
        {
            // Auto values come from RecalcGSTAndNet, so only manual entry is checked.
            if (!IsManualGstChecked()) return true;

            decimal cgst = Round2(TBGetDec(nuTCGST));
            decimal sgst = Round2(TBGetDec(nuTSGST));
            decimal igst = Round2(TBGetDec(nuTIGST));

            if (cgst != sgst)
            {
                MessageBox.Show("CGST and SGST amounts must be the same.", "Manual GST",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                nuTCGST.Focus();
                return false;
            }

            // save clean
            _gstUpdating = true;
            // Writes the rounded values back in the fixed two-place format. _gstUpdating keeps the
            // CGST/SGST mirror handlers from firing another copy and recalc.
            try
            {
                TBSetDec(nuTCGST, cgst, 2);
                TBSetDec(nuTSGST, sgst, 2);
                TBSetDec(nuTIGST, igst, 2);
            }
            finally
            {
                _gstUpdating = false;
            }

            // Refreshes total GST, round and net from the reformatted boxes so the saved net
            // matches them.
            RecalcGSTAndNet(TBGetDec(nutaxableamt));
            return true;
        }

        /// <summary>
        /// A missing GST rate column or an empty grid yields rate 0, which makes auto GST zero.
        /// </summary>
        private decimal GetTopLineGstRate()
        {
            var colGST = dataGridView1.Columns.Cast<DataGridViewColumn>()
                .FirstOrDefault(c => string.Equals(c.Name, COL_GSTRATE, StringComparison.OrdinalIgnoreCase));
            if (colGST == null) return 0m;

            if (dataGridView1.Rows.Count == 0) return 0m;

            // Row 0 may be the grid's new-row placeholder; its empty cell reads as 0 through
            // GetDecCell.
            object v = dataGridView1.Rows[0].Cells[colGST.Index].Value;
            return GetDecCell(v);
        }

        // =========================================================
        // ✅ TOTALS: SUM GRID + ADD/LESS + TAXABLE + GST + ROUND + NET
        // =========================================================

        private static void TBSetDec(TextBox tb, decimal v, int places = 2)
        {
            // A null box is ignored. The value is rounded, then formatted with N and the invariant
            // culture, so 1234.5 shows as "1,234.50" on any machine; anything reading these boxes
            // must accept the thousands separator.
            if (tb == null) return;
            tb.Text = Math.Round(v, places, MidpointRounding.AwayFromZero)
                          .ToString($"N{places}", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Null and DBNull count as 0. Numeric cell values convert directly, with double and float
        /// going through a cast.
        /// </summary>
        private decimal GetDecCell(object val)
        {
            if (val == null || val == DBNull.Value) return 0m;
            if (val is decimal dd) return dd;
            if (val is double dbl) return (decimal)dbl;
            if (val is float flt) return (decimal)flt;
            if (val is int i) return i;
            if (val is long l) return l;

            // string parse
            string s = Convert.ToString(val)?.Trim();
            // Strings are tried in the invariant culture first. NumberStyles.Any allows group
            // separators, signs and currency symbols, so "1,234.50" gives 1234.50. The current
            // culture is tried next, and text neither accepts gives 0.
            if (decimal.TryParse(s, NumberStyles.Any, CultureInfo.InvariantCulture, out var dec))
                return dec;

            // fallback
            if (decimal.TryParse(s, NumberStyles.Any, CultureInfo.CurrentCulture, out dec))
                return dec;

            return 0m;
        }

        /// <summary>
        /// A column that cannot be found by name (case-insensitive) adds 0 instead of throwing.
        /// </summary>
        private decimal SumGridColumn(string colName)
        {
            var col = dataGridView1.Columns.Cast<DataGridViewColumn>()
                .FirstOrDefault(c => string.Equals(c.Name, colName, StringComparison.OrdinalIgnoreCase));
            if (col == null) return 0m;

            decimal sum = 0m;
            foreach (DataGridViewRow r in dataGridView1.Rows)
            {
                // The placeholder row for new entries holds no data.
                if (r.IsNewRow) continue;
                sum += GetDecCell(r.Cells[col.Index].Value);
            }
            // Values are added as stored and rounded once at the end.
            return Round2(sum);
        }

        /// <summary>
        /// Rebuilds the whole chain from the grid: line totals, Less A from the percentage, less
        /// and add totals, taxable amount, then GST and net. Example: amounts 1000 and 500 total
        /// 1500; fl 2 gives Less A 30.00; with add A 10 the taxable amount is 1480.00. Nothing here
        /// checks _loadingRecord; only the final GST step is skipped during a load.
        /// </summary>
        private void RecalcTotalsAll()
        {
            // 1) sum grid totals
            decimal tNag = SumGridColumn(COL_NAG);
            decimal tGqty = SumGridColumn(COL_GQTY);
            decimal tQty = SumGridColumn(COL_QTY);
            decimal tAmt = SumGridColumn(COL_AMT);

            TBSetDec(totalnag, tNag, 2);
            TBSetDec(totalmtr, tGqty, 2);
            TBSetDec(totalqty, tQty, 2);
            // nuTOTALMVAL holds the amount sum that both the percentage and the taxable amount are
            // based on.
            TBSetDec(nuTOTALMVAL, tAmt, 2);

            // 2) auto calculate less A from fl percentage of total amount
            decimal per = TBGetDec(nutxtfl);

            // Less A is recomputed from the percentage only when the percentage box has a non-zero
            // value. If it is blank or zero, whatever was typed into Less A is kept.
            if (!string.IsNullOrWhiteSpace(nutxtfl.Text) && per != 0m)
            {
                // The percentage applies to the grid amount total, not to an amount already
                // reduced by other less boxes.
                decimal lessA = Round2(tAmt * per / 100m);
                TBSetDec(nutxtlessa, lessA, 2);
            }

            // 3) sum less boxes
            decimal lessA2 = TBGetDec(nutxtlessa);
            decimal lessB = TBGetDec(nutxtlessb);
            decimal lessC = TBGetDec(nutxtlessc);
            decimal lessD = TBGetDec(nutxtlessd);
            decimal lessE = TBGetDec(nutxtlesse);
            decimal lessF = TBGetDec(nutxtlessf);

            // Less A is read back from its box, so either the computed value or a typed one
            // counts.
            decimal totalLess = Round2(lessA2 + lessB + lessC + lessD + lessE + lessF);
            TBSetDec(nutotalless, totalLess, 2);

            // 4) sum add boxes
            decimal addA = TBGetDec(nutxtadda);
            decimal addB = TBGetDec(nutxtaddb);
            decimal addC = TBGetDec(nutxtaddc);
            decimal addD = TBGetDec(nutxtaddd);
            decimal addE = TBGetDec(nutxtadde);
            decimal addF = TBGetDec(nutxtaddf);

            decimal totalAdd = Round2(addA + addB + addC + addD + addE + addF);
            TBSetDec(nutotaladd, totalAdd, 2);

            // 5) taxable amount = amount - less + add
            decimal taxable = Round2(tAmt - totalLess + totalAdd);
            TBSetDec(nutaxableamt, taxable, 2);

            // 6) GST + new round + net
            RecalcGSTAndNet(taxable);
        }

        /// <summary>
        /// Both total boxes are rewritten from the individual boxes by RecalcTotalsAll, so a value
        /// typed into them does not stay.
        /// </summary>
        private void nutotalless_TextChanged(object sender, EventArgs e)
        {
            RecalcTotalsAll();
        }

        private void nutotaladd_TextChanged(object sender, EventArgs e)
        {
            RecalcTotalsAll();
        }

        /// <summary>
        /// Written by RecalcGSTAndNet; the empty handlers keep those writes from starting another
        /// recalculation.
        /// </summary>
        private void nuTGST_TextChanged(object sender, EventArgs e) { }

        private void nutaxableamt_TextChanged(object sender, EventArgs e)
        {
        }

        private void nunetamount_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// IGST has no partner box, so a manual edit only re-runs GST, round and net against the
        /// current taxable amount.
        /// </summary>
        private void nuTIGST_TextChanged(object sender, EventArgs e)
        {
            // Only matters for manual mode
            if (_gstUpdating || _loadingRecord) return;
            if (!IsManualGstChecked()) return;

            RecalcGSTAndNet(TBGetDec(nutaxableamt));
        }

        // fl/less/add textboxes trigger totals:
        private void nutxtfl_TextChanged(object sender, EventArgs e) { RecalcTotalsAll(); }
        /// <summary>
        /// Every less and add box edit re-runs the full chain. While the fl percentage is non-zero,
        /// a typed Less A is replaced on each run.
        /// </summary>
        private void nutxtlessa_TextChanged(object sender, EventArgs e) { RecalcTotalsAll(); }
        private void nutxtlessb_TextChanged(object sender, EventArgs e) { RecalcTotalsAll(); }
        private void nutxtlessc_TextChanged(object sender, EventArgs e) { RecalcTotalsAll(); }
        private void nutxtlessd_TextChanged(object sender, EventArgs e) { RecalcTotalsAll(); }
        private void nutxtlesse_TextChanged(object sender, EventArgs e) { RecalcTotalsAll(); }
        private void nutxtlessf_TextChanged(object sender, EventArgs e) { RecalcTotalsAll(); }

        private void nutxtadda_TextChanged(object sender, EventArgs e) { RecalcTotalsAll(); }
        private void nutxtaddb_TextChanged(object sender, EventArgs e) { RecalcTotalsAll(); }
        private void nutxtaddc_TextChanged(object sender, EventArgs e) { RecalcTotalsAll(); }
        private void nutxtaddd_TextChanged(object sender, EventArgs e) { RecalcTotalsAll(); }
        private void nutxtadde_TextChanged(object sender, EventArgs e) { RecalcTotalsAll(); }
        private void nutxtaddf_TextChanged(object sender, EventArgs e) { RecalcTotalsAll(); }

        /// <summary>
        /// RecalcTotalsAll does not read this box; the round difference is recomputed and written
        /// to nunewround.
        /// </summary>
        private void nutxtround1_TextChanged(object sender, EventArgs e)
        {
            RecalcTotalsAll();
        }

        /// <summary>
        /// totalnag is itself written by RecalcTotalsAll, so this handler also fires during each
        /// recalculation.
        /// </summary>
        private void totalnag_TextChanged(object sender, EventArgs e) { RecalcTotalsAll(); }

        private void totalmtr_TextChanged_1(object sender, EventArgs e) { }

        private void totalqty_TextChanged(object sender, EventArgs e) { }

        private void txtbale_TextChanged(object sender, EventArgs e) { }

        /// <summary>
        /// The typed SGST text is copied into CGST as it stands. _gstUpdating stops
        /// nuTCGST_TextChanged from copying it back.
        /// </summary>
        private void nuTSGST_TextChanged(object sender, EventArgs e)
        {
            if (_gstUpdating || _loadingRecord) return;
            if (!IsManualGstChecked()) return;

            // ✅ Copy SGST → CGST
            _gstUpdating = true;
            try
            {
                nuTCGST.Text = nuTSGST.Text;
            }
            finally
            {
                _gstUpdating = false;
            }

            RecalcGSTAndNet(TBGetDec(nutaxableamt));
        }

        /// <summary>
        /// Searches nested containers as well, takes the first control with that name, and returns
        /// null if there is none or it is not a CheckBox.
        /// </summary>
        private CheckBox FindCheckBoxByName(string name)
        {
            var ctrls = this.Controls.Find(name, true);
            return ctrls?.Length > 0 ? ctrls[0] as CheckBox : null;
        }

        // Designer already wired: manualgst.CheckedChanged += manualgst_CheckedChanged;
        private void manualgst_CheckedChanged(object sender, EventArgs e)
        {
            // During a load the checkbox is set from the database, and LoadByUnq calls
            // ApplyManualGstUI itself afterwards.
            if (_loadingRecord) return;

            // Manual vs auto changed → apply UI & recalc
            ApplyManualGstUI();
            // Switching to auto replaces typed GST amounts with computed ones; switching to manual
            // keeps the current amounts and unlocks the boxes.
            RecalcGSTAndNet(TBGetDec(nutaxableamt));
        }

        // ✅ TCGST changed: only if manual, mirror to SGST
        private void nuTCGST_TextChanged(object sender, EventArgs e)
        {
            if (_gstUpdating || _loadingRecord) return;
            if (!IsManualGstChecked()) return;

            // Mirrors CGST into SGST so the pair stays equal, under the flag that stops
            // nuTSGST_TextChanged from mirroring back.
            _gstUpdating = true;
            try
            {
                nuTSGST.Text = nuTCGST.Text;   // ✅ equal always
            }
            finally
            {
                _gstUpdating = false;
            }

            RecalcGSTAndNet(TBGetDec(nutaxableamt));
        }

        private void ClearGrid()
        {
            // The clearing path depends on how the grid is bound: a BindingSource, a DataTable's
            // rows, or the grid's own rows when unbound. Column definitions stay.
            var bs = dataGridView1.DataSource as BindingSource;
            if (bs != null)
            {
                bs.Clear();
            }
            else
            {
                var table = dataGridView1.DataSource as DataTable;
                if (table != null)
                {
                    table.Rows.Clear();
                }
                else
                {
                    // unbound DGV fallback
                    dataGridView1.Rows.Clear();
                }
            }
        }
        /// <summary>
        /// Writes "0.00" to every total, less, add, GST, round and net box. nutxtfl is not reset,
        /// so a leftover percentage recomputes Less A on the next recalc. Each write fires that
        /// box's TextChanged handler, and many of those re-run RecalcTotalsAll.
        /// </summary>
        private void ResetComputedFieldsToZero()
        {
            // Totals
            TBSetDec(totalnag, 0m, 2);
            TBSetDec(totalmtr, 0m, 2);
            TBSetDec(totalqty, 0m, 2);
            TBSetDec(nuTOTALMVAL, 0m, 2);

            // Less/Add boxes
            TBSetDec(nutxtlessa, 0m, 2);
            TBSetDec(nutxtlessb, 0m, 2);
            TBSetDec(nutxtlessc, 0m, 2);
            TBSetDec(nutxtlessd, 0m, 2);
            TBSetDec(nutxtlesse, 0m, 2);
            TBSetDec(nutxtlessf, 0m, 2);
            TBSetDec(nutotalless, 0m, 2);

            TBSetDec(nutxtadda, 0m, 2);
            TBSetDec(nutxtaddb, 0m, 2);
            TBSetDec(nutxtaddc, 0m, 2);
            TBSetDec(nutxtaddd, 0m, 2);
            TBSetDec(nutxtadde, 0m, 2);
            TBSetDec(nutxtaddf, 0m, 2);
            TBSetDec(nutotaladd, 0m, 2);

            TBSetDec(nutaxableamt, 0m, 2);

            // GST
            TBSetDec(nuTCGST, 0m, 2);
            TBSetDec(nuTSGST, 0m, 2);
            TBSetDec(nuTIGST, 0m, 2);
            TBSetDec(nuTGST, 0m, 2);

            TBSetDec(nunewround, 0m, 2);

            TBSetDec(nunetamount, 0m, 2);
        }
        /// <summary>
        /// A blank key shows a message and leaves the form unchanged.
        /// </summary>
        private void LoadByUnq(string unq)
        {
            if (string.IsNullOrWhiteSpace(unq))
            {
                MessageBox.Show("UNQ/Firmcode missing.");
                return;
            }

            // The finally block resets the flag on every exit, including the not-found return and
            // exceptions.
            _loadingRecord = true;
            try
            {
                // ✅ HEADER (purc) — confno + manugst + CGST/SGST/IGST/NEWROUND
                using (SqlConnection conn = YourAppNamespace.DatabaseHelper.OpenConnection())
                {
                    // Matches only the current firm, purtype 'PURC' and the StartDate..EndDate
                    // range, so a key outside the period reports not found.
                    using (SqlCommand cmd = new SqlCommand(@"
                SELECT TOP 1 * 
                FROM purc 
                WHERE firmcode=@FIRMCODE1 
                  AND purtype='PURC'  
                  AND date>=@SDATE 
                  AND date<=@EDATE 
                  AND unq=@unq", conn))
                    {
                        cmd.Parameters.AddWithValue("@FIRMCODE1", FirmCode1);
                        cmd.Parameters.AddWithValue("@SDATE", StartDate);
                        cmd.Parameters.AddWithValue("@EDATE", EndDate);
                        cmd.Parameters.AddWithValue("@unq", unq.Trim());

                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            // Nothing on the form is cleared here, so the previous bill stays on
                            // screen.
                            if (!dr.Read())
                            {
                                MessageBox.Show("Record not found (UNQ: " + unq + ")");
                                return;
                            }

                            // ---------------- Header fields ----------------
                            TXTBILLNO.Text = Convert.ToString(dr["billno"])?.Trim();
                            TXTORDER.Text = Convert.ToString(dr["order"])?.Trim();

                            // ------- COMBO_PURCTYPE = itc_eligibility (1..6) -------
                            if (dr["itc_eligibility"] != DBNull.Value)
                            {
                                // The stored value is 1-based; for example, 3 selects index 2, and
                                // 0 or a value past the item count leaves no selection.
                                int v = Convert.ToInt32(dr["itc_eligibility"]);
                                COMBO_PURCTYPE.SelectedIndex = (v >= 1 && v <= COMBO_PURCTYPE.Items.Count) ? (v - 1) : -1;
                            }
                            else COMBO_PURCTYPE.SelectedIndex = -1;

                            // ------- COMBO_SUPPLYTYPE = supply_type (1..3) -------
                            if (dr["supply_type"] != DBNull.Value)
                            {
                                int v = Convert.ToInt32(dr["supply_type"]);
                                COMBO_SUPPLYTYPE.SelectedIndex = (v >= 1 && v <= COMBO_SUPPLYTYPE.Items.Count) ? (v - 1) : -1;
                            }
                            else COMBO_SUPPLYTYPE.SelectedIndex = -1;

                            // Display lookups run only for non-blank codes; a blank transport code
                            // clears the transport text.
                            PCODE1 = Convert.ToString(dr["pcode"])?.Trim();
                            TPTCODE1 = Convert.ToString(dr["tptcode"])?.Trim();

                            if (!string.IsNullOrWhiteSpace(PCODE1))
                                PARTYDISPLAY(PCODE1);

                            if (!string.IsNullOrWhiteSpace(TPTCODE1))
                            {
                                TPTDISPLAY(TPTCODE1);
                            }
                            else
                            {
                                chtxttpt.Text = "";
                            }


                            string hdcode = Convert.ToString(dr["hdcode"])?.Trim();

                            // Checking a radio fires its CheckedChanged, which sets _hdcode. The
                            // unknown case unchecks both and leaves _hdcode as it was.
                            if (string.Equals(hdcode, "GRYPUR", StringComparison.OrdinalIgnoreCase))
                            {
                                type1.Checked = true;
                            }
                            else if (string.Equals(hdcode, "FINISH", StringComparison.OrdinalIgnoreCase))
                            {
                                type2.Checked = true;
                            }
                            else
                            {
                                // agar blank/unknown ho to dono off
                                type1.Checked = false;
                                type2.Checked = false;
                            }

                            // Manual GST checkbox
                            try { manualgst.Checked = Convert.ToInt32(ZeroIfNull(dr["manugst"])) == 1; }
                            catch { manualgst.Checked = false; }

                            // Add/Less row boxes
                            TBSetDec(nutxtadda, ToDec(dr["adda"]), 2);
                            TBSetDec(nutxtaddb, ToDec(dr["addb"]), 2);
                            TBSetDec(nutxtaddc, ToDec(dr["addc"]), 2);
                            TBSetDec(nutxtaddd, ToDec(dr["addd"]), 2);
                            TBSetDec(nutxtadde, ToDec(dr["adde"]), 2);
                            TBSetDec(nutxtaddf, ToDec(dr["addf"]), 2);

                            TBSetDec(nutxtfl, ToDec(dr["fl"]), 2);
                            TBSetDec(nutxtlessa, ToDec(dr["lessa"]), 2);
                            TBSetDec(nutxtlessb, ToDec(dr["lessb"]), 2);
                            TBSetDec(nutxtlessc, ToDec(dr["lessc"]), 2);
                            TBSetDec(nutxtlessd, ToDec(dr["lessd"]), 2);
                            TBSetDec(nutxtlesse, ToDec(dr["lesse"]), 2);
                            TBSetDec(nutxtlessf, ToDec(dr["lessf"]), 2);

                            // Total Add/Less boxes
                            TBSetDec(nutotaladd, ToDec(dr["add"]), 2);
                            TBSetDec(nutotalless, ToDec(dr["less"]), 2);

                            // bales/lr
                            txtbale.Text = TryDecToText(dr["bales"]);
                            txtlr.Text = Convert.ToString(dr["lr"])?.Trim();

                            // ✅ confno + dates
                            TXTCONFNO.Text = Convert.ToString(dr["confno"])?.Trim();
                            // Dates show as dd/MM/yyyy; null or unconvertible values show blank.
                            dttxtdate1.Text = TryDateToText(dr["date"]);
                            dtTXTLRDATE.Text = TryDateToText(dr["lrdate"]);
                            dtTXTODATE.Text = TryDateToText(dr["odate"]);
                            dtTXTDLDATE.Text = TryDateToText(dr["dldate"]);

                            // GST + round + net (✅ include newround)
                            TBSetDec(nuTCGST, ToDec(dr["tcgst"]), 2);
                            TBSetDec(nuTSGST, ToDec(dr["tsgst"]), 2);
                            TBSetDec(nuTIGST, ToDec(dr["tigst"]), 2);
                            TBSetDec(nunewround, ToDec(dr["newround"]), 2);

                            // The stored taxable amount and newround are replaced by the
                            // recalculated values once the lines load.
                            TBSetDec(nutaxableamt, ToDec(dr["ttaxableamt"]), 2);
                            // SetTB finds the box by name and skips it if it is not found.
                            SetTB("txtuser", dr["usercode"]);
                            SetTB("txtprocessname", dr["processhouse"]);

                            // Both keys are set so Next and Prev continue from this bill.
                            ENTUNQ1 = unq.Trim();
                            _currentUnqForView = ENTUNQ1;
                        }
                    }

                    // ✅ LINE GRID (dpurc) — only needed columns + lineunq + lotno + gstrate
                    LoadDpurcToGrid(conn, _currentUnqForView);

                    // The flag is cleared before recalculating so the GST step runs; the header's
                    // connection is reused for the lines.
                    _loadingRecord = false;

                    // ✅ Recalc totals
                    RecalcTotalsAll();

                    ApplyManualGstUI();

                    MyControlApp.btndisable.SetButtonStates(this);
                    MyControlApp.tdisable.DisableAllTextBoxes(this);
                    // The loaded bill is shown with its line grid disabled.
                    dataGridView1.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                // Any failure shows its message; controls filled before the failure keep their new
                // values.
                MessageBox.Show("Load error: " + ex.Message);
            }
            finally
            {
                _loadingRecord = false;
            }
        }

        private void LoadDpurcToGrid(SqlConnection conn, string unq)
        {
            ClearGrid();

            // Reader fields are looked up by the COL_ constants, so the SELECT aliases must match
            // those names. Text columns are trimmed in SQL.
            using (SqlCommand cmd = new SqlCommand(@"
    SELECT trim(chln) as chln, qcode, trim(qdes) as qdes, trim(qdesa) as qdesa,
           trim(token) as token, hsn, per, gqty, fold, nag, qty, rate, amt,
           gstrate, lotno, lineunq   -- ✅ ADD THIS
    FROM dpurc
    WHERE unq=@unq
    ORDER BY chln", conn))
            {
                cmd.Parameters.AddWithValue("@unq", unq);

                using (var dr = cmd.ExecuteReader())
                {
                    while (dr.Read())
                    {
                        // Each bill line becomes a new grid row, in chln order.
                        int r = dataGridView1.Rows.Add();

                        SetCellByName(r, COL_CHLN, dr[COL_CHLN]);
                        SetCellByName(r, COL_QCODE, dr[COL_QCODE]);
                        SetCellByName(r, COL_QDES, dr[COL_QDES]);
                        SetCellByName(r, COL_QDESA, dr[COL_QDESA]);
                        SetCellByName(r, COL_TOKEN, dr[COL_TOKEN]);
                        SetCellByName(r, COL_HSN, dr[COL_HSN]);
                        SetCellByName(r, COL_PER, dr[COL_PER]);

                        // Numeric columns go through ToDec, so NULL shows as 0.
                        SetDec(r, COL_GQTY, ToDec(dr[COL_GQTY]));
                        SetDec(r, COL_FOLD, ToDec(dr[COL_FOLD]));
                        SetDec(r, COL_NAG, ToDec(dr[COL_NAG]));
                        SetDec(r, COL_QTY, ToDec(dr[COL_QTY]));
                        SetDec(r, COL_RATE, ToDec(dr[COL_RATE]));
                        SetDec(r, COL_AMT, ToDec(dr[COL_AMT]));

                        SetCellByName(r, COL_LOTNO, dr[COL_LOTNO]);
                        SetCellByName(r, COL_LINEUNQ, dr[COL_LINEUNQ]);  // ✅ IMPORTANT
                        SetCellByName(r, COL_GSTRATE, dr[COL_GSTRATE]);
                    }
                }
            }

            // At least one row always remains. An empty bill therefore has a blank first row, and
            // its GST rate reads as 0.
            if (dataGridView1.Rows.Count == 0)
                dataGridView1.Rows.Add();
        }

        /// <summary>
        /// Next and Prev compare unq as a value (MIN greater than / MAX less than the current key),
        /// so the order follows the column's type. They also filter TYPE &lt; 3, or no TYPE as this
        /// screen saves it, which LoadByUnq does not.
        /// </summary>
        private string FindNextUnq(string currentUnq)
        {
            using (SqlConnection conn = YourAppNamespace.DatabaseHelper.OpenConnection())
            using (SqlCommand cmd = new SqlCommand(@"
        SELECT MIN(unq) 
        FROM purc 
        WHERE firmcode=@FIRMCODE1 
          and purtype='PURC'
          AND date>=@SDATE 
          AND date<=@EDATE 
          and (TYPE <3 OR TYPE IS NULL)
          AND unq > @u", conn))
            {
                cmd.Parameters.AddWithValue("@FIRMCODE1", FirmCode1);
                cmd.Parameters.AddWithValue("@SDATE", StartDate);
                cmd.Parameters.AddWithValue("@EDATE", EndDate);
                // A null key is sent as an empty string.
                cmd.Parameters.AddWithValue("@u", (currentUnq ?? "").Trim());

                object o = cmd.ExecuteScalar();
                // MIN over no matching rows gives NULL, returned as null, which the callers report
                // as no record.
                return (o == DBNull.Value || o == null) ? null : Convert.ToString(o)?.Trim();
            }
        }

        private string FindPrevUnq(string currentUnq)
        {
            using (SqlConnection conn = YourAppNamespace.DatabaseHelper.OpenConnection())
            using (SqlCommand cmd = new SqlCommand(@"
        SELECT MAX(unq) 
        FROM purc 
        WHERE firmcode=@FIRMCODE1 
            AND purtype='PURC'
          AND date>=@SDATE 
          AND date<=@EDATE 
            AND (TYPE <3 OR TYPE IS NULL)
          AND unq < @u", conn))
            {
                cmd.Parameters.AddWithValue("@FIRMCODE1", FirmCode1);
                cmd.Parameters.AddWithValue("@SDATE", StartDate);
                cmd.Parameters.AddWithValue("@EDATE", EndDate);
                cmd.Parameters.AddWithValue("@u", (currentUnq ?? "").Trim());

                object o = cmd.ExecuteScalar();
                // MAX over no matching rows likewise returns null.
                return (o == DBNull.Value || o == null) ? null : Convert.ToString(o)?.Trim();
            }
        }
        /// <summary>
        /// Attaches the same logic as BTNNEXT_Click and BTNPREV_Click through lambdas, preferring
        /// _currentUnqForView and falling back to ENTUNQ1.
        /// </summary>
        private void WireNavButtons()
        {
            BTNNEXT.Click += (s, e) =>
            {
                string nextUnq = FindNextUnq(_currentUnqForView ?? ENTUNQ1);
                if (string.IsNullOrWhiteSpace(nextUnq))
                {
                    MessageBox.Show("No NEXT record.");
                    return;
                }
                LoadByUnq(nextUnq);
            };

            BTNPREV.Click += (s, e) =>
            {
                string prevUnq = FindPrevUnq(_currentUnqForView ?? ENTUNQ1);
                if (string.IsNullOrWhiteSpace(prevUnq))
                {
                    MessageBox.Show("No PREV record.");
                    return;
                }
                LoadByUnq(prevUnq);
            };
        }

        // ---------------- Convert helpers ----------------
        private static string TryDateToText(object v)
        {
            if (v == null || v == DBNull.Value) return "";
            // Any value Convert.ToDateTime rejects shows blank rather than raising.
            try { return Convert.ToDateTime(v).ToString("dd/MM/yyyy", CultureInfo.InvariantCulture); }
            catch { return ""; }
        }

        private static string TryDecToText(object v)
        {
            if (v == null || v == DBNull.Value) return "";
            // Formats with the current culture, so the decimal mark follows machine settings.
            try { return Convert.ToDecimal(v).ToString("0.##"); }
            catch { return ""; }
        }

        private static decimal ToDec(object v)
        {
            if (v == null || v == DBNull.Value) return 0m;
            // Unconvertible values give 0 instead of an exception.
            try { return Convert.ToDecimal(v); }
            catch { return 0m; }
        }

        /// <summary>
        /// Returns a boxed int 0, so Convert.ToInt32 on the result gives 0 for null input.
        /// </summary>
        private static object ZeroIfNull(object v) => (v == null || v == DBNull.Value) ? 0 : v;

        private void SetTB(string name, object val)
        {
            var tb = FindCtrl<TextBox>(name);
            if (tb != null)
                tb.Text = (val == null || val == DBNull.Value) ? "" : Convert.ToString(val)?.Trim();
        }
        /// <summary>
        /// Clears the lines and zeroes all computed boxes; a blank row is added only when asked.
        /// </summary>
        private void ClearGridAndTotals(bool addBlankRowAfter = false)
        {
            ClearGrid();
            ResetComputedFieldsToZero();

            if (addBlankRowAfter)
            {
                //  Only add blank row if the grid is unbound
                if (!(dataGridView1.DataSource is BindingSource) &&
                    !(dataGridView1.DataSource is DataTable))
                {
                    // Rows.Add is used only when the grid is unbound, which the checks above
                    // ensure.
                    dataGridView1.Rows.Add();

                    int newRow = dataGridView1.Rows.Count - 1;
                    // A result of -1 means no editable visible column, and then focus is left
                    // alone.
                    int firstCol = FindNextEditableVisibleColumn(0);

                    if (firstCol != -1)
                    {
                        dataGridView1.CurrentCell = dataGridView1.Rows[newRow].Cells[firstCol];
                        // BeginEdit(true) opens the cell with its content selected.
                        dataGridView1.BeginEdit(true);
                    }
                }
            }
        }
        /// <summary>
        /// Reaches the same result as the Next lambda in WireNavButtons.
        /// </summary>
        private void BTNNEXT_Click(object sender, EventArgs e)
        {
            string nextUnq = FindNextUnq(_currentUnqForView ?? ENTUNQ1);
            if (string.IsNullOrWhiteSpace(nextUnq))
            {
                MessageBox.Show("No NEXT record.");
                return;
            }
            LoadByUnq(nextUnq);
        }

        private void BTNPREV_Click(object sender, EventArgs e)
        {
            string prevUnq = FindPrevUnq(_currentUnqForView ?? ENTUNQ1);
            if (string.IsNullOrWhiteSpace(prevUnq))
            {
                MessageBox.Show("No PREV record.");
                return;
            }
            LoadByUnq(prevUnq);
        }
        /// <summary>
        /// _hdcode is set only when the radio becomes checked; unchecking does not clear it.
        /// </summary>
        private void type1_CheckedChanged(object sender, EventArgs e)
        {
            if (type1.Checked)
            {              
                _hdcode = "GRYPUR";
            }
        }

        private void type2_CheckedChanged(object sender, EventArgs e)
        {
            if (type2.Checked)
            {              
                _hdcode = "FINISH";
            }
        }



        /// <summary>
        /// Opens the search dialog and loads the chosen bill only when it returns OK with a
        /// non-empty code.
        /// </summary>
        private void BTNSEARCH_Click(object sender, EventArgs e)
        {
            using (PURCSEARCH searchForm = new PURCSEARCH())
            {
                // Reset previous selection
                searchForm.PassedCode = string.Empty;

                DialogResult result = searchForm.ShowDialog();

                if (result == DialogResult.OK)
                {
                    string selectedCode = searchForm.SelectedCode;

                    // Check if user selected a valid item
                    if (!string.IsNullOrEmpty(selectedCode))
                    {
                        LoadByUnq(selectedCode);
                    }
                }
            }
            // Focus moves to BTNADD whether or not a bill was loaded.
            BTNADD.Focus();
        }
        private void COMBO_PURCTYPE_Enter(object sender, EventArgs e)
        {
            // Opens the list as soon as the combo gets focus.
            COMBO_PURCTYPE.DroppedDown = true;
        }

        private void COMBO_PURCTYPE_KeyUp(object sender, KeyEventArgs e)
        {
            if (!COMBO_PURCTYPE.DroppedDown)
                COMBO_PURCTYPE.DroppedDown = true;

            // Puts the caret at the end so further typing appends instead of replacing selected
            // text.
            COMBO_PURCTYPE.SelectionStart = COMBO_PURCTYPE.Text.Length;
            COMBO_PURCTYPE.SelectionLength = 0;
        }
        private void COMBO_PURCTYPE_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter moves to the next tab-stop control, wrapping at the end. The key is
                // suppressed so the combo does no further handling of it.
                this.SelectNextControl((Control)sender, true, true, true, true);
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
        }       

        private void COMBO_PURCTYPE_Leave(object sender, EventArgs e)
        {
            // Typed text that matches no item brings a warning and returns focus; blank text
            // passes here and is handled by Validating.
            if (COMBO_PURCTYPE.SelectedIndex == -1 &&
                !string.IsNullOrWhiteSpace(COMBO_PURCTYPE.Text))
            {
                MessageBox.Show("Please select valid Purchase Type");
                COMBO_PURCTYPE.Focus();
            }
        }

        private void COMBO_PURCTYPE_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Unlike Leave, this blocks an empty selection too, so focus cannot leave the combo
            // until an item is chosen, while a bill is taken (Save enabled).
            if (BTNSAVE.Enabled && COMBO_PURCTYPE.SelectedIndex == -1)
            {
                MessageBox.Show("Please select Purchase Type",
                    "Validation",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);

                e.Cancel = true; // ✅ keep focus on the combo
            }
        }

        private void COMBO_SUPPLYTYPE_Enter(object sender, EventArgs e)
        {
            // Opens the supply type list as soon as the combo gets focus, like the purchase type
            // combo.
            COMBO_SUPPLYTYPE.DroppedDown = true;
        }

        private void COMBO_SUPPLYTYPE_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter moves on to the next control and the key is suppressed.
                this.SelectNextControl((Control)sender, true, true, true, true);
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
        }
        private void COMBO_SUPPLYTYPE_KeyUp(object sender, KeyEventArgs e)
        {
            if (!COMBO_SUPPLYTYPE.DroppedDown)
                COMBO_SUPPLYTYPE.DroppedDown = true;

            // Keeps the list open and the caret at the end while typing.
            COMBO_SUPPLYTYPE.SelectionStart = COMBO_SUPPLYTYPE.Text.Length;
            COMBO_SUPPLYTYPE.SelectionLength = 0;
        }
        private void COMBO_SUPPLYTYPE_Leave(object sender, EventArgs e)
        {
            // Typed text that matches no supply type brings a warning and returns focus; a blank
            // entry is allowed.
            if (COMBO_SUPPLYTYPE.SelectedIndex == -1 &&
                !string.IsNullOrWhiteSpace(COMBO_SUPPLYTYPE.Text))
            {
                MessageBox.Show("Please select valid Supply Type");
                COMBO_SUPPLYTYPE.Focus();
            }
        }
    }
}
