namespace WinUI.Controls
{
    partial class PolicyListUI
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
            this.dgvViewDetails = new System.Windows.Forms.DataGridViewButtonColumn();
            this.dgvPolicyNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvDOB = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvSA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvTableTerm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvTerm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvMode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvDOC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvFUP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvPhone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvSentSMS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvSendSMS = new System.Windows.Forms.DataGridViewButtonColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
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
            this.dgvViewDetails,
            this.dgvPolicyNumber,
            this.dgvName,
            this.dgvDOB,
            this.dgvSA,
            this.dgvTableTerm,
            this.dgvTerm,
            this.dgvAmount,
            this.dgvMode,
            this.dgvDOC,
            this.dgvFUP,
            this.dgvPhone,
            this.dgvSentSMS,
            this.dgvSendSMS});
            this.dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv.Location = new System.Drawing.Point(0, 0);
            this.dgv.Name = "dgv";
            this.dgv.ReadOnly = true;
            this.dgv.RowHeadersWidth = 20;
            this.dgv.Size = new System.Drawing.Size(811, 542);
            this.dgv.TabIndex = 7;
            this.dgv.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_CellClick);
            this.dgv.Sorted += new System.EventHandler(this.dgv_Sorted);
            // 
            // dgvSNo
            // 
            this.dgvSNo.FillWeight = 1F;
            this.dgvSNo.HeaderText = "S.No.";
            this.dgvSNo.MinimumWidth = 20;
            this.dgvSNo.Name = "dgvSNo";
            this.dgvSNo.ReadOnly = true;
            // 
            // dgvViewDetails
            // 
            this.dgvViewDetails.FillWeight = 3F;
            this.dgvViewDetails.HeaderText = "Details";
            this.dgvViewDetails.MinimumWidth = 50;
            this.dgvViewDetails.Name = "dgvViewDetails";
            this.dgvViewDetails.ReadOnly = true;
            this.dgvViewDetails.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvViewDetails.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgvViewDetails.Text = "Details";
            this.dgvViewDetails.ToolTipText = "View details";
            // 
            // dgvPolicyNumber
            // 
            this.dgvPolicyNumber.FillWeight = 3F;
            this.dgvPolicyNumber.HeaderText = "Policy No.";
            this.dgvPolicyNumber.MinimumWidth = 50;
            this.dgvPolicyNumber.Name = "dgvPolicyNumber";
            this.dgvPolicyNumber.ReadOnly = true;
            // 
            // dgvName
            // 
            this.dgvName.FillWeight = 10F;
            this.dgvName.HeaderText = "Name";
            this.dgvName.MinimumWidth = 50;
            this.dgvName.Name = "dgvName";
            this.dgvName.ReadOnly = true;
            // 
            // dgvDOB
            // 
            this.dgvDOB.FillWeight = 3F;
            this.dgvDOB.HeaderText = "D O B";
            this.dgvDOB.MinimumWidth = 50;
            this.dgvDOB.Name = "dgvDOB";
            this.dgvDOB.ReadOnly = true;
            // 
            // dgvSA
            // 
            this.dgvSA.FillWeight = 3F;
            this.dgvSA.HeaderText = "Sum Ass.";
            this.dgvSA.MinimumWidth = 40;
            this.dgvSA.Name = "dgvSA";
            this.dgvSA.ReadOnly = true;
            // 
            // dgvTableTerm
            // 
            this.dgvTableTerm.FillWeight = 2F;
            this.dgvTableTerm.HeaderText = "Table";
            this.dgvTableTerm.MinimumWidth = 50;
            this.dgvTableTerm.Name = "dgvTableTerm";
            this.dgvTableTerm.ReadOnly = true;
            // 
            // dgvTerm
            // 
            this.dgvTerm.FillWeight = 2F;
            this.dgvTerm.HeaderText = "PPT";
            this.dgvTerm.MinimumWidth = 50;
            this.dgvTerm.Name = "dgvTerm";
            this.dgvTerm.ReadOnly = true;
            // 
            // dgvAmount
            // 
            this.dgvAmount.FillWeight = 2F;
            this.dgvAmount.HeaderText = "Premium";
            this.dgvAmount.MinimumWidth = 50;
            this.dgvAmount.Name = "dgvAmount";
            this.dgvAmount.ReadOnly = true;
            // 
            // dgvMode
            // 
            this.dgvMode.FillWeight = 3F;
            this.dgvMode.HeaderText = "Mode";
            this.dgvMode.MinimumWidth = 50;
            this.dgvMode.Name = "dgvMode";
            this.dgvMode.ReadOnly = true;
            // 
            // dgvDOC
            // 
            this.dgvDOC.FillWeight = 3F;
            this.dgvDOC.HeaderText = "DOC";
            this.dgvDOC.MinimumWidth = 50;
            this.dgvDOC.Name = "dgvDOC";
            this.dgvDOC.ReadOnly = true;
            // 
            // dgvFUP
            // 
            this.dgvFUP.FillWeight = 3F;
            this.dgvFUP.HeaderText = "FUP";
            this.dgvFUP.MinimumWidth = 50;
            this.dgvFUP.Name = "dgvFUP";
            this.dgvFUP.ReadOnly = true;
            // 
            // dgvPhone
            // 
            this.dgvPhone.FillWeight = 4F;
            this.dgvPhone.HeaderText = "Phone";
            this.dgvPhone.MinimumWidth = 50;
            this.dgvPhone.Name = "dgvPhone";
            this.dgvPhone.ReadOnly = true;
            // 
            // dgvSentSMS
            // 
            this.dgvSentSMS.FillWeight = 3F;
            this.dgvSentSMS.HeaderText = "SMS sent";
            this.dgvSentSMS.MinimumWidth = 50;
            this.dgvSentSMS.Name = "dgvSentSMS";
            this.dgvSentSMS.ReadOnly = true;
            this.dgvSentSMS.Visible = false;
            // 
            // dgvSendSMS
            // 
            this.dgvSendSMS.FillWeight = 3F;
            this.dgvSendSMS.HeaderText = "Send SMS";
            this.dgvSendSMS.MinimumWidth = 50;
            this.dgvSendSMS.Name = "dgvSendSMS";
            this.dgvSendSMS.ReadOnly = true;
            // 
            // PolicyListUI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgv);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "PolicyListUI";
            this.Size = new System.Drawing.Size(811, 542);
            this.Load += new System.EventHandler(this.PolicyListUI_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dgv;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvSNo;
        private System.Windows.Forms.DataGridViewButtonColumn dgvViewDetails;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvPolicyNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvName;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvDOB;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvSA;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvTableTerm;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvTerm;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvMode;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvDOC;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvFUP;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvPhone;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvSentSMS;
        private System.Windows.Forms.DataGridViewButtonColumn dgvSendSMS;

    }
}
