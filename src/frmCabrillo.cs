using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ZalleDor
{
    /// <summary>
    /// The Cabrillo header: contest, call, category fields, name, address, e-mail and soapbox.
    /// OK returns DialogResult.OK and HeaderLines gives the header as Cabrillo lines.
    /// </summary>
    public class frmCabrillo : Form
    {
        internal ComboBox cboContest;
        internal TextBox txtCall;
        internal ComboBox cboOperator;
        internal ComboBox cboBand;
        internal ComboBox cboMode;
        internal ComboBox cboPower;
        internal TextBox txtName;
        internal TextBox txtAddress;
        internal TextBox txtEmail;
        internal TextBox txtSoapbox;
        internal Button btnOK;
        internal Button btnCancel;

        public frmCabrillo()
        {
            InitializeComponent();
            txtCall.Text = Variables.userCall;
            // The winter contest is held in December, the Canada Day contest on July 1.
            cboContest.SelectedIndex = QSOList.QSOlist.Count > 0 && AdifFile.ContactTime(QSOList.QSOlist[0]).Month == 12 ? 1 : 0;
        }

        // Adds a caption on the left and the field on the right at row y.
        private void AddRow(string caption, Control field, int y, int height)
        {
            Controls.Add(new Label { Text = caption, Location = new System.Drawing.Point(12, y + 3), Size = new System.Drawing.Size(120, 20) });
            field.Location = new System.Drawing.Point(138, y);
            field.Size = new System.Drawing.Size(330, height);
            field.TabIndex = Controls.Count;
            Controls.Add(field);
        }

        private void InitializeComponent()
        {
            cboContest = new ComboBox();
            txtCall = new TextBox();
            cboOperator = new ComboBox();
            cboBand = new ComboBox();
            cboMode = new ComboBox();
            cboPower = new ComboBox();
            txtName = new TextBox();
            txtAddress = new TextBox();
            txtEmail = new TextBox();
            txtSoapbox = new TextBox();
            btnOK = new Button();
            btnCancel = new Button();
            SuspendLayout();
            cboContest.DropDownStyle = ComboBoxStyle.DropDownList;
            cboContest.Items.AddRange(new object[] { "RAC-CANADA-DAY", "RAC-CANADA-WINTER" });
            txtCall.CharacterCasing = CharacterCasing.Upper;
            cboOperator.Items.AddRange(new object[] { "SINGLE-OP", "MULTI-OP", "CHECKLOG" });
            cboOperator.Text = "SINGLE-OP";
            cboBand.Items.AddRange(new object[] { "ALL", "160M", "80M", "40M", "20M", "15M", "10M", "6M", "2M" });
            cboBand.Text = "ALL";
            cboMode.Items.AddRange(new object[] { "MIXED", "CW", "SSB" });
            cboMode.Text = "MIXED";
            cboPower.Items.AddRange(new object[] { "HIGH", "LOW", "QRP" });
            cboPower.Text = "LOW";
            txtAddress.Multiline = true;
            txtSoapbox.Multiline = true;
            AddRow("Contest", cboContest, 12, 21);
            AddRow("Call Sign", txtCall, 42, 20);
            AddRow("Operator Category", cboOperator, 72, 21);
            AddRow("Band Category", cboBand, 102, 21);
            AddRow("Mode Category", cboMode, 132, 21);
            AddRow("Power Category", cboPower, 162, 21);
            AddRow("Name", txtName, 192, 20);
            AddRow("Address", txtAddress, 222, 60);
            AddRow("E-mail", txtEmail, 292, 20);
            AddRow("Soapbox", txtSoapbox, 322, 60);
            // 
            // btnOK
            // 
            btnOK.DialogResult = DialogResult.OK;
            btnOK.Location = new System.Drawing.Point(287, 394);
            btnOK.Name = "btnOK";
            btnOK.Size = new System.Drawing.Size(87, 28);
            btnOK.TabIndex = 20;
            btnOK.Text = "OK";
            // 
            // btnCancel
            // 
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new System.Drawing.Point(381, 394);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(87, 28);
            btnCancel.TabIndex = 21;
            btnCancel.Text = "Cancel";
            // 
            // frmCabrillo
            // 
            CancelButton = btnCancel;
            ClientSize = new System.Drawing.Size(480, 434);
            Controls.Add(btnOK);
            Controls.Add(btnCancel);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmCabrillo";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Write Cabrillo (Contest Submittal) File";
            ResumeLayout(false);
            PerformLayout();
        }

        // The header as Cabrillo lines; each line of the address and soapbox is a line of its own.
        public List<string> HeaderLines()
        {
            List<string> lines = new List<string> { "CONTEST: " + cboContest.Text, "CALLSIGN: " + txtCall.Text, "CATEGORY-OPERATOR: " + cboOperator.Text, "CATEGORY-BAND: " + cboBand.Text, "CATEGORY-MODE: " + cboMode.Text, "CATEGORY-POWER: " + cboPower.Text, "NAME: " + txtName.Text };
            lines.AddRange(txtAddress.Lines.Where(l => l.Trim().Length > 0).Select(l => "ADDRESS: " + l));
            lines.Add("EMAIL: " + txtEmail.Text);
            lines.AddRange(txtSoapbox.Lines.Where(l => l.Trim().Length > 0).Select(l => "SOAPBOX: " + l));
            return lines;
        }
    }
}
