namespace ConvertCALDELIX {
    partial class frmMain {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.label1 = new System.Windows.Forms.Label();
            this.txtPathToCustomers = new System.Windows.Forms.TextBox();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.btnConvertCustomers = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.btnTickets = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(124, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Path to the Customers file";
            this.txtPathToCustomers.Location = new System.Drawing.Point(12, 30);
            this.txtPathToCustomers.Name = "txtPathToCustomers";
            this.txtPathToCustomers.Size = new System.Drawing.Size(228, 20);
            this.txtPathToCustomers.TabIndex = 1;
            this.txtPathToCustomers.Text = "C:\\Profit\\Data\\CUSTOMER.TXT";
            this.btnBrowse.Location = new System.Drawing.Point(246, 28);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(75, 23);
            this.btnBrowse.TabIndex = 2;
            this.btnBrowse.Text = "Browse";
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            this.btnConvertCustomers.Location = new System.Drawing.Point(12, 60);
            this.btnConvertCustomers.Name = "btnConvertCustomers";
            this.btnConvertCustomers.Size = new System.Drawing.Size(150, 23);
            this.btnConvertCustomers.TabIndex = 3;
            this.btnConvertCustomers.Text = "Convert Customers";
            this.btnConvertCustomers.UseVisualStyleBackColor = true;
            this.btnConvertCustomers.Click += new System.EventHandler(this.btnConvertCustomers_Click);
            this.progressBar1.Location = new System.Drawing.Point(12, 92);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(309, 23);
            this.progressBar1.TabIndex = 4;
            this.btnTickets.Location = new System.Drawing.Point(12, 130);
            this.btnTickets.Name = "btnTickets";
            this.btnTickets.Size = new System.Drawing.Size(150, 23);
            this.btnTickets.TabIndex = 5;
            this.btnTickets.Text = "Ticket Conversion";
            this.btnTickets.UseVisualStyleBackColor = true;
            this.btnTickets.Click += new System.EventHandler(this.btnTickets_Click);
            this.openFileDialog1.FileName = "openFileDialog1";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(334, 166);
            this.Controls.Add(this.btnTickets);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.btnConvertCustomers);
            this.Controls.Add(this.btnBrowse);
            this.Controls.Add(this.txtPathToCustomers);
            this.Controls.Add(this.label1);
            this.Name = "frmMain";
            this.Text = "Convert";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtPathToCustomers;
        private System.Windows.Forms.Button btnBrowse;
        private System.Windows.Forms.Button btnConvertCustomers;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Button btnTickets;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
    }
}
