namespace WLKReaderWriter
{
    partial class BulkInsertStep3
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
            this.step3ExtraTempsGroup = new System.Windows.Forms.GroupBox();
            this.ExtraTemp1 = new System.Windows.Forms.ComboBox();
            this.ExtraTemp2 = new System.Windows.Forms.ComboBox();
            this.ExtraTemp3 = new System.Windows.Forms.ComboBox();
            this.ExtraTemp4 = new System.Windows.Forms.ComboBox();
            this.ExtraTemp5 = new System.Windows.Forms.ComboBox();
            this.ExtraTemp6 = new System.Windows.Forms.ComboBox();
            this.step3ExtraHumGroup = new System.Windows.Forms.GroupBox();
            this.ExtraHumidity1 = new System.Windows.Forms.ComboBox();
            this.ExtraHumidity2 = new System.Windows.Forms.ComboBox();
            this.ExtraHumidity3 = new System.Windows.Forms.ComboBox();
            this.ExtraHumidity4 = new System.Windows.Forms.ComboBox();
            this.ExtraHumidity5 = new System.Windows.Forms.ComboBox();
            this.ExtraHumidity6 = new System.Windows.Forms.ComboBox();
            this.step3SoilTempsGroup = new System.Windows.Forms.GroupBox();
            this.SoilTemps1 = new System.Windows.Forms.ComboBox();
            this.SoilTemps2 = new System.Windows.Forms.ComboBox();
            this.SoilTemps3 = new System.Windows.Forms.ComboBox();
            this.SoilTemps4 = new System.Windows.Forms.ComboBox();
            this.SoilTemps5 = new System.Windows.Forms.ComboBox();
            this.SoilTemps6 = new System.Windows.Forms.ComboBox();
            this.step3SoilMoistureGroup = new System.Windows.Forms.GroupBox();
            this.SoilMoisture1 = new System.Windows.Forms.ComboBox();
            this.SoilMoisture2 = new System.Windows.Forms.ComboBox();
            this.SoilMoisture3 = new System.Windows.Forms.ComboBox();
            this.SoilMoisture4 = new System.Windows.Forms.ComboBox();
            this.SoilMoisture5 = new System.Windows.Forms.ComboBox();
            this.SoilMoisture6 = new System.Windows.Forms.ComboBox();
            this.step3LeafTempsGroup = new System.Windows.Forms.GroupBox();
            this.LeafTemps1 = new System.Windows.Forms.ComboBox();
            this.LeafTemps2 = new System.Windows.Forms.ComboBox();
            this.LeafTemps3 = new System.Windows.Forms.ComboBox();
            this.LeafTemps4 = new System.Windows.Forms.ComboBox();
            this.step3LeafWetGroup = new System.Windows.Forms.GroupBox();
            this.LeafWet1 = new System.Windows.Forms.ComboBox();
            this.LeafWet2 = new System.Windows.Forms.ComboBox();
            this.LeafWet3 = new System.Windows.Forms.ComboBox();
            this.LeafWet4 = new System.Windows.Forms.ComboBox();
            this.step3HighSolarRadLabel = new System.Windows.Forms.Label();
            this.HighSolarDrop = new System.Windows.Forms.ComboBox();
            this.step3AvgSolarRadLabel = new System.Windows.Forms.Label();
            this.AvgSolarDrop = new System.Windows.Forms.ComboBox();
            this.step3ExtraSolarRadLabel = new System.Windows.Forms.Label();
            this.ExtraSolarDrop = new System.Windows.Forms.ComboBox();
            this.step3HighUVLabel = new System.Windows.Forms.Label();
            this.HighUVDrop = new System.Windows.Forms.ComboBox();
            this.step3AvgUVIndex = new System.Windows.Forms.Label();
            this.AvgUVDrop = new System.Windows.Forms.ComboBox();
            this.step3ForecastLabel = new System.Windows.Forms.Label();
            this.ForecastDrop = new System.Windows.Forms.ComboBox();
            this.step3ETLabel = new System.Windows.Forms.Label();
            this.ETUnits = new System.Windows.Forms.ComboBox();
            this.step3ETAmountLabel = new System.Windows.Forms.Label();
            this.EvapoTransDrop = new System.Windows.Forms.ComboBox();
            this.PreviousStep2 = new System.Windows.Forms.Button();
            this.NextStep3 = new System.Windows.Forms.Button();
            this.step3ExtraTempsGroup.SuspendLayout();
            this.step3ExtraHumGroup.SuspendLayout();
            this.step3SoilTempsGroup.SuspendLayout();
            this.step3SoilMoistureGroup.SuspendLayout();
            this.step3LeafTempsGroup.SuspendLayout();
            this.step3LeafWetGroup.SuspendLayout();
            this.SuspendLayout();
            // 
            // step3HighSolarRadLabel
            // 
            this.step3HighSolarRadLabel.Font = new System.Drawing.Font("Garamond", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.step3HighSolarRadLabel.Location = new System.Drawing.Point(5, 10);
            this.step3HighSolarRadLabel.Name = "step3HighSolarRadLabel";
            this.step3HighSolarRadLabel.Size = new System.Drawing.Size(130, 23);
            this.step3HighSolarRadLabel.TabIndex = 1;
            this.step3HighSolarRadLabel.Text = "High Solar Rad";
            this.step3HighSolarRadLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // HighSolarDrop
            // 
            this.HighSolarDrop.Location = new System.Drawing.Point(140, 11);
            this.HighSolarDrop.Name = "HighSolarDrop";
            this.HighSolarDrop.Size = new System.Drawing.Size(105, 21);
            this.HighSolarDrop.TabIndex = 2;
            // 
            // step3AvgSolarRadLabel
            // 
            this.step3AvgSolarRadLabel.Font = new System.Drawing.Font("Garamond", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.step3AvgSolarRadLabel.Location = new System.Drawing.Point(255, 10);
            this.step3AvgSolarRadLabel.Name = "step3AvgSolarRadLabel";
            this.step3AvgSolarRadLabel.Size = new System.Drawing.Size(130, 23);
            this.step3AvgSolarRadLabel.TabIndex = 3;
            this.step3AvgSolarRadLabel.Text = "Avg Solar Rad";
            this.step3AvgSolarRadLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // AvgSolarDrop
            // 
            this.AvgSolarDrop.Location = new System.Drawing.Point(390, 11);
            this.AvgSolarDrop.Name = "AvgSolarDrop";
            this.AvgSolarDrop.Size = new System.Drawing.Size(105, 21);
            this.AvgSolarDrop.TabIndex = 4;
            // 
            // step3ExtraSolarRadLabel
            // 
            this.step3ExtraSolarRadLabel.Font = new System.Drawing.Font("Garamond", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.step3ExtraSolarRadLabel.Location = new System.Drawing.Point(505, 10);
            this.step3ExtraSolarRadLabel.Name = "step3ExtraSolarRadLabel";
            this.step3ExtraSolarRadLabel.Size = new System.Drawing.Size(130, 23);
            this.step3ExtraSolarRadLabel.TabIndex = 5;
            this.step3ExtraSolarRadLabel.Text = "Extra Solar Rad";
            this.step3ExtraSolarRadLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ExtraSolarDrop
            // 
            this.ExtraSolarDrop.Location = new System.Drawing.Point(640, 11);
            this.ExtraSolarDrop.Name = "ExtraSolarDrop";
            this.ExtraSolarDrop.Size = new System.Drawing.Size(105, 21);
            this.ExtraSolarDrop.TabIndex = 6;
            // 
            // step3HighUVLabel
            // 
            this.step3HighUVLabel.Font = new System.Drawing.Font("Garamond", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.step3HighUVLabel.Location = new System.Drawing.Point(5, 46);
            this.step3HighUVLabel.Name = "step3HighUVLabel";
            this.step3HighUVLabel.Size = new System.Drawing.Size(130, 23);
            this.step3HighUVLabel.TabIndex = 7;
            this.step3HighUVLabel.Text = "High UV";
            this.step3HighUVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // HighUVDrop
            // 
            this.HighUVDrop.Location = new System.Drawing.Point(140, 47);
            this.HighUVDrop.Name = "HighUVDrop";
            this.HighUVDrop.Size = new System.Drawing.Size(105, 21);
            this.HighUVDrop.TabIndex = 8;
            // 
            // step3AvgUVIndex
            // 
            this.step3AvgUVIndex.Font = new System.Drawing.Font("Garamond", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.step3AvgUVIndex.Location = new System.Drawing.Point(255, 46);
            this.step3AvgUVIndex.Name = "step3AvgUVIndex";
            this.step3AvgUVIndex.Size = new System.Drawing.Size(130, 23);
            this.step3AvgUVIndex.TabIndex = 9;
            this.step3AvgUVIndex.Text = "Avg UV Index";
            this.step3AvgUVIndex.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // AvgUVDrop
            // 
            this.AvgUVDrop.Location = new System.Drawing.Point(390, 47);
            this.AvgUVDrop.Name = "AvgUVDrop";
            this.AvgUVDrop.Size = new System.Drawing.Size(105, 21);
            this.AvgUVDrop.TabIndex = 10;
            // 
            // step3ForecastLabel
            // 
            this.step3ForecastLabel.Font = new System.Drawing.Font("Garamond", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.step3ForecastLabel.Location = new System.Drawing.Point(505, 46);
            this.step3ForecastLabel.Name = "step3ForecastLabel";
            this.step3ForecastLabel.Size = new System.Drawing.Size(130, 23);
            this.step3ForecastLabel.TabIndex = 11;
            this.step3ForecastLabel.Text = "Forecast";
            this.step3ForecastLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ForecastDrop
            // 
            this.ForecastDrop.Location = new System.Drawing.Point(640, 47);
            this.ForecastDrop.Name = "ForecastDrop";
            this.ForecastDrop.Size = new System.Drawing.Size(105, 21);
            this.ForecastDrop.TabIndex = 12;
            // 
            // step3ETLabel
            // 
            this.step3ETLabel.Font = new System.Drawing.Font("Garamond", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.step3ETLabel.Location = new System.Drawing.Point(5, 82);
            this.step3ETLabel.Name = "step3ETLabel";
            this.step3ETLabel.Size = new System.Drawing.Size(130, 23);
            this.step3ETLabel.TabIndex = 13;
            this.step3ETLabel.Text = "ET Units";
            this.step3ETLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ETUnits
            // 
            this.ETUnits.Items.AddRange(new object[] {
            "Inches",
            "Millimeters"});
            this.ETUnits.Location = new System.Drawing.Point(140, 83);
            this.ETUnits.Name = "ETUnits";
            this.ETUnits.Size = new System.Drawing.Size(105, 21);
            this.ETUnits.TabIndex = 14;
            // 
            // step3ETAmountLabel
            // 
            this.step3ETAmountLabel.Font = new System.Drawing.Font("Garamond", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.step3ETAmountLabel.Location = new System.Drawing.Point(255, 82);
            this.step3ETAmountLabel.Name = "step3ETAmountLabel";
            this.step3ETAmountLabel.Size = new System.Drawing.Size(130, 23);
            this.step3ETAmountLabel.TabIndex = 15;
            this.step3ETAmountLabel.Text = "ET Amount";
            this.step3ETAmountLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // EvapoTransDrop
            // 
            this.EvapoTransDrop.Location = new System.Drawing.Point(390, 83);
            this.EvapoTransDrop.Name = "EvapoTransDrop";
            this.EvapoTransDrop.Size = new System.Drawing.Size(105, 21);
            this.EvapoTransDrop.TabIndex = 16;
            // 
            // step3ExtraTempsGroup
            // 
            this.step3ExtraTempsGroup.Controls.Add(this.ExtraTemp1);
            this.step3ExtraTempsGroup.Controls.Add(this.ExtraTemp2);
            this.step3ExtraTempsGroup.Controls.Add(this.ExtraTemp3);
            this.step3ExtraTempsGroup.Controls.Add(this.ExtraTemp4);
            this.step3ExtraTempsGroup.Controls.Add(this.ExtraTemp5);
            this.step3ExtraTempsGroup.Controls.Add(this.ExtraTemp6);
            this.step3ExtraTempsGroup.Location = new System.Drawing.Point(5, 120);
            this.step3ExtraTempsGroup.Name = "step3ExtraTempsGroup";
            this.step3ExtraTempsGroup.Size = new System.Drawing.Size(120, 250);
            this.step3ExtraTempsGroup.TabIndex = 17;
            this.step3ExtraTempsGroup.TabStop = false;
            this.step3ExtraTempsGroup.Text = "Extra Temperatures";
            // 
            // ExtraTemp1
            // 
            this.ExtraTemp1.Location = new System.Drawing.Point(8, 25);
            this.ExtraTemp1.Name = "ExtraTemp1";
            this.ExtraTemp1.Size = new System.Drawing.Size(104, 21);
            this.ExtraTemp1.TabIndex = 0;
            // 
            // ExtraTemp2
            // 
            this.ExtraTemp2.Location = new System.Drawing.Point(8, 61);
            this.ExtraTemp2.Name = "ExtraTemp2";
            this.ExtraTemp2.Size = new System.Drawing.Size(104, 21);
            this.ExtraTemp2.TabIndex = 1;
            // 
            // ExtraTemp3
            // 
            this.ExtraTemp3.Location = new System.Drawing.Point(8, 97);
            this.ExtraTemp3.Name = "ExtraTemp3";
            this.ExtraTemp3.Size = new System.Drawing.Size(104, 21);
            this.ExtraTemp3.TabIndex = 2;
            // 
            // ExtraTemp4
            // 
            this.ExtraTemp4.Location = new System.Drawing.Point(8, 133);
            this.ExtraTemp4.Name = "ExtraTemp4";
            this.ExtraTemp4.Size = new System.Drawing.Size(104, 21);
            this.ExtraTemp4.TabIndex = 3;
            // 
            // ExtraTemp5
            // 
            this.ExtraTemp5.Location = new System.Drawing.Point(8, 169);
            this.ExtraTemp5.Name = "ExtraTemp5";
            this.ExtraTemp5.Size = new System.Drawing.Size(104, 21);
            this.ExtraTemp5.TabIndex = 4;
            // 
            // ExtraTemp6
            // 
            this.ExtraTemp6.Location = new System.Drawing.Point(8, 205);
            this.ExtraTemp6.Name = "ExtraTemp6";
            this.ExtraTemp6.Size = new System.Drawing.Size(104, 21);
            this.ExtraTemp6.TabIndex = 5;
            // 
            // step3ExtraHumGroup
            // 
            this.step3ExtraHumGroup.Controls.Add(this.ExtraHumidity1);
            this.step3ExtraHumGroup.Controls.Add(this.ExtraHumidity2);
            this.step3ExtraHumGroup.Controls.Add(this.ExtraHumidity3);
            this.step3ExtraHumGroup.Controls.Add(this.ExtraHumidity4);
            this.step3ExtraHumGroup.Controls.Add(this.ExtraHumidity5);
            this.step3ExtraHumGroup.Controls.Add(this.ExtraHumidity6);
            this.step3ExtraHumGroup.Location = new System.Drawing.Point(129, 120);
            this.step3ExtraHumGroup.Name = "step3ExtraHumGroup";
            this.step3ExtraHumGroup.Size = new System.Drawing.Size(120, 250);
            this.step3ExtraHumGroup.TabIndex = 18;
            this.step3ExtraHumGroup.TabStop = false;
            this.step3ExtraHumGroup.Text = "Extra Humidities";
            // 
            // ExtraHumidity1
            // 
            this.ExtraHumidity1.Location = new System.Drawing.Point(8, 25);
            this.ExtraHumidity1.Name = "ExtraHumidity1";
            this.ExtraHumidity1.Size = new System.Drawing.Size(104, 21);
            this.ExtraHumidity1.TabIndex = 0;
            // 
            // ExtraHumidity2
            // 
            this.ExtraHumidity2.Location = new System.Drawing.Point(8, 61);
            this.ExtraHumidity2.Name = "ExtraHumidity2";
            this.ExtraHumidity2.Size = new System.Drawing.Size(104, 21);
            this.ExtraHumidity2.TabIndex = 1;
            // 
            // ExtraHumidity3
            // 
            this.ExtraHumidity3.Location = new System.Drawing.Point(8, 97);
            this.ExtraHumidity3.Name = "ExtraHumidity3";
            this.ExtraHumidity3.Size = new System.Drawing.Size(104, 21);
            this.ExtraHumidity3.TabIndex = 2;
            // 
            // ExtraHumidity4
            // 
            this.ExtraHumidity4.Location = new System.Drawing.Point(8, 133);
            this.ExtraHumidity4.Name = "ExtraHumidity4";
            this.ExtraHumidity4.Size = new System.Drawing.Size(104, 21);
            this.ExtraHumidity4.TabIndex = 3;
            // 
            // ExtraHumidity5
            // 
            this.ExtraHumidity5.Location = new System.Drawing.Point(8, 169);
            this.ExtraHumidity5.Name = "ExtraHumidity5";
            this.ExtraHumidity5.Size = new System.Drawing.Size(104, 21);
            this.ExtraHumidity5.TabIndex = 4;
            // 
            // ExtraHumidity6
            // 
            this.ExtraHumidity6.Location = new System.Drawing.Point(8, 205);
            this.ExtraHumidity6.Name = "ExtraHumidity6";
            this.ExtraHumidity6.Size = new System.Drawing.Size(104, 21);
            this.ExtraHumidity6.TabIndex = 5;
            // 
            // step3SoilTempsGroup
            // 
            this.step3SoilTempsGroup.Controls.Add(this.SoilTemps1);
            this.step3SoilTempsGroup.Controls.Add(this.SoilTemps2);
            this.step3SoilTempsGroup.Controls.Add(this.SoilTemps3);
            this.step3SoilTempsGroup.Controls.Add(this.SoilTemps4);
            this.step3SoilTempsGroup.Controls.Add(this.SoilTemps5);
            this.step3SoilTempsGroup.Controls.Add(this.SoilTemps6);
            this.step3SoilTempsGroup.Location = new System.Drawing.Point(253, 120);
            this.step3SoilTempsGroup.Name = "step3SoilTempsGroup";
            this.step3SoilTempsGroup.Size = new System.Drawing.Size(120, 250);
            this.step3SoilTempsGroup.TabIndex = 19;
            this.step3SoilTempsGroup.TabStop = false;
            this.step3SoilTempsGroup.Text = "Soil Temperatures";
            // 
            // SoilTemps1
            // 
            this.SoilTemps1.Location = new System.Drawing.Point(8, 25);
            this.SoilTemps1.Name = "SoilTemps1";
            this.SoilTemps1.Size = new System.Drawing.Size(104, 21);
            this.SoilTemps1.TabIndex = 0;
            // 
            // SoilTemps2
            // 
            this.SoilTemps2.Location = new System.Drawing.Point(8, 61);
            this.SoilTemps2.Name = "SoilTemps2";
            this.SoilTemps2.Size = new System.Drawing.Size(104, 21);
            this.SoilTemps2.TabIndex = 1;
            // 
            // SoilTemps3
            // 
            this.SoilTemps3.Location = new System.Drawing.Point(8, 97);
            this.SoilTemps3.Name = "SoilTemps3";
            this.SoilTemps3.Size = new System.Drawing.Size(104, 21);
            this.SoilTemps3.TabIndex = 2;
            // 
            // SoilTemps4
            // 
            this.SoilTemps4.Location = new System.Drawing.Point(8, 133);
            this.SoilTemps4.Name = "SoilTemps4";
            this.SoilTemps4.Size = new System.Drawing.Size(104, 21);
            this.SoilTemps4.TabIndex = 3;
            // 
            // SoilTemps5
            // 
            this.SoilTemps5.Location = new System.Drawing.Point(8, 169);
            this.SoilTemps5.Name = "SoilTemps5";
            this.SoilTemps5.Size = new System.Drawing.Size(104, 21);
            this.SoilTemps5.TabIndex = 4;
            // 
            // SoilTemps6
            // 
            this.SoilTemps6.Location = new System.Drawing.Point(8, 205);
            this.SoilTemps6.Name = "SoilTemps6";
            this.SoilTemps6.Size = new System.Drawing.Size(104, 21);
            this.SoilTemps6.TabIndex = 5;
            // 
            // step3SoilMoistureGroup
            // 
            this.step3SoilMoistureGroup.Controls.Add(this.SoilMoisture1);
            this.step3SoilMoistureGroup.Controls.Add(this.SoilMoisture2);
            this.step3SoilMoistureGroup.Controls.Add(this.SoilMoisture3);
            this.step3SoilMoistureGroup.Controls.Add(this.SoilMoisture4);
            this.step3SoilMoistureGroup.Controls.Add(this.SoilMoisture5);
            this.step3SoilMoistureGroup.Controls.Add(this.SoilMoisture6);
            this.step3SoilMoistureGroup.Location = new System.Drawing.Point(377, 120);
            this.step3SoilMoistureGroup.Name = "step3SoilMoistureGroup";
            this.step3SoilMoistureGroup.Size = new System.Drawing.Size(120, 250);
            this.step3SoilMoistureGroup.TabIndex = 20;
            this.step3SoilMoistureGroup.TabStop = false;
            this.step3SoilMoistureGroup.Text = "Soil Moistures";
            // 
            // SoilMoisture1
            // 
            this.SoilMoisture1.Location = new System.Drawing.Point(8, 25);
            this.SoilMoisture1.Name = "SoilMoisture1";
            this.SoilMoisture1.Size = new System.Drawing.Size(104, 21);
            this.SoilMoisture1.TabIndex = 0;
            // 
            // SoilMoisture2
            // 
            this.SoilMoisture2.Location = new System.Drawing.Point(8, 61);
            this.SoilMoisture2.Name = "SoilMoisture2";
            this.SoilMoisture2.Size = new System.Drawing.Size(104, 21);
            this.SoilMoisture2.TabIndex = 1;
            // 
            // SoilMoisture3
            // 
            this.SoilMoisture3.Location = new System.Drawing.Point(8, 97);
            this.SoilMoisture3.Name = "SoilMoisture3";
            this.SoilMoisture3.Size = new System.Drawing.Size(104, 21);
            this.SoilMoisture3.TabIndex = 2;
            // 
            // SoilMoisture4
            // 
            this.SoilMoisture4.Location = new System.Drawing.Point(8, 133);
            this.SoilMoisture4.Name = "SoilMoisture4";
            this.SoilMoisture4.Size = new System.Drawing.Size(104, 21);
            this.SoilMoisture4.TabIndex = 3;
            // 
            // SoilMoisture5
            // 
            this.SoilMoisture5.Location = new System.Drawing.Point(8, 169);
            this.SoilMoisture5.Name = "SoilMoisture5";
            this.SoilMoisture5.Size = new System.Drawing.Size(104, 21);
            this.SoilMoisture5.TabIndex = 4;
            // 
            // SoilMoisture6
            // 
            this.SoilMoisture6.Location = new System.Drawing.Point(8, 205);
            this.SoilMoisture6.Name = "SoilMoisture6";
            this.SoilMoisture6.Size = new System.Drawing.Size(104, 21);
            this.SoilMoisture6.TabIndex = 5;
            // 
            // step3LeafTempsGroup
            // 
            this.step3LeafTempsGroup.Controls.Add(this.LeafTemps1);
            this.step3LeafTempsGroup.Controls.Add(this.LeafTemps2);
            this.step3LeafTempsGroup.Controls.Add(this.LeafTemps3);
            this.step3LeafTempsGroup.Controls.Add(this.LeafTemps4);
            this.step3LeafTempsGroup.Location = new System.Drawing.Point(501, 120);
            this.step3LeafTempsGroup.Name = "step3LeafTempsGroup";
            this.step3LeafTempsGroup.Size = new System.Drawing.Size(120, 250);
            this.step3LeafTempsGroup.TabIndex = 21;
            this.step3LeafTempsGroup.TabStop = false;
            this.step3LeafTempsGroup.Text = "Leaf Temperatures";
            // 
            // LeafTemps1
            // 
            this.LeafTemps1.Location = new System.Drawing.Point(8, 25);
            this.LeafTemps1.Name = "LeafTemps1";
            this.LeafTemps1.Size = new System.Drawing.Size(104, 21);
            this.LeafTemps1.TabIndex = 0;
            // 
            // LeafTemps2
            // 
            this.LeafTemps2.Location = new System.Drawing.Point(8, 61);
            this.LeafTemps2.Name = "LeafTemps2";
            this.LeafTemps2.Size = new System.Drawing.Size(104, 21);
            this.LeafTemps2.TabIndex = 1;
            // 
            // LeafTemps3
            // 
            this.LeafTemps3.Location = new System.Drawing.Point(8, 97);
            this.LeafTemps3.Name = "LeafTemps3";
            this.LeafTemps3.Size = new System.Drawing.Size(104, 21);
            this.LeafTemps3.TabIndex = 2;
            // 
            // LeafTemps4
            // 
            this.LeafTemps4.Location = new System.Drawing.Point(8, 133);
            this.LeafTemps4.Name = "LeafTemps4";
            this.LeafTemps4.Size = new System.Drawing.Size(104, 21);
            this.LeafTemps4.TabIndex = 3;
            // 
            // step3LeafWetGroup
            // 
            this.step3LeafWetGroup.Controls.Add(this.LeafWet1);
            this.step3LeafWetGroup.Controls.Add(this.LeafWet2);
            this.step3LeafWetGroup.Controls.Add(this.LeafWet3);
            this.step3LeafWetGroup.Controls.Add(this.LeafWet4);
            this.step3LeafWetGroup.Location = new System.Drawing.Point(625, 120);
            this.step3LeafWetGroup.Name = "step3LeafWetGroup";
            this.step3LeafWetGroup.Size = new System.Drawing.Size(120, 250);
            this.step3LeafWetGroup.TabIndex = 22;
            this.step3LeafWetGroup.TabStop = false;
            this.step3LeafWetGroup.Text = "Leaf Wetnesses";
            // 
            // LeafWet1
            // 
            this.LeafWet1.Location = new System.Drawing.Point(8, 25);
            this.LeafWet1.Name = "LeafWet1";
            this.LeafWet1.Size = new System.Drawing.Size(104, 21);
            this.LeafWet1.TabIndex = 0;
            // 
            // LeafWet2
            // 
            this.LeafWet2.Location = new System.Drawing.Point(8, 61);
            this.LeafWet2.Name = "LeafWet2";
            this.LeafWet2.Size = new System.Drawing.Size(104, 21);
            this.LeafWet2.TabIndex = 1;
            // 
            // LeafWet3
            // 
            this.LeafWet3.Location = new System.Drawing.Point(8, 97);
            this.LeafWet3.Name = "LeafWet3";
            this.LeafWet3.Size = new System.Drawing.Size(104, 21);
            this.LeafWet3.TabIndex = 2;
            // 
            // LeafWet4
            // 
            this.LeafWet4.Location = new System.Drawing.Point(8, 133);
            this.LeafWet4.Name = "LeafWet4";
            this.LeafWet4.Size = new System.Drawing.Size(104, 21);
            this.LeafWet4.TabIndex = 3;
            // 
            // PreviousStep2
            // 
            this.PreviousStep2.Location = new System.Drawing.Point(764, 389);
            this.PreviousStep2.Name = "PreviousStep2";
            this.PreviousStep2.Size = new System.Drawing.Size(75, 23);
            this.PreviousStep2.TabIndex = 23;
            this.PreviousStep2.Text = "<< Previous";
            this.PreviousStep2.Click += new System.EventHandler(this.PreviousStep2_Click);
            // 
            // NextStep3
            // 
            this.NextStep3.Enabled = false;
            this.NextStep3.Location = new System.Drawing.Point(859, 389);
            this.NextStep3.Name = "NextStep3";
            this.NextStep3.Size = new System.Drawing.Size(75, 23);
            this.NextStep3.TabIndex = 24;
            this.NextStep3.Text = "Next >>";
            this.NextStep3.Click += new System.EventHandler(this.NextStep3_Click);
            // 
            // BulkInsertStep3
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.step3HighSolarRadLabel);
            this.Controls.Add(this.HighSolarDrop);
            this.Controls.Add(this.step3AvgSolarRadLabel);
            this.Controls.Add(this.AvgSolarDrop);
            this.Controls.Add(this.step3ExtraSolarRadLabel);
            this.Controls.Add(this.ExtraSolarDrop);
            this.Controls.Add(this.step3HighUVLabel);
            this.Controls.Add(this.HighUVDrop);
            this.Controls.Add(this.step3AvgUVIndex);
            this.Controls.Add(this.AvgUVDrop);
            this.Controls.Add(this.step3ForecastLabel);
            this.Controls.Add(this.ForecastDrop);
            this.Controls.Add(this.step3ETLabel);
            this.Controls.Add(this.ETUnits);
            this.Controls.Add(this.step3ETAmountLabel);
            this.Controls.Add(this.EvapoTransDrop);
            this.Controls.Add(this.step3ExtraTempsGroup);
            this.Controls.Add(this.step3ExtraHumGroup);
            this.Controls.Add(this.step3SoilTempsGroup);
            this.Controls.Add(this.step3SoilMoistureGroup);
            this.Controls.Add(this.step3LeafTempsGroup);
            this.Controls.Add(this.step3LeafWetGroup);
            this.Controls.Add(this.PreviousStep2);
            this.Controls.Add(this.NextStep3);
            this.Name = "BulkInsertStep3";
            this.Size = new System.Drawing.Size(942, 417);
            this.step3ExtraTempsGroup.ResumeLayout(false);
            this.step3ExtraHumGroup.ResumeLayout(false);
            this.step3SoilTempsGroup.ResumeLayout(false);
            this.step3SoilMoistureGroup.ResumeLayout(false);
            this.step3LeafTempsGroup.ResumeLayout(false);
            this.step3LeafWetGroup.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.GroupBox step3ExtraTempsGroup;
        public System.Windows.Forms.ComboBox ExtraTemp1;
        public System.Windows.Forms.ComboBox ExtraTemp2;
        public System.Windows.Forms.ComboBox ExtraTemp3;
        public System.Windows.Forms.ComboBox ExtraTemp4;
        public System.Windows.Forms.ComboBox ExtraTemp5;
        public System.Windows.Forms.ComboBox ExtraTemp6;
        public System.Windows.Forms.GroupBox step3ExtraHumGroup;
        public System.Windows.Forms.ComboBox ExtraHumidity1;
        public System.Windows.Forms.ComboBox ExtraHumidity2;
        public System.Windows.Forms.ComboBox ExtraHumidity3;
        public System.Windows.Forms.ComboBox ExtraHumidity4;
        public System.Windows.Forms.ComboBox ExtraHumidity5;
        public System.Windows.Forms.ComboBox ExtraHumidity6;
        public System.Windows.Forms.GroupBox step3SoilTempsGroup;
        public System.Windows.Forms.ComboBox SoilTemps1;
        public System.Windows.Forms.ComboBox SoilTemps2;
        public System.Windows.Forms.ComboBox SoilTemps3;
        public System.Windows.Forms.ComboBox SoilTemps4;
        public System.Windows.Forms.ComboBox SoilTemps5;
        public System.Windows.Forms.ComboBox SoilTemps6;
        public System.Windows.Forms.GroupBox step3SoilMoistureGroup;
        public System.Windows.Forms.ComboBox SoilMoisture1;
        public System.Windows.Forms.ComboBox SoilMoisture2;
        public System.Windows.Forms.ComboBox SoilMoisture3;
        public System.Windows.Forms.ComboBox SoilMoisture4;
        public System.Windows.Forms.ComboBox SoilMoisture5;
        public System.Windows.Forms.ComboBox SoilMoisture6;
        public System.Windows.Forms.GroupBox step3LeafTempsGroup;
        public System.Windows.Forms.ComboBox LeafTemps1;
        public System.Windows.Forms.ComboBox LeafTemps2;
        public System.Windows.Forms.ComboBox LeafTemps3;
        public System.Windows.Forms.ComboBox LeafTemps4;
        public System.Windows.Forms.GroupBox step3LeafWetGroup;
        public System.Windows.Forms.ComboBox LeafWet1;
        public System.Windows.Forms.ComboBox LeafWet2;
        public System.Windows.Forms.ComboBox LeafWet3;
        public System.Windows.Forms.ComboBox LeafWet4;
        public System.Windows.Forms.Label step3HighSolarRadLabel;
        public System.Windows.Forms.ComboBox HighSolarDrop;
        public System.Windows.Forms.Label step3AvgSolarRadLabel;
        public System.Windows.Forms.ComboBox AvgSolarDrop;
        public System.Windows.Forms.Label step3ExtraSolarRadLabel;
        public System.Windows.Forms.ComboBox ExtraSolarDrop;
        public System.Windows.Forms.Label step3HighUVLabel;
        public System.Windows.Forms.ComboBox HighUVDrop;
        public System.Windows.Forms.Label step3AvgUVIndex;
        public System.Windows.Forms.ComboBox AvgUVDrop;
        public System.Windows.Forms.Label step3ForecastLabel;
        public System.Windows.Forms.ComboBox ForecastDrop;
        public System.Windows.Forms.Label step3ETLabel;
        public System.Windows.Forms.ComboBox ETUnits;
        public System.Windows.Forms.Label step3ETAmountLabel;
        public System.Windows.Forms.ComboBox EvapoTransDrop;
        public System.Windows.Forms.Button PreviousStep2;
        public System.Windows.Forms.Button NextStep3;
    }
}
