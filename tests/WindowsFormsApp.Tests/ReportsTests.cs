// Tests of the report area: REPORT UPLOADER and the layout lookup, a PDF export through the report
// engine stand-in, and a report that is nowhere.
using System;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace WindowsFormsApp.Tests
{
    /// <summary>
    /// Checks stored report layouts and how reports run. Layout builds the smallest layout XML: one
    /// data source plus string parameters. The tests store a layout either through the REPORT
    /// UPLOADER form, which files it under the user group, or straight into Reports with no group.
    /// They then check which layout ReportRepository picks for a group, what ReportRunner writes to
    /// a PDF or shows in the preview, and how an unknown report name fails.
    /// </summary>
    [Collection("ui")]
    public class ReportsTests
    {
        /// <summary>
        /// Names go into the XML unescaped, so callers pass plain identifiers only.
        /// </summary>
        private static string Layout(string dataSource, params string[] parameters)
        {
            var sb = new StringBuilder("<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<Report><Dictionary>");
            sb.Append("<TableDataSource Name=\"" + dataSource + "\" Enabled=\"true\"/>");
            foreach (string p in parameters) sb.Append("<Parameter Name=\"" + p + "\" DataType=\"System.String\"/>");
            return sb.Append("</Dictionary><ReportPage Name=\"Page1\"/></Report>").ToString();
        }

        /// <summary>
        /// Leaving usergroup unset makes the row the shared layout that groups without their own
        /// row fall back to. UTF8Encoding(false) writes the bytes without a byte order mark.
        /// </summary>
        private static void InsertWithoutGroup(string name, string frx)
        {
            // as BOOKINGREG and BILTYCOMM store their layouts
            TestDb.Exec("INSERT INTO Reports (ReportName, ReportFile, LastUpdated) VALUES (@name, @file, GETDATE())",
                ("@name", name), ("@file", new UTF8Encoding(false).GetBytes(frx)));
        }

        [Fact]
        public void Upload_then_load_by_group_and_fallback()
        {
            TestDb.Fresh();
            // A fresh GUID in the file name keeps this file apart from files left by earlier runs.
            string frx = Path.Combine(Path.GetTempPath(), "myrep-" + Guid.NewGuid().ToString("N") + ".frx");
            File.WriteAllText(frx, Layout("DS", "GroupParam"));

            using (var answer = new MessageBoxAnswerer())
            using (var form = new REPORTUPLOADER())
            {
                form.Show();
                Application.DoEvents();
                Ui.Find<Control>(form, "TXTREPORTNAME").Text = "MYREP";
                Ui.Find<Control>(form, "TXTREPORTPATH").Text = frx;
                var upload = Ui.Find<Button>(form, "BTNUPLOAD");
                upload.PerformClick();
                upload.PerformClick(); // the same name again replaces the group's row
                // The list still shows one report after two uploads.
                Assert.Equal(1, Ui.Find<ListBox>(form, "lstReports").Items.Count);
                Assert.Contains(answer.Texts, t => t.Contains("upload ho gayi"));
            }
            // The upload stored the layout under group ADMIN.
            Assert.Equal(1, Convert.ToInt32(TestDb.Scalar(
                "SELECT COUNT(*) FROM Reports WHERE ReportName = 'MYREP' AND usergroup = 'ADMIN'")));

            // A groupless MYREP row with a different parameter lets the lookups below tell which
            // of the two rows they got.
            InsertWithoutGroup("MYREP", Layout("DS", "SharedParam"));

            // ADMIN has its own row, so its layout carries GroupParam and is marked as coming from
            // the table.
            var (own, fromTable) = ReportRepository.LoadWithSource("MYREP", true, "ADMIN");
            Assert.True(fromTable);
            Assert.NotNull(own.Parameters.FindByName("GroupParam"));

            // SALES has no row of its own, so it gets the groupless layout.
            var (shared, _) = ReportRepository.LoadWithSource("MYREP", true, "SALES");
            Assert.NotNull(shared.Parameters.FindByName("SharedParam"));
            Assert.Null(shared.Parameters.FindByName("GroupParam"));

            // no row at all: the layout shipped in the Reports folder
            var (shipped, inTable) = ReportRepository.LoadWithSource("LEDGERMULTI", true, "ADMIN");
            Assert.False(inTable);
            // The file layout is recognised by its PageBreak parameter.
            Assert.NotNull(shipped.Parameters.FindByName("PageBreak"));
        }

        [Fact]
        public void ExportToPdf_writes_the_registered_rows_and_parameters()
        {
            TestDb.Fresh();
            // Only Title is set by the callback below; the other three parameters are filled by
            // the runner, as the asserts show.
            InsertWithoutGroup("PDFREP", Layout("ROWS", "FromDate", "ToDate", "CompanyName", "Title"));
            var dt = new DataTable();
            dt.Columns.Add("PARTY");
            dt.Columns.Add("AMT", typeof(decimal));
            dt.Rows.Add("RAMESH TEXTILES", 1250.50m);
            dt.Rows.Add("SURESH MILLS", 99m);
            string pdf = Path.Combine(Path.GetTempPath(), "pdfrep-" + Guid.NewGuid().ToString("N") + ".pdf");

            ReportRunner.ExportToPdf("PDFREP", dt, "ROWS", pdf, null, null, false,
                rpt => rpt.SetParameterValue("Title", "Party statement"));

            // Code page 28591 is ISO-8859-1, which maps each byte to exactly one character, so the
            // PDF bytes can be searched as text.
            string text = Encoding.GetEncoding(28591).GetString(File.ReadAllBytes(pdf));
            Assert.StartsWith("%PDF-", text);
            // The decimal keeps its scale, so 1250.50 prints with two decimals.
            Assert.Contains("(RAMESH TEXTILES | 1250.50) Tj", text);
            Assert.Contains("(SURESH MILLS | 99) Tj", text);
            Assert.Contains("(CompanyName: DEMO TEXTILES) Tj", text);
            Assert.Contains("(FromDate: 01/04/2026) Tj", text);
            Assert.Contains("(ToDate: 31/03/2027) Tj", text); // the year's end, not its start
            Assert.Contains("(Title: Party statement) Tj", text);
        }

        [Fact]
        public void Run_opens_the_preview_with_the_rows()
        {
            TestDb.Fresh();
            InsertWithoutGroup("PREVREP", Layout("ROWS", "CompanyName"));
            var dt = new DataTable();
            dt.Columns.Add("PARTY");
            dt.Rows.Add("RAMESH TEXTILES");

            // Run returns while the preview stays open, so the preview is found afterwards by name
            // in OpenForms.
            ReportRunner.Run("PREVREP", dt, "ROWS");

            Form preview = Application.OpenForms["CustomPreviewForm"];
            Assert.NotNull(preview);
            string pages = Ui.Find<Control>(preview, "txtPages").Text;
            preview.Close();
            Assert.Contains("RAMESH TEXTILES", pages);
            Assert.Contains("CompanyName: DEMO TEXTILES", pages);
        }

        [Fact]
        public void Missing_report_is_reported_as_not_found()
        {
            TestDb.Fresh();
            using (var answer = new MessageBoxAnswerer())
            {
                // An unknown name is reported in a box and opens no preview.
                ReportRunner.Run("NOSUCHREPORT", new DataTable(), "DS");
                Assert.Contains(answer.Texts, t => t.Contains("na table me mili na Reports folder me"));
            }
            Assert.Null(Application.OpenForms["CustomPreviewForm"]);
            // Assert.Throws matches the exact type, so the export must throw a plain Exception.
            Assert.Throws<Exception>(() => ReportRunner.ExportToPdf("NOSUCHREPORT", new DataTable(), "DS",
                Path.Combine(Path.GetTempPath(), "none.pdf")));
        }
    }
}
