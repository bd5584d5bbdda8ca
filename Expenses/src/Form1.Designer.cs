namespace Expenses {
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    partial class Form1 : global::System.Windows.Forms.Form {
        //Form overrides dispose to clean up the component list.
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing) {
            try {
                if (disposing && components != null) {
                    components.Dispose();
                }
            } finally {
                base.Dispose(disposing);
            }
        }
        
        //Required by the Windows Form Designer
        private global::System.ComponentModel.IContainer components;

        private global::System.Drawing.Printing.PrintDocument _PrintDocument1;
        private global::System.Windows.Forms.GroupBox _GroupBox1;
        private global::System.Windows.Forms.Label _Label5;
        private global::System.Windows.Forms.TextBox _txtDepartment;
        private global::System.Windows.Forms.Label _Label4;
        private global::System.Windows.Forms.TextBox _txtLineManager;
        private global::System.Windows.Forms.Label _Label3;
        private global::System.Windows.Forms.TextBox _txt_EmployeeNum;
        private global::System.Windows.Forms.Label _Label2;
        private global::System.Windows.Forms.TextBox _txt_Lastname;
        private global::System.Windows.Forms.Label _Label1;
        private global::System.Windows.Forms.TextBox _txt_Firstname;
        private global::System.Windows.Forms.GroupBox _GroupBox2;
        private global::System.Windows.Forms.ComboBox _txtCategory;
        private global::System.Windows.Forms.RadioButton _radioTypeRefund;
        private global::System.Windows.Forms.RadioButton _radioTypePayment;
        private global::System.Windows.Forms.Label _Label10;
        private global::System.Windows.Forms.Label _Label9;
        private global::System.Windows.Forms.Label _Label8;
        private global::System.Windows.Forms.Label _Label7;
        private global::System.Windows.Forms.Label _Label6;
        private global::System.Windows.Forms.Label _Label12;
        private global::System.Windows.Forms.TextBox _txtValueGross;
        private global::System.Windows.Forms.Label _Label11;
        private global::System.Windows.Forms.TextBox _txtValueVAT;
        private global::System.Windows.Forms.ComboBox _txtCurrency;
        private global::System.Windows.Forms.TextBox _txtValueNet;
        private global::System.Windows.Forms.Button _btnLookup;
        private global::System.Windows.Forms.Button _btnClear;
        private global::System.Windows.Forms.Button _btnSubmit;
        private global::System.Windows.Forms.Label _Label14;
        private global::System.Windows.Forms.TextBox _txtReference;
        private global::System.Windows.Forms.Label _Label13;
        private global::System.Windows.Forms.TextBox _txtDescription;
        private global::System.Windows.Forms.GroupBox _GroupBox3;
        private global::System.Windows.Forms.DataGridView _gridExpenses;
        private global::System.Windows.Forms.DataGridViewTextBoxColumn _colReference;
        private global::System.Windows.Forms.DataGridViewTextBoxColumn _colEmployeeNum;
        private global::System.Windows.Forms.DataGridViewTextBoxColumn _colName;
        private global::System.Windows.Forms.DataGridViewTextBoxColumn _colDate;
        private global::System.Windows.Forms.DataGridViewTextBoxColumn _colGross;
        private global::System.Windows.Forms.TextBox _txtDate;
        private global::System.Windows.Forms.Button _btnCopy;
        
        [global::System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent() {
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.PrintDocument1 = new global::System.Drawing.Printing.PrintDocument();
            this.GroupBox1 = new global::System.Windows.Forms.GroupBox();
            this.btnLookup = new global::System.Windows.Forms.Button();
            this.Label5 = new global::System.Windows.Forms.Label();
            this.txtDepartment = new global::System.Windows.Forms.TextBox();
            this.Label4 = new global::System.Windows.Forms.Label();
            this.txtLineManager = new global::System.Windows.Forms.TextBox();
            this.Label3 = new global::System.Windows.Forms.Label();
            this.txt_EmployeeNum = new global::System.Windows.Forms.TextBox();
            this.Label2 = new global::System.Windows.Forms.Label();
            this.txt_Lastname = new global::System.Windows.Forms.TextBox();
            this.Label1 = new global::System.Windows.Forms.Label();
            this.txt_Firstname = new global::System.Windows.Forms.TextBox();
            this.GroupBox2 = new global::System.Windows.Forms.GroupBox();
            this.btnCopy = new global::System.Windows.Forms.Button();
            this.txtDate = new global::System.Windows.Forms.TextBox();
            this.btnClear = new global::System.Windows.Forms.Button();
            this.btnSubmit = new global::System.Windows.Forms.Button();
            this.Label13 = new global::System.Windows.Forms.Label();
            this.Label14 = new global::System.Windows.Forms.Label();
            this.txtDescription = new global::System.Windows.Forms.TextBox();
            this.txtReference = new global::System.Windows.Forms.TextBox();
            this.Label12 = new global::System.Windows.Forms.Label();
            this.txtValueGross = new global::System.Windows.Forms.TextBox();
            this.Label11 = new global::System.Windows.Forms.Label();
            this.txtValueVAT = new global::System.Windows.Forms.TextBox();
            this.txtCurrency = new global::System.Windows.Forms.ComboBox();
            this.txtCategory = new global::System.Windows.Forms.ComboBox();
            this.radioTypeRefund = new global::System.Windows.Forms.RadioButton();
            this.radioTypePayment = new global::System.Windows.Forms.RadioButton();
            this.Label10 = new global::System.Windows.Forms.Label();
            this.txtValueNet = new global::System.Windows.Forms.TextBox();
            this.Label9 = new global::System.Windows.Forms.Label();
            this.Label8 = new global::System.Windows.Forms.Label();
            this.Label7 = new global::System.Windows.Forms.Label();
            this.Label6 = new global::System.Windows.Forms.Label();
            this.GroupBox3 = new global::System.Windows.Forms.GroupBox();
            this.gridExpenses = new global::System.Windows.Forms.DataGridView();
            this.colReference = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEmployeeNum = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colName = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDate = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colGross = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GroupBox1.SuspendLayout();
            this.GroupBox2.SuspendLayout();
            this.GroupBox3.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)this.gridExpenses).BeginInit();
            this.SuspendLayout();
            //
            //GroupBox1
            //
            this.GroupBox1.Controls.Add(this.btnLookup);
            this.GroupBox1.Controls.Add(this.Label5);
            this.GroupBox1.Controls.Add(this.txtDepartment);
            this.GroupBox1.Controls.Add(this.Label4);
            this.GroupBox1.Controls.Add(this.txtLineManager);
            this.GroupBox1.Controls.Add(this.Label3);
            this.GroupBox1.Controls.Add(this.txt_EmployeeNum);
            this.GroupBox1.Controls.Add(this.Label2);
            this.GroupBox1.Controls.Add(this.txt_Lastname);
            this.GroupBox1.Controls.Add(this.Label1);
            this.GroupBox1.Controls.Add(this.txt_Firstname);
            this.GroupBox1.Location = new global::System.Drawing.Point(12, 12);
            this.GroupBox1.Name = "GroupBox1";
            this.GroupBox1.Size = new global::System.Drawing.Size(414, 187);
            this.GroupBox1.TabIndex = 0;
            this.GroupBox1.TabStop = false;
            this.GroupBox1.Text = "Employee";
            //
            //btnLookup
            //
            this.btnLookup.Location = new global::System.Drawing.Point(79, 94);
            this.btnLookup.Name = "btnLookup";
            this.btnLookup.Size = new global::System.Drawing.Size(75, 23);
            this.btnLookup.TabIndex = 3;
            this.btnLookup.Text = "Lookup";
            this.btnLookup.UseVisualStyleBackColor = true;
            //
            //Label5
            //
            this.Label5.AutoSize = true;
            this.Label5.Location = new global::System.Drawing.Point(7, 157);
            this.Label5.Name = "Label5";
            this.Label5.Size = new global::System.Drawing.Size(62, 13);
            this.Label5.TabIndex = 9;
            this.Label5.Text = "Department";
            //
            //txtDepartment
            //
            this.txtDepartment.Location = new global::System.Drawing.Point(79, 154);
            this.txtDepartment.Name = "txtDepartment";
            this.txtDepartment.Size = new global::System.Drawing.Size(329, 20);
            this.txtDepartment.TabIndex = 5;
            //
            //Label4
            //
            this.Label4.AutoSize = true;
            this.Label4.Location = new global::System.Drawing.Point(7, 131);
            this.Label4.Name = "Label4";
            this.Label4.Size = new global::System.Drawing.Size(72, 13);
            this.Label4.TabIndex = 7;
            this.Label4.Text = "Line Manager";
            //
            //txtLineManager
            //
            this.txtLineManager.Location = new global::System.Drawing.Point(79, 128);
            this.txtLineManager.Name = "txtLineManager";
            this.txtLineManager.Size = new global::System.Drawing.Size(329, 20);
            this.txtLineManager.TabIndex = 4;
            //
            //Label3
            //
            this.Label3.AutoSize = true;
            this.Label3.Location = new global::System.Drawing.Point(7, 19);
            this.Label3.Name = "Label3";
            this.Label3.Size = new global::System.Drawing.Size(63, 13);
            this.Label3.TabIndex = 5;
            this.Label3.Text = "Employee #";
            //
            //txt_EmployeeNum
            //
            this.txt_EmployeeNum.Location = new global::System.Drawing.Point(79, 16);
            this.txt_EmployeeNum.Name = "txt_EmployeeNum";
            this.txt_EmployeeNum.Size = new global::System.Drawing.Size(329, 20);
            this.txt_EmployeeNum.TabIndex = 0;
            //
            //Label2
            //
            this.Label2.AutoSize = true;
            this.Label2.Location = new global::System.Drawing.Point(7, 71);
            this.Label2.Name = "Label2";
            this.Label2.Size = new global::System.Drawing.Size(58, 13);
            this.Label2.TabIndex = 3;
            this.Label2.Text = "Last Name";
            //
            //txt_Lastname
            //
            this.txt_Lastname.Location = new global::System.Drawing.Point(79, 68);
            this.txt_Lastname.Name = "txt_Lastname";
            this.txt_Lastname.Size = new global::System.Drawing.Size(329, 20);
            this.txt_Lastname.TabIndex = 2;
            //
            //Label1
            //
            this.Label1.AutoSize = true;
            this.Label1.Location = new global::System.Drawing.Point(7, 45);
            this.Label1.Name = "Label1";
            this.Label1.Size = new global::System.Drawing.Size(57, 13);
            this.Label1.TabIndex = 1;
            this.Label1.Text = "First Name";
            //
            //txt_Firstname
            //
            this.txt_Firstname.Location = new global::System.Drawing.Point(79, 42);
            this.txt_Firstname.Name = "txt_Firstname";
            this.txt_Firstname.Size = new global::System.Drawing.Size(329, 20);
            this.txt_Firstname.TabIndex = 1;
            //
            //GroupBox2
            //
            this.GroupBox2.Controls.Add(this.btnCopy);
            this.GroupBox2.Controls.Add(this.txtDate);
            this.GroupBox2.Controls.Add(this.btnClear);
            this.GroupBox2.Controls.Add(this.btnSubmit);
            this.GroupBox2.Controls.Add(this.Label13);
            this.GroupBox2.Controls.Add(this.Label14);
            this.GroupBox2.Controls.Add(this.txtDescription);
            this.GroupBox2.Controls.Add(this.txtReference);
            this.GroupBox2.Controls.Add(this.Label12);
            this.GroupBox2.Controls.Add(this.txtValueGross);
            this.GroupBox2.Controls.Add(this.Label11);
            this.GroupBox2.Controls.Add(this.txtValueVAT);
            this.GroupBox2.Controls.Add(this.txtCurrency);
            this.GroupBox2.Controls.Add(this.txtCategory);
            this.GroupBox2.Controls.Add(this.radioTypeRefund);
            this.GroupBox2.Controls.Add(this.radioTypePayment);
            this.GroupBox2.Controls.Add(this.Label10);
            this.GroupBox2.Controls.Add(this.txtValueNet);
            this.GroupBox2.Controls.Add(this.Label9);
            this.GroupBox2.Controls.Add(this.Label8);
            this.GroupBox2.Controls.Add(this.Label7);
            this.GroupBox2.Controls.Add(this.Label6);
            this.GroupBox2.Location = new global::System.Drawing.Point(6, 227);
            this.GroupBox2.Name = "GroupBox2";
            this.GroupBox2.Size = new global::System.Drawing.Size(420, 295);
            this.GroupBox2.TabIndex = 1;
            this.GroupBox2.TabStop = false;
            this.GroupBox2.Text = "Expense Details";
            //
            //btnCopy
            //
            this.btnCopy.Location = new global::System.Drawing.Point(329, 266);
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Size = new global::System.Drawing.Size(75, 23);
            this.btnCopy.TabIndex = 18;
            this.btnCopy.Text = "Copy";
            this.btnCopy.UseVisualStyleBackColor = true;
            //
            //txtDate
            //
            this.txtDate.Location = new global::System.Drawing.Point(79, 70);
            this.txtDate.Name = "txtDate";
            this.txtDate.Size = new global::System.Drawing.Size(100, 20);
            this.txtDate.TabIndex = 9;
            //
            //btnClear
            //
            this.btnClear.Location = new global::System.Drawing.Point(329, 228);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new global::System.Drawing.Size(75, 23);
            this.btnClear.TabIndex = 16;
            this.btnClear.Text = "Clear";
            this.btnClear.UseVisualStyleBackColor = true;
            //
            //btnSubmit
            //
            this.btnSubmit.Location = new global::System.Drawing.Point(79, 228);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new global::System.Drawing.Size(75, 23);
            this.btnSubmit.TabIndex = 15;
            this.btnSubmit.Text = "Submit";
            this.btnSubmit.UseVisualStyleBackColor = true;
            //
            //Label13
            //
            this.Label13.AutoSize = true;
            this.Label13.Location = new global::System.Drawing.Point(7, 204);
            this.Label13.Name = "Label13";
            this.Label13.Size = new global::System.Drawing.Size(60, 13);
            this.Label13.TabIndex = 30;
            this.Label13.Text = "Description";
            //
            //Label14
            //
            this.Label14.AutoSize = true;
            this.Label14.Location = new global::System.Drawing.Point(7, 269);
            this.Label14.Name = "Label14";
            this.Label14.Size = new global::System.Drawing.Size(57, 13);
            this.Label14.TabIndex = 32;
            this.Label14.Text = "Reference";
            //
            //txtDescription
            //
            this.txtDescription.Location = new global::System.Drawing.Point(79, 201);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new global::System.Drawing.Size(335, 20);
            this.txtDescription.TabIndex = 14;
            //
            //txtReference
            //
            this.txtReference.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.txtReference.Location = new global::System.Drawing.Point(79, 266);
            this.txtReference.Name = "txtReference";
            this.txtReference.Size = new global::System.Drawing.Size(244, 20);
            this.txtReference.TabIndex = 17;
            //
            //Label12
            //
            this.Label12.AutoSize = true;
            this.Label12.Location = new global::System.Drawing.Point(7, 178);
            this.Label12.Name = "Label12";
            this.Label12.Size = new global::System.Drawing.Size(34, 13);
            this.Label12.TabIndex = 28;
            this.Label12.Text = "Gross";
            //
            //txtValueGross
            //
            this.txtValueGross.Enabled = false;
            this.txtValueGross.Location = new global::System.Drawing.Point(79, 175);
            this.txtValueGross.Name = "txtValueGross";
            this.txtValueGross.Size = new global::System.Drawing.Size(90, 20);
            this.txtValueGross.TabIndex = 13;
            //
            //Label11
            //
            this.Label11.AutoSize = true;
            this.Label11.Location = new global::System.Drawing.Point(7, 152);
            this.Label11.Name = "Label11";
            this.Label11.Size = new global::System.Drawing.Size(28, 13);
            this.Label11.TabIndex = 26;
            this.Label11.Text = "VAT";
            //
            //txtValueVAT
            //
            this.txtValueVAT.Location = new global::System.Drawing.Point(79, 149);
            this.txtValueVAT.Name = "txtValueVAT";
            this.txtValueVAT.Size = new global::System.Drawing.Size(90, 20);
            this.txtValueVAT.TabIndex = 12;
            //
            //txtCurrency
            //
            this.txtCurrency.FormattingEnabled = true;
            this.txtCurrency.Items.AddRange(new object[] {
                    "Pounds Sterling",
                    "Euro",
                    "US Dollar",
                    "Canadian Dollar",
                    "New Zealand Dollar",
                    "Australian Dollar"});
            this.txtCurrency.Location = new global::System.Drawing.Point(79, 96);
            this.txtCurrency.Name = "txtCurrency";
            this.txtCurrency.Size = new global::System.Drawing.Size(121, 21);
            this.txtCurrency.TabIndex = 10;
            this.txtCurrency.Text = "Pounds Sterling";
            //
            //txtCategory
            //
            this.txtCategory.FormattingEnabled = true;
            this.txtCategory.Items.AddRange(new object[] {
                    "Accommodation and Meals",
                    "Accountancy Fees",
                    "Advertising and Promotion",
                    "Business Entertaining",
                    "Childcare Vouchers",
                    "Computer Hardware",
                    "Computer Software",
                    "Consultancy Fees",
                    "Internet & Telephone",
                    "Leasing Payments",
                    "Legal and Professional Fees",
                    "Mobile Phone",
                    "Motor Expenses",
                    "Office Costs",
                    "Office Equipment",
                    "Other Computer Costs",
                    "Printing",
                    "Rent",
                    "Staff Entertaining",
                    "Staff Training",
                    "Stationery",
                    "Sundries",
                    "Web Hosting",
                    "Bank/Finance Charges",
                    "Books and Journals",
                    "Charitable Donations",
                    "Corporation Tax Penalty",
                    "Formation Costs",
                    "Insurance",
                    "Interest Payable",
                    "PAYE/NI Penalty",
                    "Pension (Annuity)",
                    "Pension (Personal/Stakeholder)",
                    "Postage",
                    "Subscriptions",
                    "Travel",
                    "Use of Home",
                    "VAT Penalty"});
            this.txtCategory.Location = new global::System.Drawing.Point(79, 46);
            this.txtCategory.Name = "txtCategory";
            this.txtCategory.Size = new global::System.Drawing.Size(197, 21);
            this.txtCategory.TabIndex = 8;
            //
            //radioTypeRefund
            //
            this.radioTypeRefund.AutoSize = true;
            this.radioTypeRefund.Location = new global::System.Drawing.Point(151, 22);
            this.radioTypeRefund.Name = "radioTypeRefund";
            this.radioTypeRefund.Size = new global::System.Drawing.Size(60, 17);
            this.radioTypeRefund.TabIndex = 7;
            this.radioTypeRefund.Text = "Refund";
            this.radioTypeRefund.UseVisualStyleBackColor = true;
            //
            //radioTypePayment
            //
            this.radioTypePayment.AutoSize = true;
            this.radioTypePayment.Checked = true;
            this.radioTypePayment.Location = new global::System.Drawing.Point(79, 22);
            this.radioTypePayment.Name = "radioTypePayment";
            this.radioTypePayment.Size = new global::System.Drawing.Size(66, 17);
            this.radioTypePayment.TabIndex = 6;
            this.radioTypePayment.TabStop = true;
            this.radioTypePayment.Text = "Payment";
            this.radioTypePayment.UseVisualStyleBackColor = true;
            //
            //Label10
            //
            this.Label10.AutoSize = true;
            this.Label10.Location = new global::System.Drawing.Point(7, 126);
            this.Label10.Name = "Label10";
            this.Label10.Size = new global::System.Drawing.Size(24, 13);
            this.Label10.TabIndex = 19;
            this.Label10.Text = "Net";
            //
            //txtValueNet
            //
            this.txtValueNet.Location = new global::System.Drawing.Point(79, 123);
            this.txtValueNet.Name = "txtValueNet";
            this.txtValueNet.Size = new global::System.Drawing.Size(90, 20);
            this.txtValueNet.TabIndex = 11;
            //
            //Label9
            //
            this.Label9.AutoSize = true;
            this.Label9.Location = new global::System.Drawing.Point(7, 100);
            this.Label9.Name = "Label9";
            this.Label9.Size = new global::System.Drawing.Size(49, 13);
            this.Label9.TabIndex = 17;
            this.Label9.Text = "Currency";
            //
            //Label8
            //
            this.Label8.AutoSize = true;
            this.Label8.Location = new global::System.Drawing.Point(7, 74);
            this.Label8.Name = "Label8";
            this.Label8.Size = new global::System.Drawing.Size(30, 13);
            this.Label8.TabIndex = 15;
            this.Label8.Text = "Date";
            //
            //Label7
            //
            this.Label7.AutoSize = true;
            this.Label7.Location = new global::System.Drawing.Point(7, 48);
            this.Label7.Name = "Label7";
            this.Label7.Size = new global::System.Drawing.Size(49, 13);
            this.Label7.TabIndex = 13;
            this.Label7.Text = "Category";
            //
            //Label6
            //
            this.Label6.AutoSize = true;
            this.Label6.Location = new global::System.Drawing.Point(7, 22);
            this.Label6.Name = "Label6";
            this.Label6.Size = new global::System.Drawing.Size(31, 13);
            this.Label6.TabIndex = 11;
            this.Label6.Text = "Type";
            //
            //GroupBox3
            //
            this.GroupBox3.Controls.Add(this.gridExpenses);
            this.GroupBox3.Location = new global::System.Drawing.Point(432, 12);
            this.GroupBox3.Name = "GroupBox3";
            this.GroupBox3.Size = new global::System.Drawing.Size(464, 510);
            this.GroupBox3.TabIndex = 2;
            this.GroupBox3.TabStop = false;
            this.GroupBox3.Text = "History";
            //
            //gridExpenses
            //
            this.gridExpenses.AllowUserToAddRows = false;
            this.gridExpenses.AllowUserToDeleteRows = false;
            this.gridExpenses.BackgroundColor = global::System.Drawing.Color.White;
            this.gridExpenses.ColumnHeadersHeightSizeMode = global::System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridExpenses.Columns.AddRange(new global::System.Windows.Forms.DataGridViewColumn[] {
                    this.colReference,
                    this.colEmployeeNum,
                    this.colName,
                    this.colDate,
                    this.colGross});
            this.gridExpenses.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.gridExpenses.Location = new global::System.Drawing.Point(3, 16);
            this.gridExpenses.Name = "gridExpenses";
            this.gridExpenses.ReadOnly = true;
            this.gridExpenses.RowHeadersVisible = false;
            this.gridExpenses.Size = new global::System.Drawing.Size(458, 491);
            this.gridExpenses.TabIndex = 0;
            //
            //colReference
            //
            this.colReference.HeaderText = "Reference";
            this.colReference.Name = "colReference";
            this.colReference.ReadOnly = true;
            //
            //colEmployeeNum
            //
            this.colEmployeeNum.HeaderText = "Employee #";
            this.colEmployeeNum.Name = "colEmployeeNum";
            this.colEmployeeNum.ReadOnly = true;
            //
            //colName
            //
            this.colName.HeaderText = "Name";
            this.colName.Name = "colName";
            this.colName.ReadOnly = true;
            //
            //colDate
            //
            this.colDate.HeaderText = "Date";
            this.colDate.Name = "colDate";
            this.colDate.ReadOnly = true;
            //
            //colGross
            //
            this.colGross.HeaderText = "Gross";
            this.colGross.Name = "colGross";
            this.colGross.ReadOnly = true;
            //
            //Form1
            //
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6.0f, 13.0f);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new global::System.Drawing.Size(908, 522);
            this.Controls.Add(this.GroupBox3);
            this.Controls.Add(this.GroupBox2);
            this.Controls.Add(this.GroupBox1);
            this.FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((global::System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form1";
            this.Text = "Expenses Input";
            this.GroupBox1.ResumeLayout(false);
            this.GroupBox1.PerformLayout();
            this.GroupBox2.ResumeLayout(false);
            this.GroupBox2.PerformLayout();
            this.GroupBox3.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)this.gridExpenses).EndInit();
            this.ResumeLayout(false);

        }
        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        internal virtual global::System.Drawing.Printing.PrintDocument PrintDocument1 {
            get { return this._PrintDocument1; }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { this._PrintDocument1 = value; }
        }
        internal virtual global::System.Windows.Forms.GroupBox GroupBox1 {
            get { return this._GroupBox1; }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { this._GroupBox1 = value; }
        }
        internal virtual global::System.Windows.Forms.Label Label5 {
            get { return this._Label5; }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { this._Label5 = value; }
        }
        internal virtual global::System.Windows.Forms.TextBox txtDepartment {
            get { return this._txtDepartment; }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { this._txtDepartment = value; }
        }
        internal virtual global::System.Windows.Forms.Label Label4 {
            get { return this._Label4; }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { this._Label4 = value; }
        }
        internal virtual global::System.Windows.Forms.TextBox txtLineManager {
            get { return this._txtLineManager; }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { this._txtLineManager = value; }
        }
        internal virtual global::System.Windows.Forms.Label Label3 {
            get { return this._Label3; }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { this._Label3 = value; }
        }
        internal virtual global::System.Windows.Forms.TextBox txt_EmployeeNum {
            get { return this._txt_EmployeeNum; }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { this._txt_EmployeeNum = value; }
        }
        internal virtual global::System.Windows.Forms.Label Label2 {
            get { return this._Label2; }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { this._Label2 = value; }
        }
        internal virtual global::System.Windows.Forms.TextBox txt_Lastname {
            get { return this._txt_Lastname; }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { this._txt_Lastname = value; }
        }
        internal virtual global::System.Windows.Forms.Label Label1 {
            get { return this._Label1; }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { this._Label1 = value; }
        }
        internal virtual global::System.Windows.Forms.TextBox txt_Firstname {
            get { return this._txt_Firstname; }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { this._txt_Firstname = value; }
        }
        internal virtual global::System.Windows.Forms.GroupBox GroupBox2 {
            get { return this._GroupBox2; }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { this._GroupBox2 = value; }
        }
        internal virtual global::System.Windows.Forms.ComboBox txtCategory {
            get { return this._txtCategory; }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { this._txtCategory = value; }
        }
        internal virtual global::System.Windows.Forms.RadioButton radioTypeRefund {
            get { return this._radioTypeRefund; }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { this._radioTypeRefund = value; }
        }
        internal virtual global::System.Windows.Forms.RadioButton radioTypePayment {
            get { return this._radioTypePayment; }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { this._radioTypePayment = value; }
        }
        internal virtual global::System.Windows.Forms.Label Label10 {
            get { return this._Label10; }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { this._Label10 = value; }
        }
        internal virtual global::System.Windows.Forms.Label Label9 {
            get { return this._Label9; }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { this._Label9 = value; }
        }
        internal virtual global::System.Windows.Forms.Label Label8 {
            get { return this._Label8; }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { this._Label8 = value; }
        }
        internal virtual global::System.Windows.Forms.Label Label7 {
            get { return this._Label7; }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { this._Label7 = value; }
        }
        internal virtual global::System.Windows.Forms.Label Label6 {
            get { return this._Label6; }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { this._Label6 = value; }
        }
        internal virtual global::System.Windows.Forms.Label Label12 {
            get { return this._Label12; }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { this._Label12 = value; }
        }
        internal virtual global::System.Windows.Forms.TextBox txtValueGross {
            get { return this._txtValueGross; }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { this._txtValueGross = value; }
        }
        internal virtual global::System.Windows.Forms.Label Label11 {
            get { return this._Label11; }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { this._Label11 = value; }
        }
        internal virtual global::System.Windows.Forms.TextBox txtValueVAT {
            get { return this._txtValueVAT; }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                global::System.EventHandler handler = new global::System.EventHandler(this.txtValueNet_TextChanged);
                if ((this._txtValueVAT != null)) {
                    this._txtValueVAT.TextChanged -= handler;
                }
                this._txtValueVAT = value;
                if ((this._txtValueVAT != null)) {
                    this._txtValueVAT.TextChanged += handler;
                }
            }
        }
        internal virtual global::System.Windows.Forms.ComboBox txtCurrency {
            get { return this._txtCurrency; }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { this._txtCurrency = value; }
        }
        internal virtual global::System.Windows.Forms.TextBox txtValueNet {
            get { return this._txtValueNet; }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                global::System.EventHandler handler = new global::System.EventHandler(this.txtValueNet_TextChanged);
                if ((this._txtValueNet != null)) {
                    this._txtValueNet.TextChanged -= handler;
                }
                this._txtValueNet = value;
                if ((this._txtValueNet != null)) {
                    this._txtValueNet.TextChanged += handler;
                }
            }
        }
        internal virtual global::System.Windows.Forms.Button btnLookup {
            get { return this._btnLookup; }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                global::System.EventHandler handler = new global::System.EventHandler(this.btnLookup_Click);
                if ((this._btnLookup != null)) {
                    this._btnLookup.Click -= handler;
                }
                this._btnLookup = value;
                if ((this._btnLookup != null)) {
                    this._btnLookup.Click += handler;
                }
            }
        }
        internal virtual global::System.Windows.Forms.Button btnClear {
            get { return this._btnClear; }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                global::System.EventHandler handler = new global::System.EventHandler(this.btnClear_Click);
                if ((this._btnClear != null)) {
                    this._btnClear.Click -= handler;
                }
                this._btnClear = value;
                if ((this._btnClear != null)) {
                    this._btnClear.Click += handler;
                }
            }
        }
        internal virtual global::System.Windows.Forms.Button btnSubmit {
            get { return this._btnSubmit; }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                global::System.EventHandler handler = new global::System.EventHandler(this.btnSubmit_Click);
                if ((this._btnSubmit != null)) {
                    this._btnSubmit.Click -= handler;
                }
                this._btnSubmit = value;
                if ((this._btnSubmit != null)) {
                    this._btnSubmit.Click += handler;
                }
            }
        }
        internal virtual global::System.Windows.Forms.Label Label14 {
            get { return this._Label14; }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { this._Label14 = value; }
        }
        internal virtual global::System.Windows.Forms.TextBox txtReference {
            get { return this._txtReference; }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { this._txtReference = value; }
        }
        internal virtual global::System.Windows.Forms.Label Label13 {
            get { return this._Label13; }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { this._Label13 = value; }
        }
        internal virtual global::System.Windows.Forms.TextBox txtDescription {
            get { return this._txtDescription; }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { this._txtDescription = value; }
        }
        internal virtual global::System.Windows.Forms.GroupBox GroupBox3 {
            get { return this._GroupBox3; }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { this._GroupBox3 = value; }
        }
        internal virtual global::System.Windows.Forms.DataGridView gridExpenses {
            get { return this._gridExpenses; }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { this._gridExpenses = value; }
        }
        internal virtual global::System.Windows.Forms.DataGridViewTextBoxColumn colReference {
            get { return this._colReference; }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { this._colReference = value; }
        }
        internal virtual global::System.Windows.Forms.DataGridViewTextBoxColumn colEmployeeNum {
            get { return this._colEmployeeNum; }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { this._colEmployeeNum = value; }
        }
        internal virtual global::System.Windows.Forms.DataGridViewTextBoxColumn colName {
            get { return this._colName; }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { this._colName = value; }
        }
        internal virtual global::System.Windows.Forms.DataGridViewTextBoxColumn colDate {
            get { return this._colDate; }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { this._colDate = value; }
        }
        internal virtual global::System.Windows.Forms.DataGridViewTextBoxColumn colGross {
            get { return this._colGross; }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { this._colGross = value; }
        }
        internal virtual global::System.Windows.Forms.TextBox txtDate {
            get { return this._txtDate; }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { this._txtDate = value; }
        }
        internal virtual global::System.Windows.Forms.Button btnCopy {
            get { return this._btnCopy; }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                global::System.EventHandler handler = new global::System.EventHandler(this.btnCopy_Click);
                if ((this._btnCopy != null)) {
                    this._btnCopy.Click -= handler;
                }
                this._btnCopy = value;
                if ((this._btnCopy != null)) {
                    this._btnCopy.Click += handler;
                }
            }
        }
    }
}
