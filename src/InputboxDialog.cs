/*
 * Asks the user for one value and accepts only number-like text. The constructor sets the title
 * and prompt, then loads translated button captions and keeps the label table for the later error
 * message. OK_Click trims the input and rejects it for "..", "----", a misplaced '-', or any
 * character other than digits, '-' and '.'. Accepted text is stored in ReturnValue and the form
 * closes. Empty input also closes the form, leaving ReturnValue as it was, and Cancel stores the
 * literal "Cancel" there.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

namespace WLKReaderWriter
{
	
	public class InputboxDialog : System.Windows.Forms.Form
	{
		private System.Windows.Forms.TextBox InputBox;
		private System.Windows.Forms.Button OKButton;
		private System.Windows.Forms.Button cancelButton;
		private System.Windows.Forms.Label CaptionTextLabel;
		/// <summary>
		/// Kept as a field because OK_Click reads its error message from this same table.
		/// </summary>
		private Hashtable labelText;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		
		
		
		/// <summary>
		/// returnValue stays null unless OK accepts non-empty text or Cancel is pressed.
		/// </summary>
		private string captionTitle, captionText, returnValue;
		public InputboxDialog(string dialogText, string dialogTitle)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			//
			captionTitle = dialogTitle;
			captionText = dialogText;
			CaptionTextLabel.Text = captionText;
			this.Text = captionTitle;
			
			fillLabels();
		
		}
		
		private void fillLabels()
		{
			string tLanguage = WLKReaderWriter.Properties.Settings.Default.Language; 
			
			if (tLanguage == "")
			{
				tLanguage = "English";
			}
			
			utils.Translate tCurrTranslater = new utils.Translate(tLanguage);
			
			labelText = tCurrTranslater.MainLabelValues;
			
			OKButton.Text = (string)labelText["OK"];
			cancelButton.Text = (string)labelText["Cancel"];
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InputboxDialog));
            this.CaptionTextLabel = new System.Windows.Forms.Label();
            this.InputBox = new System.Windows.Forms.TextBox();
            this.OKButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // CaptionTextLabel
            // 
            this.CaptionTextLabel.Location = new System.Drawing.Point(8, 8);
            this.CaptionTextLabel.Name = "CaptionTextLabel";
            this.CaptionTextLabel.Size = new System.Drawing.Size(400, 48);
            this.CaptionTextLabel.TabIndex = 0;
            this.CaptionTextLabel.Text = "CaptionText";
            // 
            // InputBox
            // 
            this.InputBox.Location = new System.Drawing.Point(8, 64);
            this.InputBox.Name = "InputBox";
            this.InputBox.Size = new System.Drawing.Size(392, 20);
            this.InputBox.TabIndex = 1;
            this.InputBox.Leave += new System.EventHandler(this.InputBox_Leave);
            // 
            // OKButton
            // 
            this.OKButton.Location = new System.Drawing.Point(80, 96);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(80, 32);
            this.OKButton.TabIndex = 2;
            this.OKButton.Text = "OK";
            this.OKButton.Click += new System.EventHandler(this.OK_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(248, 96);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(80, 32);
            this.cancelButton.TabIndex = 3;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.Click += new System.EventHandler(this.Cancel_Click);
            // 
            // InputboxDialog
            // 
            this.AcceptButton = this.OKButton;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(416, 150);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.OKButton);
            this.Controls.Add(this.InputBox);
            this.Controls.Add(this.CaptionTextLabel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "InputboxDialog";
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
		public string CaptionTitle
		{
			get
			{
				return captionTitle;
			}
			set
			{
				captionTitle = value;
				this.Text = captionTitle;
			}
		}
		public string CaptionText
		{
			get
			{
				return captionText;
			}
			set
			{
				captionText = value;
				CaptionTextLabel.Text = captionText;
			}
		}
		public string ReturnValue
		{
			get
			{
				return returnValue;
			}
			set
			{
				returnValue = value;
			}
		}
		private void InputBox_Leave(object sender, System.EventArgs e)
		{		
		
		}
		private void OK_Click(object sender, System.EventArgs e)
		{
			
			// Trimmed first so that surrounding spaces do not fail the character check; the array
			// is taken from the trimmed text.
			string myReturnValue = InputBox.Text.Trim();
			System.Char[] charR = myReturnValue.ToCharArray();
			System.Boolean trueOrFalse = true;
			
			if ( myReturnValue != null && myReturnValue != "" )
			{
				//Check that the input holds no ".."
				
				if ( myReturnValue.IndexOf ( ".." ) >= 0 )
				{
					trueOrFalse = false;
				}
			
				//Found '-' in the middle of the input and wasn't '---'
				//			Another checking for the case that the input "---"
				if ( myReturnValue.IndexOf ( "----" ) >= 0 && trueOrFalse != false)
				{
					trueOrFalse = false;
				}
				else if ( myReturnValue.IndexOf ( "-", 1 ) > 0 && myReturnValue != "---")
				{
					trueOrFalse = false;
				}
				
					if ( trueOrFalse )
					{
						for ( int i = 0; i < charR.Length; i++)
						{
							// Only digits (codes 48 to 57), '-' (45) and '.' (46) pass; the first
							// other character sets the flag false and ends the scan.
							if (Convert.ToInt32(charR[i]) >= 48 && Convert.ToInt32(charR[i]) <= 57 || (Convert.ToInt32(charR[i]) == 45 || Convert.ToInt32(charR[i]) == 46))
							{
								//True
								trueOrFalse = true;
							}
							else
							{
								trueOrFalse = false;
								break;
							}
						}
					}
					if ( trueOrFalse )
					{
						returnValue = myReturnValue;
					}
					else
					{
						MessageBox.Show ( (string)labelText["inputBoxDialogErrorMessage"] );
						
						// Clears the box and, since the flag stays false, keeps the dialog open
						// for another try.
						InputBox.Text = "";
					}
			}
			if ( trueOrFalse ) 
			{
				this.Close();
			}
		}
		private void Cancel_Click(object sender, System.EventArgs e)
		{
			returnValue = "Cancel";
			this.Close();
		}
	}
}
