/*
 * Uploads, lists, deletes and downloads FastReport .frx files stored as bytes in the Reports
 * table, with every row scoped to the current user group. CurrentGroup is read on each use and
 * filters every query, so rows of other groups are never listed, replaced or removed from here.
 * Upload and delete refresh the list through LoadReportList. The list holds DataRowView rows:
 * double-clicking copies a row's name into the name box, which upload and delete read, and the
 * download buttons write stored bytes back into the reports folder.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.IO;
using YourAppNamespace;

namespace WindowsFormsApp
{
    public partial class REPORTUPLOADER : Form
    {
        /// <summary>
        /// Null becomes empty before trimming, so " ACC " gives "ACC" and an unset group gives "",
        /// which upload refuses.
        /// </summary>
        private static string CurrentGroup =>
            (vpublic.c_groupcode ?? "").Trim();

        public REPORTUPLOADER()
        {
            InitializeComponent();
        }

        private void REPORTUPLOADER_Load(object sender, EventArgs e)
        {
            LoadReportList();
        }

        private void BTNSELECT_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog ofd = new OpenFileDialog())
            {
                ofd.Filter = "FastReport Files (*.frx)|*.frx";
                ofd.Title = "Select FastReport File";
                // start from the reports folder
                try { ofd.InitialDirectory = ReportRepository.ReportsFolder; } catch { /* ignore */ }

                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    TXTREPORTPATH.Text = ofd.FileName;

                    // Default name logic
                    string fileName = Path.GetFileName(ofd.FileName);
                    // Suggests the file name in upper case without extension, e.g. "sales.frx"
                    // gives "SALES"; the user may still edit it before uploading.
                    TXTREPORTNAME.Text = Path.GetFileNameWithoutExtension(fileName).ToUpper();
                }
            }
        }

        // BTNUPLOAD_Click : save into the group-wise custom table

        private const string SqliteUpsertSql = @"
UPDATE Reports SET ReportFile = @file, UploadedOn = GETDATE(), UploadedBy = @user, LastUpdated = GETDATE()
 WHERE ReportName = @name AND LTRIM(RTRIM(ISNULL(usergroup,''))) = LTRIM(RTRIM(@usergroup));
