// Stand-in for Microsoft Word, which can't be had here: it turns a Word document into one image a
// page. LibreOffice (soffice --headless --convert-to pdf) makes a PDF of the document and
// pdftoppm -png makes one PNG a page of that PDF.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;

namespace WordReplacement
{
    public static class WordPageImages
    {
        /// <summary>
        /// Returns the page images in page order, in a new folder under the temporary folder; an
        /// empty list when the document could not be converted.
        /// </summary>
        public static List<string> SaveAsPageImages(string documentPath)
        {
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(folder);
            // A profile of its own keeps it apart from a LibreOffice the user has open.
            Run("soffice", "-env:UserInstallation=file://" + Path.Combine(Path.GetTempPath(), "word-replacement-profile") + " --headless --convert-to pdf --outdir \"" + folder + "\" \"" + documentPath + "\"");
            string pdf = Path.Combine(folder, Path.GetFileNameWithoutExtension(documentPath) + ".pdf");
            if (File.Exists(pdf))
            {
                Run("pdftoppm", "-png \"" + pdf + "\" \"" + Path.Combine(folder, "page") + "\"");
                File.Delete(pdf);
            }
            List<string> images = new List<string>(Directory.GetFiles(folder, "*.png"));
            // pdftoppm pads the page numbers to one width, so name order is page order.
            images.Sort(StringComparer.Ordinal);
            if (images.Count == 0) Directory.Delete(folder, true);
            return images;
        }

        private static void Run(string program, string arguments)
        {
            ProcessStartInfo info = new ProcessStartInfo(program, arguments);
            info.UseShellExecute = false;
            using (Process process = Process.Start(info))
            {
                process.WaitForExit();
            }
        }
    }
}
