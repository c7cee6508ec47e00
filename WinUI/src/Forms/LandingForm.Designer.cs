namespace WinUI.Forms
{
    partial class LandingForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label lblUserName;
        private System.Windows.Forms.Label lblBalance;
        private System.Windows.Forms.Ribbon ribbon;
        private System.Windows.Forms.RibbonTab rbTabPolicyServicing;
        private System.Windows.Forms.RibbonPanel rpClaims;
        private System.Windows.Forms.RibbonTab rbTabPromotional;
        private System.Windows.Forms.RibbonPanel rpOccassions;
        private System.Windows.Forms.RibbonPanel rpPolicys;
        private System.Windows.Forms.RibbonButton rbPolicyCalendar;
        private System.Windows.Forms.RibbonButton rbLapsedPolicys;
        private System.Windows.Forms.RibbonButton rbPolicysSearch;
        private System.Windows.Forms.RibbonButton rbPolicyContactWizard;
        private System.Windows.Forms.RibbonButton rbMaturityClaims;
        private System.Windows.Forms.RibbonButton rbBirthdays;
        private System.Windows.Forms.RibbonButton rbAnniversary;
        private System.Windows.Forms.RibbonButton rbFestivals;
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Label lblWelcome;
        private System.Windows.Forms.RibbonButton rbHome;
        private System.Windows.Forms.RibbonButton rbPolicysInGracePeriod;
        private System.Windows.Forms.RibbonButton rbWithLateFees;
        private System.Windows.Forms.FlowLayoutPanel flpFooter;
        private System.Windows.Forms.TableLayoutPanel tlpFooter;
        private System.Windows.Forms.RibbonTab rbTabMyAccount;
        private System.Windows.Forms.RibbonPanel rpDetails;
        private System.Windows.Forms.RibbonButton rbViewEditUser;
        private System.Windows.Forms.RibbonPanel rpAccountMonetary;
        private System.Windows.Forms.RibbonButton rbRechargeRequests;
        private System.Windows.Forms.FlowLayoutPanel flpFooterLeft;
        private System.Windows.Forms.Label lblCurrentPage;
        private System.Windows.Forms.RibbonPanel rpPlans;
        private System.Windows.Forms.RibbonButton rbPromotionalSinglePlan;
        private System.Windows.Forms.RibbonButton rbPromotionalComboPlans;
        private System.Windows.Forms.Label lblFreeSmsCount;
        private System.Windows.Forms.RibbonButton rbTransactionHistory;
        private System.Windows.Forms.RibbonButton rbSB;
        private System.Windows.Forms.RibbonTab rbTabSentAlerts;
        private System.Windows.Forms.RibbonPanel rpSMS;
        private System.Windows.Forms.RibbonPanel rpEmail;
        private System.Windows.Forms.RibbonButton rbSynchronise;
        private System.Windows.Forms.RibbonTab rtContacts;
        private System.Windows.Forms.RibbonPanel rpContacts;
        private System.Windows.Forms.RibbonButton rbAddContact;
        private System.Windows.Forms.RibbonButton rbMergeSplit;
        private System.Windows.Forms.Label lblFreeEmailCount;
        private System.Windows.Forms.Label lblValidityUpto;
        private System.Windows.Forms.RibbonButton rbAddressBook;
        private System.Windows.Forms.RibbonPanel rpGroups;
        private System.Windows.Forms.RibbonButton rbManageGroups;
        private System.Windows.Forms.RibbonButton rbSave;
        private System.Windows.Forms.RibbonButton rbEmailList;
        private System.Windows.Forms.RibbonButton rbSmsList;
        private System.Windows.Forms.RibbonButton rbPayOnline;
        private System.ComponentModel.BackgroundWorker bwUpdateChecker;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LandingForm));
            this.lblUserName = new System.Windows.Forms.Label();
            this.lblBalance = new System.Windows.Forms.Label();
            this.ribbon = new System.Windows.Forms.Ribbon();
            this.rbHome = new System.Windows.Forms.RibbonButton();
            this.rbSynchronise = new System.Windows.Forms.RibbonButton();
            this.rbSave = new System.Windows.Forms.RibbonButton();
            this.rbTabPolicyServicing = new System.Windows.Forms.RibbonTab();
            this.rpPolicys = new System.Windows.Forms.RibbonPanel();
            this.rbPolicyCalendar = new System.Windows.Forms.RibbonButton();
            this.rbLapsedPolicys = new System.Windows.Forms.RibbonButton();
            this.rbPolicysInGracePeriod = new System.Windows.Forms.RibbonButton();
            this.rbWithLateFees = new System.Windows.Forms.RibbonButton();
            this.rbPolicysSearch = new System.Windows.Forms.RibbonButton();
            this.rbPolicyContactWizard = new System.Windows.Forms.RibbonButton();
            this.rpClaims = new System.Windows.Forms.RibbonPanel();
            this.rbSB = new System.Windows.Forms.RibbonButton();
            this.rbMaturityClaims = new System.Windows.Forms.RibbonButton();
            this.rbTabPromotional = new System.Windows.Forms.RibbonTab();
            this.rpOccassions = new System.Windows.Forms.RibbonPanel();
            this.rbBirthdays = new System.Windows.Forms.RibbonButton();
            this.rbAnniversary = new System.Windows.Forms.RibbonButton();
            this.rbFestivals = new System.Windows.Forms.RibbonButton();
            this.rpPlans = new System.Windows.Forms.RibbonPanel();
            this.rbPromotionalSinglePlan = new System.Windows.Forms.RibbonButton();
            this.rbPromotionalComboPlans = new System.Windows.Forms.RibbonButton();
            this.rbTabMyAccount = new System.Windows.Forms.RibbonTab();
            this.rpDetails = new System.Windows.Forms.RibbonPanel();
            this.rbViewEditUser = new System.Windows.Forms.RibbonButton();
            this.rpAccountMonetary = new System.Windows.Forms.RibbonPanel();
            this.rbRechargeRequests = new System.Windows.Forms.RibbonButton();
            this.rbTransactionHistory = new System.Windows.Forms.RibbonButton();
            this.rbPayOnline = new System.Windows.Forms.RibbonButton();
            this.rbTabSentAlerts = new System.Windows.Forms.RibbonTab();
            this.rpSMS = new System.Windows.Forms.RibbonPanel();
            this.rbSmsList = new System.Windows.Forms.RibbonButton();
            this.rpEmail = new System.Windows.Forms.RibbonPanel();
            this.rbEmailList = new System.Windows.Forms.RibbonButton();
            this.rtContacts = new System.Windows.Forms.RibbonTab();
            this.rpContacts = new System.Windows.Forms.RibbonPanel();
            this.rbAddContact = new System.Windows.Forms.RibbonButton();
            this.rbMergeSplit = new System.Windows.Forms.RibbonButton();
            this.rbAddressBook = new System.Windows.Forms.RibbonButton();
            this.rpGroups = new System.Windows.Forms.RibbonPanel();
            this.rbManageGroups = new System.Windows.Forms.RibbonButton();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.lblWelcome = new System.Windows.Forms.Label();
            this.flpFooter = new System.Windows.Forms.FlowLayoutPanel();
            this.lblValidityUpto = new System.Windows.Forms.Label();
            this.lblFreeEmailCount = new System.Windows.Forms.Label();
            this.lblFreeSmsCount = new System.Windows.Forms.Label();
            this.tlpFooter = new System.Windows.Forms.TableLayoutPanel();
            this.flpFooterLeft = new System.Windows.Forms.FlowLayoutPanel();
            this.lblCurrentPage = new System.Windows.Forms.Label();
            this.bwUpdateChecker = new System.ComponentModel.BackgroundWorker();
            this.pnlMain.SuspendLayout();
            this.flpFooter.SuspendLayout();
            this.tlpFooter.SuspendLayout();
            this.flpFooterLeft.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblUserName
            // 
            this.lblUserName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblUserName.AutoSize = true;
            this.lblUserName.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUserName.Location = new System.Drawing.Point(10, 3);
            this.lblUserName.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Size = new System.Drawing.Size(79, 17);
            this.lblUserName.TabIndex = 2;
            this.lblUserName.Text = "User Name";
            this.lblUserName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblBalance
            // 
            this.lblBalance.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblBalance.AutoSize = true;
            this.lblBalance.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBalance.Location = new System.Drawing.Point(99, 3);
            this.lblBalance.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lblBalance.Name = "lblBalance";
            this.lblBalance.Size = new System.Drawing.Size(63, 17);
            this.lblBalance.TabIndex = 2;
            this.lblBalance.Text = "Balance:";
            this.lblBalance.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ribbon
            // 
            this.ribbon.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.Minimized = false;
            this.ribbon.Name = "ribbon";
            this.ribbon.OrbDropDown.BorderRoundness = 8;
            this.ribbon.OrbDropDown.Location = new System.Drawing.Point(0, 0);
            this.ribbon.OrbDropDown.Name = "";
            this.ribbon.OrbDropDown.Size = new System.Drawing.Size(527, 72);
            this.ribbon.OrbDropDown.TabIndex = 0;
            this.ribbon.OrbImage = null;
            this.ribbon.OrbStyle = System.Windows.Forms.RibbonOrbStyle.Office_2010;
            this.ribbon.OrbVisible = false;
            this.ribbon.QuickAcessToolbar.Items.Add(this.rbHome);
            this.ribbon.QuickAcessToolbar.Items.Add(this.rbSynchronise);
            this.ribbon.QuickAcessToolbar.Items.Add(this.rbSave);
            this.ribbon.RibbonTabFont = new System.Drawing.Font("Trebuchet MS", 9F);
            this.ribbon.Size = new System.Drawing.Size(736, 150);
            this.ribbon.TabIndex = 7;
            this.ribbon.Tabs.Add(this.rbTabPolicyServicing);
            this.ribbon.Tabs.Add(this.rbTabPromotional);
            this.ribbon.Tabs.Add(this.rbTabMyAccount);
            this.ribbon.Tabs.Add(this.rbTabSentAlerts);
            this.ribbon.Tabs.Add(this.rtContacts);
            this.ribbon.TabsMargin = new System.Windows.Forms.Padding(12, 26, 20, 0);
            this.ribbon.ThemeColor = System.Windows.Forms.RibbonTheme.Blue;
            // 
            // rbHome
            // 
            this.rbHome.Image = global::WinUI.Properties.Resources.home_48;
            this.rbHome.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.rbHome.SmallImage = global::WinUI.Properties.Resources.home_20;
            this.rbHome.Text = "Home Screen";
            this.rbHome.Click += new System.EventHandler(this.rbHome_Click);
            // 
            // rbSynchronise
            // 
            this.rbSynchronise.Image = global::WinUI.Properties.Resources.cloud_48;
            this.rbSynchronise.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.rbSynchronise.SmallImage = global::WinUI.Properties.Resources.cloud_20;
            this.rbSynchronise.Text = "Synchronise";
            this.rbSynchronise.Click += new System.EventHandler(this.rbSynchronise_Click);
            // 
            // rbSave
            // 
            this.rbSave.FlashImage = global::WinUI.Properties.Resources.save_48;
            this.rbSave.Image = ((System.Drawing.Image)(resources.GetObject("rbSave.Image")));
            this.rbSave.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.rbSave.SmallImage = global::WinUI.Properties.Resources.save_20;
            this.rbSave.Text = "Save";
            this.rbSave.Click += new System.EventHandler(this.rbSave_Click);
            // 
            // rbTabPolicyServicing
            // 
            this.rbTabPolicyServicing.Panels.Add(this.rpPolicys);
            this.rbTabPolicyServicing.Panels.Add(this.rpClaims);
            this.rbTabPolicyServicing.Text = "Policy Servicing";
            // 
            // rpPolicys
            // 
            this.rpPolicys.ButtonMoreVisible = false;
            this.rpPolicys.Items.Add(this.rbPolicyCalendar);
            this.rpPolicys.Items.Add(this.rbLapsedPolicys);
            this.rpPolicys.Items.Add(this.rbPolicysInGracePeriod);
            this.rpPolicys.Items.Add(this.rbWithLateFees);
            this.rpPolicys.Items.Add(this.rbPolicysSearch);
            this.rpPolicys.Items.Add(this.rbPolicyContactWizard);
            this.rpPolicys.Text = "Policys";
            // 
            // rbPolicyCalendar
            // 
            this.rbPolicyCalendar.Image = global::WinUI.Properties.Resources.calendar_48;
            this.rbPolicyCalendar.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbPolicyCalendar.SmallImage")));
            this.rbPolicyCalendar.Text = "Calendar";
            this.rbPolicyCalendar.Click += new System.EventHandler(this.rbPolicyCalendar_Click);
            // 
            // rbLapsedPolicys
            // 
            this.rbLapsedPolicys.Image = global::WinUI.Properties.Resources.clock_48;
            this.rbLapsedPolicys.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbLapsedPolicys.SmallImage")));
            this.rbLapsedPolicys.Text = "Lapsed";
            this.rbLapsedPolicys.Click += new System.EventHandler(this.rbLapsedPolicys_Click);
            // 
            // rbPolicysInGracePeriod
            // 
            this.rbPolicysInGracePeriod.Image = global::WinUI.Properties.Resources.tick_48;
            this.rbPolicysInGracePeriod.MinimumSize = new System.Drawing.Size(96, 0);
            this.rbPolicysInGracePeriod.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbPolicysInGracePeriod.SmallImage")));
            this.rbPolicysInGracePeriod.Text = "In Grace Period";
            this.rbPolicysInGracePeriod.Click += new System.EventHandler(this.rbPolicysInGracePeriod_Click);
            // 
            // rbWithLateFees
            // 
            this.rbWithLateFees.Image = global::WinUI.Properties.Resources.hourglass_48;
            this.rbWithLateFees.MinimumSize = new System.Drawing.Size(100, 0);
            this.rbWithLateFees.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbWithLateFees.SmallImage")));
            this.rbWithLateFees.Text = "With Late Fees";
            this.rbWithLateFees.Click += new System.EventHandler(this.rbWithLateFees_Click);
            // 
            // rbPolicysSearch
            // 
            this.rbPolicysSearch.Image = global::WinUI.Properties.Resources.search_48;
            this.rbPolicysSearch.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbPolicysSearch.SmallImage")));
            this.rbPolicysSearch.Text = "Search";
            this.rbPolicysSearch.Click += new System.EventHandler(this.rbPolicysSearch_Click);
            // 
            // rbPolicyContactWizard
            // 
            this.rbPolicyContactWizard.Image = global::WinUI.Properties.Resources.wizard_48;
            this.rbPolicyContactWizard.Text = "Update Wizard";
            this.rbPolicyContactWizard.Click += new System.EventHandler(this.rbPolicyContactWizard_Click);
            // 
            // rpClaims
            // 
            this.rpClaims.ButtonMoreVisible = false;
            this.rpClaims.Items.Add(this.rbSB);
            this.rpClaims.Items.Add(this.rbMaturityClaims);
            this.rpClaims.Text = "Claims";
            // 
            // rbSB
            // 
            this.rbSB.Image = global::WinUI.Properties.Resources.shield_48;
            this.rbSB.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbSB.SmallImage")));
            this.rbSB.Text = "S.B.";
            this.rbSB.Click += new System.EventHandler(this.rbSB_Click);
            // 
            // rbMaturityClaims
            // 
            this.rbMaturityClaims.Image = global::WinUI.Properties.Resources.wallet_48;
            this.rbMaturityClaims.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbMaturityClaims.SmallImage")));
            this.rbMaturityClaims.Text = "Maturity";
            this.rbMaturityClaims.Click += new System.EventHandler(this.rbMaturityClaims_Click);
            // 
            // rbTabPromotional
            // 
            this.rbTabPromotional.Panels.Add(this.rpOccassions);
            this.rbTabPromotional.Panels.Add(this.rpPlans);
            this.rbTabPromotional.Text = "Promotional";
            // 
            // rpOccassions
            // 
            this.rpOccassions.ButtonMoreVisible = false;
            this.rpOccassions.Items.Add(this.rbBirthdays);
            this.rpOccassions.Items.Add(this.rbAnniversary);
            this.rpOccassions.Items.Add(this.rbFestivals);
            this.rpOccassions.Text = "Occassions";
            // 
            // rbBirthdays
            // 
            this.rbBirthdays.Image = global::WinUI.Properties.Resources.present_48;
            this.rbBirthdays.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBirthdays.SmallImage")));
            this.rbBirthdays.Text = "Birthdays";
            this.rbBirthdays.Click += new System.EventHandler(this.rbBirthdays_Click);
            // 
            // rbAnniversary
            // 
            this.rbAnniversary.Image = global::WinUI.Properties.Resources.ring_48;
            this.rbAnniversary.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbAnniversary.SmallImage")));
            this.rbAnniversary.Text = "Anniversaries";
            this.rbAnniversary.Click += new System.EventHandler(this.rbAnniversary_Click);
            // 
            // rbFestivals
            // 
            this.rbFestivals.Image = global::WinUI.Properties.Resources.festival_48;
            this.rbFestivals.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbFestivals.SmallImage")));
            this.rbFestivals.Text = "Festivals";
            this.rbFestivals.Click += new System.EventHandler(this.rbFestivals_Click);
            // 
            // rpPlans
            // 
            this.rpPlans.ButtonMoreVisible = false;
            this.rpPlans.Items.Add(this.rbPromotionalSinglePlan);
            this.rpPlans.Items.Add(this.rbPromotionalComboPlans);
            this.rpPlans.Text = "Plans";
            // 
            // rbPromotionalSinglePlan
            // 
            this.rbPromotionalSinglePlan.Image = global::WinUI.Properties.Resources.single_48;
            this.rbPromotionalSinglePlan.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbPromotionalSinglePlan.SmallImage")));
            this.rbPromotionalSinglePlan.Text = "Single";
            this.rbPromotionalSinglePlan.Click += new System.EventHandler(this.rbPromotionalSinglePlan_Click);
            // 
            // rbPromotionalComboPlans
            // 
            this.rbPromotionalComboPlans.Image = global::WinUI.Properties.Resources.combo_48;
            this.rbPromotionalComboPlans.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbPromotionalComboPlans.SmallImage")));
            this.rbPromotionalComboPlans.Text = "Combo";
            this.rbPromotionalComboPlans.Click += new System.EventHandler(this.rbPromotionalComboPlans_Click);
            // 
            // rbTabMyAccount
            // 
            this.rbTabMyAccount.Panels.Add(this.rpDetails);
            this.rbTabMyAccount.Panels.Add(this.rpAccountMonetary);
            this.rbTabMyAccount.Text = "My Account";
            // 
            // rpDetails
            // 
            this.rpDetails.ButtonMoreVisible = false;
            this.rpDetails.Items.Add(this.rbViewEditUser);
            this.rpDetails.Text = "Basic Details";
            // 
            // rbViewEditUser
            // 
            this.rbViewEditUser.Image = global::WinUI.Properties.Resources.user_48;
            this.rbViewEditUser.MinimumSize = new System.Drawing.Size(80, 0);
            this.rbViewEditUser.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbViewEditUser.SmallImage")));
            this.rbViewEditUser.Text = "Profile";
            this.rbViewEditUser.Click += new System.EventHandler(this.rbViewEditUser_Click);
            // 
            // rpAccountMonetary
            // 
            this.rpAccountMonetary.ButtonMoreVisible = false;
            this.rpAccountMonetary.Items.Add(this.rbRechargeRequests);
            this.rpAccountMonetary.Items.Add(this.rbTransactionHistory);
            this.rpAccountMonetary.Items.Add(this.rbPayOnline);
            this.rpAccountMonetary.Text = "Monetary";
            // 
            // rbRechargeRequests
            // 
            this.rbRechargeRequests.Image = global::WinUI.Properties.Resources.recharge_48;
            this.rbRechargeRequests.MinimumSize = new System.Drawing.Size(116, 0);
            this.rbRechargeRequests.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbRechargeRequests.SmallImage")));
            this.rbRechargeRequests.Text = "Recharge Requests";
            this.rbRechargeRequests.Click += new System.EventHandler(this.rbRechargeRequests_Click);
            // 
            // rbTransactionHistory
            // 
            this.rbTransactionHistory.Image = global::WinUI.Properties.Resources.transaction_48;
            this.rbTransactionHistory.MinimumSize = new System.Drawing.Size(117, 0);
            this.rbTransactionHistory.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbTransactionHistory.SmallImage")));
            this.rbTransactionHistory.Text = "Transaction History";
            this.rbTransactionHistory.Click += new System.EventHandler(this.rbTransactionHistory_Click);
            // 
            // rbPayOnline
            // 
            this.rbPayOnline.Image = global::WinUI.Properties.Resources.buy_48;
            this.rbPayOnline.MinimumSize = new System.Drawing.Size(75, 0);
            this.rbPayOnline.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbPayOnline.SmallImage")));
            this.rbPayOnline.Text = "Pay Online";
            this.rbPayOnline.Click += new System.EventHandler(this.rbPayOnline_Click);
            // 
            // rbTabSentAlerts
            // 
            this.rbTabSentAlerts.Panels.Add(this.rpSMS);
            this.rbTabSentAlerts.Panels.Add(this.rpEmail);
            this.rbTabSentAlerts.Text = "Sent Alerts";
            // 
            // rpSMS
            // 
            this.rpSMS.ButtonMoreVisible = false;
            this.rpSMS.Items.Add(this.rbSmsList);
            this.rpSMS.Text = "SMS";
            // 
            // rbSmsList
            // 
            this.rbSmsList.Image = global::WinUI.Properties.Resources.bubble_48;
            this.rbSmsList.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbSmsList.SmallImage")));
            this.rbSmsList.Text = "List";
            this.rbSmsList.Click += new System.EventHandler(this.rbSmsList_Click);
            // 
            // rpEmail
            // 
            this.rpEmail.ButtonMoreVisible = false;
            this.rpEmail.Items.Add(this.rbEmailList);
            this.rpEmail.Text = "Email";
            // 
            // rbEmailList
            // 
            this.rbEmailList.Image = global::WinUI.Properties.Resources.letter_48;
            this.rbEmailList.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbEmailList.SmallImage")));
            this.rbEmailList.Text = "List";
            this.rbEmailList.Click += new System.EventHandler(this.rbEmailList_Click);
            // 
            // rtContacts
            // 
            this.rtContacts.Panels.Add(this.rpContacts);
            this.rtContacts.Panels.Add(this.rpGroups);
            this.rtContacts.Text = "Contacts";
            // 
            // rpContacts
            // 
            this.rpContacts.ButtonMoreVisible = false;
            this.rpContacts.Items.Add(this.rbAddContact);
            this.rpContacts.Items.Add(this.rbMergeSplit);
            this.rpContacts.Items.Add(this.rbAddressBook);
            this.rpContacts.Text = "Contacts";
            // 
            // rbAddContact
            // 
            this.rbAddContact.Image = global::WinUI.Properties.Resources.plus_48;
            this.rbAddContact.MinimumSize = new System.Drawing.Size(67, 0);
            this.rbAddContact.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbAddContact.SmallImage")));
            this.rbAddContact.Text = "Add / Edit";
            this.rbAddContact.Click += new System.EventHandler(this.rbAddContact_Click);
            // 
            // rbMergeSplit
            // 
            this.rbMergeSplit.Image = global::WinUI.Properties.Resources.Merge_48;
            this.rbMergeSplit.MinimumSize = new System.Drawing.Size(84, 0);
            this.rbMergeSplit.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbMergeSplit.SmallImage")));
            this.rbMergeSplit.Text = "Merge / Split";
            this.rbMergeSplit.Click += new System.EventHandler(this.rbMergeSplit_Click);
            // 
            // rbAddressBook
            // 
            this.rbAddressBook.Image = global::WinUI.Properties.Resources.address_48;
            this.rbAddressBook.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbAddressBook.SmallImage")));
            this.rbAddressBook.Text = "Addressbook";
            this.rbAddressBook.Click += new System.EventHandler(this.rbAddressBook_Click);
            // 
            // rpGroups
            // 
            this.rpGroups.ButtonMoreVisible = false;
            this.rpGroups.Items.Add(this.rbManageGroups);
            this.rpGroups.Text = "Groups";
            // 
            // rbManageGroups
            // 
            this.rbManageGroups.Image = global::WinUI.Properties.Resources.group_48;
            this.rbManageGroups.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbManageGroups.SmallImage")));
            this.rbManageGroups.Text = "Manage";
            this.rbManageGroups.Click += new System.EventHandler(this.rbManageGroups_Click);
            // 
            // pnlMain
            // 
            this.pnlMain.AutoScroll = true;
            this.pnlMain.Controls.Add(this.lblWelcome);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 173);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(736, 363);
            this.pnlMain.TabIndex = 9;
            // 
            // lblWelcome
            // 
            this.lblWelcome.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblWelcome.Location = new System.Drawing.Point(0, 0);
            this.lblWelcome.Name = "lblWelcome";
            this.lblWelcome.Size = new System.Drawing.Size(736, 363);
            this.lblWelcome.TabIndex = 11;
            this.lblWelcome.Text = "Welcome to LIC Agent Automatic SMS and Email software\r\n\r\nHelp line: 9-000-000-000" +
    "\r\nWebsite: vendor.example";
            this.lblWelcome.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // flpFooter
            // 
            this.flpFooter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.flpFooter.AutoSize = true;
            this.flpFooter.BackColor = System.Drawing.Color.Transparent;
            this.flpFooter.Controls.Add(this.lblValidityUpto);
            this.flpFooter.Controls.Add(this.lblFreeEmailCount);
            this.flpFooter.Controls.Add(this.lblFreeSmsCount);
            this.flpFooter.Controls.Add(this.lblBalance);
            this.flpFooter.Controls.Add(this.lblUserName);
            this.flpFooter.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flpFooter.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.flpFooter.Location = new System.Drawing.Point(360, 0);
            this.flpFooter.Margin = new System.Windows.Forms.Padding(0);
            this.flpFooter.Name = "flpFooter";
            this.flpFooter.Padding = new System.Windows.Forms.Padding(3);
            this.flpFooter.Size = new System.Drawing.Size(441, 23);
            this.flpFooter.TabIndex = 12;
            // 
            // lblValidityUpto
            // 
            this.lblValidityUpto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblValidityUpto.AutoSize = true;
            this.lblValidityUpto.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblValidityUpto.Location = new System.Drawing.Point(358, 3);
            this.lblValidityUpto.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lblValidityUpto.Name = "lblValidityUpto";
            this.lblValidityUpto.Size = new System.Drawing.Size(77, 17);
            this.lblValidityUpto.TabIndex = 5;
            this.lblValidityUpto.Text = "Valid Upto:";
            this.lblValidityUpto.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblFreeEmailCount
            // 
            this.lblFreeEmailCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFreeEmailCount.AutoSize = true;
            this.lblFreeEmailCount.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFreeEmailCount.Location = new System.Drawing.Point(258, 3);
            this.lblFreeEmailCount.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lblFreeEmailCount.Name = "lblFreeEmailCount";
            this.lblFreeEmailCount.Size = new System.Drawing.Size(90, 17);
            this.lblFreeEmailCount.TabIndex = 4;
            this.lblFreeEmailCount.Text = "Free Emails: ";
            this.lblFreeEmailCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblFreeSmsCount
            // 
            this.lblFreeSmsCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFreeSmsCount.AutoSize = true;
            this.lblFreeSmsCount.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFreeSmsCount.Location = new System.Drawing.Point(172, 3);
            this.lblFreeSmsCount.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lblFreeSmsCount.Name = "lblFreeSmsCount";
            this.lblFreeSmsCount.Size = new System.Drawing.Size(76, 17);
            this.lblFreeSmsCount.TabIndex = 3;
            this.lblFreeSmsCount.Text = "Free Sms: ";
            this.lblFreeSmsCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tlpFooter
            // 
            this.tlpFooter.AutoSize = true;
            this.tlpFooter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(247)))), ((int)(((byte)(253)))));
            this.tlpFooter.ColumnCount = 2;
            this.tlpFooter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpFooter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 700F));
            this.tlpFooter.Controls.Add(this.flpFooterLeft, 0, 0);
            this.tlpFooter.Controls.Add(this.flpFooter, 1, 0);
            this.tlpFooter.Dock = System.Windows.Forms.DockStyle.Top;
            this.tlpFooter.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(66)))), ((int)(((byte)(139)))));
            this.tlpFooter.Location = new System.Drawing.Point(0, 150);
            this.tlpFooter.Margin = new System.Windows.Forms.Padding(0);
            this.tlpFooter.Name = "tlpFooter";
            this.tlpFooter.RowCount = 1;
            this.tlpFooter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpFooter.Size = new System.Drawing.Size(736, 23);
            this.tlpFooter.TabIndex = 12;
            // 
            // flpFooterLeft
            // 
            this.flpFooterLeft.AutoSize = true;
            this.flpFooterLeft.BackColor = System.Drawing.Color.Transparent;
            this.flpFooterLeft.Controls.Add(this.lblCurrentPage);
            this.flpFooterLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpFooterLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.flpFooterLeft.Location = new System.Drawing.Point(0, 0);
            this.flpFooterLeft.Margin = new System.Windows.Forms.Padding(0);
            this.flpFooterLeft.Name = "flpFooterLeft";
            this.flpFooterLeft.Padding = new System.Windows.Forms.Padding(3);
            this.flpFooterLeft.Size = new System.Drawing.Size(101, 23);
            this.flpFooterLeft.TabIndex = 13;
            // 
            // lblCurrentPage
            // 
            this.lblCurrentPage.AutoSize = true;
            this.lblCurrentPage.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCurrentPage.Location = new System.Drawing.Point(13, 3);
            this.lblCurrentPage.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lblCurrentPage.Name = "lblCurrentPage";
            this.lblCurrentPage.Size = new System.Drawing.Size(85, 17);
            this.lblCurrentPage.TabIndex = 2;
            this.lblCurrentPage.Text = "Start Page";
            this.lblCurrentPage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // bwUpdateChecker
            // 
            this.bwUpdateChecker.WorkerReportsProgress = true;
            this.bwUpdateChecker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwUpdateChecker_DoWork);
            this.bwUpdateChecker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bwUpdateChecker_ProgressChanged);
            // 
            // LandingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(736, 536);
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.tlpFooter);
            this.Controls.Add(this.ribbon);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MinimumSize = new System.Drawing.Size(750, 550);
            this.Name = "LandingForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "LIC Agent Automatic SMS and Email Software Beta";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.LandingForm_Load);
            this.Resize += new System.EventHandler(this.LandingForm_Resize);
            this.pnlMain.ResumeLayout(false);
            this.flpFooter.ResumeLayout(false);
            this.flpFooter.PerformLayout();
            this.tlpFooter.ResumeLayout(false);
            this.tlpFooter.PerformLayout();
            this.flpFooterLeft.ResumeLayout(false);
            this.flpFooterLeft.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
