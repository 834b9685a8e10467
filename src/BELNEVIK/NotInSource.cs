// Screens of the larger program that this source does not hold. Each is the plainest form the
// menu or a caller needs, so that the program builds and opens; none has any behaviour of its own.

namespace BELNEVIK
{
    /// <summary>
    /// Each of these opens as an empty BaseForm, so it still gets KeyPreview and
    /// ENTER-to-next-control, and its OnLoad runs TextBoxBehavior and TextBoxFocusHighlighter over
    /// a form with no controls to change.
    /// </summary>
    public class AGEWISE : WindowsFormsApp.BaseForm { }
    public class AGEWISEPAYBLE : WindowsFormsApp.BaseForm { }
    public class audit_trail : WindowsFormsApp.BaseForm { }
    public class BACKUP_FORM : WindowsFormsApp.BaseForm { }
    public class BALANCENOTE : WindowsFormsApp.BaseForm { }
    public class BANK_RECONCILATION : WindowsFormsApp.BaseForm { }
    public class bankstatementimport : WindowsFormsApp.BaseForm { }
    public class banner_upload : WindowsFormsApp.BaseForm { }
    /// <summary>
    /// Callers set the first and last bill number as plain text; the form keeps them as given, with
    /// no parsing or range check.
    /// </summary>
    public class BILLPRINTING : WindowsFormsApp.BaseForm { public string FromBillNo { get; set; } public string ToBillNo { get; set; } }
    public class bily_print_party : WindowsFormsApp.BaseForm { }
    public class BROKERAGE : WindowsFormsApp.BaseForm { }
    public class CHQPRINTING : WindowsFormsApp.BaseForm { }
    public class CHQSET : WindowsFormsApp.BaseForm { }
    public class Courier_entry : WindowsFormsApp.BaseForm { }
    public class DEBITNOTE_CREDITNOTE_REPORT : WindowsFormsApp.BaseForm { }
    public class DEBITNOTECLEAR : WindowsFormsApp.BaseForm { }
    public class DHARA_APPLY : WindowsFormsApp.BaseForm { }
    public class dispatchreport : WindowsFormsApp.BaseForm { }
    public class EINV_EWAY_DELETE : WindowsFormsApp.BaseForm { }
    public class EWAY_EINV_REPORT : WindowsFormsApp.BaseForm { }
    public class FINISHLEDGER : WindowsFormsApp.BaseForm { }
    public class globelsearch : WindowsFormsApp.BaseForm { }
    public class GREYLEDGER : WindowsFormsApp.BaseForm { }
    public class gst_closing_entry : WindowsFormsApp.BaseForm { }
    public class GSTR2B_AUTODOWNLOAD : WindowsFormsApp.BaseForm { }
    public class GSTREPORTS : WindowsFormsApp.BaseForm { }
    public class GSTRETURNS : WindowsFormsApp.BaseForm { }
    public class HSNWISESUMMARY : WindowsFormsApp.BaseForm { }
    public class ICONUPLOAD : WindowsFormsApp.BaseForm { }
    public class IMPORTDATASAFEDB : WindowsFormsApp.BaseForm { }
    public class IMPORTEWAYINV : WindowsFormsApp.BaseForm { }
    public class INSURANCEDECL : WindowsFormsApp.BaseForm { }
    public class INSURANCEPOLICY : WindowsFormsApp.BaseForm { }
    public class JOBCHALLAN_EWAY : WindowsFormsApp.BaseForm { }
    public class LABEL_PRINTING : WindowsFormsApp.BaseForm { }
    public class ledger_regenerate : WindowsFormsApp.BaseForm { }
    public class LRUPDATE : WindowsFormsApp.BaseForm { }
    public class MILLISSUE : WindowsFormsApp.BaseForm { }
    public class MILLLEDGER : WindowsFormsApp.BaseForm { }
    public class MOBILE_APP_ICON : WindowsFormsApp.BaseForm { }
    public class MOBILEAPPUSER : WindowsFormsApp.BaseForm { }
    public class MONTHLYSALES : WindowsFormsApp.BaseForm { }
    /// <summary>
    /// The pay type a caller sets before showing the form, held as a plain string.
    /// </summary>
    public class nakabillprint : WindowsFormsApp.BaseForm { public string PayTypeValue { get; set; } }
    public class NOTEWRITE : WindowsFormsApp.BaseForm { }
    public class oldbillentry : WindowsFormsApp.BaseForm { }
    public class OLDPARTPAYMENT : WindowsFormsApp.BaseForm { }
    public class OUTSTANDING : WindowsFormsApp.BaseForm { }
    public class outstanding_recon : WindowsFormsApp.BaseForm { }
    public class packingcontractwages : WindowsFormsApp.BaseForm { }
    public class PACKINGSLIPREPORT : WindowsFormsApp.BaseForm { }
    public class partywisetdsreceipt : WindowsFormsApp.BaseForm { }
    public class PAYMENT_VOUCHER : WindowsFormsApp.BaseForm { }
    public class processtoprocess : WindowsFormsApp.BaseForm { }
    public class purchasechart : WindowsFormsApp.BaseForm { }
    public class PURCHASEREGISTER : WindowsFormsApp.BaseForm { }
    public class PURCORDERREP : WindowsFormsApp.BaseForm { }
    public class REPORTTRANSFER : WindowsFormsApp.BaseForm { }
    public class SAFEDBCONFIG : WindowsFormsApp.BaseForm { }
    public class SALESCHART : WindowsFormsApp.BaseForm { }
    public class SALESORDERCONFIRM : WindowsFormsApp.BaseForm { }
    public class SALESORDERREPORT_B : WindowsFormsApp.BaseForm { }
    public class SALESREGISTER : WindowsFormsApp.BaseForm { }
    public class schedulemas : WindowsFormsApp.BaseForm { }
    public class SCHWISEPAYMENT : WindowsFormsApp.BaseForm { }
    public class SelectedEntryInterestcalculation : WindowsFormsApp.BaseForm { }
    public class TDSJOBAUTOENTRY : WindowsFormsApp.BaseForm { }
    public class TDSON_PURCHASE : WindowsFormsApp.BaseForm { }
    public class TDSPURCREPLACE : WindowsFormsApp.BaseForm { }
    public class TDSREPORT : WindowsFormsApp.BaseForm { }
    public class transport_rec : WindowsFormsApp.BaseForm { }
    public class UNADJUSTED_ENTRY : WindowsFormsApp.BaseForm { }
    public class usercontrol_parent : WindowsFormsApp.BaseForm { }
    public class whatsappAgtOs : WindowsFormsApp.BaseForm { }
    public class WHATSAPPBILLTemp : WindowsFormsApp.BaseForm { }
    public class WHATSAPPCONFIG : WindowsFormsApp.BaseForm { }
}
