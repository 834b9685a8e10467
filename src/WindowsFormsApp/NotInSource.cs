// Screens of the larger program that this source does not hold. Each is the plainest form the
// menu or a caller needs, so that the program builds and opens; none has any behaviour of its own.

namespace WindowsFormsApp
{
    public class ACCONFIRMATION : WindowsFormsApp.BaseForm { }
    public class AGTMAS : WindowsFormsApp.BaseForm { }
    public class bankent : WindowsFormsApp.BaseForm { }
    public class cashent : WindowsFormsApp.BaseForm { }
    public class CITYMAS : WindowsFormsApp.BaseForm { }
    public class COURIERMAS : WindowsFormsApp.BaseForm { }
    public class depreciationform : WindowsFormsApp.BaseForm { }
    public class DHARAMAS : WindowsFormsApp.BaseForm { }
    public class GOODS_ENTRY_SYNTHETIC_ : WindowsFormsApp.BaseForm { }
    public class GREYORDER : WindowsFormsApp.BaseForm { }
    public class GSTCREDITNOTE : WindowsFormsApp.BaseForm { public void OpenByUNQ(string unq) { } }
    public class GSTDNOTE : WindowsFormsApp.BaseForm { public void OpenByUNQ(string unq) { } }
    public class HSNMAS : WindowsFormsApp.BaseForm { }
    public class INTCALC : WindowsFormsApp.BaseForm { }
    public class JNLENT : WindowsFormsApp.BaseForm { }
    public class JOBPURC : WindowsFormsApp.BaseForm { }
    public class ledgersingle : WindowsFormsApp.BaseForm { }
    public class NONGSTDNCNPRINT : WindowsFormsApp.BaseForm { public void SetupForm(string type, string vno) { } }
    public class NONGSTDNOTE : WindowsFormsApp.BaseForm { }
    public class OPBALENTcs : WindowsFormsApp.BaseForm { }
    public class OTHERSALESINVOICE : WindowsFormsApp.BaseForm { }
    public class PACKCONTMAS : WindowsFormsApp.BaseForm { }
    public class PACKINGSLIP : WindowsFormsApp.BaseForm { }
    public class PACKTYPE : WindowsFormsApp.BaseForm { }
    public class PMAS : WindowsFormsApp.BaseForm { }
    public class PMTADJ : WindowsFormsApp.BaseForm { }
    public class PURCOTHER : WindowsFormsApp.BaseForm { }
    public class PURCRETURN : WindowsFormsApp.BaseForm { public void OpenByUNQ(string unq) { } }
    public class SALESORDER : WindowsFormsApp.BaseForm { public void ShowOrderByUnq(string unq) { } }
    public class STAMPINGMAS : WindowsFormsApp.BaseForm { }
    public class TDSENT : WindowsFormsApp.BaseForm { }
    public class TPTMAS : WindowsFormsApp.BaseForm { }
    public class trialbalance : WindowsFormsApp.BaseForm { }
    public class TRUCKMASTER : WindowsFormsApp.BaseForm { }
    // SLSRETURN holds only one helper in this source; the detail screen calls this member.
    public partial class SLSRETURN { public void OpenByUNQ(string unq) { } }
}
