/*
 * Builds a booking diary report for the firm in C_GLOBAL.c_code, captured once in the constructor
 * and used as @FIRMCODE in every query. On load the grid gets its two bound columns and the combo
 * is filled with the firm's distinct booking from-stations. Picking a from-station fills the grid
 * with its distinct destinations, each unticked. OK collects the ticked destinations from the
 * bound table, queries bookings that have no matching DCHALLAN row, sorts them by the chosen radio
 * option and hands the rows to ReportRunner.Run.
 */
using FastReport;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using YourAppNamespace;

namespace BELNEVIK
{
    public partial class diary : WindowsFormsApp.BaseForm2
    {
        /// <summary>
        /// Copy of the destination rows as loaded, all unticked; set to null when no from-station
        /// is chosen.
        /// </summary>
        DataTable dtGridOriginal;
        string firmcode1;

        public diary()
        {
            InitializeComponent();
            firmcode1 = C_GLOBAL.c_code;
        }

        private void diary_Load(object sender, EventArgs e)
        {
            // The grid columns must exist before the combo is filled, because setting the combo
            // index there fires the handler that binds data to the grid.
            SetupGrid();
            LoadFstationCombo();
        }

        private void SetupGrid()
        {
            dataGridView1.AutoGenerateColumns = false;
            // Removes the designer's YN and TSTATION columns so that only the columns below, bound
            // by DataPropertyName, remain.
            dataGridView1.Columns.Clear();
            dataGridView1.AllowUserToAddRows = false;
            dataGridView1.ReadOnly = false;

            // DataPropertyName "yn" and the column name "yn" must both match the query alias: OK
            // reads the bound table by alias, and the button handlers read cells by name.
            var colYN = new DataGridViewCheckBoxColumn
            {
                HeaderText = "YN",
                Name = "yn",
                DataPropertyName = "yn",
                Width = 45,
                ReadOnly = false
            };

            var colTStation = new DataGridViewTextBoxColumn
            {
                HeaderText = "T.Station",
                Name = "tstation",
                DataPropertyName = "tstation",
                Width = 250,
                ReadOnly = true
            };

            dataGridView1.Columns.AddRange(new DataGridViewColumn[] { colYN, colTStation });
        }

        /// <summary>
        /// Fills the combo with a placeholder followed by each non-blank distinct FSTATION of the
        /// firm's bookings, sorted by the database.
        /// </summary>
        private void LoadFstationCombo()
        {
            try
            {
                // ✅ BOOKING.FSTATION
                string sql = @"SELECT BOOKING.FSTATION 
                                 FROM BOOKING 
                                 WHERE BOOKING.FIRMCODE = @FIRMCODE
                                 GROUP BY BOOKING.FSTATION 
                                 ORDER BY BOOKING.FSTATION";

                using (SqlConnection con = DatabaseHelper.OpenConnection())
                using (SqlCommand cmd = new SqlCommand(sql, con))
                {
                    cmd.Parameters.AddWithValue("@FIRMCODE", firmcode1);
                    comboBoxFSTATION.Items.Clear();
                    // The placeholder at index 0 stands for "nothing chosen"; both the index
                    // handler and OK test for this exact text.
                    comboBoxFSTATION.Items.Add("-- Select --");

                    using (SqlDataReader rdr = cmd.ExecuteReader())
                    {
                        while (rdr.Read())
                        {
                            // Null or blank stations are skipped, so the placeholder is the only
                            // empty choice.
                            string st = rdr["FSTATION"]?.ToString()?.Trim();
                            if (!string.IsNullOrEmpty(st))
                                comboBoxFSTATION.Items.Add(st);
                        }
                    }
                }

                // Always true because of the placeholder, so index 0 is selected and the grid
                // starts empty through comboBoxFSTATION_SelectedIndexChanged.
                if (comboBoxFSTATION.Items.Count > 0)
                    comboBoxFSTATION.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show("FSTATION load error: " + ex.Message);
            }
        }

        private void comboBoxFSTATION_SelectedIndexChanged(object sender, EventArgs e)
        {
            string fstation = comboBoxFSTATION.SelectedItem?.ToString();
            // A null selection or the placeholder unbinds and empties the grid; any other text
            // reloads the destinations.
            if (string.IsNullOrEmpty(fstation) || fstation == "-- Select --")
            {
                dataGridView1.DataSource = null;
                dataGridView1.Rows.Clear();
                dtGridOriginal = null;
            }
            else
                LoadTStationGrid(fstation);
        }

