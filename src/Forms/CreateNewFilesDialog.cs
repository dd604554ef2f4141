/*
 * Shows an OK/Cancel prompt asking whether a missing file should be created, with a check box for
 * applying the choice to all new files. Line1Text replaces the prompt text. On OK, DoForAll
 * receives the inverse of the check box before the dialog closes with OK; Cancel leaves it
 * untouched.
 */
using System.Windows.Forms;
using System;

namespace WLKReaderWriter.Forms
{
    public partial class CreateNewFilesDialog : Form
    {
        #region properties
        private string _line1Text;
        public string Line1Text
        {
            get
            {
                return _line1Text;
            }
            set
            {
                _line1Text = value;
                newFileLabelLine1.Text = value;
            }
        }
        public bool DoForAll
        {
            get;
            set;
        }
        #endregion

        public CreateNewFilesDialog()
        {
            InitializeComponent();
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            if (allFilesCheck.Checked)
            {
                DoForAll = false;
            }
            else
            {
                DoForAll = true;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
