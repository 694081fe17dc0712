/*
 * Builds PDF output from report definitions and HTML. Reports are rendered to PDF bytes in memory,
 * opened with PdfSharp in import mode, and copied page by page into a target document. Two
 * constructors append to a document the caller owns and add a blue bold bookmark at the first
 * appended page, advancing a running page counter the caller passes by ref across successive
 * calls. The HTML constructors convert through wkhtmltopdf into files. ReplaceInputsWithSpans
 * prepares HTML by turning form inputs into plain text spans.
 */
using Codaxy.WkHtmlToPdf;
using Microsoft.Reporting.WinForms;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;
using System.IO;
using System.Linq;

namespace Common
{
    public class PDFCombination
    {
        /// <summary>
        /// Renders a report definition to PDF and saves its pages to the report's file name with a
        /// .pdf extension in the temp folder, replacing any earlier one. A null parameter array or
        /// data source is skipped.
        /// </summary>
        public PDFCombination(ReportDataSource reportDS, ReportParameter[] reportParms, string reportPath)
        {
            LocalReport _report = null;
            PdfSharp.Pdf.PdfDocument outputPDFDocument = new PdfSharp.Pdf.PdfDocument();
            _report = new LocalReport();
            _report.EnableExternalImages = true;
            _report.ReportPath = reportPath;
            if (reportParms != null)
            {
                _report.SetParameters(reportParms);
            }
            if (reportDS != null)
            {
                _report.DataSources.Add(reportDS);
            }
            string format = "PDF";
            string deviceInfo = null;
            string encoding = string.Empty;
            string mimeType = string.Empty;
            string filenameExtension = string.Empty;
            string[] streams;
            Warning[] warnings;

            // Import mode is required so the pages can be added to another PdfSharp document. The
            // rendered bytes are read from memory; only the merged document is written below.
            PdfSharp.Pdf.PdfDocument inputDocument = PdfReader.Open(new MemoryStream(_report.Render(format, deviceInfo, out mimeType, out encoding, out filenameExtension, out streams, out warnings)), PdfDocumentOpenMode.Import);

            for (int i = 0; i < inputDocument.PageCount; i++)
            {
                PdfSharp.Pdf.PdfPage page = inputDocument.Pages[i];
                outputPDFDocument.AddPage(page);
            }
            outputPDFDocument.Save(Path.Combine(System.IO.Path.GetTempPath(), Path.GetFileNameWithoutExtension(reportPath) + ".pdf"));
        }

        /// <summary>
        /// Appends the rendered report's pages to pdfDoc and bookmarks them under partMark.
        /// totalPageNumber must equal pdfDoc's page count on entry, so that it indexes the first
        /// appended page.
        /// </summary>
        public PDFCombination(LocalReport report, PdfSharp.Pdf.PdfDocument pdfDoc, ref int totalPageNumber, string partMark)
        {
            string format = "PDF";
            string deviceInfo = "<DeviceInfo>" + "<SimplePageHeaders>true</SimplePageHeaders>" + "</DeviceInfo>";
            string encoding = string.Empty;
            string mimeType = string.Empty;
            string filenameExtension = string.Empty;
            string[] streams;
            Warning[] warnings;

            PdfSharp.Pdf.PdfDocument outputPDFDocument =
                PdfReader.Open(new MemoryStream(report.Render(format, deviceInfo, out mimeType, out encoding, out filenameExtension, out streams, out warnings)), PdfDocumentOpenMode.Import);

            for (int i = 0; i < outputPDFDocument.PageCount; i++)
            {
                PdfPage page = outputPDFDocument.Pages[i];
                pdfDoc.AddPage(page);
            }
            PdfOutline outline = new PdfOutline();

            outline.DestinationPage = pdfDoc.Pages[totalPageNumber];
            // Example: pdfDoc holds 3 pages and totalPageNumber is 3. The report renders 2 pages,
            // so the bookmark targets page index 3 and the counter becomes 5 for the next part.
            pdfDoc.Outlines.Add(partMark, pdfDoc.Pages[totalPageNumber], true, PdfOutlineStyle.Bold, XColors.Blue);
            totalPageNumber = totalPageNumber + outputPDFDocument.PageCount;
        }

