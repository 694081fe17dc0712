// Stand-in for Microsoft.Reporting.WinForms (the ReportViewer report renderer), which no package
// registry serves. It holds only what PDFCombination calls. Render does not lay out the RDLC
// definition: it returns a plain one-page PDF so that the callers' PDF merge runs.
using System.Collections.Generic;
using System.IO;

namespace Microsoft.Reporting.WinForms
{
    public class ReportDataSource { }

    public class ReportParameter { }

    public class Warning { }

    public class LocalReport
    {
        public string ReportPath { get; set; }
        public bool EnableExternalImages { get; set; }
        public IList<ReportDataSource> DataSources { get; } = new List<ReportDataSource>();

        public void SetParameters(IEnumerable<ReportParameter> reportParameters) { }

        public byte[] Render(string format, string deviceInfo, out string mimeType, out string encoding,
            out string fileNameExtension, out string[] streams, out Warning[] warnings)
        {
            mimeType = "application/pdf";
            encoding = string.Empty;
            fileNameExtension = "pdf";
            streams = new string[0];
            warnings = new Warning[0];
            var document = new PdfSharp.Pdf.PdfDocument();
            document.Info.Title = ReportPath ?? string.Empty;
            document.AddPage();
            using (var stream = new MemoryStream())
            {
                document.Save(stream, false);
                return stream.ToArray();
            }
        }
    }
}
