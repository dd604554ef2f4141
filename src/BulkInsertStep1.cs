/*
 * Builds the first page of a bulk-insert wizard, where the user picks an import file and a WLK
 * directory, previews the file text, says whether and how many header lines it has, and chooses a
 * delimiter. Label and message text come from a translation table that is loaded once at
 * construction. Chosen folders are saved to application settings so the next browse starts there.
 * The input-change handlers and the Next button call back into the owning BulkInsertForm, so
 * parentForm must be assigned before the user can touch the controls.
 */
using System;
using System.Collections;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.ComponentModel;

namespace WLKReaderWriter
{
    using utils;

    public class BulkInsertStep1 : UserControl
    {
        #region components

        private IContainer components;

        public TableLayoutPanel tableLayoutPanel4;
        public CheckBox FirstLineHeaders;
        public Label step1NumHeaderLinesLabel;
        public TextBox NumHeaderLines;
        public TableLayoutPanel tableLayoutPanel3;
        public Label step1ImportFileLabel;
        public Button BrowseWLK;
        public Label step1WLKDirectoryLabel;
        public TextBox WLKDirctoryPath;
        public TextBox ImportFile;
        public Button BrowseButton;
        public GroupBox groupBox1;
        public TableLayoutPanel tableLayoutPanel5;
        public TextBox OtherDelimiter;
        public RadioButton Comma;
        public RadioButton Other;
        public RadioButton Tab;
        public RadioButton Space;
        public RadioButton SemiColon;
        public Button NextStep1;
        public RichTextBox PreviewBox;
        public Label step1FilePreviewLabel;

        #endregion

