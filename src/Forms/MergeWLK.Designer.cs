namespace WLKReaderWriter.Forms
{
    partial class MergeWLK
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MergeWLK));
            this.mainWLKLabel = new System.Windows.Forms.Label();
            this.mainWLKText = new System.Windows.Forms.TextBox();
            this.mainWLKBrowseButton = new System.Windows.Forms.Button();
            this.mergeWLKBrowseButton = new System.Windows.Forms.Button();
            this.mergeWLKText = new System.Windows.Forms.TextBox();
            this.mergeWLKLabel = new System.Windows.Forms.Label();
            this.mergeButton = new System.Windows.Forms.Button();
            this.monthDropLabel = new System.Windows.Forms.Label();
            this.monthDrop = new System.Windows.Forms.ComboBox();
            this.yearText = new System.Windows.Forms.TextBox();
            this.yearLabel = new System.Windows.Forms.Label();
            this.filesToMergeGroupbox = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.mergeWLKDateGroupbox = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.filesToMergeGroupbox.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.mergeWLKDateGroupbox.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainWLKLabel
            // 
            this.mainWLKLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.mainWLKLabel.AutoSize = true;
            this.mainWLKLabel.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mainWLKLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.mainWLKLabel.Location = new System.Drawing.Point(31, 3);
            this.mainWLKLabel.Name = "mainWLKLabel";
            this.mainWLKLabel.Size = new System.Drawing.Size(95, 31);
            this.mainWLKLabel.TabIndex = 0;
            this.mainWLKLabel.Text = "Main WLK File";
            this.mainWLKLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mainWLKText
            // 
            this.mainWLKText.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.mainWLKText.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mainWLKText.ForeColor = System.Drawing.SystemColors.ControlText;
            this.mainWLKText.Location = new System.Drawing.Point(132, 6);
            this.mainWLKText.Name = "mainWLKText";
            this.mainWLKText.Size = new System.Drawing.Size(430, 23);
            this.mainWLKText.TabIndex = 1;
            this.mainWLKText.TextChanged += new System.EventHandler(this.mainWLKText_TextChanged);
            // 
            // mainWLKBrowseButton
            // 
            this.mainWLKBrowseButton.AutoSize = true;
            this.mainWLKBrowseButton.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mainWLKBrowseButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.mainWLKBrowseButton.Location = new System.Drawing.Point(568, 6);
            this.mainWLKBrowseButton.Name = "mainWLKBrowseButton";
            this.mainWLKBrowseButton.Size = new System.Drawing.Size(75, 25);
            this.mainWLKBrowseButton.TabIndex = 2;
            this.mainWLKBrowseButton.Text = "Browse ...";
            this.mainWLKBrowseButton.UseVisualStyleBackColor = true;
            this.mainWLKBrowseButton.Click += new System.EventHandler(this.mainWLKBrowseButton_Click);
            // 
            // mergeWLKBrowseButton
            // 
            this.mergeWLKBrowseButton.AutoSize = true;
            this.mergeWLKBrowseButton.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mergeWLKBrowseButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.mergeWLKBrowseButton.Location = new System.Drawing.Point(568, 37);
            this.mergeWLKBrowseButton.Name = "mergeWLKBrowseButton";
            this.mergeWLKBrowseButton.Size = new System.Drawing.Size(75, 25);
            this.mergeWLKBrowseButton.TabIndex = 5;
            this.mergeWLKBrowseButton.Text = "Browse ...";
            this.mergeWLKBrowseButton.UseVisualStyleBackColor = true;
            this.mergeWLKBrowseButton.Click += new System.EventHandler(this.mergeWLKBrowseButton_Click);
            // 
            // mergeWLKText
            // 
            this.mergeWLKText.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mergeWLKText.ForeColor = System.Drawing.SystemColors.ControlText;
            this.mergeWLKText.Location = new System.Drawing.Point(132, 37);
            this.mergeWLKText.Name = "mergeWLKText";
            this.mergeWLKText.Size = new System.Drawing.Size(430, 23);
            this.mergeWLKText.TabIndex = 4;
            // 
            // mergeWLKLabel
            // 
            this.mergeWLKLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.mergeWLKLabel.AutoSize = true;
            this.mergeWLKLabel.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mergeWLKLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.mergeWLKLabel.Location = new System.Drawing.Point(6, 34);
            this.mergeWLKLabel.Name = "mergeWLKLabel";
            this.mergeWLKLabel.Size = new System.Drawing.Size(120, 31);
            this.mergeWLKLabel.TabIndex = 3;
            this.mergeWLKLabel.Text = "WLK File to Merge";
            this.mergeWLKLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mergeButton
            // 
            this.mergeButton.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mergeButton.Location = new System.Drawing.Point(580, 250);
            this.mergeButton.Name = "mergeButton";
            this.mergeButton.Size = new System.Drawing.Size(94, 26);
            this.mergeButton.TabIndex = 6;
            this.mergeButton.Text = "Merge";
            this.mergeButton.UseVisualStyleBackColor = true;
            this.mergeButton.Click += new System.EventHandler(this.mergeButton_Click);
            // 
            // monthDropLabel
            // 
            this.monthDropLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.monthDropLabel.AutoSize = true;
            this.monthDropLabel.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.monthDropLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.monthDropLabel.Location = new System.Drawing.Point(6, 3);
            this.monthDropLabel.Name = "monthDropLabel";
            this.monthDropLabel.Size = new System.Drawing.Size(155, 30);
            this.monthDropLabel.TabIndex = 7;
            this.monthDropLabel.Text = "Month of Main WLK File";
            this.monthDropLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // monthDrop
            // 
            this.monthDrop.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.monthDrop.ForeColor = System.Drawing.SystemColors.ControlText;
            this.monthDrop.FormattingEnabled = true;
            this.monthDrop.Location = new System.Drawing.Point(167, 6);
            this.monthDrop.Name = "monthDrop";
            this.monthDrop.Size = new System.Drawing.Size(146, 23);
            this.monthDrop.TabIndex = 8;
            // 
            // yearText
            // 
            this.yearText.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.yearText.ForeColor = System.Drawing.SystemColors.ControlText;
            this.yearText.Location = new System.Drawing.Point(167, 36);
            this.yearText.Name = "yearText";
            this.yearText.Size = new System.Drawing.Size(77, 23);
            this.yearText.TabIndex = 10;
            this.yearText.Leave += new System.EventHandler(this.yearText_Leave);
            // 
            // yearLabel
            // 
            this.yearLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.yearLabel.AutoSize = true;
            this.yearLabel.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.yearLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.yearLabel.Location = new System.Drawing.Point(21, 33);
            this.yearLabel.Name = "yearLabel";
            this.yearLabel.Size = new System.Drawing.Size(140, 30);
            this.yearLabel.TabIndex = 11;
            this.yearLabel.Text = "Year of Main WLK File";
            this.yearLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // filesToMergeGroupbox
            // 
            this.filesToMergeGroupbox.Controls.Add(this.tableLayoutPanel1);
            this.filesToMergeGroupbox.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.filesToMergeGroupbox.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.filesToMergeGroupbox.Location = new System.Drawing.Point(12, 12);
            this.filesToMergeGroupbox.Name = "filesToMergeGroupbox";
            this.filesToMergeGroupbox.Size = new System.Drawing.Size(662, 117);
            this.filesToMergeGroupbox.TabIndex = 12;
            this.filesToMergeGroupbox.TabStop = false;
            this.filesToMergeGroupbox.Text = "Files to Merge";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.mainWLKLabel, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.mainWLKText, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.mainWLKBrowseButton, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.mergeWLKBrowseButton, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.mergeWLKLabel, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.mergeWLKText, 1, 1);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(7, 26);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.Padding = new System.Windows.Forms.Padding(3);
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(649, 68);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // mergeWLKDateGroupbox
            // 
            this.mergeWLKDateGroupbox.Controls.Add(this.tableLayoutPanel2);
            this.mergeWLKDateGroupbox.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mergeWLKDateGroupbox.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.mergeWLKDateGroupbox.Location = new System.Drawing.Point(13, 135);
            this.mergeWLKDateGroupbox.Name = "mergeWLKDateGroupbox";
            this.mergeWLKDateGroupbox.Size = new System.Drawing.Size(662, 109);
            this.mergeWLKDateGroupbox.TabIndex = 13;
            this.mergeWLKDateGroupbox.TabStop = false;
            this.mergeWLKDateGroupbox.Text = "File Month/Year";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.yearLabel, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.monthDropLabel, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.monthDrop, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.yearText, 1, 1);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(7, 26);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.Padding = new System.Windows.Forms.Padding(3);
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(642, 66);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // MergeWLK
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(687, 288);
            this.Controls.Add(this.mergeWLKDateGroupbox);
            this.Controls.Add(this.filesToMergeGroupbox);
            this.Controls.Add(this.mergeButton);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MergeWLK";
            this.Text = "Merge WLK Files";
            this.filesToMergeGroupbox.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.mergeWLKDateGroupbox.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label mainWLKLabel;
        private System.Windows.Forms.TextBox mainWLKText;
        private System.Windows.Forms.Button mainWLKBrowseButton;
        private System.Windows.Forms.Button mergeWLKBrowseButton;
        private System.Windows.Forms.TextBox mergeWLKText;
        private System.Windows.Forms.Label mergeWLKLabel;
        private System.Windows.Forms.Button mergeButton;
        private System.Windows.Forms.Label monthDropLabel;
        private System.Windows.Forms.ComboBox monthDrop;
        private System.Windows.Forms.TextBox yearText;
        private System.Windows.Forms.Label yearLabel;
        private System.Windows.Forms.GroupBox filesToMergeGroupbox;
        private System.Windows.Forms.GroupBox mergeWLKDateGroupbox;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
    }
}