INSERT INTO Reports (ReportName, Description, ReportFile, UploadedOn, UploadedBy, usergroup, LastUpdated)
SELECT @name, @desc, @file, GETDATE(), @user, @usergroup, GETDATE() WHERE changes() = 0;";

        private void BTNUPLOAD_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(TXTREPORTNAME.Text))
            {
                MessageBox.Show("Please enter report name.");
                return;
            }

            // The path box is read-only, but the file may have been moved or deleted since it was
            // chosen, so its existence is checked again here.
            if (string.IsNullOrWhiteSpace(TXTREPORTPATH.Text) || !File.Exists(TXTREPORTPATH.Text))
            {
                MessageBox.Show("Please select a valid .frx file.");
                return;
            }

            string group = CurrentGroup;
            // With no group the row could not be matched to any group, so upload stops before
            // opening a connection.
            if (string.IsNullOrEmpty(group))
            {
                MessageBox.Show("USERGROUP khali hai. Custom report table me save nahi ho sakti.",
                                "USERGROUP missing", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            try
            {
                string reportName = TXTREPORTNAME.Text.Trim();
                // The whole file is read into memory and sent as a single binary parameter.
                byte[] reportFileData = File.ReadAllBytes(TXTREPORTPATH.Text);

                // Either statement replaces the file of an existing row with this name and group
                // or inserts a new one. Stored groups are trimmed and NULL is treated as empty, so
                // a stored " ACC " matches the group "ACC".
                using (SqlConnection con = DatabaseHelper.OpenConnection())
                // SQLite has no MERGE: the same upsert there is an UPDATE, then an INSERT when it
                // changed no row.
                using (SqlCommand cmd = new SqlCommand(con.Provider == DbProviderKind.Sqlite ? SqliteUpsertSql : @"
MERGE dbo.Reports AS tgt
USING (SELECT @name AS ReportName, @usergroup AS usergroup) AS src
   ON tgt.ReportName = src.ReportName
  AND LTRIM(RTRIM(ISNULL(tgt.usergroup,''))) = LTRIM(RTRIM(src.usergroup))
WHEN MATCHED THEN
    UPDATE SET ReportFile  = @file,
               UploadedOn  = GETDATE(),
               UploadedBy  = @user,
               LastUpdated = GETDATE()
WHEN NOT MATCHED THEN
    INSERT (ReportName, Description, ReportFile, UploadedOn, UploadedBy, usergroup, LastUpdated)
    VALUES (@name,      @desc,       @file,      GETDATE(),  @user,      @usergroup, GETDATE());", con))
                {
                    cmd.Parameters.AddWithValue("@name", reportName);
                    cmd.Parameters.AddWithValue("@usergroup", group);
                    // The uploader column receives the group code as well, and the description is
                    // built from it.
                    cmd.Parameters.AddWithValue("@user", group);
                    cmd.Parameters.AddWithValue("@desc", "Custom report - " + group);
                    // The type is set explicitly so the byte array is bound as varbinary rather
                    // than inferred.
                    cmd.Parameters.Add("@file", SqlDbType.VarBinary).Value = reportFileData;
                    cmd.ExecuteNonQuery();
                }

                MessageBox.Show("Report table me upload ho gayi.\nUSERGROUP: " + group,
                                "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Reloads the list so a newly inserted report appears.
                LoadReportList();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error uploading report: " + ex.Message);
            }
        }

        // BTNDELETE_Click : remove the CUSTOM table copy (group-wise)

        private void BTNDELETE_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(TXTREPORTNAME.Text))
            {
                MessageBox.Show("Enter report name to delete.");
                return;
            }

            try
            {
                // A positive row count from the repository counts as deleted; zero means no row
                // with this name exists for the current group.
                int rows = ReportRepository.DeleteFromTable(TXTREPORTNAME.Text.Trim(), CurrentGroup);
                if (rows > 0)
                    MessageBox.Show("Report table se delete ho gayi.\nAb ye report Reports FOLDER wali .frx se chalegi.");
                else
                    MessageBox.Show("Is USERGROUP ki table me ye report nahi mili.");

                LoadReportList();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error deleting report: " + ex.Message);
            }
        }

        // LoadReportList : listbox = custom TABLE ke reports (group-wise)

        private void LoadReportList()
        {
            try
            {
                // Only the current group's rows are listed, so deleting and downloading work
                // within the same scope.
                DataTable dt = ReportRepository.ListTableReports(CurrentGroup);

                // A failure leaves the list as it was, because the catch below ignores all errors.
                lstReports.DataSource = dt;
                lstReports.DisplayMember = "ReportName";
            }
            catch
            {
                // ignore
            }
        }

        private void lstReports_DoubleClick(object sender, EventArgs e)
        {
            if (lstReports.SelectedItem == null) return;

            DataRowView drv = lstReports.SelectedItem as DataRowView;
            if (drv != null)
            {
                // Copying the name lets Delete or Upload act on the chosen row without retyping
                // it.
                TXTREPORTNAME.Text = drv["ReportName"].ToString();
            }
        }

        // Helper: get value by trying multiple column names

        private object GetValue(DataRow row, params string[] names)
        {
            // Returns the first listed column that exists and holds a value. With ReportName
            // missing or DBNull and NAME set, NAME's value is returned; with neither, the result
            // is null.
            foreach (var name in names)
                if (row.Table.Columns.Contains(name) && row[name] != DBNull.Value)
                    return row[name];
            return null;
        }

        // ------------------------------------------------------------
        // DOWNLOAD footer button
        // Downloads the SELECTED report's stored .frx (ReportFile column)
        // INTO the Reports folder as "<ReportName>.frx" — asks before overwriting the old file.
        // ------------------------------------------------------------
        private void btndownload_Click_1(object sender, EventArgs e)
        {
            try
            {
                if (lstReports.SelectedItem == null)
                {
                    MessageBox.Show("Pehele list me koi report select karein.",
                        "No Selection", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                DataRowView drv = lstReports.SelectedItem as DataRowView;
                if (drv == null)
                {
                    MessageBox.Show("Selected item DataRowView nahi hai.",
                        "Invalid Row", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                DataRow row = drv.Row;

                // Trying NAME as well lets this handler work whichever of the two columns the list
                // table carries.
                string reportName = GetValue(row, "ReportName", "NAME")?.ToString();

                if (string.IsNullOrWhiteSpace(reportName))
                {
                    MessageBox.Show("Selected row me ReportName nahi mila.",
                        "Missing NAME", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // ---- FETCH BINARY USING YOUR REPOSITORY (GROUP-SCOPED) ----
                // the custom table is per-group; fetch this group's copy.
                byte[] fileData = ReportRepository.FetchBytesFromTable(reportName, CurrentGroup);

                // A missing row and a row with zero-length data are treated alike as not found.
                if (fileData == null || fileData.Length == 0)
                {
                    MessageBox.Show("Table se report data nahi mila.",
                        "Not Found", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // The path that is checked and shown in messages comes from GetFolderPath, while
                // the write below goes through SaveBytesToFolder with the same report name.
                string destPath = ReportRepository.GetFolderPath(reportName);

                if (File.Exists(destPath))
                {
                    DialogResult dr = MessageBox.Show(
                        "Reports folder me ye file pehle se hai:\n" + destPath +
                        "\n\nOverwrite karein?",
                        "File exists",
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question);

                    // Any answer other than Yes leaves the existing file untouched.
                    if (dr != DialogResult.Yes)
                        return;
                }

                ReportRepository.SaveBytesToFolder(reportName, fileData);

                MessageBox.Show("Report downloaded:\n" + destPath,
                    "Done",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Download failed:\n" + ex.Message,
                    "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }




        // DOWNLOAD-ALL footer button
        // Every report in the Custom Reports table is fetched and written
        // into the Reports folder as "<ReportName>.frx".
        private void btnDownloadAll_Click(object sender, EventArgs e)
        {
            try
            {
                // The folder path is read once and reused in the confirmation, the summary and the
                // Explorer call.
                string reportsFolder = ReportRepository.ReportsFolder;
                string group = CurrentGroup;

                DataTable table = new DataTable();
                using (SqlConnection dbConn = DatabaseHelper.OpenConnection())
                using (SqlCommand dbCmd = new SqlCommand(@"
SELECT ReportName, ReportFile
FROM dbo.Reports
WHERE ReportFile IS NOT NULL
  AND LTRIM(RTRIM(ISNULL(usergroup,''))) = LTRIM(RTRIM(@ug))
ORDER BY ReportName", dbConn))
                {
                    // Allows up to 300 seconds, because this query returns every stored file's
                    // bytes in a single result.
                    dbCmd.CommandTimeout = 300;
                    dbCmd.Parameters.AddWithValue("@ug", group);
                    // Load reads the whole result into the table, so the connection is closed
                    // before any file is written.
                    table.Load(dbCmd.ExecuteReader());
                }

                if (table.Rows.Count == 0)
                {
                    MessageBox.Show("Is USERGROUP (" + group + ") ki table me koi report nahi mili.",
                        "Nothing to download", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // confirm before overwriting possibly many files
                if (MessageBox.Show(
                        string.Format("{0} custom report '{1}' folder me download hongi.\n", table.Rows.Count, reportsFolder) +
                        "Same naam ki purani file OVERWRITE ho jayegi.\n\nContinue?",
                        "Download All", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    return;

                int downloaded = 0;
                int failed = 0;
                System.Text.StringBuilder errors = new System.Text.StringBuilder();

                // Set before the loop and reset after it, and also in the outer catch, so an error
                // does not leave the wait cursor showing.
                Cursor.Current = Cursors.WaitCursor;

                foreach (DataRow row in table.Rows)
                {
                    string name = row["ReportName"] == DBNull.Value ? null : row["ReportName"].ToString();
                    byte[] bytes = row["ReportFile"] as byte[];

                    // Rows without a name or without bytes count as failed and are skipped. For
                    // example, 5 rows with one empty file and one write that throws give
                    // Downloaded 3, Failed 2, and two error lines.
                    if (string.IsNullOrWhiteSpace(name) || bytes == null || bytes.Length == 0)
                    {
                        failed++;
                        errors.AppendLine((name ?? "(no name)") + " : empty data");
                        continue;
                    }

                    // Each write has its own try, so one failing file does not stop the remaining
                    // ones.
                    try
                    {
                        ReportRepository.SaveBytesToFolder(name, bytes);
                        downloaded++;
                    }
                    catch (Exception exOne)
                    {
                        failed++;
                        errors.AppendLine(name + " : " + exOne.Message);
                    }
                }

                Cursor.Current = Cursors.Default;

                string summary = string.Format(
                    "Downloaded: {0}\nFailed: {1}\n\nFolder:\n{2}",
                    downloaded, failed, reportsFolder);

                // The error list is added only when something failed, and the icon then turns to a
                // warning.
                if (failed > 0)
                    summary += "\n\nErrors:\n" + errors.ToString();

                MessageBox.Show(summary, "Download All Complete",
                    MessageBoxButtons.OK,
                    failed > 0 ? MessageBoxIcon.Warning : MessageBoxIcon.Information);

                // open the folder so user can verify
                // (no explorer.exe off Windows; the summary already names the folder)
                if (downloaded > 0)
                    try { System.Diagnostics.Process.Start("explorer.exe", "\"" + reportsFolder + "\""); } catch { }
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show("Download All failed:\n" + ex.Message,
                    "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
