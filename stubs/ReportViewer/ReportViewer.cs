// Stand-in for Microsoft's ReportViewer WinForms assembly (Microsoft.Reporting.WinForms), which no package registry
// serves here. It has only the members MultiBalance and MultiBalanceReport call. The report definition (.rdlc) is read
// from the program's embedded resource named by ReportEmbeddedResource; only its data sets (with their fields) and its
// parameters are used. ReportViewer shows the bound rows in a grid after RefreshReport; LocalReport.Render("PDF", ...)
// returns a PDF (PDFsharp, DejaVu fonts from /usr/share/fonts/truetype/dejavu): the ReportCaption parameter, then one
// line per data row with the fields in the order the definition declares them.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Xml.Linq;
using PdfSharp.Drawing;
using PdfSharp.Fonts;
using PdfSharp.Pdf;

namespace Microsoft.Reporting.WinForms
{
    public class ReportViewer : Control
    {
        private readonly DataGridView grid = new DataGridView
        {
            Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false
        };

        public ReportViewer()
        {
            LocalReport = new LocalReport();
            Controls.Add(grid);
        }

        public LocalReport LocalReport { get; }

        // Page settings matter for printing only, which the stand-in does not do; Render takes its page from deviceInfo.
        public void SetPageSettings(PageSettings pageSettings)
        {
        }

        // Shows the report's rows; a report that cannot be processed shows its error instead, as the real viewer does.
        public void RefreshReport()
        {
            grid.Rows.Clear();
            grid.Columns.Clear();
            try
            {
                foreach (KeyValuePair<string[], List<string[]>> set in LocalReport.Process(out _))
                {
                    for (int c = grid.Columns.Count; c < set.Key.Length; c++)
                        grid.Columns.Add("c" + c, set.Key[c]);
                    foreach (string[] row in set.Value)
                        grid.Rows.Add(row);
                }
            }
            catch (Exception ex)
            {
                grid.Columns.Add("error", "Error");
                grid.Rows.Add(ex.Message);
            }
        }
    }

    public class LocalReport
    {
        private Assembly resourceAssembly;
        private string resourceName;
        private readonly Dictionary<string, string> parameters = new Dictionary<string, string>();

        public IList<ReportDataSource> DataSources { get; } = new List<ReportDataSource>();

        // As in the real LocalReport, the resource is looked up in the assembly that sets the name.
        public string ReportEmbeddedResource
        {
            get { return resourceName; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { resourceName = value; resourceAssembly = Assembly.GetCallingAssembly(); }
        }

        public void SetParameters(ReportParameter parameter)
        {
            SetParameters(new[] { parameter });
        }

        public void SetParameters(IEnumerable<ReportParameter> parameters)
        {
            XElement report = Definition();
            foreach (ReportParameter p in parameters)
            {
                if (!Elements(report, "ReportParameter").Any(e => (string)e.Attribute("Name") == p.name))
                    throw new ArgumentException("An attempt was made to set a report parameter '" + p.name +
                        "' that is not defined in this report.");
                this.parameters[p.name] = p.value;
            }
        }

        public byte[] Render(string format, string deviceInfo, out string mimeType, out string encoding,
            out string fileNameExtension, out string[] streams, out Warning[] warnings)
        {
            // Only PDF is rendered here. The real LocalReport also renders other formats such as
            // Excel, Word and Image, which this stub rejects with NotSupportedException.
            if (!string.Equals(format, "PDF", StringComparison.OrdinalIgnoreCase))
                throw new NotSupportedException("The rendering extension '" + format + "' is not supported.");
            List<KeyValuePair<string[], List<string[]>>> sets = Process(out string caption);

            XElement info = string.IsNullOrEmpty(deviceInfo) ? new XElement("DeviceInfo") : XElement.Parse(deviceInfo);
            double width = Length(info, "PageWidth", 8.5 * 72), height = Length(info, "PageHeight", 11 * 72);
            double left = Length(info, "MarginLeft", 36), right = Length(info, "MarginRight", 36);
            double top = Length(info, "MarginTop", 36), bottom = Length(info, "MarginBottom", 36);

            DejaVuFontResolver.Register();
            var options = new XPdfFontOptions(PdfFontEncoding.Unicode);
            var bold = new XFont(DejaVuFontResolver.Family, 12, XFontStyleEx.Bold, options);
            var font = new XFont(DejaVuFontResolver.Family, 9, XFontStyleEx.Regular, options);

            var document = new PdfDocument();
            XGraphics gfx = null;
            double y = 0;
            void NewPage()
            {
                gfx?.Dispose();
                PdfPage page = document.AddPage();
                page.Width = XUnit.FromPoint(width);
                page.Height = XUnit.FromPoint(height);
                gfx = XGraphics.FromPdfPage(page);
                y = top;
            }
            void Write(string text, XFont f, double gap)
            {
                double lineHeight = f.GetHeight();
                foreach (string line in Wrap(gfx, text, f, width - left - right).ToList())
                {
                    if (y + lineHeight > height - bottom) NewPage();
                    gfx.DrawString(line, f, XBrushes.Black, left, y + lineHeight * 0.8);
                    y += lineHeight;
                }
                y += gap;
            }
            NewPage();
            Write(caption ?? "", bold, 8);
            foreach (KeyValuePair<string[], List<string[]>> set in sets)
                foreach (string[] row in set.Value)
                    Write(string.Join(" | ", row), font, 3);
            gfx?.Dispose();

            using (var ms = new MemoryStream())
            {
                document.Save(ms, false);
                mimeType = "application/pdf";
                encoding = null;
                fileNameExtension = "pdf";
                streams = new string[0];
                // In this stub the streams and warnings are always empty arrays, while the real
                // Render returns the warnings that report processing produced.
                warnings = new Warning[0];
                return ms.ToArray();
            }
        }

        // The report's data sets in declaration order, each as its field names and its rows' values as text.
        internal List<KeyValuePair<string[], List<string[]>>> Process(out string caption)
        {
            XElement report = Definition();
            XElement[] dataSets = Elements(report, "DataSet").ToArray();
            foreach (ReportDataSource ds in DataSources)
                if (!dataSets.Any(d => (string)d.Attribute("Name") == ds.Name))
                    throw new ArgumentException("The report '" + resourceName + "' has no data set named '" + ds.Name + "'.");
            var result = new List<KeyValuePair<string[], List<string[]>>>();
            foreach (XElement dataSet in dataSets)
            {
                string name = (string)dataSet.Attribute("Name");
                ReportDataSource source = DataSources.LastOrDefault(d => d.Name == name);
                if (source == null)
                    throw new InvalidOperationException("A data source instance has not been supplied for the data source '" + name + "'.");
                XElement[] fields = Elements(dataSet, "Field").ToArray();
                // Only a DataTable or DataView is accepted here. The real ReportDataSource also
                // binds other sources, such as IEnumerable collections of objects, which this stub
                // rejects with InvalidOperationException.
                DataTable table = source.Value as DataTable ?? (source.Value as DataView)?.ToTable();
                if (table == null)
                    throw new InvalidOperationException("The data source '" + name + "' is not a DataTable.");
                var rows = new List<string[]>();
                foreach (DataRow row in table.Rows)
                {
                    if (row.RowState == DataRowState.Deleted) continue;
                    rows.Add(fields.Select(f =>
                    {
                        string column = (string)Elements(f, "DataField").FirstOrDefault() ?? (string)f.Attribute("Name");
                        object v = table.Columns.Contains(column) ? row[column] : null;
                        return Convert.ToString(v, CultureInfo.CurrentCulture).Replace("\r\n", " ").Replace('\n', ' ');
                    }).ToArray());
                }
                result.Add(new KeyValuePair<string[], List<string[]>>(fields.Select(f => (string)f.Attribute("Name")).ToArray(), rows));
            }
            parameters.TryGetValue("ReportCaption", out caption);
            return result;
        }

        private XElement Definition()
        {
            if (string.IsNullOrEmpty(resourceName))
                throw new InvalidOperationException("The report definition for report '' has not been specified.");
            Stream stream = resourceAssembly?.GetManifestResourceStream(resourceName);
            if (stream == null)
                foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies().Where(a => !a.IsDynamic))
                    if ((stream = a.GetManifestResourceStream(resourceName)) != null) break;
            if (stream == null)
                throw new InvalidOperationException("The report definition for report '" + resourceName + "' has not been specified.");
            using (stream)
                return XElement.Load(stream);
        }

