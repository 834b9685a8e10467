/*
 * Menu clicks on the main screen come through these handlers, and most of them build one new form
 * and pass it together with this main form to FormOpener.OpenForm. Every click constructs a new
 * instance, so no form object is reused across clicks here. The logout handler clears the static
 * session values, finds an open Form1 to show again, and then closes this screen. Dispose releases
 * the designer's components container, which this partial class shares with its other parts,
 * before handing off to the base Form.
 */
using System;
using WindowsFormsApp;
using FastReport.Data;
using FastReport.Preview;
using FastReport;
using System.Windows.Forms;
using FastReport.Utils;
using System.Data.SqlClient;
using BELNEVIK;
using System.Drawing.Drawing2D;
using System.Linq.Expressions;
using System.Runtime.ConstrainedExecution;
using FastReport.Utils.Json;
using Newtonsoft.Json.Linq;
using FastReport.DevComponents.DotNetBar;

namespace WindowsFormsApp
{
    public partial class MAINSCREEN : Form
    {
        /// <summary>
        /// Each click builds a new PERFORMAINVOICE and passes it with this main form to
        /// FormOpener.OpenForm. Most handlers below use the same two-step pattern: construct the
        /// target form, then hand it over. Because the constructor runs on every click, any state
        /// the opened form sets up in its constructor starts fresh each time.
        /// </summary>
        private void toolStripMenuItem9_Click(object sender, EventArgs e)
        {
            FormOpener.OpenForm(this, new PERFORMAINVOICE());
        }

        private void toolStripMenuItem10_Click(object sender, EventArgs e)
        {
            FormOpener.OpenForm(this, new OTHERSALESINVOICE());
        }

        private void gSTREPORTSToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormOpener.OpenForm(this, new ACCONFIRMATION());
        }

