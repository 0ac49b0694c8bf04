using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ConvertWordToVideo4dots;
using Localization;
using Xunit;

namespace DocumentVideo.Tests
{
    public class MainWindowTests : TestFiles
    {
        private static readonly string Separator = StringLookup.Get(17083);

        private static List<string> Items(ToolStripSplitButton button)
        {
            return button.DropDownItems.Cast<ToolStripItem>().Select(item => item.Text).ToList();
        }

        private static List<string> Documents(frmMain window)
        {
            return window.lstDocuments.Items.Cast<string>().ToList();
        }

        [Fact]
        public void LoadFillsTheRecentDropDownsAndAddsTheDocumentsOfTheCommandLine()
        {
            ConvertWordToVideo4dots.Properties.Settings.Default.AddFilesRecent = "/old/a.docx" + Separator;
            ConvertWordToVideo4dots.Properties.Settings.Default.AddFolderRecent = "/old/folder" + Separator;
            ConvertWordToVideo4dots.Properties.Settings.Default.ImportListRecent = "/old/list.txt" + Separator;

            frmMain window = MainWindow("/given/report.docx");

            Assert.Equal(new[] { "/given/report.docx" }, Documents(window));
            Assert.Equal(new[] { "/given/report.docx", "/old/a.docx" }, Items(window.tsdbAddFile));
            Assert.Equal(new[] { "/old/folder" }, Items(window.tsdbAddFolder));
            Assert.Equal(new[] { "/old/list.txt" }, Items(window.tsdbImportList));
        }

        [Fact]
        public void AddedFilesGoToTheTopOfTheRecentFilesAndAClickedOneIsAddedAgain()
        {
            frmMain window = MainWindow();
            Assert.Null(window.AddFile("/docs/one.docx"));
            Assert.Null(window.AddFile("/docs/two.DOC"));
            Assert.Equal(new[] { "/docs/two.DOC", "/docs/one.docx" }, Items(window.tsdbAddFile));

            window.tsdbAddFile.DropDownItems[1].PerformClick();

            Assert.Equal(new[] { "/docs/one.docx", "/docs/two.DOC", "/docs/one.docx" }, Documents(window));
            Assert.Equal(new[] { "/docs/one.docx", "/docs/two.DOC" }, Items(window.tsdbAddFile));
            Assert.Equal("/docs/one.docx" + Separator + "/docs/two.DOC" + Separator, ConvertWordToVideo4dots.Properties.Settings.Default.AddFilesRecent);
        }

        [Fact]
        public void AFileThatIsNotAWordFileIsRefused()
        {
            frmMain window = MainWindow();
            Assert.Equal("Please add only Word Files.", window.AddFile("/docs/notes.txt"));
            Assert.Empty(Documents(window));
            Assert.Empty(Items(window.tsdbAddFile));
        }

        [Fact]
        public void TheRecentListsKeepThirteenPaths()
        {
            frmMain window = MainWindow();
            for (int i = 0; i < 14; i++)
            {
                RecentMenuLoader.AddRecentFolder("/folder" + i);
            }

            List<string> items = Items(window.tsdbAddFolder);
            Assert.Equal(13, items.Count);
            Assert.Equal("/folder13", items[0]);
            Assert.DoesNotContain("/folder0", items);
        }

        [Fact]
        public void AFolderAddsItsWordFilesWithOrWithoutItsSubdirectories()
        {
            string top = File("top.docx");
            File("notes.txt");
            string nested = File("sub/nested.doc");
            frmMain window = MainWindow();

            Assert.Null(window.AddFolder(Folder, false));
            Assert.Equal(new[] { top }, Documents(window));

            window.lstDocuments.Items.Clear();
            Assert.Null(window.AddFolder(Folder, true));
            Assert.Equal(new[] { nested, top }.OrderBy(p => p, System.StringComparer.Ordinal), Documents(window));
            Assert.Equal(new[] { Folder }, Items(window.tsdbAddFolder));
        }

        [Fact]
        public void AMissingFolderGivesItsMessage()
        {
            frmMain window = MainWindow();
            Assert.Equal("Error. File or Directory not found", window.AddFolder(Path.Combine(Folder, "gone"), true));
            Assert.Empty(Items(window.tsdbAddFolder));
        }

        [Fact]
        public void AnImportedListAddsTheWordFilesItNames()
        {
            string list = File("list.txt", "/docs/a.docx\r\n/docs/readme.txt\r\n  /docs/b.rtf  \r\n");
            frmMain window = MainWindow();

            Assert.Null(window.ImportList(list));

            Assert.Equal(new[] { "/docs/a.docx", "/docs/b.rtf" }, Documents(window));
            Assert.Equal(new[] { list }, Items(window.tsdbImportList));
        }

        [Fact]
        public void AListThatCannotBeReadGivesItsMessageWithItsPath()
        {
            string list = Path.Combine(Folder, "missing.txt");
            frmMain window = MainWindow();
            Assert.Equal("Error. Could not read file: " + list, window.ImportList(list));
            Assert.Empty(Items(window.tsdbImportList));
        }

        [Fact]
        public void TheTransitionAndStayTimeControlsWriteTheirSettings()
        {
            frmMain window = MainWindow();
            window.cmbTransition.SelectedIndex = 7;
            window.nudStayDuration.Value = 2.5m;

            Assert.Equal(7, ConvertWordToVideo4dots.Properties.Settings.Default.ImageTransition);
            Assert.Equal(2.5m, ConvertWordToVideo4dots.Properties.Settings.Default.StayDuration);
            Assert.Equal("Random", window.cmbTransition.Text);
            Assert.Equal("Slide Random", window.cmbTransition.Items[3]);
            Assert.Equal(new[] { "Slide Left", "Slide Right", "Slide Top", "Slide Bottom", "Slide Top-Left", "Slide Top-Right", "Slide Bottom-Left", "Slide Bottom-Right" }, window.cmbTransition.Items.Cast<string>().Skip(8).Take(8));
        }

        [Fact]
        public void TheSlideButtonRecordsTheCurrentTransitionAndStayTimeForTheSelectedDocument()
        {
            frmMain window = MainWindow();
            window.AddFile("/docs/a.docx");
            window.AddFile("/docs/b.docx");
            window.lstDocuments.SelectedIndex = 1;
            window.nudSlideNumber.Value = 2;
            window.cmbTransition.SelectedIndex = 9;
            window.nudStayDuration.Value = 3;

            Find<Button>(window, "btnSetSlideException").PerformClick();

            SlideOverride slideOverride = new SlideExceptionLookup().FindOverride("/docs/b.docx", 2);
            Assert.True(slideOverride.HasImageTransition);
            Assert.Equal(9, slideOverride.ImageTransition);
            Assert.True(slideOverride.HasStayDuration);
            Assert.Equal(3m, slideOverride.StayDuration);
            Assert.Null(new SlideExceptionLookup().FindOverride("/docs/a.docx", 2));
        }
    }
}
