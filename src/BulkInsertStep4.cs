/*
 * Last wizard page: Start Import hands the work to parentForm.StartImport and Previous returns to
 * step 3; parentForm must be assigned before either click.
 */
using System;
using System.Windows.Forms;

namespace WLKReaderWriter
{
    public partial class BulkInsertStep4 : UserControl
    {
        public BulkInsertStep4()
        {
            InitializeComponent();
        }

        public BulkInsertForm parentForm { get; set; }

        private void StartImportButton_Click(object sender, EventArgs e)
        {
            parentForm.StartImport();
        }

        private void PreviousStep3_Click(object sender, EventArgs e)
        {
            parentForm.GoToStep3();
        }
    }
}
