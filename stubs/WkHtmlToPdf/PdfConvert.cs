// Stand-in for Codaxy.WkHtmlToPdf, which no package registry serves: it hands the HTML to the
// wkhtmltopdf program (Debian's package wkhtmltopdf, found on PATH or through the WKHTMLTOPDF
// environment variable) and writes the PDF where the caller asks.
using System;
using System.Diagnostics;
using System.IO;
using System.Text;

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
            ConvertHtmlToPdf(document, output, null, false);
        }

        /// <summary>
        /// Renders document (after coverPage, when given) into output.OutputFilePath. Chinese
        /// reports are written in UTF-8 like every other, so inChineseReport needs no switch here.
        /// </summary>
        public static void ConvertHtmlToPdf(PdfDocument document, PdfOutput output, PdfDocument coverPage, bool inChineseReport)
        {
            string folder = Path.Combine(Path.GetTempPath(), "wkhtmltopdf_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            try
            {
                string body = Path.Combine(folder, "body.html");
                File.WriteAllText(body, document.Html ?? string.Empty, Encoding.UTF8);
                var arguments = new StringBuilder("--quiet --encoding utf-8 ");
                if (coverPage != null)
                {
                    string cover = Path.Combine(folder, "cover.html");
                    File.WriteAllText(cover, coverPage.Html ?? string.Empty, Encoding.UTF8);
                    arguments.Append("cover \"" + cover + "\" ");
                }
                arguments.Append("\"" + body + "\" \"" + Path.GetFullPath(output.OutputFilePath) + "\"");

                var start = new ProcessStartInfo(Environment.GetEnvironmentVariable("WKHTMLTOPDF") ?? "wkhtmltopdf", arguments.ToString())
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
                    if (!File.Exists(output.OutputFilePath))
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
