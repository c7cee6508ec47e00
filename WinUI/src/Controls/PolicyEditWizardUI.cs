/*
 * Steps a user through the policies in GlobalVariable.POLICYS that have a FUP date but no 10-digit
 * mobile number, one at a time, so phone numbers and email addresses can be filled in. Load calls
 * Next, which picks the first such policy not yet visited, stores it in currentPolicy and shows it
 * through LoadPolicyToForm. Save and next copies valid entries onto the shown policy and calls
 * LocalBL.Sync. Only if that succeeds does it call Next again, which first moves currentPolicy
 * into processedPolicys. Previous only walks back through processedPolicys by the number on screen
 * and leaves both fields as they are.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BL;
using System.Text.RegularExpressions;
using System.Drawing;
using Common;

namespace WinUI.Controls
{
    public class PolicyEditWizardUI : UserControl
    {
        /// <summary>
        /// Policies left through Save and next, in the order they were shown. Next skips any policy
        /// whose number appears here, and Previous steps backward through it; nothing ever removes
        /// an entry.
        /// </summary>
        private List<Common.com.BrateNix.Lic.V1.Policy> processedPolicys = new List<Common.com.BrateNix.Lic.V1.Policy>();

        public PolicyEditWizardUI()
        {
            InitializeComponent();
            this.Dock = DockStyle.Fill;            
        }

        /// <summary>
        /// The policy picked by the latest Next call, null until Load runs. It stays out of
        /// processedPolicys until the following Next call.
        /// </summary>
        Common.com.BrateNix.Lic.V1.Policy currentPolicy;

        /// <summary>
        /// Fills the disabled fields and the four editable boxes from the given policy, then works
        /// out the Present Index label. It reads currentPolicy, so it must run only after Next has
        /// set it. E.g. with three policies saved, the unsaved one shows index 4 and the second
        /// saved one shows 2.
        /// </summary>
        void LoadPolicyToForm(Common.com.BrateNix.Lic.V1.Policy policy)
        {
                        
            txtPolicyNumber.Text = policy.PolicyNumber.ToString();
            txtPolicyHolderName.Text = policy.Contact.Name;
            txtTableNumber.Text = policy.PlanNo.ToString();
            txtPremiumPayingTerm.Text = policy.Term.ToString();
            txtPremium.Text = policy.Premium.ToString();
            // Underscores in the mode name are shown as two spaces.
            txtMode.Text = policy.Mode.ToString().Replace("_","  ");
            txtSumAssured.Text = policy.SumAssured.ToString();
            dtpDOC.Value = policy.DOC;
            //If no date selected - DOB is 01 Jan 0001
            txtDOB.Text = (policy.Contact.DOB == DateTime.MinValue) ? "" : policy.Contact.DOB.ToString("dd MMM yyyy");
            //If no date selected - FUP is 01 Jan 0001
            txtFUP.Text = (policy.FUP.Year == 1) ? "" : policy.FUP.ToString("dd MMM yyyy");
            //If no number selected - MobileNumber is 0
            txtPhone1.Text = (policy.Contact.MobileNumber1 == 0) ? "" : policy.Contact.MobileNumber1.ToString();
            //If no number selected - MobileNumber is 0
            txtPhone2.Text = (policy.Contact.MobileNumber2 == 0) ? "" : policy.Contact.MobileNumber2.ToString();
            txtEmail1.Text = policy.Contact.EmailId1;
            txtEmail2.Text = policy.Contact.EmailId2;
            // Stays 0 when the number on screen matches neither currentPolicy nor any saved
            // policy.
            int index = 0;
            // The policy on screen is the one not yet saved, so it sits one past the end of
            // processedPolicys. The dashes are stripped because the policy number mask puts them
            // into Text, e.g. "123-456-789" becomes "123456789".
            if (currentPolicy.PolicyNumber.ToString() == txtPolicyNumber.Text.Replace("-", ""))
            {
                index = processedPolicys.Count + 1;
            }
            else
            {
                // A policy reached with Previous gets its 1-based place in processedPolicys. The
                // loop doesn't stop early, so the lowest matching place wins.
                for (int i = processedPolicys.Count - 1; i >= 0; i--)
                {
                    if (processedPolicys[i].PolicyNumber.ToString() == txtPolicyNumber.Text.Replace("-", ""))
                    {
                        index = i + 1;
                    }
                }
            }
            lblPresentIndex.Text = "Present Index: " + index;
        }

        /// <summary>
        /// Shows the saved policy just before the one on screen, found by comparing numbers; it
        /// changes neither currentPolicy nor processedPolicys.
        /// </summary>
        private void btnPrevious_Click(object sender, EventArgs e)
        {
            try
            {
                // If the screen shows the unsaved policy, step back to the last saved one. On the
                // first policy the list is empty and Last() throws, and the empty catch leaves the
                // form unchanged.
                if (currentPolicy.PolicyNumber.ToString() == txtPolicyNumber.Text.Replace("-", ""))
                {
                    LoadPolicyToForm(processedPolicys.Last());
                }
                else
                {
                    for (int i = processedPolicys.Count - 1; i >= 0; i--)
                    {
                        if (processedPolicys[i].PolicyNumber.ToString() == txtPolicyNumber.Text.Replace("-", ""))
                        {
                            // The first saved policy has nothing before it, so the form stays put.
                            if (i == 0)
                            {
                                break;
                            }
                            else
                            {
                                LoadPolicyToForm(processedPolicys[i - 1]);
                                break;
                            }
                        }
                    }
                }
            }
            catch { }
            // Focus returns to the first editable box, as every policy field before it is
            // disabled.
            txtPhone1.Focus();
        }

        /// <summary>
        /// From a policy reached with Previous, Next still adds currentPolicy to processedPolicys.
        /// The form therefore jumps to the next policy never shown, not to the following saved one.
        /// </summary>
        private void btnSaveNext_Click(object sender, EventArgs e)
        {
            // The edits go to the policy on screen, which is currentPolicy or a saved one reached
            // with Previous. It is looked up by number, as LocalBL.Sync reloads the policies.
            // With no policy left to update at load, nothing is on screen to store.
            Common.com.BrateNix.Lic.V1.Policy shownPolicy = GlobalVariable.POLICYS.Find(delegate(Common.com.BrateNix.Lic.V1.Policy policy) { return policy.PolicyNumber.ToString() == txtPolicyNumber.Text.Replace("-", ""); });
            if (shownPolicy == null)
            {
                return;
            }
            // Only a full 10-digit entry is stored, e.g. "98765-43210" becomes 9876543210. A
            // shorter or blank entry keeps the stored number.
            if (txtPhone1.Text.Replace("-", "").Replace("_","").Length == 10)
            {
                // The mask admits only digits, and the largest ten-digit value, 9999999999, fits
                // in a long.
                shownPolicy.Contact.MobileNumber1 = long.Parse(txtPhone1.Text.Replace("-", "").Replace("_", ""));
            }

            if (txtPhone2.Text.Replace("-", "").Replace("_", "").Length == 10)
            {
                shownPolicy.Contact.MobileNumber2 = long.Parse(txtPhone2.Text.Replace("-", "").Replace("_", ""));
            }

            // Text must be name@domain plus one or more 2-3 character suffixes. Empty or
            // non-matching text keeps the stored address.
            Regex regex = new Regex(@"^([\w\.\-]+)@([\w\-]+)((\.(\w){2,3})+)$");
            if (regex.IsMatch(txtEmail1.Text))
            {
                shownPolicy.Contact.EmailId1 = txtEmail1.Text;
            }

            if (regex.IsMatch(txtEmail2.Text))
            {
                shownPolicy.Contact.EmailId2 = txtEmail2.Text;
            }

            // A failed save is told, and the policy stays on screen for another try.
            try
            {
                LocalBL.Sync();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Changes not saved: " + ex.Message);
                return;
            }

            // This must come after the fields are set and after Sync, because Next moves
            // currentPolicy into processedPolicys and replaces it.
            Next();
            txtPhone1.Focus();

        }

        private void PolicyEditWizardUI_Load(object sender, EventArgs e)
        {
          
            // With no qualifying policy in the list, the form stays blank and currentPolicy stays
            // null.
            Next();
        }

        /// <summary>
        /// Shows the first active policy with no 10-digit number that hasn't been visited yet. If
        /// none is left, the form and currentPolicy stay on the last one.
        /// </summary>
        void Next()
        {            
            // This is null on the first call from Load. With none left to show it stays the same
            // policy, which is listed once.
            if (currentPolicy != null && !processedPolicys.Contains(currentPolicy))
            {
                processedPolicys.Add(currentPolicy);
            }
            
            // found marks that a policy was shown in this pass; later matches are only counted.
            bool found = false;
            bool processed = false;
            int remaining = 0;
            // Active: with a FUP.
            int active = 0;            

            // The list's order sets the order policies are shown in. The whole list is walked
            // every time so the counters cover all of it.
            foreach (Common.com.BrateNix.Lic.V1.Policy policy in GlobalVariable.POLICYS)
            {
                //active
                if (policy.FUP.Year != 1)
                {
                    active++;
                }
                       
                //If mobile number is 0 or empty
                if ( policy.Contact.MobileNumber1.ToString().Length != 10 &&
                     policy.Contact.MobileNumber2.ToString().Length != 10)
                {                                       
                    // A FUP in year 1 means no date, and such a policy is not counted as active.
                    if (policy.FUP.Year != 1)
                    {
                        processed = false;
                        foreach (Common.com.BrateNix.Lic.V1.Policy pol in processedPolicys)
                        {
                            if (pol.PolicyNumber == policy.PolicyNumber)
                            {
                                processed = true;
                            }
                        }
                        if (!found )
                        {
                            if(!processed)
                            {
                                currentPolicy = policy;
                                LoadPolicyToForm(currentPolicy);
                                found = true;
                            }
                        }                                                
                        // This counts every active policy still without a number, including ones
                        // already passed.
                        remaining++;                        
                    }
                }
            }

            // The counters are rebuilt on every call. E.g. 50 policies with 30 active, 12 of those
            // lacking a number, show Total: 50, Active: 30, Remaining: 12.
            lblTotal.Text = "Total: " + GlobalVariable.POLICYS.Count;
            lblRemaining.Text = "Remaining: " + remaining;
            lblActive.Text = "Active: " + active;

        }

        /// <summary>
        /// E.g. a 1000 x 400 control puts the 720 x 275 panel at (140, 62), as integer division
        /// drops the half pixel.
        /// </summary>
        private void PolicyEditWizardUI_Resize(object sender, EventArgs e)
        {
            // Keeps the panel centred. The offset goes negative when the control is smaller than
            // the panel.
            pnl.Location = new Point((this.Width - pnl.Width) / 2, (this.Height - pnl.Height) / 2);
        }

        #region Designer
        /// <summary>
        /// InitializeComponent adds nothing to this, so it stays null and Dispose skips its branch.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private TextBox txtFUP;
        private TextBox txtDOB;
        private MaskedTextBox txtPolicyNumber;
        private TextBox txtSumAssured;
        private Label lblSumAssured;
        private TextBox txtPremium;
        private Label lblPremiumMode;
        private Label lblEmailId2;
        private Label lblEmailId1;
        private TextBox txtPremiumPayingTerm;
        private TextBox txtTableNumber;
        private Label lblFUP;
        private Label lblDOB;
        private Label lblPolicyHolderName;
        private Label lblPolicyNumber;
        private Label lblTableTerm;
        private Label lblDOC;
        private Label lblPhone2;
        private Label lblPhone1;
        private DateTimePicker dtpDOC;
        private TextBox txtPolicyHolderName;
        private Button btnSaveNext;
        private Button btnPrevious;
        private TextBox txtMode;
        private Label lblH1;
        private Label lblTotal;
        private Label lblActive;
        private Label lblRemaining;
        private MaskedTextBox txtPhone1;
        private MaskedTextBox txtPhone2;
        private TextBox txtEmail1;
        private TextBox txtEmail2;
        private Label lblPresentIndex;
        private Panel pnl;



        /// <summary>
        /// Child controls are disposed by the base Control.Dispose, so only the container needs
        /// freeing here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds every control inside pnl. All policy fields are disabled, which leaves the two
        /// phone boxes and the two email boxes as the only inputs. Layout is suspended while
        /// properties are set and resumed once at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtFUP = new TextBox();
            this.txtDOB = new TextBox();
            this.txtPolicyNumber = new MaskedTextBox();
            this.txtSumAssured = new TextBox();
            this.lblSumAssured = new Label();
            this.txtPremium = new TextBox();
            this.lblPremiumMode = new Label();
            this.lblEmailId2 = new Label();
            this.lblEmailId1 = new Label();
            this.txtPremiumPayingTerm = new TextBox();
            this.txtTableNumber = new TextBox();
            this.lblFUP = new Label();
            this.lblDOB = new Label();
            this.lblPolicyHolderName = new Label();
            this.lblPolicyNumber = new Label();
            this.lblTableTerm = new Label();
            this.lblDOC = new Label();
            this.lblPhone2 = new Label();
            this.lblPhone1 = new Label();
            this.dtpDOC = new DateTimePicker();
            this.txtPolicyHolderName = new TextBox();
            this.btnSaveNext = new Button();
            this.btnPrevious = new Button();
            this.txtMode = new TextBox();
            this.lblH1 = new Label();
            this.lblTotal = new Label();
            this.lblActive = new Label();
            this.lblRemaining = new Label();
            this.txtPhone1 = new MaskedTextBox();
            this.txtPhone2 = new MaskedTextBox();
            this.txtEmail1 = new TextBox();
            this.txtEmail2 = new TextBox();
            this.lblPresentIndex = new Label();
            this.pnl = new Panel();
            this.pnl.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtFUP
            // 
            this.txtFUP.Enabled = false;
            this.txtFUP.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtFUP.Location = new Point(533, 70);
            this.txtFUP.MaxLength = 10;
            this.txtFUP.Name = "txtFUP";
            this.txtFUP.Size = new Size(130, 22);
            this.txtFUP.TabIndex = 9;
            // 
            // txtDOB
            // 
            this.txtDOB.Enabled = false;
            this.txtDOB.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtDOB.Location = new Point(533, 41);
            this.txtDOB.MaxLength = 10;
            this.txtDOB.Name = "txtDOB";
            this.txtDOB.Size = new Size(130, 22);
            this.txtDOB.TabIndex = 8;
            // 
            // txtPolicyNumber
            // 
            this.txtPolicyNumber.Enabled = false;
            this.txtPolicyNumber.Location = new Point(190, 41);
            this.txtPolicyNumber.Mask = "000-000-000";
            this.txtPolicyNumber.Name = "txtPolicyNumber";
            this.txtPolicyNumber.Size = new Size(200, 23);
            this.txtPolicyNumber.TabIndex = 0;
            // 
            // txtSumAssured
            // 
            this.txtSumAssured.Enabled = false;
            this.txtSumAssured.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtSumAssured.Location = new Point(190, 157);
            this.txtSumAssured.MaxLength = 10;
            this.txtSumAssured.Name = "txtSumAssured";
            this.txtSumAssured.Size = new Size(130, 22);
            this.txtSumAssured.TabIndex = 6;
            // 
            // lblSumAssured
            // 
            this.lblSumAssured.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblSumAssured.Location = new Point(54, 158);
            this.lblSumAssured.Name = "lblSumAssured";
            this.lblSumAssured.Size = new Size(130, 20);
            this.lblSumAssured.TabIndex = 169;
            this.lblSumAssured.Text = "Sum Assured";
            this.lblSumAssured.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPremium
            // 
            this.txtPremium.Enabled = false;
            this.txtPremium.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtPremium.Location = new Point(190, 128);
            this.txtPremium.MaxLength = 10;
            this.txtPremium.Name = "txtPremium";
            this.txtPremium.Size = new Size(96, 22);
            this.txtPremium.TabIndex = 4;
            // 
            // lblPremiumMode
            // 
            this.lblPremiumMode.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblPremiumMode.Location = new Point(54, 128);
            this.lblPremiumMode.Name = "lblPremiumMode";
            this.lblPremiumMode.Size = new Size(130, 20);
            this.lblPremiumMode.TabIndex = 167;
            this.lblPremiumMode.Text = "Premium / Mode";
            this.lblPremiumMode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblEmailId2
            // 
            this.lblEmailId2.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblEmailId2.Location = new Point(397, 187);
            this.lblEmailId2.Name = "lblEmailId2";
            this.lblEmailId2.Size = new Size(130, 20);
            this.lblEmailId2.TabIndex = 164;
            this.lblEmailId2.Text = "Email Id 2";
            this.lblEmailId2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblEmailId1
            // 
            this.lblEmailId1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblEmailId1.Location = new Point(397, 158);
            this.lblEmailId1.Name = "lblEmailId1";
            this.lblEmailId1.Size = new Size(130, 20);
            this.lblEmailId1.TabIndex = 163;
            this.lblEmailId1.Text = "Email Id 1";
            this.lblEmailId1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPremiumPayingTerm
            // 
            this.txtPremiumPayingTerm.Enabled = false;
            this.txtPremiumPayingTerm.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtPremiumPayingTerm.Location = new Point(295, 99);
            this.txtPremiumPayingTerm.MaxLength = 2;
            this.txtPremiumPayingTerm.Name = "txtPremiumPayingTerm";
            this.txtPremiumPayingTerm.Size = new Size(95, 22);
            this.txtPremiumPayingTerm.TabIndex = 3;
            // 
            // txtTableNumber
            // 
            this.txtTableNumber.Enabled = false;
            this.txtTableNumber.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtTableNumber.Location = new Point(190, 99);
            this.txtTableNumber.MaxLength = 3;
            this.txtTableNumber.Name = "txtTableNumber";
            this.txtTableNumber.Size = new Size(95, 22);
            this.txtTableNumber.TabIndex = 2;
            // 
            // lblFUP
            // 
            this.lblFUP.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblFUP.Location = new Point(397, 73);
            this.lblFUP.Name = "lblFUP";
            this.lblFUP.Size = new Size(130, 20);
            this.lblFUP.TabIndex = 160;
            this.lblFUP.Text = "FUP";
            this.lblFUP.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDOB
            // 
            this.lblDOB.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblDOB.Location = new Point(397, 44);
            this.lblDOB.Name = "lblDOB";
            this.lblDOB.Size = new Size(130, 20);
            this.lblDOB.TabIndex = 159;
            this.lblDOB.Text = "DOB";
            this.lblDOB.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPolicyHolderName
            // 
            this.lblPolicyHolderName.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblPolicyHolderName.Location = new Point(54, 71);
            this.lblPolicyHolderName.Name = "lblPolicyHolderName";
            this.lblPolicyHolderName.Size = new Size(130, 20);
            this.lblPolicyHolderName.TabIndex = 153;
            this.lblPolicyHolderName.Text = "Policy holder name";
            this.lblPolicyHolderName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPolicyNumber
            // 
            this.lblPolicyNumber.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblPolicyNumber.Location = new Point(54, 42);
            this.lblPolicyNumber.Name = "lblPolicyNumber";
            this.lblPolicyNumber.Size = new Size(130, 20);
            this.lblPolicyNumber.TabIndex = 154;
            this.lblPolicyNumber.Text = "Policy number";
            this.lblPolicyNumber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTableTerm
            // 
            this.lblTableTerm.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblTableTerm.Location = new Point(54, 100);
            this.lblTableTerm.Name = "lblTableTerm";
            this.lblTableTerm.Size = new Size(130, 20);
            this.lblTableTerm.TabIndex = 155;
            this.lblTableTerm.Text = "Table / Term";
            this.lblTableTerm.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDOC
            // 
            this.lblDOC.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblDOC.Location = new Point(54, 188);
            this.lblDOC.Name = "lblDOC";
            this.lblDOC.Size = new Size(130, 20);
            this.lblDOC.TabIndex = 156;
            this.lblDOC.Text = "DOC";
            this.lblDOC.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPhone2
            // 
            this.lblPhone2.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblPhone2.Location = new Point(397, 129);
            this.lblPhone2.Name = "lblPhone2";
            this.lblPhone2.Size = new Size(130, 20);
            this.lblPhone2.TabIndex = 158;
            this.lblPhone2.Text = "Phone 2";
            this.lblPhone2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPhone1
            // 
            this.lblPhone1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblPhone1.Location = new Point(397, 100);
            this.lblPhone1.Name = "lblPhone1";
            this.lblPhone1.Size = new Size(130, 20);
            this.lblPhone1.TabIndex = 157;
            this.lblPhone1.Text = "Phone 1";
            this.lblPhone1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtpDOC
            // 
            this.dtpDOC.CustomFormat = "d MMMM yyyy";
            this.dtpDOC.Enabled = false;
            this.dtpDOC.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dtpDOC.Format = DateTimePickerFormat.Custom;
            this.dtpDOC.Location = new Point(190, 185);
            this.dtpDOC.Name = "dtpDOC";
            this.dtpDOC.Size = new Size(200, 22);
            this.dtpDOC.TabIndex = 7;
            // 
            // txtPolicyHolderName
            // 
            this.txtPolicyHolderName.Enabled = false;
            this.txtPolicyHolderName.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtPolicyHolderName.Location = new Point(190, 70);
            this.txtPolicyHolderName.MaxLength = 50;
            this.txtPolicyHolderName.Name = "txtPolicyHolderName";
            this.txtPolicyHolderName.Size = new Size(200, 22);
            this.txtPolicyHolderName.TabIndex = 1;
            // 
            // btnSaveNext
            // 
            this.btnSaveNext.BackColor = Color.White;
            this.btnSaveNext.Location = new Point(563, 231);
            this.btnSaveNext.Name = "btnSaveNext";
            this.btnSaveNext.Size = new Size(150, 35);
            this.btnSaveNext.TabIndex = 14;
            this.btnSaveNext.Text = "Save and next";
            this.btnSaveNext.UseVisualStyleBackColor = false;
            this.btnSaveNext.Click += new EventHandler(this.btnSaveNext_Click);
            // 
            // btnPrevious
            // 
            this.btnPrevious.BackColor = Color.White;
            this.btnPrevious.Location = new Point(3, 231);
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.Size = new Size(100, 35);
            this.btnPrevious.TabIndex = 15;
            this.btnPrevious.Text = "Previous";
            this.btnPrevious.UseVisualStyleBackColor = false;
            this.btnPrevious.Click += new EventHandler(this.btnPrevious_Click);
            // 
            // txtMode
            // 
            this.txtMode.Enabled = false;
            this.txtMode.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtMode.Location = new Point(295, 127);
            this.txtMode.MaxLength = 10;
            this.txtMode.Name = "txtMode";
            this.txtMode.Size = new Size(95, 22);
            this.txtMode.TabIndex = 5;
            // 
            // lblH1
            // 
            this.lblH1.AutoSize = true;
            this.lblH1.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblH1.Location = new Point(3, 0);
            this.lblH1.Name = "lblH1";
            this.lblH1.Size = new Size(59, 17);
            this.lblH1.TabIndex = 177;
            this.lblH1.Text = "Policys";
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblTotal.Location = new Point(81, 0);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new Size(48, 17);
            this.lblTotal.TabIndex = 178;
            this.lblTotal.Text = "Total: ";
            // 
            // lblActive
            // 
            this.lblActive.AutoSize = true;
            this.lblActive.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblActive.Location = new Point(201, 0);
            this.lblActive.Name = "lblActive";
            this.lblActive.Size = new Size(54, 17);
            this.lblActive.TabIndex = 179;
            this.lblActive.Text = "Active: ";
            // 
            // lblRemaining
            // 
            this.lblRemaining.AutoSize = true;
            this.lblRemaining.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblRemaining.Location = new Point(321, 0);
            this.lblRemaining.Name = "lblRemaining";
            this.lblRemaining.Size = new Size(83, 17);
            this.lblRemaining.TabIndex = 180;
            this.lblRemaining.Text = "Remaining: ";
            // 
            // txtPhone1
            // 
            this.txtPhone1.Location = new Point(533, 97);
            this.txtPhone1.Mask = "00000-00000";
            this.txtPhone1.Name = "txtPhone1";
            this.txtPhone1.Size = new Size(130, 23);
            this.txtPhone1.TabIndex = 10;
            // 
            // txtPhone2
            // 
            this.txtPhone2.Location = new Point(533, 126);
            this.txtPhone2.Mask = "00000-00000";
            this.txtPhone2.Name = "txtPhone2";
            this.txtPhone2.Size = new Size(130, 23);
            this.txtPhone2.TabIndex = 11;
            // 
            // txtEmail1
            // 
            this.txtEmail1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtEmail1.Location = new Point(533, 155);
            this.txtEmail1.MaxLength = 50;
            this.txtEmail1.Name = "txtEmail1";
            this.txtEmail1.Size = new Size(130, 22);
            this.txtEmail1.TabIndex = 12;
            // 
            // txtEmail2
            // 
            this.txtEmail2.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtEmail2.Location = new Point(533, 184);
            this.txtEmail2.MaxLength = 50;
            this.txtEmail2.Name = "txtEmail2";
            this.txtEmail2.Size = new Size(130, 22);
            this.txtEmail2.TabIndex = 13;
            // 
            // lblPresentIndex
            // 
            this.lblPresentIndex.AutoSize = true;
            this.lblPresentIndex.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblPresentIndex.Location = new Point(441, 0);
            this.lblPresentIndex.Name = "lblPresentIndex";
            this.lblPresentIndex.Size = new Size(102, 17);
            this.lblPresentIndex.TabIndex = 181;
            this.lblPresentIndex.Text = "Present index: ";
            // 
            // pnl
            // 
            this.pnl.Controls.Add(this.lblH1);
            this.pnl.Controls.Add(this.lblPresentIndex);
            this.pnl.Controls.Add(this.txtPolicyHolderName);
            this.pnl.Controls.Add(this.txtPhone2);
            this.pnl.Controls.Add(this.dtpDOC);
            this.pnl.Controls.Add(this.txtPhone1);
            this.pnl.Controls.Add(this.lblPhone1);
            this.pnl.Controls.Add(this.lblRemaining);
            this.pnl.Controls.Add(this.lblPhone2);
            this.pnl.Controls.Add(this.lblActive);
            this.pnl.Controls.Add(this.lblDOC);
            this.pnl.Controls.Add(this.lblTotal);
            this.pnl.Controls.Add(this.lblTableTerm);
            this.pnl.Controls.Add(this.lblPolicyNumber);
            this.pnl.Controls.Add(this.txtMode);
            this.pnl.Controls.Add(this.lblPolicyHolderName);
            this.pnl.Controls.Add(this.btnPrevious);
            this.pnl.Controls.Add(this.lblDOB);
            this.pnl.Controls.Add(this.btnSaveNext);
            this.pnl.Controls.Add(this.lblFUP);
            this.pnl.Controls.Add(this.txtEmail2);
            this.pnl.Controls.Add(this.txtTableNumber);
            this.pnl.Controls.Add(this.txtEmail1);
            this.pnl.Controls.Add(this.txtPremiumPayingTerm);
            this.pnl.Controls.Add(this.txtFUP);
            this.pnl.Controls.Add(this.lblEmailId1);
            this.pnl.Controls.Add(this.txtDOB);
            this.pnl.Controls.Add(this.lblEmailId2);
            this.pnl.Controls.Add(this.txtPolicyNumber);
            this.pnl.Controls.Add(this.lblPremiumMode);
            this.pnl.Controls.Add(this.txtSumAssured);
            this.pnl.Controls.Add(this.txtPremium);
            this.pnl.Controls.Add(this.lblSumAssured);
            this.pnl.Location = new Point(0, 0);
            this.pnl.Name = "pnl";
            this.pnl.Size = new Size(720, 275);
            this.pnl.TabIndex = 182;
            // 
            // PolicyEditWizardUI
            // 
            this.AutoScaleDimensions = new SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.Controls.Add(this.pnl);
            this.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new Padding(4);
            this.Name = "PolicyEditWizardUI";
            this.Size = new Size(720, 275);
            this.Load += new EventHandler(this.PolicyEditWizardUI_Load);
            this.Resize += new EventHandler(this.PolicyEditWizardUI_Resize);
            this.pnl.ResumeLayout(false);
            this.pnl.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
