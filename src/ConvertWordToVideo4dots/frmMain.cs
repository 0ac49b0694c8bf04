/*
 * Holds the main window's document list and turns each listed Word document into an .mp4 by
 * running the external ffmpeg encoder. Documents enter the list from the file and folder dialogs,
 * the recent-item drop-downs, an imported text list or the command line, and IsWordFile filters
 * all of them by extension. The transition, stay time and music controls are bound to
 * Properties.Settings.Default, and btnSetSlideException records per-slide overrides in
 * SlideExceptions. ConvertDocuments renders each document to page images and has a
 * SlideExceptionLookup build the encoder command lines. It runs those commands in order, then
 * deletes the lookup's temporary files and the page image folder.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Localization;

namespace ConvertWordToVideo4dots
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Set to the most recently constructed main window, so static code can reach its list and
        /// overrides.
        /// </summary>
        public static frmMain Instance;

        /// <summary>
        /// One entry a document path, read by SlideExceptionLookup.FindOverride.
        /// </summary>
        public List<SlideException> SlideExceptions = new List<SlideException>();

        /// <summary>
        /// IsWordFile compares the lower-cased extension against this table, and the Add File
        /// dialog filter is built by joining it.
        /// </summary>
        private static readonly string[] WordExtensions = new string[] { ".doc", ".docx", ".docm", ".dot", ".dotx", ".dotm", ".rtf", ".odt" };

        public frmMain()
        {
            InitializeComponent();
            Instance = this;

            // Each name stands at the index of its Settings.ImageTransition value.
            cmbTransition.Items.AddRange(new object[] {
                LocalizedStrings.Crossfade, LocalizedStrings.Curtain, LocalizedStrings.Fade_in__Fade_out, LocalizedStrings.Slide_Random,
                LocalizedStrings.Pan_and_Zoom, LocalizedStrings.Zoom_In, LocalizedStrings.Zoom_Out, LocalizedStrings.Random,
                LocalizedStrings.Slide_Left, LocalizedStrings.Slide_Right, LocalizedStrings.Slide_Top, LocalizedStrings.Slide_Bottom,
                LocalizedStrings.Slide_Top_Left, LocalizedStrings.Slide_Top_Right, LocalizedStrings.Slide_Bottom_Left, LocalizedStrings.Slide_Bottom_Right,
                LocalizedStrings.Zoom_In_Zoom_Out, LocalizedStrings.Blur_Transition });
            // Binding SelectedIndex makes the stored ImageTransition an item index, so reordering
            // the names above changes which transition every saved value and recorded override
            // selects. OnPropertyChanged writes a new choice to the settings at once, and
            // btnSetSlideException reads it from there.
            cmbTransition.DataBindings.Add(new Binding("SelectedIndex", Properties.Settings.Default, "ImageTransition", true, DataSourceUpdateMode.OnPropertyChanged));
        }

        private void frmMain_Load(object sender, EventArgs e)
        {
            RecentMenuLoader.LoadRecentFiles();
            RecentMenuLoader.LoadRecentFolders();
            RecentMenuLoader.LoadRecentImportLists();

            // Each command-line argument goes through AddFile, so a non-Word argument shows its
            // own message and the other arguments are still added.
            for (int i = 0; i < AppInfo.Args.Length; i++)
            {
                ShowMessage(AddFile(AppInfo.Args[i]));
            }
        }

        public static bool IsWordFile(string filepath)
        {
            // For example, "Report.DOCX" gives ".docx", which is in the table. A path without an
            // extension gives an empty string and is rejected. Only the extension is checked, not
            // whether the file exists.
            return Array.IndexOf(WordExtensions, Path.GetExtension(filepath).ToLowerInvariant()) >= 0;
        }

        private static void ShowMessage(string message)
        {
            // A null message means success, and nothing is shown.
            if (message != null)
            {
                MessageBox.Show(message, AppInfo.ApplicationName);
            }
        }

        /// <summary>
        /// Adds a Word file to the list and to the recent files; gives the message to show, or null.
        /// </summary>
        public string AddFile(string filepath)
        {
            if (!IsWordFile(filepath))
            {
                return LocalizedStrings.Please_add_only_Word_Files__;
            }

            lstDocuments.Items.Add(filepath);
            RecentMenuLoader.AddRecentFile(filepath);
            return null;
        }

        public string AddFolder(string folder, bool subdirectories)
        {
            if (!Directory.Exists(folder))
            {
                return LocalizedStrings.Error__File_or_Directory_not_found__;
            }

            // Unlike AddFile, this does not add the files found here to the recent files; only the
            // folder itself is recorded below.
            string[] files = Directory.GetFiles(folder, "*", subdirectories ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly);
            // Directory.GetFiles gives no fixed order, so an ordinal sort fixes the order of the
            // list and therefore the order of conversion.
            Array.Sort(files, StringComparer.Ordinal);
            for (int i = 0; i < files.Length; i++)
            {
                if (IsWordFile(files[i]))
                {
                    lstDocuments.Items.Add(files[i]);
                }
            }

            RecentMenuLoader.AddRecentFolder(folder);
            return null;
        }

        /// <summary>
        /// Adds each Word file named in a text file of one path a line.
        /// </summary>
        public string ImportList(string listFile)
        {
            string[] lines;
            try
            {
                lines = File.ReadAllLines(listFile);
            }
            catch (Exception)
            {
                // On any read failure the method returns a message; nothing is added and the list
                // is not recorded as recent.
                return LocalizedStrings.Error_could_not_read_file__ + " " + listFile;
            }

            for (int i = 0; i < lines.Length; i++)
            {
                // Trim removes surrounding spaces. Blank lines then have no extension, so
                // IsWordFile skips them.
                string path = lines[i].Trim();
                if (IsWordFile(path))
                {
                    lstDocuments.Items.Add(path);
                }
            }

            RecentMenuLoader.AddRecentImportList(listFile);
            return null;
        }

        private void tsdbAddFile_ButtonClick(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            // Produces "Word Files|*.doc;*.docx;...;*.odt", one filter entry covering all eight
            // extensions.
            dialog.Filter = "Word Files|*" + string.Join(";*", WordExtensions);
            dialog.Multiselect = true;
            if (dialog.ShowDialog(this) == DialogResult.OK)
            {
                for (int i = 0; i < dialog.FileNames.Length; i++)
                {
                    ShowMessage(AddFile(dialog.FileNames[i]));
                }
            }
        }

        private void tsdbAddFile_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // The text of the clicked drop-down item is used as the path itself.
            ShowMessage(AddFile(e.ClickedItem.Text));
        }

        private void AskAndAddFolder(string folder)
        {
            // This question is asked for every folder, whether it comes from the dialog or the
            // recent drop-down, before AddFolder scans it.
            bool subdirectories = MessageBox.Show(LocalizedStrings.Would_you_like_to_add_also_Subdirectories__, AppInfo.ApplicationName, MessageBoxButtons.YesNo) == DialogResult.Yes;
            ShowMessage(AddFolder(folder, subdirectories));
        }

        private void tsdbAddFolder_ButtonClick(object sender, EventArgs e)
        {
            FolderBrowserDialog dialog = new FolderBrowserDialog();
            if (dialog.ShowDialog(this) == DialogResult.OK)
            {
                AskAndAddFolder(dialog.SelectedPath);
            }
        }

        private void tsdbAddFolder_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            AskAndAddFolder(e.ClickedItem.Text);
        }

        private void tsdbImportList_ButtonClick(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = "Text Files|*.txt|All Files|*.*";
            if (dialog.ShowDialog(this) == DialogResult.OK)
            {
                ShowMessage(ImportList(dialog.FileName));
            }
        }

        private void tsdbImportList_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            ShowMessage(ImportList(e.ClickedItem.Text));
        }

        private void btnMusic_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = "Audio Files|*.mp3;*.wav;*.ogg;*.m4a;*.aac;*.flac;*.wma|All Files|*.*";
            if (dialog.ShowDialog(this) == DialogResult.OK)
            {
                // Setting Text updates Settings.BackgroundMusic through the designer's binding.
                txtMusic.Text = dialog.FileName;
            }
        }

        /// <summary>
        /// Records the current transition and stay time as the override of one slide of the
        /// selected document.
        /// </summary>
        private void btnSetSlideException_Click(object sender, EventArgs e)
        {
            // Without a selected document there is nothing to attach the override to, so the click
            // does nothing.
            if (lstDocuments.SelectedItem == null)
            {
                return;
            }

            string filepath = (string)lstDocuments.SelectedItem;
            // There is one SlideException per path. An existing entry is reused and new overrides
            // are appended to it, so choosing the same slide number again adds another entry for
            // that slide rather than replacing the earlier one.
            SlideException slideException = SlideExceptions.Find(delegate (SlideException item) { return item.Filepath == filepath; });
            if (slideException == null)
            {
                slideException = new SlideException();
                slideException.Filepath = filepath;
                SlideExceptions.Add(slideException);
            }

            // The spin box ranges from -1 to 9999, and -1 stands for the opening page.
            int slideNumber = (int)nudSlideNumber.Value;
            ImageTransitionException transition = new ImageTransitionException();
            transition.SlideNumber = slideNumber;
            // The bound controls keep the settings current, so these are the values shown on
            // screen at the moment of the click.
            transition.ImageTransition = Properties.Settings.Default.ImageTransition;
            slideException.ImageTransitionExceptions.Add(transition);

            StayDurationException stayDuration = new StayDurationException();
            stayDuration.SlideNumber = slideNumber;
            stayDuration.StayDuration = Properties.Settings.Default.StayDuration;
            slideException.StayDurationExceptions.Add(stayDuration);
        }

        private void tsbConvert_Click(object sender, EventArgs e)
        {
            // The conversion runs synchronously here, so the wait cursor stays until every
            // document is done.
            Cursor = Cursors.WaitCursor;
            string message = ConvertDocuments();
            Cursor = Cursors.Default;
            ShowMessage(message);
        }

        /// <summary>
        /// Turns each document of the list into an .mp4 beside it; gives the message to show.
        /// </summary>
        public string ConvertDocuments()
        {
            if (lstDocuments.Items.Count == 0)
            {
                return LocalizedStrings.Please_add_a_Document_first__;
            }

            // Every document uses the same H.264 format with yuv420p pixels, and no FilterArgs are
            // added.
            OutputFormatArgs format = new OutputFormatArgs();
            format.MainArgs = "-c:v libx264 -pix_fmt yuv420p";
            bool errors = false;

            for (int documentIndex = 0; documentIndex < lstDocuments.Items.Count; documentIndex++)
            {
                string document = (string)lstDocuments.Items[documentIndex];
                List<string> images = WordReplacement.WordPageImages.SaveAsPageImages(document);
                if (images.Count == 0)
                {
                    // A document that yields no images ends the whole run. Documents before it are
                    // already converted, and later ones are not tried.
                    return LocalizedStrings.Error_could_not_Convert_Word_to_Images;
                }

                // The page images are alone in a folder of their own.
                string pageFolder = Path.GetDirectoryName(images[0]);
                SlideExceptionLookup lookup = new SlideExceptionLookup();
                // The video is written beside the document; for example, C:\Docs\a.docx gives
                // C:\Docs\a.mp4.
                List<string> commands = lookup.BuildSlideshowCommands(document, Path.ChangeExtension(document, ".mp4"), images, ".mp4", format, format, Properties.Settings.Default.BackgroundMusic, false);

                for (int i = 0; i < commands.Count; i++)
                {
                    // A failed command only marks the run as having errors; the remaining commands
                    // and documents still run.
                    if (!RunEncoder(commands[i]))
                    {
                        errors = true;
                    }
                }

                // The lookup's temporary files are deleted only after all of its commands have
                // run.
                for (int i = 0; i < lookup.TempFiles.Count; i++)
                {
                    File.Delete(lookup.TempFiles[i]);
                }

                Directory.Delete(pageFolder, true);
            }

            return errors ? LocalizedStrings.Operation_completed_with_Errors__ : LocalizedStrings.Operation_completed_successfully__;
        }

        private static bool RunEncoder(string arguments)
        {
            // The encoder is started directly, without the shell. The call blocks until it exits,
            // and only exit code 0 counts as success.
            ProcessStartInfo info = new ProcessStartInfo("ffmpeg", arguments);
            info.UseShellExecute = false;
            using (Process process = Process.Start(info))
            {
                process.WaitForExit();
                return process.ExitCode == 0;
            }
        }

        private void tsbLanguage_Click(object sender, EventArgs e)
        {
            // The choice is stored in the settings only; frmLanguage applies it from the next
            // start.
            new frmLanguage().ShowDialog(this);
        }
    }
}
