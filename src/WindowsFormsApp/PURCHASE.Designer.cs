using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace WindowsFormsApp
{
    public partial class PURCHASE : BaseForm
    {
        private void COMBO_SUPPLYTYPE_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // ✅ Supply Type validation
            if (BTNSAVE.Enabled && COMBO_SUPPLYTYPE.SelectedIndex == -1)
            {
                MessageBox.Show(
                    "Please select Supply Type",
                    "Validation",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning
                );

                e.Cancel = true;  // field पर ही रोक देगा
            }
        }

        private int? GetPurcTypeCode()
        {
            // UI: code = ComboBox SelectedIndex + 1
            if (COMBO_PURCTYPE.SelectedIndex < 0) return null;
            return COMBO_PURCTYPE.SelectedIndex + 1;
        }


        private int? GetSupplyTypeCode()
        {
            // UI: code = ComboBox SelectedIndex + 1
            if (COMBO_SUPPLYTYPE.SelectedIndex < 0) return null;
            return COMBO_SUPPLYTYPE.SelectedIndex + 1;
        }

        private void BTNTPTCHALLAN_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(ENTUNQ1))
            {
                MessageBox.Show("Record not selected / UNQ missing");
                return;
            }

            try
            {
                using (var conn = YourAppNamespace.DatabaseHelper.OpenConnection())
                {
                    string sql = @"
SELECT 
    TPT.NAME  AS TRANSPORT,
    PMAS.NAME AS SUPPLIER,
    PURC.BILLNO,dpurc.nag ,
    PURC.[date],
    DPURC.GQTY,
    CASE 
        WHEN ISNULL(DPURC.GQTY,0) = 0 
          OR ISNULL(DPURC.NAG,0) = 0 
        THEN 0
        ELSE DPURC.GQTY / DPURC.NAG
    END AS AVGCUT,
    PURC.BALES,
    PURC.LR
FROM PURC
INNER JOIN DPURC ON PURC.UNQ = DPURC.UNQ
INNER JOIN TPT   ON PURC.TPTCODE = TPT.CODE
INNER JOIN PMAS  ON PURC.PCODE   = PMAS.CODE
WHERE PURC.UNQ = @UNQ
";

                    using (var cmd = new YourAppNamespace.SqlCommand(sql, conn))
                    {
                        cmd.Parameters.AddWithValue("@UNQ", ENTUNQ1);

                        var dt = new DataTable("TPT");  // <-- report DataSource name = "TPT"
                        using (var da = new YourAppNamespace.SqlDataAdapter(cmd))
                        {
                            da.Fill(dt);
                        }

                        if (dt.Rows.Count == 0)
                        {
                            MessageBox.Show("No data found for Transport Challan");
                            return;
                        }

                        ReportRunner.Run("TPTCHALLAN", dt, "TPT", 
                            DateTime.ParseExact(dttxtdate1.Text,"dd/MM/yyyy",null),
                            DateTime.ParseExact(dttxtdate1.Text,"dd/MM/yyyy",null)
                            );
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("TPT Challan Print Error:\n" + ex.Message);
            }
        }
        
        private void TXTBILLNO_Validating(object sender, CancelEventArgs e)
        {
            if (BTNSAVE.Enabled && string.IsNullOrWhiteSpace(TXTBILLNO.Text))
            {
                e.Cancel = true;
                TXTBILLNO.Focus();
                MessageBox.Show("Please Enter Bill No", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void TXTCONFNO_TextChanged(object sender, EventArgs e)
        {
        }
        
        private void TXTCONFNO_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return)
                return;

            // 🔴 CASE 1: Conf No already filled → Enter se next
            if (!string.IsNullOrWhiteSpace(TXTCONFNO.Text))
            {
                SelectNextControl((Control)sender, true, true, true, true);
                e.Handled = true;
                e.SuppressKeyPress = true;
                return;
            }

            // 🟢 CASE 2: Conf No empty → Enter se Child Form

            // ---- Party GrpCode lao (child form usi se data layega) ----
            string grpcode = GetPartyGrpCode(PCODE1);
            if (string.IsNullOrWhiteSpace(grpcode))
            {
                MessageBox.Show("पार्टी का Group Code नहीं मिला। पहले पार्टी सेलेक्ट करें।",
                    "Validation", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                e.Handled = true;
                e.SuppressKeyPress = true;
                return;
            }

            // ---- Child form open ----
            using (BELNEVIK.GREYPURC_CHILD frmChild = new BELNEVIK.GREYPURC_CHILD())
            {
                frmChild.PassedGrpCode = grpcode;
                frmChild.PassedUserGroup = vpublic.c_groupcode;

                if (frmChild.ShowDialog() == DialogResult.OK)
                {
                    // ✅ Confirmation No → TXTCONFNO
                    TXTCONFNO.Text = frmChild.SelectedConfNo;

                    // ✅ Quality → DataGrid (current row)
                    int rowIndex = dataGridView1.CurrentCell?.RowIndex ?? -1;
                    if (rowIndex >= 0)
                        FillRowFromChildForm(rowIndex, frmChild);
                }
            }

            e.Handled = true;
            e.SuppressKeyPress = true;
        }


        private void FillRowFromChildForm(int rowIndex, BELNEVIK.GREYPURC_CHILD frm)
        {
            if (rowIndex < 0 || rowIndex >= dataGridView1.Rows.Count) return;

            var r = dataGridView1.Rows[rowIndex];

            SetCell(r, COL_QDES, frm.SelectedQName);
            SetCell(r, COL_QCODE, frm.SelectedQCode);
            SetCell(r, COL_TOKEN, frm.SelectedToken);
            SetCell(r, COL_RATE, frm.SelectedRate);
            SetCell(r, COL_HSN, frm.SelectedHsn);
            SetCell(r, COL_PER, frm.SelectedPer);
            SetCell(r, COL_GSTRATE, frm.SelectedGstRate);
            SetCell(r, COL_LINEUNQ, frm.SelectedLineUnq);

            // सबसे जरूरी:
            RecalcRow(rowIndex, true);
            RecalcTotalsAll();
        }

        private void SetCell(DataGridViewRow row, string colName, object value)
        {
            foreach (DataGridViewColumn col in dataGridView1.Columns)
            {
                if (string.Equals(col.Name, colName, StringComparison.OrdinalIgnoreCase))
                {
                    row.Cells[col.Index].Value = value ?? DBNull.Value;
                    return;
                }
            }
        }


        private string GetPartyGrpCode(string pcode)
        {
            if (string.IsNullOrWhiteSpace(pcode)) return "";

            try
            {
                using (var conn = YourAppNamespace.DatabaseHelper.OpenConnection())
                using (var cmd = new YourAppNamespace.SqlCommand("SELECT ISNULL(GRPCODE,'') FROM PMAS WHERE CODE = @CODE", conn))
                {
                    cmd.Parameters.AddWithValue("@CODE", pcode.Trim());
                    var obj = cmd.ExecuteScalar();
                    return (obj == null || obj == DBNull.Value) ? "" : obj.ToString().Trim();
                }
            }
            catch
            {
                return "";
            }
        }

        private string GetCellStrByName(int rowIndex, string colName)
        {
            if (rowIndex < 0 || rowIndex >= dataGridView1.Rows.Count) return "";

            foreach (DataGridViewColumn col in dataGridView1.Columns)
            {
                if (string.Equals(col.Name, colName, StringComparison.OrdinalIgnoreCase))
                    return Convert.ToString(dataGridView1.Rows[rowIndex].Cells[col.Index].Value)?.Trim() ?? "";
            }

            return "";
        }
        
        private void BTNDELETE_Click(object sender, EventArgs e)
        {
            // 🔒 Record selected check
            if (string.IsNullOrWhiteSpace(ENTUNQ1))
            {
                MessageBox.Show("कोई रिकॉर्ड सेलेक्ट नहीं है।");
                return;
            }

            // ✅ Confirm delete
            var res = MessageBox.Show(
                "क्या आप यह Purchase Bill पूरी तरह डिलीट करना चाहते हैं?",
                "Delete Confirmation",
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Warning
            );

            if (res != DialogResult.Yes)
                return;

            try
            {
                using (var conn = YourAppNamespace.DatabaseHelper.OpenConnection())
                using (var tx = conn.BeginTransaction())
                {
                    // 🔥 1️⃣ DELETE CHILD FIRST
                    using (var cmdChild = new YourAppNamespace.SqlCommand(
                        @"DELETE FROM dpurc WHERE unq = @UNQ",
                        conn, tx))
                    {
                        cmdChild.Parameters.AddWithValue("@UNQ", ENTUNQ1);
                        cmdChild.ExecuteNonQuery();
                    }

                    // 🔥 2️⃣ DELETE MASTER
                    using (var cmdMaster = new YourAppNamespace.SqlCommand(
                        @"DELETE FROM purc WHERE unq = @UNQ AND firmcode = @FIRMCODE1",
                        conn, tx))
                    {
                        cmdMaster.Parameters.AddWithValue("@UNQ", ENTUNQ1);
                        cmdMaster.Parameters.AddWithValue("@FIRMCODE1", C_GLOBAL.c_code);

                        int rows = cmdMaster.ExecuteNonQuery();
                        if (rows == 0)
                            throw new Exception("PURC record not found.");
                    }

                    tx.Commit();
                }

                MessageBox.Show("Purchase Bill सफलतापूर्वक डिलीट हो गया।");

                // 🔄 Reset UI
                ENTUNQ1 = string.Empty;
                _currentUnqForView = string.Empty;

                FormHelper.ClearTextBoxes(this);
                ClearGridAndTotals(false);

                MyControlApp.btndisable.SetButtonStates(this);
                MyControlApp.tdisable.DisableAllTextBoxes(this);

                // Controls disable
                dataGridView1.Enabled = false;
                COMBO_PURCTYPE.SelectedIndex = -1;
                COMBO_SUPPLYTYPE.SelectedIndex = -1;
                COMBO_PURCTYPE.Enabled = false;
                COMBO_SUPPLYTYPE.Enabled = false;
                manualgst.Enabled = false;
                type1.Enabled = false;
                type2.Enabled = false;

                BTNADD.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Delete failed: " + ex.Message);
            }
        }





        private void txtprocessname_TextChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(txtprocessname.Text))
            {
                _lastProcessHouseName = txtprocessname.Text.Trim();
            }
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
