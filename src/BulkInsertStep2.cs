/*
 * Acts as the second page of the bulk-insert wizard: button clicks and date, time or interval
 * selection changes are passed to the owning form, which handles navigation and enables steps 3
 * and 4. It also turns the rain bucket choice into a 16-bit code.
 */
using System;
using System.Windows.Forms;

namespace WLKReaderWriter
{
    public partial class BulkInsertStep2 : UserControl
    {
        public BulkInsertStep2()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The owner must set this before any handler runs, because every handler calls it.
        /// </summary>
        public BulkInsertForm parentForm { get; set; }

        private void NextStep2_Click(object sender, EventArgs e)
        {
            parentForm.EnableSteps3And4Buttons();
            parentForm.GoToStep3();
        }

        private void PreviousStep1_Click(object sender, EventArgs e)
        {
            parentForm.GoToStep1();
        }

        private void DateDrop_SelectedIndexChanged(object sender, EventArgs e)
        {
            parentForm.EnableSteps3And4Buttons();
        }

        private void TimeDrop_SelectedIndexChanged(object sender, EventArgs e)
        {
            parentForm.EnableSteps3And4Buttons();
        }

        private void MinsRecDrop_SelectedIndexChanged(object sender, EventArgs e)
        {
            parentForm.EnableSteps3And4Buttons();
        }

        public Int16 RainCollectorType
        {
            get
            {
                // Index 0 gives 0x1000, 1 gives 0, 2 gives 0x6000, 3 gives 0x2000, and 4 or higher
                // gives 0x3000.
                if (rainCollectorTypeDrop.SelectedIndex >= 0)
                {
                    int i = rainCollectorTypeDrop.SelectedIndex;

                    if (i == 0) return 0x1000;
                    else if (i == 1) return 0;
                    else if (i == 2) return 0x6000;
                    else if (i == 3) return 0x2000;
                    else return 0x3000;
                }

                // With nothing selected (index -1), this returns the same code as the first item.
                return 0x1000;
            }
        }
    }
}