        private static IEnumerable<XElement> Elements(XElement parent, string localName)
        {
            return parent.Descendants().Where(e => e.Name.LocalName == localName);
        }

        private static double Length(XElement info, string name, double fallback)
        {
            string s = ((string)info.Element(name))?.Trim();
            if (string.IsNullOrEmpty(s)) return fallback;
            string unit = s.Length > 2 ? s.Substring(s.Length - 2) : "";
            double scale = unit == "in" ? 72 : unit == "cm" ? 72 / 2.54 : unit == "mm" ? 72 / 25.4 : unit == "pt" ? 1 : 0;
            if (scale == 0) return double.Parse(s, CultureInfo.InvariantCulture);
            return double.Parse(s.Substring(0, s.Length - 2), CultureInfo.InvariantCulture) * scale;
        }

        private static IEnumerable<string> Wrap(XGraphics gfx, string text, XFont font, double width)
        {
            string line = "";
            foreach (string word in text.Split(' '))
            {
                string next = line.Length == 0 ? word : line + " " + word;
                if (line.Length > 0 && gfx.MeasureString(next, font).Width > width)
                {
                    yield return line;
                    next = word;
                }
                line = next;
            }
            yield return line;
        }
    }

    public class ReportDataSource
    {
        public string Name { get; set; }
        public object Value { get; set; }
    }

    public class ReportParameter
    {
        internal readonly string name, value;

        public ReportParameter(string name, string value)
        {
            this.name = name;
            this.value = value;
        }
    }

    public sealed class Warning
    {
        private Warning()
        {
        }
    }

    // Every typeface is DejaVu Sans (regular or bold; italic simulated) from Debian's fonts-dejavu-core.
    internal class DejaVuFontResolver : IFontResolver
    {
        internal const string Family = "DejaVu Sans";
        private const string Folder = "/usr/share/fonts/truetype/dejavu/";
        private static readonly object gate = new object();

        internal static void Register()
        {
            lock (gate)
                if (!(GlobalFontSettings.FontResolver is DejaVuFontResolver))
                    GlobalFontSettings.FontResolver = new DejaVuFontResolver();
        }

        public FontResolverInfo ResolveTypeface(string familyName, bool isBold, bool isItalic)
        {
            return new FontResolverInfo(isBold ? "DejaVuSans-Bold" : "DejaVuSans", false, isItalic);
        }

        public byte[] GetFont(string faceName)
        {
            return File.ReadAllBytes(Folder + faceName + ".ttf");
        }
    }
}