        private void pACKINGCONTRACTORWAGESREPORTToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The target class is written with its BELNEVIK namespace here. The using BELNEVIK
            // directive at the top would also resolve the short name, provided no type with the
            // same name exists in WindowsFormsApp.
            FormOpener.OpenForm(this, new BELNEVIK.packingcontractwages());
        }

        private void TRANSPORTRECEIVEENTRY_Click(object sender, EventArgs e)
        {
            FormOpener.OpenForm(this, new BELNEVIK.transport_rec());
        }

        private void mARKAMASTERToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormOpener.OpenForm(this, new BELNEVIK.markamas());
        }

        private void toolStripMenuItem12_Click(object sender, EventArgs e)
        {
            FormOpener.OpenForm(this, new BELNEVIK.BALANCENOTE());
        }

        private void mILLSTOCKREPORTToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void mILLRECEIPTENTRYToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormOpener.OpenForm(this, new BELNEVIK.processtoprocess());
        }

        private void mILLSTOCKREPORTToolStripMenuItem1_Click(object sender, EventArgs e)
        {

        }

        private void mILLLEDGERToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormOpener.OpenForm(this, new BELNEVIK.MILLLEDGER());
        }

        private void gREYCLOTHLEDGERToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormOpener.OpenForm(this, new BELNEVIK.GREYLEDGER());
        }

        private void fINISHEDGOODSLEDGERToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormOpener.OpenForm(this, new BELNEVIK.FINISHLEDGER());
        }

        private void mOBILEAPPUSERSToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormOpener.OpenForm(this, new BELNEVIK.MOBILEAPPUSER());
        }

        private void pURCHASEREGISTERToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormOpener.OpenForm(this, new BELNEVIK.PURCHASEREGISTER());
        }

        private void eWAYBILLANDEINVOICEREPORTSToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormOpener.OpenForm(this, new BELNEVIK.EWAY_EINV_REPORT());
        }

        /// <summary>
        /// This handler and the one for the similar menu entry further down both construct
        /// debit_note_creditnote_einvoicegen. Either menu path therefore gives the same form type,
        /// each time as its own new instance.
        /// </summary>
        private void dEBITNOTECREDITNOTEOTHERSALESSALERETURNENVOICEToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormOpener.OpenForm(this, new BELNEVIK.debit_note_creditnote_einvoicegen());
        }

        private void pREVIOUSPARTPAYMENTENTRYFOROSToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormOpener.OpenForm(this, new BELNEVIK.OLDPARTPAYMENT());
        }

        private void toolStripMenuItem6_Click_1(object sender, EventArgs e)
        {
            FormOpener.OpenForm(this, new BELNEVIK.EWAY_EINVOICE_GEN());
        }

        private void tRANSFERGENERALREPORTTOCUSTOMREPORTSToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormOpener.OpenForm(this, new BELNEVIK.REPORTTRANSFER());
        }

        private void toolStripMenuItem13_Click(object sender, EventArgs e)
        {

        }

        private void pURCHASEORDERREPORTSToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormOpener.OpenForm(this, new BELNEVIK.PURCORDERREP());
        }

        private void mOBILEAPPICONUPLOADToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormOpener.OpenForm(this, new BELNEVIK.MOBILE_APP_ICON());
        }

        private void uSERMASTERPASSWORDCHANGEToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormOpener.OpenForm(this, new BELNEVIK.loginmaster());
        }

        private void lOGOUTToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The confirmation comes first, so a stray click on Logout changes nothing unless the
            // user picks Yes.
            DialogResult answer = MessageBox.Show("Sure to Logout ?", "Logout Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            // Choosing No skips the whole block. The session values, the login form and this
            // screen all stay as they are.
            if (answer == DialogResult.Yes)
            {
                // Reset session values to default (empty strings)
                YourAppNamespace.USERSESSION.UserCode = "";
                // Group and name are cleared along with the code, so no field is left holding the
                // previous user's value.
                YourAppNamespace.USERSESSION.UserGroup = "";
                YourAppNamespace.USERSESSION.Username = "";
                // c_groupcode lives on vpublic, a separate static holder, so it has to be reset on
                // its own next to the USERSESSION fields.
                vpublic.c_groupcode = "";

                // Application.OpenForms lists every form currently open in the application. The
                // loop only reads it, and Close runs after the loop ends, so the collection is not
                // changed while it is being enumerated.
                foreach (Form form in Application.OpenForms)
                {
                    // The pattern match both tests the type and binds formcon, so there is no
                    // separate cast. If no Form1 is open, the loop ends without a match, no login
                    // form is shown, and this screen still closes below.
                    if (form is Form1 formcon)
                    {
                        // Show makes the form visible again if it was hidden. BringToFront then
                        // moves it above the other windows so the next login starts there.
                        formcon.Show(); // Show Form1
                        formcon.BringToFront();
                        // Looking up Controls by the name textBox1 returns null when no direct
                        // child has that name. The ?. operator then skips Focus instead of
                        // throwing.
                        formcon.Controls["textBox1"]?.Focus(); // Focus on username box if exists

                        // Clear textboxes on Form1
                        foreach (Control ctrl in formcon.Controls)
                        {
                            // Only the direct children of Form1 are visited. A TextBox placed
                            // inside a panel or group box sits in that container's Controls
                            // collection and is not cleared by this loop.
                            if (ctrl is TextBox txt)
                                txt.Clear();
                        }

                        // Break stops the search at the first Form1 found, so even if several were
                        // open, only that one is shown and cleared.
                        break; // Only one Form1 expected
                    }
                }

                // Close shuts this main screen only after the session is reset and Form1 is
                // restored. With this order, the login form is already visible when the main
                // screen goes away.
                Close();
            }
        }

        private void dISPATCHREPORTToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormOpener.OpenForm(this, new BELNEVIK.dispatchreport());
        }

        private void lRUPDATEToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormOpener.OpenForm(this, new BELNEVIK.LRUPDATE());
        }

        private void sALESBILLORDERCONNECTEDToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormOpener.OpenForm(this, new SALESBILLORD());
        }

        private void sELECTFINANCIALYEARToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void dISCOUNTCreToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormOpener.OpenForm(this, new NONGSTCNOTE());
        }

        private void fINANCIALToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void dISCOUNTDEBITNOTEWITHOUTGSTToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormOpener.OpenForm(this, new NONGSTDNOTE());
        }

        private void oUTSTANDINGRECONCILATIONDIFFLEDGERWSOUTSTANDINGToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormOpener.OpenForm(this, new BELNEVIK.outstanding_recon());
        }

        private void dEBITNOTECREDITNOTESLSRETOTHERSALESEINVOICEGENToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // This builds the same form type as the earlier debit and credit note e-invoice
            // handler, so both menu entries lead to identical screens.
            FormOpener.OpenForm(this, new BELNEVIK.debit_note_creditnote_einvoicegen());
        }

        private void pAYBLEREPORTToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormOpener.OpenForm(this, new BELNEVIK.AGEWISEPAYBLE());
        }

        private void pARTYWISETDSDEDUCTEDREPORTTDSRECEIVABLEToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormOpener.OpenForm(this, new BELNEVIK.partywisetdsreceipt());
        }

        private void dOWNLOADGSTR2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormOpener.OpenForm(this, new BELNEVIK.GSTR2B_AUTODOWNLOAD());
        }

        private void jOBISSUEMANUALToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormOpener.OpenForm(this, new BELNEVIK.JOBCHALLAN_EWAY());
        }

        private void aGEWISEOUTSTANDINGSUNDRYDEBTORSToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormOpener.OpenForm(this, new BELNEVIK.AGEWISE());
        }

        private void tDSJOBTRANSPORTAUTOENTRYToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormOpener.OpenForm(this, new BELNEVIK.TDSJOBAUTOENTRY());
        }

        private void tDSRETURNANDREPORTSToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormOpener.OpenForm(this, new BELNEVIK.TDSREPORT());
        }

        private void pURCHASEINVOICETDSREPLACEToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormOpener.OpenForm(this, new BELNEVIK.TDSPURCREPLACE());
        }

        private void hSNWISESUMMARYToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormOpener.OpenForm(this, new BELNEVIK.HSNWISESUMMARY());
        }

        private void dEBITNOTECREDITNOTEREPORTSToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormOpener.OpenForm(this, new BELNEVIK.DEBITNOTE_CREDITNOTE_REPORT());
        }

        private void tDSONPURCHASEGREYFINISHGOODSToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormOpener.OpenForm(this, new BELNEVIK.TDSON_PURCHASE());
        }

        private void iNVOICECOVERINGLETTERToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormOpener.OpenForm(this, new BELNEVIK.covering_letter());
        }

        private void cANCELEINVOICEEWAYBILLONPORTALToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormOpener.OpenForm(this, new BELNEVIK.EINV_EWAY_DELETE());
        }

        private void sALESANALYSISToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormOpener.OpenForm(this, new BELNEVIK.SALESCHART());
        }

        private void pURCHASEANALYSISToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormOpener.OpenForm(this, new BELNEVIK.purchasechart());
        }

        private void gLOBELSEARCHToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormOpener.OpenForm(this, new BELNEVIK.globelsearch());
        }

        private void aUDITTRAILToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormOpener.OpenForm(this, new BELNEVIK.audit_trail());
        }

        private void lEDGERREPOSTINGToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormOpener.OpenForm(this, new BELNEVIK.ledger_regenerate());
        }

        private void sCHEDULEWISEPAYMENTREPORTToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormOpener.OpenForm(this, new BELNEVIK.SCHWISEPAYMENT());
        }

        private void aDDRESSLABELPRINTINGToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormOpener.OpenForm(this, new BELNEVIK.LABEL_PRINTING());
        }

        private void sELECTEDENTRYINTERESTCALCULATIONToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormOpener.OpenForm(this, new BELNEVIK.SelectedEntryInterestcalculation());
        }

        private void iMPORTDATAOTHERAPPLICATIONToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormOpener.OpenForm(this, new BELNEVIK.IMPORTEWAYINV());
        }

        private void sALESBILLWHATSAPPToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            FormOpener.OpenForm(this, new BELNEVIK.WHATSAPPBILLTemp());
        }

        private void mONTHLYPURCHASESUMMARYToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The handler opens the MONTHLYSALES class, and the constructor name alone decides
            // which screen appears, whatever the menu caption says.
            FormOpener.OpenForm(this, new BELNEVIK.MONTHLYSALES());
        }

        private void bANKRECONCILATIONToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormOpener.OpenForm(this, new BELNEVIK.BANK_RECONCILATION());
        }

        private void cOURIERMASTERToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormOpener.OpenForm(this, new COURIERMAS());
        }

        private void cOURIERENTRYToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormOpener.OpenForm(this, new BELNEVIK.Courier_entry());
        }

        private void pAYMENTVOUCHERToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormOpener.OpenForm(this, new BELNEVIK.PAYMENT_VOUCHER());
        }

        private void bACKUPToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormOpener.OpenForm(this, new BELNEVIK.BACKUP_FORM());
        }

        private void pACKINGWAGESENTRYToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormOpener.OpenForm(this, new BELNEVIK.packing_wages_entry());
        }

        private void gSTACCOUNTTRANSFERTOGSTPAYBLEACToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormOpener.OpenForm(this, new BELNEVIK.gst_closing_entry());
        }

        private void pROCESSMASTERToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void rECIToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // DYEINGRECIPE is written without a namespace. The compiler resolves it through the
            // enclosing WindowsFormsApp namespace or the using BELNEVIK directive, and if both
            // contain the name, the one in WindowsFormsApp wins.
            FormOpener.OpenForm(this, new DYEINGRECIPE());
        }

        private void gREYINWARDENTRYSYNTHETICToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Like the other handlers, this passes a new GOODS_ENTRY_SYNTHETIC_ instance to
            // FormOpener.OpenForm. The trailing underscore is part of the class name as declared.
            FormOpener.OpenForm(this, new GOODS_ENTRY_SYNTHETIC_());
        }

        private void dOWNLOADGSTRToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void bATCHPREPARATIONToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A new BATCHENTRY is built per click. Any data it loads in its constructor is loaded
            // again each time the menu item is used.
            FormOpener.OpenForm(this, new BATCHENTRY());
        }

        private void pROCESSGREYQUALITYToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormOpener.OpenForm(this, new GREYQLTMAS());
        }

        /// <summary>
        /// disposing is true when Dispose is called directly and false when the call comes from
        /// finalization. Managed components are released only in the first case, because during
        /// finalization they may already have been collected.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is the container that holds designer-created components. It can be null
            // when no such component was added, which is why the null check comes before the
            // Dispose call.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The base call runs whatever the value of disposing is, so Form can release its own
            // window handle and child controls. Skipping this call would leave those resources to
            // the finalizer.
            base.Dispose(disposing);
        }
    }
}
