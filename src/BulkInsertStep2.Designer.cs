namespace WLKReaderWriter
{
    partial class BulkInsertStep2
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
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.step2DateLabel = new System.Windows.Forms.Label();
            this.WindTxDrop = new System.Windows.Forms.ComboBox();
            this.step2TimeLabel = new System.Windows.Forms.Label();
            this.step2WindTxLabel = new System.Windows.Forms.Label();
            this.step2ArchIntLabel = new System.Windows.Forms.Label();
            this.DateDrop = new System.Windows.Forms.ComboBox();
            this.BarometerDrop = new System.Windows.Forms.ComboBox();
            this.HighRainDrop = new System.Windows.Forms.ComboBox();
            this.TimeDrop = new System.Windows.Forms.ComboBox();
            this.step2HighRainRateLabel = new System.Windows.Forms.Label();
            this.step2BarometerLabel = new System.Windows.Forms.Label();
            this.WindSamplesDrop = new System.Windows.Forms.ComboBox();
            this.MinsRecDrop = new System.Windows.Forms.ComboBox();
            this.step2WindSamplesLabel = new System.Windows.Forms.Label();
            this.step2HighOutTempLabel = new System.Windows.Forms.Label();
            this.AvgTempDrop = new System.Windows.Forms.ComboBox();
            this.BarometerUnitsDrop = new System.Windows.Forms.ComboBox();
            this.step2AvgOutTempLabel = new System.Windows.Forms.Label();
            this.RainDrop = new System.Windows.Forms.ComboBox();
            this.step2OutsideHumidityLabel = new System.Windows.Forms.Label();
            this.step2AmountLabel = new System.Windows.Forms.Label();
            this.step2BarUnitsLabel = new System.Windows.Forms.Label();
            this.step2InsideTempLabel = new System.Windows.Forms.Label();
            this.step2InsideHumidity = new System.Windows.Forms.Label();
            this.AvgWindDirDrop = new System.Windows.Forms.ComboBox();
            this.step2HighWindSpeedLabel = new System.Windows.Forms.Label();
            this.step2AvgWindDirectionLabel = new System.Windows.Forms.Label();
            this.RainUnitsDrop = new System.Windows.Forms.ComboBox();
            this.HighWindDirDrop = new System.Windows.Forms.ComboBox();
            this.step2AvgWindSpeedLabel = new System.Windows.Forms.Label();
            this.step2HighWindDirectionLabel = new System.Windows.Forms.Label();
            this.step2RainUnitsLabel = new System.Windows.Forms.Label();
            this.InDewpointDrop = new System.Windows.Forms.ComboBox();
            this.HighTempDrop = new System.Windows.Forms.ComboBox();
            this.step2InsideDewpointLabel = new System.Windows.Forms.Label();
            this.OutHumDrop = new System.Windows.Forms.ComboBox();
            this.InTempDrop = new System.Windows.Forms.ComboBox();
            this.AvgWindDrop = new System.Windows.Forms.ComboBox();
            this.step2DewpointLabel = new System.Windows.Forms.Label();
            this.InHumDrop = new System.Windows.Forms.ComboBox();
            this.LowTempDrop = new System.Windows.Forms.ComboBox();
            this.HighWindDrop = new System.Windows.Forms.ComboBox();
            this.step2LowOutTempLabel = new System.Windows.Forms.Label();
            this.OutDewpointDrop = new System.Windows.Forms.ComboBox();
            this.PreviousStep1 = new System.Windows.Forms.Button();
            this.NextStep2 = new System.Windows.Forms.Button();
            this.rainCollectorTypeLabel = new System.Windows.Forms.Label();
            this.rainCollectorTypeDrop = new System.Windows.Forms.ComboBox();
            this.tableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 8;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.Controls.Add(this.rainCollectorTypeDrop, 7, 10);
            this.tableLayoutPanel2.Controls.Add(this.step2DateLabel, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.WindTxDrop, 7, 9);
            this.tableLayoutPanel2.Controls.Add(this.step2TimeLabel, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.step2WindTxLabel, 6, 9);
            this.tableLayoutPanel2.Controls.Add(this.step2ArchIntLabel, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.DateDrop, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.BarometerDrop, 3, 11);
            this.tableLayoutPanel2.Controls.Add(this.HighRainDrop, 5, 10);
            this.tableLayoutPanel2.Controls.Add(this.TimeDrop, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.step2HighRainRateLabel, 4, 10);
            this.tableLayoutPanel2.Controls.Add(this.step2BarometerLabel, 2, 11);
            this.tableLayoutPanel2.Controls.Add(this.WindSamplesDrop, 5, 9);
            this.tableLayoutPanel2.Controls.Add(this.MinsRecDrop, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.step2WindSamplesLabel, 4, 9);
            this.tableLayoutPanel2.Controls.Add(this.step2HighOutTempLabel, 0, 4);
            this.tableLayoutPanel2.Controls.Add(this.AvgTempDrop, 5, 4);
            this.tableLayoutPanel2.Controls.Add(this.BarometerUnitsDrop, 1, 11);
            this.tableLayoutPanel2.Controls.Add(this.step2AvgOutTempLabel, 4, 4);
            this.tableLayoutPanel2.Controls.Add(this.RainDrop, 3, 10);
            this.tableLayoutPanel2.Controls.Add(this.step2OutsideHumidityLabel, 0, 5);
            this.tableLayoutPanel2.Controls.Add(this.step2AmountLabel, 2, 10);
            this.tableLayoutPanel2.Controls.Add(this.step2BarUnitsLabel, 0, 11);
            this.tableLayoutPanel2.Controls.Add(this.step2InsideTempLabel, 0, 6);
            this.tableLayoutPanel2.Controls.Add(this.step2InsideHumidity, 0, 7);
            this.tableLayoutPanel2.Controls.Add(this.AvgWindDirDrop, 3, 9);
            this.tableLayoutPanel2.Controls.Add(this.step2HighWindSpeedLabel, 0, 8);
            this.tableLayoutPanel2.Controls.Add(this.step2AvgWindDirectionLabel, 2, 9);
            this.tableLayoutPanel2.Controls.Add(this.RainUnitsDrop, 1, 10);
            this.tableLayoutPanel2.Controls.Add(this.HighWindDirDrop, 3, 8);
            this.tableLayoutPanel2.Controls.Add(this.step2AvgWindSpeedLabel, 0, 9);
            this.tableLayoutPanel2.Controls.Add(this.step2HighWindDirectionLabel, 2, 8);
            this.tableLayoutPanel2.Controls.Add(this.step2RainUnitsLabel, 0, 10);
            this.tableLayoutPanel2.Controls.Add(this.InDewpointDrop, 3, 7);
            this.tableLayoutPanel2.Controls.Add(this.HighTempDrop, 1, 4);
            this.tableLayoutPanel2.Controls.Add(this.step2InsideDewpointLabel, 2, 7);
            this.tableLayoutPanel2.Controls.Add(this.OutHumDrop, 1, 5);
            this.tableLayoutPanel2.Controls.Add(this.InTempDrop, 1, 6);
            this.tableLayoutPanel2.Controls.Add(this.AvgWindDrop, 1, 9);
            this.tableLayoutPanel2.Controls.Add(this.step2DewpointLabel, 2, 5);
            this.tableLayoutPanel2.Controls.Add(this.InHumDrop, 1, 7);
            this.tableLayoutPanel2.Controls.Add(this.LowTempDrop, 3, 4);
            this.tableLayoutPanel2.Controls.Add(this.HighWindDrop, 1, 8);
            this.tableLayoutPanel2.Controls.Add(this.step2LowOutTempLabel, 2, 4);
            this.tableLayoutPanel2.Controls.Add(this.OutDewpointDrop, 3, 5);
            this.tableLayoutPanel2.Controls.Add(this.rainCollectorTypeLabel, 6, 10);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 12;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.Size = new System.Drawing.Size(931, 380);
            this.tableLayoutPanel2.TabIndex = 92;
            // 
            // step2DateLabel
            // 
            this.step2DateLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.step2DateLabel.AutoSize = true;
            this.step2DateLabel.Font = new System.Drawing.Font("Garamond", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.step2DateLabel.Location = new System.Drawing.Point(98, 6);
            this.step2DateLabel.Margin = new System.Windows.Forms.Padding(5);
            this.step2DateLabel.Name = "step2DateLabel";
            this.step2DateLabel.Size = new System.Drawing.Size(46, 18);
            this.step2DateLabel.TabIndex = 45;
            this.step2DateLabel.Text = "Date*";
            this.step2DateLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // WindTxDrop
            // 
            this.WindTxDrop.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.WindTxDrop.Location = new System.Drawing.Point(782, 288);
            this.WindTxDrop.Margin = new System.Windows.Forms.Padding(5);
            this.WindTxDrop.Name = "WindTxDrop";
            this.WindTxDrop.Size = new System.Drawing.Size(89, 21);
            this.WindTxDrop.TabIndex = 90;
            // 
            // step2TimeLabel
            // 
            this.step2TimeLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.step2TimeLabel.AutoSize = true;
            this.step2TimeLabel.Font = new System.Drawing.Font("Garamond", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.step2TimeLabel.Location = new System.Drawing.Point(96, 37);
            this.step2TimeLabel.Margin = new System.Windows.Forms.Padding(5);
            this.step2TimeLabel.Name = "step2TimeLabel";
            this.step2TimeLabel.Size = new System.Drawing.Size(48, 18);
            this.step2TimeLabel.TabIndex = 46;
            this.step2TimeLabel.Text = "Time*";
            this.step2TimeLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // step2WindTxLabel
            // 
            this.step2WindTxLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.step2WindTxLabel.AutoSize = true;
            this.step2WindTxLabel.Font = new System.Drawing.Font("Garamond", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.step2WindTxLabel.Location = new System.Drawing.Point(709, 289);
            this.step2WindTxLabel.Margin = new System.Windows.Forms.Padding(5);
            this.step2WindTxLabel.Name = "step2WindTxLabel";
            this.step2WindTxLabel.Size = new System.Drawing.Size(63, 18);
            this.step2WindTxLabel.TabIndex = 89;
            this.step2WindTxLabel.Text = "Wind Tx";
            this.step2WindTxLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // step2ArchIntLabel
            // 
            this.step2ArchIntLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.step2ArchIntLabel.AutoSize = true;
            this.step2ArchIntLabel.Font = new System.Drawing.Font("Garamond", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.step2ArchIntLabel.Location = new System.Drawing.Point(26, 68);
            this.step2ArchIntLabel.Margin = new System.Windows.Forms.Padding(5);
            this.step2ArchIntLabel.Name = "step2ArchIntLabel";
            this.step2ArchIntLabel.Size = new System.Drawing.Size(118, 18);
            this.step2ArchIntLabel.TabIndex = 47;
            this.step2ArchIntLabel.Text = "Archive Interval*";
            this.step2ArchIntLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // DateDrop
            // 
            this.DateDrop.Location = new System.Drawing.Point(154, 5);
            this.DateDrop.Margin = new System.Windows.Forms.Padding(5);
            this.DateDrop.Name = "DateDrop";
            this.DateDrop.Size = new System.Drawing.Size(89, 21);
            this.DateDrop.TabIndex = 49;
            this.DateDrop.SelectedIndexChanged += new System.EventHandler(this.DateDrop_SelectedIndexChanged);
            // 
            // BarometerDrop
            // 
            this.BarometerDrop.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.BarometerDrop.Location = new System.Drawing.Point(337, 350);
            this.BarometerDrop.Margin = new System.Windows.Forms.Padding(5);
            this.BarometerDrop.Name = "BarometerDrop";
            this.BarometerDrop.Size = new System.Drawing.Size(89, 21);
            this.BarometerDrop.TabIndex = 86;
            // 
            // HighRainDrop
            // 
            this.HighRainDrop.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.HighRainDrop.Location = new System.Drawing.Point(551, 319);
            this.HighRainDrop.Margin = new System.Windows.Forms.Padding(5);
            this.HighRainDrop.Name = "HighRainDrop";
            this.HighRainDrop.Size = new System.Drawing.Size(89, 21);
            this.HighRainDrop.TabIndex = 82;
            // 
            // TimeDrop
            // 
            this.TimeDrop.Location = new System.Drawing.Point(154, 36);
            this.TimeDrop.Margin = new System.Windows.Forms.Padding(5);
            this.TimeDrop.Name = "TimeDrop";
            this.TimeDrop.Size = new System.Drawing.Size(89, 21);
            this.TimeDrop.TabIndex = 50;
            this.TimeDrop.SelectedIndexChanged += new System.EventHandler(this.TimeDrop_SelectedIndexChanged);
            // 
            // step2HighRainRateLabel
            // 
            this.step2HighRainRateLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.step2HighRainRateLabel.AutoSize = true;
            this.step2HighRainRateLabel.Font = new System.Drawing.Font("Garamond", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.step2HighRainRateLabel.Location = new System.Drawing.Point(436, 320);
            this.step2HighRainRateLabel.Margin = new System.Windows.Forms.Padding(5);
            this.step2HighRainRateLabel.Name = "step2HighRainRateLabel";
            this.step2HighRainRateLabel.Size = new System.Drawing.Size(105, 18);
            this.step2HighRainRateLabel.TabIndex = 81;
            this.step2HighRainRateLabel.Text = "High Rain Rate";
            this.step2HighRainRateLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // step2BarometerLabel
            // 
            this.step2BarometerLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.step2BarometerLabel.AutoSize = true;
            this.step2BarometerLabel.Font = new System.Drawing.Font("Garamond", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.step2BarometerLabel.Location = new System.Drawing.Point(253, 350);
            this.step2BarometerLabel.Margin = new System.Windows.Forms.Padding(5);
            this.step2BarometerLabel.Name = "step2BarometerLabel";
            this.step2BarometerLabel.Size = new System.Drawing.Size(74, 18);
            this.step2BarometerLabel.TabIndex = 85;
            this.step2BarometerLabel.Text = "Barometer";
            // 
            // WindSamplesDrop
            // 
            this.WindSamplesDrop.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.WindSamplesDrop.Location = new System.Drawing.Point(551, 288);
            this.WindSamplesDrop.Margin = new System.Windows.Forms.Padding(5);
            this.WindSamplesDrop.Name = "WindSamplesDrop";
            this.WindSamplesDrop.Size = new System.Drawing.Size(89, 21);
            this.WindSamplesDrop.TabIndex = 76;
            // 
            // MinsRecDrop
            // 
            this.MinsRecDrop.Location = new System.Drawing.Point(154, 67);
            this.MinsRecDrop.Margin = new System.Windows.Forms.Padding(5);
            this.MinsRecDrop.Name = "MinsRecDrop";
            this.MinsRecDrop.Size = new System.Drawing.Size(89, 21);
            this.MinsRecDrop.TabIndex = 51;
            this.MinsRecDrop.SelectedIndexChanged += new System.EventHandler(this.MinsRecDrop_SelectedIndexChanged);
            // 
            // step2WindSamplesLabel
            // 
            this.step2WindSamplesLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.step2WindSamplesLabel.AutoSize = true;
            this.step2WindSamplesLabel.Font = new System.Drawing.Font("Garamond", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.step2WindSamplesLabel.Location = new System.Drawing.Point(443, 289);
            this.step2WindSamplesLabel.Margin = new System.Windows.Forms.Padding(5);
            this.step2WindSamplesLabel.Name = "step2WindSamplesLabel";
            this.step2WindSamplesLabel.Size = new System.Drawing.Size(98, 18);
            this.step2WindSamplesLabel.TabIndex = 75;
            this.step2WindSamplesLabel.Text = "Wind Samples";
            this.step2WindSamplesLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // step2HighOutTempLabel
            // 
            this.step2HighOutTempLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.step2HighOutTempLabel.AutoSize = true;
            this.step2HighOutTempLabel.Font = new System.Drawing.Font("Garamond", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.step2HighOutTempLabel.Location = new System.Drawing.Point(5, 134);
            this.step2HighOutTempLabel.Margin = new System.Windows.Forms.Padding(5);
            this.step2HighOutTempLabel.Name = "step2HighOutTempLabel";
            this.step2HighOutTempLabel.Size = new System.Drawing.Size(139, 18);
            this.step2HighOutTempLabel.TabIndex = 48;
            this.step2HighOutTempLabel.Text = "Outside Temp  High";
            this.step2HighOutTempLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // AvgTempDrop
            // 
            this.AvgTempDrop.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.AvgTempDrop.Location = new System.Drawing.Point(551, 133);
            this.AvgTempDrop.Margin = new System.Windows.Forms.Padding(5);
            this.AvgTempDrop.Name = "AvgTempDrop";
            this.AvgTempDrop.Size = new System.Drawing.Size(89, 21);
            this.AvgTempDrop.TabIndex = 56;
            // 
            // BarometerUnitsDrop
            // 
            this.BarometerUnitsDrop.Items.AddRange(new object[] {
            "Inches",
            "Millibars"});
            this.BarometerUnitsDrop.Location = new System.Drawing.Point(154, 350);
            this.BarometerUnitsDrop.Margin = new System.Windows.Forms.Padding(5);
            this.BarometerUnitsDrop.Name = "BarometerUnitsDrop";
            this.BarometerUnitsDrop.Size = new System.Drawing.Size(89, 21);
            this.BarometerUnitsDrop.TabIndex = 84;
            // 
            // step2AvgOutTempLabel
            // 
            this.step2AvgOutTempLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.step2AvgOutTempLabel.AutoSize = true;
            this.step2AvgOutTempLabel.Font = new System.Drawing.Font("Garamond", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.step2AvgOutTempLabel.Location = new System.Drawing.Point(507, 134);
            this.step2AvgOutTempLabel.Margin = new System.Windows.Forms.Padding(5);
            this.step2AvgOutTempLabel.Name = "step2AvgOutTempLabel";
            this.step2AvgOutTempLabel.Size = new System.Drawing.Size(34, 18);
            this.step2AvgOutTempLabel.TabIndex = 55;
            this.step2AvgOutTempLabel.Text = "Avg";
            this.step2AvgOutTempLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // RainDrop
            // 
            this.RainDrop.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.RainDrop.Location = new System.Drawing.Point(337, 319);
            this.RainDrop.Margin = new System.Windows.Forms.Padding(5);
            this.RainDrop.Name = "RainDrop";
            this.RainDrop.Size = new System.Drawing.Size(89, 21);
            this.RainDrop.TabIndex = 80;
            // 
            // step2OutsideHumidityLabel
            // 
            this.step2OutsideHumidityLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.step2OutsideHumidityLabel.AutoSize = true;
            this.step2OutsideHumidityLabel.Font = new System.Drawing.Font("Garamond", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.step2OutsideHumidityLabel.Location = new System.Drawing.Point(21, 165);
            this.step2OutsideHumidityLabel.Margin = new System.Windows.Forms.Padding(5);
            this.step2OutsideHumidityLabel.Name = "step2OutsideHumidityLabel";
            this.step2OutsideHumidityLabel.Size = new System.Drawing.Size(123, 18);
            this.step2OutsideHumidityLabel.TabIndex = 59;
            this.step2OutsideHumidityLabel.Text = "Outside Humidity";
            this.step2OutsideHumidityLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // step2AmountLabel
            // 
            this.step2AmountLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.step2AmountLabel.AutoSize = true;
            this.step2AmountLabel.Font = new System.Drawing.Font("Garamond", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.step2AmountLabel.Location = new System.Drawing.Point(267, 320);
            this.step2AmountLabel.Margin = new System.Windows.Forms.Padding(5);
            this.step2AmountLabel.Name = "step2AmountLabel";
            this.step2AmountLabel.Size = new System.Drawing.Size(60, 18);
            this.step2AmountLabel.TabIndex = 79;
            this.step2AmountLabel.Text = "Amount";
            this.step2AmountLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // step2BarUnitsLabel
            // 
            this.step2BarUnitsLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.step2BarUnitsLabel.AutoSize = true;
            this.step2BarUnitsLabel.Font = new System.Drawing.Font("Garamond", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.step2BarUnitsLabel.Location = new System.Drawing.Point(32, 350);
            this.step2BarUnitsLabel.Margin = new System.Windows.Forms.Padding(5);
            this.step2BarUnitsLabel.Name = "step2BarUnitsLabel";
            this.step2BarUnitsLabel.Size = new System.Drawing.Size(112, 18);
            this.step2BarUnitsLabel.TabIndex = 83;
            this.step2BarUnitsLabel.Text = "Barometer Units";
            this.step2BarUnitsLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // step2InsideTempLabel
            // 
            this.step2InsideTempLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.step2InsideTempLabel.AutoSize = true;
            this.step2InsideTempLabel.Font = new System.Drawing.Font("Garamond", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.step2InsideTempLabel.Location = new System.Drawing.Point(57, 196);
            this.step2InsideTempLabel.Margin = new System.Windows.Forms.Padding(5);
            this.step2InsideTempLabel.Name = "step2InsideTempLabel";
            this.step2InsideTempLabel.Size = new System.Drawing.Size(87, 18);
            this.step2InsideTempLabel.TabIndex = 57;
            this.step2InsideTempLabel.Text = "Inside Temp";
            this.step2InsideTempLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // step2InsideHumidity
            // 
            this.step2InsideHumidity.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.step2InsideHumidity.AutoSize = true;
            this.step2InsideHumidity.Font = new System.Drawing.Font("Garamond", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.step2InsideHumidity.Location = new System.Drawing.Point(34, 227);
            this.step2InsideHumidity.Margin = new System.Windows.Forms.Padding(5);
            this.step2InsideHumidity.Name = "step2InsideHumidity";
            this.step2InsideHumidity.Size = new System.Drawing.Size(110, 18);
            this.step2InsideHumidity.TabIndex = 63;
            this.step2InsideHumidity.Text = "Inside Humidity";
            this.step2InsideHumidity.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // AvgWindDirDrop
            // 
            this.AvgWindDirDrop.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.AvgWindDirDrop.Location = new System.Drawing.Point(337, 288);
            this.AvgWindDirDrop.Margin = new System.Windows.Forms.Padding(5);
            this.AvgWindDirDrop.Name = "AvgWindDirDrop";
            this.AvgWindDirDrop.Size = new System.Drawing.Size(89, 21);
            this.AvgWindDirDrop.TabIndex = 74;
            // 
            // step2HighWindSpeedLabel
            // 
            this.step2HighWindSpeedLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.step2HighWindSpeedLabel.AutoSize = true;
            this.step2HighWindSpeedLabel.Font = new System.Drawing.Font("Garamond", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.step2HighWindSpeedLabel.Location = new System.Drawing.Point(25, 258);
            this.step2HighWindSpeedLabel.Margin = new System.Windows.Forms.Padding(5);
            this.step2HighWindSpeedLabel.Name = "step2HighWindSpeedLabel";
            this.step2HighWindSpeedLabel.Size = new System.Drawing.Size(119, 18);
            this.step2HighWindSpeedLabel.TabIndex = 67;
            this.step2HighWindSpeedLabel.Text = "High Wind Speed";
            this.step2HighWindSpeedLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // step2AvgWindDirectionLabel
            // 
            this.step2AvgWindDirectionLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.step2AvgWindDirectionLabel.AutoSize = true;
            this.step2AvgWindDirectionLabel.Font = new System.Drawing.Font("Garamond", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.step2AvgWindDirectionLabel.Location = new System.Drawing.Point(259, 289);
            this.step2AvgWindDirectionLabel.Margin = new System.Windows.Forms.Padding(5);
            this.step2AvgWindDirectionLabel.Name = "step2AvgWindDirectionLabel";
            this.step2AvgWindDirectionLabel.Size = new System.Drawing.Size(68, 18);
            this.step2AvgWindDirectionLabel.TabIndex = 73;
            this.step2AvgWindDirectionLabel.Text = "Direction";
            this.step2AvgWindDirectionLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // RainUnitsDrop
            // 
            this.RainUnitsDrop.Items.AddRange(new object[] {
            "Inches",
            "Millimeters"});
            this.RainUnitsDrop.Location = new System.Drawing.Point(154, 319);
            this.RainUnitsDrop.Margin = new System.Windows.Forms.Padding(5);
            this.RainUnitsDrop.Name = "RainUnitsDrop";
            this.RainUnitsDrop.Size = new System.Drawing.Size(89, 21);
            this.RainUnitsDrop.TabIndex = 78;
            // 
            // HighWindDirDrop
            // 
            this.HighWindDirDrop.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.HighWindDirDrop.Location = new System.Drawing.Point(338, 257);
            this.HighWindDirDrop.Margin = new System.Windows.Forms.Padding(5);
            this.HighWindDirDrop.Name = "HighWindDirDrop";
            this.HighWindDirDrop.Size = new System.Drawing.Size(87, 21);
            this.HighWindDirDrop.TabIndex = 70;
            // 
            // step2AvgWindSpeedLabel
            // 
            this.step2AvgWindSpeedLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.step2AvgWindSpeedLabel.AutoSize = true;
            this.step2AvgWindSpeedLabel.Font = new System.Drawing.Font("Garamond", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.step2AvgWindSpeedLabel.Location = new System.Drawing.Point(30, 289);
            this.step2AvgWindSpeedLabel.Margin = new System.Windows.Forms.Padding(5);
            this.step2AvgWindSpeedLabel.Name = "step2AvgWindSpeedLabel";
            this.step2AvgWindSpeedLabel.Size = new System.Drawing.Size(114, 18);
            this.step2AvgWindSpeedLabel.TabIndex = 71;
            this.step2AvgWindSpeedLabel.Text = "Avg Wind Speed";
            this.step2AvgWindSpeedLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // step2HighWindDirectionLabel
            // 
            this.step2HighWindDirectionLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.step2HighWindDirectionLabel.AutoSize = true;
            this.step2HighWindDirectionLabel.Font = new System.Drawing.Font("Garamond", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.step2HighWindDirectionLabel.Location = new System.Drawing.Point(259, 258);
            this.step2HighWindDirectionLabel.Margin = new System.Windows.Forms.Padding(5);
            this.step2HighWindDirectionLabel.Name = "step2HighWindDirectionLabel";
            this.step2HighWindDirectionLabel.Size = new System.Drawing.Size(68, 18);
            this.step2HighWindDirectionLabel.TabIndex = 69;
            this.step2HighWindDirectionLabel.Text = "Direction";
            this.step2HighWindDirectionLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // step2RainUnitsLabel
            // 
            this.step2RainUnitsLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.step2RainUnitsLabel.AutoSize = true;
            this.step2RainUnitsLabel.Font = new System.Drawing.Font("Garamond", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.step2RainUnitsLabel.Location = new System.Drawing.Point(49, 320);
            this.step2RainUnitsLabel.Margin = new System.Windows.Forms.Padding(5);
            this.step2RainUnitsLabel.Name = "step2RainUnitsLabel";
            this.step2RainUnitsLabel.Size = new System.Drawing.Size(95, 18);
            this.step2RainUnitsLabel.TabIndex = 77;
            this.step2RainUnitsLabel.Text = "Rainfall Units";
            this.step2RainUnitsLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // InDewpointDrop
            // 
            this.InDewpointDrop.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.InDewpointDrop.Location = new System.Drawing.Point(338, 226);
            this.InDewpointDrop.Margin = new System.Windows.Forms.Padding(5);
            this.InDewpointDrop.Name = "InDewpointDrop";
            this.InDewpointDrop.Size = new System.Drawing.Size(87, 21);
            this.InDewpointDrop.TabIndex = 66;
            // 
            // HighTempDrop
            // 
            this.HighTempDrop.Location = new System.Drawing.Point(154, 133);
            this.HighTempDrop.Margin = new System.Windows.Forms.Padding(5);
            this.HighTempDrop.Name = "HighTempDrop";
            this.HighTempDrop.Size = new System.Drawing.Size(89, 21);
            this.HighTempDrop.TabIndex = 52;
            // 
            // step2InsideDewpointLabel
            // 
            this.step2InsideDewpointLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.step2InsideDewpointLabel.AutoSize = true;
            this.step2InsideDewpointLabel.Font = new System.Drawing.Font("Garamond", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.step2InsideDewpointLabel.Location = new System.Drawing.Point(256, 227);
            this.step2InsideDewpointLabel.Margin = new System.Windows.Forms.Padding(5);
            this.step2InsideDewpointLabel.Name = "step2InsideDewpointLabel";
            this.step2InsideDewpointLabel.Size = new System.Drawing.Size(71, 18);
            this.step2InsideDewpointLabel.TabIndex = 65;
            this.step2InsideDewpointLabel.Text = "Dewpoint";
            this.step2InsideDewpointLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // OutHumDrop
            // 
            this.OutHumDrop.Location = new System.Drawing.Point(154, 164);
            this.OutHumDrop.Margin = new System.Windows.Forms.Padding(5);
            this.OutHumDrop.Name = "OutHumDrop";
            this.OutHumDrop.Size = new System.Drawing.Size(89, 21);
            this.OutHumDrop.TabIndex = 60;
            // 
            // InTempDrop
            // 
            this.InTempDrop.Location = new System.Drawing.Point(154, 195);
            this.InTempDrop.Margin = new System.Windows.Forms.Padding(5);
            this.InTempDrop.Name = "InTempDrop";
            this.InTempDrop.Size = new System.Drawing.Size(89, 21);
            this.InTempDrop.TabIndex = 58;
            // 
            // AvgWindDrop
            // 
            this.AvgWindDrop.Location = new System.Drawing.Point(154, 288);
            this.AvgWindDrop.Margin = new System.Windows.Forms.Padding(5);
            this.AvgWindDrop.Name = "AvgWindDrop";
            this.AvgWindDrop.Size = new System.Drawing.Size(89, 21);
            this.AvgWindDrop.TabIndex = 72;
            // 
            // step2DewpointLabel
            // 
            this.step2DewpointLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.step2DewpointLabel.AutoSize = true;
            this.step2DewpointLabel.Font = new System.Drawing.Font("Garamond", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.step2DewpointLabel.Location = new System.Drawing.Point(256, 165);
            this.step2DewpointLabel.Margin = new System.Windows.Forms.Padding(5);
            this.step2DewpointLabel.Name = "step2DewpointLabel";
            this.step2DewpointLabel.Size = new System.Drawing.Size(71, 18);
            this.step2DewpointLabel.TabIndex = 61;
            this.step2DewpointLabel.Text = "Dewpoint";
            this.step2DewpointLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // InHumDrop
            // 
            this.InHumDrop.Location = new System.Drawing.Point(154, 226);
            this.InHumDrop.Margin = new System.Windows.Forms.Padding(5);
            this.InHumDrop.Name = "InHumDrop";
            this.InHumDrop.Size = new System.Drawing.Size(89, 21);
            this.InHumDrop.TabIndex = 64;
            // 
            // LowTempDrop
            // 
            this.LowTempDrop.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.LowTempDrop.Location = new System.Drawing.Point(337, 133);
            this.LowTempDrop.Margin = new System.Windows.Forms.Padding(5);
            this.LowTempDrop.Name = "LowTempDrop";
            this.LowTempDrop.Size = new System.Drawing.Size(89, 21);
            this.LowTempDrop.TabIndex = 54;
            // 
            // HighWindDrop
            // 
            this.HighWindDrop.Location = new System.Drawing.Point(154, 257);
            this.HighWindDrop.Margin = new System.Windows.Forms.Padding(5);
            this.HighWindDrop.Name = "HighWindDrop";
            this.HighWindDrop.Size = new System.Drawing.Size(89, 21);
            this.HighWindDrop.TabIndex = 68;
            // 
            // step2LowOutTempLabel
            // 
            this.step2LowOutTempLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.step2LowOutTempLabel.AutoSize = true;
            this.step2LowOutTempLabel.Font = new System.Drawing.Font("Garamond", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.step2LowOutTempLabel.Location = new System.Drawing.Point(291, 134);
            this.step2LowOutTempLabel.Margin = new System.Windows.Forms.Padding(5);
            this.step2LowOutTempLabel.Name = "step2LowOutTempLabel";
            this.step2LowOutTempLabel.Size = new System.Drawing.Size(36, 18);
            this.step2LowOutTempLabel.TabIndex = 53;
            this.step2LowOutTempLabel.Text = "Low";
            this.step2LowOutTempLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // OutDewpointDrop
            // 
            this.OutDewpointDrop.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.OutDewpointDrop.Location = new System.Drawing.Point(338, 164);
            this.OutDewpointDrop.Margin = new System.Windows.Forms.Padding(5);
            this.OutDewpointDrop.Name = "OutDewpointDrop";
            this.OutDewpointDrop.Size = new System.Drawing.Size(87, 21);
            this.OutDewpointDrop.TabIndex = 62;
            // 
            // PreviousStep1
            // 
            this.PreviousStep1.Location = new System.Drawing.Point(764, 389);
            this.PreviousStep1.Name = "PreviousStep1";
            this.PreviousStep1.Size = new System.Drawing.Size(75, 23);
            this.PreviousStep1.TabIndex = 92;
            this.PreviousStep1.Text = "<< Previous";
            this.PreviousStep1.Click += new System.EventHandler(this.PreviousStep1_Click);
            // 
            // NextStep2
            // 
            this.NextStep2.Enabled = false;
            this.NextStep2.Location = new System.Drawing.Point(859, 389);
            this.NextStep2.Name = "NextStep2";
            this.NextStep2.Size = new System.Drawing.Size(75, 23);
            this.NextStep2.TabIndex = 91;
            this.NextStep2.Text = "Next >>";
            this.NextStep2.Click += new System.EventHandler(this.NextStep2_Click);
            // 
            // rainCollectorTypeLabel
            // 
            this.rainCollectorTypeLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.rainCollectorTypeLabel.AutoSize = true;
            this.rainCollectorTypeLabel.Font = new System.Drawing.Font("Garamond", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rainCollectorTypeLabel.Location = new System.Drawing.Point(650, 320);
            this.rainCollectorTypeLabel.Margin = new System.Windows.Forms.Padding(5);
            this.rainCollectorTypeLabel.Name = "rainCollectorTypeLabel";
            this.rainCollectorTypeLabel.Size = new System.Drawing.Size(122, 18);
            this.rainCollectorTypeLabel.TabIndex = 93;
            this.rainCollectorTypeLabel.Text = "Rain Bucket Type";
            this.rainCollectorTypeLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // rainCollectorTypeDrop
            // 
            this.rainCollectorTypeDrop.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.rainCollectorTypeDrop.Items.AddRange(new object[] {
            "0.01 in",
            "0.1 in",
            "0.1 mm",
            "0.2 mm",
            "1.0 mm"});
            this.rainCollectorTypeDrop.Location = new System.Drawing.Point(782, 319);
            this.rainCollectorTypeDrop.Margin = new System.Windows.Forms.Padding(5);
            this.rainCollectorTypeDrop.Name = "rainCollectorTypeDrop";
            this.rainCollectorTypeDrop.Size = new System.Drawing.Size(137, 21);
            this.rainCollectorTypeDrop.TabIndex = 93;
            // 
            // BulkInsertStep2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.PreviousStep1);
            this.Controls.Add(this.tableLayoutPanel2);
            this.Controls.Add(this.NextStep2);
            this.Name = "BulkInsertStep2";
            this.Size = new System.Drawing.Size(942, 417);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        public System.Windows.Forms.Label step2DateLabel;
        public System.Windows.Forms.ComboBox WindTxDrop;
        public System.Windows.Forms.Label step2TimeLabel;
        public System.Windows.Forms.Label step2WindTxLabel;
        public System.Windows.Forms.Label step2ArchIntLabel;
        public System.Windows.Forms.ComboBox DateDrop;
        public System.Windows.Forms.ComboBox BarometerDrop;
        public System.Windows.Forms.ComboBox HighRainDrop;
        public System.Windows.Forms.ComboBox TimeDrop;
        public System.Windows.Forms.Label step2HighRainRateLabel;
        public System.Windows.Forms.Label step2BarometerLabel;
        public System.Windows.Forms.ComboBox WindSamplesDrop;
        public System.Windows.Forms.ComboBox MinsRecDrop;
        public System.Windows.Forms.Label step2WindSamplesLabel;
        public System.Windows.Forms.Label step2HighOutTempLabel;
        public System.Windows.Forms.ComboBox AvgTempDrop;
        public System.Windows.Forms.ComboBox BarometerUnitsDrop;
        public System.Windows.Forms.Label step2AvgOutTempLabel;
        public System.Windows.Forms.ComboBox RainDrop;
        public System.Windows.Forms.Label step2OutsideHumidityLabel;
        public System.Windows.Forms.Label step2AmountLabel;
        public System.Windows.Forms.Label step2BarUnitsLabel;
        public System.Windows.Forms.Label step2InsideTempLabel;
        public System.Windows.Forms.Label step2InsideHumidity;
        public System.Windows.Forms.ComboBox AvgWindDirDrop;
        public System.Windows.Forms.Label step2HighWindSpeedLabel;
        public System.Windows.Forms.Label step2AvgWindDirectionLabel;
        public System.Windows.Forms.ComboBox RainUnitsDrop;
        public System.Windows.Forms.ComboBox HighWindDirDrop;
        public System.Windows.Forms.Label step2AvgWindSpeedLabel;
        public System.Windows.Forms.Label step2HighWindDirectionLabel;
        public System.Windows.Forms.Label step2RainUnitsLabel;
        public System.Windows.Forms.ComboBox InDewpointDrop;
        public System.Windows.Forms.ComboBox HighTempDrop;
        public System.Windows.Forms.Label step2InsideDewpointLabel;
        public System.Windows.Forms.ComboBox OutHumDrop;
        public System.Windows.Forms.ComboBox InTempDrop;
        public System.Windows.Forms.ComboBox AvgWindDrop;
        public System.Windows.Forms.Label step2DewpointLabel;
        public System.Windows.Forms.ComboBox InHumDrop;
        public System.Windows.Forms.ComboBox LowTempDrop;
        public System.Windows.Forms.ComboBox HighWindDrop;
        public System.Windows.Forms.Label step2LowOutTempLabel;
        public System.Windows.Forms.ComboBox OutDewpointDrop;
        public System.Windows.Forms.Button PreviousStep1;
        public System.Windows.Forms.Button NextStep2;
        public System.Windows.Forms.ComboBox rainCollectorTypeDrop;
        public System.Windows.Forms.Label rainCollectorTypeLabel;
    }
}
