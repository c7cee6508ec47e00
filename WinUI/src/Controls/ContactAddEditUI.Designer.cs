namespace WinUI.Controls
{
    partial class ContactAddEditUI
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgv = new System.Windows.Forms.DataGridView();
            this.dgvSNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvPolicys = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvDOB = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvAnniversary = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvMobileNos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvEmailIds = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvResidenceLandLineNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvOfficeLandlineNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvEdit = new System.Windows.Forms.DataGridViewButtonColumn();
            this.chbAnniversary = new System.Windows.Forms.CheckBox();
            this.chbDOB = new System.Windows.Forms.CheckBox();
            this.dtpAnniversary = new System.Windows.Forms.DateTimePicker();
            this.dtpDOB = new System.Windows.Forms.DateTimePicker();
            this.lblName = new System.Windows.Forms.Label();
            this.txtAddress = new System.Windows.Forms.TextBox();
            this.txtEmailId2 = new System.Windows.Forms.TextBox();
            this.txtEmailId1 = new System.Windows.Forms.TextBox();
            this.lblMobileNumber1 = new System.Windows.Forms.Label();
            this.txtOfficeLandLineNumber = new System.Windows.Forms.TextBox();
            this.lblMobileNumber2 = new System.Windows.Forms.Label();
            this.txtResidenceLandLineNumber = new System.Windows.Forms.TextBox();
            this.lblResidenceLandlineNumber = new System.Windows.Forms.Label();
            this.txtMobileNumber2 = new System.Windows.Forms.TextBox();
            this.lblOfficeLandLineNumber = new System.Windows.Forms.Label();
            this.txtMobileNumber1 = new System.Windows.Forms.TextBox();
            this.lblEmailId1 = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.lblEmailId2 = new System.Windows.Forms.Label();
            this.chbIsAnniversaryAlertAutomatic = new System.Windows.Forms.CheckBox();
            this.lblAddress = new System.Windows.Forms.Label();
            this.chbIsBirthdayAlertAutomatic = new System.Windows.Forms.CheckBox();
            this.chbIsFestivalAlertAutomatic = new System.Windows.Forms.CheckBox();
            this.btnAdd = new System.Windows.Forms.Button();
            this.pnlUDC = new System.Windows.Forms.Panel();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.lblSearch = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.pnlUDC.SuspendLayout();
            this.pnlTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToOrderColumns = true;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(237)))), ((int)(((byte)(251)))));
            this.dgv.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv.BackgroundColor = System.Drawing.Color.White;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvSNo,
            this.dgvName,
            this.dgvPolicys,
            this.dgvDOB,
            this.dgvAnniversary,
            this.dgvMobileNos,
            this.dgvEmailIds,
            this.dgvResidenceLandLineNumber,
            this.dgvOfficeLandlineNumber,
            this.dgvEdit});
            this.dgv.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dgv.Location = new System.Drawing.Point(0, 322);
            this.dgv.Name = "dgv";
            this.dgv.ReadOnly = true;
            this.dgv.RowHeadersWidth = 20;
            this.dgv.Size = new System.Drawing.Size(750, 228);
            this.dgv.TabIndex = 0;
            this.dgv.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_CellClick);
            this.dgv.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_CellDoubleClick);
            this.dgv.Sorted += new System.EventHandler(this.dgv_Sorted);
            // 
            // dgvSNo
            // 
            this.dgvSNo.FillWeight = 2F;
            this.dgvSNo.HeaderText = "S.No.";
            this.dgvSNo.Name = "dgvSNo";
            this.dgvSNo.ReadOnly = true;
            // 
            // dgvName
            // 
            this.dgvName.FillWeight = 10F;
            this.dgvName.HeaderText = "Name";
            this.dgvName.Name = "dgvName";
            this.dgvName.ReadOnly = true;
            // 
            // dgvPolicys
            // 
            this.dgvPolicys.FillWeight = 5F;
            this.dgvPolicys.HeaderText = "Policies";
            this.dgvPolicys.Name = "dgvPolicys";
            this.dgvPolicys.ReadOnly = true;
            // 
            // dgvDOB
            // 
            this.dgvDOB.FillWeight = 3F;
            this.dgvDOB.HeaderText = "DOB";
            this.dgvDOB.Name = "dgvDOB";
            this.dgvDOB.ReadOnly = true;
            // 
            // dgvAnniversary
            // 
            this.dgvAnniversary.FillWeight = 3F;
            this.dgvAnniversary.HeaderText = "Anniversary";
            this.dgvAnniversary.Name = "dgvAnniversary";
            this.dgvAnniversary.ReadOnly = true;
            // 
            // dgvMobileNos
            // 
            this.dgvMobileNos.FillWeight = 5F;
            this.dgvMobileNos.HeaderText = "Mobile No.s";
            this.dgvMobileNos.Name = "dgvMobileNos";
            this.dgvMobileNos.ReadOnly = true;
            // 
            // dgvEmailIds
            // 
            this.dgvEmailIds.FillWeight = 5F;
            this.dgvEmailIds.HeaderText = "Email Ids";
            this.dgvEmailIds.Name = "dgvEmailIds";
            this.dgvEmailIds.ReadOnly = true;
            // 
            // dgvResidenceLandLineNumber
            // 
            this.dgvResidenceLandLineNumber.FillWeight = 3F;
            this.dgvResidenceLandLineNumber.HeaderText = "Resi. Phone";
            this.dgvResidenceLandLineNumber.Name = "dgvResidenceLandLineNumber";
            this.dgvResidenceLandLineNumber.ReadOnly = true;
            // 
            // dgvOfficeLandlineNumber
            // 
            this.dgvOfficeLandlineNumber.FillWeight = 3F;
            this.dgvOfficeLandlineNumber.HeaderText = "Off. Phone";
            this.dgvOfficeLandlineNumber.Name = "dgvOfficeLandlineNumber";
            this.dgvOfficeLandlineNumber.ReadOnly = true;
            // 
            // dgvEdit
            // 
            this.dgvEdit.FillWeight = 2F;
            this.dgvEdit.HeaderText = "Edit";
            this.dgvEdit.Name = "dgvEdit";
            this.dgvEdit.ReadOnly = true;
            this.dgvEdit.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // chbAnniversary
            // 
            this.chbAnniversary.AutoSize = true;
            this.chbAnniversary.Checked = true;
            this.chbAnniversary.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbAnniversary.Location = new System.Drawing.Point(99, 76);
            this.chbAnniversary.Name = "chbAnniversary";
            this.chbAnniversary.Size = new System.Drawing.Size(88, 19);
            this.chbAnniversary.TabIndex = 44;
            this.chbAnniversary.Text = "Anniversary";
            this.chbAnniversary.UseVisualStyleBackColor = true;
            this.chbAnniversary.CheckedChanged += new System.EventHandler(this.chbAnniversary_CheckedChanged);
            // 
            // chbDOB
            // 
            this.chbDOB.AutoSize = true;
            this.chbDOB.Checked = true;
            this.chbDOB.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbDOB.Location = new System.Drawing.Point(135, 49);
            this.chbDOB.Name = "chbDOB";
            this.chbDOB.Size = new System.Drawing.Size(52, 19);
            this.chbDOB.TabIndex = 43;
            this.chbDOB.Text = "DOB";
            this.chbDOB.UseVisualStyleBackColor = true;
            this.chbDOB.CheckedChanged += new System.EventHandler(this.chbDOB_CheckedChanged);
            // 
            // dtpAnniversary
            // 
            this.dtpAnniversary.CustomFormat = "dd MMM yyyy";
            this.dtpAnniversary.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpAnniversary.Location = new System.Drawing.Point(193, 74);
            this.dtpAnniversary.Name = "dtpAnniversary";
            this.dtpAnniversary.Size = new System.Drawing.Size(150, 21);
            this.dtpAnniversary.TabIndex = 32;
            // 
            // dtpDOB
            // 
            this.dtpDOB.CustomFormat = "dd MMM yyyy";
            this.dtpDOB.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDOB.Location = new System.Drawing.Point(193, 47);
            this.dtpDOB.Name = "dtpDOB";
            this.dtpDOB.Size = new System.Drawing.Size(150, 21);
            this.dtpDOB.TabIndex = 31;
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(146, 23);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(41, 15);
            this.lblName.TabIndex = 26;
            this.lblName.Text = "Name";
            // 
            // txtAddress
            // 
            this.txtAddress.Location = new System.Drawing.Point(461, 74);
            this.txtAddress.Multiline = true;
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(215, 61);
            this.txtAddress.TabIndex = 39;
            // 
            // txtEmailId2
            // 
            this.txtEmailId2.Location = new System.Drawing.Point(526, 47);
            this.txtEmailId2.Name = "txtEmailId2";
            this.txtEmailId2.Size = new System.Drawing.Size(150, 21);
            this.txtEmailId2.TabIndex = 38;
            // 
            // txtEmailId1
            // 
            this.txtEmailId1.Location = new System.Drawing.Point(526, 20);
            this.txtEmailId1.Name = "txtEmailId1";
            this.txtEmailId1.Size = new System.Drawing.Size(150, 21);
            this.txtEmailId1.TabIndex = 37;
            // 
            // lblMobileNumber1
            // 
            this.lblMobileNumber1.AutoSize = true;
            this.lblMobileNumber1.Location = new System.Drawing.Point(110, 104);
            this.lblMobileNumber1.Name = "lblMobileNumber1";
            this.lblMobileNumber1.Size = new System.Drawing.Size(77, 15);
            this.lblMobileNumber1.TabIndex = 22;
            this.lblMobileNumber1.Text = "Mobile No. 1";
            // 
            // txtOfficeLandLineNumber
            // 
            this.txtOfficeLandLineNumber.Location = new System.Drawing.Point(193, 182);
            this.txtOfficeLandLineNumber.Name = "txtOfficeLandLineNumber";
            this.txtOfficeLandLineNumber.Size = new System.Drawing.Size(150, 21);
            this.txtOfficeLandLineNumber.TabIndex = 36;
            // 
            // lblMobileNumber2
            // 
            this.lblMobileNumber2.AutoSize = true;
            this.lblMobileNumber2.Location = new System.Drawing.Point(110, 131);
            this.lblMobileNumber2.Name = "lblMobileNumber2";
            this.lblMobileNumber2.Size = new System.Drawing.Size(77, 15);
            this.lblMobileNumber2.TabIndex = 27;
            this.lblMobileNumber2.Text = "Mobile No. 2";
            // 
            // txtResidenceLandLineNumber
            // 
            this.txtResidenceLandLineNumber.Location = new System.Drawing.Point(193, 155);
            this.txtResidenceLandLineNumber.Name = "txtResidenceLandLineNumber";
            this.txtResidenceLandLineNumber.Size = new System.Drawing.Size(150, 21);
            this.txtResidenceLandLineNumber.TabIndex = 35;
            // 
            // lblResidenceLandlineNumber
            // 
            this.lblResidenceLandlineNumber.AutoSize = true;
            this.lblResidenceLandlineNumber.Location = new System.Drawing.Point(75, 158);
            this.lblResidenceLandlineNumber.Name = "lblResidenceLandlineNumber";
            this.lblResidenceLandlineNumber.Size = new System.Drawing.Size(112, 15);
            this.lblResidenceLandlineNumber.TabIndex = 24;
            this.lblResidenceLandlineNumber.Text = "Resi Land Line No.";
            // 
            // txtMobileNumber2
            // 
            this.txtMobileNumber2.Location = new System.Drawing.Point(193, 128);
            this.txtMobileNumber2.Name = "txtMobileNumber2";
            this.txtMobileNumber2.Size = new System.Drawing.Size(150, 21);
            this.txtMobileNumber2.TabIndex = 34;
            // 
            // lblOfficeLandLineNumber
            // 
            this.lblOfficeLandLineNumber.AutoSize = true;
            this.lblOfficeLandLineNumber.Location = new System.Drawing.Point(69, 185);
            this.lblOfficeLandLineNumber.Name = "lblOfficeLandLineNumber";
            this.lblOfficeLandLineNumber.Size = new System.Drawing.Size(118, 15);
            this.lblOfficeLandLineNumber.TabIndex = 23;
            this.lblOfficeLandLineNumber.Text = "Office Land Line No.";
            // 
            // txtMobileNumber1
            // 
            this.txtMobileNumber1.Location = new System.Drawing.Point(193, 101);
            this.txtMobileNumber1.Name = "txtMobileNumber1";
            this.txtMobileNumber1.Size = new System.Drawing.Size(150, 21);
            this.txtMobileNumber1.TabIndex = 33;
            // 
            // lblEmailId1
            // 
            this.lblEmailId1.AutoSize = true;
            this.lblEmailId1.Location = new System.Drawing.Point(458, 23);
            this.lblEmailId1.Name = "lblEmailId1";
            this.lblEmailId1.Size = new System.Drawing.Size(62, 15);
            this.lblEmailId1.TabIndex = 28;
            this.lblEmailId1.Text = "Email Id 1";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(193, 20);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(150, 21);
            this.txtName.TabIndex = 29;
            this.txtName.TextChanged += new System.EventHandler(this.txtName_TextChanged);
            // 
            // lblEmailId2
            // 
            this.lblEmailId2.AutoSize = true;
            this.lblEmailId2.Location = new System.Drawing.Point(458, 53);
            this.lblEmailId2.Name = "lblEmailId2";
            this.lblEmailId2.Size = new System.Drawing.Size(62, 15);
            this.lblEmailId2.TabIndex = 25;
            this.lblEmailId2.Text = "Email Id 2";
            // 
            // chbIsAnniversaryAlertAutomatic
            // 
            this.chbIsAnniversaryAlertAutomatic.AutoSize = true;
            this.chbIsAnniversaryAlertAutomatic.Checked = true;
            this.chbIsAnniversaryAlertAutomatic.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbIsAnniversaryAlertAutomatic.Location = new System.Drawing.Point(404, 191);
            this.chbIsAnniversaryAlertAutomatic.Name = "chbIsAnniversaryAlertAutomatic";
            this.chbIsAnniversaryAlertAutomatic.Size = new System.Drawing.Size(251, 19);
            this.chbIsAnniversaryAlertAutomatic.TabIndex = 42;
            this.chbIsAnniversaryAlertAutomatic.Text = "Send Anniversary Greetings Automatically";
            this.chbIsAnniversaryAlertAutomatic.UseVisualStyleBackColor = true;
            // 
            // lblAddress
            // 
            this.lblAddress.AutoSize = true;
            this.lblAddress.Location = new System.Drawing.Point(404, 77);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(51, 15);
            this.lblAddress.TabIndex = 30;
            this.lblAddress.Text = "Address";
            // 
            // chbIsBirthdayAlertAutomatic
            // 
            this.chbIsBirthdayAlertAutomatic.AutoSize = true;
            this.chbIsBirthdayAlertAutomatic.Checked = true;
            this.chbIsBirthdayAlertAutomatic.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbIsBirthdayAlertAutomatic.Location = new System.Drawing.Point(404, 166);
            this.chbIsBirthdayAlertAutomatic.Name = "chbIsBirthdayAlertAutomatic";
            this.chbIsBirthdayAlertAutomatic.Size = new System.Drawing.Size(233, 19);
            this.chbIsBirthdayAlertAutomatic.TabIndex = 41;
            this.chbIsBirthdayAlertAutomatic.Text = "Send Birthday Greetings Automatically";
            this.chbIsBirthdayAlertAutomatic.UseVisualStyleBackColor = true;
            // 
            // chbIsFestivalAlertAutomatic
            // 
            this.chbIsFestivalAlertAutomatic.AutoSize = true;
            this.chbIsFestivalAlertAutomatic.Checked = true;
            this.chbIsFestivalAlertAutomatic.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbIsFestivalAlertAutomatic.Location = new System.Drawing.Point(407, 141);
            this.chbIsFestivalAlertAutomatic.Name = "chbIsFestivalAlertAutomatic";
            this.chbIsFestivalAlertAutomatic.Size = new System.Drawing.Size(230, 19);
            this.chbIsFestivalAlertAutomatic.TabIndex = 40;
            this.chbIsFestivalAlertAutomatic.Text = "Send Festival Greetings Automatically";
            this.chbIsFestivalAlertAutomatic.UseVisualStyleBackColor = true;
            // 
            // btnAdd
            // 
            this.btnAdd.BackColor = System.Drawing.Color.White;
            this.btnAdd.Location = new System.Drawing.Point(260, 228);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(225, 35);
            this.btnAdd.TabIndex = 45;
            this.btnAdd.Text = "Add";
            this.btnAdd.UseVisualStyleBackColor = false;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // pnlUDC
            // 
            this.pnlUDC.BackColor = System.Drawing.Color.Transparent;
            this.pnlUDC.Controls.Add(this.btnUpdate);
            this.pnlUDC.Controls.Add(this.btnCancel);
            this.pnlUDC.Controls.Add(this.btnDelete);
            this.pnlUDC.Location = new System.Drawing.Point(219, 220);
            this.pnlUDC.Name = "pnlUDC";
            this.pnlUDC.Size = new System.Drawing.Size(306, 50);
            this.pnlUDC.TabIndex = 46;
            this.pnlUDC.Visible = false;
            // 
            // btnUpdate
            // 
            this.btnUpdate.BackColor = System.Drawing.Color.White;
            this.btnUpdate.Location = new System.Drawing.Point(-1, 8);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(100, 35);
            this.btnUpdate.TabIndex = 15;
            this.btnUpdate.Text = "Update";
            this.btnUpdate.UseVisualStyleBackColor = false;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.White;
            this.btnCancel.Location = new System.Drawing.Point(207, 8);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 35);
            this.btnCancel.TabIndex = 17;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.BackColor = System.Drawing.Color.White;
            this.btnDelete.Location = new System.Drawing.Point(103, 8);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(100, 35);
            this.btnDelete.TabIndex = 16;
            this.btnDelete.Text = "Delete";
            this.btnDelete.UseVisualStyleBackColor = false;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.txtName);
            this.pnlTop.Controls.Add(this.btnAdd);
            this.pnlTop.Controls.Add(this.chbIsFestivalAlertAutomatic);
            this.pnlTop.Controls.Add(this.pnlUDC);
            this.pnlTop.Controls.Add(this.chbIsBirthdayAlertAutomatic);
            this.pnlTop.Controls.Add(this.chbAnniversary);
            this.pnlTop.Controls.Add(this.lblAddress);
            this.pnlTop.Controls.Add(this.chbDOB);
            this.pnlTop.Controls.Add(this.chbIsAnniversaryAlertAutomatic);
            this.pnlTop.Controls.Add(this.dtpAnniversary);
            this.pnlTop.Controls.Add(this.lblEmailId2);
            this.pnlTop.Controls.Add(this.dtpDOB);
            this.pnlTop.Controls.Add(this.lblEmailId1);
            this.pnlTop.Controls.Add(this.lblName);
            this.pnlTop.Controls.Add(this.txtMobileNumber1);
            this.pnlTop.Controls.Add(this.txtAddress);
            this.pnlTop.Controls.Add(this.lblOfficeLandLineNumber);
            this.pnlTop.Controls.Add(this.txtEmailId2);
            this.pnlTop.Controls.Add(this.txtMobileNumber2);
            this.pnlTop.Controls.Add(this.txtEmailId1);
            this.pnlTop.Controls.Add(this.lblResidenceLandlineNumber);
            this.pnlTop.Controls.Add(this.lblMobileNumber1);
            this.pnlTop.Controls.Add(this.txtResidenceLandLineNumber);
            this.pnlTop.Controls.Add(this.txtOfficeLandLineNumber);
            this.pnlTop.Controls.Add(this.lblMobileNumber2);
            this.pnlTop.Location = new System.Drawing.Point(6, 3);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(744, 280);
            this.pnlTop.TabIndex = 47;
            // 
            // txtSearch
            // 
            this.txtSearch.Location = new System.Drawing.Point(532, 292);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(180, 21);
            this.txtSearch.TabIndex = 48;
            this.txtSearch.TextChanged += new System.EventHandler(this.txtName_TextChanged);
            // 
            // lblSearch
            // 
            this.lblSearch.AutoSize = true;
            this.lblSearch.Location = new System.Drawing.Point(485, 295);
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Size = new System.Drawing.Size(46, 15);
            this.lblSearch.TabIndex = 49;
            this.lblSearch.Text = "Search";
            // 
            // ContactAddEditUI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.lblSearch);
            this.Controls.Add(this.txtSearch);
            this.Controls.Add(this.pnlTop);
            this.Controls.Add(this.dgv);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ContactAddEditUI";
            this.Size = new System.Drawing.Size(750, 550);
            this.Load += new System.EventHandler(this.ContactAddEditUI_Load);
            this.Resize += new System.EventHandler(this.ContactAddEditUI_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.pnlUDC.ResumeLayout(false);
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView dgv;
        private System.Windows.Forms.CheckBox chbAnniversary;
        private System.Windows.Forms.CheckBox chbDOB;
        private System.Windows.Forms.DateTimePicker dtpAnniversary;
        private System.Windows.Forms.DateTimePicker dtpDOB;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox txtAddress;
        private System.Windows.Forms.TextBox txtEmailId2;
        private System.Windows.Forms.TextBox txtEmailId1;
        private System.Windows.Forms.Label lblMobileNumber1;
        private System.Windows.Forms.TextBox txtOfficeLandLineNumber;
        private System.Windows.Forms.Label lblMobileNumber2;
        private System.Windows.Forms.TextBox txtResidenceLandLineNumber;
        private System.Windows.Forms.Label lblResidenceLandlineNumber;
        private System.Windows.Forms.TextBox txtMobileNumber2;
        private System.Windows.Forms.Label lblOfficeLandLineNumber;
        private System.Windows.Forms.TextBox txtMobileNumber1;
        private System.Windows.Forms.Label lblEmailId1;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label lblEmailId2;
        private System.Windows.Forms.CheckBox chbIsAnniversaryAlertAutomatic;
        private System.Windows.Forms.Label lblAddress;
        private System.Windows.Forms.CheckBox chbIsBirthdayAlertAutomatic;
        private System.Windows.Forms.CheckBox chbIsFestivalAlertAutomatic;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Panel pnlUDC;
        private System.Windows.Forms.Button btnUpdate;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvSNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvName;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvPolicys;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvDOB;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvAnniversary;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvMobileNos;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvEmailIds;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvResidenceLandLineNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvOfficeLandlineNumber;
        private System.Windows.Forms.DataGridViewButtonColumn dgvEdit;
        private System.Windows.Forms.TextBox txtSearch;
        private System.Windows.Forms.Label lblSearch;
    }
}
