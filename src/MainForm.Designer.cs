namespace WLKReaderWriter
{
    partial class MainForm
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
            this.mainMenu = new System.Windows.Forms.MenuStrip();
            this.fileMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.openMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.bulkInsertMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mergeWLKMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.languageMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.englishMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.espanolMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fileLabel = new System.Windows.Forms.Label();
            this.fileNameText = new System.Windows.Forms.Label();
            this.totalRecordsLabel = new System.Windows.Forms.Label();
            this.totalRecordsText = new System.Windows.Forms.Label();
            this.dayLabel = new System.Windows.Forms.Label();
            this.dayDrop = new System.Windows.Forms.ComboBox();
            this.insertRecordButton = new System.Windows.Forms.Button();
            this.deleteRecordButton = new System.Windows.Forms.Button();
            this.recordsGrid = new System.Windows.Forms.DataGridView();
            this.mainMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.recordsGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // mainMenu
            // 
            this.mainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileMenu,
            this.toolsMenu,
            this.languageMenu});
            this.mainMenu.Location = new System.Drawing.Point(0, 0);
            this.mainMenu.Name = "mainMenu";
            this.mainMenu.Size = new System.Drawing.Size(984, 24);
            this.mainMenu.TabIndex = 0;
            // 
            // fileMenu
            // 
            this.fileMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openMenuItem,
            this.exitMenuItem});
            this.fileMenu.Name = "fileMenu";
            this.fileMenu.Size = new System.Drawing.Size(37, 20);
            this.fileMenu.Text = "File";
            // 
            // openMenuItem
            // 
            this.openMenuItem.Name = "openMenuItem";
            this.openMenuItem.Size = new System.Drawing.Size(180, 22);
            this.openMenuItem.Text = "Open WLK File...";
            this.openMenuItem.Click += new System.EventHandler(this.openMenuItem_Click);
            // 
            // exitMenuItem
            // 
            this.exitMenuItem.Name = "exitMenuItem";
            this.exitMenuItem.Size = new System.Drawing.Size(180, 22);
            this.exitMenuItem.Text = "Exit";
            this.exitMenuItem.Click += new System.EventHandler(this.exitMenuItem_Click);
            // 
            // toolsMenu
            // 
            this.toolsMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bulkInsertMenuItem,
            this.mergeWLKMenuItem});
            this.toolsMenu.Name = "toolsMenu";
            this.toolsMenu.Size = new System.Drawing.Size(46, 20);
            this.toolsMenu.Text = "Tools";
            // 
            // bulkInsertMenuItem
            // 
            this.bulkInsertMenuItem.Name = "bulkInsertMenuItem";
            this.bulkInsertMenuItem.Size = new System.Drawing.Size(180, 22);
            this.bulkInsertMenuItem.Text = "Bulk Insert...";
            this.bulkInsertMenuItem.Click += new System.EventHandler(this.bulkInsertMenuItem_Click);
            // 
            // mergeWLKMenuItem
            // 
            this.mergeWLKMenuItem.Name = "mergeWLKMenuItem";
            this.mergeWLKMenuItem.Size = new System.Drawing.Size(180, 22);
            this.mergeWLKMenuItem.Text = "Merge WLK Files...";
            this.mergeWLKMenuItem.Click += new System.EventHandler(this.mergeWLKMenuItem_Click);
            // 
            // languageMenu
            // 
            this.languageMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.englishMenuItem,
            this.espanolMenuItem});
            this.languageMenu.Name = "languageMenu";
            this.languageMenu.Size = new System.Drawing.Size(71, 20);
            this.languageMenu.Text = "Language";
            // 
            // englishMenuItem
            // 
            this.englishMenuItem.Name = "englishMenuItem";
            this.englishMenuItem.Size = new System.Drawing.Size(180, 22);
            this.englishMenuItem.Text = "English";
            this.englishMenuItem.Click += new System.EventHandler(this.englishMenuItem_Click);
            // 
            // espanolMenuItem
            // 
            this.espanolMenuItem.Name = "espanolMenuItem";
            this.espanolMenuItem.Size = new System.Drawing.Size(180, 22);
            this.espanolMenuItem.Text = "Spanish";
            this.espanolMenuItem.Click += new System.EventHandler(this.espanolMenuItem_Click);
            // 
            // fileLabel
            // 
            this.fileLabel.AutoSize = true;
            this.fileLabel.Location = new System.Drawing.Point(12, 36);
            this.fileLabel.Name = "fileLabel";
            this.fileLabel.Size = new System.Drawing.Size(26, 13);
            this.fileLabel.TabIndex = 1;
            this.fileLabel.Text = "File:";
            // 
            // fileNameText
            // 
            this.fileNameText.AutoSize = true;
            this.fileNameText.Location = new System.Drawing.Point(80, 36);
            this.fileNameText.Name = "fileNameText";
            this.fileNameText.Size = new System.Drawing.Size(0, 13);
            this.fileNameText.TabIndex = 2;
            // 
            // totalRecordsLabel
            // 
            this.totalRecordsLabel.AutoSize = true;
            this.totalRecordsLabel.Location = new System.Drawing.Point(300, 36);
            this.totalRecordsLabel.Name = "totalRecordsLabel";
            this.totalRecordsLabel.Size = new System.Drawing.Size(95, 13);
            this.totalRecordsLabel.TabIndex = 3;
            this.totalRecordsLabel.Text = "Records in month:";
            // 
            // totalRecordsText
            // 
            this.totalRecordsText.AutoSize = true;
            this.totalRecordsText.Location = new System.Drawing.Point(420, 36);
            this.totalRecordsText.Name = "totalRecordsText";
            this.totalRecordsText.Size = new System.Drawing.Size(0, 13);
            this.totalRecordsText.TabIndex = 4;
            // 
            // dayLabel
            // 
            this.dayLabel.AutoSize = true;
            this.dayLabel.Location = new System.Drawing.Point(12, 68);
            this.dayLabel.Name = "dayLabel";
            this.dayLabel.Size = new System.Drawing.Size(29, 13);
            this.dayLabel.TabIndex = 5;
            this.dayLabel.Text = "Day:";
            // 
            // dayDrop
            // 
            this.dayDrop.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dayDrop.Location = new System.Drawing.Point(80, 64);
            this.dayDrop.Name = "dayDrop";
            this.dayDrop.Size = new System.Drawing.Size(150, 21);
            this.dayDrop.TabIndex = 6;
            this.dayDrop.SelectedIndexChanged += new System.EventHandler(this.dayDrop_SelectedIndexChanged);
            // 
            // insertRecordButton
            // 
            this.insertRecordButton.Enabled = false;
            this.insertRecordButton.Location = new System.Drawing.Point(250, 62);
            this.insertRecordButton.Name = "insertRecordButton";
            this.insertRecordButton.Size = new System.Drawing.Size(120, 25);
            this.insertRecordButton.TabIndex = 7;
            this.insertRecordButton.Text = "Insert Record";
            this.insertRecordButton.UseVisualStyleBackColor = true;
            this.insertRecordButton.Click += new System.EventHandler(this.insertRecordButton_Click);
            // 
            // deleteRecordButton
            // 
            this.deleteRecordButton.Enabled = false;
            this.deleteRecordButton.Location = new System.Drawing.Point(380, 62);
            this.deleteRecordButton.Name = "deleteRecordButton";
            this.deleteRecordButton.Size = new System.Drawing.Size(120, 25);
            this.deleteRecordButton.TabIndex = 8;
            this.deleteRecordButton.Text = "Delete Record";
            this.deleteRecordButton.UseVisualStyleBackColor = true;
            this.deleteRecordButton.Click += new System.EventHandler(this.deleteRecordButton_Click);
            // 
            // recordsGrid
            // 
            this.recordsGrid.AllowUserToAddRows = false;
            this.recordsGrid.AllowUserToDeleteRows = false;
            this.recordsGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.recordsGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.recordsGrid.Location = new System.Drawing.Point(12, 98);
            this.recordsGrid.MultiSelect = false;
            this.recordsGrid.Name = "recordsGrid";
            this.recordsGrid.ReadOnly = true;
            this.recordsGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.recordsGrid.Size = new System.Drawing.Size(960, 450);
            this.recordsGrid.TabIndex = 9;
            this.recordsGrid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.recordsGrid_CellDoubleClick);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 560);
            this.Controls.Add(this.recordsGrid);
            this.Controls.Add(this.deleteRecordButton);
            this.Controls.Add(this.insertRecordButton);
            this.Controls.Add(this.dayDrop);
            this.Controls.Add(this.dayLabel);
            this.Controls.Add(this.totalRecordsText);
            this.Controls.Add(this.totalRecordsLabel);
            this.Controls.Add(this.fileNameText);
            this.Controls.Add(this.fileLabel);
            this.Controls.Add(this.mainMenu);
            this.MainMenuStrip = this.mainMenu;
            this.Name = "MainForm";
            this.Text = "WLK Reader Writer";
            this.mainMenu.ResumeLayout(false);
            this.mainMenu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.recordsGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip mainMenu;
        private System.Windows.Forms.ToolStripMenuItem fileMenu;
        private System.Windows.Forms.ToolStripMenuItem openMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolsMenu;
        private System.Windows.Forms.ToolStripMenuItem bulkInsertMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mergeWLKMenuItem;
        private System.Windows.Forms.ToolStripMenuItem languageMenu;
        private System.Windows.Forms.ToolStripMenuItem englishMenuItem;
        private System.Windows.Forms.ToolStripMenuItem espanolMenuItem;
        private System.Windows.Forms.Label fileLabel;
        private System.Windows.Forms.Label fileNameText;
        private System.Windows.Forms.Label totalRecordsLabel;
        private System.Windows.Forms.Label totalRecordsText;
        private System.Windows.Forms.Label dayLabel;
        private System.Windows.Forms.ComboBox dayDrop;
        private System.Windows.Forms.Button insertRecordButton;
        private System.Windows.Forms.Button deleteRecordButton;
        private System.Windows.Forms.DataGridView recordsGrid;
    }
}
