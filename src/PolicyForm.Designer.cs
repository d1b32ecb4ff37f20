using System.Windows.Forms;

namespace InsuranceSmS
{
    public partial class PolicyForm : Form
    {
        /// <summary>
        /// Several check, clear and search buttons share one Click handler, which must tell them
        /// apart by sender.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PolicyForm));
            this.MainTab = new System.Windows.Forms.TabControl();
            this.FilterTab = new System.Windows.Forms.TabPage();
            this.PolicySelectionTab = new System.Windows.Forms.TabControl();
            this.PolicyMainTab = new System.Windows.Forms.TabPage();
            this.BothBranchPanels = new System.Windows.Forms.Panel();
            this.PotypePanel = new System.Windows.Forms.Panel();
            this.NewRenewPanel = new System.Windows.Forms.Panel();
            this.UnCheckAll = new System.Windows.Forms.Button();
            this.CheckAll = new System.Windows.Forms.Button();
            this.AllNewProposals = new System.Windows.Forms.RadioButton();
            this.Proposals = new System.Windows.Forms.RadioButton();
            this.NewRenew = new System.Windows.Forms.RadioButton();
            this.PolicyCategoryGrid = new System.Windows.Forms.DataGridView();
            this.label21 = new System.Windows.Forms.Label();
            this.BranchPanel = new System.Windows.Forms.Panel();
            this.BranchGrid = new System.Windows.Forms.DataGridView();
            this.label20 = new System.Windows.Forms.Label();
            this.LeftPanel1 = new System.Windows.Forms.Panel();
            this.WaitLabel = new System.Windows.Forms.Label();
            this.PolicyStatusPanel = new System.Windows.Forms.Panel();
            this.PolicyStatus = new System.Windows.Forms.Panel();
            this.AllValid = new System.Windows.Forms.RadioButton();
            this.PolicyNotValid = new System.Windows.Forms.RadioButton();
            this.PolicyValid = new System.Windows.Forms.RadioButton();
            this.PolicyBalance = new System.Windows.Forms.Panel();
            this.UnPaidChk = new System.Windows.Forms.RadioButton();
            this.PaidUnPaid = new System.Windows.Forms.RadioButton();
            this.PayedChk = new System.Windows.Forms.RadioButton();
            this.Apply = new System.Windows.Forms.Button();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.AgentPanel = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.AgentCodeOnly = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.AgentCodeException = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.AgentGroup2 = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.AgentGroup1 = new System.Windows.Forms.ComboBox();
            this.AgentCategory = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.Panel1 = new System.Windows.Forms.Panel();
            this.EmailPanel = new System.Windows.Forms.Panel();
            this.EmailPicture = new System.Windows.Forms.PictureBox();
            this.AllEmail = new System.Windows.Forms.RadioButton();
            this.NotHasEmail = new System.Windows.Forms.RadioButton();
            this.HasEmail = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.label120 = new System.Windows.Forms.Label();
            this.label121 = new System.Windows.Forms.Label();
            this.CustomerGroup2 = new System.Windows.Forms.ComboBox();
            this.CustomerGroup1 = new System.Windows.Forms.ComboBox();
            this.label122 = new System.Windows.Forms.Label();
            this.CustomerPayment = new System.Windows.Forms.ComboBox();
            this.label123 = new System.Windows.Forms.Label();
            this.CustomerCategory = new System.Windows.Forms.ComboBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.AgentsGrid = new System.Windows.Forms.DataGridView();
            this.AgentSelectionPanel = new System.Windows.Forms.Panel();
            this.UnCheckAllAgents = new System.Windows.Forms.Button();
            this.CheckAllAgents = new System.Windows.Forms.Button();
            this.AgentSelectCheck = new System.Windows.Forms.CheckBox();
            this.PolicyDates = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.ToGross = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.FromGross = new System.Windows.Forms.TextBox();
            this.UseGross = new System.Windows.Forms.CheckBox();
            this.label18 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.ToDuration = new System.Windows.Forms.TextBox();
            this.label75 = new System.Windows.Forms.Label();
            this.label74 = new System.Windows.Forms.Label();
            this.FromDuration = new System.Windows.Forms.TextBox();
            this.UseDuration = new System.Windows.Forms.CheckBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.AllRenewit = new System.Windows.Forms.RadioButton();
            this.NotRenewIt = new System.Windows.Forms.RadioButton();
            this.RenewIt = new System.Windows.Forms.RadioButton();
            this.Collector = new System.Windows.Forms.ComboBox();
            this.Salesman = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.UseIssueDate = new System.Windows.Forms.CheckBox();
            this.ToIssueDate = new System.Windows.Forms.DateTimePicker();
            this.FromIssueDate = new System.Windows.Forms.DateTimePicker();
            this.label12 = new System.Windows.Forms.Label();
            this.PolicyPayment = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.ToExpireDate = new System.Windows.Forms.DateTimePicker();
            this.ToCancelDate = new System.Windows.Forms.DateTimePicker();
            this.FromExpireDate = new System.Windows.Forms.DateTimePicker();
            this.FromCancelDate = new System.Windows.Forms.DateTimePicker();
            this.ToEffectiveDate = new System.Windows.Forms.DateTimePicker();
            this.FromEffectiveDate = new System.Windows.Forms.DateTimePicker();
            this.UseExpireDate = new System.Windows.Forms.CheckBox();
            this.UseCancelDate = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.PolicySecondaryTab = new System.Windows.Forms.TabPage();
            this.ExistingCoversPanel = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.ClearExisting = new System.Windows.Forms.Button();
            this.ExistingCombo = new System.Windows.Forms.ComboBox();
            this.SearchCover = new System.Windows.Forms.Button();
            this.Cover = new System.Windows.Forms.TextBox();
            this.ExistingCoverGrid = new System.Windows.Forms.DataGridView();
            this.ExistingCoverGridLabel = new System.Windows.Forms.Label();
            this.NotExistingCoversPanel = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.ClearNotExisting = new System.Windows.Forms.Button();
            this.NotExistingCombo = new System.Windows.Forms.ComboBox();
            this.SearchNotCover = new System.Windows.Forms.Button();
            this.NotCover = new System.Windows.Forms.TextBox();
            this.NotExistingCoverGrid = new System.Windows.Forms.DataGridView();
            this.NotExistingCoverGridLabel = new System.Windows.Forms.Label();
            this.InscoPanel = new System.Windows.Forms.Panel();
            this.InscoFilterPanel = new System.Windows.Forms.Panel();
            this.ClearInscos = new System.Windows.Forms.Button();
            this.SearchInsco = new System.Windows.Forms.Button();
            this.InscoSearch = new System.Windows.Forms.TextBox();
            this.InscoGrid = new System.Windows.Forms.DataGridView();
            this.label22 = new System.Windows.Forms.Label();
            this.ResultsTab = new System.Windows.Forms.TabPage();
            this.ResultsTopPanel = new System.Windows.Forms.Panel();
            this.UnCheckAllResults = new System.Windows.Forms.Button();
            this.CheckAllResults = new System.Windows.Forms.Button();
            this.SendLabel = new System.Windows.Forms.Label();
            this.Excel = new System.Windows.Forms.Button();
            this.ResultsGrid = new System.Windows.Forms.DataGridView();
            this.SendTab = new System.Windows.Forms.TabPage();
            this.SmSBodyPanel = new System.Windows.Forms.Panel();
            this.SmSEmailHeader = new System.Windows.Forms.TextBox();
            this.TextRightPanel = new System.Windows.Forms.Panel();
            this.IwReason = new System.Windows.Forms.ComboBox();
            this.label26 = new System.Windows.Forms.Label();
            this.SendLaterGroup = new System.Windows.Forms.GroupBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.SendLater = new System.Windows.Forms.RadioButton();
            this.LaterSendTime = new System.Windows.Forms.DateTimePicker();
            this.SendNow = new System.Windows.Forms.RadioButton();
            this.LaterSendDate = new System.Windows.Forms.DateTimePicker();
            this.policysmstestbox = new System.Windows.Forms.GroupBox();
            this.label43 = new System.Windows.Forms.Label();
            this.TestStatus = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.TestMobile = new System.Windows.Forms.TextBox();
            this.TestButton = new System.Windows.Forms.Button();
            this.SmSText = new System.Windows.Forms.TextBox();
            this.TitlePanel = new System.Windows.Forms.Panel();
            this.SendingLabel = new System.Windows.Forms.Label();
            this.Text10 = new System.Windows.Forms.RadioButton();
            this.Text9 = new System.Windows.Forms.RadioButton();
            this.Text8 = new System.Windows.Forms.RadioButton();
            this.Text7 = new System.Windows.Forms.RadioButton();
            this.Text6 = new System.Windows.Forms.RadioButton();
            this.Text5 = new System.Windows.Forms.RadioButton();
            this.Text4 = new System.Windows.Forms.RadioButton();
            this.Text3 = new System.Windows.Forms.RadioButton();
            this.Text2 = new System.Windows.Forms.RadioButton();
            this.Text1 = new System.Windows.Forms.RadioButton();
            this.TextBottomPanel = new System.Windows.Forms.Panel();
            this.ToCapital = new System.Windows.Forms.Button();
            this.SmSCancelSendButton = new System.Windows.Forms.Button();
            this.SmSSendButton = new System.Windows.Forms.Button();
            this.ProfileTab = new System.Windows.Forms.TabPage();
            this.RightProfilePanel = new System.Windows.Forms.Panel();
            this.HelpLabel = new System.Windows.Forms.Label();
            this.ButtonsPanel = new System.Windows.Forms.Panel();
            this.ProfileId = new System.Windows.Forms.TextBox();
            this.ApplyProfile = new System.Windows.Forms.Button();
            this.DeleteProfile = new System.Windows.Forms.Button();
            this.NewProfile = new System.Windows.Forms.Button();
            this.SaveProfile = new System.Windows.Forms.Button();
            this.ProfileBody = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.ProfileHeader = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.LeftProfilePanel = new System.Windows.Forms.Panel();
            this.ProfilesGrid = new System.Windows.Forms.DataGridView();
            this.label23 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.SendBackGroundWorker = new System.ComponentModel.BackgroundWorker();
            this.MainTab.SuspendLayout();
            this.FilterTab.SuspendLayout();
            this.PolicySelectionTab.SuspendLayout();
            this.PolicyMainTab.SuspendLayout();
            this.BothBranchPanels.SuspendLayout();
            this.PotypePanel.SuspendLayout();
            this.NewRenewPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PolicyCategoryGrid)).BeginInit();
            this.BranchPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BranchGrid)).BeginInit();
            this.LeftPanel1.SuspendLayout();
            this.PolicyStatusPanel.SuspendLayout();
            this.PolicyStatus.SuspendLayout();
            this.PolicyBalance.SuspendLayout();
            this.AgentPanel.SuspendLayout();
            this.Panel1.SuspendLayout();
            this.EmailPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.EmailPicture)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AgentsGrid)).BeginInit();
            this.AgentSelectionPanel.SuspendLayout();
            this.PolicyDates.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.PolicySecondaryTab.SuspendLayout();
            this.ExistingCoversPanel.SuspendLayout();
            this.panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ExistingCoverGrid)).BeginInit();
            this.NotExistingCoversPanel.SuspendLayout();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NotExistingCoverGrid)).BeginInit();
            this.InscoPanel.SuspendLayout();
            this.InscoFilterPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.InscoGrid)).BeginInit();
            this.ResultsTab.SuspendLayout();
            this.ResultsTopPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ResultsGrid)).BeginInit();
            this.SendTab.SuspendLayout();
            this.SmSBodyPanel.SuspendLayout();
            this.TextRightPanel.SuspendLayout();
            this.SendLaterGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.policysmstestbox.SuspendLayout();
            this.TitlePanel.SuspendLayout();
            this.TextBottomPanel.SuspendLayout();
            this.ProfileTab.SuspendLayout();
            this.RightProfilePanel.SuspendLayout();
            this.ButtonsPanel.SuspendLayout();
            this.LeftProfilePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ProfilesGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // MainTab
            // 
            this.MainTab.Controls.Add(this.FilterTab);
            this.MainTab.Controls.Add(this.ResultsTab);
            this.MainTab.Controls.Add(this.SendTab);
            this.MainTab.Controls.Add(this.ProfileTab);
            this.MainTab.ImageList = this.imageList1;
            this.MainTab.Location = new System.Drawing.Point(7, 33);
            this.MainTab.Name = "MainTab";
            this.MainTab.SelectedIndex = 0;
            this.MainTab.Size = new System.Drawing.Size(1246, 745);
            this.MainTab.TabIndex = 2;
            this.MainTab.SelectedIndexChanged += new System.EventHandler(this.MainTab_SelectedIndexChanged);
            // 
            // FilterTab
            // 
            this.FilterTab.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.FilterTab.Controls.Add(this.PolicySelectionTab);
            this.FilterTab.ImageIndex = 10;
            this.FilterTab.Location = new System.Drawing.Point(4, 32);
            this.FilterTab.Name = "FilterTab";
            this.FilterTab.Padding = new System.Windows.Forms.Padding(3);
            this.FilterTab.Size = new System.Drawing.Size(1238, 709);
            this.FilterTab.TabIndex = 0;
            this.FilterTab.Text = "Επιλογή Συμβολαίων";
            // 
            // PolicySelectionTab
            // 
            this.PolicySelectionTab.Controls.Add(this.PolicyMainTab);
            this.PolicySelectionTab.Controls.Add(this.PolicySecondaryTab);
            this.PolicySelectionTab.Location = new System.Drawing.Point(6, 3);
            this.PolicySelectionTab.Name = "PolicySelectionTab";
            this.PolicySelectionTab.SelectedIndex = 0;
            this.PolicySelectionTab.Size = new System.Drawing.Size(1206, 714);
            this.PolicySelectionTab.TabIndex = 1;
            // 
            // PolicyMainTab
            // 
            this.PolicyMainTab.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.PolicyMainTab.Controls.Add(this.BothBranchPanels);
            this.PolicyMainTab.Controls.Add(this.LeftPanel1);
            this.PolicyMainTab.Controls.Add(this.panel2);
            this.PolicyMainTab.Location = new System.Drawing.Point(4, 24);
            this.PolicyMainTab.Name = "PolicyMainTab";
            this.PolicyMainTab.Padding = new System.Windows.Forms.Padding(3);
            this.PolicyMainTab.Size = new System.Drawing.Size(1198, 686);
            this.PolicyMainTab.TabIndex = 1;
            this.PolicyMainTab.Text = "Βασικές Επιλογές";
            // 
            // BothBranchPanels
            // 
            this.BothBranchPanels.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.BothBranchPanels.Controls.Add(this.PotypePanel);
            this.BothBranchPanels.Controls.Add(this.BranchPanel);
            this.BothBranchPanels.Dock = System.Windows.Forms.DockStyle.Left;
            this.BothBranchPanels.Location = new System.Drawing.Point(623, 3);
            this.BothBranchPanels.Name = "BothBranchPanels";
            this.BothBranchPanels.Size = new System.Drawing.Size(347, 680);
            this.BothBranchPanels.TabIndex = 14;
            // 
            // PotypePanel
            // 
            this.PotypePanel.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.PotypePanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PotypePanel.Controls.Add(this.NewRenewPanel);
            this.PotypePanel.Controls.Add(this.PolicyCategoryGrid);
            this.PotypePanel.Controls.Add(this.label21);
            this.PotypePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PotypePanel.Location = new System.Drawing.Point(0, 385);
            this.PotypePanel.Name = "PotypePanel";
            this.PotypePanel.Size = new System.Drawing.Size(343, 291);
            this.PotypePanel.TabIndex = 8;
            // 
            // NewRenewPanel
            // 
            this.NewRenewPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.NewRenewPanel.Controls.Add(this.UnCheckAll);
            this.NewRenewPanel.Controls.Add(this.CheckAll);
            this.NewRenewPanel.Controls.Add(this.AllNewProposals);
            this.NewRenewPanel.Controls.Add(this.Proposals);
            this.NewRenewPanel.Controls.Add(this.NewRenew);
            this.NewRenewPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.NewRenewPanel.Location = new System.Drawing.Point(0, 30);
            this.NewRenewPanel.Name = "NewRenewPanel";
            this.NewRenewPanel.Size = new System.Drawing.Size(339, 50);
            this.NewRenewPanel.TabIndex = 6;
            // 
            // UnCheckAll
            // 
            this.UnCheckAll.Location = new System.Drawing.Point(-1, 24);
            this.UnCheckAll.Name = "UnCheckAll";
            this.UnCheckAll.Size = new System.Drawing.Size(17, 18);
            this.UnCheckAll.TabIndex = 11;
            this.UnCheckAll.Text = "-";
            this.UnCheckAll.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.toolTip1.SetToolTip(this.UnCheckAll, "CheckAll");
            this.UnCheckAll.UseVisualStyleBackColor = true;
            this.UnCheckAll.Click += new System.EventHandler(this.UnCheckAll_Click);
            // 
            // CheckAll
            // 
            this.CheckAll.Location = new System.Drawing.Point(0, 3);
            this.CheckAll.Name = "CheckAll";
            this.CheckAll.Size = new System.Drawing.Size(17, 18);
            this.CheckAll.TabIndex = 10;
            this.CheckAll.Text = "+";
            this.CheckAll.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.toolTip1.SetToolTip(this.CheckAll, "CheckAll");
            this.CheckAll.UseVisualStyleBackColor = true;
            this.CheckAll.Click += new System.EventHandler(this.UnCheckAll_Click);
            // 
            // AllNewProposals
            // 
            this.AllNewProposals.AutoSize = true;
            this.AllNewProposals.ForeColor = System.Drawing.SystemColors.ControlText;
            this.AllNewProposals.Location = new System.Drawing.Point(278, 15);
            this.AllNewProposals.Name = "AllNewProposals";
            this.AllNewProposals.Size = new System.Drawing.Size(47, 19);
            this.AllNewProposals.TabIndex = 8;
            this.AllNewProposals.Text = "Ολα";
            this.AllNewProposals.UseVisualStyleBackColor = true;
            this.AllNewProposals.Click += new System.EventHandler(this.NewRenew_Click);
            // 
            // Proposals
            // 
            this.Proposals.AutoSize = true;
            this.Proposals.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Proposals.Location = new System.Drawing.Point(157, 15);
            this.Proposals.Name = "Proposals";
            this.Proposals.Size = new System.Drawing.Size(115, 19);
            this.Proposals.TabIndex = 7;
            this.Proposals.Text = "Προτάσεις Μόνο";
            this.Proposals.UseVisualStyleBackColor = true;
            this.Proposals.Click += new System.EventHandler(this.NewRenew_Click);
            // 
            // NewRenew
            // 
            this.NewRenew.AutoSize = true;
            this.NewRenew.Checked = true;
            this.NewRenew.ForeColor = System.Drawing.SystemColors.ControlText;
            this.NewRenew.Location = new System.Drawing.Point(25, 15);
            this.NewRenew.Name = "NewRenew";
            this.NewRenew.Size = new System.Drawing.Size(130, 19);
            this.NewRenew.TabIndex = 6;
            this.NewRenew.TabStop = true;
            this.NewRenew.Text = "Νέα και Ανανεώσεις";
            this.NewRenew.UseVisualStyleBackColor = true;
            this.NewRenew.Click += new System.EventHandler(this.NewRenew_Click);
            // 
            // PolicyCategoryGrid
            // 
            this.PolicyCategoryGrid.AllowUserToAddRows = false;
            this.PolicyCategoryGrid.AllowUserToDeleteRows = false;
            this.PolicyCategoryGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.PolicyCategoryGrid.Location = new System.Drawing.Point(34, 121);
            this.PolicyCategoryGrid.Name = "PolicyCategoryGrid";
            this.PolicyCategoryGrid.Size = new System.Drawing.Size(240, 136);
            this.PolicyCategoryGrid.TabIndex = 5;
            // 
            // label21
            // 
            this.label21.BackColor = System.Drawing.Color.SteelBlue;
            this.label21.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label21.Dock = System.Windows.Forms.DockStyle.Top;
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.label21.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.label21.Location = new System.Drawing.Point(0, 0);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(339, 30);
            this.label21.TabIndex = 3;
            this.label21.Text = "Επιλογή Παραστατικού";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // BranchPanel
            // 
            this.BranchPanel.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.BranchPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.BranchPanel.Controls.Add(this.BranchGrid);
            this.BranchPanel.Controls.Add(this.label20);
            this.BranchPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.BranchPanel.Location = new System.Drawing.Point(0, 0);
            this.BranchPanel.Name = "BranchPanel";
            this.BranchPanel.Size = new System.Drawing.Size(343, 385);
            this.BranchPanel.TabIndex = 7;
            // 
            // BranchGrid
            // 
            this.BranchGrid.AllowUserToAddRows = false;
            this.BranchGrid.AllowUserToDeleteRows = false;
            this.BranchGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.BranchGrid.Location = new System.Drawing.Point(27, 62);
            this.BranchGrid.Name = "BranchGrid";
            this.BranchGrid.Size = new System.Drawing.Size(240, 109);
            this.BranchGrid.TabIndex = 5;
            // 
            // label20
            // 
            this.label20.BackColor = System.Drawing.Color.SteelBlue;
            this.label20.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label20.Dock = System.Windows.Forms.DockStyle.Top;
            this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.label20.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.label20.Location = new System.Drawing.Point(0, 0);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(339, 30);
            this.label20.TabIndex = 2;
            this.label20.Text = "Επιλογή Κλάδου";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LeftPanel1
            // 
            this.LeftPanel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LeftPanel1.Controls.Add(this.WaitLabel);
            this.LeftPanel1.Controls.Add(this.PolicyStatusPanel);
            this.LeftPanel1.Controls.Add(this.Apply);
            this.LeftPanel1.Controls.Add(this.AgentPanel);
            this.LeftPanel1.Controls.Add(this.Panel1);
            this.LeftPanel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.LeftPanel1.Location = new System.Drawing.Point(314, 3);
            this.LeftPanel1.Name = "LeftPanel1";
            this.LeftPanel1.Size = new System.Drawing.Size(309, 680);
            this.LeftPanel1.TabIndex = 0;
            // 
            // WaitLabel
            // 
            this.WaitLabel.BackColor = System.Drawing.Color.SteelBlue;
            this.WaitLabel.ForeColor = System.Drawing.SystemColors.Info;
            this.WaitLabel.Location = new System.Drawing.Point(32, 566);
            this.WaitLabel.Name = "WaitLabel";
            this.WaitLabel.Size = new System.Drawing.Size(249, 49);
            this.WaitLabel.TabIndex = 13;
            this.WaitLabel.Text = "Αναζήτηση σε Εξέλιξη.........";
            this.WaitLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.WaitLabel.Visible = false;
            // 
            // PolicyStatusPanel
            // 
            this.PolicyStatusPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PolicyStatusPanel.Controls.Add(this.PolicyStatus);
            this.PolicyStatusPanel.Controls.Add(this.PolicyBalance);
            this.PolicyStatusPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.PolicyStatusPanel.Location = new System.Drawing.Point(0, 385);
            this.PolicyStatusPanel.Name = "PolicyStatusPanel";
            this.PolicyStatusPanel.Size = new System.Drawing.Size(305, 97);
            this.PolicyStatusPanel.TabIndex = 12;
            // 
            // PolicyStatus
            // 
            this.PolicyStatus.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PolicyStatus.Controls.Add(this.AllValid);
            this.PolicyStatus.Controls.Add(this.PolicyNotValid);
            this.PolicyStatus.Controls.Add(this.PolicyValid);
            this.PolicyStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PolicyStatus.Location = new System.Drawing.Point(154, 0);
            this.PolicyStatus.Name = "PolicyStatus";
            this.PolicyStatus.Size = new System.Drawing.Size(147, 93);
            this.PolicyStatus.TabIndex = 6;
            // 
            // AllValid
            // 
            this.AllValid.Checked = true;
            this.AllValid.Location = new System.Drawing.Point(21, 10);
            this.AllValid.Name = "AllValid";
            this.AllValid.Size = new System.Drawing.Size(102, 19);
            this.AllValid.TabIndex = 5;
            this.AllValid.TabStop = true;
            this.AllValid.Text = "Ολα";
            this.AllValid.UseVisualStyleBackColor = true;
            // 
            // PolicyNotValid
            // 
            this.PolicyNotValid.Location = new System.Drawing.Point(21, 60);
            this.PolicyNotValid.Name = "PolicyNotValid";
            this.PolicyNotValid.Size = new System.Drawing.Size(88, 19);
            this.PolicyNotValid.TabIndex = 4;
            this.PolicyNotValid.Text = "Ακυρα";
            this.PolicyNotValid.UseVisualStyleBackColor = true;
            // 
            // PolicyValid
            // 
            this.PolicyValid.Location = new System.Drawing.Point(21, 35);
            this.PolicyValid.Name = "PolicyValid";
            this.PolicyValid.Size = new System.Drawing.Size(102, 19);
            this.PolicyValid.TabIndex = 3;
            this.PolicyValid.Text = "Εγκυρα";
            this.PolicyValid.UseVisualStyleBackColor = true;
            // 
            // PolicyBalance
            // 
            this.PolicyBalance.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PolicyBalance.Controls.Add(this.UnPaidChk);
            this.PolicyBalance.Controls.Add(this.PaidUnPaid);
            this.PolicyBalance.Controls.Add(this.PayedChk);
            this.PolicyBalance.Dock = System.Windows.Forms.DockStyle.Left;
            this.PolicyBalance.Location = new System.Drawing.Point(0, 0);
            this.PolicyBalance.Name = "PolicyBalance";
            this.PolicyBalance.Size = new System.Drawing.Size(154, 93);
            this.PolicyBalance.TabIndex = 5;
            // 
            // UnPaidChk
            // 
            this.UnPaidChk.Location = new System.Drawing.Point(21, 60);
            this.UnPaidChk.Name = "UnPaidChk";
            this.UnPaidChk.Size = new System.Drawing.Size(123, 19);
            this.UnPaidChk.TabIndex = 4;
            this.UnPaidChk.Text = "Ανεξόφλητα";
            this.UnPaidChk.UseVisualStyleBackColor = true;
            // 
            // PaidUnPaid
            // 
            this.PaidUnPaid.Checked = true;
            this.PaidUnPaid.Location = new System.Drawing.Point(21, 10);
            this.PaidUnPaid.Name = "PaidUnPaid";
            this.PaidUnPaid.Size = new System.Drawing.Size(72, 19);
            this.PaidUnPaid.TabIndex = 5;
            this.PaidUnPaid.TabStop = true;
            this.PaidUnPaid.Text = "Ολα";
            this.PaidUnPaid.UseVisualStyleBackColor = true;
            // 
            // PayedChk
            // 
            this.PayedChk.Location = new System.Drawing.Point(21, 35);
            this.PayedChk.Name = "PayedChk";
            this.PayedChk.Size = new System.Drawing.Size(123, 19);
            this.PayedChk.TabIndex = 3;
            this.PayedChk.Text = "Εξοφλημένα";
            this.PayedChk.UseVisualStyleBackColor = true;
            // 
            // Apply
            // 
            this.Apply.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.Apply.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Apply.ImageIndex = 10;
            this.Apply.ImageList = this.imageList1;
            this.Apply.Location = new System.Drawing.Point(63, 508);
            this.Apply.Name = "Apply";
            this.Apply.Size = new System.Drawing.Size(183, 55);
            this.Apply.TabIndex = 9;
            this.Apply.Text = "Εμφάνιση Αποτελεσμάτων";
            this.Apply.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Apply.UseVisualStyleBackColor = false;
            this.Apply.Click += new System.EventHandler(this.Apply_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "add1.png");
            this.imageList1.Images.SetKeyName(1, "attach-icon-free-download-png-and.png");
            this.imageList1.Images.SetKeyName(2, "Button-Ok-icon.png");
            this.imageList1.Images.SetKeyName(3, "Button-Close-icon.png");
            this.imageList1.Images.SetKeyName(4, "exec.png");
            this.imageList1.Images.SetKeyName(5, "Save-icon.png");
            this.imageList1.Images.SetKeyName(6, "youhavenewmessage.jpg");
            this.imageList1.Images.SetKeyName(7, "update-icon-update-icon.png");
            this.imageList1.Images.SetKeyName(8, "login-form-icon-with-long-shadow.jpg");
            this.imageList1.Images.SetKeyName(9, "Log.png");
            this.imageList1.Images.SetKeyName(10, "search1.png");
            this.imageList1.Images.SetKeyName(11, "reset.jpg");
            this.imageList1.Images.SetKeyName(12, "Truck.ico");
            this.imageList1.Images.SetKeyName(13, "Supplier.png");
            this.imageList1.Images.SetKeyName(14, "todo-icon.png");
            this.imageList1.Images.SetKeyName(15, "support.jpg");
            this.imageList1.Images.SetKeyName(16, "Delete.jpg");
            this.imageList1.Images.SetKeyName(17, "agents.png");
            this.imageList1.Images.SetKeyName(18, "Customers2ToolBar.jpg");
            this.imageList1.Images.SetKeyName(19, "sms.jpg");
            this.imageList1.Images.SetKeyName(20, "Viber.png");
            // 
            // AgentPanel
            // 
            this.AgentPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.AgentPanel.Controls.Add(this.label2);
            this.AgentPanel.Controls.Add(this.AgentCodeOnly);
            this.AgentPanel.Controls.Add(this.label11);
            this.AgentPanel.Controls.Add(this.AgentCodeException);
            this.AgentPanel.Controls.Add(this.label10);
            this.AgentPanel.Controls.Add(this.AgentGroup2);
            this.AgentPanel.Controls.Add(this.label9);
            this.AgentPanel.Controls.Add(this.AgentGroup1);
            this.AgentPanel.Controls.Add(this.AgentCategory);
            this.AgentPanel.Controls.Add(this.label7);
            this.AgentPanel.Controls.Add(this.label8);
            this.AgentPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.AgentPanel.Location = new System.Drawing.Point(0, 195);
            this.AgentPanel.Name = "AgentPanel";
            this.AgentPanel.Size = new System.Drawing.Size(305, 190);
            this.AgentPanel.TabIndex = 8;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.SteelBlue;
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label2.Dock = System.Windows.Forms.DockStyle.Top;
            this.label2.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(301, 30);
            this.label2.TabIndex = 25;
            this.label2.Text = "Επιλογές Συνεργατών";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // AgentCodeOnly
            // 
            this.AgentCodeOnly.Location = new System.Drawing.Point(154, 157);
            this.AgentCodeOnly.Name = "AgentCodeOnly";
            this.AgentCodeOnly.Size = new System.Drawing.Size(136, 21);
            this.AgentCodeOnly.TabIndex = 24;
            this.toolTip1.SetToolTip(this.AgentCodeOnly, "Για ποιους συγκεκριμένους συνεργάτες να σταλούν SMS. Πχ 2,3,5,6");
            this.AgentCodeOnly.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AgentCodeException_KeyPress);
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.label11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label11.Location = new System.Drawing.Point(9, 157);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(137, 22);
            this.label11.TabIndex = 23;
            this.label11.Text = "Μόνο κωδικών:";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // AgentCodeException
            // 
            this.AgentCodeException.Location = new System.Drawing.Point(154, 127);
            this.AgentCodeException.Name = "AgentCodeException";
            this.AgentCodeException.Size = new System.Drawing.Size(136, 21);
            this.AgentCodeException.TabIndex = 22;
            this.toolTip1.SetToolTip(this.AgentCodeException, "Ποιοι κωδικοί να εξαιρεθούν. Πχ 2,3,5,6");
            this.AgentCodeException.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AgentCodeException_KeyPress);
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.label10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label10.Location = new System.Drawing.Point(9, 127);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(137, 22);
            this.label10.TabIndex = 21;
            this.label10.Text = "Εξαίρεση κωδικών:";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // AgentGroup2
            // 
            this.AgentGroup2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.AgentGroup2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.AgentGroup2.FormattingEnabled = true;
            this.AgentGroup2.Location = new System.Drawing.Point(154, 97);
            this.AgentGroup2.Name = "AgentGroup2";
            this.AgentGroup2.Size = new System.Drawing.Size(137, 23);
            this.AgentGroup2.TabIndex = 20;
            this.AgentGroup2.Click += new System.EventHandler(this.Category_DropDown);
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.label9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label9.Location = new System.Drawing.Point(9, 97);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(137, 22);
            this.label9.TabIndex = 19;
            this.label9.Text = "Ομάδα 2 Συνεργάτη";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // AgentGroup1
            // 
            this.AgentGroup1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.AgentGroup1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.AgentGroup1.FormattingEnabled = true;
            this.AgentGroup1.Location = new System.Drawing.Point(154, 67);
            this.AgentGroup1.Name = "AgentGroup1";
            this.AgentGroup1.Size = new System.Drawing.Size(137, 23);
            this.AgentGroup1.TabIndex = 18;
            this.AgentGroup1.Click += new System.EventHandler(this.Category_DropDown);
            // 
            // AgentCategory
            // 
            this.AgentCategory.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.AgentCategory.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.AgentCategory.FormattingEnabled = true;
            this.AgentCategory.Location = new System.Drawing.Point(154, 37);
            this.AgentCategory.Name = "AgentCategory";
            this.AgentCategory.Size = new System.Drawing.Size(137, 23);
            this.AgentCategory.TabIndex = 17;
            this.AgentCategory.Click += new System.EventHandler(this.Category_DropDown);
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.label7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label7.Location = new System.Drawing.Point(9, 67);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(137, 22);
            this.label7.TabIndex = 16;
            this.label7.Text = "Ομάδα 1 Συνεργάτη";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.label8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label8.Location = new System.Drawing.Point(9, 37);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(137, 22);
            this.label8.TabIndex = 15;
            this.label8.Text = "Κατηγορία Συνεργάτη";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Panel1
            // 
            this.Panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Panel1.Controls.Add(this.EmailPanel);
            this.Panel1.Controls.Add(this.label1);
            this.Panel1.Controls.Add(this.label120);
            this.Panel1.Controls.Add(this.label121);
            this.Panel1.Controls.Add(this.CustomerGroup2);
            this.Panel1.Controls.Add(this.CustomerGroup1);
            this.Panel1.Controls.Add(this.label122);
            this.Panel1.Controls.Add(this.CustomerPayment);
            this.Panel1.Controls.Add(this.label123);
            this.Panel1.Controls.Add(this.CustomerCategory);
            this.Panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel1.Location = new System.Drawing.Point(0, 0);
            this.Panel1.Name = "Panel1";
            this.Panel1.Size = new System.Drawing.Size(305, 195);
            this.Panel1.TabIndex = 0;
            // 
            // EmailPanel
            // 
            this.EmailPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EmailPanel.Controls.Add(this.EmailPicture);
            this.EmailPanel.Controls.Add(this.AllEmail);
            this.EmailPanel.Controls.Add(this.NotHasEmail);
            this.EmailPanel.Controls.Add(this.HasEmail);
            this.EmailPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.EmailPanel.Location = new System.Drawing.Point(0, 152);
            this.EmailPanel.Name = "EmailPanel";
            this.EmailPanel.Size = new System.Drawing.Size(301, 39);
            this.EmailPanel.TabIndex = 30;
            this.toolTip1.SetToolTip(this.EmailPanel, "Επιλογή για να στείλετε σε όσους ΔΕΝ έχουν Email η το Email \r\nείναι λάθος. Προσοχ" +
        "ή, δεν πιάνει ολες τις λάθος περιπτωσεις.\r\nπχ δεν εντοπίζει τα test@domain or @do" +
        "main.com.");
            // 
            // EmailPicture
            // 
            this.EmailPicture.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("EmailPicture.BackgroundImage")));
            this.EmailPicture.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.EmailPicture.Dock = System.Windows.Forms.DockStyle.Left;
            this.EmailPicture.Location = new System.Drawing.Point(0, 0);
            this.EmailPicture.Name = "EmailPicture";
            this.EmailPicture.Size = new System.Drawing.Size(30, 35);
            this.EmailPicture.TabIndex = 14;
            this.EmailPicture.TabStop = false;
            // 
            // AllEmail
            // 
            this.AllEmail.AutoSize = true;
            this.AllEmail.Checked = true;
            this.AllEmail.Location = new System.Drawing.Point(242, 8);
            this.AllEmail.Name = "AllEmail";
            this.AllEmail.Size = new System.Drawing.Size(50, 19);
            this.AllEmail.TabIndex = 2;
            this.AllEmail.TabStop = true;
            this.AllEmail.Text = "Ολοι";
            this.AllEmail.UseVisualStyleBackColor = true;
            // 
            // NotHasEmail
            // 
            this.NotHasEmail.AutoSize = true;
            this.NotHasEmail.Location = new System.Drawing.Point(132, 8);
            this.NotHasEmail.Name = "NotHasEmail";
            this.NotHasEmail.Size = new System.Drawing.Size(104, 19);
            this.NotHasEmail.TabIndex = 1;
            this.NotHasEmail.Text = "Δεν Εχει Email";
            this.NotHasEmail.UseVisualStyleBackColor = true;
            // 
            // HasEmail
            // 
            this.HasEmail.AutoSize = true;
            this.HasEmail.Location = new System.Drawing.Point(43, 8);
            this.HasEmail.Name = "HasEmail";
            this.HasEmail.Size = new System.Drawing.Size(83, 19);
            this.HasEmail.TabIndex = 0;
            this.HasEmail.Text = "Εχει Email";
            this.HasEmail.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.SteelBlue;
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(301, 30);
            this.label1.TabIndex = 16;
            this.label1.Text = "Επιλογές Πελατών";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label120
            // 
            this.label120.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.label120.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label120.Location = new System.Drawing.Point(9, 123);
            this.label120.Name = "label120";
            this.label120.Size = new System.Drawing.Size(122, 22);
            this.label120.TabIndex = 15;
            this.label120.Text = "Ομάδα 2:";
            this.label120.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label121
            // 
            this.label121.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.label121.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label121.Location = new System.Drawing.Point(9, 94);
            this.label121.Name = "label121";
            this.label121.Size = new System.Drawing.Size(122, 22);
            this.label121.TabIndex = 14;
            this.label121.Text = "Ομάδα 1:";
            this.label121.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // CustomerGroup2
            // 
            this.CustomerGroup2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.CustomerGroup2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CustomerGroup2.FormattingEnabled = true;
            this.CustomerGroup2.Location = new System.Drawing.Point(140, 123);
            this.CustomerGroup2.Name = "CustomerGroup2";
            this.CustomerGroup2.Size = new System.Drawing.Size(151, 23);
            this.CustomerGroup2.TabIndex = 13;
            this.CustomerGroup2.Click += new System.EventHandler(this.Category_DropDown);
            // 
            // CustomerGroup1
            // 
            this.CustomerGroup1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.CustomerGroup1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CustomerGroup1.FormattingEnabled = true;
            this.CustomerGroup1.Location = new System.Drawing.Point(140, 94);
            this.CustomerGroup1.Name = "CustomerGroup1";
            this.CustomerGroup1.Size = new System.Drawing.Size(151, 23);
            this.CustomerGroup1.TabIndex = 12;
            this.CustomerGroup1.Click += new System.EventHandler(this.Category_DropDown);
            // 
            // label122
            // 
            this.label122.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.label122.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label122.Location = new System.Drawing.Point(9, 65);
            this.label122.Name = "label122";
            this.label122.Size = new System.Drawing.Size(122, 22);
            this.label122.TabIndex = 11;
            this.label122.Text = "Τρόπος Πληρωμής:";
            this.label122.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // CustomerPayment
            // 
            this.CustomerPayment.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.CustomerPayment.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CustomerPayment.FormattingEnabled = true;
            this.CustomerPayment.Location = new System.Drawing.Point(140, 65);
            this.CustomerPayment.Name = "CustomerPayment";
            this.CustomerPayment.Size = new System.Drawing.Size(151, 23);
            this.CustomerPayment.TabIndex = 10;
            this.CustomerPayment.Click += new System.EventHandler(this.Category_DropDown);
            // 
            // label123
            // 
            this.label123.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.label123.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label123.Location = new System.Drawing.Point(9, 36);
            this.label123.Name = "label123";
            this.label123.Size = new System.Drawing.Size(122, 22);
            this.label123.TabIndex = 9;
            this.label123.Text = "Κατηγορία:";
            this.label123.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // CustomerCategory
            // 
            this.CustomerCategory.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.CustomerCategory.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CustomerCategory.FormattingEnabled = true;
            this.CustomerCategory.Location = new System.Drawing.Point(140, 36);
            this.CustomerCategory.Name = "CustomerCategory";
            this.CustomerCategory.Size = new System.Drawing.Size(151, 23);
            this.CustomerCategory.TabIndex = 8;
            this.CustomerCategory.Click += new System.EventHandler(this.Category_DropDown);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.AgentsGrid);
            this.panel2.Controls.Add(this.AgentSelectionPanel);
            this.panel2.Controls.Add(this.PolicyDates);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(3, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(311, 680);
            this.panel2.TabIndex = 13;
            // 
            // AgentsGrid
            // 
            this.AgentsGrid.AllowUserToAddRows = false;
            this.AgentsGrid.AllowUserToDeleteRows = false;
            this.AgentsGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.AgentsGrid.Location = new System.Drawing.Point(31, 479);
            this.AgentsGrid.Name = "AgentsGrid";
            this.AgentsGrid.Size = new System.Drawing.Size(240, 109);
            this.AgentsGrid.TabIndex = 6;
            this.AgentsGrid.Visible = false;
            // 
            // AgentSelectionPanel
            // 
            this.AgentSelectionPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.AgentSelectionPanel.Controls.Add(this.UnCheckAllAgents);
            this.AgentSelectionPanel.Controls.Add(this.CheckAllAgents);
            this.AgentSelectionPanel.Controls.Add(this.AgentSelectCheck);
            this.AgentSelectionPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.AgentSelectionPanel.Location = new System.Drawing.Point(0, 387);
            this.AgentSelectionPanel.Name = "AgentSelectionPanel";
            this.AgentSelectionPanel.Size = new System.Drawing.Size(311, 51);
            this.AgentSelectionPanel.TabIndex = 4;
            // 
            // UnCheckAllAgents
            // 
            this.UnCheckAllAgents.Location = new System.Drawing.Point(158, 24);
            this.UnCheckAllAgents.Name = "UnCheckAllAgents";
            this.UnCheckAllAgents.Size = new System.Drawing.Size(17, 18);
            this.UnCheckAllAgents.TabIndex = 13;
            this.UnCheckAllAgents.Text = "-";
            this.UnCheckAllAgents.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.toolTip1.SetToolTip(this.UnCheckAllAgents, "CheckAll");
            this.UnCheckAllAgents.UseVisualStyleBackColor = true;
            this.UnCheckAllAgents.Click += new System.EventHandler(this.UnCheckAll_Click);
            // 
            // CheckAllAgents
            // 
            this.CheckAllAgents.Location = new System.Drawing.Point(131, 24);
            this.CheckAllAgents.Name = "CheckAllAgents";
            this.CheckAllAgents.Size = new System.Drawing.Size(17, 18);
            this.CheckAllAgents.TabIndex = 12;
            this.CheckAllAgents.Text = "+";
            this.CheckAllAgents.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.toolTip1.SetToolTip(this.CheckAllAgents, "CheckAll");
            this.CheckAllAgents.UseVisualStyleBackColor = true;
            this.CheckAllAgents.Click += new System.EventHandler(this.UnCheckAll_Click);
            // 
            // AgentSelectCheck
            // 
            this.AgentSelectCheck.AutoSize = true;
            this.AgentSelectCheck.Location = new System.Drawing.Point(8, 5);
            this.AgentSelectCheck.Name = "AgentSelectCheck";
            this.AgentSelectCheck.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.AgentSelectCheck.Size = new System.Drawing.Size(291, 19);
            this.AgentSelectCheck.TabIndex = 0;
            this.AgentSelectCheck.Text = "? Επιθυμείτε Επιλογή Μεμονωμένων Συνεργατών";
            this.AgentSelectCheck.UseVisualStyleBackColor = true;
            this.AgentSelectCheck.Click += new System.EventHandler(this.AgentSelectCheck_Click);
            // 
            // PolicyDates
            // 
            this.PolicyDates.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PolicyDates.Controls.Add(this.panel5);
            this.PolicyDates.Controls.Add(this.UseGross);
            this.PolicyDates.Controls.Add(this.label18);
            this.PolicyDates.Controls.Add(this.panel4);
            this.PolicyDates.Controls.Add(this.UseDuration);
            this.PolicyDates.Controls.Add(this.label17);
            this.PolicyDates.Controls.Add(this.label16);
            this.PolicyDates.Controls.Add(this.panel3);
            this.PolicyDates.Controls.Add(this.Collector);
            this.PolicyDates.Controls.Add(this.Salesman);
            this.PolicyDates.Controls.Add(this.label14);
            this.PolicyDates.Controls.Add(this.label15);
            this.PolicyDates.Controls.Add(this.UseIssueDate);
            this.PolicyDates.Controls.Add(this.ToIssueDate);
            this.PolicyDates.Controls.Add(this.FromIssueDate);
            this.PolicyDates.Controls.Add(this.label12);
            this.PolicyDates.Controls.Add(this.PolicyPayment);
            this.PolicyDates.Controls.Add(this.label3);
            this.PolicyDates.Controls.Add(this.label13);
            this.PolicyDates.Controls.Add(this.ToExpireDate);
            this.PolicyDates.Controls.Add(this.ToCancelDate);
            this.PolicyDates.Controls.Add(this.FromExpireDate);
            this.PolicyDates.Controls.Add(this.FromCancelDate);
            this.PolicyDates.Controls.Add(this.ToEffectiveDate);
            this.PolicyDates.Controls.Add(this.FromEffectiveDate);
            this.PolicyDates.Controls.Add(this.UseExpireDate);
            this.PolicyDates.Controls.Add(this.UseCancelDate);
            this.PolicyDates.Controls.Add(this.label5);
            this.PolicyDates.Controls.Add(this.label4);
            this.PolicyDates.Controls.Add(this.label6);
            this.PolicyDates.Dock = System.Windows.Forms.DockStyle.Top;
            this.PolicyDates.Location = new System.Drawing.Point(0, 0);
            this.PolicyDates.Name = "PolicyDates";
            this.PolicyDates.Size = new System.Drawing.Size(311, 387);
            this.PolicyDates.TabIndex = 3;
            // 
            // panel5
            // 
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.Controls.Add(this.ToGross);
            this.panel5.Controls.Add(this.label19);
            this.panel5.Controls.Add(this.label24);
            this.panel5.Controls.Add(this.FromGross);
            this.panel5.Enabled = false;
            this.panel5.Location = new System.Drawing.Point(111, 339);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(192, 30);
            this.panel5.TabIndex = 42;
            // 
            // ToGross
            // 
            this.ToGross.BackColor = System.Drawing.SystemColors.Info;
            this.ToGross.Location = new System.Drawing.Point(131, 4);
            this.ToGross.Name = "ToGross";
            this.ToGross.Size = new System.Drawing.Size(43, 21);
            this.ToGross.TabIndex = 70;
            this.ToGross.Text = "9999";
            this.ToGross.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ToGross.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AgentCodeException_KeyPress);
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(75, 4);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(50, 20);
            this.label19.TabIndex = 72;
            this.label19.Text = "Μέχρι :";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(4, 4);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(35, 20);
            this.label24.TabIndex = 73;
            this.label24.Text = "Από:";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FromGross
            // 
            this.FromGross.BackColor = System.Drawing.SystemColors.Info;
            this.FromGross.Location = new System.Drawing.Point(39, 4);
            this.FromGross.Name = "FromGross";
            this.FromGross.Size = new System.Drawing.Size(30, 21);
            this.FromGross.TabIndex = 71;
            this.FromGross.Text = "1";
            this.FromGross.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.FromGross.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AgentCodeException_KeyPress);
            // 
            // UseGross
            // 
            this.UseGross.Location = new System.Drawing.Point(85, 347);
            this.UseGross.Name = "UseGross";
            this.UseGross.Size = new System.Drawing.Size(20, 18);
            this.UseGross.TabIndex = 41;
            this.UseGross.UseVisualStyleBackColor = true;
            this.UseGross.Click += new System.EventHandler(this.UseIssueDate_Click);
            // 
            // label18
            // 
            this.label18.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.label18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label18.Location = new System.Drawing.Point(3, 345);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(75, 22);
            this.label18.TabIndex = 40;
            this.label18.Text = "Μικτά:";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel4
            // 
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.ToDuration);
            this.panel4.Controls.Add(this.label75);
            this.panel4.Controls.Add(this.label74);
            this.panel4.Controls.Add(this.FromDuration);
            this.panel4.Enabled = false;
            this.panel4.Location = new System.Drawing.Point(111, 302);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(192, 30);
            this.panel4.TabIndex = 39;
            // 
            // ToDuration
            // 
            this.ToDuration.BackColor = System.Drawing.SystemColors.Info;
            this.ToDuration.Location = new System.Drawing.Point(131, 4);
            this.ToDuration.Name = "ToDuration";
            this.ToDuration.Size = new System.Drawing.Size(43, 21);
            this.ToDuration.TabIndex = 70;
            this.ToDuration.Text = "999";
            this.ToDuration.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ToDuration.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AgentCodeException_KeyPress);
            // 
            // label75
            // 
            this.label75.Location = new System.Drawing.Point(75, 4);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(50, 20);
            this.label75.TabIndex = 72;
            this.label75.Text = "Μέχρι :";
            this.label75.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label74
            // 
            this.label74.Location = new System.Drawing.Point(4, 4);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(35, 20);
            this.label74.TabIndex = 73;
            this.label74.Text = "Από:";
            this.label74.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FromDuration
            // 
            this.FromDuration.BackColor = System.Drawing.SystemColors.Info;
            this.FromDuration.Location = new System.Drawing.Point(39, 4);
            this.FromDuration.Name = "FromDuration";
            this.FromDuration.Size = new System.Drawing.Size(30, 21);
            this.FromDuration.TabIndex = 71;
            this.FromDuration.Text = "1";
            this.FromDuration.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.FromDuration.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AgentCodeException_KeyPress);
            // 
            // UseDuration
            // 
            this.UseDuration.Location = new System.Drawing.Point(85, 310);
            this.UseDuration.Name = "UseDuration";
            this.UseDuration.Size = new System.Drawing.Size(20, 18);
            this.UseDuration.TabIndex = 38;
            this.UseDuration.UseVisualStyleBackColor = true;
            this.UseDuration.Click += new System.EventHandler(this.UseIssueDate_Click);
            // 
            // label17
            // 
            this.label17.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.label17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label17.Location = new System.Drawing.Point(3, 308);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(75, 22);
            this.label17.TabIndex = 37;
            this.label17.Text = "Διάρκεια:";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label16
            // 
            this.label16.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.label16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label16.Location = new System.Drawing.Point(3, 269);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(97, 22);
            this.label16.TabIndex = 36;
            this.label16.Text = "Ανανεώσιμα:";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.AllRenewit);
            this.panel3.Controls.Add(this.NotRenewIt);
            this.panel3.Controls.Add(this.RenewIt);
            this.panel3.Location = new System.Drawing.Point(111, 265);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(192, 30);
            this.panel3.TabIndex = 35;
            // 
            // AllRenewit
            // 
            this.AllRenewit.AutoSize = true;
            this.AllRenewit.Checked = true;
            this.AllRenewit.Location = new System.Drawing.Point(14, 6);
            this.AllRenewit.Name = "AllRenewit";
            this.AllRenewit.Size = new System.Drawing.Size(47, 19);
            this.AllRenewit.TabIndex = 8;
            this.AllRenewit.TabStop = true;
            this.AllRenewit.Text = "Ολα";
            this.AllRenewit.UseVisualStyleBackColor = true;
            // 
            // NotRenewIt
            // 
            this.NotRenewIt.AutoSize = true;
            this.NotRenewIt.Location = new System.Drawing.Point(135, 6);
            this.NotRenewIt.Name = "NotRenewIt";
            this.NotRenewIt.Size = new System.Drawing.Size(43, 19);
            this.NotRenewIt.TabIndex = 7;
            this.NotRenewIt.Text = "Οχι";
            this.NotRenewIt.UseVisualStyleBackColor = true;
            // 
            // RenewIt
            // 
            this.RenewIt.AutoSize = true;
            this.RenewIt.Location = new System.Drawing.Point(76, 6);
            this.RenewIt.Name = "RenewIt";
            this.RenewIt.Size = new System.Drawing.Size(44, 19);
            this.RenewIt.TabIndex = 6;
            this.RenewIt.Text = "Ναι";
            this.RenewIt.UseVisualStyleBackColor = true;
            // 
            // Collector
            // 
            this.Collector.FormattingEnabled = true;
            this.Collector.Location = new System.Drawing.Point(111, 233);
            this.Collector.Name = "Collector";
            this.Collector.Size = new System.Drawing.Size(192, 23);
            this.Collector.TabIndex = 34;
            this.Collector.Click += new System.EventHandler(this.Category_DropDown);
            // 
            // Salesman
            // 
            this.Salesman.FormattingEnabled = true;
            this.Salesman.Location = new System.Drawing.Point(111, 203);
            this.Salesman.Name = "Salesman";
            this.Salesman.Size = new System.Drawing.Size(192, 23);
            this.Salesman.TabIndex = 33;
            this.Salesman.Click += new System.EventHandler(this.Category_DropDown);
            // 
            // label14
            // 
            this.label14.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.label14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label14.Location = new System.Drawing.Point(3, 233);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(97, 22);
            this.label14.TabIndex = 32;
            this.label14.Text = "Εισπράκτορας :";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label15
            // 
            this.label15.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.label15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label15.Location = new System.Drawing.Point(3, 203);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(97, 22);
            this.label15.TabIndex = 31;
            this.label15.Text = "Πωλητής :";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // UseIssueDate
            // 
            this.UseIssueDate.Location = new System.Drawing.Point(85, 102);
            this.UseIssueDate.Name = "UseIssueDate";
            this.UseIssueDate.Size = new System.Drawing.Size(21, 21);
            this.UseIssueDate.TabIndex = 30;
            this.UseIssueDate.UseVisualStyleBackColor = true;
            this.UseIssueDate.Click += new System.EventHandler(this.UseIssueDate_Click);
            // 
            // ToIssueDate
            // 
            this.ToIssueDate.Enabled = false;
            this.ToIssueDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.ToIssueDate.Location = new System.Drawing.Point(211, 102);
            this.ToIssueDate.Name = "ToIssueDate";
            this.ToIssueDate.Size = new System.Drawing.Size(87, 21);
            this.ToIssueDate.TabIndex = 29;
            // 
            // FromIssueDate
            // 
            this.FromIssueDate.Enabled = false;
            this.FromIssueDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.FromIssueDate.Location = new System.Drawing.Point(106, 102);
            this.FromIssueDate.Name = "FromIssueDate";
            this.FromIssueDate.Size = new System.Drawing.Size(87, 21);
            this.FromIssueDate.TabIndex = 28;
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.label12.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label12.Location = new System.Drawing.Point(3, 102);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(75, 20);
            this.label12.TabIndex = 27;
            this.label12.Text = "Εκδοση :";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PolicyPayment
            // 
            this.PolicyPayment.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.PolicyPayment.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.PolicyPayment.FormattingEnabled = true;
            this.PolicyPayment.Location = new System.Drawing.Point(132, 38);
            this.PolicyPayment.Name = "PolicyPayment";
            this.PolicyPayment.Size = new System.Drawing.Size(166, 23);
            this.PolicyPayment.TabIndex = 17;
            this.PolicyPayment.Click += new System.EventHandler(this.Category_DropDown);
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.SteelBlue;
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label3.Dock = System.Windows.Forms.DockStyle.Top;
            this.label3.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.label3.Location = new System.Drawing.Point(0, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(307, 30);
            this.label3.TabIndex = 26;
            this.label3.Text = "Επιλογές Συμβολαίων";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label13
            // 
            this.label13.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.label13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label13.Location = new System.Drawing.Point(3, 38);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(123, 22);
            this.label13.TabIndex = 15;
            this.label13.Text = "Τρόπος Πληρωμής:";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ToExpireDate
            // 
            this.ToExpireDate.Enabled = false;
            this.ToExpireDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.ToExpireDate.Location = new System.Drawing.Point(211, 160);
            this.ToExpireDate.Name = "ToExpireDate";
            this.ToExpireDate.Size = new System.Drawing.Size(87, 21);
            this.ToExpireDate.TabIndex = 10;
            // 
            // ToCancelDate
            // 
            this.ToCancelDate.Enabled = false;
            this.ToCancelDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.ToCancelDate.Location = new System.Drawing.Point(211, 131);
            this.ToCancelDate.Name = "ToCancelDate";
            this.ToCancelDate.Size = new System.Drawing.Size(87, 21);
            this.ToCancelDate.TabIndex = 9;
            // 
            // FromExpireDate
            // 
            this.FromExpireDate.Enabled = false;
            this.FromExpireDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.FromExpireDate.Location = new System.Drawing.Point(106, 160);
            this.FromExpireDate.Name = "FromExpireDate";
            this.FromExpireDate.Size = new System.Drawing.Size(87, 21);
            this.FromExpireDate.TabIndex = 8;
            // 
            // FromCancelDate
            // 
            this.FromCancelDate.Enabled = false;
            this.FromCancelDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.FromCancelDate.Location = new System.Drawing.Point(106, 131);
            this.FromCancelDate.Name = "FromCancelDate";
            this.FromCancelDate.Size = new System.Drawing.Size(87, 21);
            this.FromCancelDate.TabIndex = 7;
            // 
            // ToEffectiveDate
            // 
            this.ToEffectiveDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.ToEffectiveDate.Location = new System.Drawing.Point(211, 73);
            this.ToEffectiveDate.Name = "ToEffectiveDate";
            this.ToEffectiveDate.Size = new System.Drawing.Size(87, 21);
            this.ToEffectiveDate.TabIndex = 6;
            // 
            // FromEffectiveDate
            // 
            this.FromEffectiveDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.FromEffectiveDate.Location = new System.Drawing.Point(106, 73);
            this.FromEffectiveDate.Name = "FromEffectiveDate";
            this.FromEffectiveDate.Size = new System.Drawing.Size(87, 21);
            this.FromEffectiveDate.TabIndex = 5;
            // 
            // UseExpireDate
            // 
            this.UseExpireDate.Location = new System.Drawing.Point(85, 161);
            this.UseExpireDate.Name = "UseExpireDate";
            this.UseExpireDate.Size = new System.Drawing.Size(20, 18);
            this.UseExpireDate.TabIndex = 4;
            this.UseExpireDate.UseVisualStyleBackColor = true;
            this.UseExpireDate.Click += new System.EventHandler(this.UseIssueDate_Click);
            // 
            // UseCancelDate
            // 
            this.UseCancelDate.Location = new System.Drawing.Point(85, 131);
            this.UseCancelDate.Name = "UseCancelDate";
            this.UseCancelDate.Size = new System.Drawing.Size(21, 21);
            this.UseCancelDate.TabIndex = 3;
            this.UseCancelDate.UseVisualStyleBackColor = true;
            this.UseCancelDate.Click += new System.EventHandler(this.UseIssueDate_Click);
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label5.Location = new System.Drawing.Point(3, 160);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(75, 20);
            this.label5.TabIndex = 2;
            this.label5.Text = "Λήξη :";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label4.Location = new System.Drawing.Point(3, 131);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(75, 20);
            this.label4.TabIndex = 1;
            this.label4.Text = "Ακύρωση :";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.label6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label6.Location = new System.Drawing.Point(3, 73);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(75, 20);
            this.label6.TabIndex = 0;
            this.label6.Text = "Εναρξη :";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PolicySecondaryTab
            // 
            this.PolicySecondaryTab.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.PolicySecondaryTab.Controls.Add(this.ExistingCoversPanel);
            this.PolicySecondaryTab.Controls.Add(this.NotExistingCoversPanel);
            this.PolicySecondaryTab.Controls.Add(this.InscoPanel);
            this.PolicySecondaryTab.Location = new System.Drawing.Point(4, 24);
            this.PolicySecondaryTab.Name = "PolicySecondaryTab";
            this.PolicySecondaryTab.Padding = new System.Windows.Forms.Padding(3);
            this.PolicySecondaryTab.Size = new System.Drawing.Size(1198, 686);
            this.PolicySecondaryTab.TabIndex = 0;
            this.PolicySecondaryTab.Text = "Συμπληρωματικές Επιλογές";
            // 
            // ExistingCoversPanel
            // 
            this.ExistingCoversPanel.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.ExistingCoversPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ExistingCoversPanel.Controls.Add(this.panel7);
            this.ExistingCoversPanel.Controls.Add(this.ExistingCoverGrid);
            this.ExistingCoversPanel.Controls.Add(this.ExistingCoverGridLabel);
            this.ExistingCoversPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.ExistingCoversPanel.Location = new System.Drawing.Point(788, 3);
            this.ExistingCoversPanel.Name = "ExistingCoversPanel";
            this.ExistingCoversPanel.Size = new System.Drawing.Size(415, 680);
            this.ExistingCoversPanel.TabIndex = 11;
            // 
            // panel7
            // 
            this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel7.Controls.Add(this.ClearExisting);
            this.panel7.Controls.Add(this.ExistingCombo);
            this.panel7.Controls.Add(this.SearchCover);
            this.panel7.Controls.Add(this.Cover);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel7.Location = new System.Drawing.Point(0, 30);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(411, 25);
            this.panel7.TabIndex = 7;
            // 
            // ClearExisting
            // 
            this.ClearExisting.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ClearExisting.BackgroundImage")));
            this.ClearExisting.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClearExisting.Dock = System.Windows.Forms.DockStyle.Left;
            this.ClearExisting.Location = new System.Drawing.Point(175, 0);
            this.ClearExisting.Name = "ClearExisting";
            this.ClearExisting.Size = new System.Drawing.Size(24, 21);
            this.ClearExisting.TabIndex = 9;
            this.toolTip1.SetToolTip(this.ClearExisting, "Clear Selection");
            this.ClearExisting.UseVisualStyleBackColor = true;
            this.ClearExisting.Click += new System.EventHandler(this.ClearInscos_Click);
            // 
            // ExistingCombo
            // 
            this.ExistingCombo.Dock = System.Windows.Forms.DockStyle.Left;
            this.ExistingCombo.FormattingEnabled = true;
            this.ExistingCombo.Location = new System.Drawing.Point(0, 0);
            this.ExistingCombo.Name = "ExistingCombo";
            this.ExistingCombo.Size = new System.Drawing.Size(175, 23);
            this.ExistingCombo.TabIndex = 8;
            this.ExistingCombo.TextChanged += new System.EventHandler(this.NotExistingCombo_TextChanged);
            // 
            // SearchCover
            // 
            this.SearchCover.BackgroundImage = global::InsuranceSmS.Properties.Resources.search1_icon;
            this.SearchCover.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.SearchCover.Dock = System.Windows.Forms.DockStyle.Right;
            this.SearchCover.Location = new System.Drawing.Point(205, 0);
            this.SearchCover.Name = "SearchCover";
            this.SearchCover.Size = new System.Drawing.Size(33, 21);
            this.SearchCover.TabIndex = 6;
            this.SearchCover.UseVisualStyleBackColor = true;
            this.SearchCover.Click += new System.EventHandler(this.SearchInsco_Click);
            // 
            // Cover
            // 
            this.Cover.Dock = System.Windows.Forms.DockStyle.Right;
            this.Cover.Location = new System.Drawing.Point(238, 0);
            this.Cover.Name = "Cover";
            this.Cover.Size = new System.Drawing.Size(169, 21);
            this.Cover.TabIndex = 1;
            this.toolTip1.SetToolTip(this.Cover, "Βάλτε τα αρχικά της κάλυψης και πατήστε τον φακό.");
            this.Cover.TextChanged += new System.EventHandler(this.InscoSearch_TextChanged);
            // 
            // ExistingCoverGrid
            // 
            this.ExistingCoverGrid.AllowUserToAddRows = false;
            this.ExistingCoverGrid.AllowUserToDeleteRows = false;
            this.ExistingCoverGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ExistingCoverGrid.Location = new System.Drawing.Point(18, 116);
            this.ExistingCoverGrid.Name = "ExistingCoverGrid";
            this.ExistingCoverGrid.Size = new System.Drawing.Size(372, 489);
            this.ExistingCoverGrid.TabIndex = 4;
            // 
            // ExistingCoverGridLabel
            // 
            this.ExistingCoverGridLabel.BackColor = System.Drawing.Color.SteelBlue;
            this.ExistingCoverGridLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ExistingCoverGridLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.ExistingCoverGridLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.ExistingCoverGridLabel.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.ExistingCoverGridLabel.Location = new System.Drawing.Point(0, 0);
            this.ExistingCoverGridLabel.Name = "ExistingCoverGridLabel";
            this.ExistingCoverGridLabel.Size = new System.Drawing.Size(411, 30);
            this.ExistingCoverGridLabel.TabIndex = 1;
            this.ExistingCoverGridLabel.Text = "Επιλογές Υπαρχόντων Καλύψεων";
            this.ExistingCoverGridLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.ExistingCoverGridLabel, "Πατήστε για Συμπλήρωση Λϊστας");
            // 
            // NotExistingCoversPanel
            // 
            this.NotExistingCoversPanel.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.NotExistingCoversPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.NotExistingCoversPanel.Controls.Add(this.panel6);
            this.NotExistingCoversPanel.Controls.Add(this.NotExistingCoverGrid);
            this.NotExistingCoversPanel.Controls.Add(this.NotExistingCoverGridLabel);
            this.NotExistingCoversPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.NotExistingCoversPanel.Location = new System.Drawing.Point(373, 3);
            this.NotExistingCoversPanel.Name = "NotExistingCoversPanel";
            this.NotExistingCoversPanel.Size = new System.Drawing.Size(415, 680);
            this.NotExistingCoversPanel.TabIndex = 10;
            // 
            // panel6
            // 
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel6.Controls.Add(this.ClearNotExisting);
            this.panel6.Controls.Add(this.NotExistingCombo);
            this.panel6.Controls.Add(this.SearchNotCover);
            this.panel6.Controls.Add(this.NotCover);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(0, 30);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(411, 25);
            this.panel6.TabIndex = 7;
            // 
            // ClearNotExisting
            // 
            this.ClearNotExisting.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ClearNotExisting.BackgroundImage")));
            this.ClearNotExisting.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClearNotExisting.Dock = System.Windows.Forms.DockStyle.Left;
            this.ClearNotExisting.Location = new System.Drawing.Point(175, 0);
            this.ClearNotExisting.Name = "ClearNotExisting";
            this.ClearNotExisting.Size = new System.Drawing.Size(24, 21);
            this.ClearNotExisting.TabIndex = 8;
            this.toolTip1.SetToolTip(this.ClearNotExisting, "Clear Selection");
            this.ClearNotExisting.UseVisualStyleBackColor = true;
            this.ClearNotExisting.Click += new System.EventHandler(this.ClearInscos_Click);
            // 
            // NotExistingCombo
            // 
            this.NotExistingCombo.Dock = System.Windows.Forms.DockStyle.Left;
            this.NotExistingCombo.FormattingEnabled = true;
            this.NotExistingCombo.Location = new System.Drawing.Point(0, 0);
            this.NotExistingCombo.Name = "NotExistingCombo";
            this.NotExistingCombo.Size = new System.Drawing.Size(175, 23);
            this.NotExistingCombo.TabIndex = 7;
            this.NotExistingCombo.TextChanged += new System.EventHandler(this.NotExistingCombo_TextChanged);
            // 
            // SearchNotCover
            // 
            this.SearchNotCover.BackgroundImage = global::InsuranceSmS.Properties.Resources.search1_icon;
            this.SearchNotCover.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.SearchNotCover.Dock = System.Windows.Forms.DockStyle.Right;
            this.SearchNotCover.Location = new System.Drawing.Point(203, 0);
            this.SearchNotCover.Name = "SearchNotCover";
            this.SearchNotCover.Size = new System.Drawing.Size(33, 21);
            this.SearchNotCover.TabIndex = 6;
            this.SearchNotCover.UseVisualStyleBackColor = true;
            this.SearchNotCover.Click += new System.EventHandler(this.SearchInsco_Click);
            // 
            // NotCover
            // 
            this.NotCover.Dock = System.Windows.Forms.DockStyle.Right;
            this.NotCover.Location = new System.Drawing.Point(236, 0);
            this.NotCover.Name = "NotCover";
            this.NotCover.Size = new System.Drawing.Size(171, 21);
            this.NotCover.TabIndex = 1;
            this.toolTip1.SetToolTip(this.NotCover, "Βάλτε τα αρχικά της κάλυψης και πατήστε τον φακό.");
            this.NotCover.TextChanged += new System.EventHandler(this.InscoSearch_TextChanged);
            // 
            // NotExistingCoverGrid
            // 
            this.NotExistingCoverGrid.AllowUserToAddRows = false;
            this.NotExistingCoverGrid.AllowUserToDeleteRows = false;
            this.NotExistingCoverGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.NotExistingCoverGrid.Location = new System.Drawing.Point(24, 136);
            this.NotExistingCoverGrid.Name = "NotExistingCoverGrid";
            this.NotExistingCoverGrid.Size = new System.Drawing.Size(346, 489);
            this.NotExistingCoverGrid.TabIndex = 4;
            // 
            // NotExistingCoverGridLabel
            // 
            this.NotExistingCoverGridLabel.BackColor = System.Drawing.Color.SteelBlue;
            this.NotExistingCoverGridLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.NotExistingCoverGridLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.NotExistingCoverGridLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.NotExistingCoverGridLabel.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.NotExistingCoverGridLabel.Location = new System.Drawing.Point(0, 0);
            this.NotExistingCoverGridLabel.Name = "NotExistingCoverGridLabel";
            this.NotExistingCoverGridLabel.Size = new System.Drawing.Size(411, 30);
            this.NotExistingCoverGridLabel.TabIndex = 1;
            this.NotExistingCoverGridLabel.Text = "Επιλογές Μη Υπαρχόντων Καλύψεων";
            this.NotExistingCoverGridLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.NotExistingCoverGridLabel, "Πατήστε για Συμπλήρωση Λϊστας");
            // 
            // InscoPanel
            // 
            this.InscoPanel.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.InscoPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.InscoPanel.Controls.Add(this.InscoFilterPanel);
            this.InscoPanel.Controls.Add(this.InscoGrid);
            this.InscoPanel.Controls.Add(this.label22);
            this.InscoPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.InscoPanel.Location = new System.Drawing.Point(3, 3);
            this.InscoPanel.Name = "InscoPanel";
            this.InscoPanel.Size = new System.Drawing.Size(370, 680);
            this.InscoPanel.TabIndex = 6;
            // 
            // InscoFilterPanel
            // 
            this.InscoFilterPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.InscoFilterPanel.Controls.Add(this.ClearInscos);
            this.InscoFilterPanel.Controls.Add(this.SearchInsco);
            this.InscoFilterPanel.Controls.Add(this.InscoSearch);
            this.InscoFilterPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.InscoFilterPanel.Location = new System.Drawing.Point(0, 30);
            this.InscoFilterPanel.Name = "InscoFilterPanel";
            this.InscoFilterPanel.Size = new System.Drawing.Size(366, 25);
            this.InscoFilterPanel.TabIndex = 6;
            // 
            // ClearInscos
            // 
            this.ClearInscos.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ClearInscos.BackgroundImage")));
            this.ClearInscos.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClearInscos.Dock = System.Windows.Forms.DockStyle.Left;
            this.ClearInscos.Location = new System.Drawing.Point(0, 0);
            this.ClearInscos.Name = "ClearInscos";
            this.ClearInscos.Size = new System.Drawing.Size(24, 21);
            this.ClearInscos.TabIndex = 7;
            this.toolTip1.SetToolTip(this.ClearInscos, "Clear Selection");
            this.ClearInscos.UseVisualStyleBackColor = true;
            this.ClearInscos.Click += new System.EventHandler(this.ClearInscos_Click);
            // 
            // SearchInsco
            // 
            this.SearchInsco.BackgroundImage = global::InsuranceSmS.Properties.Resources.search1_icon;
            this.SearchInsco.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.SearchInsco.Dock = System.Windows.Forms.DockStyle.Right;
            this.SearchInsco.Location = new System.Drawing.Point(54, 0);
            this.SearchInsco.Name = "SearchInsco";
            this.SearchInsco.Size = new System.Drawing.Size(33, 21);
            this.SearchInsco.TabIndex = 6;
            this.SearchInsco.UseVisualStyleBackColor = true;
            this.SearchInsco.Click += new System.EventHandler(this.SearchInsco_Click);
            // 
            // InscoSearch
            // 
            this.InscoSearch.Dock = System.Windows.Forms.DockStyle.Right;
            this.InscoSearch.Location = new System.Drawing.Point(87, 0);
            this.InscoSearch.Name = "InscoSearch";
            this.InscoSearch.Size = new System.Drawing.Size(275, 21);
            this.InscoSearch.TabIndex = 1;
            this.toolTip1.SetToolTip(this.InscoSearch, "Βάλτε τα αρχικά της Εταιρείας και πατήστε τον φακό.");
            this.InscoSearch.TextChanged += new System.EventHandler(this.InscoSearch_TextChanged);
            // 
            // InscoGrid
            // 
            this.InscoGrid.AllowUserToAddRows = false;
            this.InscoGrid.AllowUserToDeleteRows = false;
            this.InscoGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.InscoGrid.Location = new System.Drawing.Point(27, 136);
            this.InscoGrid.Name = "InscoGrid";
            this.InscoGrid.Size = new System.Drawing.Size(310, 456);
            this.InscoGrid.TabIndex = 4;
            // 
            // label22
            // 
            this.label22.BackColor = System.Drawing.Color.SteelBlue;
            this.label22.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label22.Dock = System.Windows.Forms.DockStyle.Top;
            this.label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.label22.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.label22.Location = new System.Drawing.Point(0, 0);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(366, 30);
            this.label22.TabIndex = 1;
            this.label22.Text = "Επιλογή Ασφαλιστικών Εταιρειών";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ResultsTab
            // 
            this.ResultsTab.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.ResultsTab.Controls.Add(this.ResultsTopPanel);
            this.ResultsTab.Controls.Add(this.ResultsGrid);
            this.ResultsTab.ImageKey = "exec.png";
            this.ResultsTab.Location = new System.Drawing.Point(4, 32);
            this.ResultsTab.Name = "ResultsTab";
            this.ResultsTab.Padding = new System.Windows.Forms.Padding(3);
            this.ResultsTab.Size = new System.Drawing.Size(1238, 709);
            this.ResultsTab.TabIndex = 1;
            this.ResultsTab.Text = "Αποτέλεσμα";
            // 
            // ResultsTopPanel
            // 
            this.ResultsTopPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ResultsTopPanel.Controls.Add(this.UnCheckAllResults);
            this.ResultsTopPanel.Controls.Add(this.CheckAllResults);
            this.ResultsTopPanel.Controls.Add(this.SendLabel);
            this.ResultsTopPanel.Controls.Add(this.Excel);
            this.ResultsTopPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.ResultsTopPanel.Location = new System.Drawing.Point(3, 3);
            this.ResultsTopPanel.Name = "ResultsTopPanel";
            this.ResultsTopPanel.Size = new System.Drawing.Size(1232, 40);
            this.ResultsTopPanel.TabIndex = 15;
            // 
            // UnCheckAllResults
            // 
            this.UnCheckAllResults.Location = new System.Drawing.Point(140, 11);
            this.UnCheckAllResults.Name = "UnCheckAllResults";
            this.UnCheckAllResults.Size = new System.Drawing.Size(17, 18);
            this.UnCheckAllResults.TabIndex = 15;
            this.UnCheckAllResults.Text = "-";
            this.UnCheckAllResults.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.toolTip1.SetToolTip(this.UnCheckAllResults, "CheckAll");
            this.UnCheckAllResults.UseVisualStyleBackColor = true;
            this.UnCheckAllResults.Click += new System.EventHandler(this.UnCheckAll_Click);
            // 
            // CheckAllResults
            // 
            this.CheckAllResults.Location = new System.Drawing.Point(113, 11);
            this.CheckAllResults.Name = "CheckAllResults";
            this.CheckAllResults.Size = new System.Drawing.Size(17, 18);
            this.CheckAllResults.TabIndex = 14;
            this.CheckAllResults.Text = "+";
            this.CheckAllResults.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.toolTip1.SetToolTip(this.CheckAllResults, "CheckAll");
            this.CheckAllResults.UseVisualStyleBackColor = true;
            this.CheckAllResults.Click += new System.EventHandler(this.UnCheckAll_Click);
            // 
            // SendLabel
            // 
            this.SendLabel.AutoSize = true;
            this.SendLabel.Location = new System.Drawing.Point(280, 11);
            this.SendLabel.Name = "SendLabel";
            this.SendLabel.Size = new System.Drawing.Size(92, 15);
            this.SendLabel.TabIndex = 1;
            this.SendLabel.Text = "Προς Αποστολή";
            // 
            // Excel
            // 
            this.Excel.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Excel.ImageIndex = 4;
            this.Excel.ImageList = this.imageList1;
            this.Excel.Location = new System.Drawing.Point(13, 3);
            this.Excel.Name = "Excel";
            this.Excel.Size = new System.Drawing.Size(94, 30);
            this.Excel.TabIndex = 0;
            this.Excel.Text = "Excel";
            this.Excel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Excel.UseVisualStyleBackColor = false;
            this.Excel.Click += new System.EventHandler(this.Excel_Click);
            // 
            // ResultsGrid
            // 
            this.ResultsGrid.AllowUserToAddRows = false;
            this.ResultsGrid.AllowUserToDeleteRows = false;
            this.ResultsGrid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ResultsGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ResultsGrid.Location = new System.Drawing.Point(18, 144);
            this.ResultsGrid.Name = "ResultsGrid";
            this.ResultsGrid.ReadOnly = true;
            this.ResultsGrid.Size = new System.Drawing.Size(1013, 483);
            this.ResultsGrid.TabIndex = 14;
            // 
            // SendTab
            // 
            this.SendTab.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.SendTab.Controls.Add(this.SmSBodyPanel);
            this.SendTab.Controls.Add(this.TitlePanel);
            this.SendTab.Controls.Add(this.TextBottomPanel);
            this.SendTab.ImageIndex = 6;
            this.SendTab.Location = new System.Drawing.Point(4, 32);
            this.SendTab.Name = "SendTab";
            this.SendTab.Padding = new System.Windows.Forms.Padding(3);
            this.SendTab.Size = new System.Drawing.Size(1238, 709);
            this.SendTab.TabIndex = 2;
            this.SendTab.Text = "Αποστολή";
            // 
            // SmSBodyPanel
            // 
            this.SmSBodyPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.SmSBodyPanel.Controls.Add(this.SmSEmailHeader);
            this.SmSBodyPanel.Controls.Add(this.TextRightPanel);
            this.SmSBodyPanel.Controls.Add(this.SmSText);
            this.SmSBodyPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SmSBodyPanel.Location = new System.Drawing.Point(277, 3);
            this.SmSBodyPanel.Name = "SmSBodyPanel";
            this.SmSBodyPanel.Size = new System.Drawing.Size(958, 626);
            this.SmSBodyPanel.TabIndex = 5;
            // 
            // SmSEmailHeader
            // 
            this.SmSEmailHeader.BackColor = System.Drawing.SystemColors.Info;
            this.SmSEmailHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.SmSEmailHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.SmSEmailHeader.Location = new System.Drawing.Point(0, 0);
            this.SmSEmailHeader.Multiline = true;
            this.SmSEmailHeader.Name = "SmSEmailHeader";
            this.SmSEmailHeader.Size = new System.Drawing.Size(724, 40);
            this.SmSEmailHeader.TabIndex = 2;
            // 
            // TextRightPanel
            // 
            this.TextRightPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.TextRightPanel.Controls.Add(this.IwReason);
            this.TextRightPanel.Controls.Add(this.label26);
            this.TextRightPanel.Controls.Add(this.SendLaterGroup);
            this.TextRightPanel.Controls.Add(this.policysmstestbox);
            this.TextRightPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.TextRightPanel.Location = new System.Drawing.Point(724, 0);
            this.TextRightPanel.Name = "TextRightPanel";
            this.TextRightPanel.Size = new System.Drawing.Size(230, 622);
            this.TextRightPanel.TabIndex = 1;
            // 
            // IwReason
            // 
            this.IwReason.Dock = System.Windows.Forms.DockStyle.Top;
            this.IwReason.FormattingEnabled = true;
            this.IwReason.Location = new System.Drawing.Point(0, 323);
            this.IwReason.Name = "IwReason";
            this.IwReason.Size = new System.Drawing.Size(226, 23);
            this.IwReason.TabIndex = 19;
            this.IwReason.DropDown += new System.EventHandler(this.Category_DropDown);
            // 
            // label26
            // 
            this.label26.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.label26.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label26.Dock = System.Windows.Forms.DockStyle.Top;
            this.label26.Location = new System.Drawing.Point(0, 301);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(226, 22);
            this.label26.TabIndex = 18;
            this.label26.Text = "Ενημέρωση Insurance Works";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SendLaterGroup
            // 
            this.SendLaterGroup.Controls.Add(this.pictureBox3);
            this.SendLaterGroup.Controls.Add(this.SendLater);
            this.SendLaterGroup.Controls.Add(this.LaterSendTime);
            this.SendLaterGroup.Controls.Add(this.SendNow);
            this.SendLaterGroup.Controls.Add(this.LaterSendDate);
            this.SendLaterGroup.Dock = System.Windows.Forms.DockStyle.Top;
            this.SendLaterGroup.Location = new System.Drawing.Point(0, 158);
            this.SendLaterGroup.Name = "SendLaterGroup";
            this.SendLaterGroup.Size = new System.Drawing.Size(226, 143);
            this.SendLaterGroup.TabIndex = 15;
            this.SendLaterGroup.TabStop = false;
            this.SendLaterGroup.Text = "Χρόνος Αποστολής (Global SMS Only)";
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.Location = new System.Drawing.Point(174, 21);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(42, 40);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox3.TabIndex = 15;
            this.pictureBox3.TabStop = false;
            // 
            // SendLater
            // 
            this.SendLater.AutoSize = true;
            this.SendLater.Location = new System.Drawing.Point(11, 67);
            this.SendLater.Name = "SendLater";
            this.SendLater.Size = new System.Drawing.Size(101, 19);
            this.SendLater.TabIndex = 13;
            this.SendLater.Text = "Αποστολή την ";
            this.SendLater.UseVisualStyleBackColor = true;
            // 
            // LaterSendTime
            // 
            this.LaterSendTime.CustomFormat = "HH:mm";
            this.LaterSendTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.LaterSendTime.Location = new System.Drawing.Point(114, 94);
            this.LaterSendTime.Name = "LaterSendTime";
            this.LaterSendTime.ShowUpDown = true;
            this.LaterSendTime.Size = new System.Drawing.Size(102, 21);
            this.LaterSendTime.TabIndex = 1;
            // 
            // SendNow
            // 
            this.SendNow.AutoSize = true;
            this.SendNow.Checked = true;
            this.SendNow.Location = new System.Drawing.Point(11, 30);
            this.SendNow.Name = "SendNow";
            this.SendNow.Size = new System.Drawing.Size(111, 19);
            this.SendNow.TabIndex = 12;
            this.SendNow.TabStop = true;
            this.SendNow.Text = "Αποστολή Τώρα";
            this.SendNow.UseVisualStyleBackColor = true;
            // 
            // LaterSendDate
            // 
            this.LaterSendDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.LaterSendDate.Location = new System.Drawing.Point(114, 67);
            this.LaterSendDate.Name = "LaterSendDate";
            this.LaterSendDate.Size = new System.Drawing.Size(102, 21);
            this.LaterSendDate.TabIndex = 0;
            // 
            // policysmstestbox
            // 
            this.policysmstestbox.Controls.Add(this.label43);
            this.policysmstestbox.Controls.Add(this.TestStatus);
            this.policysmstestbox.Controls.Add(this.label32);
            this.policysmstestbox.Controls.Add(this.TestMobile);
            this.policysmstestbox.Controls.Add(this.TestButton);
            this.policysmstestbox.Dock = System.Windows.Forms.DockStyle.Top;
            this.policysmstestbox.Location = new System.Drawing.Point(0, 0);
            this.policysmstestbox.Name = "policysmstestbox";
            this.policysmstestbox.Size = new System.Drawing.Size(226, 158);
            this.policysmstestbox.TabIndex = 17;
            this.policysmstestbox.TabStop = false;
            this.policysmstestbox.Text = "Δοκιμαστική Αποστολή";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(9, 62);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(72, 15);
            this.label43.TabIndex = 18;
            this.label43.Text = "Αποτέλεσμα";
            // 
            // TestStatus
            // 
            this.TestStatus.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.TestStatus.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.TestStatus.Location = new System.Drawing.Point(88, 59);
            this.TestStatus.Name = "TestStatus";
            this.TestStatus.Size = new System.Drawing.Size(123, 40);
            this.TestStatus.TabIndex = 17;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(8, 29);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(62, 15);
            this.label32.TabIndex = 2;
            this.label32.Text = "Στο κινητό";
            // 
            // TestMobile
            // 
            this.TestMobile.Location = new System.Drawing.Point(88, 26);
            this.TestMobile.Name = "TestMobile";
            this.TestMobile.Size = new System.Drawing.Size(123, 21);
            this.TestMobile.TabIndex = 1;
            // 
            // TestButton
            // 
            this.TestButton.BackColor = System.Drawing.Color.LightSalmon;
            this.TestButton.ForeColor = System.Drawing.SystemColors.InfoText;
            this.TestButton.Location = new System.Drawing.Point(12, 115);
            this.TestButton.Name = "TestButton";
            this.TestButton.Size = new System.Drawing.Size(199, 27);
            this.TestButton.TabIndex = 1;
            this.TestButton.Text = "Δοκιμαστική Αποστολή";
            this.TestButton.UseVisualStyleBackColor = false;
            this.TestButton.Click += new System.EventHandler(this.TestButton_Click);
            // 
            // SmSText
            // 
            this.SmSText.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.SmSText.Location = new System.Drawing.Point(22, 71);
            this.SmSText.Multiline = true;
            this.SmSText.Name = "SmSText";
            this.SmSText.Size = new System.Drawing.Size(464, 254);
            this.SmSText.TabIndex = 0;
            // 
            // TitlePanel
            // 
            this.TitlePanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.TitlePanel.Controls.Add(this.SendingLabel);
            this.TitlePanel.Controls.Add(this.Text10);
            this.TitlePanel.Controls.Add(this.Text9);
            this.TitlePanel.Controls.Add(this.Text8);
            this.TitlePanel.Controls.Add(this.Text7);
            this.TitlePanel.Controls.Add(this.Text6);
            this.TitlePanel.Controls.Add(this.Text5);
            this.TitlePanel.Controls.Add(this.Text4);
            this.TitlePanel.Controls.Add(this.Text3);
            this.TitlePanel.Controls.Add(this.Text2);
            this.TitlePanel.Controls.Add(this.Text1);
            this.TitlePanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.TitlePanel.Location = new System.Drawing.Point(3, 3);
            this.TitlePanel.Name = "TitlePanel";
            this.TitlePanel.Size = new System.Drawing.Size(274, 626);
            this.TitlePanel.TabIndex = 3;
            // 
            // SendingLabel
            // 
            this.SendingLabel.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.SendingLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.SendingLabel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.SendingLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.SendingLabel.ForeColor = System.Drawing.Color.Navy;
            this.SendingLabel.Location = new System.Drawing.Point(0, 592);
            this.SendingLabel.Name = "SendingLabel";
            this.SendingLabel.Size = new System.Drawing.Size(270, 30);
            this.SendingLabel.TabIndex = 119;
            this.SendingLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Text10
            // 
            this.Text10.AutoSize = true;
            this.Text10.Location = new System.Drawing.Point(12, 246);
            this.Text10.Name = "Text10";
            this.Text10.Size = new System.Drawing.Size(129, 19);
            this.Text10.TabIndex = 20;
            this.Text10.TabStop = true;
            this.Text10.Text = "Κείμενο Αποστολής";
            this.Text10.UseVisualStyleBackColor = true;
            this.Text10.Click += new System.EventHandler(this.Text1_Click);
            // 
            // Text9
            // 
            this.Text9.AutoSize = true;
            this.Text9.Location = new System.Drawing.Point(12, 221);
            this.Text9.Name = "Text9";
            this.Text9.Size = new System.Drawing.Size(129, 19);
            this.Text9.TabIndex = 19;
            this.Text9.TabStop = true;
            this.Text9.Text = "Κείμενο Αποστολής";
            this.Text9.UseVisualStyleBackColor = true;
            this.Text9.Click += new System.EventHandler(this.Text1_Click);
            // 
            // Text8
            // 
            this.Text8.AutoSize = true;
            this.Text8.Location = new System.Drawing.Point(12, 196);
            this.Text8.Name = "Text8";
            this.Text8.Size = new System.Drawing.Size(129, 19);
            this.Text8.TabIndex = 18;
            this.Text8.TabStop = true;
            this.Text8.Text = "Κείμενο Αποστολής";
            this.Text8.UseVisualStyleBackColor = true;
            this.Text8.Click += new System.EventHandler(this.Text1_Click);
            // 
            // Text7
            // 
            this.Text7.AutoSize = true;
            this.Text7.Location = new System.Drawing.Point(12, 171);
            this.Text7.Name = "Text7";
            this.Text7.Size = new System.Drawing.Size(129, 19);
            this.Text7.TabIndex = 17;
            this.Text7.TabStop = true;
            this.Text7.Text = "Κείμενο Αποστολής";
            this.Text7.UseVisualStyleBackColor = true;
            this.Text7.Click += new System.EventHandler(this.Text1_Click);
            // 
            // Text6
            // 
            this.Text6.AutoSize = true;
            this.Text6.Location = new System.Drawing.Point(12, 146);
            this.Text6.Name = "Text6";
            this.Text6.Size = new System.Drawing.Size(129, 19);
            this.Text6.TabIndex = 16;
            this.Text6.TabStop = true;
            this.Text6.Text = "Κείμενο Αποστολής";
            this.Text6.UseVisualStyleBackColor = true;
            this.Text6.Click += new System.EventHandler(this.Text1_Click);
            // 
            // Text5
            // 
            this.Text5.AutoSize = true;
            this.Text5.Location = new System.Drawing.Point(12, 121);
            this.Text5.Name = "Text5";
            this.Text5.Size = new System.Drawing.Size(129, 19);
            this.Text5.TabIndex = 15;
            this.Text5.TabStop = true;
            this.Text5.Text = "Κείμενο Αποστολής";
            this.Text5.UseVisualStyleBackColor = true;
            this.Text5.Click += new System.EventHandler(this.Text1_Click);
            // 
            // Text4
            // 
            this.Text4.AutoSize = true;
            this.Text4.Location = new System.Drawing.Point(12, 96);
            this.Text4.Name = "Text4";
            this.Text4.Size = new System.Drawing.Size(129, 19);
            this.Text4.TabIndex = 14;
            this.Text4.TabStop = true;
            this.Text4.Text = "Κείμενο Αποστολής";
            this.Text4.UseVisualStyleBackColor = true;
            this.Text4.Click += new System.EventHandler(this.Text1_Click);
            // 
            // Text3
            // 
            this.Text3.AutoSize = true;
            this.Text3.Location = new System.Drawing.Point(12, 71);
            this.Text3.Name = "Text3";
            this.Text3.Size = new System.Drawing.Size(129, 19);
            this.Text3.TabIndex = 13;
            this.Text3.TabStop = true;
            this.Text3.Text = "Κείμενο Αποστολής";
            this.Text3.UseVisualStyleBackColor = true;
            this.Text3.Click += new System.EventHandler(this.Text1_Click);
            // 
            // Text2
            // 
            this.Text2.AutoSize = true;
            this.Text2.Location = new System.Drawing.Point(12, 46);
            this.Text2.Name = "Text2";
            this.Text2.Size = new System.Drawing.Size(129, 19);
            this.Text2.TabIndex = 12;
            this.Text2.TabStop = true;
            this.Text2.Text = "Κείμενο Αποστολής";
            this.Text2.UseVisualStyleBackColor = true;
            this.Text2.Click += new System.EventHandler(this.Text1_Click);
            // 
            // Text1
            // 
            this.Text1.AutoSize = true;
            this.Text1.Location = new System.Drawing.Point(12, 21);
            this.Text1.Name = "Text1";
            this.Text1.Size = new System.Drawing.Size(129, 19);
            this.Text1.TabIndex = 11;
            this.Text1.TabStop = true;
            this.Text1.Text = "Κείμενο Αποστολής";
            this.Text1.UseVisualStyleBackColor = true;
            this.Text1.Click += new System.EventHandler(this.Text1_Click);
            // 
            // TextBottomPanel
            // 
            this.TextBottomPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.TextBottomPanel.Controls.Add(this.ToCapital);
            this.TextBottomPanel.Controls.Add(this.SmSCancelSendButton);
            this.TextBottomPanel.Controls.Add(this.SmSSendButton);
            this.TextBottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.TextBottomPanel.Location = new System.Drawing.Point(3, 629);
            this.TextBottomPanel.Name = "TextBottomPanel";
            this.TextBottomPanel.Size = new System.Drawing.Size(1232, 77);
            this.TextBottomPanel.TabIndex = 4;
            // 
            // ToCapital
            // 
            this.ToCapital.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.ToCapital.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ToCapital.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ToCapital.ImageIndex = 2;
            this.ToCapital.ImageList = this.imageList1;
            this.ToCapital.Location = new System.Drawing.Point(669, 20);
            this.ToCapital.Name = "ToCapital";
            this.ToCapital.Size = new System.Drawing.Size(98, 35);
            this.ToCapital.TabIndex = 30;
            this.ToCapital.Text = "Κεφαλαία";
            this.ToCapital.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.ToCapital, "Μετατροπή σε Κεφαλαία");
            this.ToCapital.UseVisualStyleBackColor = false;
            this.ToCapital.Click += new System.EventHandler(this.ToCapital_Click);
            // 
            // SmSCancelSendButton
            // 
            this.SmSCancelSendButton.BackColor = System.Drawing.Color.IndianRed;
            this.SmSCancelSendButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.SmSCancelSendButton.ImageIndex = 11;
            this.SmSCancelSendButton.ImageList = this.imageList1;
            this.SmSCancelSendButton.Location = new System.Drawing.Point(558, 16);
            this.SmSCancelSendButton.Name = "SmSCancelSendButton";
            this.SmSCancelSendButton.Size = new System.Drawing.Size(108, 41);
            this.SmSCancelSendButton.TabIndex = 5;
            this.SmSCancelSendButton.Text = "Ακύρωση";
            this.SmSCancelSendButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.SmSCancelSendButton.UseVisualStyleBackColor = false;
            this.SmSCancelSendButton.Click += new System.EventHandler(this.SmSCancelSendButton_Click);
            // 
            // SmSSendButton
            // 
            this.SmSSendButton.BackColor = System.Drawing.Color.CadetBlue;
            this.SmSSendButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.SmSSendButton.ImageIndex = 15;
            this.SmSSendButton.ImageList = this.imageList1;
            this.SmSSendButton.Location = new System.Drawing.Point(385, 16);
            this.SmSSendButton.Name = "SmSSendButton";
            this.SmSSendButton.Size = new System.Drawing.Size(165, 41);
            this.SmSSendButton.TabIndex = 4;
            this.SmSSendButton.Text = "Αποστολή Μηνυμάτων";
            this.SmSSendButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.SmSSendButton.UseVisualStyleBackColor = false;
            this.SmSSendButton.Click += new System.EventHandler(this.SmSSendButton_Click);
            // 
            // ProfileTab
            // 
            this.ProfileTab.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.ProfileTab.Controls.Add(this.RightProfilePanel);
            this.ProfileTab.Controls.Add(this.LeftProfilePanel);
            this.ProfileTab.ImageIndex = 5;
            this.ProfileTab.Location = new System.Drawing.Point(4, 32);
            this.ProfileTab.Name = "ProfileTab";
            this.ProfileTab.Padding = new System.Windows.Forms.Padding(3);
            this.ProfileTab.Size = new System.Drawing.Size(1238, 709);
            this.ProfileTab.TabIndex = 3;
            this.ProfileTab.Text = "Profiles Αποστολών";
            // 
            // RightProfilePanel
            // 
            this.RightProfilePanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.RightProfilePanel.Controls.Add(this.HelpLabel);
            this.RightProfilePanel.Controls.Add(this.ButtonsPanel);
            this.RightProfilePanel.Controls.Add(this.ProfileBody);
            this.RightProfilePanel.Controls.Add(this.label27);
            this.RightProfilePanel.Controls.Add(this.ProfileHeader);
            this.RightProfilePanel.Controls.Add(this.label25);
            this.RightProfilePanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.RightProfilePanel.Location = new System.Drawing.Point(447, 3);
            this.RightProfilePanel.Name = "RightProfilePanel";
            this.RightProfilePanel.Size = new System.Drawing.Size(751, 703);
            this.RightProfilePanel.TabIndex = 1;
            // 
            // HelpLabel
            // 
            this.HelpLabel.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.HelpLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.HelpLabel.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.HelpLabel.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.HelpLabel.Location = new System.Drawing.Point(0, 482);
            this.HelpLabel.Name = "HelpLabel";
            this.HelpLabel.Size = new System.Drawing.Size(747, 150);
            this.HelpLabel.TabIndex = 32;
            this.HelpLabel.Text = "Πατήστε New για οδηγίες. Πάντα να κρατάτε Backup.";
            this.HelpLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ButtonsPanel
            // 
            this.ButtonsPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ButtonsPanel.Controls.Add(this.ProfileId);
            this.ButtonsPanel.Controls.Add(this.ApplyProfile);
            this.ButtonsPanel.Controls.Add(this.DeleteProfile);
            this.ButtonsPanel.Controls.Add(this.NewProfile);
            this.ButtonsPanel.Controls.Add(this.SaveProfile);
            this.ButtonsPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.ButtonsPanel.Location = new System.Drawing.Point(0, 382);
            this.ButtonsPanel.Name = "ButtonsPanel";
            this.ButtonsPanel.Size = new System.Drawing.Size(747, 100);
            this.ButtonsPanel.TabIndex = 31;
            // 
            // ProfileId
            // 
            this.ProfileId.Location = new System.Drawing.Point(15, 38);
            this.ProfileId.Name = "ProfileId";
            this.ProfileId.Size = new System.Drawing.Size(35, 21);
            this.ProfileId.TabIndex = 5;
            this.ProfileId.Text = "0";
            this.ProfileId.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ProfileId.Visible = false;
            // 
            // ApplyProfile
            // 
            this.ApplyProfile.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ApplyProfile.ImageIndex = 2;
            this.ApplyProfile.ImageList = this.imageList1;
            this.ApplyProfile.Location = new System.Drawing.Point(443, 28);
            this.ApplyProfile.Name = "ApplyProfile";
            this.ApplyProfile.Size = new System.Drawing.Size(100, 41);
            this.ApplyProfile.TabIndex = 4;
            this.ApplyProfile.Text = "Εφαρμογή";
            this.ApplyProfile.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.ApplyProfile, "Βάζει τις επιλογές που έχετε αποθηκεύσει.");
            this.ApplyProfile.UseVisualStyleBackColor = false;
            this.ApplyProfile.Click += new System.EventHandler(this.ApplyProfile_Click);
            // 
            // DeleteProfile
            // 
            this.DeleteProfile.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.DeleteProfile.ImageIndex = 16;
            this.DeleteProfile.ImageList = this.imageList1;
            this.DeleteProfile.Location = new System.Drawing.Point(336, 28);
            this.DeleteProfile.Name = "DeleteProfile";
            this.DeleteProfile.Size = new System.Drawing.Size(100, 41);
            this.DeleteProfile.TabIndex = 2;
            this.DeleteProfile.Text = "Delete";
            this.DeleteProfile.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.DeleteProfile.UseVisualStyleBackColor = false;
            this.DeleteProfile.Click += new System.EventHandler(this.DeleteProfile_Click);
            // 
            // NewProfile
            // 
            this.NewProfile.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.NewProfile.ImageIndex = 0;
            this.NewProfile.ImageList = this.imageList1;
            this.NewProfile.Location = new System.Drawing.Point(122, 28);
            this.NewProfile.Name = "NewProfile";
            this.NewProfile.Size = new System.Drawing.Size(100, 41);
            this.NewProfile.TabIndex = 1;
            this.NewProfile.Text = "New";
            this.NewProfile.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.NewProfile, "Εισαγωγή Νέου Profile");
            this.NewProfile.UseVisualStyleBackColor = false;
            this.NewProfile.Click += new System.EventHandler(this.NewProfile_Click);
            // 
            // SaveProfile
            // 
            this.SaveProfile.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.SaveProfile.ImageIndex = 5;
            this.SaveProfile.ImageList = this.imageList1;
            this.SaveProfile.Location = new System.Drawing.Point(229, 28);
            this.SaveProfile.Name = "SaveProfile";
            this.SaveProfile.Size = new System.Drawing.Size(100, 41);
            this.SaveProfile.TabIndex = 0;
            this.SaveProfile.Text = "Save";
            this.SaveProfile.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.SaveProfile, "Βάλτε Ολες τις επιλογές που επιθυμείτε και πατήστε αποθήκευση.");
            this.SaveProfile.UseVisualStyleBackColor = false;
            this.SaveProfile.Click += new System.EventHandler(this.SaveProfile_Click);
            // 
            // ProfileBody
            // 
            this.ProfileBody.Dock = System.Windows.Forms.DockStyle.Top;
            this.ProfileBody.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.ProfileBody.Location = new System.Drawing.Point(0, 119);
            this.ProfileBody.Multiline = true;
            this.ProfileBody.Name = "ProfileBody";
            this.ProfileBody.Size = new System.Drawing.Size(747, 263);
            this.ProfileBody.TabIndex = 30;
            // 
            // label27
            // 
            this.label27.BackColor = System.Drawing.Color.SteelBlue;
            this.label27.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label27.Dock = System.Windows.Forms.DockStyle.Top;
            this.label27.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.label27.Location = new System.Drawing.Point(0, 89);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(747, 30);
            this.label27.TabIndex = 29;
            this.label27.Text = "Κείμενο Προς Αποστολή";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ProfileHeader
            // 
            this.ProfileHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.ProfileHeader.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.ProfileHeader.Location = new System.Drawing.Point(0, 30);
            this.ProfileHeader.Multiline = true;
            this.ProfileHeader.Name = "ProfileHeader";
            this.ProfileHeader.Size = new System.Drawing.Size(747, 59);
            this.ProfileHeader.TabIndex = 28;
            // 
            // label25
            // 
            this.label25.BackColor = System.Drawing.Color.SteelBlue;
            this.label25.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label25.Dock = System.Windows.Forms.DockStyle.Top;
            this.label25.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.label25.Location = new System.Drawing.Point(0, 0);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(747, 30);
            this.label25.TabIndex = 27;
            this.label25.Text = "Περιγραφή Profile";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LeftProfilePanel
            // 
            this.LeftProfilePanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LeftProfilePanel.Controls.Add(this.ProfilesGrid);
            this.LeftProfilePanel.Controls.Add(this.label23);
            this.LeftProfilePanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.LeftProfilePanel.Location = new System.Drawing.Point(3, 3);
            this.LeftProfilePanel.Name = "LeftProfilePanel";
            this.LeftProfilePanel.Size = new System.Drawing.Size(444, 703);
            this.LeftProfilePanel.TabIndex = 0;
            // 
            // ProfilesGrid
            // 
            this.ProfilesGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ProfilesGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ProfilesGrid.Location = new System.Drawing.Point(0, 30);
            this.ProfilesGrid.MultiSelect = false;
            this.ProfilesGrid.Name = "ProfilesGrid";
            this.ProfilesGrid.Size = new System.Drawing.Size(440, 669);
            this.ProfilesGrid.TabIndex = 28;
            this.ProfilesGrid.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ProfilesGrid_MouseClick);
            this.ProfilesGrid.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ProfilesGrid_MouseDoubleClick);
            // 
            // label23
            // 
            this.label23.BackColor = System.Drawing.Color.SteelBlue;
            this.label23.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label23.Dock = System.Windows.Forms.DockStyle.Top;
            this.label23.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.label23.Location = new System.Drawing.Point(0, 0);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(440, 30);
            this.label23.TabIndex = 27;
            this.label23.Text = "Ετοιμα Profiles Αποστολών";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SendBackGroundWorker
            // 
            this.SendBackGroundWorker.WorkerSupportsCancellation = true;
            this.SendBackGroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.SendBackGroundWorker_DoWork);
            this.SendBackGroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.SendBackGroundWorker_RunWorkerCompleted);
            // 
            // PolicyForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1310, 811);
            this.Controls.Add(this.MainTab);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "PolicyForm";
            this.Text = "Αποστολή SMS για Συμβόλαια";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PolicyForm_FormClosing);
            this.Load += new System.EventHandler(this.PolicyForm_Load);
            this.Resize += new System.EventHandler(this.PolicyForm_Resize);
            this.MainTab.ResumeLayout(false);
            this.FilterTab.ResumeLayout(false);
            this.PolicySelectionTab.ResumeLayout(false);
            this.PolicyMainTab.ResumeLayout(false);
            this.BothBranchPanels.ResumeLayout(false);
            this.PotypePanel.ResumeLayout(false);
            this.NewRenewPanel.ResumeLayout(false);
            this.NewRenewPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PolicyCategoryGrid)).EndInit();
            this.BranchPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.BranchGrid)).EndInit();
            this.LeftPanel1.ResumeLayout(false);
            this.PolicyStatusPanel.ResumeLayout(false);
            this.PolicyStatus.ResumeLayout(false);
            this.PolicyBalance.ResumeLayout(false);
            this.AgentPanel.ResumeLayout(false);
            this.AgentPanel.PerformLayout();
            this.Panel1.ResumeLayout(false);
            this.EmailPanel.ResumeLayout(false);
            this.EmailPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.EmailPicture)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.AgentsGrid)).EndInit();
            this.AgentSelectionPanel.ResumeLayout(false);
            this.AgentSelectionPanel.PerformLayout();
            this.PolicyDates.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.PolicySecondaryTab.ResumeLayout(false);
            this.ExistingCoversPanel.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ExistingCoverGrid)).EndInit();
            this.NotExistingCoversPanel.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NotExistingCoverGrid)).EndInit();
            this.InscoPanel.ResumeLayout(false);
            this.InscoFilterPanel.ResumeLayout(false);
            this.InscoFilterPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.InscoGrid)).EndInit();
            this.ResultsTab.ResumeLayout(false);
            this.ResultsTopPanel.ResumeLayout(false);
            this.ResultsTopPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ResultsGrid)).EndInit();
            this.SendTab.ResumeLayout(false);
            this.SmSBodyPanel.ResumeLayout(false);
            this.SmSBodyPanel.PerformLayout();
            this.TextRightPanel.ResumeLayout(false);
            this.SendLaterGroup.ResumeLayout(false);
            this.SendLaterGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.policysmstestbox.ResumeLayout(false);
            this.policysmstestbox.PerformLayout();
            this.TitlePanel.ResumeLayout(false);
            this.TitlePanel.PerformLayout();
            this.TextBottomPanel.ResumeLayout(false);
            this.ProfileTab.ResumeLayout(false);
            this.RightProfilePanel.ResumeLayout(false);
            this.RightProfilePanel.PerformLayout();
            this.ButtonsPanel.ResumeLayout(false);
            this.ButtonsPanel.PerformLayout();
            this.LeftProfilePanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ProfilesGrid)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
