// Stand-in for Infragistics.Win.AppStyling.StyleManager: loads an application style file (XML); a missing or unreadable file throws.
using System;
using System.IO;
using System.Xml;

namespace Infragistics.Win.AppStyling
{
    public static class StyleManager
    {
        private static XmlDocument style;
        private static string fileName;

        // The file of the style last loaded, or null.
        public static string FileName
        {
            get { return fileName; }
        }

        public static void Load(string path)
        {
            if (path == null)
            {
                throw new ArgumentNullException("path");
            }
            string found = path;
            if (!File.Exists(found))
            {
                found = path.Replace('\\', Path.DirectorySeparatorChar);
            }
            if (!File.Exists(found))
            {
                throw new FileNotFoundException("Style file not found.", path);
            }
            XmlDocument document = new XmlDocument();
            document.Load(found);
            style = document;
            fileName = found;
        }

        public static void Reset()
        {
            style = null;
            fileName = null;
        }
    }
}
