namespace ConvertWordToVideo4dots
{
    partial class frmMain
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsdbAddFile = new System.Windows.Forms.ToolStripSplitButton();
            this.tsdbAddFolder = new System.Windows.Forms.ToolStripSplitButton();
            this.tsdbImportList = new System.Windows.Forms.ToolStripSplitButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbConvert = new System.Windows.Forms.ToolStripButton();
            this.tsbLanguage = new System.Windows.Forms.ToolStripButton();
            this.lstDocuments = new System.Windows.Forms.ListBox();
            this.pnlOptions = new System.Windows.Forms.Panel();
            this.lblTransition = new System.Windows.Forms.Label();
            this.cmbTransition = new System.Windows.Forms.ComboBox();
            this.lblStayDuration = new System.Windows.Forms.Label();
            this.nudStayDuration = new System.Windows.Forms.NumericUpDown();
            this.lblMusic = new System.Windows.Forms.Label();
            this.txtMusic = new System.Windows.Forms.TextBox();
            this.btnMusic = new System.Windows.Forms.Button();
            this.lblSlideNumber = new System.Windows.Forms.Label();
            this.nudSlideNumber = new System.Windows.Forms.NumericUpDown();
            this.btnSetSlideException = new System.Windows.Forms.Button();
            this.toolStrip1.SuspendLayout();
            this.pnlOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudStayDuration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSlideNumber)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsdbAddFile,
            this.tsdbAddFolder,
            this.tsdbImportList,
            this.toolStripSeparator1,
            this.tsbConvert,
            this.tsbLanguage});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(684, 25);
            this.toolStrip1.TabIndex = 0;
            // 
            // tsdbAddFile
            // 
            this.tsdbAddFile.Name = "tsdbAddFile";
            this.tsdbAddFile.Text = "Add File";
            this.tsdbAddFile.ButtonClick += new System.EventHandler(this.tsdbAddFile_ButtonClick);
            this.tsdbAddFile.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsdbAddFile_DropDownItemClicked);
            // 
            // tsdbAddFolder
            // 
            this.tsdbAddFolder.Name = "tsdbAddFolder";
            this.tsdbAddFolder.Text = "Add Folder";
            this.tsdbAddFolder.ButtonClick += new System.EventHandler(this.tsdbAddFolder_ButtonClick);
            this.tsdbAddFolder.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsdbAddFolder_DropDownItemClicked);
            // 
            // tsdbImportList
            // 
            this.tsdbImportList.Name = "tsdbImportList";
            this.tsdbImportList.Text = "Import List";
            this.tsdbImportList.ButtonClick += new System.EventHandler(this.tsdbImportList_ButtonClick);
            this.tsdbImportList.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsdbImportList_DropDownItemClicked);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // tsbConvert
            // 
            this.tsbConvert.Name = "tsbConvert";
            this.tsbConvert.Text = "Convert";
            this.tsbConvert.Click += new System.EventHandler(this.tsbConvert_Click);
            // 
            // tsbLanguage
            // 
            this.tsbLanguage.Name = "tsbLanguage";
            this.tsbLanguage.Text = "Language";
            this.tsbLanguage.Click += new System.EventHandler(this.tsbLanguage_Click);
            // 
            // lstDocuments
            // 
            this.lstDocuments.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstDocuments.Location = new System.Drawing.Point(0, 25);
            this.lstDocuments.Name = "lstDocuments";
            this.lstDocuments.Size = new System.Drawing.Size(684, 246);
            this.lstDocuments.TabIndex = 1;
            // 
            // pnlOptions
            // 
            this.pnlOptions.Controls.Add(this.lblTransition);
            this.pnlOptions.Controls.Add(this.cmbTransition);
            this.pnlOptions.Controls.Add(this.lblStayDuration);
            this.pnlOptions.Controls.Add(this.nudStayDuration);
            this.pnlOptions.Controls.Add(this.lblMusic);
            this.pnlOptions.Controls.Add(this.txtMusic);
            this.pnlOptions.Controls.Add(this.btnMusic);
            this.pnlOptions.Controls.Add(this.lblSlideNumber);
            this.pnlOptions.Controls.Add(this.nudSlideNumber);
            this.pnlOptions.Controls.Add(this.btnSetSlideException);
            this.pnlOptions.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlOptions.Location = new System.Drawing.Point(0, 271);
            this.pnlOptions.Name = "pnlOptions";
            this.pnlOptions.Size = new System.Drawing.Size(684, 110);
            this.pnlOptions.TabIndex = 2;
            // 
            // lblTransition
            // 
            this.lblTransition.Location = new System.Drawing.Point(8, 12);
            this.lblTransition.Name = "lblTransition";
            this.lblTransition.Size = new System.Drawing.Size(110, 20);
            this.lblTransition.Text = "Transition:";
            // 
            // cmbTransition
            // 
            this.cmbTransition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTransition.Location = new System.Drawing.Point(120, 9);
            this.cmbTransition.Name = "cmbTransition";
            this.cmbTransition.Size = new System.Drawing.Size(200, 21);
            this.cmbTransition.TabIndex = 0;
            // 
            // lblStayDuration
            // 
            this.lblStayDuration.Location = new System.Drawing.Point(340, 12);
            this.lblStayDuration.Name = "lblStayDuration";
            this.lblStayDuration.Size = new System.Drawing.Size(120, 20);
            this.lblStayDuration.Text = "Stay time (seconds):";
            // 
            // nudStayDuration
            // 
            this.nudStayDuration.DataBindings.Add(new System.Windows.Forms.Binding("Value", global::ConvertWordToVideo4dots.Properties.Settings.Default, "StayDuration", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.nudStayDuration.DecimalPlaces = 1;
            this.nudStayDuration.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.nudStayDuration.Location = new System.Drawing.Point(470, 9);
            this.nudStayDuration.Maximum = new decimal(new int[] {
            3600,
            0,
            0,
            0});
            this.nudStayDuration.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudStayDuration.Name = "nudStayDuration";
            this.nudStayDuration.Size = new System.Drawing.Size(80, 20);
            this.nudStayDuration.TabIndex = 1;
            // 
            // lblMusic
            // 
            this.lblMusic.Location = new System.Drawing.Point(8, 44);
            this.lblMusic.Name = "lblMusic";
            this.lblMusic.Size = new System.Drawing.Size(110, 20);
            this.lblMusic.Text = "Background music:";
            // 
            // txtMusic
            // 
            this.txtMusic.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::ConvertWordToVideo4dots.Properties.Settings.Default, "BackgroundMusic", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtMusic.Location = new System.Drawing.Point(120, 41);
            this.txtMusic.Name = "txtMusic";
            this.txtMusic.Size = new System.Drawing.Size(430, 20);
            this.txtMusic.TabIndex = 2;
            // 
            // btnMusic
            // 
            this.btnMusic.Location = new System.Drawing.Point(556, 39);
            this.btnMusic.Name = "btnMusic";
            this.btnMusic.Size = new System.Drawing.Size(30, 23);
            this.btnMusic.TabIndex = 3;
            this.btnMusic.Text = "...";
            this.btnMusic.Click += new System.EventHandler(this.btnMusic_Click);
            // 
            // lblSlideNumber
            // 
            this.lblSlideNumber.Location = new System.Drawing.Point(8, 76);
            this.lblSlideNumber.Name = "lblSlideNumber";
            this.lblSlideNumber.Size = new System.Drawing.Size(250, 20);
            this.lblSlideNumber.Text = "Slide of the selected document (-1: opening page):";
            // 
            // nudSlideNumber
            // 
            this.nudSlideNumber.Location = new System.Drawing.Point(260, 73);
            this.nudSlideNumber.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.nudSlideNumber.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.nudSlideNumber.Name = "nudSlideNumber";
            this.nudSlideNumber.Size = new System.Drawing.Size(60, 20);
            this.nudSlideNumber.TabIndex = 4;
            // 
            // btnSetSlideException
            // 
            this.btnSetSlideException.Location = new System.Drawing.Point(330, 71);
            this.btnSetSlideException.Name = "btnSetSlideException";
            this.btnSetSlideException.Size = new System.Drawing.Size(220, 23);
            this.btnSetSlideException.TabIndex = 5;
            this.btnSetSlideException.Text = "Use this transition and stay time there";
            this.btnSetSlideException.Click += new System.EventHandler(this.btnSetSlideException_Click);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 381);
            this.Controls.Add(this.lstDocuments);
            this.Controls.Add(this.pnlOptions);
            this.Controls.Add(this.toolStrip1);
            this.Name = "frmMain";
            this.Text = "Document Video";
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.pnlOptions.ResumeLayout(false);
            this.pnlOptions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudStayDuration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSlideNumber)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        public System.Windows.Forms.ToolStripSplitButton tsdbAddFile;
        public System.Windows.Forms.ToolStripSplitButton tsdbAddFolder;
        public System.Windows.Forms.ToolStripSplitButton tsdbImportList;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tsbConvert;
        private System.Windows.Forms.ToolStripButton tsbLanguage;
        public System.Windows.Forms.ListBox lstDocuments;
        private System.Windows.Forms.Panel pnlOptions;
        private System.Windows.Forms.Label lblTransition;
        public System.Windows.Forms.ComboBox cmbTransition;
        private System.Windows.Forms.Label lblStayDuration;
        public System.Windows.Forms.NumericUpDown nudStayDuration;
        private System.Windows.Forms.Label lblMusic;
        private System.Windows.Forms.TextBox txtMusic;
        private System.Windows.Forms.Button btnMusic;
        private System.Windows.Forms.Label lblSlideNumber;
        public System.Windows.Forms.NumericUpDown nudSlideNumber;
        private System.Windows.Forms.Button btnSetSlideException;
    }
}
