using System;
using System.Data;
using System.Windows.Forms;
using YourAppNamespace;

namespace BELNEVIK
{
    // Popup picker of PURCHASE: the grey order confirmation lines (GREYORD / DGREYORD) of the
    // parties in the purchase party's group (PMAS.GRPCODE), for the user's group. The typed text
    // filters by conf no or quality ("*" in front = contains); ENTER or a double click returns the line.
    public class GREYPURC_CHILD : WindowsFormsApp.SearchDialog
    {
        public string PassedGrpCode { get; set; }
        public string PassedUserGroup { get; set; }

        public string SelectedConfNo => Str("CONFNO");
        public string SelectedQName => Str("QUALITY");
        public string SelectedQCode => Str("QCODE");
        public string SelectedToken => Str("TOKEN");
        public decimal SelectedRate => Dec("RATE");
        public string SelectedHsn => Str("HSNCODE");
        public string SelectedPer => Str("UNIT");
        public decimal SelectedGstRate => Dec("GSTRATE");
        public string SelectedLineUnq => Str("LINEUNQ");

        public GREYPURC_CHILD() : base("Grey Order Confirmation", @"
SELECT TOP 500 G.CONFNO, G.DATE, P.NAME AS PARTY, F.NAME AS QUALITY, D.TOKEN, D.RATE, D.QTY,
       D.QCODE, F.HSNCODE, F.UNIT, F.GSTRATE, D.LINEUNQ
FROM GREYORD G
INNER JOIN DGREYORD D ON D.UNQ = G.UNQ
INNER JOIN PMAS P ON P.CODE = G.PCODE
LEFT JOIN FPROD F ON F.CODE = D.QCODE
WHERE P.GRPCODE = @GRPCODE
  AND G.USERGROUP = @USERGROUP1
  AND (G.CONFNO LIKE @T OR F.NAME LIKE @T)
ORDER BY G.DATE DESC, G.CONFNO", "LINEUNQ")
        {
            ClientSize = new System.Drawing.Size(760, 440);
            grid.Width = 736;
            HiddenColumns = new[] { "QCODE", "HSNCODE", "UNIT", "GSTRATE" };
        }

        protected override void AddParameters(SqlCommand cmd)
        {
            cmd.Parameters.AddWithValue("@GRPCODE", (PassedGrpCode ?? "").Trim());
            cmd.Parameters.AddWithValue("@USERGROUP1", PassedUserGroup ?? "");
        }

        protected override void OnShown(EventArgs e)
        {
            // Without the party's group there is nothing to list: the picker refuses and closes.
            if (string.IsNullOrWhiteSpace(PassedGrpCode))
            {
                MessageBox.Show("पार्टी का Group Code नहीं मिला। पहले पार्टी सेलेक्ट करें।",
                    "Validation", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                DialogResult = DialogResult.Cancel;
                Close();
                return;
            }
            base.OnShown(e);
        }

        private string Str(string col) => SelectedRow == null || SelectedRow[col] == DBNull.Value ? "" : Convert.ToString(SelectedRow[col]).Trim();
        private decimal Dec(string col) => SelectedRow == null || SelectedRow[col] == DBNull.Value ? 0m : Convert.ToDecimal(SelectedRow[col]);
    }
}
