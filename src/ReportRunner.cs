/*
 * Loads a report through ReportRepository, registers the caller's DataTables as named data
 * sources, fills a fixed set of standard parameters, runs an optional callback, then prepares the
 * report. Run shows the result in CustomPreviewForm and turns each failure into a message box.
 * ExportToPdf writes the prepared report to a PDF file and lets exceptions reach the caller. Data
 * and parameters are set before beforePrepare so the callback can override them, and all of it
 * precedes Prepare, which consumes them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using FastReport;
using FastReport.Data;
using FastReport.Export.Pdf;
using FastReport.Utils;
using WindowsFormsApp;

public static class ReportRunner
{
    /// <summary>Single DataSource shortcut.</summary>
    public static void Run(string reportName, DataTable data, string dataSourceName,
                           DateTime? fromDate = null, DateTime? toDate = null,
                           bool useUserGroup = false, Action<Report> beforePrepare = null)
    {
        // Wraps the table in a one-entry dictionary keyed by dataSourceName; a null name throws
        // here, outside RunInternal's handlers, so it reaches the caller instead of a message box.
        RunInternal(reportName,
            new Dictionary<string, DataTable> { { dataSourceName, data } },
            fromDate, toDate, useUserGroup, beforePrepare);
    }

    /// <summary>Multi DataSource flexible version. Pass N DataTables; key = DataSource name used inside report.</summary>
    public static void Run(string reportName, Dictionary<string, DataTable> tables,
                           DateTime? fromDate = null, DateTime? toDate = null,
                           bool useUserGroup = false, Action<Report> beforePrepare = null)
    {
        RunInternal(reportName, tables, fromDate, toDate, useUserGroup, beforePrepare);
    }

    private static void RunInternal(string reportName, Dictionary<string, DataTable> tables,
                                    DateTime? fromDate, DateTime? toDate,
                                    bool useUserGroup, Action<Report> beforePrepare)
    {
        Report report = null;
        try
        {
            // Read once so the loader and the preview form get the same group code; null becomes
            // an empty string.
            string userGroup = vpublic.c_groupcode ?? "";

            Report rep;
            bool dotNetReport;
            // A load exception is shown and ends the run, while a null result gets its own
            // not-found message below; the returned flag is only passed on to CustomPreviewForm.
            try
            {
                (rep, dotNetReport) = ReportRepository.LoadWithSource(reportName, useUserGroup, userGroup);
                report = rep;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Report load failed: " + reportName + "\n" + ex.Message,
                    "Report Load Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (report == null)
            {
                MessageBox.Show("Report '" + reportName + "' na table me mili na Reports folder me.",
                    "Report Not Found", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // ── 1) DataSource attach (multi-DS support) ──
            if (tables != null)
            {
                foreach (KeyValuePair<string, DataTable> kv in tables)
                {
                    string dsName = kv.Key;
                    DataTable dt = kv.Value;
                    // Entries with a blank key or a null table are skipped silently, so { "Sales":
                    // t, "": t2 } registers only Sales.
                    if (string.IsNullOrWhiteSpace(dsName)) continue;
                    if (dt == null) continue;

                    try
                    {
                        // Renames the caller's own DataTable to the data-source name.
                        dt.TableName = dsName;
                        report.RegisterData(dt, dsName);

                        // The registered source is looked up and enabled so the report can bind to
                        // it; a failure on one entry is only logged and the loop moves on.
                        DataSourceBase ds = report.GetDataSource(dsName);
                        if (ds != null) ds.Enabled = true;
                    }
                    catch (Exception exDs)
                    {
                        System.Diagnostics.Debug.WriteLine("DataSource '" + dsName + "' register failed: " + exDs.Message);
                    }
                }
            }

            // ── 2) Parameters (safe) ──
            SafeSetParam(report, "FromDate", (fromDate ?? ReportGlobals.FYFromDate).ToString("dd/MM/yyyy"));
            // Missing dates fall back to the ReportGlobals FY dates and use the dd/MM/yyyy
            // pattern, where '/' becomes the current culture's date separator, e.g. 5 April 2024
            // gives 05/04/2024 under a '/' culture.
            SafeSetParam(report, "ToDate",   (toDate   ?? ReportGlobals.FYToDate).ToString("dd/MM/yyyy"));

            SafeSetParam(report, "CompanyName", ReportGlobals.CompanyName ?? "");
            SafeSetParam(report, "CompanyCity", ReportGlobals.CompanyCity ?? "");
            SafeSetParam(report, "C_ADD",       ReportGlobals.CompanyAdd1 ?? "");
            SafeSetParam(report, "C_ADD2",      ReportGlobals.CompanyAdd2 ?? "");
            SafeSetParam(report, "User",        ReportGlobals.UserName ?? "");
            // USERGROUP re-reads the group code instead of using userGroup, with the same
            // empty-string fallback; names the report does not declare are skipped by
            // SafeSetParam.
            SafeSetParam(report, "USERGROUP",   vpublic.c_groupcode ?? "");

            // ── 3) Custom params via callback ──
            try
            {
                // Runs after the standard parameters, so a value it sets for the same name
                // replaces the default; its exceptions are only logged and Prepare still runs.
                beforePrepare?.Invoke(report);
            }
            catch (Exception exBP)
            {
                System.Diagnostics.Debug.WriteLine("beforePrepare error: " + exBP.Message);
            }

            // ── 4) Prepare (with progress suppression) ──
            try
            {
                // Config.ReportSettings is FastReport's global settings object, so this also
                // affects reports prepared later in the process.
                Config.ReportSettings.ShowProgress = false;
                report.Prepare();
            }
            catch (NullReferenceException nre)
            {
                // Common FastReport crash — usually from progress handler or DataSource mismatch
                string detail = nre.StackTrace?.Contains("OnStartProgress") == true
                    ? "FastReport Progress handler crash है — report.ReportSettings.ShowProgress = false काम नहीं आया, FastReport version check करें।"
                    : "DataSource name match नहीं कर रहा या report file corrupt है।";

                // The detail text depends on the stack trace: if it contains OnStartProgress the
                // progress text is shown, otherwise the data-source text; both cases return
                // without opening a preview.
                MessageBox.Show(
                    "Report prepare में error:\n" + nre.Message + "\n\n" + detail,
                    "Prepare Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Report prepare failed:\n" + ex.Message,
                    "Prepare Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // ── 5) Preview ──
            CustomPreviewForm customPreview = new CustomPreviewForm(report, reportName, useUserGroup, userGroup, dotNetReport);
            // On success the report is handed to the preview form, not disposed here;
            // Application.OpenForms yields null if no open form is named MAINSCREEN.
            FormOpener.OpenForm(Application.OpenForms["MAINSCREEN"], customPreview);
        }
        catch (Exception ex)
        {
            // Catches failures the inner blocks don't handle, such as in the preview constructor;
            // the null-conditional skips disposal when no report was loaded.
            MessageBox.Show("Report Error:\n" + ex.Message,
                "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            ((Base)report)?.Dispose();
        }
    }

    /// <summary>
    /// Sets a parameter only if the report declares it, so a template may omit any of the standard
    /// names; exceptions go to debug output and never stop the caller.
    /// </summary>
    private static void SafeSetParam(Report report, string paramName, object value)
    {
        try
        {
            Parameter p = report.Parameters.FindByName(paramName);
            if (p != null) report.SetParameterValue(paramName, value);
        }
        catch (Exception ex)
        {
            System.Diagnostics.Debug.WriteLine("Parameter '" + paramName + "' set failed: " + ex.Message);
        }
    }

    /// <summary>Single DataSource PDF export.</summary>
    public static void ExportToPdf(string reportName, DataTable data, string dataSourceName, string pdfPath,
                                   DateTime? fromDate = null, DateTime? toDate = null,
                                   bool useUserGroup = false, Action<Report> beforePrepare = null)
    {
        ExportToPdfInternal(reportName, new Dictionary<string, DataTable> { { dataSourceName, data } },
            pdfPath, fromDate, toDate, useUserGroup, beforePrepare);
    }

    /// <summary>Multi DataSource PDF export.</summary>
    public static void ExportToPdf(string reportName, Dictionary<string, DataTable> tables, string pdfPath,
                                   DateTime? fromDate = null, DateTime? toDate = null,
                                   bool useUserGroup = false, Action<Report> beforePrepare = null)
    {
        ExportToPdfInternal(reportName, tables, pdfPath, fromDate, toDate, useUserGroup, beforePrepare);
    }

    private static void ExportToPdfInternal(string reportName, Dictionary<string, DataTable> tables,
                                            string pdfPath, DateTime? fromDate, DateTime? toDate,
                                            bool useUserGroup, Action<Report> beforePrepare)
    {
        Report report = null;
        try
        {
            string userGroup = vpublic.c_groupcode ?? "";

            // Only the Report is taken from the tuple; unlike Run, load errors are not caught and
            // reach the caller.
            Report repLoad = ReportRepository.LoadWithSource(reportName, useUserGroup, userGroup).Item1;
            report = repLoad;

            // Makes a missing report an exception as well, so ExportToPdf signals every failure by
            // throwing, after finally has run.
            if (report == null) throw new Exception("Report '" + reportName + "' load nahi hua (DB).");

            if (tables != null)
            {
                foreach (KeyValuePair<string, DataTable> kv in tables)
                {
                    string dsName = kv.Key;
                    DataTable dt = kv.Value;
                    if (string.IsNullOrWhiteSpace(dsName)) continue;
                    if (dt == null) continue;

                    try
                    {
                        dt.TableName = dsName;
                        report.RegisterData(dt, dsName);

                        DataSourceBase ds = report.GetDataSource(dsName);
                        if (ds != null) ds.Enabled = true;
                    }
                    catch (Exception exDs)
                    {
                        System.Diagnostics.Debug.WriteLine("DataSource '" + dsName + "' register failed: " + exDs.Message);
                    }
                }
            }

            // Same defaults, callback order and skip rules as Run.
            SafeSetParam(report, "FromDate", (fromDate ?? ReportGlobals.FYFromDate).ToString("dd/MM/yyyy"));
            SafeSetParam(report, "ToDate",   (toDate   ?? ReportGlobals.FYToDate).ToString("dd/MM/yyyy"));
            SafeSetParam(report, "CompanyName", ReportGlobals.CompanyName ?? "");
            SafeSetParam(report, "CompanyCity", ReportGlobals.CompanyCity ?? "");
            SafeSetParam(report, "C_ADD",       ReportGlobals.CompanyAdd1 ?? "");
            SafeSetParam(report, "C_ADD2",      ReportGlobals.CompanyAdd2 ?? "");
            SafeSetParam(report, "User",        ReportGlobals.UserName ?? "");
            SafeSetParam(report, "USERGROUP",   vpublic.c_groupcode ?? "");

            try { beforePrepare?.Invoke(report); }
            catch (Exception exBP) { System.Diagnostics.Debug.WriteLine("beforePrepare error: " + exBP.Message); }

            // Prepare has none of Run's error handling here; any exception propagates once finally
            // disposes the report.
            report.Prepare();

            using (PDFExport export = new PDFExport { ShowProgress = false })
            {
                // The exporter is disposed by the using block and the report by finally, whether
                // or not the export throws.
                report.Export(export, pdfPath);
            }
        }
        finally
        {
            ((Base)report)?.Dispose();
        }
    }
}
