namespace ConvertCALDELIX {
    partial class frmTickets {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.txtPathToTickets = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.btnConvert = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.dataGridTickets = new System.Windows.Forms.DataGridView();
            this.bindingSourceTickets = new System.Windows.Forms.BindingSource(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btnLoadTicketDetails = new System.Windows.Forms.Button();
            this.btnBrowse2 = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.txtPathToTicketDetails = new System.Windows.Forms.TextBox();
            this.dataGridDetails = new System.Windows.Forms.DataGridView();
            this.label5 = new System.Windows.Forms.Label();
            this.btnLoadTickets = new System.Windows.Forms.Button();
            this.bindingSourceDetails = new System.Windows.Forms.BindingSource(this.components);
            this.lstOrdersAdded = new System.Windows.Forms.ListView();
            this.Cnt = new System.Windows.Forms.ColumnHeader();
            this.OrderNum = new System.Windows.Forms.ColumnHeader();
            this.Status = new System.Windows.Forms.ColumnHeader();
            this.Racks = new System.Windows.Forms.ColumnHeader();
            this.PrePaid = new System.Windows.Forms.ColumnHeader();
            this.btnLoadRacks = new System.Windows.Forms.Button();
            this.dataGridRacks = new System.Windows.Forms.DataGridView();
            this.label9 = new System.Windows.Forms.Label();
            this.txtPathToRacks = new System.Windows.Forms.TextBox();
            this.btnBrowse3 = new System.Windows.Forms.Button();
            this.bindingSourceRacks = new System.Windows.Forms.BindingSource(this.components);
            this.label10 = new System.Windows.Forms.Label();
            this.cmbDept0 = new System.Windows.Forms.ComboBox();
            this.cmbDept1 = new System.Windows.Forms.ComboBox();
            this.cmbDept2 = new System.Windows.Forms.ComboBox();
            this.cmbDept3 = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.cmbDept7 = new System.Windows.Forms.ComboBox();
            this.cmbDept6 = new System.Windows.Forms.ComboBox();
            this.cmbDept5 = new System.Windows.Forms.ComboBox();
            this.cmbDept4 = new System.Windows.Forms.ComboBox();
            this.cmbDept11 = new System.Windows.Forms.ComboBox();
            this.cmbDept10 = new System.Windows.Forms.ComboBox();
            this.cmbDept9 = new System.Windows.Forms.ComboBox();
            this.cmbDept8 = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.cmbDept12 = new System.Windows.Forms.ComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.btnBrowse4 = new System.Windows.Forms.Button();
            this.txtPathToAccounts = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.dataGridAccounts = new System.Windows.Forms.DataGridView();
            this.btnLoadAccounts = new System.Windows.Forms.Button();
            this.bindingSourceAccounts = new System.Windows.Forms.BindingSource(this.components);
            this.btnBrowse5 = new System.Windows.Forms.Button();
            this.txtPathToPayments = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.dataGridPayments = new System.Windows.Forms.DataGridView();
            this.btnLoadPayments = new System.Windows.Forms.Button();
            this.bindingSourcePayments = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridTickets)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceTickets)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridRacks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceRacks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridAccounts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceAccounts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridPayments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourcePayments)).BeginInit();
            this.SuspendLayout();
            this.txtPathToTickets.Location = new System.Drawing.Point(12, 30);
            this.txtPathToTickets.Name = "txtPathToTickets";
            this.txtPathToTickets.Size = new System.Drawing.Size(198, 20);
            this.txtPathToTickets.TabIndex = 0;
            this.txtPathToTickets.Text = "C:\\Profit\\Data\\TICKET.REC";
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(113, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Path to the Tickets file";
            this.btnBrowse.Location = new System.Drawing.Point(246, 28);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(75, 23);
            this.btnBrowse.TabIndex = 2;
            this.btnBrowse.Text = "Browse";
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            this.btnConvert.Location = new System.Drawing.Point(829, 684);
            this.btnConvert.Name = "btnConvert";
            this.btnConvert.Size = new System.Drawing.Size(172, 32);
            this.btnConvert.TabIndex = 3;
            this.btnConvert.Text = "Convert Into PM+";
            this.btnConvert.UseVisualStyleBackColor = true;
            this.btnConvert.Click += new System.EventHandler(this.btnConvert_Click);
            this.progressBar1.Location = new System.Drawing.Point(12, 693);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(649, 23);
            this.progressBar1.TabIndex = 4;
            this.openFileDialog1.FileName = "openFileDialog1";
            this.dataGridTickets.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridTickets.Location = new System.Drawing.Point(12, 57);
            this.dataGridTickets.Name = "dataGridTickets";
            this.dataGridTickets.Size = new System.Drawing.Size(794, 110);
            this.dataGridTickets.TabIndex = 5;
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(422, 30);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(142, 13);
            this.label3.TabIndex = 7;
            this.label3.Text = "Step1: Load Tickets into List";
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(327, 197);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(176, 13);
            this.label2.TabIndex = 12;
            this.label2.Text = "Step 2: Load Ticket Details Into List";
            this.btnLoadTicketDetails.Location = new System.Drawing.Point(507, 188);
            this.btnLoadTicketDetails.Name = "btnLoadTicketDetails";
            this.btnLoadTicketDetails.Size = new System.Drawing.Size(154, 30);
            this.btnLoadTicketDetails.TabIndex = 11;
            this.btnLoadTicketDetails.Text = "Load Ticket Details";
            this.btnLoadTicketDetails.UseVisualStyleBackColor = true;
            this.btnLoadTicketDetails.Click += new System.EventHandler(this.btnLoadTicketDetails_Click);
            this.btnBrowse2.Location = new System.Drawing.Point(246, 192);
            this.btnBrowse2.Name = "btnBrowse2";
            this.btnBrowse2.Size = new System.Drawing.Size(75, 23);
            this.btnBrowse2.TabIndex = 10;
            this.btnBrowse2.Text = "Browse";
            this.btnBrowse2.UseVisualStyleBackColor = true;
            this.btnBrowse2.Click += new System.EventHandler(this.btnBrowse2_Click);
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(9, 177);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(143, 13);
            this.label4.TabIndex = 9;
            this.label4.Text = "Path to the Ticket Details file";
            this.txtPathToTicketDetails.Location = new System.Drawing.Point(12, 193);
            this.txtPathToTicketDetails.Name = "txtPathToTicketDetails";
            this.txtPathToTicketDetails.Size = new System.Drawing.Size(228, 20);
            this.txtPathToTicketDetails.TabIndex = 8;
            this.txtPathToTicketDetails.Text = "C:\\Profit\\Data\\TDETAIL.REC";
            this.dataGridDetails.AllowUserToAddRows = false;
            this.dataGridDetails.AllowUserToDeleteRows = false;
            this.dataGridDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridDetails.Location = new System.Drawing.Point(12, 224);
            this.dataGridDetails.Name = "dataGridDetails";
            this.dataGridDetails.ReadOnly = true;
            this.dataGridDetails.Size = new System.Drawing.Size(789, 120);
            this.dataGridDetails.TabIndex = 13;
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(683, 694);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(140, 13);
            this.label5.TabIndex = 14;
            this.label5.Text = "Finish: Load tables into PM+";
            this.btnLoadTickets.Location = new System.Drawing.Point(570, 18);
            this.btnLoadTickets.Name = "btnLoadTickets";
            this.btnLoadTickets.Size = new System.Drawing.Size(96, 32);
            this.btnLoadTickets.TabIndex = 15;
            this.btnLoadTickets.Text = "Load Tickets";
            this.btnLoadTickets.UseVisualStyleBackColor = true;
            this.btnLoadTickets.Click += new System.EventHandler(this.btnLoadTickets_Click);
            this.lstOrdersAdded.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                    this.Cnt,
                    this.OrderNum,
                    this.Status,
                    this.Racks,
                    this.PrePaid});
            this.lstOrdersAdded.GridLines = true;
            this.lstOrdersAdded.Location = new System.Drawing.Point(12, 539);
            this.lstOrdersAdded.Name = "lstOrdersAdded";
            this.lstOrdersAdded.Size = new System.Drawing.Size(361, 133);
            this.lstOrdersAdded.TabIndex = 16;
            this.lstOrdersAdded.UseCompatibleStateImageBehavior = false;
            this.lstOrdersAdded.View = System.Windows.Forms.View.Details;
            this.Cnt.Text = "Cnt";
            this.Cnt.Width = 48;
            this.OrderNum.Text = "Order#";
            this.OrderNum.Width = 61;
            this.Status.Text = "Status";
            this.Status.Width = 56;
            this.Racks.Text = "Racks";
            this.Racks.Width = 78;
            this.PrePaid.Text = "PrePaid";
            this.PrePaid.Width = 72;
            this.btnLoadRacks.Location = new System.Drawing.Point(246, 374);
            this.btnLoadRacks.Name = "btnLoadRacks";
            this.btnLoadRacks.Size = new System.Drawing.Size(75, 30);
            this.btnLoadRacks.TabIndex = 22;
            this.btnLoadRacks.Text = "Load Racks";
            this.btnLoadRacks.UseVisualStyleBackColor = true;
            this.btnLoadRacks.Click += new System.EventHandler(this.btnLoadRacks_Click);
            this.dataGridRacks.AllowUserToAddRows = false;
            this.dataGridRacks.AllowUserToDeleteRows = false;
            this.dataGridRacks.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridRacks.Location = new System.Drawing.Point(12, 419);
            this.dataGridRacks.Name = "dataGridRacks";
            this.dataGridRacks.ReadOnly = true;
            this.dataGridRacks.Size = new System.Drawing.Size(282, 93);
            this.dataGridRacks.TabIndex = 23;
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(9, 363);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(141, 13);
            this.label9.TabIndex = 24;
            this.label9.Text = "Step 3: Load Racks into List\r\n";
            this.txtPathToRacks.Location = new System.Drawing.Point(12, 380);
            this.txtPathToRacks.Name = "txtPathToRacks";
            this.txtPathToRacks.Size = new System.Drawing.Size(228, 20);
            this.txtPathToRacks.TabIndex = 25;
            this.txtPathToRacks.Text = "C:\\Profit\\Data\\RACKS.REC";
            this.btnBrowse3.Location = new System.Drawing.Point(165, 356);
            this.btnBrowse3.Name = "btnBrowse3";
            this.btnBrowse3.Size = new System.Drawing.Size(75, 20);
            this.btnBrowse3.TabIndex = 26;
            this.btnBrowse3.Text = "Browse";
            this.btnBrowse3.UseVisualStyleBackColor = true;
            this.btnBrowse3.Click += new System.EventHandler(this.btnBrowse3_Click);
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(825, 6);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(143, 60);
            this.label10.TabIndex = 27;
            this.label10.Text = "PM2003\r\nDept Mappings\r\nPM200x     PM Plus";
            this.label10.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.cmbDept0.FormattingEnabled = true;
            this.cmbDept0.Items.AddRange(new object[] {
                    "1001",
                    "1002",
                    "1003",
                    "1004",
                    "1005",
                    "1006",
                    "1007",
                    "1008",
                    "1009",
                    "1010",
                    "1011",
                    "1012"});
            this.cmbDept0.Location = new System.Drawing.Point(908, 72);
            this.cmbDept0.Name = "cmbDept0";
            this.cmbDept0.Size = new System.Drawing.Size(56, 21);
            this.cmbDept0.TabIndex = 28;
            this.cmbDept0.Text = "1001";
            this.cmbDept1.FormattingEnabled = true;
            this.cmbDept1.Items.AddRange(new object[] {
                    "1001",
                    "1002",
                    "1003",
                    "1004",
                    "1005",
                    "1006",
                    "1007",
                    "1008",
                    "1009",
                    "1010",
                    "1011",
                    "1012"});
            this.cmbDept1.Location = new System.Drawing.Point(908, 95);
            this.cmbDept1.Name = "cmbDept1";
            this.cmbDept1.Size = new System.Drawing.Size(56, 21);
            this.cmbDept1.TabIndex = 29;
            this.cmbDept1.Text = "1002";
            this.cmbDept2.FormattingEnabled = true;
            this.cmbDept2.Items.AddRange(new object[] {
                    "1001",
                    "1002",
                    "1003",
                    "1004",
                    "1005",
                    "1006",
                    "1007",
                    "1008",
                    "1009",
                    "1010",
                    "1011",
                    "1012"});
            this.cmbDept2.Location = new System.Drawing.Point(908, 118);
            this.cmbDept2.Name = "cmbDept2";
            this.cmbDept2.Size = new System.Drawing.Size(56, 21);
            this.cmbDept2.TabIndex = 30;
            this.cmbDept2.Text = "1003";
            this.cmbDept3.FormattingEnabled = true;
            this.cmbDept3.Items.AddRange(new object[] {
                    "1001",
                    "1002",
                    "1003",
                    "1004",
                    "1005",
                    "1006",
                    "1007",
                    "1008",
                    "1009",
                    "1010",
                    "1011",
                    "1012"});
            this.cmbDept3.Location = new System.Drawing.Point(908, 140);
            this.cmbDept3.Name = "cmbDept3";
            this.cmbDept3.Size = new System.Drawing.Size(56, 21);
            this.cmbDept3.TabIndex = 31;
            this.cmbDept3.Text = "1004";
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(881, 73);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(21, 17);
            this.label11.TabIndex = 32;
            this.label11.Text = "0-";
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(881, 95);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(21, 17);
            this.label12.TabIndex = 33;
            this.label12.Text = "1-";
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(881, 117);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(21, 17);
            this.label13.TabIndex = 34;
            this.label13.Text = "2-";
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(881, 139);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(21, 17);
            this.label14.TabIndex = 35;
            this.label14.Text = "3-";
            this.cmbDept7.FormattingEnabled = true;
            this.cmbDept7.Items.AddRange(new object[] {
                    "1001",
                    "1002",
                    "1003",
                    "1004",
                    "1005",
                    "1006",
                    "1007",
                    "1008",
                    "1009",
                    "1010",
                    "1011",
                    "1012"});
            this.cmbDept7.Location = new System.Drawing.Point(908, 231);
            this.cmbDept7.Name = "cmbDept7";
            this.cmbDept7.Size = new System.Drawing.Size(56, 21);
            this.cmbDept7.TabIndex = 39;
            this.cmbDept7.Text = "1008";
            this.cmbDept6.FormattingEnabled = true;
            this.cmbDept6.Items.AddRange(new object[] {
                    "1001",
                    "1002",
                    "1003",
                    "1004",
                    "1005",
                    "1006",
                    "1007",
                    "1008",
                    "1009",
                    "1010",
                    "1011",
                    "1012"});
            this.cmbDept6.Location = new System.Drawing.Point(908, 209);
            this.cmbDept6.Name = "cmbDept6";
            this.cmbDept6.Size = new System.Drawing.Size(56, 21);
            this.cmbDept6.TabIndex = 38;
            this.cmbDept6.Text = "1007";
            this.cmbDept5.FormattingEnabled = true;
            this.cmbDept5.Items.AddRange(new object[] {
                    "1001",
                    "1002",
                    "1003",
                    "1004",
                    "1005",
                    "1006",
                    "1007",
                    "1008",
                    "1009",
                    "1010",
                    "1011",
                    "1012"});
            this.cmbDept5.Location = new System.Drawing.Point(908, 186);
            this.cmbDept5.Name = "cmbDept5";
            this.cmbDept5.Size = new System.Drawing.Size(56, 21);
            this.cmbDept5.TabIndex = 37;
            this.cmbDept5.Text = "1006";
            this.cmbDept4.FormattingEnabled = true;
            this.cmbDept4.Items.AddRange(new object[] {
                    "1001",
                    "1002",
                    "1003",
                    "1004",
                    "1005",
                    "1006",
                    "1007",
                    "1008",
                    "1009",
                    "1010",
                    "1011",
                    "1012"});
            this.cmbDept4.Location = new System.Drawing.Point(908, 163);
            this.cmbDept4.Name = "cmbDept4";
            this.cmbDept4.Size = new System.Drawing.Size(56, 21);
            this.cmbDept4.TabIndex = 36;
            this.cmbDept4.Text = "1005";
            this.cmbDept11.FormattingEnabled = true;
            this.cmbDept11.Items.AddRange(new object[] {
                    "1001",
                    "1002",
                    "1003",
                    "1004",
                    "1005",
                    "1006",
                    "1007",
                    "1008",
                    "1009",
                    "1010",
                    "1011",
                    "1012"});
            this.cmbDept11.Location = new System.Drawing.Point(908, 323);
            this.cmbDept11.Name = "cmbDept11";
            this.cmbDept11.Size = new System.Drawing.Size(56, 21);
            this.cmbDept11.TabIndex = 43;
            this.cmbDept11.Text = "1012";
            this.cmbDept10.FormattingEnabled = true;
            this.cmbDept10.Items.AddRange(new object[] {
                    "1001",
                    "1002",
                    "1003",
                    "1004",
                    "1005",
                    "1006",
                    "1007",
                    "1008",
                    "1009",
                    "1010",
                    "1011",
                    "1012"});
            this.cmbDept10.Location = new System.Drawing.Point(908, 301);
            this.cmbDept10.Name = "cmbDept10";
            this.cmbDept10.Size = new System.Drawing.Size(56, 21);
            this.cmbDept10.TabIndex = 42;
            this.cmbDept10.Text = "1011";
            this.cmbDept9.FormattingEnabled = true;
            this.cmbDept9.Items.AddRange(new object[] {
                    "1001",
                    "1002",
                    "1003",
                    "1004",
                    "1005",
                    "1006",
                    "1007",
                    "1008",
                    "1009",
                    "1010",
                    "1011",
                    "1012"});
            this.cmbDept9.Location = new System.Drawing.Point(908, 278);
            this.cmbDept9.Name = "cmbDept9";
            this.cmbDept9.Size = new System.Drawing.Size(56, 21);
            this.cmbDept9.TabIndex = 41;
            this.cmbDept9.Text = "1010";
            this.cmbDept8.FormattingEnabled = true;
            this.cmbDept8.Items.AddRange(new object[] {
                    "1001",
                    "1002",
                    "1003",
                    "1004",
                    "1005",
                    "1006",
                    "1007",
                    "1008",
                    "1009",
                    "1010",
                    "1011",
                    "1012"});
            this.cmbDept8.Location = new System.Drawing.Point(908, 255);
            this.cmbDept8.Name = "cmbDept8";
            this.cmbDept8.Size = new System.Drawing.Size(56, 21);
            this.cmbDept8.TabIndex = 40;
            this.cmbDept8.Text = "1009";
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(881, 231);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(21, 17);
            this.label6.TabIndex = 47;
            this.label6.Text = "7-";
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(881, 209);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(21, 17);
            this.label7.TabIndex = 46;
            this.label7.Text = "6-";
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(881, 187);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(21, 17);
            this.label8.TabIndex = 45;
            this.label8.Text = "5-";
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(881, 165);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(21, 17);
            this.label15.TabIndex = 44;
            this.label15.Text = "4-";
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point(873, 324);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(29, 17);
            this.label16.TabIndex = 51;
            this.label16.Text = "11-";
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(873, 302);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(29, 17);
            this.label17.TabIndex = 50;
            this.label17.Text = "10-";
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(881, 280);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(21, 17);
            this.label18.TabIndex = 49;
            this.label18.Text = "9-";
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.Location = new System.Drawing.Point(881, 258);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(21, 17);
            this.label19.TabIndex = 48;
            this.label19.Text = "8-";
            this.cmbDept12.FormattingEnabled = true;
            this.cmbDept12.Items.AddRange(new object[] {
                    "1001",
                    "1002",
                    "1003",
                    "1004",
                    "1005",
                    "1006",
                    "1007",
                    "1008",
                    "1009",
                    "1010",
                    "1011",
                    "1012"});
            this.cmbDept12.Location = new System.Drawing.Point(908, 372);
            this.cmbDept12.Name = "cmbDept12";
            this.cmbDept12.Size = new System.Drawing.Size(56, 21);
            this.cmbDept12.TabIndex = 52;
            this.cmbDept12.Text = "1012";
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(833, 376);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(70, 13);
            this.label20.TabIndex = 53;
            this.label20.Text = "Default Dept-";
            this.btnBrowse4.Location = new System.Drawing.Point(540, 356);
            this.btnBrowse4.Name = "btnBrowse4";
            this.btnBrowse4.Size = new System.Drawing.Size(75, 20);
            this.btnBrowse4.TabIndex = 58;
            this.btnBrowse4.Text = "Browse";
            this.btnBrowse4.UseVisualStyleBackColor = true;
            this.btnBrowse4.Visible = false;
            this.btnBrowse4.Click += new System.EventHandler(this.btnBrowse4_Click);
            this.txtPathToAccounts.Location = new System.Drawing.Point(387, 380);
            this.txtPathToAccounts.Name = "txtPathToAccounts";
            this.txtPathToAccounts.Size = new System.Drawing.Size(228, 20);
            this.txtPathToAccounts.TabIndex = 57;
            this.txtPathToAccounts.Text = "C:\\Profit\\Data\\ACCOUNT.REC";
            this.txtPathToAccounts.Visible = false;
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(384, 363);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(155, 13);
            this.label21.TabIndex = 56;
            this.label21.Text = "Step 4: Load Accounts into List\r\n";
            this.label21.Visible = false;
            this.dataGridAccounts.AllowUserToAddRows = false;
            this.dataGridAccounts.AllowUserToDeleteRows = false;
            this.dataGridAccounts.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridAccounts.Location = new System.Drawing.Point(387, 419);
            this.dataGridAccounts.Name = "dataGridAccounts";
            this.dataGridAccounts.ReadOnly = true;
            this.dataGridAccounts.Size = new System.Drawing.Size(614, 93);
            this.dataGridAccounts.TabIndex = 55;
            this.dataGridAccounts.Visible = false;
            this.btnLoadAccounts.Location = new System.Drawing.Point(621, 374);
            this.btnLoadAccounts.Name = "btnLoadAccounts";
            this.btnLoadAccounts.Size = new System.Drawing.Size(129, 30);
            this.btnLoadAccounts.TabIndex = 54;
            this.btnLoadAccounts.Text = "Load Accounts";
            this.btnLoadAccounts.UseVisualStyleBackColor = true;
            this.btnLoadAccounts.Visible = false;
            this.btnLoadAccounts.Click += new System.EventHandler(this.btnLoadAccounts_Click);
            this.btnBrowse5.Location = new System.Drawing.Point(540, 516);
            this.btnBrowse5.Name = "btnBrowse5";
            this.btnBrowse5.Size = new System.Drawing.Size(75, 20);
            this.btnBrowse5.TabIndex = 63;
            this.btnBrowse5.Text = "Browse";
            this.btnBrowse5.UseVisualStyleBackColor = true;
            this.btnBrowse5.Visible = false;
            this.btnBrowse5.Click += new System.EventHandler(this.btnBrowse5_Click);
            this.txtPathToPayments.Location = new System.Drawing.Point(387, 540);
            this.txtPathToPayments.Name = "txtPathToPayments";
            this.txtPathToPayments.Size = new System.Drawing.Size(228, 20);
            this.txtPathToPayments.TabIndex = 62;
            this.txtPathToPayments.Text = "C:\\Profit\\Data\\PAYMENTS.REC";
            this.txtPathToPayments.Visible = false;
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(384, 523);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(152, 13);
            this.label22.TabIndex = 61;
            this.label22.Text = "Step 5: Load Payments into list\r\n";
            this.label22.Visible = false;
            this.dataGridPayments.AllowUserToAddRows = false;
            this.dataGridPayments.AllowUserToDeleteRows = false;
            this.dataGridPayments.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridPayments.Location = new System.Drawing.Point(387, 579);
            this.dataGridPayments.Name = "dataGridPayments";
            this.dataGridPayments.ReadOnly = true;
            this.dataGridPayments.Size = new System.Drawing.Size(614, 93);
            this.dataGridPayments.TabIndex = 60;
            this.dataGridPayments.Visible = false;
            this.btnLoadPayments.Location = new System.Drawing.Point(621, 534);
            this.btnLoadPayments.Name = "btnLoadPayments";
            this.btnLoadPayments.Size = new System.Drawing.Size(129, 30);
            this.btnLoadPayments.TabIndex = 59;
            this.btnLoadPayments.Text = "Load Payments";
            this.btnLoadPayments.UseVisualStyleBackColor = true;
            this.btnLoadPayments.Visible = false;
            this.btnLoadPayments.Click += new System.EventHandler(this.btnLoadPayments_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1012, 728);
            this.Controls.Add(this.btnBrowse5);
            this.Controls.Add(this.txtPathToPayments);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.dataGridPayments);
            this.Controls.Add(this.btnLoadPayments);
            this.Controls.Add(this.btnBrowse4);
            this.Controls.Add(this.txtPathToAccounts);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.dataGridAccounts);
            this.Controls.Add(this.btnLoadAccounts);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.cmbDept12);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.cmbDept11);
            this.Controls.Add(this.cmbDept10);
            this.Controls.Add(this.cmbDept9);
            this.Controls.Add(this.cmbDept8);
            this.Controls.Add(this.cmbDept7);
            this.Controls.Add(this.cmbDept6);
            this.Controls.Add(this.cmbDept5);
            this.Controls.Add(this.cmbDept4);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.cmbDept3);
            this.Controls.Add(this.cmbDept2);
            this.Controls.Add(this.cmbDept1);
            this.Controls.Add(this.cmbDept0);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.btnBrowse3);
            this.Controls.Add(this.txtPathToRacks);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.dataGridRacks);
            this.Controls.Add(this.btnLoadRacks);
            this.Controls.Add(this.lstOrdersAdded);
            this.Controls.Add(this.btnLoadTickets);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.dataGridDetails);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnLoadTicketDetails);
            this.Controls.Add(this.btnBrowse2);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtPathToTicketDetails);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.dataGridTickets);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.btnConvert);
            this.Controls.Add(this.btnBrowse);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtPathToTickets);
            this.Name = "frmTickets";
            this.Text = "Ticket Conversion";
            this.Load += new System.EventHandler(this.frmTickets_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridTickets)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceTickets)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridRacks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceRacks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridAccounts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceAccounts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridPayments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourcePayments)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.TextBox txtPathToTickets;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnBrowse;
        private System.Windows.Forms.Button btnConvert;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.DataGridView dataGridTickets;
        private System.Windows.Forms.BindingSource bindingSourceTickets;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnLoadTicketDetails;
        private System.Windows.Forms.Button btnBrowse2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtPathToTicketDetails;
        private System.Windows.Forms.DataGridView dataGridDetails;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button btnLoadTickets;
        private System.Windows.Forms.BindingSource bindingSourceDetails;
        private System.Windows.Forms.ListView lstOrdersAdded;
        private System.Windows.Forms.ColumnHeader Cnt;
        private System.Windows.Forms.ColumnHeader OrderNum;
        private System.Windows.Forms.ColumnHeader Status;
        private System.Windows.Forms.Button btnLoadRacks;
        private System.Windows.Forms.DataGridView dataGridRacks;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtPathToRacks;
        private System.Windows.Forms.Button btnBrowse3;
        private System.Windows.Forms.BindingSource bindingSourceRacks;
        private System.Windows.Forms.ColumnHeader Racks;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox cmbDept0;
        private System.Windows.Forms.ComboBox cmbDept1;
        private System.Windows.Forms.ComboBox cmbDept2;
        private System.Windows.Forms.ComboBox cmbDept3;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox cmbDept7;
        private System.Windows.Forms.ComboBox cmbDept6;
        private System.Windows.Forms.ComboBox cmbDept5;
        private System.Windows.Forms.ComboBox cmbDept4;
        private System.Windows.Forms.ComboBox cmbDept11;
        private System.Windows.Forms.ComboBox cmbDept10;
        private System.Windows.Forms.ComboBox cmbDept9;
        private System.Windows.Forms.ComboBox cmbDept8;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.ComboBox cmbDept12;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.ColumnHeader PrePaid;
        private System.Windows.Forms.Button btnBrowse4;
        private System.Windows.Forms.TextBox txtPathToAccounts;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.DataGridView dataGridAccounts;
        private System.Windows.Forms.Button btnLoadAccounts;
        private System.Windows.Forms.BindingSource bindingSourceAccounts;
        private System.Windows.Forms.Button btnBrowse5;
        private System.Windows.Forms.TextBox txtPathToPayments;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.DataGridView dataGridPayments;
        private System.Windows.Forms.Button btnLoadPayments;
        private System.Windows.Forms.BindingSource bindingSourcePayments;
    }
}
