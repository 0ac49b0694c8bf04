using System;
using System.IO;
using System.Linq;
using ConvertWordToVideo4dots;
using Xunit;

namespace DocumentVideo.Tests
{
    public class ConvertTests : TestFiles
    {
        private static string[] ConversionFilesInTemp()
        {
            Guid guid;
            return Directory.GetFileSystemEntries(Path.GetTempPath())
                .Where(entry => Guid.TryParse(Path.GetFileNameWithoutExtension(entry), out guid)).ToArray();
        }

        [Fact]
        public void ConvertRunsTheEncoderOnEachDocumentAndDeletesWhatItMade()
        {
            frmMain window = MainWindow();
            string twoPages = File("two.rtf", @"{\rtf1 first page\page second page}");
            string threePages = File("three.rtf", @"{\rtf1 one\page two\page three}");
            window.AddFile(twoPages);
            window.AddFile(threePages);
            string[] before = ConversionFilesInTemp();

            // The encoder commands carry the hidden strings' placeholders, so the encoder refuses them.
            Assert.Equal("Operation completed with Errors…", window.ConvertDocuments());

            Assert.Equal(before, ConversionFilesInTemp());
            Assert.False(System.IO.File.Exists(Path.ChangeExtension(twoPages, ".mp4")));
        }

        [Fact]
        public void ConvertNeedsADocumentThatGivesPageImages()
        {
            frmMain window = MainWindow();
            Assert.Equal("Please add a Document first.", window.ConvertDocuments());

            window.AddFile(Path.Combine(Folder, "missing.docx"));
            Assert.Equal("Error could not Convert Word to Images", window.ConvertDocuments());
        }
    }
}
