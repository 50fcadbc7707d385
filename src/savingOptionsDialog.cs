/*
 * Edits the stored JPEG quality, loading it when the dialog opens.
 */
using System;
using System.Windows.Forms;

namespace IFConverter {
    public partial class savingOptionsDialog : Form {
        public savingOptionsDialog() {
            InitializeComponent();
        }
        private void savingOptionsDialog_Load(object sender, EventArgs e) {
            // Cancel stores nothing. OK saves the whole-number value, for example 95 becomes "95".
            jpegQualityNumericUpDown.Value = decimal.Parse(Util.GetSetting("jpegQuality", "75"));
        }
        private void okButton_Click(object sender, EventArgs e) {
            Util.PutSetting("jpegQuality", ((int)jpegQualityNumericUpDown.Value).ToString());
        }
    }
}
