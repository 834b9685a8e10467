// Stand-in for FastReport's PDF export (the engine is not served): writes the prepared text pages
// of a Report to a plain PDF, one PDF page per prepared page, lines in Helvetica.
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace FastReport.Export.Pdf
{
    public class PDFExport : FastReport.Export.ExportBase
    {
        public override void Export(Report report, string fileName)
        {
            if (report.PreparedPages.Count == 0) report.Prepare();
            List<string> pages = report.PreparedPages;
            int n = pages.Count;
            // objects: 1 catalog, 2 pages, 3 font, then per page: page object and content stream
            var objs = new List<string>
            {
                "<< /Type /Catalog /Pages 2 0 R >>",
                null,
                "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>"
            };
            var kids = new StringBuilder();
            foreach (string page in pages)
            {
                int pageObj = objs.Count + 1;
                kids.Append(pageObj).Append(" 0 R ");
                objs.Add("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 3 0 R >> >> /Contents " + (pageObj + 1) + " 0 R >>");
                var s = new StringBuilder("BT /F1 9 Tf 12 TL 40 800 Td\n");
                foreach (string line in page.TrimEnd('\n').Split('\n'))
                    s.Append('(').Append(Escape(line)).Append(") Tj T*\n");
                s.Append("ET");
                objs.Add("<< /Length " + Latin1.GetByteCount(s.ToString()) + " >>\nstream\n" + s + "\nendstream");
            }
            objs[1] = "<< /Type /Pages /Kids [" + kids.ToString().Trim() + "] /Count " + n + " >>";

            using (var ms = new MemoryStream())
            {
                var offsets = new List<long>();
                Write(ms, "%PDF-1.4\n");
                for (int i = 0; i < objs.Count; i++)
                {
                    offsets.Add(ms.Position);
                    Write(ms, (i + 1) + " 0 obj\n" + objs[i] + "\nendobj\n");
                }
                long xref = ms.Position;
                var x = new StringBuilder("xref\n0 " + (objs.Count + 1) + "\n0000000000 65535 f \n");
                foreach (long o in offsets) x.Append(o.ToString("0000000000")).Append(" 00000 n \n");
                x.Append("trailer\n<< /Size " + (objs.Count + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
                Write(ms, x.ToString());
                File.WriteAllBytes(fileName, ms.ToArray());
            }
        }

        /// <summary>
        /// Text is written as Latin-1 bytes in the base Helvetica font with no font embedded, and
        /// Escape turns any character outside 32 to 255 into '?'. FastReport's own PDF export can
        /// embed fonts and so print such characters.
        /// </summary>
        private static readonly Encoding Latin1 = Encoding.GetEncoding(28591);

        private static void Write(Stream s, string text)
        {
            byte[] b = Latin1.GetBytes(text);
            s.Write(b, 0, b.Length);
        }

        private static string Escape(string line)
        {
            var sb = new StringBuilder();
            foreach (char c in line)
            {
                if (c == '(' || c == ')' || c == '\\') sb.Append('\\').Append(c);
                else if (c < 32 || c > 255) sb.Append('?');
                else sb.Append(c);
            }
            return sb.ToString();
        }
    }
}
