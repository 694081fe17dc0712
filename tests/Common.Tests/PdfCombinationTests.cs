/*
 * Checks PDFCombination with PdfSharp: HTML is rendered to pages, either appended to an existing
 * document with an outline entry or saved as a file in the temp folder, and the pages are then
 * counted through PageCount or PdfReader.
 */
using System.IO;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;
using Xunit;

namespace Common.Tests
{
    public class PdfCombinationTests
    {
        [Fact]
        public void HtmlPagesAreRenderedAppendedAndBookmarked()
        {
            var doc = new PdfDocument();
            doc.AddPage();
            // total starts at the page count already in doc and is updated through ref, so
            // afterwards it must equal PageCount.
            int total = 1;
            new PDFCombination("<html><body><h1>Pressure Summary</h1></body></html>", ref total, "Pressure Summary", doc);
            Assert.True(total >= 2);
            Assert.Equal(total, doc.PageCount);
            Assert.Equal("Pressure Summary", doc.Outlines[0].Title);
        }

        [Fact]
        public void BodyAndCoverRenderIntoOneFile()
        {
            string path = Path.Combine(Path.GetTempPath(), "PDFCombinationTest.pdf");
            // Deleting first keeps a file left from an earlier run from passing the check.
            // File.Delete does nothing when the file is absent.
            File.Delete(path);
            new PDFCombination("<p>body</p>", "<p>cover</p>", false, "PDFCombinationTest.pdf");
            Assert.Equal(2, PdfReader.Open(path, PdfDocumentOpenMode.Import).PageCount);
        }

        [Fact]
        public void ReportPagesAreSavedUnderTheReportName()
        {
            string path = Path.Combine(Path.GetTempPath(), "PDFCombinationReport.pdf");
            File.Delete(path);
            new PDFCombination(null, null, "PDFCombinationReport.rdlc");
            Assert.Equal(1, PdfReader.Open(path, PdfDocumentOpenMode.Import).PageCount);
        }

        [Fact]
        public void InputsBecomeSpansWithTheirValue()
        {
            // The input's value becomes the span's text, still entity-encoded, and its style
            // attribute is carried over.
            string html = new PDFCombination("<p>cover</p>").ReplaceInputsWithSpans("<p><input value=\"a&lt;b\" style=\"width:10px\"></p>");
            Assert.Equal("<p><span style=\"width:10px\">a&lt;b</span></p>", html);
        }
    }
}
