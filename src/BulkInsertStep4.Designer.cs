namespace WLKReaderWriter
{
    partial class BulkInsertStep4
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.step4TitleLabel = new System.Windows.Forms.Label();
            this.StartImportButton = new System.Windows.Forms.Button();
            this.ImportProgressBar = new System.Windows.Forms.ProgressBar();
            this.PreviousStep3 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // step4TitleLabel
            // 
            this.step4TitleLabel.Font = new System.Drawing.Font("Garamond", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.step4TitleLabel.Location = new System.Drawing.Point(20, 40);
            this.step4TitleLabel.Name = "step4TitleLabel";
            this.step4TitleLabel.Size = new System.Drawing.Size(900, 60);
            this.step4TitleLabel.TabIndex = 0;
            this.step4TitleLabel.Text = "Press Start Import to write the records into the WLK files.";
            this.step4TitleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // StartImportButton
            // 
            this.StartImportButton.Location = new System.Drawing.Point(396, 130);
            this.StartImportButton.Name = "StartImportButton";
            this.StartImportButton.Size = new System.Drawing.Size(150, 30);
            this.StartImportButton.TabIndex = 1;
            this.StartImportButton.Text = "Start Import";
            this.StartImportButton.Click += new System.EventHandler(this.StartImportButton_Click);
            // 
            // ImportProgressBar
            // 
            this.ImportProgressBar.Location = new System.Drawing.Point(121, 190);
            this.ImportProgressBar.Name = "ImportProgressBar";
            this.ImportProgressBar.Size = new System.Drawing.Size(700, 23);
            this.ImportProgressBar.TabIndex = 2;
            this.ImportProgressBar.Visible = false;
            // 
            // PreviousStep3
            // 
            this.PreviousStep3.Location = new System.Drawing.Point(764, 389);
            this.PreviousStep3.Name = "PreviousStep3";
            this.PreviousStep3.Size = new System.Drawing.Size(75, 23);
            this.PreviousStep3.TabIndex = 3;
            this.PreviousStep3.Text = "<< Previous";
            this.PreviousStep3.Click += new System.EventHandler(this.PreviousStep3_Click);
            // 
            // BulkInsertStep4
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.step4TitleLabel);
            this.Controls.Add(this.StartImportButton);
            this.Controls.Add(this.ImportProgressBar);
            this.Controls.Add(this.PreviousStep3);
            this.Name = "BulkInsertStep4";
            this.Size = new System.Drawing.Size(942, 417);
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.Label step4TitleLabel;
        public System.Windows.Forms.Button StartImportButton;
        public System.Windows.Forms.ProgressBar ImportProgressBar;
        public System.Windows.Forms.Button PreviousStep3;
    }
}