        /// <summary>
        /// Same append-and-bookmark flow as the report overload, but the pages come from HTML
        /// converted by wkhtmltopdf.
        /// </summary>
        public PDFCombination(string html, ref int totalPageNumber, string partMark, PdfSharp.Pdf.PdfDocument pdfDoc)
        {
            var pdf = new Codaxy.WkHtmlToPdf.PdfDocument
            {
                Html = html
            };
            // The intermediate file has a relative path, so it lands in the process's working
            // directory. Each call overwrites it before reading it back below.
            PdfConvert.ConvertHtmlToPdf(pdf, new PdfOutput
            {
                OutputFilePath = "wkhtmltopdfPages.pdf"
            });

            PdfSharp.Pdf.PdfDocument outputPDFDocument = PdfReader.Open("wkhtmltopdfPages.pdf", PdfDocumentOpenMode.Import);
            for (int i = 0; i < outputPDFDocument.PageCount; i++)
            {
                PdfPage page = outputPDFDocument.Pages[i];
                pdfDoc.AddPage(page);
            }
            PdfOutline outline = new PdfOutline();

            outline.DestinationPage = pdfDoc.Pages[totalPageNumber];
            pdfDoc.Outlines.Add(partMark, pdfDoc.Pages[totalPageNumber], true, PdfOutlineStyle.Bold, XColors.Blue);
            totalPageNumber = totalPageNumber + outputPDFDocument.PageCount;
        }

        /// <summary>
        /// Only writes CoverPage.pdf to the temp folder, overwriting any earlier one. Nothing is
        /// added to a document here.
        /// </summary>
        public PDFCombination(string html)
        {
            var pdf = new Codaxy.WkHtmlToPdf.PdfDocument
            {
                Html = html
            };
            PdfConvert.ConvertHtmlToPdf(pdf, new PdfOutput
            {
                OutputFilePath = Path.Combine(System.IO.Path.GetTempPath(), "CoverPage.pdf")
            });
        }

        /// <summary>
        /// Writes the converted HTML, with the cover HTML and the flag passed through to the
        /// converter, to fileName inside the temp folder.
        /// </summary>
        public PDFCombination(string html, string htmlCover, bool inChineseReport, string fileName)
        {
            var pdf = new Codaxy.WkHtmlToPdf.PdfDocument
            {
                Html = html
            };
            var coverPage = new Codaxy.WkHtmlToPdf.PdfDocument
            {
                Html = htmlCover
            };
            PdfConvert.ConvertHtmlToPdf(pdf, new PdfOutput
            {
                OutputFilePath = Path.Combine(System.IO.Path.GetTempPath(), fileName)
            }, coverPage, inChineseReport);
        }

        /// <summary>
        /// Makes form values appear as static text by replacing each input element with a span that
        /// holds the input's value.
        /// </summary>
        public string ReplaceInputsWithSpans(string html)
        {
            var doc = new HtmlAgilityPack.HtmlDocument();
            doc.LoadHtml(html);

            var inputs = doc.DocumentNode.SelectNodes("//input");
            // With no inputs, the caller gets the original string back untouched, not a
            // re-serialized copy.
            if (inputs == null) return html; // No inputs to replace

            // ToList takes a snapshot, so replacing nodes does not disturb the collection being
            // iterated.
            foreach (var input in inputs.ToList())
            {
                // An input with no value attribute becomes an empty span. Attributes other than
                // style, such as id or class, are not carried over.
                var value = input.GetAttributeValue("value", string.Empty);
                var style = input.GetAttributeValue("style", string.Empty);

                // Create a new span to replace the input
                var span = HtmlAgilityPack.HtmlNode.CreateNode("<span></span>");
                // Encoding keeps the value as literal text, so a value like a<b becomes a&lt;b
                // rather than markup.
                span.InnerHtml = HtmlAgilityPack.HtmlDocument.HtmlEncode(value); // Set content as value

                // Preserve the style attribute if it exists
                if (!string.IsNullOrWhiteSpace(style))
                {
                    span.SetAttributeValue("style", style);
                }

                // Replace input with the new span
                input.ParentNode.ReplaceChild(span, input);
            }

            // Return the modified HTML
            html = doc.DocumentNode.OuterHtml;
            // The result is HtmlAgilityPack's serialization of the whole document, which can
            // differ in formatting from the input even outside the replaced inputs.
            return html;
        }
    }
}
