/*
 * Modal prompt raised when an input field holds an invalid value, letting the user continue with
 * the record, skip it, or cancel the import. Constructors build the controls, optionally put the
 * message in the label, then overwrite the captions with translated text. Each button records its
 * choice in result and then closes the form. Closing the form any other way leaves whatever result
 * already held, which is cancel by default.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Collections;

namespace WLKReaderWriter
{
	/// <summary>
	/// Summary description for BadRecord.
	/// </summary>
	public class BadRecord : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label TextLabel;
		private System.Windows.Forms.Button ContRec;
		private System.Windows.Forms.Button SkipRec;
		private System.Windows.Forms.Button CancelImport;
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Starts at cancel, so a form closed without pressing any button reads as a cancelled
		/// import.
		/// </summary>
		private BadRecord.InvalidFieldResult _result = BadRecord.InvalidFieldResult.cancel;

		public BadRecord.InvalidFieldResult result
		{
			get
			{
				return(this._result);
			}
			set
			{
				this._result = value;
			}
		}


		public BadRecord()
		{
			InitializeComponent();
			fillLabels();
		}

		public BadRecord(string displayText)
		{
			InitializeComponent();
			// Set before fillLabels, which never touches TextLabel, so the caller's message is
			// kept.
			TextLabel.Text = displayText;
			fillLabels();
		}
		/// <summary>
		/// Must run after InitializeComponent, since it replaces the English captions on controls
		/// that method creates; a key missing from the translated table yields null.
		/// </summary>
		private void fillLabels()
		{
			string tLanguage = WLKReaderWriter.Properties.Settings.Default.Language; 
			
			if(tLanguage == "")
			{
				tLanguage = "English";
			}
			
			utils.Translate tCurrTranslater = new utils.Translate(tLanguage);
			 
			Hashtable labelText = tCurrTranslater.MainLabelValues;
			
			
			this.Text = (string)labelText["BadRecord"];
			ContRec.Text = (string)labelText["ContRec"];
			SkipRec.Text = (string)labelText["SkipRec"];
			CancelImport.Text = (string)labelText["CancelImport"];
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
            this.TextLabel = new System.Windows.Forms.Label();
            this.ContRec = new System.Windows.Forms.Button();
            this.SkipRec = new System.Windows.Forms.Button();
            this.CancelImport = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // TextLabel
            // 
            this.TextLabel.Location = new System.Drawing.Point(16, 16);
            this.TextLabel.Name = "TextLabel";
            this.TextLabel.Size = new System.Drawing.Size(512, 96);
            this.TextLabel.TabIndex = 0;
            // 
            // ContRec
            // 
            this.ContRec.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ContRec.Location = new System.Drawing.Point(16, 128);
            this.ContRec.Name = "ContRec";
            this.ContRec.Size = new System.Drawing.Size(96, 40);
            this.ContRec.TabIndex = 1;
            this.ContRec.Text = "Continue Record";
            this.ContRec.Click += new System.EventHandler(this.ContRec_Click);
            // 
            // SkipRec
            // 
            this.SkipRec.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SkipRec.Location = new System.Drawing.Point(216, 128);
            this.SkipRec.Name = "SkipRec";
            this.SkipRec.Size = new System.Drawing.Size(96, 40);
            this.SkipRec.TabIndex = 2;
            this.SkipRec.Text = "Skip Record";
            this.SkipRec.Click += new System.EventHandler(this.SkipRec_Click);
            // 
            // CancelImport
            // 
            this.CancelImport.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CancelImport.Location = new System.Drawing.Point(424, 128);
            this.CancelImport.Name = "CancelImport";
            this.CancelImport.Size = new System.Drawing.Size(96, 40);
            this.CancelImport.TabIndex = 3;
            this.CancelImport.Text = "Cancel Import";
            this.CancelImport.Click += new System.EventHandler(this.CancelImport_Click);
            // 
            // BadRecord
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(536, 190);
            this.Controls.Add(this.CancelImport);
            this.Controls.Add(this.SkipRec);
            this.Controls.Add(this.ContRec);
            this.Controls.Add(this.TextLabel);
            this.Name = "BadRecord";
            this.Text = "Invalid Input Field Value";
            this.ResumeLayout(false);

		}
		#endregion

		private void ContRec_Click(object sender, System.EventArgs e)
		{
			this._result = BadRecord.InvalidFieldResult.cont;
			Close();
		}

		private void SkipRec_Click(object sender, System.EventArgs e)
		{
			this._result = BadRecord.InvalidFieldResult.skip;
			Close();
		}

		private void CancelImport_Click(object sender, System.EventArgs e)
		{
			this._result = BadRecord.InvalidFieldResult.cancel;
			Close();
		}


		/// <summary>
		/// Read by the caller through result after the form closes; cont is the continue choice.
		/// </summary>
		public enum InvalidFieldResult
		{
			cont, skip, cancel
		}
	}
}
