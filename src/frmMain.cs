/*
 * Main window handlers: Browse copies the file dialog's pick into the path box, leaving it
 * unchanged on cancel; one button hands that path and the progress bar to
 * SpotConvert.ConvertMan2SQL; another shows a modeless frmTickets.
 */
namespace ConvertCALDELIX {
    using System;
    using System.Windows.Forms;

    public partial class frmMain : Form {

        public frmMain() {
            InitializeComponent();
        }

        private void btnBrowse_Click(object sender, EventArgs e) {
            DialogResult dr = openFileDialog1.ShowDialog();
            if (dr == DialogResult.OK) {
                txtPathToCustomers.Text = openFileDialog1.FileName;
            }
        }

        private void btnConvertCustomers_Click(object sender, EventArgs e) {
            SpotConvert.ConvertMan2SQL(txtPathToCustomers.Text, ref progressBar1);
        }

        private void btnTickets_Click(object sender, EventArgs e) {
            new frmTickets().Show();
        }
    }
}
