/*
 * Sets up a nine-column grid for bill lines and, on load, shows the bill whose unq
 * GetLastSalesBillUnq returns. DisplayRecordByID reads the bill header joined with the party,
 * agent and transport names and fills the text boxes. It keeps the agent and transport codes in
 * two fields, then binds the bill's lines to the grid. AGENTDISPLAY and TPTDISPLAY pass a lookup
 * to SalesBillCommon.ShowRecord with a callback that writes the chosen code back into those same
 * fields.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Linq;
using System.Data.SQLite;
using ClosedXML.Excel;
using FastReport.Export;
using FastReport.Export.Pdf;
using Newtonsoft.Json;
using YourAppNamespace;

namespace WindowsFormsApp
{
    public partial class SALESBILL : BaseForm
    {
        /// <summary>
        /// Null or empty gives "", and a longer string is cut to max characters, so
        /// Truncate("ABCDEF", 4) gives "ABCD".
        /// </summary>
        internal static string Truncate(string s, int max) { if (string.IsNullOrEmpty(s)) return ""; return s.Length > max ? s.Substring(0, max) : s; }
        /// <summary>
        /// Name is set to the property so that HideColumn and RightAlignColumn can find the column
        /// by that key. rightAlign wins when both flags are set.
        /// </summary>
        private void AddTextColumn(string header, string property, bool rightAlign = false, bool leftAlign = false, bool visible = true) { var column = new DataGridViewTextBoxColumn { HeaderText = header, DataPropertyName = property, Name = property, Visible = visible }; if (rightAlign) column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight; else if (leftAlign) column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft; dataGridView1.Columns.Add(column); }
        private void HideColumn(string col) { if (dataGridView1.Columns.Contains(col)) dataGridView1.Columns[col].Visible = false; }
        private void RightAlignColumn(string col) { if (dataGridView1.Columns.Contains(col)) dataGridView1.Columns[col].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight; }
        private DateTime? ParseDate(string ddMMyyyy) => TryParseDdMMyyyy(ddMMyyyy);

        /// <summary>
        /// Agent code of the bill on screen, set from the AGT column of the bill or through the
        /// AGENTDISPLAY callback; TPTCODE1 works the same way for transport.
        /// </summary>
        private string AGTCODE1 = string.Empty;
        private string TPTCODE1 = string.Empty;

        public SALESBILL()
        {
            InitializeComponent();
            // Each property name matches a column alias in the line query of DisplayRecordByID, so
            // binding the DataTable fills these columns.
            AddTextColumn("BaleNo", "baleno");
            AddTextColumn("Quality Name", "farmaname", leftAlign: true);
            AddTextColumn("Description", "des", leftAlign: true);
            AddTextColumn("HSN", "hsn");
            AddTextColumn("Pcs", "than", rightAlign: true);
            AddTextColumn("Qty/Mtr", "mtr", rightAlign: true);
            AddTextColumn("Rate", "rate", rightAlign: true);
            AddTextColumn("Amount", "mval", rightAlign: true);
            AddTextColumn("GST%", "gstrate", rightAlign: true);
            // The screen opens on the last bill of the year, when there is one.
            Load += (s, e) =>
            {
                string unq = GetLastSalesBillUnq();
                // A null or empty unq means no bill to show, so the form stays blank.
                if (!string.IsNullOrEmpty(unq)) DisplayRecordByID(unq);
            };
        }

        /// <summary>
        /// Shows one bill: number, date, party, agent, transport, its lines and the totals and tax
        /// saved with it.
        /// </summary>
        private void DisplayRecordByID(string selectedUNQ)
        {
            try
            {
                using (SqlConnection cn = DatabaseHelper.OpenConnection())
                {
                    using (SqlCommand cmd = new SqlCommand(@"
                        SELECT jbill.*, pmas.NAME AS PARTYNAME, agt.NAME AS AGENTNAME, tpt.NAME AS TRANSPORTNAME
                        FROM jbill
                        LEFT JOIN pmas ON jbill.pcode=pmas.code
                        LEFT JOIN agt  ON jbill.agt=agt.code
                        LEFT JOIN tpt  ON jbill.tpt=tpt.code
                        WHERE jbill.unq=@UNQ", cn))
                    {
                        cmd.Parameters.AddWithValue("@UNQ", selectedUNQ);
                        using (SqlDataReader r = cmd.ExecuteReader())
                        {
                            // With no header row, the method returns before the line query, so the
                            // grid keeps whatever it showed before.
                            if (!r.Read())
                            {
                                MessageBox.Show("Record not found for UNQ=" + selectedUNQ);
                                return;
                            }
                            txtbillno.Text = r["BILLNO"].ToString();
                            dttxtdate.Text = SafeDateToDdMmYyyy(r["DATE"]);
                            chtxtName.Text = r["PARTYNAME"].ToString().Trim();
                            // The code is stored apart from the name shown. With the LEFT JOIN, a
                            // missing agent gives DBNull, which shows as an empty name.
                            AGTCODE1 = r["AGT"].ToString();
                            chtxtagent.Text = r["AGENTNAME"].ToString().Trim();
                            TPTCODE1 = r["TPT"].ToString();
                            txttpt.Text = r["TRANSPORTNAME"].ToString().Trim();
                            // ToDec turns a null or unreadable amount into 0, so it shows as
                            // "0.00".
                            nutaxableamt.Text = ToDec(r["TTAXABLEAMT"]).ToString("0.00");
                            TCGST.Text = ToDec(r["TCGST"]).ToString("0.00");
                            TSGST.Text = ToDec(r["TSGST"]).ToString("0.00");
                            TIGST.Text = ToDec(r["TIGST"]).ToString("0.00");
                            nunetamt.Text = ToDec(r["AMT"]).ToString("0.00");
                        }
                    }

                    // The line query reuses the open connection, and its lines come out sorted by
                    // baleno.
                    using (SqlCommand dcmd = new SqlCommand(
                        "SELECT baleno, TRIM(farmaname) AS farmaname, TRIM(des) AS des, hsn, than, mtr, rate, mval, gstrate FROM dtbill WHERE unq=@UNQ ORDER BY baleno", cn))
                    {
                        dcmd.Parameters.AddWithValue("@UNQ", selectedUNQ);
                        DataTable t = new DataTable();
                        new SqlDataAdapter(dcmd).Fill(t);
                        // Setting a new DataTable replaces the previous bill's lines in the grid.
                        dataGridView1.DataSource = t;
                    }
                }
            }
            catch (Exception ex)
            {
                // Fields filled before the failure keep their new values, so the screen can mix
                // two bills.
                MessageBox.Show("Error loading Sales Bill: " + ex.Message);
            }
        }

        /// <summary>
        /// For example, "12.5" gives 12.5, while "abc", null or DBNull give 0.
        /// </summary>
        private static decimal ToDec(object v) =>
            v == null || v == DBNull.Value || !decimal.TryParse(Convert.ToString(v), out decimal d) ? 0m : d;

        /// <summary>
        /// The parameter hides the field of the same name, so the callback needs this. to update
        /// the field. The tuple maps the chtxtagent control to the NAME column.
        /// </summary>
        private void AGENTDISPLAY(string AGTCODE1) =>
            SalesBillCommon.ShowRecord(this, "SELECT * FROM AGT WHERE CODE = @AGTCODE1", "@AGTCODE1", AGTCODE1, new[] { ("chtxtagent", "NAME") }, c => this.AGTCODE1 = c);

        private void TPTDISPLAY(string TPTCODE1) =>
            SalesBillCommon.ShowRecord(this, "SELECT * FROM TPT WHERE CODE = @TPTCODE1", "@TPTCODE1", TPTCODE1, new[] { ("txttpt", "NAME") }, c => this.TPTCODE1 = c);
    }
}
