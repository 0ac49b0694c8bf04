/*
 * Holds two public string lists that callers fill and read directly.
 */
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.Security.Cryptography;
using System.Xml.Serialization;


namespace Localization
{
    partial class SlideExceptionLookup
    {
        /// <summary>
        /// Created empty with each instance, so callers can add to it without a null check.
        /// </summary>
        public List<string> Entries = new List<string>();
        public List<string> TempFiles = new List<string>();
    }
}
