// Stand-in for the FastReport report engine (not served). It keeps the layout text and its declared
// parameters and data sources, but interprets no layout: Prepare lays out the set parameter values
// and the rows and columns of the enabled registered tables as plain text pages.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using FastReport.Data;
using FastReport.Export;

namespace FastReport
{
    public class Base : IDisposable
    {
        public string Name { get; set; }
        public virtual void Dispose() { }
    }

    public class ReportSettings
    {
        /// <summary>
        /// Nothing in this stub reads this flag or ExportBase.ShowProgress, so setting either
        /// changes nothing. In FastReport they decide whether a progress window is shown while a
        /// report is prepared or exported.
        /// </summary>
        public bool ShowProgress { get; set; } = true;
    }

    public class Report : Base
    {
        public const int LinesPerPage = 60;
        public const int LineWidth = 110;

        private readonly List<DataSourceBase> dataSources = new List<DataSourceBase>();
        private readonly HashSet<string> enabledInLayout = new HashSet<string>(StringComparer.Ordinal);

        /// <summary>The .frx text as loaded.</summary>
        public string ReportText { get; private set; }
        public ParameterCollection Parameters { get; } = new ParameterCollection();
        /// <summary>Pages made by Prepare, each the text of one page.</summary>
        public List<string> PreparedPages { get; } = new List<string>();

        public void Load(Stream stream)
        {
            using (var sr = new StreamReader(stream)) LoadFromString(sr.ReadToEnd());
        }

        public void LoadFromString(string frx)
        {
            XDocument doc = XDocument.Parse(frx);
            if (doc.Root == null || doc.Root.Name.LocalName != "Report")
                throw new FormatException("Not a report layout (no <Report> root).");
            ReportText = frx;
            Parameters.Clear();
            enabledInLayout.Clear();
            foreach (XElement el in doc.Root.Descendants())
            {
                string name = (string)el.Attribute("Name");
                if (string.IsNullOrEmpty(name)) continue;
                if (el.Name.LocalName == "Parameter" && Parameters.FindByName(name) == null)
                    Parameters.Add(new Parameter { Name = name, DataType = (string)el.Attribute("DataType") });
                else if (el.Name.LocalName.EndsWith("DataSource") &&
                         !string.Equals((string)el.Attribute("Enabled"), "false", StringComparison.OrdinalIgnoreCase))
                    enabledInLayout.Add(name);
            }
        }

        public void SetParameterValue(string name, object value)
        {
            Parameter p = Parameters.FindByName(name);
            if (p == null) Parameters.Add(p = new Parameter { Name = name });
            p.Value = value;
        }

        /// <summary>Registers a table; it is enabled when the layout declares an enabled source of that name.</summary>
        public void RegisterData(DataTable data, string name)
        {
            if (data == null) throw new ArgumentNullException(nameof(data));
            dataSources.RemoveAll(d => string.Equals(d.Name, name, StringComparison.Ordinal));
            dataSources.Add(new DataSourceBase { Name = name, Table = data, Enabled = enabledInLayout.Contains(name) });
        }

        public DataSourceBase GetDataSource(string name)
        {
            return dataSources.FirstOrDefault(d => string.Equals(d.Name, name, StringComparison.Ordinal));
        }

        /// <summary>Lays out the parameter values and the enabled tables as plain text pages.</summary>
        public bool Prepare()
        {
            var lines = new List<string>();
            if (!string.IsNullOrEmpty(Name)) lines.Add(Name);
            foreach (Parameter p in Parameters)
                lines.Add(p.Name + ": " + FormatValue(p.Value));
            foreach (DataSourceBase ds in dataSources.Where(d => d.Enabled))
            {
                DataTable t = ds.Table;
                lines.Add("");
                lines.Add(ds.Name + " (" + t.Rows.Count + " rows)");
                lines.Add(string.Join(" | ", t.Columns.Cast<DataColumn>().Select(c => c.ColumnName)));
                foreach (DataRow row in t.Rows)
                {
                    if (row.RowState == DataRowState.Deleted) continue;
                    lines.Add(string.Join(" | ", row.ItemArray.Select(FormatValue)));
                }
            }

            PreparedPages.Clear();
            var page = new StringBuilder();
            int count = 0;
            foreach (string line in lines.SelectMany(Wrap))
            {
                if (count == LinesPerPage)
                {
                    PreparedPages.Add(page.ToString());
                    page.Clear();
                    count = 0;
                }
                page.Append(line).Append('\n');
                count++;
            }
            PreparedPages.Add(page.ToString());
            return true;
        }

        public void Export(ExportBase export, string fileName)
        {
            export.Export(this, fileName);
        }

        private static string FormatValue(object v)
        {
            if (v == null || v is DBNull) return "";
            // Dates come out as dd/MM/yyyy, with HH:mm added only when a time of day is set, and
            // other values use the invariant culture. FastReport instead formats each value by the
            // Format set on the layout object that shows it.
            if (v is DateTime d) return d.TimeOfDay == TimeSpan.Zero ? d.ToString("dd/MM/yyyy") : d.ToString("dd/MM/yyyy HH:mm");
            return Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture);
        }

        private static IEnumerable<string> Wrap(string line)
        {
            line = (line ?? "").Replace("\r", " ").Replace("\n", " ");
            do
            {
                yield return line.Length <= LineWidth ? line : line.Substring(0, LineWidth);
                line = line.Length <= LineWidth ? "" : line.Substring(LineWidth);
            } while (line.Length > 0);
        }
    }
}

namespace FastReport.Data
{
    public class DataSourceBase : Base
    {
        public bool Enabled { get; set; }
        public DataTable Table { get; set; }
    }

    public class Parameter : Base
    {
        public string DataType { get; set; }
        public object Value { get; set; }
    }

    public class ParameterCollection : List<Parameter>
    {
        public Parameter FindByName(string name)
        {
            return Find(p => string.Equals(p.Name, name, StringComparison.Ordinal));
        }
    }
}

namespace FastReport.Utils
{
    public static class Config
    {
        public static ReportSettings ReportSettings { get; } = new ReportSettings();
    }
}

namespace FastReport.Export
{
    public abstract class ExportBase : Base
    {
        public bool ShowProgress { get; set; } = true;
        public abstract void Export(Report report, string fileName);
    }
}
