namespace WLKReaderWriter.Forms
{
    partial class CreateNewFilesDialog
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label newFileLabelLine1;
        private System.Windows.Forms.CheckBox allFilesCheck;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button cancelButton;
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
            this.newFileLabelLine1 = new System.Windows.Forms.Label();
            this.allFilesCheck = new System.Windows.Forms.CheckBox();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // newFileLabelLine1
            // 
            this.newFileLabelLine1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.newFileLabelLine1.Location = new System.Drawing.Point(13, 13);
            this.newFileLabelLine1.Name = "newFileLabelLine1";
            this.newFileLabelLine1.Size = new System.Drawing.Size(406, 48);
            this.newFileLabelLine1.TabIndex = 0;
            this.newFileLabelLine1.Text = "The file does not exist, would you like to create a new one?";
            // 
            // allFilesCheck
            // 
            this.allFilesCheck.AutoSize = true;
            this.allFilesCheck.Checked = true;
            this.allFilesCheck.CheckState = System.Windows.Forms.CheckState.Checked;
            this.allFilesCheck.Location = new System.Drawing.Point(16, 64);
            this.allFilesCheck.Name = "allFilesCheck";
            this.allFilesCheck.Size = new System.Drawing.Size(134, 17);
            this.allFilesCheck.TabIndex = 2;
            this.allFilesCheck.Text = "Do this for all new Files";
            this.allFilesCheck.UseVisualStyleBackColor = true;
            // 
            // okButton
            // 
            this.okButton.Location = new System.Drawing.Point(237, 81);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(88, 33);
            this.okButton.TabIndex = 3;
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(331, 81);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(88, 33);
            this.cancelButton.TabIndex = 4;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.UseVisualStyleBackColor = true;
            // 
            // CreateNewFilesDialog
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(431, 126);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.allFilesCheck);
            this.Controls.Add(this.newFileLabelLine1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "CreateNewFilesDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Create New File";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