        /// <summary>
        /// Translated strings keyed by control or message name; filled in fillLabels and read again
        /// by the error handlers, so a missing key yields null text rather than an exception.
        /// </summary>
        private Hashtable labelText;
        /// <summary>
        /// Not set by the constructor, yet the change handlers below dereference it, so it must be
        /// assigned through parentForm before events fire.
        /// </summary>
        private BulkInsertForm _parentForm;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Lays out the controls; the header-count and other-delimiter boxes start disabled and
        /// read-only, the Next button starts disabled, and OtherDelimiter accepts only one
        /// character.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.FirstLineHeaders = new System.Windows.Forms.CheckBox();
            this.step1NumHeaderLinesLabel = new System.Windows.Forms.Label();
            this.NumHeaderLines = new System.Windows.Forms.TextBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.step1ImportFileLabel = new System.Windows.Forms.Label();
            this.BrowseWLK = new System.Windows.Forms.Button();
            this.step1WLKDirectoryLabel = new System.Windows.Forms.Label();
            this.WLKDirctoryPath = new System.Windows.Forms.TextBox();
            this.ImportFile = new System.Windows.Forms.TextBox();
            this.BrowseButton = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.OtherDelimiter = new System.Windows.Forms.TextBox();
            this.Comma = new System.Windows.Forms.RadioButton();
            this.Other = new System.Windows.Forms.RadioButton();
            this.Tab = new System.Windows.Forms.RadioButton();
            this.Space = new System.Windows.Forms.RadioButton();
            this.SemiColon = new System.Windows.Forms.RadioButton();
            this.NextStep1 = new System.Windows.Forms.Button();
            this.PreviewBox = new System.Windows.Forms.RichTextBox();
            this.step1FilePreviewLabel = new System.Windows.Forms.Label();
            this.tableLayoutPanel4.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 3;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.Controls.Add(this.FirstLineHeaders, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.step1NumHeaderLinesLabel, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.NumHeaderLines, 2, 0);
            this.tableLayoutPanel4.Location = new System.Drawing.Point(6, 268);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 1;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.Size = new System.Drawing.Size(928, 28);
            this.tableLayoutPanel4.TabIndex = 33;
            // 
            // FirstLineHeaders
            //
            this.FirstLineHeaders.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.FirstLineHeaders.AutoSize = true;
            this.FirstLineHeaders.Font = new System.Drawing.Font("Garamond", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FirstLineHeaders.Location = new System.Drawing.Point(5, 5);
            this.FirstLineHeaders.Margin = new System.Windows.Forms.Padding(5);
            this.FirstLineHeaders.Name = "FirstLineHeaders";
            this.FirstLineHeaders.Size = new System.Drawing.Size(181, 22);
            this.FirstLineHeaders.TabIndex = 18;
            this.FirstLineHeaders.Text = "Contains Header Line(s)";
            this.FirstLineHeaders.CheckedChanged += new System.EventHandler(this.FirstLineHeaders_CheckedChanged);
            // 
            // step1NumHeaderLinesLabel
            // 
            this.step1NumHeaderLinesLabel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.step1NumHeaderLinesLabel.AutoSize = true;
            this.step1NumHeaderLinesLabel.Font = new System.Drawing.Font("Garamond", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.step1NumHeaderLinesLabel.Location = new System.Drawing.Point(211, 7);
            this.step1NumHeaderLinesLabel.Margin = new System.Windows.Forms.Padding(20, 5, 5, 5);
            this.step1NumHeaderLinesLabel.Name = "step1NumHeaderLinesLabel";
            this.step1NumHeaderLinesLabel.Size = new System.Drawing.Size(124, 18);
            this.step1NumHeaderLinesLabel.TabIndex = 22;
            this.step1NumHeaderLinesLabel.Text = "# of Header Lines";
            this.step1NumHeaderLinesLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // NumHeaderLines
            // 
            this.NumHeaderLines.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.NumHeaderLines.Enabled = false;
            this.NumHeaderLines.Location = new System.Drawing.Point(345, 6);
            this.NumHeaderLines.Margin = new System.Windows.Forms.Padding(5);
            this.NumHeaderLines.Name = "NumHeaderLines";
            this.NumHeaderLines.ReadOnly = true;
            this.NumHeaderLines.Size = new System.Drawing.Size(40, 20);
            this.NumHeaderLines.TabIndex = 21;
            this.NumHeaderLines.TextChanged += new System.EventHandler(this.NumHeaderLines_TextChanged);
            this.NumHeaderLines.Leave += new System.EventHandler(this.NumHeaderLines_Leave);
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 3;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.Controls.Add(this.step1ImportFileLabel, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.BrowseWLK, 2, 1);
            this.tableLayoutPanel3.Controls.Add(this.step1WLKDirectoryLabel, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.WLKDirctoryPath, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.ImportFile, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.BrowseButton, 2, 0);
            this.tableLayoutPanel3.Location = new System.Drawing.Point(6, 4);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 2;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.Size = new System.Drawing.Size(928, 67);
            this.tableLayoutPanel3.TabIndex = 32;
            // 
            // step1ImportFileLabel
            // 
            this.step1ImportFileLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.step1ImportFileLabel.AutoSize = true;
            this.step1ImportFileLabel.Font = new System.Drawing.Font("Garamond", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.step1ImportFileLabel.Location = new System.Drawing.Point(33, 7);
            this.step1ImportFileLabel.Margin = new System.Windows.Forms.Padding(5);
            this.step1ImportFileLabel.Name = "step1ImportFileLabel";
            this.step1ImportFileLabel.Size = new System.Drawing.Size(79, 18);
            this.step1ImportFileLabel.TabIndex = 15;
            this.step1ImportFileLabel.Text = "Import File";
            this.step1ImportFileLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // BrowseWLK
            // 
            this.BrowseWLK.AutoSize = true;
            this.BrowseWLK.Location = new System.Drawing.Point(580, 38);
            this.BrowseWLK.Margin = new System.Windows.Forms.Padding(5);
            this.BrowseWLK.Name = "BrowseWLK";
            this.BrowseWLK.Size = new System.Drawing.Size(75, 23);
            this.BrowseWLK.TabIndex = 25;
            this.BrowseWLK.Text = "Browse";
            this.BrowseWLK.Click += new System.EventHandler(this.BrowseWLK_Click);
            // 
            // step1WLKDirectoryLabel
            // 
            this.step1WLKDirectoryLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.step1WLKDirectoryLabel.AutoSize = true;
            this.step1WLKDirectoryLabel.Font = new System.Drawing.Font("Garamond", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.step1WLKDirectoryLabel.Location = new System.Drawing.Point(5, 38);
            this.step1WLKDirectoryLabel.Margin = new System.Windows.Forms.Padding(5);
            this.step1WLKDirectoryLabel.Name = "step1WLKDirectoryLabel";
            this.step1WLKDirectoryLabel.Size = new System.Drawing.Size(107, 18);
            this.step1WLKDirectoryLabel.TabIndex = 24;
            this.step1WLKDirectoryLabel.Text = "WLK Directory";
            this.step1WLKDirectoryLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // WLKDirctoryPath
            // 
            this.WLKDirctoryPath.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.WLKDirctoryPath.Location = new System.Drawing.Point(122, 38);
            this.WLKDirctoryPath.Margin = new System.Windows.Forms.Padding(5);
            this.WLKDirctoryPath.Name = "WLKDirctoryPath";
            this.WLKDirctoryPath.Size = new System.Drawing.Size(448, 20);
            this.WLKDirctoryPath.TabIndex = 23;
            this.WLKDirctoryPath.TextChanged += new System.EventHandler(this.WLKDirctoryPath_TextChanged);
            // 
            // ImportFile
            // 
            this.ImportFile.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.ImportFile.Location = new System.Drawing.Point(122, 5);
            this.ImportFile.Margin = new System.Windows.Forms.Padding(5);
            this.ImportFile.Name = "ImportFile";
            this.ImportFile.Size = new System.Drawing.Size(448, 20);
            this.ImportFile.TabIndex = 14;
            this.ImportFile.TextChanged += new System.EventHandler(this.ImportFile_TextChanged);
            // 
            // BrowseButton
            // 
            this.BrowseButton.AutoSize = true;
            this.BrowseButton.Location = new System.Drawing.Point(580, 5);
            this.BrowseButton.Margin = new System.Windows.Forms.Padding(5);
            this.BrowseButton.Name = "BrowseButton";
            this.BrowseButton.Size = new System.Drawing.Size(75, 23);
            this.BrowseButton.TabIndex = 16;
            this.BrowseButton.Text = "Browse";
            this.BrowseButton.Click += new System.EventHandler(this.BrowseButton_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.AutoSize = true;
            this.groupBox1.Controls.Add(this.tableLayoutPanel5);
            this.groupBox1.Location = new System.Drawing.Point(14, 302);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(356, 103);
            this.groupBox1.TabIndex = 31;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Delimiters";
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.AutoSize = true;
            this.tableLayoutPanel5.ColumnCount = 4;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel5.Controls.Add(this.OtherDelimiter, 3, 0);
            this.tableLayoutPanel5.Controls.Add(this.Comma, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.Other, 2, 0);
            this.tableLayoutPanel5.Controls.Add(this.Tab, 0, 1);
            this.tableLayoutPanel5.Controls.Add(this.Space, 1, 1);
            this.tableLayoutPanel5.Controls.Add(this.SemiColon, 1, 0);
            this.tableLayoutPanel5.Location = new System.Drawing.Point(6, 18);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 2;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel5.Size = new System.Drawing.Size(339, 66);
            this.tableLayoutPanel5.TabIndex = 28;
            // 
            // OtherDelimiter
            // 
            this.OtherDelimiter.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.OtherDelimiter.Enabled = false;
            this.OtherDelimiter.Location = new System.Drawing.Point(302, 6);
            this.OtherDelimiter.Margin = new System.Windows.Forms.Padding(5);
            this.OtherDelimiter.MaxLength = 1;
            this.OtherDelimiter.Name = "OtherDelimiter";
            this.OtherDelimiter.ReadOnly = true;
            this.OtherDelimiter.Size = new System.Drawing.Size(32, 20);
            this.OtherDelimiter.TabIndex = 5;
            this.OtherDelimiter.TextChanged += new System.EventHandler(this.OtherDelimiter_TextChanged);
            // 
            // Comma
            // 
            this.Comma.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Comma.AutoSize = true;
            this.Comma.Font = new System.Drawing.Font("Garamond", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Comma.Location = new System.Drawing.Point(5, 5);
            this.Comma.Margin = new System.Windows.Forms.Padding(5);
            this.Comma.Name = "Comma";
            this.Comma.Size = new System.Drawing.Size(93, 22);
            this.Comma.TabIndex = 0;
            this.Comma.Text = "Comma (,)";
            // 
            // Other
            // 
            this.Other.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Other.AutoSize = true;
            this.Other.Font = new System.Drawing.Font("Garamond", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Other.Location = new System.Drawing.Point(228, 5);
            this.Other.Margin = new System.Windows.Forms.Padding(5);
            this.Other.Name = "Other";
            this.Other.Size = new System.Drawing.Size(64, 22);
            this.Other.TabIndex = 4;
            this.Other.Text = "Other";
            this.Other.CheckedChanged += new System.EventHandler(this.Other_CheckedChanged);
            // 
            // Tab
            // 
            this.Tab.AutoSize = true;
            this.Tab.Font = new System.Drawing.Font("Garamond", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Tab.Location = new System.Drawing.Point(5, 37);
            this.Tab.Margin = new System.Windows.Forms.Padding(5);
            this.Tab.Name = "Tab";
            this.Tab.Size = new System.Drawing.Size(51, 22);
            this.Tab.TabIndex = 2;
            this.Tab.Text = "Tab";
            // 
            // Space
            // 
            this.Space.AutoSize = true;
            this.Space.Font = new System.Drawing.Font("Garamond", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Space.Location = new System.Drawing.Point(108, 37);
            this.Space.Margin = new System.Windows.Forms.Padding(5);
            this.Space.Name = "Space";
            this.Space.Size = new System.Drawing.Size(63, 22);
            this.Space.TabIndex = 3;
            this.Space.Text = "Space";
            // 
            // SemiColon
            // 
            this.SemiColon.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.SemiColon.AutoSize = true;
            this.SemiColon.Font = new System.Drawing.Font("Garamond", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SemiColon.Location = new System.Drawing.Point(108, 5);
            this.SemiColon.Margin = new System.Windows.Forms.Padding(5);
            this.SemiColon.Name = "SemiColon";
            this.SemiColon.Size = new System.Drawing.Size(110, 22);
            this.SemiColon.TabIndex = 1;
            this.SemiColon.Text = "Semicolon (;)";
            // 
            // NextStep1
            // 
            this.NextStep1.Enabled = false;
            this.NextStep1.Location = new System.Drawing.Point(848, 390);
            this.NextStep1.Name = "NextStep1";
            this.NextStep1.Size = new System.Drawing.Size(89, 23);
            this.NextStep1.TabIndex = 30;
            this.NextStep1.Text = "Next >>";
            this.NextStep1.Click += new System.EventHandler(this.NextStep1_Click);
            // 
            // PreviewBox
            // 
            this.PreviewBox.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PreviewBox.Location = new System.Drawing.Point(6, 102);
            this.PreviewBox.Name = "PreviewBox";
            this.PreviewBox.Size = new System.Drawing.Size(928, 160);
            this.PreviewBox.TabIndex = 28;
            this.PreviewBox.Text = "";
            this.PreviewBox.WordWrap = false;
            // 
            // step1FilePreviewLabel
            // 
            this.step1FilePreviewLabel.AutoSize = true;
            this.step1FilePreviewLabel.Font = new System.Drawing.Font("Garamond", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.step1FilePreviewLabel.Location = new System.Drawing.Point(6, 74);
            this.step1FilePreviewLabel.Name = "step1FilePreviewLabel";
            this.step1FilePreviewLabel.Size = new System.Drawing.Size(166, 18);
            this.step1FilePreviewLabel.TabIndex = 29;
            this.step1FilePreviewLabel.Text = "Preview of Imported File";
            // 
            // BulkInsertStep1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel4);
            this.Controls.Add(this.tableLayoutPanel3);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.NextStep1);
            this.Controls.Add(this.PreviewBox);
            this.Controls.Add(this.step1FilePreviewLabel);
            this.Name = "BulkInsertStep1";
            this.Size = new System.Drawing.Size(942, 417);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public BulkInsertForm parentForm
        {
            get { return _parentForm; }
            set { _parentForm = value; }
        }

        public BulkInsertStep1()
        {
            // Labels can only be filled after InitializeComponent has created the controls.
            InitializeComponent();
            fillLabels();
        }

        private void fillLabels()
        {
            // An empty Language setting falls back to English.
            string lang = Properties.Settings.Default.Language;
            if(lang =="")
            {
                lang = "English";
            }
            Translate transLate = new Translate(lang);
            labelText = transLate.MainLabelValues;

            step1ImportFileLabel.Text = (string)labelText["step1ImportFileLabel"];
            BrowseButton.Text = (string)labelText["BrowseButton"];
            step1WLKDirectoryLabel.Text = (string)labelText["step1WLKDirectoryLabel"];
            BrowseWLK.Text = (string)labelText["BrowseWLK"];
            step1FilePreviewLabel.Text = (string)labelText["step1FilePreviewLabel"];
            FirstLineHeaders.Text = (string)labelText["FirstLineHeaders"];
            step1NumHeaderLinesLabel.Text = (string)labelText["step1NumHeaderLinesLabel"];
            Comma.Text = (string) labelText["Comma"];
            SemiColon.Text = (string)labelText["SemiColon"];
            Other.Text = (string)labelText["Other"];
            Tab.Text = (string)labelText["Tab"];
            Space.Text = (string)labelText["Space"];
            NextStep1.Text = (string)labelText["NextStep1"];
        }

        private void BrowseButton_Click(object sender, EventArgs e)
        {
            // A cancelled dialog leaves FileName empty, so the check below doubles as the cancel
            // test.
            OpenFileDialog fd = new OpenFileDialog();
            if (Properties.Settings.Default.ImportDir != "")
            {
                fd.InitialDirectory = Properties.Settings.Default.ImportDir;
            }
            fd.ShowDialog();
            if (fd.FileName != "")
            {
                // The folder is stored and saved before reading, so the next browse opens there
                // even if reading fails.
                string dir = Path.GetDirectoryName(fd.FileName);
                Properties.Settings.Default.ImportDir = dir;
                Properties.Settings.Default.Save();

                ImportFile.Text = fd.FileName;
                if (File.Exists(fd.FileName))
                {
                    StreamReader reader = null;
                    try
                    {
                        Cursor = Cursors.WaitCursor;
                        reader = new StreamReader(fd.FileName);
                        // Reads the whole file, not just its first lines, and rejoins them with
                        // \n; for lines a, b, c the preview is a\nb\nc. An empty file gives an
                        // empty preview because ReadLine returns null.
                        StringBuilder sb = new StringBuilder(reader.ReadLine());
                        while (reader.Peek() != -1)
                        {
                            sb.Append("\n" + reader.ReadLine());
                        }
                        PreviewBox.Text = sb.ToString();
                        reader.Close();
                    }
                    catch (Exception ex)
                    {
                        Cursor = Cursors.Default;
                        // The logger reports whether it wrote the entry; only then does the
                        // message include the exception text and the address in
                        // Constants.EMAIL_ADDRESS.
                        bool logged = WLKLogger.ErrorLogMessage(ex.Message + "\n" + ex.StackTrace);
                        if (logged)
                        {
                            MessageBox.Show((string)labelText["ReadingImportFileError1"] + "\n" +
                            (string)labelText["ReadingImportError1"] + " " +
                            ex.Message + " " +
                            (string)labelText["ReadingImportError2"] + " " + Constants.EMAIL_ADDRESS);
                        }
                        else
                        {
                            MessageBox.Show((string)labelText["ReadingImportFileError2"]);
                        }
                    }
                    finally
                    {
                        // Runs on success and failure alike, so the cursor is restored and the
                        // reader closed even when ReadLine throws.
                        Cursor = Cursors.Default;
                        if (reader != null)
                            reader.Close();
                    }
                }
                else
                {
                    MessageBox.Show((string)labelText["ReadingImportFileError3"]);
                }
            }
        }

        private void BrowseWLK_Click(object sender, EventArgs e)
        {
            try
            {
                // The dialog result is not examined: the path box and the saved setting are
                // overwritten with SelectedPath either way, and on cancel SelectedPath keeps the
                // preset value.
                FolderBrowserDialog folder = new FolderBrowserDialog();
                if (Properties.Settings.Default.WLKDir != "")
                {
                    folder.SelectedPath = Properties.Settings.Default.WLKDir;
                }
                folder.ShowDialog();
                WLKDirctoryPath.Text = folder.SelectedPath;
                Properties.Settings.Default.WLKDir = folder.SelectedPath;
                Properties.Settings.Default.Save();
            }
            catch (Exception ex)
            {
                bool logged = WLKLogger.ErrorLogMessage(ex.Message + "\n" + ex.StackTrace);
                if (logged)
                {
                    MessageBox.Show((string)labelText["ReadingImportDirectoryError1"] + "\n" +
                    (string)labelText["ReadingImportError1"] + " " +
                    ex.Message + " " +
                    (string)labelText["ReadingImportError2"] + " " + Constants.EMAIL_ADDRESS);
                }
                else
                {
                    MessageBox.Show((string)labelText["ReadingImportDirectoryError1"]);
                }
            }
        }

        /// <summary>
        /// Turning the header option on makes the count box editable; turning it off makes it
        /// read-only again but keeps its text. The parent then rechecks which buttons may be
        /// enabled.
        /// </summary>
        private void FirstLineHeaders_CheckedChanged(object sender, EventArgs e)
        {
            if (FirstLineHeaders.Checked)
            {
                NumHeaderLines.Enabled = true;
                NumHeaderLines.ReadOnly = false;
            }
            else
            {
                NumHeaderLines.Enabled = false;
                NumHeaderLines.ReadOnly = true;
            }
            _parentForm.EnableStep2Buttons();
        }

        /// <summary>
        /// Leaving the box checks that the text parses as a byte, so only whole numbers 0 to 255
        /// pass; "300", "-1" or "abc" show an error and clear the box, which fires TextChanged and
        /// rechecks the parent's buttons. An empty box is left alone.
        /// </summary>
        private void NumHeaderLines_Leave(object sender, EventArgs e)
        {
            //make sure its a valid number
            if (NumHeaderLines.Text != "")
            {
                byte val = 0;
                bool isValid = byte.TryParse(NumHeaderLines.Text, out val);
                if (!isValid)
                {
                    MessageBox.Show((string)labelText["NumHeadersError1"]);
                    NumHeaderLines.Text = "";
                    return;
                }
                if (val < 0)
                {
                    MessageBox.Show((string)labelText["NumHeadersError1"]);
                    NumHeaderLines.Text = "";
                    return;
                }
            }
        }

        /// <summary>
        /// Same pattern as the header check box, for the single-character custom delimiter box.
        /// </summary>
        private void Other_CheckedChanged(object sender, EventArgs e)
        {
            if (Other.Checked)
            {
                OtherDelimiter.Enabled = true;
                OtherDelimiter.ReadOnly = false;
            }
            else
            {
                OtherDelimiter.Enabled = false;
                OtherDelimiter.ReadOnly = true;
            }
            _parentForm.EnableStep2Buttons();
        }

        /// <summary>
        /// Moving to the next step is left entirely to the parent form.
        /// </summary>
        private void NextStep1_Click(object sender, EventArgs e)
        {
            _parentForm.GoToStep2();
        }

        /// <summary>
        /// Each of these text handlers asks the parent to re-evaluate its buttons, so the enabled
        /// state follows every keystroke.
        /// </summary>
        private void ImportFile_TextChanged(object sender, EventArgs e)
        {
            _parentForm.EnableStep2Buttons();
        }

        private void WLKDirctoryPath_TextChanged(object sender, EventArgs e)
        {
            _parentForm.EnableStep2Buttons();
        }

        private void NumHeaderLines_TextChanged(object sender, EventArgs e)
        {
            _parentForm.EnableStep2Buttons();
        }

        private void OtherDelimiter_TextChanged(object sender, EventArgs e)
        {
            _parentForm.EnableStep2Buttons();
        }
    }
}
