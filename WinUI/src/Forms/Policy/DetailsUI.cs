/*
 * Builds a fixed-size dialog from a Policy and its Contact by adding one read-only row per field,
 * in the order listed, to a two-column table; the Close button, also the accept button, dismisses
 * it, so Enter closes it too.
 */
using System;
using System.Windows.Forms;
using WinUI.Classes;

namespace WinUI.Forms.Policy
{
    using Common.com.BrateNix.Lic.V1;

    /// <summary>
    /// Shows a policy's fields and its holder's contact fields, read-only.
    /// </summary>
    public class DetailsUI : Form
    {
        private TableLayoutPanel tlpDetails;
        private Button btnClose;

        public DetailsUI(Policy policy)
        {
            InitializeComponent();
            Contact contact = policy.Contact;
            // Year 1 is the "no date" marker and shows blank.
            Func<DateTime, string> date = delegate(DateTime value) { return value.Year == 1 ? "" : value.ToString("dd MMM yyyy"); };
            tlpDetails.AddField("Policy number", policy.PolicyNumber.ToString(), true);
            tlpDetails.AddField("Plan", policy.PlanNo.ToString(), true);
            tlpDetails.AddField("PPT", policy.Term.ToString(), true);
            // Underscores in the mode's text become spaces for display.
            tlpDetails.AddField("Mode", policy.Mode.ToString().Replace("_", " "), true);
            tlpDetails.AddField("Sum assured", policy.SumAssured.ToString(), true);
            // The premium is fixed to two decimals, while the sum assured prints with the default
            // number format.
            tlpDetails.AddField("Premium", policy.Premium.ToString("0.00"), true);
            tlpDetails.AddField("DOC", date(policy.DOC), true);
            tlpDetails.AddField("FUP", date(policy.FUP), true);
            tlpDetails.AddField("Name", contact.Name, true);
            tlpDetails.AddField("DOB", date(contact.DOB), true);
            tlpDetails.AddField("Anniversary", date(contact.Anniversary), true);
            // Mobile numbers are longs printed as they are, so an unset one shows as 0 instead of
            // blank, unlike the dates above.
            tlpDetails.AddField("Mobile 1", contact.MobileNumber1.ToString(), true);
            tlpDetails.AddField("Mobile 2", contact.MobileNumber2.ToString(), true);
            tlpDetails.AddField("Residence landline", contact.ResidenceLandlineNumber.ToString(), true);
            tlpDetails.AddField("Office landline", contact.OfficeLandlineNumber.ToString(), true);
            tlpDetails.AddField("Email Id 1", contact.EmailId1, true);
            tlpDetails.AddField("Email Id 2", contact.EmailId2, true);
            tlpDetails.AddField("Address", contact.Address, true);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The table is added before the button, so the bottom-docked button, added last, docks
        /// first and keeps its strip below the table.
        /// </summary>
        private void InitializeComponent()
        {
            this.tlpDetails = new TableLayoutPanel();
            this.btnClose = new Button();
            this.SuspendLayout();
            // 
            // tlpDetails
            // 
            this.tlpDetails.AutoSize = true;
            this.tlpDetails.ColumnCount = 2;
            this.tlpDetails.Dock = DockStyle.Top;
            this.tlpDetails.Padding = new Padding(10);
            // 
            // btnClose
            // 
            this.btnClose.Dock = DockStyle.Bottom;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // DetailsUI
            // 
            this.AcceptButton = this.btnClose;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(430, 560);
            this.Controls.Add(this.tlpDetails);
            this.Controls.Add(this.btnClose);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Policy details";
            this.ResumeLayout(false);
        }
    }
}
