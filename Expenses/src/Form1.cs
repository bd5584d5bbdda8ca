/*
 * An expense entry form that keeps an in-memory employee table, built in the constructor, and uses
 * it to fill the employee fields when Lookup is pressed. Gross is recomputed from net plus VAT
 * whenever either box changes, and Submit appends a row to the read-only history grid under a
 * freshly generated reference. Clear empties the inputs, Copy puts the reference on the clipboard,
 * and Alt or Ctrl key combinations press these buttons. A command-line argument switches the form
 * to an alternate colour scheme and border before the employee data is loaded.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;

namespace Expenses
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// The only data Lookup searches; it lives as long as the form and nothing is ever written
        /// back to it.
        /// </summary>
        DataTable dtEmployees = new DataTable();
        /// <summary>
        /// Set only by the constructor's argument scan and read once, straight after it, to apply
        /// the alternate styling.
        /// </summary>
        bool citrixMode = false;

        public Form1()
        {
            // The handler touches the buttons only when a key arrives, which is after
            // construction, so subscribing before InitializeComponent is harmless.
            KeyDown += Form1_KeyDown;

            InitializeComponent();

            // Arguments are compared upper-cased and trimmed, so " citrix " also matches; any one
            // match sets the flag, and nothing resets it.
            foreach (string item in My.MyProject.Application.CommandLineArgs)
            {
                if (item.ToUpper().Trim() == "CITRIX")
                {
                    citrixMode = true;
                }
            }
            // KeyPreview lets the form see key presses before the focused control does, so the
            // shortcuts in Form1_KeyDown work from any field.
            this.KeyPreview = true;
            // These assignments must follow InitializeComponent, because they overwrite the
            // colours and border style the designer sets.
            if (citrixMode)
            {
                this.BackColor = Color.Blue;
                this.ForeColor = Color.White;
                this.btnClear.BackColor = Color.Tomato;
                this.btnCopy.BackColor = Color.Gray;
                this.btnLookup.BackColor = Color.MediumBlue;
                this.btnSubmit.BackColor = Color.Green;
                this.GroupBox1.ForeColor = Color.White;
                this.GroupBox2.ForeColor = Color.White;
                this.GroupBox3.ForeColor = Color.White;
                this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
                this.gridExpenses.DefaultCellStyle.ForeColor = Color.Blue;
                this.gridExpenses.DefaultCellStyle.SelectionBackColor = Color.White;
                this.gridExpenses.DefaultCellStyle.SelectionForeColor = Color.Blue;
            }
            // EmployeeNum is typed Int32, so the string numbers below are stored as integers;
            // ToString on them gives "101" back, which Lookup compares against.
            dtEmployees.Columns.Add("EmployeeNum", typeof(System.Int32));
            dtEmployees.Columns.Add("FirstName");
            dtEmployees.Columns.Add("LastName");
            dtEmployees.Columns.Add("LineManager");
            dtEmployees.Columns.Add("Department");

            dtEmployees.Rows.Add(new object[] { "101", "Alan", "Anderson", "Yen Young", "Finance" });
            dtEmployees.Rows.Add(new object[] { "102", "Barbara", "Bains", "Violet Vanes", "Human Resources" });
            dtEmployees.Rows.Add(new object[] { "103", "Charlie", "Crand", "Yen Young", "Finance" });
            dtEmployees.Rows.Add(new object[] { "104", "Debbie", "Davids", "Jerry James", "Product Development" });
            dtEmployees.Rows.Add(new object[] { "105", "Eddie", "Elderson", "Violet Vanes", "Human Resources" });
            dtEmployees.Rows.Add(new object[] { "106", "Fred", "Fisher", "Yen Young", "Finance" });
            dtEmployees.Rows.Add(new object[] { "107", "George", "Gold", "Jerry James", "Product Development" });
            dtEmployees.Rows.Add(new object[] { "108", "Helen", "Hicks", "Violet Vanes", "Human Resources" });
            dtEmployees.Rows.Add(new object[] { "109", "Ida", "Ike", "Yen Young", "Finance" });
            dtEmployees.Rows.Add(new object[] { "110", "Jerry", "James", "Zak Zimmerman", "Product Development" });
            dtEmployees.Rows.Add(new object[] { "111", "Kurt", "Kenderson", "Miles Milson", "Marketing" });
            dtEmployees.Rows.Add(new object[] { "112", "Lucy", "Luppersworth", "Zak Zimmerman", "Sales" });
            dtEmployees.Rows.Add(new object[] { "113", "Miles", "Milson", "Zak Zimmerman", "Marketing" });
            dtEmployees.Rows.Add(new object[] { "114", "Ned", "Nethers", "Jerry James", "Product Development" });
            dtEmployees.Rows.Add(new object[] { "115", "Ollie", "Olson", "Violet Vanes", "Human Resources" });
            dtEmployees.Rows.Add(new object[] { "116", "Petula", "Phillips", "Yen Young", "Finance" });
            dtEmployees.Rows.Add(new object[] { "117", "Quentin", "Queens", "Miles Milson", "Marketing" });
            dtEmployees.Rows.Add(new object[] { "118", "Rachel", "", "Jerry James", "Product Development" });
            dtEmployees.Rows.Add(new object[] { "119", "Steve", "Standers", "Lucy Luppersworth", "Sales" });
            dtEmployees.Rows.Add(new object[] { "120", "Terry", "Tripp", "Lucy Luppersworth", "Sales" });
            dtEmployees.Rows.Add(new object[] { "121", "Ursula", "Ullman", "Yen Young", "Finance" });
            dtEmployees.Rows.Add(new object[] { "122", "Violet", "Vanes", "Zak Zimmerman", "Human Resources" });
            dtEmployees.Rows.Add(new object[] { "123", "Wally", "Waters", "Jerry James", "Product Development" });
            dtEmployees.Rows.Add(new object[] { "124", "Xander", "Xillerson", "Yen Young", "Finance" });
            dtEmployees.Rows.Add(new object[] { "125", "Yen", "Young", "Zak Zimmerman", "Finance" });
            dtEmployees.Rows.Add(new object[] { "126", "Zak", "Zummerman", "N/A", "Management" });
        }

        /// <summary>
        /// Scans every row without stopping, so if numbers were duplicated the last match would
        /// win; with no match the employee fields keep their previous text.
        /// </summary>
        private void btnLookup_Click(object sender, EventArgs e)
        {
            foreach (DataRow drEmp in this.dtEmployees.Rows)
            {
                // The comparison is an exact string match against the raw box text, so "0101" or
                // "101 " finds nothing.
                if (drEmp["EmployeeNum"].ToString() == this.txt_EmployeeNum.Text)
                {
                    this.txt_Firstname.Text = drEmp["FirstName"].ToString();
                    this.txt_Lastname.Text = drEmp["LastName"].ToString();
                    this.txtLineManager.Text = drEmp["LineManager"].ToString();
                    this.txtDepartment.Text = drEmp["Department"].ToString();
                }
            }
        }
        /// <summary>
        /// Hooked to TextChanged on both the net and VAT boxes by the designer setters; the gross
        /// box is disabled, so only this method fills it.
        /// </summary>
        private void txtValueNet_TextChanged(object sender, EventArgs e)
        {
            // Both parts start at zero and are parsed apart, so a blank or unparsable box counts
            // as nothing while the other box still counts.
            Double net = 0.00;
            Double vat = 0.00;
            try
            {
                net = Conversions.ToDouble(txtValueNet.Text);
            }
            catch (Exception)
            {
            }
            try
            {
                vat = Conversions.ToDouble(txtValueVAT.Text);
            }
            catch (Exception)
            {
            }
            // Str puts a leading space before non-negative numbers: net "10" and VAT "2" give "
            // 12", and two blank boxes give " 0".
            txtValueGross.Text = Conversion.Str(net + vat);
        }
        private void btnSubmit_Click(object sender, EventArgs e)
        {
            // The non-short-circuit & evaluates all five tests; each box must be non-blank after
            // trimming, and category, currency, net and VAT are not checked themselves.
            if (txt_EmployeeNum.Text.Trim() != "" & txt_Firstname.Text.Trim() != "" & txt_Lastname.Text.Trim() != "" & txtDate.Text.Trim() != "" & txtValueGross.Text.Trim() != "")
            {
                // Builds the reference from the employee number, a hyphen and a new GUID, so
                // submitting the same details twice adds two rows with different references.
                this.txtReference.Text = txt_EmployeeNum.Text + "-" + Guid.NewGuid();
                // Rows.Add returns the new row's index; cells 0 to 4 follow the designer's column
                // order: Reference, Employee #, Name, Date, Gross.
                int intNewRow = gridExpenses.Rows.Add(new DataGridViewRow());
                gridExpenses.Rows[intNewRow].Cells[0].Value = this.txtReference.Text;
                gridExpenses.Rows[intNewRow].Cells[1].Value = txt_EmployeeNum.Text;
                gridExpenses.Rows[intNewRow].Cells[2].Value = txt_Firstname.Text + " " + txt_Lastname.Text;
                gridExpenses.Rows[intNewRow].Cells[3].Value = txtDate.Text;
                gridExpenses.Rows[intNewRow].Cells[4].Value = txtValueGross.Text;
            }
            else
            {
                Interaction.MsgBox("Unable to add expenses, insufficient details provided!");
            }
        }
        private void btnClear_Click(object sender, EventArgs e)
        {
            ClearFields();
        }
        /// <summary>
        /// The Payment/Refund choice is left as it is, and currency ends up empty rather than at
        /// its designer default.
        /// </summary>
        private void ClearFields()
        {
            this.txt_EmployeeNum.Text = "";
            this.txt_Firstname.Text = "";
            this.txt_Lastname.Text = "";
            this.txtCategory.Text = "";
            this.txtCurrency.Text = "";
            this.txtDate.Text = "";
            this.txtDepartment.Text = "";
            this.txtDescription.Text = "";
            this.txtLineManager.Text = "";
            this.txtReference.Text = "";
            this.txtValueGross.Text = "";
            // Clearing net and then VAT each raise TextChanged after gross was emptied, so gross
            // ends as " 0" whenever either box held text.
            this.txtValueNet.Text = "";
            this.txtValueVAT.Text = "";
        }

        private void btnCopy_Click(object sender, EventArgs e)
        {
            // With no reference yet, pressing Copy does nothing and the clipboard keeps what it
            // had.
            if (this.txtReference.Text != "")
            {
                My.MyProject.Computer.Clipboard.SetText(this.txtReference.Text);
            }
        }

        private void Form1_KeyDown(object sender, KeyEventArgs e)
        {
            // The tests are independent, so one key press can run more than one button: with
            // Ctrl+Alt+C, Clear runs first and empties the reference, and the copy step then finds
            // nothing to copy.
            if (e.Alt && e.KeyCode == Keys.L)
            {
                btnLookup.PerformClick();
            }
            if (e.Alt && e.KeyCode == Keys.S)
            {
                btnSubmit.PerformClick();
            }
            if (e.Alt && e.KeyCode == Keys.C)
            {
                btnClear.PerformClick();
            }
            // Because KeyPreview is on, Ctrl+C copies the reference even when focus is in another
            // text box; marking the key handled keeps that box from copying its selection over it.
            if (e.Control && e.KeyCode == Keys.C)
            {
                btnCopy.PerformClick();
                e.Handled = true;
            }
        }
    }

}
