// Screens of the larger program that this source does not hold. Each is the plainest form the
// menu or a caller needs, so that the program builds and opens; none has any behaviour of its own.

namespace GSTR2_SOFTWARE
{
    public class GSTR2AMATCH1 : WindowsFormsApp.BaseForm { }
    public class GSTR2BMATCH1 : WindowsFormsApp.BaseForm { }
    public class IMPORTB2B : WindowsFormsApp.BaseForm { }
    public class IMPORTEXCEL : WindowsFormsApp.BaseForm { }
}
