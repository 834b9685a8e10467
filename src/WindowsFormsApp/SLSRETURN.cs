/*
 * Gives the SLSRETURN form a private parser returning a nullable date, which simply forwards its
 * string to TryParseDdMMyyyy.
 */
using FastReport;
using Newtonsoft.Json;
using System;
using System.Net.Http;
using System.Windows.Forms;

namespace WindowsFormsApp
{
    public partial class SLSRETURN : BaseForm
    {
        private DateTime? ParseDdMMyyyy(string ddMMyyyy) => TryParseDdMMyyyy(ddMMyyyy);
    }

}
