namespace InsuranceSmS
{
	partial class CustomerForm : global::System.Windows.Forms.Form
	{
		//Form overrides dispose to clean up the component list.
		[global::System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;

		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[global::System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(CustomerForm));
			LeftPanel = new global::System.Windows.Forms.Panel();
			AgentPanel = new global::System.Windows.Forms.Panel();
			this.AgentGroup4 = new global::System.Windows.Forms.ComboBox();
			this.AgentGroup3 = new global::System.Windows.Forms.ComboBox();
			this.label11 = new global::System.Windows.Forms.Label();
			this.label10 = new global::System.Windows.Forms.Label();
			this.AgentGroup2 = new global::System.Windows.Forms.ComboBox();
			this.label9 = new global::System.Windows.Forms.Label();
			this.AgentGroup1 = new global::System.Windows.Forms.ComboBox();
			this.AgentCategory = new global::System.Windows.Forms.ComboBox();
			this.label7 = new global::System.Windows.Forms.Label();
			this.label8 = new global::System.Windows.Forms.Label();
			MarketingPanel = new global::System.Windows.Forms.Panel();
			this.ActiveCustomer = new global::System.Windows.Forms.CheckBox();
			this.NewCustomer = new global::System.Windows.Forms.CheckBox();
			this.Marketing = new global::System.Windows.Forms.CheckBox();
			RegDatePanel = new global::System.Windows.Forms.Panel();
			this.ToRegDate = new global::System.Windows.Forms.DateTimePicker();
			this.FromRegDate = new global::System.Windows.Forms.DateTimePicker();
			this.label5 = new global::System.Windows.Forms.Label();
			this.label6 = new global::System.Windows.Forms.Label();
			this.RegDate = new global::System.Windows.Forms.CheckBox();
			this.ChristianNameDay = new global::System.Windows.Forms.CheckBox();
			BithDatePanel = new global::System.Windows.Forms.Panel();
			this.ToBirthDate = new global::System.Windows.Forms.DateTimePicker();
			this.FromBirthDate = new global::System.Windows.Forms.DateTimePicker();
			this.label3 = new global::System.Windows.Forms.Label();
			this.label4 = new global::System.Windows.Forms.Label();
			this.BirthDay = new global::System.Windows.Forms.CheckBox();
			ChristianNameDayPanel = new global::System.Windows.Forms.Panel();
			this.ToChristianDate = new global::System.Windows.Forms.DateTimePicker();
			this.FromChristianDate = new global::System.Windows.Forms.DateTimePicker();
			this.label2 = new global::System.Windows.Forms.Label();
			this.label1 = new global::System.Windows.Forms.Label();
			CustomerPanel = new global::System.Windows.Forms.Panel();
			this.label120 = new global::System.Windows.Forms.Label();
			this.label121 = new global::System.Windows.Forms.Label();
			this.Group2 = new global::System.Windows.Forms.ComboBox();
			this.Group1 = new global::System.Windows.Forms.ComboBox();
			this.label122 = new global::System.Windows.Forms.Label();
			this.Payment = new global::System.Windows.Forms.ComboBox();
			this.label123 = new global::System.Windows.Forms.Label();
			this.Category = new global::System.Windows.Forms.ComboBox();
			this.Apply = new global::System.Windows.Forms.Button();
			this.imageList1 = new global::System.Windows.Forms.ImageList(components);
			this.MainTab = new global::System.Windows.Forms.TabControl();
			FilterTab = new global::System.Windows.Forms.TabPage();
			AgentsPanel = new global::System.Windows.Forms.Panel();
			AgentSelectionPanel = new global::System.Windows.Forms.Panel();
			this.UnSelectAllAgents = new global::System.Windows.Forms.Button();
			this.label18 = new global::System.Windows.Forms.Label();
			this.SelectAllAgents = new global::System.Windows.Forms.Button();
			this.AgentsGrid = new global::System.Windows.Forms.DataGridView();
			NotBranchPanel = new global::System.Windows.Forms.Panel();
			this.panel2 = new global::System.Windows.Forms.Panel();
			this.NotHasPolicyInsCo = new global::System.Windows.Forms.ComboBox();
			this.label13 = new global::System.Windows.Forms.Label();
			this.NotHasBranchGrid = new global::System.Windows.Forms.DataGridView();
			this.label14 = new global::System.Windows.Forms.Label();
			BranchPanel = new global::System.Windows.Forms.Panel();
			HasPolicyInsurancePanel = new global::System.Windows.Forms.Panel();
			this.HasPolicyInsCo = new global::System.Windows.Forms.ComboBox();
			this.label39 = new global::System.Windows.Forms.Label();
			this.HasBranchGrid = new global::System.Windows.Forms.DataGridView();
			this.label12 = new global::System.Windows.Forms.Label();
			BottomPanel = new global::System.Windows.Forms.Panel();
			ReclaimsTab = new global::System.Windows.Forms.TabPage();
			panel10 = new global::System.Windows.Forms.Panel();
			SelectAllInscosPanel = new global::System.Windows.Forms.Panel();
			this.UnSelectAllInscos = new global::System.Windows.Forms.Button();
			this.SelectAllInscos = new global::System.Windows.Forms.Button();
			this.ReclaimsInscoGrid = new global::System.Windows.Forms.DataGridView();
			this.label86 = new global::System.Windows.Forms.Label();
			ReclaimsPanel = new global::System.Windows.Forms.Panel();
			this.ReclaimsResultsButton = new global::System.Windows.Forms.Button();
			panel14 = new global::System.Windows.Forms.Panel();
			this.label90 = new global::System.Windows.Forms.Label();
			this.ReclaimsBranchDescription = new global::System.Windows.Forms.ComboBox();
			this.label89 = new global::System.Windows.Forms.Label();
			NewExpirePanel = new global::System.Windows.Forms.Panel();
			this.label96 = new global::System.Windows.Forms.Label();
			this.label80 = new global::System.Windows.Forms.Label();
			this.EnableNewExpireDate = new global::System.Windows.Forms.CheckBox();
			this.label79 = new global::System.Windows.Forms.Label();
			this.label78 = new global::System.Windows.Forms.Label();
			this.FromNewExpireDate = new global::System.Windows.Forms.DateTimePicker();
			this.ToNewExpireDate = new global::System.Windows.Forms.DateTimePicker();
			panel15 = new global::System.Windows.Forms.Panel();
			this.label95 = new global::System.Windows.Forms.Label();
			this.label91 = new global::System.Windows.Forms.Label();
			this.EnableExpireDate = new global::System.Windows.Forms.CheckBox();
			this.label92 = new global::System.Windows.Forms.Label();
			this.label93 = new global::System.Windows.Forms.Label();
			this.FromReclaimsExpireDate = new global::System.Windows.Forms.DateTimePicker();
			this.ToReclaimsExpireDate = new global::System.Windows.Forms.DateTimePicker();
			this.label77 = new global::System.Windows.Forms.Label();
			ResultsTab = new global::System.Windows.Forms.TabPage();
			ResultsTopPanel = new global::System.Windows.Forms.Panel();
			this.SendLabel = new global::System.Windows.Forms.Label();
			this.Excel = new global::System.Windows.Forms.Button();
			this.ResultsGrid = new global::System.Windows.Forms.DataGridView();
			SendTab = new global::System.Windows.Forms.TabPage();
			SmSBodyPanel = new global::System.Windows.Forms.Panel();
			this.SmSEmailHeader = new global::System.Windows.Forms.TextBox();
			TextRightPanel = new global::System.Windows.Forms.Panel();
			this.IwReason = new global::System.Windows.Forms.ComboBox();
			this.label15 = new global::System.Windows.Forms.Label();
			SendLaterGroup = new global::System.Windows.Forms.GroupBox();
			this.pictureBox3 = new global::System.Windows.Forms.PictureBox();
			this.SendLater = new global::System.Windows.Forms.RadioButton();
			this.LaterSendTime = new global::System.Windows.Forms.DateTimePicker();
			this.SendNow = new global::System.Windows.Forms.RadioButton();
			this.LaterSendDate = new global::System.Windows.Forms.DateTimePicker();
			policysmstestbox = new global::System.Windows.Forms.GroupBox();
			this.label43 = new global::System.Windows.Forms.Label();
			this.TestStatus = new global::System.Windows.Forms.Label();
			this.label32 = new global::System.Windows.Forms.Label();
			this.TestMobile = new global::System.Windows.Forms.TextBox();
			this.TestButton = new global::System.Windows.Forms.Button();
			this.SmSText = new global::System.Windows.Forms.TextBox();
			TitlePanel = new global::System.Windows.Forms.Panel();
			this.SendingLabel = new global::System.Windows.Forms.Label();
			this.Text10 = new global::System.Windows.Forms.RadioButton();
			this.Text9 = new global::System.Windows.Forms.RadioButton();
			this.Text8 = new global::System.Windows.Forms.RadioButton();
			this.Text7 = new global::System.Windows.Forms.RadioButton();
			this.Text6 = new global::System.Windows.Forms.RadioButton();
			this.Text5 = new global::System.Windows.Forms.RadioButton();
			this.Text4 = new global::System.Windows.Forms.RadioButton();
			this.Text3 = new global::System.Windows.Forms.RadioButton();
			this.Text2 = new global::System.Windows.Forms.RadioButton();
			this.Text1 = new global::System.Windows.Forms.RadioButton();
			TextBottomPanel = new global::System.Windows.Forms.Panel();
			this.ToCapital = new global::System.Windows.Forms.Button();
			this.SmSCancelSendButton = new global::System.Windows.Forms.Button();
			this.SmSSendButton = new global::System.Windows.Forms.Button();
			this.toolTip1 = new global::System.Windows.Forms.ToolTip(components);
			this.SendBackGroundWorker = new global::System.ComponentModel.BackgroundWorker();
			DatesPanel = new global::System.Windows.Forms.Panel();
			this.label16 = new global::System.Windows.Forms.Label();
			this.label17 = new global::System.Windows.Forms.Label();
			EmailPanel = new global::System.Windows.Forms.Panel();
			this.HasEmail = new global::System.Windows.Forms.RadioButton();
			this.NotHasEmail = new global::System.Windows.Forms.RadioButton();
			this.AllEmail = new global::System.Windows.Forms.RadioButton();
			EmailPicture = new global::System.Windows.Forms.PictureBox();
			LeftPanel.SuspendLayout();
			AgentPanel.SuspendLayout();
			MarketingPanel.SuspendLayout();
			RegDatePanel.SuspendLayout();
			BithDatePanel.SuspendLayout();
			ChristianNameDayPanel.SuspendLayout();
			CustomerPanel.SuspendLayout();
			MainTab.SuspendLayout();
			FilterTab.SuspendLayout();
			AgentsPanel.SuspendLayout();
			AgentSelectionPanel.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)AgentsGrid).BeginInit();
			NotBranchPanel.SuspendLayout();
			panel2.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)NotHasBranchGrid).BeginInit();
			BranchPanel.SuspendLayout();
			HasPolicyInsurancePanel.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)HasBranchGrid).BeginInit();
			BottomPanel.SuspendLayout();
			ReclaimsTab.SuspendLayout();
			panel10.SuspendLayout();
			SelectAllInscosPanel.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)ReclaimsInscoGrid).BeginInit();
			ReclaimsPanel.SuspendLayout();
			panel14.SuspendLayout();
			NewExpirePanel.SuspendLayout();
			panel15.SuspendLayout();
			ResultsTab.SuspendLayout();
			ResultsTopPanel.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)ResultsGrid).BeginInit();
			SendTab.SuspendLayout();
			SmSBodyPanel.SuspendLayout();
			TextRightPanel.SuspendLayout();
			SendLaterGroup.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)pictureBox3).BeginInit();
			policysmstestbox.SuspendLayout();
			TitlePanel.SuspendLayout();
			TextBottomPanel.SuspendLayout();
			DatesPanel.SuspendLayout();
			EmailPanel.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)EmailPicture).BeginInit();
			SuspendLayout();
			// 
			// LeftPanel
			// 
			LeftPanel.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
			LeftPanel.Controls.Add(AgentPanel);
			LeftPanel.Controls.Add(DatesPanel);
			LeftPanel.Controls.Add(CustomerPanel);
			LeftPanel.Dock = global::System.Windows.Forms.DockStyle.Left;
			LeftPanel.Location = new global::System.Drawing.Point(3, 3);
			LeftPanel.Name = "LeftPanel";
			LeftPanel.Size = new global::System.Drawing.Size(309, 735);
			LeftPanel.TabIndex = 0;
			// 
			// AgentPanel
			// 
			AgentPanel.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
			AgentPanel.Controls.Add(this.label16);
			AgentPanel.Controls.Add(this.AgentGroup4);
			AgentPanel.Controls.Add(this.AgentGroup3);
			AgentPanel.Controls.Add(this.label11);
			AgentPanel.Controls.Add(this.label10);
			AgentPanel.Controls.Add(this.AgentGroup2);
			AgentPanel.Controls.Add(this.label9);
			AgentPanel.Controls.Add(this.AgentGroup1);
			AgentPanel.Controls.Add(this.AgentCategory);
			AgentPanel.Controls.Add(this.label7);
			AgentPanel.Controls.Add(this.label8);
			AgentPanel.Dock = global::System.Windows.Forms.DockStyle.Top;
			AgentPanel.Location = new global::System.Drawing.Point(0, 486);
			AgentPanel.Name = "AgentPanel";
			AgentPanel.Size = new global::System.Drawing.Size(305, 207);
			AgentPanel.TabIndex = 8;
			// 
			// AgentGroup4
			// 
			this.AgentGroup4.AutoCompleteMode = global::System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.AgentGroup4.AutoCompleteSource = global::System.Windows.Forms.AutoCompleteSource.ListItems;
			this.AgentGroup4.FormattingEnabled = true;
			this.AgentGroup4.Location = new global::System.Drawing.Point(154, 160);
			this.AgentGroup4.Name = "AgentGroup4";
			this.AgentGroup4.Size = new global::System.Drawing.Size(137, 23);
			this.AgentGroup4.Sorted = true;
			this.AgentGroup4.TabIndex = 26;
			this.AgentGroup4.DropDown += new global::System.EventHandler(this.Category_DropDown);
			// 
			// AgentGroup3
			// 
			this.AgentGroup3.AutoCompleteMode = global::System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.AgentGroup3.AutoCompleteSource = global::System.Windows.Forms.AutoCompleteSource.ListItems;
			this.AgentGroup3.FormattingEnabled = true;
			this.AgentGroup3.Location = new global::System.Drawing.Point(154, 130);
			this.AgentGroup3.Name = "AgentGroup3";
			this.AgentGroup3.Size = new global::System.Drawing.Size(137, 23);
			this.AgentGroup3.Sorted = true;
			this.AgentGroup3.TabIndex = 25;
			this.AgentGroup3.DropDown += new global::System.EventHandler(this.Category_DropDown);
			// 
			// label11
			// 
			this.label11.BackColor = global::System.Drawing.SystemColors.GradientInactiveCaption;
			this.label11.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
			this.label11.Location = new global::System.Drawing.Point(12, 159);
			this.label11.Name = "label11";
			this.label11.Size = new global::System.Drawing.Size(137, 22);
			this.label11.TabIndex = 23;
			this.label11.Text = "Ομάδα 4 Συνεργάτη";
			this.label11.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label10
			// 
			this.label10.BackColor = global::System.Drawing.SystemColors.GradientInactiveCaption;
			this.label10.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
			this.label10.Location = new global::System.Drawing.Point(12, 129);
			this.label10.Name = "label10";
			this.label10.Size = new global::System.Drawing.Size(137, 22);
			this.label10.TabIndex = 21;
			this.label10.Text = "Ομάδα 3 Συνεργάτη";
			this.label10.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// AgentGroup2
			// 
			this.AgentGroup2.AutoCompleteMode = global::System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.AgentGroup2.AutoCompleteSource = global::System.Windows.Forms.AutoCompleteSource.ListItems;
			this.AgentGroup2.FormattingEnabled = true;
			this.AgentGroup2.Location = new global::System.Drawing.Point(154, 99);
			this.AgentGroup2.Name = "AgentGroup2";
			this.AgentGroup2.Size = new global::System.Drawing.Size(137, 23);
			this.AgentGroup2.Sorted = true;
			this.AgentGroup2.TabIndex = 20;
			this.AgentGroup2.DropDown += new global::System.EventHandler(this.Category_DropDown);
			// 
			// label9
			// 
			this.label9.BackColor = global::System.Drawing.SystemColors.GradientInactiveCaption;
			this.label9.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
			this.label9.Location = new global::System.Drawing.Point(12, 99);
			this.label9.Name = "label9";
			this.label9.Size = new global::System.Drawing.Size(137, 22);
			this.label9.TabIndex = 19;
			this.label9.Text = "Ομάδα 2 Συνεργάτη";
			this.label9.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// AgentGroup1
			// 
			this.AgentGroup1.AutoCompleteMode = global::System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.AgentGroup1.AutoCompleteSource = global::System.Windows.Forms.AutoCompleteSource.ListItems;
			this.AgentGroup1.FormattingEnabled = true;
			this.AgentGroup1.Location = new global::System.Drawing.Point(154, 69);
			this.AgentGroup1.Name = "AgentGroup1";
			this.AgentGroup1.Size = new global::System.Drawing.Size(137, 23);
			this.AgentGroup1.Sorted = true;
			this.AgentGroup1.TabIndex = 18;
			this.AgentGroup1.DropDown += new global::System.EventHandler(this.Category_DropDown);
			// 
			// AgentCategory
			// 
			this.AgentCategory.AutoCompleteMode = global::System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.AgentCategory.AutoCompleteSource = global::System.Windows.Forms.AutoCompleteSource.ListItems;
			this.AgentCategory.FormattingEnabled = true;
			this.AgentCategory.Location = new global::System.Drawing.Point(154, 39);
			this.AgentCategory.Name = "AgentCategory";
			this.AgentCategory.Size = new global::System.Drawing.Size(137, 23);
			this.AgentCategory.Sorted = true;
			this.AgentCategory.TabIndex = 17;
			this.AgentCategory.DropDown += new global::System.EventHandler(this.Category_DropDown);
			// 
			// label7
			// 
			this.label7.BackColor = global::System.Drawing.SystemColors.GradientInactiveCaption;
			this.label7.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
			this.label7.Location = new global::System.Drawing.Point(12, 69);
			this.label7.Name = "label7";
			this.label7.Size = new global::System.Drawing.Size(137, 22);
			this.label7.TabIndex = 16;
			this.label7.Text = "Ομάδα 1 Συνεργάτη";
			this.label7.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label8
			// 
			this.label8.BackColor = global::System.Drawing.SystemColors.GradientInactiveCaption;
			this.label8.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
			this.label8.Location = new global::System.Drawing.Point(12, 39);
			this.label8.Name = "label8";
			this.label8.Size = new global::System.Drawing.Size(137, 22);
			this.label8.TabIndex = 15;
			this.label8.Text = "Κατηγορία Συνεργάτη";
			this.label8.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// MarketingPanel
			// 
			MarketingPanel.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
			MarketingPanel.Controls.Add(this.ActiveCustomer);
			MarketingPanel.Controls.Add(this.NewCustomer);
			MarketingPanel.Dock = global::System.Windows.Forms.DockStyle.Top;
			MarketingPanel.Enabled = false;
			MarketingPanel.Location = new global::System.Drawing.Point(0, 232);
			MarketingPanel.Name = "MarketingPanel";
			MarketingPanel.Size = new global::System.Drawing.Size(301, 55);
			MarketingPanel.TabIndex = 7;
			// 
			// ActiveCustomer
			// 
			this.ActiveCustomer.AutoSize = true;
			this.ActiveCustomer.Location = new global::System.Drawing.Point(10, 3);
			this.ActiveCustomer.Name = "ActiveCustomer";
			this.ActiveCustomer.RightToLeft = global::System.Windows.Forms.RightToLeft.Yes;
			this.ActiveCustomer.Size = new global::System.Drawing.Size(121, 19);
			this.ActiveCustomer.TabIndex = 14;
			this.ActiveCustomer.Text = "Ενεργός Πελάτης";
			this.ActiveCustomer.UseVisualStyleBackColor = true;
			// 
			// NewCustomer
			// 
			this.NewCustomer.AutoSize = true;
			this.NewCustomer.Location = new global::System.Drawing.Point(27, 28);
			this.NewCustomer.Name = "NewCustomer";
			this.NewCustomer.RightToLeft = global::System.Windows.Forms.RightToLeft.Yes;
			this.NewCustomer.Size = new global::System.Drawing.Size(103, 19);
			this.NewCustomer.TabIndex = 15;
			this.NewCustomer.Text = "Νέος Πελάτης";
			this.NewCustomer.UseVisualStyleBackColor = true;
			// 
			// Marketing
			// 
			this.Marketing.BackColor = global::System.Drawing.Color.SteelBlue;
			this.Marketing.Dock = global::System.Windows.Forms.DockStyle.Top;
			this.Marketing.ForeColor = global::System.Drawing.SystemColors.ButtonHighlight;
			this.Marketing.Location = new global::System.Drawing.Point(0, 207);
			this.Marketing.Name = "Marketing";
			this.Marketing.Padding = new global::System.Windows.Forms.Padding(0, 0, 140, 0);
			this.Marketing.RightToLeft = global::System.Windows.Forms.RightToLeft.Yes;
			this.Marketing.Size = new global::System.Drawing.Size(301, 25);
			this.Marketing.TabIndex = 6;
			this.Marketing.Text = ": Marketing";
			this.Marketing.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
			this.Marketing.UseVisualStyleBackColor = false;
			this.Marketing.Click += new global::System.EventHandler(this.ChristianNameDay_Click);
			// 
			// RegDatePanel
			// 
			RegDatePanel.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
			RegDatePanel.Controls.Add(this.ToRegDate);
			RegDatePanel.Controls.Add(this.FromRegDate);
			RegDatePanel.Controls.Add(this.label5);
			RegDatePanel.Controls.Add(this.label6);
			RegDatePanel.Dock = global::System.Windows.Forms.DockStyle.Top;
			RegDatePanel.Enabled = false;
			RegDatePanel.Location = new global::System.Drawing.Point(0, 163);
			RegDatePanel.Name = "RegDatePanel";
			RegDatePanel.Size = new global::System.Drawing.Size(301, 44);
			RegDatePanel.TabIndex = 5;
			// 
			// ToRegDate
			// 
			this.ToRegDate.CustomFormat = "dd/MM";
			this.ToRegDate.Format = global::System.Windows.Forms.DateTimePickerFormat.Short;
			this.ToRegDate.Location = new global::System.Drawing.Point(211, 10);
			this.ToRegDate.Name = "ToRegDate";
			this.ToRegDate.Size = new global::System.Drawing.Size(85, 21);
			this.ToRegDate.TabIndex = 12;
			// 
			// FromRegDate
			// 
			this.FromRegDate.CustomFormat = "dd/MM";
			this.FromRegDate.Format = global::System.Windows.Forms.DateTimePickerFormat.Short;
			this.FromRegDate.Location = new global::System.Drawing.Point(67, 10);
			this.FromRegDate.Name = "FromRegDate";
			this.FromRegDate.Size = new global::System.Drawing.Size(85, 21);
			this.FromRegDate.TabIndex = 2;
			// 
			// label5
			// 
			this.label5.BackColor = global::System.Drawing.SystemColors.GradientInactiveCaption;
			this.label5.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
			this.label5.Location = new global::System.Drawing.Point(155, 9);
			this.label5.Name = "label5";
			this.label5.Size = new global::System.Drawing.Size(47, 22);
			this.label5.TabIndex = 11;
			this.label5.Text = "Μέχρι:";
			this.label5.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label6
			// 
			this.label6.BackColor = global::System.Drawing.SystemColors.GradientInactiveCaption;
			this.label6.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
			this.label6.Location = new global::System.Drawing.Point(12, 9);
			this.label6.Name = "label6";
			this.label6.Size = new global::System.Drawing.Size(47, 22);
			this.label6.TabIndex = 10;
			this.label6.Text = "Από:";
			this.label6.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// RegDate
			// 
			this.RegDate.BackColor = global::System.Drawing.Color.SteelBlue;
			this.RegDate.Dock = global::System.Windows.Forms.DockStyle.Top;
			this.RegDate.ForeColor = global::System.Drawing.SystemColors.ButtonHighlight;
			this.RegDate.Location = new global::System.Drawing.Point(0, 138);
			this.RegDate.Name = "RegDate";
			this.RegDate.Padding = new global::System.Windows.Forms.Padding(0, 0, 140, 0);
			this.RegDate.RightToLeft = global::System.Windows.Forms.RightToLeft.Yes;
			this.RegDate.Size = new global::System.Drawing.Size(301, 25);
			this.RegDate.TabIndex = 4;
			this.RegDate.Text = ": Ημερομηνία Εγγραφής";
			this.RegDate.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
			this.RegDate.UseVisualStyleBackColor = false;
			this.RegDate.Click += new global::System.EventHandler(this.ChristianNameDay_Click);
			// 
			// ChristianNameDay
			// 
			this.ChristianNameDay.BackColor = global::System.Drawing.Color.SteelBlue;
			this.ChristianNameDay.Dock = global::System.Windows.Forms.DockStyle.Top;
			this.ChristianNameDay.ForeColor = global::System.Drawing.SystemColors.ButtonHighlight;
			this.ChristianNameDay.Location = new global::System.Drawing.Point(0, 0);
			this.ChristianNameDay.Name = "ChristianNameDay";
			this.ChristianNameDay.Padding = new global::System.Windows.Forms.Padding(0, 0, 140, 0);
			this.ChristianNameDay.RightToLeft = global::System.Windows.Forms.RightToLeft.Yes;
			this.ChristianNameDay.Size = new global::System.Drawing.Size(301, 25);
			this.ChristianNameDay.TabIndex = 1;
			this.ChristianNameDay.Text = ": Ονομαστική Εορτή ";
			this.ChristianNameDay.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
			this.ChristianNameDay.UseVisualStyleBackColor = false;
			this.ChristianNameDay.Click += new global::System.EventHandler(this.ChristianNameDay_Click);
			// 
			// BithDatePanel
			// 
			BithDatePanel.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
			BithDatePanel.Controls.Add(this.ToBirthDate);
			BithDatePanel.Controls.Add(this.FromBirthDate);
			BithDatePanel.Controls.Add(this.label3);
			BithDatePanel.Controls.Add(this.label4);
			BithDatePanel.Dock = global::System.Windows.Forms.DockStyle.Top;
			BithDatePanel.Enabled = false;
			BithDatePanel.Location = new global::System.Drawing.Point(0, 94);
			BithDatePanel.Name = "BithDatePanel";
			BithDatePanel.Size = new global::System.Drawing.Size(301, 44);
			BithDatePanel.TabIndex = 3;
			// 
			// ToBirthDate
			// 
			this.ToBirthDate.CustomFormat = "dd/MM";
			this.ToBirthDate.Format = global::System.Windows.Forms.DateTimePickerFormat.Custom;
			this.ToBirthDate.Location = new global::System.Drawing.Point(211, 10);
			this.ToBirthDate.Name = "ToBirthDate";
			this.ToBirthDate.Size = new global::System.Drawing.Size(80, 21);
			this.ToBirthDate.TabIndex = 12;
			// 
			// FromBirthDate
			// 
			this.FromBirthDate.CustomFormat = "dd/MM";
			this.FromBirthDate.Format = global::System.Windows.Forms.DateTimePickerFormat.Custom;
			this.FromBirthDate.Location = new global::System.Drawing.Point(67, 10);
			this.FromBirthDate.Name = "FromBirthDate";
			this.FromBirthDate.Size = new global::System.Drawing.Size(80, 21);
			this.FromBirthDate.TabIndex = 2;
			// 
			// label3
			// 
			this.label3.BackColor = global::System.Drawing.SystemColors.GradientInactiveCaption;
			this.label3.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
			this.label3.Location = new global::System.Drawing.Point(155, 9);
			this.label3.Name = "label3";
			this.label3.Size = new global::System.Drawing.Size(47, 22);
			this.label3.TabIndex = 11;
			this.label3.Text = "Μέχρι:";
			this.label3.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label4
			// 
			this.label4.BackColor = global::System.Drawing.SystemColors.GradientInactiveCaption;
			this.label4.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
			this.label4.Location = new global::System.Drawing.Point(12, 9);
			this.label4.Name = "label4";
			this.label4.Size = new global::System.Drawing.Size(47, 22);
			this.label4.TabIndex = 10;
			this.label4.Text = "Από:";
			this.label4.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// BirthDay
			// 
			this.BirthDay.BackColor = global::System.Drawing.Color.SteelBlue;
			this.BirthDay.Dock = global::System.Windows.Forms.DockStyle.Top;
			this.BirthDay.ForeColor = global::System.Drawing.SystemColors.ButtonHighlight;
			this.BirthDay.Location = new global::System.Drawing.Point(0, 69);
			this.BirthDay.Name = "BirthDay";
			this.BirthDay.Padding = new global::System.Windows.Forms.Padding(0, 0, 140, 0);
			this.BirthDay.RightToLeft = global::System.Windows.Forms.RightToLeft.Yes;
			this.BirthDay.Size = new global::System.Drawing.Size(301, 25);
			this.BirthDay.TabIndex = 2;
			this.BirthDay.Text = ": Γενέθλια ";
			this.BirthDay.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
			this.BirthDay.UseVisualStyleBackColor = false;
			this.BirthDay.Click += new global::System.EventHandler(this.ChristianNameDay_Click);
			// 
			// ChristianNameDayPanel
			// 
			ChristianNameDayPanel.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
			ChristianNameDayPanel.Controls.Add(this.ToChristianDate);
			ChristianNameDayPanel.Controls.Add(this.FromChristianDate);
			ChristianNameDayPanel.Controls.Add(this.label2);
			ChristianNameDayPanel.Controls.Add(this.label1);
			ChristianNameDayPanel.Dock = global::System.Windows.Forms.DockStyle.Top;
			ChristianNameDayPanel.Enabled = false;
			ChristianNameDayPanel.Location = new global::System.Drawing.Point(0, 25);
			ChristianNameDayPanel.Name = "ChristianNameDayPanel";
			ChristianNameDayPanel.Size = new global::System.Drawing.Size(301, 44);
			ChristianNameDayPanel.TabIndex = 1;
			// 
			// ToChristianDate
			// 
			this.ToChristianDate.CustomFormat = "dd/MM";
			this.ToChristianDate.Format = global::System.Windows.Forms.DateTimePickerFormat.Custom;
			this.ToChristianDate.Location = new global::System.Drawing.Point(211, 10);
			this.ToChristianDate.Name = "ToChristianDate";
			this.ToChristianDate.Size = new global::System.Drawing.Size(80, 21);
			this.ToChristianDate.TabIndex = 12;
			// 
			// FromChristianDate
			// 
			this.FromChristianDate.CustomFormat = "dd/MM";
			this.FromChristianDate.Format = global::System.Windows.Forms.DateTimePickerFormat.Custom;
			this.FromChristianDate.Location = new global::System.Drawing.Point(67, 10);
			this.FromChristianDate.Name = "FromChristianDate";
			this.FromChristianDate.Size = new global::System.Drawing.Size(80, 21);
			this.FromChristianDate.TabIndex = 2;
			// 
			// label2
			// 
			this.label2.BackColor = global::System.Drawing.SystemColors.GradientInactiveCaption;
			this.label2.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
			this.label2.Location = new global::System.Drawing.Point(155, 9);
			this.label2.Name = "label2";
			this.label2.Size = new global::System.Drawing.Size(47, 22);
			this.label2.TabIndex = 11;
			this.label2.Text = "Μέχρι:";
			this.label2.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label1
			// 
			this.label1.BackColor = global::System.Drawing.SystemColors.GradientInactiveCaption;
			this.label1.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
			this.label1.Location = new global::System.Drawing.Point(12, 9);
			this.label1.Name = "label1";
			this.label1.Size = new global::System.Drawing.Size(47, 22);
			this.label1.TabIndex = 10;
			this.label1.Text = "Από:";
			this.label1.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// CustomerPanel
			// 
			CustomerPanel.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
			CustomerPanel.Controls.Add(EmailPanel);
			CustomerPanel.Controls.Add(this.label17);
			CustomerPanel.Controls.Add(this.label120);
			CustomerPanel.Controls.Add(this.label121);
			CustomerPanel.Controls.Add(this.Group2);
			CustomerPanel.Controls.Add(this.Group1);
			CustomerPanel.Controls.Add(this.label122);
			CustomerPanel.Controls.Add(this.Payment);
			CustomerPanel.Controls.Add(this.label123);
			CustomerPanel.Controls.Add(this.Category);
			CustomerPanel.Dock = global::System.Windows.Forms.DockStyle.Top;
			CustomerPanel.Location = new global::System.Drawing.Point(0, 0);
			CustomerPanel.Name = "CustomerPanel";
			CustomerPanel.Size = new global::System.Drawing.Size(305, 193);
			CustomerPanel.TabIndex = 0;
			// 
			// label120
			// 
			this.label120.BackColor = global::System.Drawing.SystemColors.GradientInactiveCaption;
			this.label120.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
			this.label120.Location = new global::System.Drawing.Point(12, 121);
			this.label120.Name = "label120";
			this.label120.Size = new global::System.Drawing.Size(122, 22);
			this.label120.TabIndex = 15;
			this.label120.Text = "Ομάδα 2";
			this.label120.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label121
			// 
			this.label121.BackColor = global::System.Drawing.SystemColors.GradientInactiveCaption;
			this.label121.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
			this.label121.Location = new global::System.Drawing.Point(12, 92);
			this.label121.Name = "label121";
			this.label121.Size = new global::System.Drawing.Size(122, 22);
			this.label121.TabIndex = 14;
			this.label121.Text = "Ομάδα 1";
			this.label121.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Group2
			// 
			this.Group2.AutoCompleteMode = global::System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.Group2.AutoCompleteSource = global::System.Windows.Forms.AutoCompleteSource.ListItems;
			this.Group2.FormattingEnabled = true;
			this.Group2.Location = new global::System.Drawing.Point(140, 121);
			this.Group2.Name = "Group2";
			this.Group2.Size = new global::System.Drawing.Size(151, 23);
			this.Group2.Sorted = true;
			this.Group2.TabIndex = 13;
			this.Group2.DropDown += new global::System.EventHandler(this.Category_DropDown);
			// 
			// Group1
			// 
			this.Group1.AutoCompleteMode = global::System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.Group1.AutoCompleteSource = global::System.Windows.Forms.AutoCompleteSource.ListItems;
			this.Group1.FormattingEnabled = true;
			this.Group1.Location = new global::System.Drawing.Point(140, 92);
			this.Group1.Name = "Group1";
			this.Group1.Size = new global::System.Drawing.Size(151, 23);
			this.Group1.Sorted = true;
			this.Group1.TabIndex = 12;
			this.Group1.DropDown += new global::System.EventHandler(this.Category_DropDown);
			// 
			// label122
			// 
			this.label122.BackColor = global::System.Drawing.SystemColors.GradientInactiveCaption;
			this.label122.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
			this.label122.Location = new global::System.Drawing.Point(12, 63);
			this.label122.Name = "label122";
			this.label122.Size = new global::System.Drawing.Size(122, 22);
			this.label122.TabIndex = 11;
			this.label122.Text = "Τρόπος Πληρωμής";
			this.label122.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Payment
			// 
			this.Payment.AutoCompleteMode = global::System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.Payment.AutoCompleteSource = global::System.Windows.Forms.AutoCompleteSource.ListItems;
			this.Payment.FormattingEnabled = true;
			this.Payment.Location = new global::System.Drawing.Point(140, 63);
			this.Payment.Name = "Payment";
			this.Payment.Size = new global::System.Drawing.Size(151, 23);
			this.Payment.Sorted = true;
			this.Payment.TabIndex = 10;
			this.Payment.DropDown += new global::System.EventHandler(this.Category_DropDown);
			// 
			// label123
			// 
			this.label123.BackColor = global::System.Drawing.SystemColors.GradientInactiveCaption;
			this.label123.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
			this.label123.Location = new global::System.Drawing.Point(12, 34);
			this.label123.Name = "label123";
			this.label123.Size = new global::System.Drawing.Size(122, 22);
			this.label123.TabIndex = 9;
			this.label123.Text = "Κατηγορία";
			this.label123.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Category
			// 
			this.Category.AutoCompleteMode = global::System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.Category.AutoCompleteSource = global::System.Windows.Forms.AutoCompleteSource.ListItems;
			this.Category.FormattingEnabled = true;
			this.Category.Location = new global::System.Drawing.Point(140, 34);
			this.Category.Name = "Category";
			this.Category.Size = new global::System.Drawing.Size(151, 23);
			this.Category.Sorted = true;
			this.Category.TabIndex = 8;
			this.Category.DropDown += new global::System.EventHandler(this.Category_DropDown);
			// 
			// Apply
			// 
			this.Apply.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9.75F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 161);
			this.Apply.ImageAlign = global::System.Drawing.ContentAlignment.MiddleRight;
			this.Apply.ImageIndex = 10;
			this.Apply.ImageList = this.imageList1;
			this.Apply.Location = new global::System.Drawing.Point(255, 4);
			this.Apply.Name = "Apply";
			this.Apply.Size = new global::System.Drawing.Size(205, 46);
			this.Apply.TabIndex = 9;
			this.Apply.Text = "Εμφάνιση Αποτελεσμάτων";
			this.Apply.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			this.Apply.UseVisualStyleBackColor = false;
			this.Apply.Click += new global::System.EventHandler(this.Apply_Click);
			// 
			// imageList1
			// 
			this.imageList1.ImageStream = (global::System.Windows.Forms.ImageListStreamer)resources.GetObject("imageList1.ImageStream");
			this.imageList1.TransparentColor = global::System.Drawing.Color.Transparent;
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
			this.imageList1.Images.SetKeyName(19, "Canceled.jpg");
			this.imageList1.Images.SetKeyName(20, "sms.jpg");
			this.imageList1.Images.SetKeyName(21, "Viber.png");
			// 
			// MainTab
			// 
			this.MainTab.Controls.Add(FilterTab);
			this.MainTab.Controls.Add(ReclaimsTab);
			this.MainTab.Controls.Add(ResultsTab);
			this.MainTab.Controls.Add(SendTab);
			this.MainTab.ImageList = this.imageList1;
			this.MainTab.Location = new global::System.Drawing.Point(12, 12);
			this.MainTab.Name = "MainTab";
			this.MainTab.SelectedIndex = 0;
			this.MainTab.Size = new global::System.Drawing.Size(1230, 777);
			this.MainTab.TabIndex = 1;
			this.MainTab.SelectedIndexChanged += new global::System.EventHandler(this.MainTab_SelectedIndexChanged);
			// 
			// FilterTab
			// 
			FilterTab.BackColor = global::System.Drawing.SystemColors.GradientActiveCaption;
			FilterTab.Controls.Add(AgentsPanel);
			FilterTab.Controls.Add(NotBranchPanel);
			FilterTab.Controls.Add(BranchPanel);
			FilterTab.Controls.Add(BottomPanel);
			FilterTab.Controls.Add(LeftPanel);
			FilterTab.ImageIndex = 10;
			FilterTab.Location = new global::System.Drawing.Point(4, 32);
			FilterTab.Name = "FilterTab";
			FilterTab.Padding = new global::System.Windows.Forms.Padding(3);
			FilterTab.Size = new global::System.Drawing.Size(1222, 741);
			FilterTab.TabIndex = 0;
			FilterTab.Text = "Επιλογή Πελατών";
			// 
			// AgentsPanel
			// 
			AgentsPanel.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
			AgentsPanel.Controls.Add(AgentSelectionPanel);
			AgentsPanel.Controls.Add(this.AgentsGrid);
			AgentsPanel.Dock = global::System.Windows.Forms.DockStyle.Left;
			AgentsPanel.Location = new global::System.Drawing.Point(830, 3);
			AgentsPanel.Name = "AgentsPanel";
			AgentsPanel.Size = new global::System.Drawing.Size(389, 674);
			AgentsPanel.TabIndex = 16;
			// 
			// AgentSelectionPanel
			// 
			AgentSelectionPanel.Controls.Add(this.UnSelectAllAgents);
			AgentSelectionPanel.Controls.Add(this.label18);
			AgentSelectionPanel.Controls.Add(this.SelectAllAgents);
			AgentSelectionPanel.Dock = global::System.Windows.Forms.DockStyle.Top;
			AgentSelectionPanel.Location = new global::System.Drawing.Point(0, 0);
			AgentSelectionPanel.Name = "AgentSelectionPanel";
			AgentSelectionPanel.Size = new global::System.Drawing.Size(385, 64);
			AgentSelectionPanel.TabIndex = 14;
			// 
			// UnSelectAllAgents
			// 
			this.UnSelectAllAgents.Location = new global::System.Drawing.Point(44, 33);
			this.UnSelectAllAgents.Name = "UnSelectAllAgents";
			this.UnSelectAllAgents.Size = new global::System.Drawing.Size(27, 23);
			this.UnSelectAllAgents.TabIndex = 16;
			this.UnSelectAllAgents.Text = "-";
			this.toolTip1.SetToolTip(this.UnSelectAllAgents, "ΑποΕπιλογή Ολων");
			this.UnSelectAllAgents.UseVisualStyleBackColor = true;
			this.UnSelectAllAgents.Click += new global::System.EventHandler(this.UnCheckAll_Click);
			// 
			// label18
			// 
			this.label18.BackColor = global::System.Drawing.Color.SteelBlue;
			this.label18.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
			this.label18.Dock = global::System.Windows.Forms.DockStyle.Top;
			this.label18.ForeColor = global::System.Drawing.SystemColors.ButtonHighlight;
			this.label18.Location = new global::System.Drawing.Point(0, 0);
			this.label18.Name = "label18";
			this.label18.Size = new global::System.Drawing.Size(385, 29);
			this.label18.TabIndex = 12;
			this.label18.Text = "Επιλογή Συνεργάτη";
			this.label18.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// SelectAllAgents
			// 
			this.SelectAllAgents.Location = new global::System.Drawing.Point(11, 33);
			this.SelectAllAgents.Name = "SelectAllAgents";
			this.SelectAllAgents.Size = new global::System.Drawing.Size(27, 23);
			this.SelectAllAgents.TabIndex = 15;
			this.SelectAllAgents.Text = "+";
			this.toolTip1.SetToolTip(this.SelectAllAgents, "Επι8λογή Ολων");
			this.SelectAllAgents.UseVisualStyleBackColor = true;
			this.SelectAllAgents.Click += new global::System.EventHandler(this.UnCheckAll_Click);
			// 
			// AgentsGrid
			// 
			this.AgentsGrid.AllowUserToAddRows = false;
			this.AgentsGrid.AllowUserToDeleteRows = false;
			this.AgentsGrid.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
			this.AgentsGrid.ColumnHeadersHeightSizeMode = global::System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.AgentsGrid.Location = new global::System.Drawing.Point(66, 148);
			this.AgentsGrid.Name = "AgentsGrid";
			this.AgentsGrid.ReadOnly = true;
			this.AgentsGrid.Size = new global::System.Drawing.Size(126, 210);
			this.AgentsGrid.TabIndex = 13;
			// 
			// NotBranchPanel
			// 
			NotBranchPanel.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
			NotBranchPanel.Controls.Add(this.panel2);
			NotBranchPanel.Controls.Add(this.NotHasBranchGrid);
			NotBranchPanel.Controls.Add(this.label14);
			NotBranchPanel.Dock = global::System.Windows.Forms.DockStyle.Left;
			NotBranchPanel.Location = new global::System.Drawing.Point(571, 3);
			NotBranchPanel.Name = "NotBranchPanel";
			NotBranchPanel.Size = new global::System.Drawing.Size(259, 674);
			NotBranchPanel.TabIndex = 2;
			// 
			// panel2
			// 
			this.panel2.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
			this.panel2.Controls.Add(this.NotHasPolicyInsCo);
			this.panel2.Controls.Add(this.label13);
			this.panel2.Dock = global::System.Windows.Forms.DockStyle.Top;
			this.panel2.Location = new global::System.Drawing.Point(0, 29);
			this.panel2.Name = "panel2";
			this.panel2.Size = new global::System.Drawing.Size(255, 76);
			this.panel2.TabIndex = 14;
			// 
			// NotHasPolicyInsCo
			// 
			this.NotHasPolicyInsCo.AutoCompleteMode = global::System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.NotHasPolicyInsCo.AutoCompleteSource = global::System.Windows.Forms.AutoCompleteSource.ListItems;
			this.NotHasPolicyInsCo.FormattingEnabled = true;
			this.NotHasPolicyInsCo.Location = new global::System.Drawing.Point(0, 38);
			this.NotHasPolicyInsCo.Name = "NotHasPolicyInsCo";
			this.NotHasPolicyInsCo.Size = new global::System.Drawing.Size(248, 23);
			this.NotHasPolicyInsCo.Sorted = true;
			this.NotHasPolicyInsCo.TabIndex = 13;
			this.NotHasPolicyInsCo.DropDown += new global::System.EventHandler(this.Category_DropDown);
			this.NotHasPolicyInsCo.DropDownClosed += new global::System.EventHandler(this.HasPolicyInsCo_DropDownClosed);
			// 
			// label13
			// 
			this.label13.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
			this.label13.Location = new global::System.Drawing.Point(3, 11);
			this.label13.Name = "label13";
			this.label13.Size = new global::System.Drawing.Size(138, 22);
			this.label13.TabIndex = 2;
			this.label13.Text = "Ασφαλιστική Εταιρεία :";
			this.label13.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// NotHasBranchGrid
			// 
			this.NotHasBranchGrid.AllowUserToAddRows = false;
			this.NotHasBranchGrid.AllowUserToDeleteRows = false;
			this.NotHasBranchGrid.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
			this.NotHasBranchGrid.ColumnHeadersHeightSizeMode = global::System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.NotHasBranchGrid.Location = new global::System.Drawing.Point(18, 162);
			this.NotHasBranchGrid.Name = "NotHasBranchGrid";
			this.NotHasBranchGrid.ReadOnly = true;
			this.NotHasBranchGrid.Size = new global::System.Drawing.Size(183, 210);
			this.NotHasBranchGrid.TabIndex = 13;
			// 
			// label14
			// 
			this.label14.BackColor = global::System.Drawing.Color.SteelBlue;
			this.label14.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
			this.label14.Dock = global::System.Windows.Forms.DockStyle.Top;
			this.label14.ForeColor = global::System.Drawing.SystemColors.ButtonHighlight;
			this.label14.Location = new global::System.Drawing.Point(0, 0);
			this.label14.Name = "label14";
			this.label14.Size = new global::System.Drawing.Size(255, 29);
			this.label14.TabIndex = 12;
			this.label14.Text = "Δεν Εχει Συμβόλαια";
			this.label14.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// BranchPanel
			// 
			BranchPanel.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
			BranchPanel.Controls.Add(HasPolicyInsurancePanel);
			BranchPanel.Controls.Add(this.HasBranchGrid);
			BranchPanel.Controls.Add(this.label12);
			BranchPanel.Dock = global::System.Windows.Forms.DockStyle.Left;
			BranchPanel.Location = new global::System.Drawing.Point(312, 3);
			BranchPanel.Name = "BranchPanel";
			BranchPanel.Size = new global::System.Drawing.Size(259, 674);
			BranchPanel.TabIndex = 1;
			// 
			// HasPolicyInsurancePanel
			// 
			HasPolicyInsurancePanel.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
			HasPolicyInsurancePanel.Controls.Add(this.HasPolicyInsCo);
			HasPolicyInsurancePanel.Controls.Add(this.label39);
			HasPolicyInsurancePanel.Dock = global::System.Windows.Forms.DockStyle.Top;
			HasPolicyInsurancePanel.Location = new global::System.Drawing.Point(0, 29);
			HasPolicyInsurancePanel.Name = "HasPolicyInsurancePanel";
			HasPolicyInsurancePanel.Size = new global::System.Drawing.Size(255, 76);
			HasPolicyInsurancePanel.TabIndex = 12;
			// 
			// HasPolicyInsCo
			// 
			this.HasPolicyInsCo.AutoCompleteMode = global::System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.HasPolicyInsCo.AutoCompleteSource = global::System.Windows.Forms.AutoCompleteSource.ListItems;
			this.HasPolicyInsCo.FormattingEnabled = true;
			this.HasPolicyInsCo.Location = new global::System.Drawing.Point(3, 39);
			this.HasPolicyInsCo.Name = "HasPolicyInsCo";
			this.HasPolicyInsCo.Size = new global::System.Drawing.Size(245, 23);
			this.HasPolicyInsCo.Sorted = true;
			this.HasPolicyInsCo.TabIndex = 13;
			this.HasPolicyInsCo.DropDown += new global::System.EventHandler(this.Category_DropDown);
			this.HasPolicyInsCo.DropDownClosed += new global::System.EventHandler(this.HasPolicyInsCo_DropDownClosed);
			// 
			// label39
			// 
			this.label39.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
			this.label39.Location = new global::System.Drawing.Point(3, 13);
			this.label39.Name = "label39";
			this.label39.Size = new global::System.Drawing.Size(138, 22);
			this.label39.TabIndex = 2;
			this.label39.Text = "Ασφαλιστική Εταιρεία :";
			this.label39.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// HasBranchGrid
			// 
			this.HasBranchGrid.AllowUserToAddRows = false;
			this.HasBranchGrid.AllowUserToDeleteRows = false;
			this.HasBranchGrid.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
			this.HasBranchGrid.ColumnHeadersHeightSizeMode = global::System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.HasBranchGrid.Location = new global::System.Drawing.Point(48, 105);
			this.HasBranchGrid.Name = "HasBranchGrid";
			this.HasBranchGrid.ReadOnly = true;
			this.HasBranchGrid.Size = new global::System.Drawing.Size(156, 211);
			this.HasBranchGrid.TabIndex = 11;
			// 
			// label12
			// 
			this.label12.BackColor = global::System.Drawing.Color.SteelBlue;
			this.label12.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
			this.label12.Dock = global::System.Windows.Forms.DockStyle.Top;
			this.label12.ForeColor = global::System.Drawing.SystemColors.ButtonHighlight;
			this.label12.Location = new global::System.Drawing.Point(0, 0);
			this.label12.Name = "label12";
			this.label12.Size = new global::System.Drawing.Size(255, 29);
			this.label12.TabIndex = 10;
			this.label12.Text = "Εχει Συμβόλαια";
			this.label12.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// BottomPanel
			// 
			BottomPanel.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
			BottomPanel.Controls.Add(this.Apply);
			BottomPanel.Dock = global::System.Windows.Forms.DockStyle.Bottom;
			BottomPanel.Location = new global::System.Drawing.Point(312, 677);
			BottomPanel.Name = "BottomPanel";
			BottomPanel.Size = new global::System.Drawing.Size(907, 61);
			BottomPanel.TabIndex = 13;
			// 
			// ReclaimsTab
			// 
			ReclaimsTab.BackColor = global::System.Drawing.SystemColors.GradientActiveCaption;
			ReclaimsTab.Controls.Add(panel10);
			ReclaimsTab.Controls.Add(ReclaimsPanel);
			ReclaimsTab.ImageIndex = 19;
			ReclaimsTab.Location = new global::System.Drawing.Point(4, 32);
			ReclaimsTab.Name = "ReclaimsTab";
			ReclaimsTab.Padding = new global::System.Windows.Forms.Padding(3);
			ReclaimsTab.Size = new global::System.Drawing.Size(1222, 741);
			ReclaimsTab.TabIndex = 3;
			ReclaimsTab.Text = "Επιλογές Επανάκτησης Συμβολαίων";
			// 
			// panel10
			// 
			panel10.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
			panel10.Controls.Add(SelectAllInscosPanel);
			panel10.Controls.Add(this.ReclaimsInscoGrid);
			panel10.Controls.Add(this.label86);
			panel10.Dock = global::System.Windows.Forms.DockStyle.Left;
			panel10.Location = new global::System.Drawing.Point(345, 3);
			panel10.Name = "panel10";
			panel10.Size = new global::System.Drawing.Size(363, 735);
			panel10.TabIndex = 7;
			// 
			// SelectAllInscosPanel
			// 
			SelectAllInscosPanel.Controls.Add(this.UnSelectAllInscos);
			SelectAllInscosPanel.Controls.Add(this.SelectAllInscos);
			SelectAllInscosPanel.Location = new global::System.Drawing.Point(295, 2);
			SelectAllInscosPanel.Name = "SelectAllInscosPanel";
			SelectAllInscosPanel.Size = new global::System.Drawing.Size(61, 30);
			SelectAllInscosPanel.TabIndex = 43;
			// 
			// UnSelectAllInscos
			// 
			this.UnSelectAllInscos.Location = new global::System.Drawing.Point(31, 4);
			this.UnSelectAllInscos.Name = "UnSelectAllInscos";
			this.UnSelectAllInscos.Size = new global::System.Drawing.Size(23, 23);
			this.UnSelectAllInscos.TabIndex = 43;
			this.UnSelectAllInscos.Text = "-";
			this.UnSelectAllInscos.UseVisualStyleBackColor = true;
			this.UnSelectAllInscos.Click += new global::System.EventHandler(this.SelectAllInscos_Click);
			// 
			// SelectAllInscos
			// 
			this.SelectAllInscos.Location = new global::System.Drawing.Point(6, 4);
			this.SelectAllInscos.Name = "SelectAllInscos";
			this.SelectAllInscos.Size = new global::System.Drawing.Size(23, 23);
			this.SelectAllInscos.TabIndex = 42;
			this.SelectAllInscos.Text = "+";
			this.SelectAllInscos.UseVisualStyleBackColor = true;
			this.SelectAllInscos.Click += new global::System.EventHandler(this.SelectAllInscos_Click);
			// 
			// ReclaimsInscoGrid
			// 
			this.ReclaimsInscoGrid.AllowUserToAddRows = false;
			this.ReclaimsInscoGrid.AllowUserToDeleteRows = false;
			this.ReclaimsInscoGrid.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
			this.ReclaimsInscoGrid.ColumnHeadersHeightSizeMode = global::System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.ReclaimsInscoGrid.Dock = global::System.Windows.Forms.DockStyle.Fill;
			this.ReclaimsInscoGrid.Location = new global::System.Drawing.Point(0, 34);
			this.ReclaimsInscoGrid.Name = "ReclaimsInscoGrid";
			this.ReclaimsInscoGrid.Size = new global::System.Drawing.Size(359, 697);
			this.ReclaimsInscoGrid.TabIndex = 5;
			// 
			// label86
			// 
			this.label86.BackColor = global::System.Drawing.Color.SteelBlue;
			this.label86.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
			this.label86.Dock = global::System.Windows.Forms.DockStyle.Top;
			this.label86.ForeColor = global::System.Drawing.SystemColors.ButtonHighlight;
			this.label86.Location = new global::System.Drawing.Point(0, 0);
			this.label86.Name = "label86";
			this.label86.Size = new global::System.Drawing.Size(359, 34);
			this.label86.TabIndex = 4;
			this.label86.Text = "Παρούσα Κατάσταση Συμβολαίου";
			this.label86.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ReclaimsPanel
			// 
			ReclaimsPanel.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
			ReclaimsPanel.Controls.Add(this.ReclaimsResultsButton);
			ReclaimsPanel.Controls.Add(panel14);
			ReclaimsPanel.Controls.Add(NewExpirePanel);
			ReclaimsPanel.Controls.Add(panel15);
			ReclaimsPanel.Controls.Add(this.label77);
			ReclaimsPanel.Dock = global::System.Windows.Forms.DockStyle.Left;
			ReclaimsPanel.Location = new global::System.Drawing.Point(3, 3);
			ReclaimsPanel.Name = "ReclaimsPanel";
			ReclaimsPanel.Size = new global::System.Drawing.Size(342, 735);
			ReclaimsPanel.TabIndex = 1;
			// 
			// ReclaimsResultsButton
			// 
			this.ReclaimsResultsButton.ImageAlign = global::System.Drawing.ContentAlignment.MiddleRight;
			this.ReclaimsResultsButton.ImageIndex = 10;
			this.ReclaimsResultsButton.ImageList = this.imageList1;
			this.ReclaimsResultsButton.Location = new global::System.Drawing.Point(96, 302);
			this.ReclaimsResultsButton.Name = "ReclaimsResultsButton";
			this.ReclaimsResultsButton.Size = new global::System.Drawing.Size(146, 53);
			this.ReclaimsResultsButton.TabIndex = 38;
			this.ReclaimsResultsButton.Text = "Εμφάνιση Αποτελεσμάτων";
			this.ReclaimsResultsButton.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			this.ReclaimsResultsButton.UseVisualStyleBackColor = false;
			this.ReclaimsResultsButton.Click += new global::System.EventHandler(this.ReclaimsResultsButton_Click);
			// 
			// panel14
			// 
			panel14.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
			panel14.Controls.Add(this.label90);
			panel14.Controls.Add(this.ReclaimsBranchDescription);
			panel14.Controls.Add(this.label89);
			panel14.Dock = global::System.Windows.Forms.DockStyle.Top;
			panel14.Location = new global::System.Drawing.Point(0, 200);
			panel14.Name = "panel14";
			panel14.Size = new global::System.Drawing.Size(338, 67);
			panel14.TabIndex = 16;
			// 
			// label90
			// 
			this.label90.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
			this.label90.Location = new global::System.Drawing.Point(6, 35);
			this.label90.Name = "label90";
			this.label90.Size = new global::System.Drawing.Size(56, 20);
			this.label90.TabIndex = 11;
			this.label90.Text = "Κλάδος :";
			this.label90.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ReclaimsBranchDescription
			// 
			this.ReclaimsBranchDescription.FormattingEnabled = true;
			this.ReclaimsBranchDescription.Location = new global::System.Drawing.Point(68, 34);
			this.ReclaimsBranchDescription.Name = "ReclaimsBranchDescription";
			this.ReclaimsBranchDescription.Size = new global::System.Drawing.Size(252, 23);
			this.ReclaimsBranchDescription.TabIndex = 10;
			// 
			// label89
			// 
			this.label89.BackColor = global::System.Drawing.Color.SteelBlue;
			this.label89.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
			this.label89.Dock = global::System.Windows.Forms.DockStyle.Top;
			this.label89.ForeColor = global::System.Drawing.SystemColors.ButtonHighlight;
			this.label89.Location = new global::System.Drawing.Point(0, 0);
			this.label89.Name = "label89";
			this.label89.Size = new global::System.Drawing.Size(334, 30);
			this.label89.TabIndex = 3;
			this.label89.Text = "Επιλογή Κλάδου Αυτοκινήτου";
			this.label89.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// NewExpirePanel
			// 
			NewExpirePanel.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
			NewExpirePanel.Controls.Add(this.label96);
			NewExpirePanel.Controls.Add(this.label80);
			NewExpirePanel.Controls.Add(this.EnableNewExpireDate);
			NewExpirePanel.Controls.Add(this.label79);
			NewExpirePanel.Controls.Add(this.label78);
			NewExpirePanel.Controls.Add(this.FromNewExpireDate);
			NewExpirePanel.Controls.Add(this.ToNewExpireDate);
			NewExpirePanel.Dock = global::System.Windows.Forms.DockStyle.Top;
			NewExpirePanel.Location = new global::System.Drawing.Point(0, 115);
			NewExpirePanel.Name = "NewExpirePanel";
			NewExpirePanel.Size = new global::System.Drawing.Size(338, 85);
			NewExpirePanel.TabIndex = 14;
			// 
			// label96
			// 
			this.label96.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Italic, global::System.Drawing.GraphicsUnit.Point, 161);
			this.label96.Location = new global::System.Drawing.Point(244, 2);
			this.label96.Name = "label96";
			this.label96.Size = new global::System.Drawing.Size(87, 40);
			this.label96.TabIndex = 18;
			this.label96.Text = "Του Συμβολαίου που έγινε σε άλλο γραφείο.";
			// 
			// label80
			// 
			this.label80.Location = new global::System.Drawing.Point(137, 51);
			this.label80.Name = "label80";
			this.label80.Size = new global::System.Drawing.Size(50, 20);
			this.label80.TabIndex = 16;
			this.label80.Text = "Μέχρι :";
			this.label80.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// EnableNewExpireDate
			// 
			this.EnableNewExpireDate.Location = new global::System.Drawing.Point(215, 13);
			this.EnableNewExpireDate.Name = "EnableNewExpireDate";
			this.EnableNewExpireDate.Size = new global::System.Drawing.Size(21, 21);
			this.EnableNewExpireDate.TabIndex = 11;
			this.EnableNewExpireDate.Text = "Χρήση Νέας Λήξης";
			this.EnableNewExpireDate.UseVisualStyleBackColor = true;
			this.EnableNewExpireDate.Click += new global::System.EventHandler(this.EnableNewExpireDate_Click);
			// 
			// label79
			// 
			this.label79.Location = new global::System.Drawing.Point(3, 51);
			this.label79.Name = "label79";
			this.label79.Size = new global::System.Drawing.Size(37, 20);
			this.label79.TabIndex = 15;
			this.label79.Text = "Από :";
			this.label79.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label78
			// 
			this.label78.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
			this.label78.Location = new global::System.Drawing.Point(3, 12);
			this.label78.Name = "label78";
			this.label78.Size = new global::System.Drawing.Size(206, 20);
			this.label78.TabIndex = 10;
			this.label78.Text = "Ημερομηνία Νέας Λήξης  (από HIC):";
			this.label78.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// FromNewExpireDate
			// 
			this.FromNewExpireDate.Enabled = false;
			this.FromNewExpireDate.Format = global::System.Windows.Forms.DateTimePickerFormat.Short;
			this.FromNewExpireDate.Location = new global::System.Drawing.Point(45, 51);
			this.FromNewExpireDate.Name = "FromNewExpireDate";
			this.FromNewExpireDate.Size = new global::System.Drawing.Size(87, 21);
			this.FromNewExpireDate.TabIndex = 13;
			// 
			// ToNewExpireDate
			// 
			this.ToNewExpireDate.Enabled = false;
			this.ToNewExpireDate.Format = global::System.Windows.Forms.DateTimePickerFormat.Short;
			this.ToNewExpireDate.Location = new global::System.Drawing.Point(191, 51);
			this.ToNewExpireDate.Name = "ToNewExpireDate";
			this.ToNewExpireDate.Size = new global::System.Drawing.Size(87, 21);
			this.ToNewExpireDate.TabIndex = 12;
			// 
			// panel15
			// 
			panel15.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
			panel15.Controls.Add(this.label95);
			panel15.Controls.Add(this.label91);
			panel15.Controls.Add(this.EnableExpireDate);
			panel15.Controls.Add(this.label92);
			panel15.Controls.Add(this.label93);
			panel15.Controls.Add(this.FromReclaimsExpireDate);
			panel15.Controls.Add(this.ToReclaimsExpireDate);
			panel15.Dock = global::System.Windows.Forms.DockStyle.Top;
			panel15.Location = new global::System.Drawing.Point(0, 30);
			panel15.Name = "panel15";
			panel15.Size = new global::System.Drawing.Size(338, 85);
			panel15.TabIndex = 40;
			// 
			// label95
			// 
			this.label95.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Italic, global::System.Drawing.GraphicsUnit.Point, 161);
			this.label95.Location = new global::System.Drawing.Point(247, 1);
			this.label95.Name = "label95";
			this.label95.Size = new global::System.Drawing.Size(89, 40);
			this.label95.TabIndex = 17;
			this.label95.Text = "Του Συμβολαίου που έληξε";
			// 
			// label91
			// 
			this.label91.Location = new global::System.Drawing.Point(137, 45);
			this.label91.Name = "label91";
			this.label91.Size = new global::System.Drawing.Size(50, 20);
			this.label91.TabIndex = 16;
			this.label91.Text = "Μέχρι :";
			this.label91.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// EnableExpireDate
			// 
			this.EnableExpireDate.Location = new global::System.Drawing.Point(159, 13);
			this.EnableExpireDate.Name = "EnableExpireDate";
			this.EnableExpireDate.Size = new global::System.Drawing.Size(21, 21);
			this.EnableExpireDate.TabIndex = 11;
			this.EnableExpireDate.Text = "Χρήση Νέας Λήξης";
			this.EnableExpireDate.UseVisualStyleBackColor = true;
			this.EnableExpireDate.Click += new global::System.EventHandler(this.EnableNewExpireDate_Click);
			// 
			// label92
			// 
			this.label92.Location = new global::System.Drawing.Point(3, 45);
			this.label92.Name = "label92";
			this.label92.Size = new global::System.Drawing.Size(37, 20);
			this.label92.TabIndex = 15;
			this.label92.Text = "Από :";
			this.label92.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label93
			// 
			this.label93.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
			this.label93.Location = new global::System.Drawing.Point(3, 12);
			this.label93.Name = "label93";
			this.label93.Size = new global::System.Drawing.Size(150, 20);
			this.label93.TabIndex = 10;
			this.label93.Text = "Ημερομηνία Λήξης :";
			this.label93.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// FromReclaimsExpireDate
			// 
			this.FromReclaimsExpireDate.Enabled = false;
			this.FromReclaimsExpireDate.Format = global::System.Windows.Forms.DateTimePickerFormat.Short;
			this.FromReclaimsExpireDate.Location = new global::System.Drawing.Point(45, 45);
			this.FromReclaimsExpireDate.Name = "FromReclaimsExpireDate";
			this.FromReclaimsExpireDate.Size = new global::System.Drawing.Size(87, 21);
			this.FromReclaimsExpireDate.TabIndex = 13;
			// 
			// ToReclaimsExpireDate
			// 
			this.ToReclaimsExpireDate.Enabled = false;
			this.ToReclaimsExpireDate.Format = global::System.Windows.Forms.DateTimePickerFormat.Short;
			this.ToReclaimsExpireDate.Location = new global::System.Drawing.Point(191, 45);
			this.ToReclaimsExpireDate.Name = "ToReclaimsExpireDate";
			this.ToReclaimsExpireDate.Size = new global::System.Drawing.Size(87, 21);
			this.ToReclaimsExpireDate.TabIndex = 12;
			// 
			// label77
			// 
			this.label77.BackColor = global::System.Drawing.Color.SteelBlue;
			this.label77.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
			this.label77.Dock = global::System.Windows.Forms.DockStyle.Top;
			this.label77.ForeColor = global::System.Drawing.SystemColors.ButtonHighlight;
			this.label77.Location = new global::System.Drawing.Point(0, 0);
			this.label77.Name = "label77";
			this.label77.Size = new global::System.Drawing.Size(338, 30);
			this.label77.TabIndex = 4;
			this.label77.Text = "Επιλογές Επανάκτησης Συμβολαίων";
			this.label77.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ResultsTab
			// 
			ResultsTab.BackColor = global::System.Drawing.SystemColors.GradientActiveCaption;
			ResultsTab.Controls.Add(ResultsTopPanel);
			ResultsTab.Controls.Add(this.ResultsGrid);
			ResultsTab.ImageKey = "exec.png";
			ResultsTab.Location = new global::System.Drawing.Point(4, 32);
			ResultsTab.Name = "ResultsTab";
			ResultsTab.Padding = new global::System.Windows.Forms.Padding(3);
			ResultsTab.Size = new global::System.Drawing.Size(1222, 652);
			ResultsTab.TabIndex = 1;
			ResultsTab.Text = "Αποτέλεσμα";
			// 
			// ResultsTopPanel
			// 
			ResultsTopPanel.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
			ResultsTopPanel.Controls.Add(this.SendLabel);
			ResultsTopPanel.Controls.Add(this.Excel);
			ResultsTopPanel.Dock = global::System.Windows.Forms.DockStyle.Top;
			ResultsTopPanel.Location = new global::System.Drawing.Point(3, 3);
			ResultsTopPanel.Name = "ResultsTopPanel";
			ResultsTopPanel.Size = new global::System.Drawing.Size(1216, 40);
			ResultsTopPanel.TabIndex = 13;
			// 
			// SendLabel
			// 
			this.SendLabel.AutoSize = true;
			this.SendLabel.Location = new global::System.Drawing.Point(136, 11);
			this.SendLabel.Name = "SendLabel";
			this.SendLabel.Size = new global::System.Drawing.Size(92, 15);
			this.SendLabel.TabIndex = 1;
			this.SendLabel.Text = "Προς Αποστολή";
			// 
			// Excel
			// 
			this.Excel.ImageAlign = global::System.Drawing.ContentAlignment.MiddleRight;
			this.Excel.ImageIndex = 4;
			this.Excel.ImageList = this.imageList1;
			this.Excel.Location = new global::System.Drawing.Point(13, 3);
			this.Excel.Name = "Excel";
			this.Excel.Size = new global::System.Drawing.Size(94, 30);
			this.Excel.TabIndex = 0;
			this.Excel.Text = "Excel";
			this.Excel.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			this.Excel.UseVisualStyleBackColor = false;
			this.Excel.Click += new global::System.EventHandler(this.Excel_Click);
			// 
			// ResultsGrid
			// 
			this.ResultsGrid.AllowUserToAddRows = false;
			this.ResultsGrid.AllowUserToDeleteRows = false;
			this.ResultsGrid.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
			this.ResultsGrid.ColumnHeadersHeightSizeMode = global::System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.ResultsGrid.Location = new global::System.Drawing.Point(18, 65);
			this.ResultsGrid.Name = "ResultsGrid";
			this.ResultsGrid.ReadOnly = true;
			this.ResultsGrid.Size = new global::System.Drawing.Size(1013, 483);
			this.ResultsGrid.TabIndex = 12;
			// 
			// SendTab
			// 
			SendTab.BackColor = global::System.Drawing.SystemColors.GradientActiveCaption;
			SendTab.Controls.Add(SmSBodyPanel);
			SendTab.Controls.Add(TitlePanel);
			SendTab.Controls.Add(TextBottomPanel);
			SendTab.ImageIndex = 6;
			SendTab.Location = new global::System.Drawing.Point(4, 32);
			SendTab.Name = "SendTab";
			SendTab.Padding = new global::System.Windows.Forms.Padding(3);
			SendTab.Size = new global::System.Drawing.Size(1222, 652);
			SendTab.TabIndex = 2;
			SendTab.Text = "Αποστολή";
			// 
			// SmSBodyPanel
			// 
			SmSBodyPanel.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
			SmSBodyPanel.Controls.Add(this.SmSEmailHeader);
			SmSBodyPanel.Controls.Add(TextRightPanel);
			SmSBodyPanel.Controls.Add(this.SmSText);
			SmSBodyPanel.Dock = global::System.Windows.Forms.DockStyle.Fill;
			SmSBodyPanel.Location = new global::System.Drawing.Point(277, 3);
			SmSBodyPanel.Name = "SmSBodyPanel";
			SmSBodyPanel.Size = new global::System.Drawing.Size(942, 574);
			SmSBodyPanel.TabIndex = 2;
			// 
			// SmSEmailHeader
			// 
			this.SmSEmailHeader.BackColor = global::System.Drawing.SystemColors.Info;
			this.SmSEmailHeader.Dock = global::System.Windows.Forms.DockStyle.Top;
			this.SmSEmailHeader.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 14.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 161);
			this.SmSEmailHeader.Location = new global::System.Drawing.Point(0, 0);
			this.SmSEmailHeader.Multiline = true;
			this.SmSEmailHeader.Name = "SmSEmailHeader";
			this.SmSEmailHeader.Size = new global::System.Drawing.Size(708, 40);
			this.SmSEmailHeader.TabIndex = 2;
			// 
			// TextRightPanel
			// 
			TextRightPanel.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
			TextRightPanel.Controls.Add(this.IwReason);
			TextRightPanel.Controls.Add(this.label15);
			TextRightPanel.Controls.Add(SendLaterGroup);
			TextRightPanel.Controls.Add(policysmstestbox);
			TextRightPanel.Dock = global::System.Windows.Forms.DockStyle.Right;
			TextRightPanel.Location = new global::System.Drawing.Point(708, 0);
			TextRightPanel.Name = "TextRightPanel";
			TextRightPanel.Size = new global::System.Drawing.Size(230, 570);
			TextRightPanel.TabIndex = 1;
			// 
			// IwReason
			// 
			this.IwReason.Dock = global::System.Windows.Forms.DockStyle.Top;
			this.IwReason.FormattingEnabled = true;
			this.IwReason.Location = new global::System.Drawing.Point(0, 323);
			this.IwReason.Name = "IwReason";
			this.IwReason.Size = new global::System.Drawing.Size(226, 23);
			this.IwReason.TabIndex = 19;
			this.IwReason.DropDown += new global::System.EventHandler(this.Category_DropDown);
			// 
			// label15
			// 
			this.label15.BackColor = global::System.Drawing.SystemColors.GradientInactiveCaption;
			this.label15.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
			this.label15.Dock = global::System.Windows.Forms.DockStyle.Top;
			this.label15.Location = new global::System.Drawing.Point(0, 301);
			this.label15.Name = "label15";
			this.label15.Size = new global::System.Drawing.Size(226, 22);
			this.label15.TabIndex = 18;
			this.label15.Text = "Ενημέρωση Insurance Works";
			this.label15.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// SendLaterGroup
			// 
			SendLaterGroup.Controls.Add(this.pictureBox3);
			SendLaterGroup.Controls.Add(this.SendLater);
			SendLaterGroup.Controls.Add(this.LaterSendTime);
			SendLaterGroup.Controls.Add(this.SendNow);
			SendLaterGroup.Controls.Add(this.LaterSendDate);
			SendLaterGroup.Dock = global::System.Windows.Forms.DockStyle.Top;
			SendLaterGroup.Location = new global::System.Drawing.Point(0, 158);
			SendLaterGroup.Name = "SendLaterGroup";
			SendLaterGroup.Size = new global::System.Drawing.Size(226, 143);
			SendLaterGroup.TabIndex = 15;
			SendLaterGroup.TabStop = false;
			SendLaterGroup.Text = "Χρόνος Αποστολής";
			// 
			// pictureBox3
			// 
			this.pictureBox3.Image = (global::System.Drawing.Image)resources.GetObject("pictureBox3.Image");
			this.pictureBox3.Location = new global::System.Drawing.Point(174, 21);
			this.pictureBox3.Name = "pictureBox3";
			this.pictureBox3.Size = new global::System.Drawing.Size(42, 40);
			this.pictureBox3.SizeMode = global::System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pictureBox3.TabIndex = 15;
			this.pictureBox3.TabStop = false;
			// 
			// SendLater
			// 
			this.SendLater.AutoSize = true;
			this.SendLater.Location = new global::System.Drawing.Point(11, 67);
			this.SendLater.Name = "SendLater";
			this.SendLater.Size = new global::System.Drawing.Size(101, 19);
			this.SendLater.TabIndex = 13;
			this.SendLater.Text = "Αποστολή την ";
			this.SendLater.UseVisualStyleBackColor = true;
			// 
			// LaterSendTime
			// 
			this.LaterSendTime.CustomFormat = "HH:mm";
			this.LaterSendTime.Format = global::System.Windows.Forms.DateTimePickerFormat.Custom;
			this.LaterSendTime.Location = new global::System.Drawing.Point(114, 94);
			this.LaterSendTime.Name = "LaterSendTime";
			this.LaterSendTime.ShowUpDown = true;
			this.LaterSendTime.Size = new global::System.Drawing.Size(102, 21);
			this.LaterSendTime.TabIndex = 1;
			// 
			// SendNow
			// 
			this.SendNow.AutoSize = true;
			this.SendNow.Checked = true;
			this.SendNow.Location = new global::System.Drawing.Point(11, 30);
			this.SendNow.Name = "SendNow";
			this.SendNow.Size = new global::System.Drawing.Size(111, 19);
			this.SendNow.TabIndex = 12;
			this.SendNow.TabStop = true;
			this.SendNow.Text = "Αποστολή Τώρα";
			this.SendNow.UseVisualStyleBackColor = true;
			// 
			// LaterSendDate
			// 
			this.LaterSendDate.Format = global::System.Windows.Forms.DateTimePickerFormat.Short;
			this.LaterSendDate.Location = new global::System.Drawing.Point(114, 67);
			this.LaterSendDate.Name = "LaterSendDate";
			this.LaterSendDate.Size = new global::System.Drawing.Size(102, 21);
			this.LaterSendDate.TabIndex = 0;
			// 
			// policysmstestbox
			// 
			policysmstestbox.Controls.Add(this.label43);
			policysmstestbox.Controls.Add(this.TestStatus);
			policysmstestbox.Controls.Add(this.label32);
			policysmstestbox.Controls.Add(this.TestMobile);
			policysmstestbox.Controls.Add(this.TestButton);
			policysmstestbox.Dock = global::System.Windows.Forms.DockStyle.Top;
			policysmstestbox.Location = new global::System.Drawing.Point(0, 0);
			policysmstestbox.Name = "policysmstestbox";
			policysmstestbox.Size = new global::System.Drawing.Size(226, 158);
			policysmstestbox.TabIndex = 17;
			policysmstestbox.TabStop = false;
			policysmstestbox.Text = "Δοκιμαστική Αποστολή";
			// 
			// label43
			// 
			this.label43.AutoSize = true;
			this.label43.Location = new global::System.Drawing.Point(9, 62);
			this.label43.Name = "label43";
			this.label43.Size = new global::System.Drawing.Size(72, 15);
			this.label43.TabIndex = 18;
			this.label43.Text = "Αποτέλεσμα";
			// 
			// TestStatus
			// 
			this.TestStatus.BackColor = global::System.Drawing.SystemColors.ButtonHighlight;
			this.TestStatus.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
			this.TestStatus.Location = new global::System.Drawing.Point(88, 59);
			this.TestStatus.Name = "TestStatus";
			this.TestStatus.Size = new global::System.Drawing.Size(123, 40);
			this.TestStatus.TabIndex = 17;
			// 
			// label32
			// 
			this.label32.AutoSize = true;
			this.label32.Location = new global::System.Drawing.Point(8, 29);
			this.label32.Name = "label32";
			this.label32.Size = new global::System.Drawing.Size(62, 15);
			this.label32.TabIndex = 2;
			this.label32.Text = "Στο κινητό";
			// 
			// TestMobile
			// 
			this.TestMobile.Location = new global::System.Drawing.Point(88, 26);
			this.TestMobile.Name = "TestMobile";
			this.TestMobile.Size = new global::System.Drawing.Size(123, 21);
			this.TestMobile.TabIndex = 1;
			// 
			// TestButton
			// 
			this.TestButton.BackColor = global::System.Drawing.Color.LightSalmon;
			this.TestButton.ForeColor = global::System.Drawing.SystemColors.InfoText;
			this.TestButton.Location = new global::System.Drawing.Point(12, 115);
			this.TestButton.Name = "TestButton";
			this.TestButton.Size = new global::System.Drawing.Size(199, 27);
			this.TestButton.TabIndex = 1;
			this.TestButton.Text = "Δοκιμαστική Αποστολή";
			this.TestButton.UseVisualStyleBackColor = false;
			this.TestButton.Click += new global::System.EventHandler(this.TestButton_Click);
			// 
			// SmSText
			// 
			this.SmSText.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 14.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 161);
			this.SmSText.Location = new global::System.Drawing.Point(60, 55);
			this.SmSText.Multiline = true;
			this.SmSText.Name = "SmSText";
			this.SmSText.Size = new global::System.Drawing.Size(464, 282);
			this.SmSText.TabIndex = 0;
			// 
			// TitlePanel
			// 
			TitlePanel.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
			TitlePanel.Controls.Add(this.SendingLabel);
			TitlePanel.Controls.Add(this.Text10);
			TitlePanel.Controls.Add(this.Text9);
			TitlePanel.Controls.Add(this.Text8);
			TitlePanel.Controls.Add(this.Text7);
			TitlePanel.Controls.Add(this.Text6);
			TitlePanel.Controls.Add(this.Text5);
			TitlePanel.Controls.Add(this.Text4);
			TitlePanel.Controls.Add(this.Text3);
			TitlePanel.Controls.Add(this.Text2);
			TitlePanel.Controls.Add(this.Text1);
			TitlePanel.Dock = global::System.Windows.Forms.DockStyle.Left;
			TitlePanel.Location = new global::System.Drawing.Point(3, 3);
			TitlePanel.Name = "TitlePanel";
			TitlePanel.Size = new global::System.Drawing.Size(274, 574);
			TitlePanel.TabIndex = 0;
			// 
			// SendingLabel
			// 
			this.SendingLabel.BackColor = global::System.Drawing.SystemColors.GradientInactiveCaption;
			this.SendingLabel.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
			this.SendingLabel.Dock = global::System.Windows.Forms.DockStyle.Bottom;
			this.SendingLabel.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 11.25F, global::System.Drawing.FontStyle.Italic, global::System.Drawing.GraphicsUnit.Point, 161);
			this.SendingLabel.ForeColor = global::System.Drawing.Color.Navy;
			this.SendingLabel.Location = new global::System.Drawing.Point(0, 540);
			this.SendingLabel.Name = "SendingLabel";
			this.SendingLabel.Size = new global::System.Drawing.Size(270, 30);
			this.SendingLabel.TabIndex = 119;
			this.SendingLabel.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Text10
			// 
			this.Text10.AutoSize = true;
			this.Text10.Location = new global::System.Drawing.Point(12, 246);
			this.Text10.Name = "Text10";
			this.Text10.Size = new global::System.Drawing.Size(129, 19);
			this.Text10.TabIndex = 20;
			this.Text10.TabStop = true;
			this.Text10.Text = "Κείμενο Αποστολής";
			this.Text10.UseVisualStyleBackColor = true;
			this.Text10.Click += new global::System.EventHandler(this.Text1_Click);
			// 
			// Text9
			// 
			this.Text9.AutoSize = true;
			this.Text9.Location = new global::System.Drawing.Point(12, 221);
			this.Text9.Name = "Text9";
			this.Text9.Size = new global::System.Drawing.Size(129, 19);
			this.Text9.TabIndex = 19;
			this.Text9.TabStop = true;
			this.Text9.Text = "Κείμενο Αποστολής";
			this.Text9.UseVisualStyleBackColor = true;
			this.Text9.Click += new global::System.EventHandler(this.Text1_Click);
			// 
			// Text8
			// 
			this.Text8.AutoSize = true;
			this.Text8.Location = new global::System.Drawing.Point(12, 196);
			this.Text8.Name = "Text8";
			this.Text8.Size = new global::System.Drawing.Size(129, 19);
			this.Text8.TabIndex = 18;
			this.Text8.TabStop = true;
			this.Text8.Text = "Κείμενο Αποστολής";
			this.Text8.UseVisualStyleBackColor = true;
			this.Text8.Click += new global::System.EventHandler(this.Text1_Click);
			// 
			// Text7
			// 
			this.Text7.AutoSize = true;
			this.Text7.Location = new global::System.Drawing.Point(12, 171);
			this.Text7.Name = "Text7";
			this.Text7.Size = new global::System.Drawing.Size(129, 19);
			this.Text7.TabIndex = 17;
			this.Text7.TabStop = true;
			this.Text7.Text = "Κείμενο Αποστολής";
			this.Text7.UseVisualStyleBackColor = true;
			this.Text7.Click += new global::System.EventHandler(this.Text1_Click);
			// 
			// Text6
			// 
			this.Text6.AutoSize = true;
			this.Text6.Location = new global::System.Drawing.Point(12, 146);
			this.Text6.Name = "Text6";
			this.Text6.Size = new global::System.Drawing.Size(129, 19);
			this.Text6.TabIndex = 16;
			this.Text6.TabStop = true;
			this.Text6.Text = "Κείμενο Αποστολής";
			this.Text6.UseVisualStyleBackColor = true;
			this.Text6.Click += new global::System.EventHandler(this.Text1_Click);
			// 
			// Text5
			// 
			this.Text5.AutoSize = true;
			this.Text5.Location = new global::System.Drawing.Point(12, 121);
			this.Text5.Name = "Text5";
			this.Text5.Size = new global::System.Drawing.Size(129, 19);
			this.Text5.TabIndex = 15;
			this.Text5.TabStop = true;
			this.Text5.Text = "Κείμενο Αποστολής";
			this.Text5.UseVisualStyleBackColor = true;
			this.Text5.Click += new global::System.EventHandler(this.Text1_Click);
			// 
			// Text4
			// 
			this.Text4.AutoSize = true;
			this.Text4.Location = new global::System.Drawing.Point(12, 96);
			this.Text4.Name = "Text4";
			this.Text4.Size = new global::System.Drawing.Size(129, 19);
			this.Text4.TabIndex = 14;
			this.Text4.TabStop = true;
			this.Text4.Text = "Κείμενο Αποστολής";
			this.Text4.UseVisualStyleBackColor = true;
			this.Text4.Click += new global::System.EventHandler(this.Text1_Click);
			// 
			// Text3
			// 
			this.Text3.AutoSize = true;
			this.Text3.Location = new global::System.Drawing.Point(12, 71);
			this.Text3.Name = "Text3";
			this.Text3.Size = new global::System.Drawing.Size(129, 19);
			this.Text3.TabIndex = 13;
			this.Text3.TabStop = true;
			this.Text3.Text = "Κείμενο Αποστολής";
			this.Text3.UseVisualStyleBackColor = true;
			this.Text3.Click += new global::System.EventHandler(this.Text1_Click);
			// 
			// Text2
			// 
			this.Text2.AutoSize = true;
			this.Text2.Location = new global::System.Drawing.Point(12, 46);
			this.Text2.Name = "Text2";
			this.Text2.Size = new global::System.Drawing.Size(129, 19);
			this.Text2.TabIndex = 12;
			this.Text2.TabStop = true;
			this.Text2.Text = "Κείμενο Αποστολής";
			this.Text2.UseVisualStyleBackColor = true;
			this.Text2.Click += new global::System.EventHandler(this.Text1_Click);
			// 
			// Text1
			// 
			this.Text1.AutoSize = true;
			this.Text1.Location = new global::System.Drawing.Point(12, 21);
			this.Text1.Name = "Text1";
			this.Text1.Size = new global::System.Drawing.Size(129, 19);
			this.Text1.TabIndex = 11;
			this.Text1.TabStop = true;
			this.Text1.Text = "Κείμενο Αποστολής";
			this.Text1.UseVisualStyleBackColor = true;
			this.Text1.Click += new global::System.EventHandler(this.Text1_Click);
			// 
			// TextBottomPanel
			// 
			TextBottomPanel.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
			TextBottomPanel.Controls.Add(this.ToCapital);
			TextBottomPanel.Controls.Add(this.SmSCancelSendButton);
			TextBottomPanel.Controls.Add(this.SmSSendButton);
			TextBottomPanel.Dock = global::System.Windows.Forms.DockStyle.Bottom;
			TextBottomPanel.Location = new global::System.Drawing.Point(3, 577);
			TextBottomPanel.Name = "TextBottomPanel";
			TextBottomPanel.Size = new global::System.Drawing.Size(1216, 72);
			TextBottomPanel.TabIndex = 1;
			// 
			// ToCapital
			// 
			this.ToCapital.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9.75F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 161);
			this.ToCapital.ForeColor = global::System.Drawing.SystemColors.ControlText;
			this.ToCapital.ImageAlign = global::System.Drawing.ContentAlignment.MiddleRight;
			this.ToCapital.ImageIndex = 2;
			this.ToCapital.ImageList = this.imageList1;
			this.ToCapital.Location = new global::System.Drawing.Point(669, 20);
			this.ToCapital.Name = "ToCapital";
			this.ToCapital.Size = new global::System.Drawing.Size(91, 35);
			this.ToCapital.TabIndex = 30;
			this.ToCapital.Text = "Κεφαλαία";
			this.ToCapital.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			this.toolTip1.SetToolTip(this.ToCapital, "Μετατροπή σε Κεφαλαία");
			this.ToCapital.UseVisualStyleBackColor = false;
			this.ToCapital.Click += new global::System.EventHandler(this.ToCapital_Click);
			// 
			// SmSCancelSendButton
			// 
			this.SmSCancelSendButton.BackColor = global::System.Drawing.Color.IndianRed;
			this.SmSCancelSendButton.Location = new global::System.Drawing.Point(558, 16);
			this.SmSCancelSendButton.Name = "SmSCancelSendButton";
			this.SmSCancelSendButton.Size = new global::System.Drawing.Size(108, 41);
			this.SmSCancelSendButton.TabIndex = 5;
			this.SmSCancelSendButton.Text = "Ακύρωση";
			this.SmSCancelSendButton.UseVisualStyleBackColor = false;
			this.SmSCancelSendButton.Click += new global::System.EventHandler(this.SmSCancelSendButton_Click);
			// 
			// SmSSendButton
			// 
			this.SmSSendButton.BackColor = global::System.Drawing.Color.CadetBlue;
			this.SmSSendButton.ImageAlign = global::System.Drawing.ContentAlignment.MiddleRight;
			this.SmSSendButton.ImageIndex = 20;
			this.SmSSendButton.ImageList = this.imageList1;
			this.SmSSendButton.Location = new global::System.Drawing.Point(401, 16);
			this.SmSSendButton.Name = "SmSSendButton";
			this.SmSSendButton.Size = new global::System.Drawing.Size(149, 41);
			this.SmSSendButton.TabIndex = 4;
			this.SmSSendButton.Text = "Αποστολή SMS";
			this.SmSSendButton.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			this.SmSSendButton.UseVisualStyleBackColor = false;
			this.SmSSendButton.Click += new global::System.EventHandler(this.SmSSendButton_Click);
			// 
			// SendBackGroundWorker
			// 
			this.SendBackGroundWorker.WorkerSupportsCancellation = true;
			this.SendBackGroundWorker.DoWork += new global::System.ComponentModel.DoWorkEventHandler(this.SendBackGroundWorker_DoWork);
			this.SendBackGroundWorker.RunWorkerCompleted += new global::System.ComponentModel.RunWorkerCompletedEventHandler(this.SendBackGroundWorker_RunWorkerCompleted);
			// 
			// DatesPanel
			// 
			DatesPanel.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
			DatesPanel.Controls.Add(MarketingPanel);
			DatesPanel.Controls.Add(this.Marketing);
			DatesPanel.Controls.Add(RegDatePanel);
			DatesPanel.Controls.Add(this.RegDate);
			DatesPanel.Controls.Add(BithDatePanel);
			DatesPanel.Controls.Add(this.BirthDay);
			DatesPanel.Controls.Add(ChristianNameDayPanel);
			DatesPanel.Controls.Add(this.ChristianNameDay);
			DatesPanel.Dock = global::System.Windows.Forms.DockStyle.Top;
			DatesPanel.Location = new global::System.Drawing.Point(0, 193);
			DatesPanel.Name = "DatesPanel";
			DatesPanel.Size = new global::System.Drawing.Size(305, 293);
			DatesPanel.TabIndex = 13;
			// 
			// label16
			// 
			this.label16.BackColor = global::System.Drawing.Color.SteelBlue;
			this.label16.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
			this.label16.Dock = global::System.Windows.Forms.DockStyle.Top;
			this.label16.ForeColor = global::System.Drawing.SystemColors.ButtonHighlight;
			this.label16.Location = new global::System.Drawing.Point(0, 0);
			this.label16.Name = "label16";
			this.label16.Size = new global::System.Drawing.Size(301, 29);
			this.label16.TabIndex = 27;
			this.label16.Text = "Επιλογές Συνεργατών";
			this.label16.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label17
			// 
			this.label17.BackColor = global::System.Drawing.Color.SteelBlue;
			this.label17.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
			this.label17.Dock = global::System.Windows.Forms.DockStyle.Top;
			this.label17.ForeColor = global::System.Drawing.SystemColors.ButtonHighlight;
			this.label17.Location = new global::System.Drawing.Point(0, 0);
			this.label17.Name = "label17";
			this.label17.Size = new global::System.Drawing.Size(301, 29);
			this.label17.TabIndex = 28;
			this.label17.Text = "Επιλογές Πελατών";
			this.label17.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// EmailPanel
			// 
			EmailPanel.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
			EmailPanel.Controls.Add(EmailPicture);
			EmailPanel.Controls.Add(this.AllEmail);
			EmailPanel.Controls.Add(this.NotHasEmail);
			EmailPanel.Controls.Add(this.HasEmail);
			EmailPanel.Dock = global::System.Windows.Forms.DockStyle.Bottom;
			EmailPanel.Location = new global::System.Drawing.Point(0, 150);
			EmailPanel.Name = "EmailPanel";
			EmailPanel.Size = new global::System.Drawing.Size(301, 39);
			EmailPanel.TabIndex = 29;
			this.toolTip1.SetToolTip(EmailPanel, "Επιλογή για να στείλετε σε όσους ΔΕΝ έχουν Email η το Email \r\nείναι λάθος. Προσ" +
					"οχή, δεν πιάνει ολες τις λάθος περιπτωσεις.\r\nπχ δεν εντοπίζει τα test@domain or" +
					" @domain.com.");
			// 
			// HasEmail
			// 
			this.HasEmail.AutoSize = true;
			this.HasEmail.Location = new global::System.Drawing.Point(40, 8);
			this.HasEmail.Name = "HasEmail";
			this.HasEmail.Size = new global::System.Drawing.Size(83, 19);
			this.HasEmail.TabIndex = 0;
			this.HasEmail.Text = "Εχει Email";
			this.HasEmail.UseVisualStyleBackColor = true;
			// 
			// NotHasEmail
			// 
			this.NotHasEmail.AutoSize = true;
			this.NotHasEmail.Location = new global::System.Drawing.Point(129, 8);
			this.NotHasEmail.Name = "NotHasEmail";
			this.NotHasEmail.Size = new global::System.Drawing.Size(104, 19);
			this.NotHasEmail.TabIndex = 1;
			this.NotHasEmail.Text = "Δεν Εχει Email";
			this.NotHasEmail.UseVisualStyleBackColor = true;
			// 
			// AllEmail
			// 
			this.AllEmail.AutoSize = true;
			this.AllEmail.Checked = true;
			this.AllEmail.Location = new global::System.Drawing.Point(239, 8);
			this.AllEmail.Name = "AllEmail";
			this.AllEmail.Size = new global::System.Drawing.Size(50, 19);
			this.AllEmail.TabIndex = 2;
			this.AllEmail.TabStop = true;
			this.AllEmail.Text = "Ολοι";
			this.AllEmail.UseVisualStyleBackColor = true;
			// 
			// EmailPicture
			// 
			EmailPicture.BackgroundImage = (global::System.Drawing.Image)resources.GetObject("EmailPicture.BackgroundImage");
			EmailPicture.BackgroundImageLayout = global::System.Windows.Forms.ImageLayout.Stretch;
			EmailPicture.Dock = global::System.Windows.Forms.DockStyle.Left;
			EmailPicture.Location = new global::System.Drawing.Point(0, 0);
			EmailPicture.Name = "EmailPicture";
			EmailPicture.Size = new global::System.Drawing.Size(30, 35);
			EmailPicture.TabIndex = 13;
			EmailPicture.TabStop = false;
			// 
			// CustomerForm
			// 
			this.AutoScaleDimensions = new global::System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = global::System.Drawing.SystemColors.GradientActiveCaption;
			this.ClientSize = new global::System.Drawing.Size(1247, 801);
			this.Controls.Add(this.MainTab);
			this.DoubleBuffered = true;
			this.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 161);
			this.FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.None;
			this.Name = "CustomerForm";
			this.Text = "Αποστολή SMS Σε Πελάτες";
			this.FormClosing += new global::System.Windows.Forms.FormClosingEventHandler(this.CustomerForm_FormClosing);
			this.Load += new global::System.EventHandler(this.CustomerForm_Load);
			this.Resize += new global::System.EventHandler(this.CustomerForm_Resize);
			LeftPanel.ResumeLayout(false);
			AgentPanel.ResumeLayout(false);
			MarketingPanel.ResumeLayout(false);
			MarketingPanel.PerformLayout();
			RegDatePanel.ResumeLayout(false);
			BithDatePanel.ResumeLayout(false);
			ChristianNameDayPanel.ResumeLayout(false);
			CustomerPanel.ResumeLayout(false);
			this.MainTab.ResumeLayout(false);
			FilterTab.ResumeLayout(false);
			AgentsPanel.ResumeLayout(false);
			AgentSelectionPanel.ResumeLayout(false);
			((global::System.ComponentModel.ISupportInitialize)AgentsGrid).EndInit();
			NotBranchPanel.ResumeLayout(false);
			panel2.ResumeLayout(false);
			((global::System.ComponentModel.ISupportInitialize)NotHasBranchGrid).EndInit();
			BranchPanel.ResumeLayout(false);
			HasPolicyInsurancePanel.ResumeLayout(false);
			((global::System.ComponentModel.ISupportInitialize)HasBranchGrid).EndInit();
			BottomPanel.ResumeLayout(false);
			ReclaimsTab.ResumeLayout(false);
			panel10.ResumeLayout(false);
			SelectAllInscosPanel.ResumeLayout(false);
			((global::System.ComponentModel.ISupportInitialize)ReclaimsInscoGrid).EndInit();
			ReclaimsPanel.ResumeLayout(false);
			panel14.ResumeLayout(false);
			NewExpirePanel.ResumeLayout(false);
			panel15.ResumeLayout(false);
			ResultsTab.ResumeLayout(false);
			ResultsTopPanel.ResumeLayout(false);
			ResultsTopPanel.PerformLayout();
			((global::System.ComponentModel.ISupportInitialize)ResultsGrid).EndInit();
			SendTab.ResumeLayout(false);
			SmSBodyPanel.ResumeLayout(false);
			SmSBodyPanel.PerformLayout();
			TextRightPanel.ResumeLayout(false);
			SendLaterGroup.ResumeLayout(false);
			SendLaterGroup.PerformLayout();
			((global::System.ComponentModel.ISupportInitialize)pictureBox3).EndInit();
			policysmstestbox.ResumeLayout(false);
			policysmstestbox.PerformLayout();
			TitlePanel.ResumeLayout(false);
			TitlePanel.PerformLayout();
			TextBottomPanel.ResumeLayout(false);
			DatesPanel.ResumeLayout(false);
			EmailPanel.ResumeLayout(false);
			EmailPanel.PerformLayout();
			((global::System.ComponentModel.ISupportInitialize)EmailPicture).EndInit();
			ResumeLayout(false);
		}

		private global::System.Windows.Forms.Panel LeftPanel;
		private global::System.Windows.Forms.Panel CustomerPanel;
		private global::System.Windows.Forms.Label label120;
		private global::System.Windows.Forms.Label label121;
		private global::System.Windows.Forms.ComboBox Group2;
		private global::System.Windows.Forms.ComboBox Group1;
		private global::System.Windows.Forms.Label label122;
		private global::System.Windows.Forms.ComboBox Payment;
		private global::System.Windows.Forms.Label label123;
		private global::System.Windows.Forms.ComboBox Category;
		private global::System.Windows.Forms.TabControl MainTab;
		private global::System.Windows.Forms.TabPage FilterTab;
		private global::System.Windows.Forms.TabPage ResultsTab;
		private global::System.Windows.Forms.TabPage SendTab;
		private global::System.Windows.Forms.Panel AgentPanel;
		private global::System.Windows.Forms.ToolTip toolTip1;
		private global::System.Windows.Forms.Label label10;
		private global::System.Windows.Forms.ComboBox AgentGroup2;
		private global::System.Windows.Forms.Label label9;
		private global::System.Windows.Forms.ComboBox AgentGroup1;
		private global::System.Windows.Forms.ComboBox AgentCategory;
		private global::System.Windows.Forms.Label label7;
		private global::System.Windows.Forms.Label label8;
		private global::System.Windows.Forms.Panel MarketingPanel;
		private global::System.Windows.Forms.CheckBox ActiveCustomer;
		private global::System.Windows.Forms.CheckBox NewCustomer;
		private global::System.Windows.Forms.CheckBox Marketing;
		private global::System.Windows.Forms.Panel RegDatePanel;
		private global::System.Windows.Forms.DateTimePicker ToRegDate;
		private global::System.Windows.Forms.DateTimePicker FromRegDate;
		private global::System.Windows.Forms.Label label5;
		private global::System.Windows.Forms.Label label6;
		private global::System.Windows.Forms.CheckBox RegDate;
		private global::System.Windows.Forms.CheckBox ChristianNameDay;
		private global::System.Windows.Forms.Panel BithDatePanel;
		private global::System.Windows.Forms.DateTimePicker ToBirthDate;
		private global::System.Windows.Forms.DateTimePicker FromBirthDate;
		private global::System.Windows.Forms.Label label3;
		private global::System.Windows.Forms.Label label4;
		private global::System.Windows.Forms.CheckBox BirthDay;
		private global::System.Windows.Forms.Panel ChristianNameDayPanel;
		private global::System.Windows.Forms.DateTimePicker ToChristianDate;
		private global::System.Windows.Forms.DateTimePicker FromChristianDate;
		private global::System.Windows.Forms.Label label2;
		private global::System.Windows.Forms.Label label1;
		private global::System.Windows.Forms.Label label11;
		private global::System.Windows.Forms.ImageList imageList1;
		private global::System.Windows.Forms.Panel NotBranchPanel;
		private global::System.Windows.Forms.Panel panel2;
		private global::System.Windows.Forms.ComboBox NotHasPolicyInsCo;
		private global::System.Windows.Forms.Label label13;
		private global::System.Windows.Forms.DataGridView NotHasBranchGrid;
		private global::System.Windows.Forms.Label label14;
		private global::System.Windows.Forms.Panel BranchPanel;
		private global::System.Windows.Forms.Panel HasPolicyInsurancePanel;
		private global::System.Windows.Forms.ComboBox HasPolicyInsCo;
		private global::System.Windows.Forms.Label label39;
		private global::System.Windows.Forms.DataGridView HasBranchGrid;
		private global::System.Windows.Forms.Label label12;
		private global::System.Windows.Forms.Button Apply;
		private global::System.Windows.Forms.Panel BottomPanel;
		private global::System.Windows.Forms.Panel ResultsTopPanel;
		private global::System.Windows.Forms.DataGridView ResultsGrid;
		private global::System.Windows.Forms.Button Excel;
		private global::System.Windows.Forms.Label SendLabel;
		private global::System.Windows.Forms.Panel SmSBodyPanel;
		private global::System.Windows.Forms.Panel TextRightPanel;
		private global::System.Windows.Forms.GroupBox SendLaterGroup;
		private global::System.Windows.Forms.PictureBox pictureBox3;
		private global::System.Windows.Forms.RadioButton SendLater;
		private global::System.Windows.Forms.DateTimePicker LaterSendTime;
		private global::System.Windows.Forms.RadioButton SendNow;
		private global::System.Windows.Forms.DateTimePicker LaterSendDate;
		private global::System.Windows.Forms.GroupBox policysmstestbox;
		private global::System.Windows.Forms.Label label43;
		private global::System.Windows.Forms.Label TestStatus;
		private global::System.Windows.Forms.Label label32;
		private global::System.Windows.Forms.TextBox TestMobile;
		private global::System.Windows.Forms.Button TestButton;
		private global::System.Windows.Forms.TextBox SmSText;
		private global::System.Windows.Forms.Panel TitlePanel;
		private global::System.Windows.Forms.RadioButton Text10;
		private global::System.Windows.Forms.RadioButton Text9;
		private global::System.Windows.Forms.RadioButton Text8;
		private global::System.Windows.Forms.RadioButton Text7;
		private global::System.Windows.Forms.RadioButton Text6;
		private global::System.Windows.Forms.RadioButton Text5;
		private global::System.Windows.Forms.RadioButton Text4;
		private global::System.Windows.Forms.RadioButton Text3;
		private global::System.Windows.Forms.RadioButton Text2;
		private global::System.Windows.Forms.RadioButton Text1;
		private global::System.Windows.Forms.Panel TextBottomPanel;
		private global::System.Windows.Forms.ComboBox IwReason;
		private global::System.Windows.Forms.Label label15;
		private global::System.Windows.Forms.TextBox SmSEmailHeader;
		private global::System.Windows.Forms.Label SendingLabel;
		private global::System.Windows.Forms.Button SmSCancelSendButton;
		private global::System.Windows.Forms.Button SmSSendButton;
		public global::System.ComponentModel.BackgroundWorker SendBackGroundWorker;
		private global::System.Windows.Forms.Button ToCapital;
		private global::System.Windows.Forms.Panel AgentsPanel;
		private global::System.Windows.Forms.Panel AgentSelectionPanel;
		private global::System.Windows.Forms.Button UnSelectAllAgents;
		private global::System.Windows.Forms.Label label18;
		private global::System.Windows.Forms.Button SelectAllAgents;
		private global::System.Windows.Forms.DataGridView AgentsGrid;
		private global::System.Windows.Forms.ComboBox AgentGroup4;
		private global::System.Windows.Forms.ComboBox AgentGroup3;
		private global::System.Windows.Forms.TabPage ReclaimsTab;
		private global::System.Windows.Forms.Panel panel10;
		private global::System.Windows.Forms.Panel SelectAllInscosPanel;
		private global::System.Windows.Forms.Button UnSelectAllInscos;
		private global::System.Windows.Forms.Button SelectAllInscos;
		private global::System.Windows.Forms.DataGridView ReclaimsInscoGrid;
		private global::System.Windows.Forms.Label label86;
		private global::System.Windows.Forms.Panel ReclaimsPanel;
		private global::System.Windows.Forms.Button ReclaimsResultsButton;
		private global::System.Windows.Forms.Panel panel14;
		private global::System.Windows.Forms.Label label90;
		private global::System.Windows.Forms.ComboBox ReclaimsBranchDescription;
		private global::System.Windows.Forms.Label label89;
		private global::System.Windows.Forms.Panel NewExpirePanel;
		private global::System.Windows.Forms.Label label96;
		private global::System.Windows.Forms.Label label80;
		private global::System.Windows.Forms.CheckBox EnableNewExpireDate;
		private global::System.Windows.Forms.Label label79;
		private global::System.Windows.Forms.Label label78;
		private global::System.Windows.Forms.DateTimePicker FromNewExpireDate;
		private global::System.Windows.Forms.DateTimePicker ToNewExpireDate;
		private global::System.Windows.Forms.Panel panel15;
		private global::System.Windows.Forms.Label label95;
		private global::System.Windows.Forms.Label label91;
		private global::System.Windows.Forms.CheckBox EnableExpireDate;
		private global::System.Windows.Forms.Label label92;
		private global::System.Windows.Forms.Label label93;
		private global::System.Windows.Forms.DateTimePicker FromReclaimsExpireDate;
		private global::System.Windows.Forms.DateTimePicker ToReclaimsExpireDate;
		private global::System.Windows.Forms.Label label77;
		private global::System.Windows.Forms.Panel DatesPanel;
		private global::System.Windows.Forms.Label label16;
		private global::System.Windows.Forms.Panel EmailPanel;
		private global::System.Windows.Forms.RadioButton AllEmail;
		private global::System.Windows.Forms.RadioButton NotHasEmail;
		private global::System.Windows.Forms.RadioButton HasEmail;
		private global::System.Windows.Forms.Label label17;
		private global::System.Windows.Forms.PictureBox EmailPicture;
	}
}
