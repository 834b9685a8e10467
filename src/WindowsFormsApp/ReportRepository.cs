// Report layouts (.frx) for ReportRunner and REPORTUPLOADER: rows of the Reports table (one per
// report name and user group; rows without a group serve every group), else Reports/<name>.frx
// beside the program.
using System;
using System.Data;
using System.IO;
using FastReport;
using YourAppNamespace;

namespace WindowsFormsApp
{
    public static class ReportRepository
    {
        private const string GroupMatch = "LTRIM(RTRIM(ISNULL(usergroup,''))) = LTRIM(RTRIM(@ug))";

        public static string ReportsFolder => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Reports");

        public static string GetFolderPath(string reportName) => Path.Combine(ReportsFolder, reportName.Trim() + ".frx");

        /// <summary>
        /// With useUserGroup the group's own row is tried first, then a row without a group, then
        /// the Reports folder. Item2 is true when the layout came from the table. Nothing found
        /// gives (null, false); a layout that does not load throws.
        /// </summary>
        public static (Report, bool) LoadWithSource(string reportName, bool useUserGroup, string userGroup)
        {
            byte[] bytes = null;
            if (useUserGroup && !string.IsNullOrWhiteSpace(userGroup))
                bytes = FetchBytesFromTable(reportName, userGroup);
            if (bytes == null || bytes.Length == 0)
                bytes = FetchBytesFromTable(reportName, "");
            bool fromTable = bytes != null && bytes.Length > 0;
            if (!fromTable)
            {
                string path = GetFolderPath(reportName);
                if (!File.Exists(path)) return (null, false);
                bytes = File.ReadAllBytes(path);
            }

            Report report = new Report { Name = reportName };
            try { report.Load(new MemoryStream(bytes)); }
            catch { report.Dispose(); throw; }
            return (report, fromTable);
        }

        /// <summary>The group's stored layout bytes, or null; a blank group means the rows without a group.</summary>
        public static byte[] FetchBytesFromTable(string reportName, string userGroup)
        {
            using (SqlConnection con = DatabaseHelper.OpenConnection())
            using (SqlCommand cmd = new SqlCommand("SELECT TOP 1 ReportFile FROM dbo.Reports WHERE ReportName = @name AND " +
                GroupMatch + " AND ReportFile IS NOT NULL ORDER BY LastUpdated DESC", con))
            {
                cmd.Parameters.AddWithValue("@name", reportName.Trim());
                cmd.Parameters.AddWithValue("@ug", userGroup ?? "");
                return cmd.ExecuteScalar() as byte[];
            }
        }

        public static DataTable ListTableReports(string userGroup)
        {
            DataTable dt = new DataTable();
            using (SqlConnection con = DatabaseHelper.OpenConnection())
            using (SqlCommand cmd = new SqlCommand("SELECT ReportName, Description, UploadedOn, UploadedBy, LastUpdated FROM dbo.Reports WHERE " +
                GroupMatch + " ORDER BY ReportName", con))
            {
                cmd.Parameters.AddWithValue("@ug", userGroup ?? "");
                dt.Load(cmd.ExecuteReader());
            }
            return dt;
        }

        /// <summary>Deletes the group's row; a blank group deletes nothing, so rows shared by every group stay.</summary>
        public static int DeleteFromTable(string reportName, string userGroup)
        {
            if (string.IsNullOrWhiteSpace(userGroup)) return 0;
            using (SqlConnection con = DatabaseHelper.OpenConnection())
            using (SqlCommand cmd = new SqlCommand("DELETE FROM dbo.Reports WHERE ReportName = @name AND " + GroupMatch, con))
            {
                cmd.Parameters.AddWithValue("@name", reportName.Trim());
                cmd.Parameters.AddWithValue("@ug", userGroup);
                return cmd.ExecuteNonQuery();
            }
        }

        public static void SaveBytesToFolder(string reportName, byte[] data)
        {
            Directory.CreateDirectory(ReportsFolder);
            File.WriteAllBytes(GetFolderPath(reportName), data);
        }
    }
}
