/*
 * Builds a party-wise payment register report. The user picks a party through a search dialog,
 * which sets PCODE1 and fills the name and agent boxes. The OK button then runs four queries for
 * that party and the current firm over one connection and hands the four tables to ReportRunner
 * under fixed names. On a SQLite connection, the two queries that use SQL Server-only syntax are
 * rewritten as text before they run. An agent picker also fills AGENTCODE1, but the report path
 * reads only PCODE1.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using YourAppNamespace;

namespace BELNEVIK
{
    public partial class PAYMENTREGISTER : WindowsFormsApp.BaseForm2
    {

        public PAYMENTREGISTER()
        {
            InitializeComponent();
        }
        public string USERGROUP1 { get; set; }
        /// <summary>
        /// Stays empty until a party is picked through the search dialog; button1_Click refuses to
        /// run while it is empty.
        /// </summary>
        public string PCODE1 = string.Empty;
        public string ENTUNQ1 = string.Empty;
        public string AGENTCODE1 = string.Empty;
        /// <summary>
        /// These strings must match the Name values the designer gives the two picker boxes, which
        /// handle the Enter key themselves in their KeyDown handlers.
        /// </summary>
        protected override HashSet<string> ExcludedEnterControls { get; } =
        new HashSet<string>
        {
             "chtxtname", "chtxtagent"
        };
        private void PAYMENTREGISTER_Load(object sender, EventArgs e)
        {

        }


        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                // Only the party-wise option produces a report; with the agent-wise option or
                // neither option checked, the method stops here.
                if (!radioPWISE.Checked)
                {
                    MessageBox.Show("Please select Party Wise option.");
                    return;
                }

                if (string.IsNullOrEmpty(PCODE1))
                {
                    MessageBox.Show("Please select a party.");
                    return;
                }

                // Gives one row per uncleared debit note for the party, where clearvoucher is NULL
                // or 0. Its bill numbers are comma-joined in ascending order. partyname is an
                // empty placeholder column.
                string DNOTEQRY = @"
                SELECT
    DNOTE.VNY as vn ,
    STRING_AGG(CAST(DDNOTE.BILLNO AS varchar(20)), ',') 
        WITHIN GROUP (ORDER BY DDNOTE.BILLNO) AS BILLNOS,
    DNOTE.DATE,'' AS partyname ,
    DNOTE.AMT,
    DNOTE.DNOTEDETAIL
FROM DNOTE
INNER JOIN DDNOTE 
    ON DNOTE.UNQ = DDNOTE.UNQ
WHERE 
    DNOTE.PCODE = @PCODE1
    AND DNOTE.FIRMCODE = @FIRMCODE AND (dnote.clearvoucher IS NULL OR dnote.clearvoucher = 0)
GROUP BY
    DNOTE.VNY,
    DNOTE.DATE,
    DNOTE.AMT,
    DNOTE.DNOTEDETAIL
ORDER BY
    DNOTE.DATE
                ";

                // Notes are filtered by the current user group and by SHOWPMTREG=1 but not by
                // firm, so this query binds only @PCODE and @USERGROUP.
                string NOTEQRY = @"
                select pmas.name as partyname,pmtregnote.notedate,pmtregnote.notetext,pmtregnote.sn,
                pmtregnote.usercode from pmtregnote inner join pmas on pmtregnote.pcode=pmas.code 
                where pmtregnote.usergroup=@USERGROUP AND 
                pmtregnote.SHOWPMTREG=1 AND 
                pmtregnote.PCODE= @PCODE

";
                // Returns one row per bill and matching payment adjustment. The windowed SUMs
                // repeat the bill's totals on each of its rows. TYPE is taken from the first
                // matching branch: a linked debit note wins, then a zero outstanding balance, then
                // a partly received bill, then nothing received. For a bill of 1000 with taddless
                // 50 and recdamt 950, the balance is 0, giving the cleared label. With recdamt 400
                // the balance is 550, giving the part label. A bill whose taddless alone equals
                // its amount also gets the cleared label. Deleted bills are excluded.
                string BILLQRY = @"
SELECT
    dnote.vny AS dnotevn,
    dnote.amt AS dnoteamt,

    pmas.name AS partyname,
    pmas.city,
    agt.name AS agtname,

    jbill.amt  AS billamt,
    jbill.date,
    jbill.billno,
    jbill.unq,

    -- ✅ BILL ITEMS
    dtbillx.ITEMDETAIL AS BILLITEMS,

    pmtadj.discount,
    pmtadj.recdamt,
    pmtadj.rd,
    pmtadj.other,
    pmtadj.discrate,
    pmtadj.interest,
    pmtadj.billclear,
    pmtadj.taddless,
    pmtadj.book,
     pmtadj.entdate, 
    jbill.unq AS BILLUNQ,

    cbook.credit,

    SUM(ISNULL(pmtadj.recdamt,0))
        OVER (PARTITION BY jbill.unq) AS SUM_RECDAMT,

    SUM(ISNULL(pmtadj.taddless,0))
        OVER (PARTITION BY jbill.unq) AS SUM_TADDLESS,

    CASE
        WHEN dnote.vny IS NOT NULL THEN
            N'डेबिट नोट- ' + CAST(dnote.vny AS varchar(20))
            + ' ' + CAST(dnote.amt AS varchar(20))

        WHEN ( jbill.amt
             - SUM(ISNULL(pmtadj.taddless,0)) OVER (PARTITION BY jbill.unq)
             - SUM(ISNULL(pmtadj.recdamt,0))  OVER (PARTITION BY jbill.unq)
             ) = 0 THEN
            N'बिल क्लियर'

        WHEN SUM(ISNULL(pmtadj.recdamt,0)) OVER (PARTITION BY jbill.unq) <> 0
             AND
             ( jbill.amt
             - SUM(ISNULL(pmtadj.taddless,0)) OVER (PARTITION BY jbill.unq)
             - SUM(ISNULL(pmtadj.recdamt,0))  OVER (PARTITION BY jbill.unq)
             ) <> 0 THEN
            N'पार्ट जमा'

        WHEN SUM(ISNULL(pmtadj.recdamt,0)) OVER (PARTITION BY jbill.unq) = 0 THEN
            N'बिल बाकि'
    END AS TYPE

FROM jbill
INNER JOIN pmas  ON jbill.pcode = pmas.code
INNER JOIN agt   ON jbill.agt   = agt.code
LEFT JOIN pmtadj ON jbill.unq   = pmtadj.billunq
LEFT JOIN cbook  ON pmtadj.entunq = cbook.unq
LEFT JOIN (ddnote
    INNER JOIN dnote ON ddnote.unq = dnote.unq)
    ON jbill.billno = ddnote.billno
    AND dnote.pcode = jbill.pcode
    AND dnote.firmcode = jbill.firmcode

OUTER APPLY
(
    SELECT
        STRING_AGG(
            CONCAT(
                LTRIM(RTRIM(COALESCE(d.des, ''))), ' ',
                LTRIM(RTRIM(COALESCE(d.foldtype, ''))), '  ',
                COALESCE(CONVERT(varchar(20), d.than), ''), ' ',
                COALESCE(CONVERT(varchar(30), d.mtr), ''),
                ' Rate: ',
                COALESCE(CONVERT(varchar(30), d.rate), '')
            ),
            ' , '
        ) WITHIN GROUP (ORDER BY d.BALENO)
        AS ITEMDETAIL
    FROM dtbill d
    WHERE d.UNQ = jbill.UNQ
) dtbillx

WHERE jbill.pcode = @PCODE
  AND jbill.firmcode = @FIRMCODE AND JBILL.DELETED=0 

ORDER BY jbill.date, jbill.billno;

";

                // Lists credits not yet fully applied. The first part covers bank entries: the
                // credit minus the summed recdamt of adjustments pointing at it. The second part
                // covers sales returns, treated the same way. Rows whose remainder is 0.005 or
                // less drop out. For a credit of 5000 with 2000 applied, unadjamt is 3000 and DESA
                // reads "BANK ENTRY 5000"; an untouched credit shows plain "BANK ENTRY". The final
                // ORDER BY sorts the whole union.
                string UNADJQRY = @"
SELECT
    cbook.date,
    cbook.credit - ISNULL(SUM(pmtadj.recdamt), 0) AS unadjamt,
    pmas.name AS partyname,
    bpmas.name AS bankname,

    CASE
        WHEN cbook.credit - ISNULL(SUM(pmtadj.recdamt), 0) <> cbook.credit
            THEN 'BANK ENTRY ' + CAST(cbook.credit AS varchar(20))
        ELSE
            'BANK ENTRY'
    END AS DESA

FROM cbook
INNER JOIN pmas 
    ON cbook.code = pmas.code
INNER JOIN pmas bpmas 
    ON cbook.ocode = bpmas.code
LEFT JOIN pmtadj 
    ON cbook.unq = pmtadj.entunq
WHERE 
    cbook.code = @PCODE
    AND cbook.deleted = 0
    AND cbook.firmcode = @FIRMCODE
GROUP BY 
    cbook.unq,
    cbook.date,
    cbook.credit,
    pmas.name,
    bpmas.name
HAVING 
    cbook.credit - ISNULL(SUM(pmtadj.recdamt), 0) > 0.005

UNION ALL

SELECT
    jbill_return.date,
    jbill_return.amt - ISNULL(SUM(pmtadj.recdamt), 0) AS unadjamt,
    pmas.name AS partyname,
    'SALES RETURN' AS bankname,
    'RETURN GOODS CN ' + CAST(jbill_return.billno AS varchar(20)) AS DESA

FROM jbill_return
INNER JOIN pmas 
    ON jbill_return.pcode = pmas.code
LEFT JOIN pmtadj 
    ON jbill_return.unq = pmtadj.entunq
WHERE 
    jbill_return.pcode = @PCODE
    AND jbill_return.firmcode = @FIRMCODE
GROUP BY 
    jbill_return.date,
    jbill_return.amt,
    jbill_return.billno,
    pmas.name
HAVING 
    jbill_return.amt - ISNULL(SUM(pmtadj.recdamt), 0) > 0.005

ORDER BY date;


";

                DataTable dt = new DataTable();
                DataTable dt2 = new DataTable();
                DataTable dt3 = new DataTable();
                DataTable dt4 = new DataTable();

                // One connection serves all four commands, so the SQLite rewrites must be done
                // before any command is built.
                using (SqlConnection conn = DatabaseHelper.OpenConnection())
                {
                    if (conn.Provider == DbProviderKind.Sqlite)
                    {
                        // SQLite has no STRING_AGG ... WITHIN GROUP, OUTER APPLY or CONCAT: the bill
                        // numbers and the bill items are joined by group_concat over rows taken in
                        // the same order, the items per bill from a subquery grouped on UNQ.
                        DNOTEQRY = System.Text.RegularExpressions.Regex.Replace(DNOTEQRY,
                            @"STRING_AGG\((.*?)\)\s*WITHIN GROUP \(ORDER BY [^)]*\)", "group_concat($1)")
                            .Replace("INNER JOIN DDNOTE ", "INNER JOIN (SELECT * FROM DDNOTE ORDER BY BILLNO) DDNOTE ");
                        // Splices the SQL text: it keeps everything before "OUTER APPLY" and
                        // resumes at "WHERE jbill.pcode". Both substrings must stay exactly as
                        // written in BILLQRY. Otherwise IndexOf returns -1, Substring throws, and
                        // the catch below shows the error instead of a report.
                        BILLQRY = BILLQRY.Substring(0, BILLQRY.IndexOf("OUTER APPLY")) + @"LEFT JOIN
(
    SELECT UNQ, group_concat(ITEM, ' , ') AS ITEMDETAIL
    FROM (SELECT d.UNQ, LTRIM(RTRIM(COALESCE(d.des, ''))) || ' ' || LTRIM(RTRIM(COALESCE(d.foldtype, ''))) || '  '
                 || COALESCE(CAST(d.than AS varchar(20)), '') || ' ' || COALESCE(CAST(d.mtr AS varchar(30)), '')
                 || ' Rate: ' || COALESCE(CAST(d.rate AS varchar(30)), '') AS ITEM
          FROM dtbill d ORDER BY d.UNQ, d.BALENO)
    GROUP BY UNQ
) dtbillx ON dtbillx.UNQ = jbill.UNQ

" + BILLQRY.Substring(BILLQRY.IndexOf("WHERE jbill.pcode"));
                    }

                    // BILLQRY and UNADJQRY use @PCODE and @FIRMCODE; the firm code comes from
                    // C_GLOBAL.c_code, so all party data is limited to the current firm.
                    using (SqlCommand cmd = new SqlCommand(BILLQRY, conn))
                    {
                        cmd.Parameters.AddWithValue("@PCODE", PCODE1);
                        cmd.Parameters.AddWithValue("@FIRMCODE", C_GLOBAL.c_code);
                        new SqlDataAdapter(cmd).Fill(dt);
                    }

                    using (SqlCommand cmd2 = new SqlCommand(UNADJQRY, conn))
                    {
                        cmd2.Parameters.AddWithValue("@PCODE", PCODE1);
                        cmd2.Parameters.AddWithValue("@FIRMCODE", C_GLOBAL.c_code);
                        new SqlDataAdapter(cmd2).Fill(dt2);
                    }

                    using (SqlCommand cmd3 = new SqlCommand(NOTEQRY, conn))
                    {
                        cmd3.Parameters.AddWithValue("@PCODE", PCODE1);
                        cmd3.Parameters.AddWithValue("@USERGROUP", C_GLOBAL.c_usergroup);
                        new SqlDataAdapter(cmd3).Fill(dt3);
                    }

                    using (SqlCommand cmd4 = new SqlCommand(DNOTEQRY, conn))
                    {
                        // DNOTEQRY names its party parameter @PCODE1, unlike the other queries, so
                        // this binding must keep that name.
                        cmd4.Parameters.AddWithValue("@PCODE1", PCODE1);
                        cmd4.Parameters.AddWithValue("@FIRMCODE", C_GLOBAL.c_code);
                        new SqlDataAdapter(cmd4).Fill(dt4);
                    }
                }

                // The report is skipped only when there are neither bills nor unadjusted credits;
                // notes or debit notes alone do not produce a report.
                if (dt.Rows.Count == 0 && dt2.Rows.Count == 0)
                {
                    MessageBox.Show("No records found.");
                    return;
                }

                // Each table name matches its dictionary key below; renaming one without the other
                // would make the two disagree.
                dt.TableName = "PAYREG";
                dt2.TableName = "UNADJREG";
                dt3.TableName = "PMTREGNOTE";
                dt4.TableName = "DNOTEREG";
                ReportRunner.Run(
                                "PMTREG_PWISE",
                                new Dictionary<string, DataTable>
                                {
                { "PAYREG",    dt },
                { "UNADJREG",  dt2 },
                { "PMTREGNOTE",dt3 },
                { "DNOTEREG",  dt4 }
                                },
                                null,
                                null,
                                false,
                                report =>
                                {
                                    // Stamps the report with the time it was run, not the period
                                    // of the data.
                                    report.SetParameterValue("ReportDate", DateTime.Now);

                                }
                            );

            }
            catch (Exception ex)
            {
                // Any failure in the rewrites, queries or report run ends here with a message, and
                // no report is shown.
                MessageBox.Show("Error : " + ex.Message);
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Enter on a blank name box opens the party search. Enter on a filled box moves focus to
        /// the next control. Either way the key is suppressed, so no KeyPress follows.
        /// </summary>
        private void chtxtname_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // The designer starts the box with a single space, which counts as blank, so the
                // first Enter opens the search.
                if (string.IsNullOrWhiteSpace(chtxtname.Text))
                {
                    using (WindowsFormsApp.PMASSEARCH SEARCH = new WindowsFormsApp.PMASSEARCH())
                    {
                        SEARCH.PassedCode = "";
                        if (SEARCH.ShowDialog() == DialogResult.OK)
                        {
                            // If the dialog is cancelled, PCODE1 keeps its earlier value.
                            // Otherwise PARTYDISPLAY then replaces it with the CODE read back from
                            // PMAS.
                            PCODE1 = SEARCH.SelectedCode;
                            PARTYDISPLAY(PCODE1);
                            // Unlocks the box once a party is chosen. chtxtname_TextChanged locks
                            // it again when the text is cleared, so a blank box sends Enter back
                            // to the search.
                            chtxtname.ReadOnly = false;
                        }
                    }
                }
                else
                {
                    this.SelectNextControl((Control)sender, true, true, true, true);

                }

                e.SuppressKeyPress = true;
                e.Handled = true;
            }

        }
        /// <summary>
        /// The parameter shadows the field of the same name, hence this.PCODE1 below. The left
        /// joins still return the party when its agent or transport code has no match; the agent
        /// name is then read as an empty string.
        /// </summary>
        private void PARTYDISPLAY(string PCODE1)
        {
            try
            {
                using (SqlConnection conn = DatabaseHelper.OpenConnection())
                {
                    string query = @"SELECT PMAS.*,AGT.NAME AS AGENTNAME,TPT.NAME AS TRANSPORTNAME FROM PMAS LEFT OUTER JOIN AGT ON PMAS.AGT=AGT.CODE LEFT OUTER JOIN TPT ON PMAS.TPT=TPT.CODE  WHERE PMAS.CODE = @PCODE1";

                    using (SqlCommand cmd = new SqlCommand(query, conn))
                    {
                        cmd.Parameters.AddWithValue("@PCODE1", PCODE1);

                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            if (dr.Read())
                            {
                                this.PCODE1 = dr["CODE"].ToString();
                                var VNAME = dr["NAME"].ToString();
                                // Takes the party's own agent code from PMAS.AGT, overwriting any
                                // agent chosen earlier through chtxtagent.
                                AGENTCODE1 = dr["AGT"].ToString();

                                chtxtname.Text = VNAME.Trim();


                                chtxtagent.Text = dr["AGENTNAME"].ToString().Trim();
                                // Focus moves on only when a row was found; with no row, the boxes
                                // and AGENTCODE1 are left as they were.
                                this.SelectNextControl(chtxtname, true, true, true, true);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error loading record: " + ex.Message);
            }
        }

        /// <summary>
        /// Clearing the name relocks the box, so the party can only be replaced through the search
        /// dialog, not by typing.
        /// </summary>
        private void chtxtname_TextChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(chtxtname.Text))
            {
                chtxtname.ReadOnly = true;
            }
        }

        /// <summary>
        /// Works like chtxtname_KeyDown but for agents: a blank box opens the agent search, and a
        /// filled box moves focus on.
        /// </summary>
        private void chtxtagent_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (string.IsNullOrWhiteSpace(chtxtagent.Text))
                {
                    using (WindowsFormsApp.AGTSEARCH SEARCH = new WindowsFormsApp.AGTSEARCH())
                    {
                        SEARCH.PassedCode = "";
                        if (SEARCH.ShowDialog() == DialogResult.OK)
                        {
                            // AGENTDISPLAY then replaces this with the CODE read back from AGT
                            // when the row exists.
                            AGENTCODE1 = SEARCH.SelectedCode;
                            AGENTDISPLAY(AGENTCODE1);
                            chtxtagent.ReadOnly = false;
                        }
                    }
                }
                else
                {
                    this.SelectNextControl((Control)sender, true, true, true, true);

                }

                e.SuppressKeyPress = true;
                e.Handled = true;
            }

        }

        /// <summary>
        /// The parameter shadows the field, hence this.AGENTCODE1; if no agent row matches, the box
        /// and the field keep the values set before the call.
        /// </summary>
        private void AGENTDISPLAY(string AGENTCODE1)
        {
            try
            {
                using (SqlConnection conn = DatabaseHelper.OpenConnection())
                {
                    string query = @"SELECT * FROM AGT WHERE CODE = @AGENTCODE1";

                    using (SqlCommand cmd = new SqlCommand(query, conn))
                    {
                        cmd.Parameters.AddWithValue("@AGENTCODE1", AGENTCODE1);

                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            if (dr.Read())
                            {
                                this.AGENTCODE1 = dr["CODE"].ToString();
                                var VNAME = dr["NAME"].ToString();


                                chtxtagent.Text = VNAME.Trim();
                                this.SelectNextControl(chtxtagent, true, true, true, true);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error loading record: " + ex.Message);
            }
        }

        /// <summary>
        /// A box that already holds a name becomes editable on focus, so the user can clear it. A
        /// blank box stays read-only, so a party can't be typed in without the search.
        /// </summary>
        private void chtxtname_Enter(object sender, EventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(chtxtname.Text))
            {
                chtxtname.ReadOnly = false;
            }
        }

        /// <summary>
        /// Same rule as chtxtname_Enter, applied to the agent box.
        /// </summary>
        private void chtxtagent_Enter(object sender, EventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(chtxtagent.Text))
            {
                chtxtagent.ReadOnly = false;
            }
        }

        private void label2_Click(object sender, EventArgs e)
        {
            // Opens the note editor inside the same MDI parent as this form.
            NOTEWRITE f = new NOTEWRITE();
            WindowsFormsApp.FormOpener.OpenForm(MdiParent, f);
        }
    }
}