        /// <summary>
        /// Binds the distinct destinations for the firm and the given from-station, each with yn
        /// set to a false BIT so that it reaches the grid as a bool.
        /// </summary>
        private void LoadTStationGrid(string fstation)
        {
            try
            {
                // ✅ BOOKING.TSTATION — alias grid compatible ke liye "tstation"
                string sql = @"SELECT 
                                    CAST(0 AS BIT) AS yn,
                                    LTRIM(RTRIM(BOOKING.TSTATION)) AS tstation
                                 FROM BOOKING
                                 WHERE BOOKING.FIRMCODE = @FIRMCODE
                                   AND BOOKING.FSTATION = @FSTATION
                                 GROUP BY BOOKING.TSTATION
                                 ORDER BY BOOKING.TSTATION";

                using (SqlConnection con = DatabaseHelper.OpenConnection())
                using (SqlCommand cmd = new SqlCommand(sql, con))
                {
                    cmd.Parameters.AddWithValue("@FIRMCODE", firmcode1);
                    cmd.Parameters.AddWithValue("@FSTATION", fstation);

                    DataTable dt = new DataTable();
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    da.Fill(dt);

                    // The copy is taken before binding, so ticks made in the grid change only dt.
                    dtGridOriginal = dt.Copy();

                    dataGridView1.AutoGenerateColumns = false;
                    // AutoGenerateColumns is set again because it must be false at bind time, or
                    // extra columns would be added beside the two from SetupGrid.
                    dataGridView1.DataSource = dt;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("TStation load error: " + ex.Message);
            }
        }

        // ✅ SELECT ALL
        private void buttonSELECTALL_Click(object sender, EventArgs e)
        {
            // Writing the cell value also writes the bound DataTable row, which is where OK reads
            // the selection.
            foreach (DataGridViewRow row in dataGridView1.Rows)
                row.Cells["yn"].Value = true;
        }

        // ✅ CLEAR
        private void buttonCLEAR_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in dataGridView1.Rows)
                row.Cells["yn"].Value = false;
        }

        // ✅ INVERT
        private void buttonINVERT_Click(object sender, EventArgs e)
        {
            // A null cell counts as unticked, so it becomes ticked.
            foreach (DataGridViewRow row in dataGridView1.Rows)
                row.Cells["yn"].Value = !Convert.ToBoolean(row.Cells["yn"].Value ?? false);
        }

