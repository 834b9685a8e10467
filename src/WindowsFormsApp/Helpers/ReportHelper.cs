/*
 * Holds a private connection string, read from the AzureDb configuration entry once, when the
 * class first initializes.
 */
using FastReport;
using System.Configuration;
using System.Data.SqlClient;
using System.Xml.Serialization;

namespace WindowsFormsApp.Helpers
{
    public static class ReportHelper
    {
        private static readonly string connectionString =
            ConfigurationManager.ConnectionStrings["AzureDb"].ConnectionString;
    }
}
