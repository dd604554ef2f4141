/*
 * Third page of the bulk insert wizard; its two buttons only pass navigation to parentForm, which
 * must be set before either is clicked or the handler throws.
 */
using System;
using System.Windows.Forms;

namespace WLKReaderWriter
{
    public partial class BulkInsertStep3 : UserControl
    {
        public BulkInsertStep3()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Assigned by the owning form; both click handlers go through it.
        /// </summary>
        public BulkInsertForm parentForm { get; set; }

        private void PreviousStep2_Click(object sender, EventArgs e)
        {
            parentForm.GoToStep2();
        }

        private void NextStep3_Click(object sender, EventArgs e)
        {
            parentForm.GoToStep4();
        }
    }
}
