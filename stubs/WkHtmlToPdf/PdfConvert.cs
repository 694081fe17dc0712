// Stand-in for Codaxy.WkHtmlToPdf, which no package registry serves: it hands the HTML to the
// wkhtmltopdf program (Debian's package wkhtmltopdf, found on PATH or through the WKHTMLTOPDF
// environment variable) and writes the PDF where the caller asks.
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using PdfSharp.Pdf.IO;

namespace Codaxy.WkHtmlToPdf
{
    public class PdfDocument
    {
        public string Html { get; set; }
    }

    public class PdfOutput
    {
        public string OutputFilePath { get; set; }
    }

    public static class PdfConvert
    {
        public static void ConvertHtmlToPdf(PdfDocument document, PdfOutput output)
        {
            Render(document.Html, Path.GetFullPath(output.OutputFilePath));
        }

        /// <summary>
        /// Renders coverPage and document each on its own (Debian's wkhtmltopdf, built on an
        /// unpatched Qt, takes one page source only) and joins them, cover first, in
        /// output.OutputFilePath. Chinese reports are UTF-8 like every other, so inChineseReport
        /// needs no switch here.
        /// </summary>
        public static void ConvertHtmlToPdf(PdfDocument document, PdfOutput output, PdfDocument coverPage, bool inChineseReport)
        {
            string target = Path.GetFullPath(output.OutputFilePath);
            string cover = target + ".cover.pdf", body = target + ".body.pdf";
            Render(coverPage.Html, cover);
            Render(document.Html, body);
            var joined = new PdfSharp.Pdf.PdfDocument();
            foreach (string part in new[] { cover, body })
            {
                var pages = PdfReader.Open(part, PdfDocumentOpenMode.Import);
                for (int i = 0; i < pages.PageCount; i++)
                    joined.AddPage(pages.Pages[i]);
            }
            joined.Save(target);
            File.Delete(cover);
            File.Delete(body);
        }

        static void Render(string html, string target)
        {
            string folder = Path.Combine(Path.GetTempPath(), "wkhtmltopdf_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            try
            {
                string page = Path.Combine(folder, "page.html");
                File.WriteAllText(page, html ?? string.Empty, Encoding.UTF8);
                var start = new ProcessStartInfo(Environment.GetEnvironmentVariable("WKHTMLTOPDF") ?? "wkhtmltopdf",
                    "--quiet --encoding utf-8 \"" + page + "\" \"" + target + "\"")
                {
                    UseShellExecute = false,
                    CreateNoWindow = true,
                    RedirectStandardError = true,
                    RedirectStandardOutput = true
                };
                if (string.IsNullOrEmpty(Environment.GetEnvironmentVariable("QT_QPA_PLATFORM")))
                    start.EnvironmentVariables["QT_QPA_PLATFORM"] = "offscreen";
                using (var process = Process.Start(start))
                {
                    process.StandardOutput.ReadToEndAsync();
                    string error = process.StandardError.ReadToEnd();
                    process.WaitForExit();
                    if (!File.Exists(target))
                        throw new Exception("wkhtmltopdf wrote no PDF (exit " + process.ExitCode + "): " + error);
                }
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }
    }
}
