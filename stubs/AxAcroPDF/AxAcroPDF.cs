// Stand-in for AxAcroPDFLib.AxAcroPDF, the WinForms wrapper of Adobe's ActiveX PDF viewer, which no
// package registry serves. It is a plain control that keeps the file it was given; it does not
// render the PDF.
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

namespace AxAcroPDFLib
{
    public class AxAcroPDF : Control, ISupportInitialize
    {
        /// <summary>
        /// Path of the PDF last passed to LoadFile.
        /// </summary>
        public string src { get; set; }

        /// <summary>
        /// Keeps the path; true when the file exists.
        /// </summary>
        public bool LoadFile(string fileName)
        {
            src = fileName;
            return File.Exists(fileName);
        }

        public void setView(string viewMode)
        {
        }

        public void setCurrentPage(int n)
        {
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
