// Stand-in for the PdfiumViewer PDF viewer: the loaded document, which keeps only its file name and page count.
using System;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

namespace PdfiumViewer
{
    public class PdfDocument : IDisposable
    {
        private PdfDocument(string path, int pageCount)
        {
            FileName = path;
            PageCount = pageCount;
        }

        /// <summary>
        /// The path the document was loaded from.
        /// </summary>
        public string FileName { get; private set; }

        /// <summary>
        /// Pages counted from the "/Type /Page" objects of the file; nothing is rendered.
        /// </summary>
        public int PageCount { get; private set; }

        /// <summary>
        /// Reads the file (throws as File.ReadAllBytes does when it cannot) and counts its pages.
        /// </summary>
        public static PdfDocument Load(string path)
        {
            string text = Encoding.GetEncoding("iso-8859-1").GetString(File.ReadAllBytes(path));
            if (!text.StartsWith("%PDF"))
            {
                throw new IOException("El archivo no es un documento PDF: " + path);
            }
            int pages = Regex.Matches(text, @"/Type\s*/Page(?![a-zA-Z])").Count;
            return new PdfDocument(path, pages);
        }

        public void Dispose()
        {
        }
    }
}