        /// <summary>
        /// Runs the report for the ticked destinations. Each empty or invalid step shows a message
        /// and returns, and any exception is shown as "OK Error".
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            try
            {
                if (dataGridView1.Rows.Count == 0)
                {
                    MessageBox.Show("Grid mein koi data nahi hai.");
                    return;
                }

                // The grid is bound to a DataTable in LoadTStationGrid, so the DataView branch
                // yields null and the cast is used. A null result means that no from-station has
                // been loaded.
                DataTable dtSource = (dataGridView1.DataSource as DataView)?.ToTable()
                                  ?? (DataTable)dataGridView1.DataSource;

                if (dtSource == null)
                {
                    MessageBox.Show("Pehle FSTATION select karein.");
                    return;
                }

                // Reads ticks from the bound table rather than from the grid cells; duplicates and
                // blank names are removed. For example, ticks on "X", " X" and "" give one
                // station, "X".
                var selectedStations = dtSource.AsEnumerable()
                    .Where(r => r.Field<bool>("yn"))
                    .Select(r => r.Field<string>("tstation")?.Trim())
                    .Where(s => !string.IsNullOrEmpty(s))
                    .Distinct()
                    .ToList();

                if (selectedStations.Count == 0)
                {
                    MessageBox.Show("Koi TStation select nahi kiya.");
                    return;
                }

                string fstation = comboBoxFSTATION.SelectedItem?.ToString();
                if (string.IsNullOrEmpty(fstation) || fstation == "-- Select --")
                {
                    MessageBox.Show("Pehle FSTATION select karein.");
                    return;
                }

                string reportFile;
                string sortByField;

                // Picks the report file and the second sort key. If no radio button is checked,
                // the consignor layout is used.
                if (radioButtonGROUPWISE.Checked)
                {
                    reportFile = "BOOKINGDIARY_G";
                    sortByField = "GROUPNAME";
                }
                else if (radioButtonCONSIGNOR.Checked)
                {
                    reportFile = "BOOKINGDIARY_R";
                    sortByField = "CONSIGNER";
                }
                else if (radioButtonCONSIGNEE.Checked)
                {
                    reportFile = "BOOKINGDIARY_E";
                    sortByField = "CONSIGNEE";
                }
                else
                {
                    // Default — consignor wise
                    reportFile = "BOOKINGDIARY_R";
                    sortByField = "CONSIGNER";
                }

                // One parameter per station, so that the IN list stays parameterized: three
                // stations give @TS0,@TS1,@TS2.
                string[] paramNames = selectedStations.Select((s, idx) => "@TS" + idx).ToArray();

                // Only fixed parameter names and one of three literal column names are put into
                // the text. The left join with "DCHALLAN.GRUNQ IS NULL" keeps only bookings whose
                // GRNO matches no challan GRUNQ of the same firm, and COMPANY adds the firm's
                // header fields to every row.
                string sql = $@"
SELECT 
       -- ✅ agar consignee (EPMAS) ka ONPURCHASE = 1 hai to CONSIGNOR ki jagah
       -- consignee (EPMAS) ka naam hi dikhega
       CASE WHEN EPMAS.ONPURCHASE = 1 THEN EPMAS.NAME ELSE RPMAS.NAME END AS CONSIGNER,
       -- ✅ agar consigner (RPMAS) ka ONPURCHASE = 1 hai to CONSIGNEE bhi consigner hi rahega
       CASE WHEN RPMAS.ONPURCHASE = 1 THEN RPMAS.NAME ELSE EPMAS.NAME END AS CONSIGNEE,
       GROUPMAS.NAME AS GROUPNAME,
       FORMAT(BOOKING.DATE, 'dd/MM') AS BOOKDATE,
       BOOKING.GRSN,
       BOOKING.GRNO,
       BOOKING.FSTATION,
       BOOKING.TSTATION,
       BOOKING.CONTAIN,
       BOOKING.QTY,
       BOOKING.LONGBALENO,
       COMPANY.NAME  AS FIRMNAME,
       COMPANY.ADD1  AS FIRMADD1,
       COMPANY.ADD2  AS FIRMADD2,
       COMPANY.CITY  AS FIRMCITY,
       COMPANY.STATE AS FIRMSTATE,
       COMPANY.PIN   AS FIRMPIN,
       COMPANY.GSTIN AS FIRMGSTIN
FROM BOOKING
INNER JOIN PMAS AS RPMAS ON RPMAS.CODE = BOOKING.RCODE
INNER JOIN PMAS AS EPMAS ON EPMAS.CODE = BOOKING.ECODE
LEFT OUTER JOIN DCHALLAN ON TRY_CAST(DCHALLAN.GRUNQ AS DECIMAL(18,2)) = BOOKING.GRNO
                         AND DCHALLAN.FIRMCODE = BOOKING.FIRMCODE
LEFT JOIN GROUPMAS ON RPMAS.GRPCODE = GROUPMAS.CODE
INNER JOIN COMPANY ON COMPANY.CODE = @FIRMCODE
WHERE BOOKING.FIRMCODE = @FIRMCODE
  AND BOOKING.FSTATION = @FSTATION
  AND BOOKING.TSTATION IN ({string.Join(",", paramNames)})
  AND DCHALLAN.GRUNQ IS NULL
ORDER BY BOOKING.TSTATION, {sortByField}, BOOKING.GRNO";

                DataTable dt = new DataTable();

                using (SqlConnection con = DatabaseHelper.OpenConnection())
                using (SqlCommand cmd = new SqlCommand(sql, con))
                {
                    cmd.Parameters.AddWithValue("@FIRMCODE", firmcode1);
                    cmd.Parameters.AddWithValue("@FSTATION", fstation);

                    // paramNames and selectedStations share indexes, so @TSi is bound to the i-th
                    // station.
                    for (int i = 0; i < selectedStations.Count; i++)
                        cmd.Parameters.AddWithValue(paramNames[i], selectedStations[i]);

                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    da.Fill(dt);
                }

                // An empty result shows a message and does not run the report.
                if (dt.Rows.Count == 0)
                {
                    MessageBox.Show("Koi record nahi mila.");
                    return;
                }

                // "BOOKING" is passed along with the report file name and the result rows.
                ReportRunner.Run(
                    reportFile,
                    dt,
                    "BOOKING"
                );
            }
            catch (Exception ex)
            {
                MessageBox.Show("OK Error: " + ex.Message);
            }
        }

        private void buttonCLOSE_Click(object sender, EventArgs e)
        {
            this.Close();
        }



        /// <summary>
        /// A checkbox edit stays pending until committed. Committing on each click puts the tick
        /// into the bound row straight away, so OK sees it even if the focus is still in the cell.
        /// </summary>
        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == dataGridView1.Columns["yn"].Index && e.RowIndex >= 0)
                dataGridView1.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        /// <summary>
        /// These three handlers do nothing; the choice of radio button is read only when OK is
        /// clicked.
        /// </summary>
        private void radioButtonGROUPWISE_CheckedChanged(object sender, EventArgs e) { }
        private void radioButtonCONSIGNOR_CheckedChanged(object sender, EventArgs e) { }
        private void radioButtonCONSIGNEE_CheckedChanged(object sender, EventArgs e) { }
    }
}
