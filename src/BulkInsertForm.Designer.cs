namespace WLKReaderWriter
{
    partial class BulkInsertForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BulkInsertForm));
            this.StepLabel = new System.Windows.Forms.Label();
            this.Step1Button = new System.Windows.Forms.Button();
            this.bulkInsertStepsLabel = new System.Windows.Forms.Label();
            this.Step2Button = new System.Windows.Forms.Button();
            this.UnitTypeGroupbox = new System.Windows.Forms.GroupBox();
            this.MetricUnits = new System.Windows.Forms.RadioButton();
            this.StandardUnits = new System.Windows.Forms.RadioButton();
            this.Step4Button = new System.Windows.Forms.Button();
            this.Step3Button = new System.Windows.Forms.Button();
            this.WindUnitsGroup = new System.Windows.Forms.GroupBox();
            this.mpsRadio = new System.Windows.Forms.RadioButton();
            this.kmphRadio = new System.Windows.Forms.RadioButton();
            this.DefaultValuesLabel = new System.Windows.Forms.Label();
            this.bulkInsertStep3 = new WLKReaderWriter.BulkInsertStep3();
            this.bulkInsertStep2 = new WLKReaderWriter.BulkInsertStep2();
            this.bulkInsertStep1 = new WLKReaderWriter.BulkInsertStep1();
            this.bulkInsertStep4 = new WLKReaderWriter.BulkInsertStep4();
            this.UnitTypeGroupbox.SuspendLayout();
            this.WindUnitsGroup.SuspendLayout();
            this.SuspendLayout();
            // 
            // StepLabel
            // 
            this.StepLabel.AutoSize = true;
            this.StepLabel.Font = new System.Drawing.Font("Comic Sans MS", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.StepLabel.Location = new System.Drawing.Point(13, 13);
            this.StepLabel.Name = "StepLabel";
            this.StepLabel.Size = new System.Drawing.Size(159, 23);
            this.StepLabel.TabIndex = 1;
            this.StepLabel.Text = "Step 1 (Import File)";
            // 
            // Step1Button
            // 
            this.Step1Button.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Step1Button.FlatAppearance.BorderSize = 0;
            this.Step1Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Step1Button.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Step1Button.ForeColor = System.Drawing.Color.Blue;
            this.Step1Button.Location = new System.Drawing.Point(843, 492);
            this.Step1Button.Name = "Step1Button";
            this.Step1Button.Size = new System.Drawing.Size(23, 23);
            this.Step1Button.TabIndex = 2;
            this.Step1Button.Text = "1";
            this.Step1Button.UseVisualStyleBackColor = true;
            this.Step1Button.Click += new System.EventHandler(this.Step1Button_Click);
            // 
            // bulkInsertStepsLabel
            // 
            this.bulkInsertStepsLabel.AutoSize = true;
            this.bulkInsertStepsLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bulkInsertStepsLabel.Location = new System.Drawing.Point(789, 495);
            this.bulkInsertStepsLabel.Name = "bulkInsertStepsLabel";
            this.bulkInsertStepsLabel.Size = new System.Drawing.Size(48, 16);
            this.bulkInsertStepsLabel.TabIndex = 3;
            this.bulkInsertStepsLabel.Text = "Steps";
            // 
            // Step2Button
            // 
            this.Step2Button.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Step2Button.Enabled = false;
            this.Step2Button.FlatAppearance.BorderSize = 0;
            this.Step2Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Step2Button.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Step2Button.ForeColor = System.Drawing.Color.Blue;
            this.Step2Button.Location = new System.Drawing.Point(872, 492);
            this.Step2Button.Name = "Step2Button";
            this.Step2Button.Size = new System.Drawing.Size(23, 23);
            this.Step2Button.TabIndex = 5;
            this.Step2Button.Text = "2";
            this.Step2Button.UseVisualStyleBackColor = true;
            this.Step2Button.Click += new System.EventHandler(this.Step2Button_Click);
            // 
            // UnitTypeGroupbox
            // 
            this.UnitTypeGroupbox.Controls.Add(this.MetricUnits);
            this.UnitTypeGroupbox.Controls.Add(this.StandardUnits);
            this.UnitTypeGroupbox.Location = new System.Drawing.Point(745, 12);
            this.UnitTypeGroupbox.Name = "UnitTypeGroupbox";
            this.UnitTypeGroupbox.Size = new System.Drawing.Size(208, 47);
            this.UnitTypeGroupbox.TabIndex = 43;
            this.UnitTypeGroupbox.TabStop = false;
            this.UnitTypeGroupbox.Text = "Unit Type";
            // 
            // MetricUnits
            // 
            this.MetricUnits.Font = new System.Drawing.Font("Garamond", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MetricUnits.Location = new System.Drawing.Point(116, 17);
            this.MetricUnits.Name = "MetricUnits";
            this.MetricUnits.Size = new System.Drawing.Size(68, 24);
            this.MetricUnits.TabIndex = 1;
            this.MetricUnits.Text = "Metric";
            // 
            // StandardUnits
            // 
            this.StandardUnits.Checked = true;
            this.StandardUnits.Font = new System.Drawing.Font("Garamond", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.StandardUnits.Location = new System.Drawing.Point(6, 17);
            this.StandardUnits.Name = "StandardUnits";
            this.StandardUnits.Size = new System.Drawing.Size(104, 24);
            this.StandardUnits.TabIndex = 0;
            this.StandardUnits.TabStop = true;
            this.StandardUnits.Text = "Standard";
            this.StandardUnits.CheckedChanged += new System.EventHandler(this.StandardUnits_CheckedChanged);
            // 
            // Step4Button
            // 
            this.Step4Button.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Step4Button.Enabled = false;
            this.Step4Button.FlatAppearance.BorderSize = 0;
            this.Step4Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Step4Button.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Step4Button.ForeColor = System.Drawing.Color.Blue;
            this.Step4Button.Location = new System.Drawing.Point(930, 492);
            this.Step4Button.Name = "Step4Button";
            this.Step4Button.Size = new System.Drawing.Size(23, 23);
            this.Step4Button.TabIndex = 6;
            this.Step4Button.Text = "4";
            this.Step4Button.UseVisualStyleBackColor = true;
            this.Step4Button.Click += new System.EventHandler(this.Step4Button_Click);
            // 
            // Step3Button
            // 
            this.Step3Button.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Step3Button.Enabled = false;
            this.Step3Button.FlatAppearance.BorderSize = 0;
            this.Step3Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Step3Button.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Step3Button.ForeColor = System.Drawing.Color.Blue;
            this.Step3Button.Location = new System.Drawing.Point(901, 492);
            this.Step3Button.Name = "Step3Button";
            this.Step3Button.Size = new System.Drawing.Size(23, 23);
            this.Step3Button.TabIndex = 7;
            this.Step3Button.Text = "3";
            this.Step3Button.UseVisualStyleBackColor = true;
            this.Step3Button.Click += new System.EventHandler(this.Step3Button_Click);
            // 
            // WindUnitsGroup
            // 
            this.WindUnitsGroup.Controls.Add(this.mpsRadio);
            this.WindUnitsGroup.Controls.Add(this.kmphRadio);
            this.WindUnitsGroup.Location = new System.Drawing.Point(595, 12);
            this.WindUnitsGroup.Name = "WindUnitsGroup";
            this.WindUnitsGroup.Size = new System.Drawing.Size(144, 47);
            this.WindUnitsGroup.TabIndex = 46;
            this.WindUnitsGroup.TabStop = false;
            this.WindUnitsGroup.Text = "Wind Units";
            this.WindUnitsGroup.Visible = false;
            // 
            // mpsRadio
            // 
            this.mpsRadio.AutoSize = true;
            this.mpsRadio.Font = new System.Drawing.Font("Garamond", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mpsRadio.Location = new System.Drawing.Point(74, 18);
            this.mpsRadio.Name = "mpsRadio";
            this.mpsRadio.Size = new System.Drawing.Size(52, 22);
            this.mpsRadio.TabIndex = 1;
            this.mpsRadio.Text = "m/s";
            this.mpsRadio.UseVisualStyleBackColor = true;
            // 
            // kmphRadio
            // 
            this.kmphRadio.AutoSize = true;
            this.kmphRadio.Checked = true;
            this.kmphRadio.Font = new System.Drawing.Font("Garamond", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kmphRadio.Location = new System.Drawing.Point(6, 18);
            this.kmphRadio.Name = "kmphRadio";
            this.kmphRadio.Size = new System.Drawing.Size(62, 22);
            this.kmphRadio.TabIndex = 0;
            this.kmphRadio.TabStop = true;
            this.kmphRadio.Text = "km/h";
            this.kmphRadio.UseVisualStyleBackColor = true;
            // 
            // DefaultValuesLabel
            // 
            this.DefaultValuesLabel.AutoSize = true;
            this.DefaultValuesLabel.Font = new System.Drawing.Font("Comic Sans MS", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DefaultValuesLabel.ForeColor = System.Drawing.Color.Red;
            this.DefaultValuesLabel.Location = new System.Drawing.Point(13, 489);
            this.DefaultValuesLabel.Name = "DefaultValuesLabel";
            this.DefaultValuesLabel.Size = new System.Drawing.Size(0, 23);
            this.DefaultValuesLabel.TabIndex = 47;
            this.DefaultValuesLabel.Visible = false;
            // 
            // bulkInsertStep3
            // 
            this.bulkInsertStep3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.bulkInsertStep3.Location = new System.Drawing.Point(8, 65);
            this.bulkInsertStep3.Name = "bulkInsertStep3";
            this.bulkInsertStep3.parentForm = null;
            this.bulkInsertStep3.Size = new System.Drawing.Size(942, 417);
            this.bulkInsertStep3.TabIndex = 50;
            this.bulkInsertStep3.Visible = false;
            // 
            // bulkInsertStep2
            // 
            this.bulkInsertStep2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.bulkInsertStep2.Location = new System.Drawing.Point(8, 65);
            this.bulkInsertStep2.Name = "bulkInsertStep2";
            this.bulkInsertStep2.parentForm = null;
            this.bulkInsertStep2.Size = new System.Drawing.Size(942, 417);
            this.bulkInsertStep2.TabIndex = 49;
            this.bulkInsertStep2.Visible = false;
            // 
            // bulkInsertStep1
            // 
            this.bulkInsertStep1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.bulkInsertStep1.Location = new System.Drawing.Point(8, 65);
            this.bulkInsertStep1.Name = "bulkInsertStep1";
            this.bulkInsertStep1.parentForm = null;
            this.bulkInsertStep1.Size = new System.Drawing.Size(942, 417);
            this.bulkInsertStep1.TabIndex = 48;
            // 
            // bulkInsertStep4
            // 
            this.bulkInsertStep4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.bulkInsertStep4.Location = new System.Drawing.Point(8, 65);
            this.bulkInsertStep4.Name = "bulkInsertStep4";
            this.bulkInsertStep4.parentForm = null;
            this.bulkInsertStep4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.bulkInsertStep4.Size = new System.Drawing.Size(942, 417);
            this.bulkInsertStep4.TabIndex = 51;
            this.bulkInsertStep4.Visible = false;
            // 
            // BulkInsertForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(964, 592);
            this.Controls.Add(this.bulkInsertStep4);
            this.Controls.Add(this.bulkInsertStep3);
            this.Controls.Add(this.bulkInsertStep2);
            this.Controls.Add(this.DefaultValuesLabel);
            this.Controls.Add(this.WindUnitsGroup);
            this.Controls.Add(this.UnitTypeGroupbox);
            this.Controls.Add(this.Step3Button);
            this.Controls.Add(this.Step4Button);
            this.Controls.Add(this.Step2Button);
            this.Controls.Add(this.bulkInsertStepsLabel);
            this.Controls.Add(this.Step1Button);
            this.Controls.Add(this.StepLabel);
            this.Controls.Add(this.bulkInsertStep1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "BulkInsertForm";
            this.Text = "Bulk Insert Wizard";
            this.Load += new System.EventHandler(this.BulkInsertForm_Load);
            this.UnitTypeGroupbox.ResumeLayout(false);
            this.WindUnitsGroup.ResumeLayout(false);
            this.WindUnitsGroup.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label StepLabel;
        private System.Windows.Forms.Button Step1Button;
        private System.Windows.Forms.Label bulkInsertStepsLabel;
        private System.Windows.Forms.Button Step2Button;
        private System.Windows.Forms.GroupBox UnitTypeGroupbox;
        private System.Windows.Forms.RadioButton MetricUnits;
        private System.Windows.Forms.RadioButton StandardUnits;
        private System.Windows.Forms.Button Step4Button;
        private System.Windows.Forms.Button Step3Button;
        private System.Windows.Forms.GroupBox WindUnitsGroup;
        private System.Windows.Forms.RadioButton mpsRadio;
        private System.Windows.Forms.RadioButton kmphRadio;
        private System.Windows.Forms.Label DefaultValuesLabel;
        private BulkInsertStep1 bulkInsertStep1;
        private BulkInsertStep2 bulkInsertStep2;
        private BulkInsertStep3 bulkInsertStep3;
        private BulkInsertStep4 bulkInsertStep4;
    }
}
