namespace InsuranceSmS
{
    partial class AgentForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AgentForm));
            this.MainTab = new System.Windows.Forms.TabControl();
            this.FilterTab = new System.Windows.Forms.TabPage();
            this.BranchPanel = new System.Windows.Forms.Panel();
            this.AgentGrid = new System.Windows.Forms.DataGridView();
            this.LeftPanel = new System.Windows.Forms.Panel();
            this.label12 = new System.Windows.Forms.Label();
            this.ChristianNameDay = new System.Windows.Forms.CheckBox();
            this.BithDatePanel = new System.Windows.Forms.Panel();
            this.ToBirthDate = new System.Windows.Forms.DateTimePicker();
            this.FromBirthDate = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.BirthDay = new System.Windows.Forms.CheckBox();
            this.ChristianNameDayPanel = new System.Windows.Forms.Panel();
            this.ToChristianDate = new System.Windows.Forms.DateTimePicker();
            this.FromChristianDate = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.RegDatePanel = new System.Windows.Forms.Panel();
            this.ToRegDate = new System.Windows.Forms.DateTimePicker();
            this.FromRegDate = new System.Windows.Forms.DateTimePicker();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.RegDate = new System.Windows.Forms.CheckBox();
            this.Apply = new System.Windows.Forms.Button();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.AgentPanel = new System.Windows.Forms.Panel();
            this.Supervisor = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.AllActive = new System.Windows.Forms.RadioButton();
            this.Inactive = new System.Windows.Forms.RadioButton();
            this.Active = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.CodeException = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.Group2 = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.Group1 = new System.Windows.Forms.ComboBox();
            this.Category = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.ResultsTab = new System.Windows.Forms.TabPage();
            this.ResultsTopPanel = new System.Windows.Forms.Panel();
            this.SendLabel = new System.Windows.Forms.Label();
            this.Excel = new System.Windows.Forms.Button();
            this.ResultsGrid = new System.Windows.Forms.DataGridView();
            this.SendTab = new System.Windows.Forms.TabPage();
            this.SmSBodyPanel = new System.Windows.Forms.Panel();
            this.SmSEmailHeader = new System.Windows.Forms.TextBox();
            this.TextRightPanel = new System.Windows.Forms.Panel();
            this.IwReason = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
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
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.SendBackGroundWorker = new System.ComponentModel.BackgroundWorker();
            this.DatesPanel = new System.Windows.Forms.Panel();
            this.label13 = new System.Windows.Forms.Label();
            this.EmailPanel = new System.Windows.Forms.Panel();
            this.EmailPicture = new System.Windows.Forms.PictureBox();
            this.AllEmail = new System.Windows.Forms.RadioButton();
            this.NotHasEmail = new System.Windows.Forms.RadioButton();
            this.HasEmail = new System.Windows.Forms.RadioButton();
            this.MainTab.SuspendLayout();
            this.FilterTab.SuspendLayout();
            this.BranchPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AgentGrid)).BeginInit();
            this.LeftPanel.SuspendLayout();
            this.BithDatePanel.SuspendLayout();
            this.ChristianNameDayPanel.SuspendLayout();
            this.RegDatePanel.SuspendLayout();
            this.AgentPanel.SuspendLayout();
            this.panel3.SuspendLayout();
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
            this.DatesPanel.SuspendLayout();
            this.EmailPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.EmailPicture)).BeginInit();
            this.SuspendLayout();
            // 
            // MainTab
            // 
            this.MainTab.Controls.Add(this.FilterTab);
            this.MainTab.Controls.Add(this.ResultsTab);
            this.MainTab.Controls.Add(this.SendTab);
            this.MainTab.ImageList = this.imageList1;
            this.MainTab.Location = new System.Drawing.Point(42, -1);
            this.MainTab.Name = "MainTab";
            this.MainTab.SelectedIndex = 0;
            this.MainTab.Size = new System.Drawing.Size(1086, 745);
            this.MainTab.TabIndex = 2;
            this.MainTab.SelectedIndexChanged += new System.EventHandler(this.MainTab_SelectedIndexChanged);
            // 
            // FilterTab
            // 
            this.FilterTab.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.FilterTab.Controls.Add(this.BranchPanel);
            this.FilterTab.Controls.Add(this.LeftPanel);
            this.FilterTab.ImageIndex = 10;
            this.FilterTab.Location = new System.Drawing.Point(4, 27);
            this.FilterTab.Name = "FilterTab";
            this.FilterTab.Padding = new System.Windows.Forms.Padding(3);
            this.FilterTab.Size = new System.Drawing.Size(1078, 714);
            this.FilterTab.TabIndex = 0;
            this.FilterTab.Text = "Επιλογή Συνεργατών";
            // 
            // BranchPanel
            // 
            this.BranchPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.BranchPanel.Controls.Add(this.AgentGrid);
            this.BranchPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.BranchPanel.Location = new System.Drawing.Point(312, 3);
            this.BranchPanel.Name = "BranchPanel";
            this.BranchPanel.Size = new System.Drawing.Size(494, 708);
            this.BranchPanel.TabIndex = 2;
            // 
            // AgentGrid
            // 
            this.AgentGrid.AllowUserToAddRows = false;
            this.AgentGrid.AllowUserToDeleteRows = false;
            this.AgentGrid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.AgentGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.AgentGrid.Location = new System.Drawing.Point(127, 40);
            this.AgentGrid.Name = "AgentGrid";
            this.AgentGrid.ReadOnly = true;
            this.AgentGrid.Size = new System.Drawing.Size(240, 211);
            this.AgentGrid.TabIndex = 11;
            // 
            // LeftPanel
            // 
            this.LeftPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LeftPanel.Controls.Add(this.DatesPanel);
            this.LeftPanel.Controls.Add(this.label12);
            this.LeftPanel.Controls.Add(this.Apply);
            this.LeftPanel.Controls.Add(this.AgentPanel);
            this.LeftPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.LeftPanel.Location = new System.Drawing.Point(3, 3);
            this.LeftPanel.Name = "LeftPanel";
            this.LeftPanel.Size = new System.Drawing.Size(309, 708);
            this.LeftPanel.TabIndex = 0;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.label12.Location = new System.Drawing.Point(86, 564);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(179, 26);
            this.label12.TabIndex = 16;
            this.label12.Text = "Σαν Κινητό συνεργάτη θεωρείται \r\nτο Τηλέφωνο 4 της καρτέλας IW";
            // 
            // ChristianNameDay
            // 
            this.ChristianNameDay.BackColor = System.Drawing.Color.SteelBlue;
            this.ChristianNameDay.Dock = System.Windows.Forms.DockStyle.Top;
            this.ChristianNameDay.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.ChristianNameDay.Location = new System.Drawing.Point(0, 0);
            this.ChristianNameDay.Name = "ChristianNameDay";
            this.ChristianNameDay.Padding = new System.Windows.Forms.Padding(0, 0, 140, 0);
            this.ChristianNameDay.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ChristianNameDay.Size = new System.Drawing.Size(301, 25);
            this.ChristianNameDay.TabIndex = 12;
            this.ChristianNameDay.Text = ": Ονομαστική Εορτή ";
            this.ChristianNameDay.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ChristianNameDay.UseVisualStyleBackColor = false;
            this.ChristianNameDay.Click += new System.EventHandler(this.ChristianNameDay_Click);
            // 
            // BithDatePanel
            // 
            this.BithDatePanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.BithDatePanel.Controls.Add(this.ToBirthDate);
            this.BithDatePanel.Controls.Add(this.FromBirthDate);
            this.BithDatePanel.Controls.Add(this.label3);
            this.BithDatePanel.Controls.Add(this.label4);
            this.BithDatePanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.BithDatePanel.Enabled = false;
            this.BithDatePanel.Location = new System.Drawing.Point(0, 163);
            this.BithDatePanel.Name = "BithDatePanel";
            this.BithDatePanel.Size = new System.Drawing.Size(301, 44);
            this.BithDatePanel.TabIndex = 15;
            // 
            // ToBirthDate
            // 
            this.ToBirthDate.CustomFormat = "dd/MM";
            this.ToBirthDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.ToBirthDate.Location = new System.Drawing.Point(211, 10);
            this.ToBirthDate.Name = "ToBirthDate";
            this.ToBirthDate.Size = new System.Drawing.Size(80, 21);
            this.ToBirthDate.TabIndex = 12;
            // 
            // FromBirthDate
            // 
            this.FromBirthDate.CustomFormat = "dd/MM";
            this.FromBirthDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.FromBirthDate.Location = new System.Drawing.Point(67, 10);
            this.FromBirthDate.Name = "FromBirthDate";
            this.FromBirthDate.Size = new System.Drawing.Size(80, 21);
            this.FromBirthDate.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label3.Location = new System.Drawing.Point(155, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(47, 22);
            this.label3.TabIndex = 11;
            this.label3.Text = "Μέχρι:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.label4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label4.Location = new System.Drawing.Point(12, 9);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(47, 22);
            this.label4.TabIndex = 10;
            this.label4.Text = "Από:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // BirthDay
            // 
            this.BirthDay.BackColor = System.Drawing.Color.SteelBlue;
            this.BirthDay.Dock = System.Windows.Forms.DockStyle.Top;
            this.BirthDay.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.BirthDay.Location = new System.Drawing.Point(0, 138);
            this.BirthDay.Name = "BirthDay";
            this.BirthDay.Padding = new System.Windows.Forms.Padding(0, 0, 140, 0);
            this.BirthDay.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.BirthDay.Size = new System.Drawing.Size(301, 25);
            this.BirthDay.TabIndex = 14;
            this.BirthDay.Text = ": Γενέθλια ";
            this.BirthDay.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BirthDay.UseVisualStyleBackColor = false;
            this.BirthDay.Click += new System.EventHandler(this.ChristianNameDay_Click);
            // 
            // ChristianNameDayPanel
            // 
            this.ChristianNameDayPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ChristianNameDayPanel.Controls.Add(this.ToChristianDate);
            this.ChristianNameDayPanel.Controls.Add(this.FromChristianDate);
            this.ChristianNameDayPanel.Controls.Add(this.label2);
            this.ChristianNameDayPanel.Controls.Add(this.label11);
            this.ChristianNameDayPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.ChristianNameDayPanel.Enabled = false;
            this.ChristianNameDayPanel.Location = new System.Drawing.Point(0, 94);
            this.ChristianNameDayPanel.Name = "ChristianNameDayPanel";
            this.ChristianNameDayPanel.Size = new System.Drawing.Size(301, 44);
            this.ChristianNameDayPanel.TabIndex = 13;
            // 
            // ToChristianDate
            // 
            this.ToChristianDate.CustomFormat = "dd/MM";
            this.ToChristianDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.ToChristianDate.Location = new System.Drawing.Point(211, 10);
            this.ToChristianDate.Name = "ToChristianDate";
            this.ToChristianDate.Size = new System.Drawing.Size(80, 21);
            this.ToChristianDate.TabIndex = 12;
            // 
            // FromChristianDate
            // 
            this.FromChristianDate.CustomFormat = "dd/MM";
            this.FromChristianDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.FromChristianDate.Location = new System.Drawing.Point(67, 10);
            this.FromChristianDate.Name = "FromChristianDate";
            this.FromChristianDate.Size = new System.Drawing.Size(80, 21);
            this.FromChristianDate.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label2.Location = new System.Drawing.Point(155, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(47, 22);
            this.label2.TabIndex = 11;
            this.label2.Text = "Μέχρι:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.label11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label11.Location = new System.Drawing.Point(12, 9);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(47, 22);
            this.label11.TabIndex = 10;
            this.label11.Text = "Από:";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // RegDatePanel
            // 
            this.RegDatePanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.RegDatePanel.Controls.Add(this.ToRegDate);
            this.RegDatePanel.Controls.Add(this.FromRegDate);
            this.RegDatePanel.Controls.Add(this.label5);
            this.RegDatePanel.Controls.Add(this.label6);
            this.RegDatePanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.RegDatePanel.Enabled = false;
            this.RegDatePanel.Location = new System.Drawing.Point(0, 25);
            this.RegDatePanel.Name = "RegDatePanel";
            this.RegDatePanel.Size = new System.Drawing.Size(301, 44);
            this.RegDatePanel.TabIndex = 11;
            // 
            // ToRegDate
            // 
            this.ToRegDate.CustomFormat = "dd/MM";
            this.ToRegDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.ToRegDate.Location = new System.Drawing.Point(211, 10);
            this.ToRegDate.Name = "ToRegDate";
            this.ToRegDate.Size = new System.Drawing.Size(85, 21);
            this.ToRegDate.TabIndex = 12;
            // 
            // FromRegDate
            // 
            this.FromRegDate.CustomFormat = "dd/MM";
            this.FromRegDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.FromRegDate.Location = new System.Drawing.Point(67, 10);
            this.FromRegDate.Name = "FromRegDate";
            this.FromRegDate.Size = new System.Drawing.Size(85, 21);
            this.FromRegDate.TabIndex = 2;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label5.Location = new System.Drawing.Point(155, 9);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(47, 22);
            this.label5.TabIndex = 11;
            this.label5.Text = "Μέχρι:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.label6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label6.Location = new System.Drawing.Point(12, 9);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(47, 22);
            this.label6.TabIndex = 10;
            this.label6.Text = "Από:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // RegDate
            // 
            this.RegDate.BackColor = System.Drawing.Color.SteelBlue;
            this.RegDate.Dock = System.Windows.Forms.DockStyle.Top;
            this.RegDate.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.RegDate.Location = new System.Drawing.Point(0, 69);
            this.RegDate.Name = "RegDate";
            this.RegDate.Padding = new System.Windows.Forms.Padding(0, 0, 140, 0);
            this.RegDate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RegDate.Size = new System.Drawing.Size(301, 25);
            this.RegDate.TabIndex = 10;
            this.RegDate.Text = ": Ημερομηνία Εγγραφής";
            this.RegDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.RegDate.UseVisualStyleBackColor = false;
            this.RegDate.Click += new System.EventHandler(this.ChristianNameDay_Click);
            // 
            // Apply
            // 
            this.Apply.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.Apply.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Apply.ImageIndex = 10;
            this.Apply.ImageList = this.imageList1;
            this.Apply.Location = new System.Drawing.Point(67, 505);
            this.Apply.Name = "Apply";
            this.Apply.Size = new System.Drawing.Size(198, 46);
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
            this.AgentPanel.Controls.Add(this.EmailPanel);
            this.AgentPanel.Controls.Add(this.label13);
            this.AgentPanel.Controls.Add(this.Supervisor);
            this.AgentPanel.Controls.Add(this.label16);
            this.AgentPanel.Controls.Add(this.panel3);
            this.AgentPanel.Controls.Add(this.label1);
            this.AgentPanel.Controls.Add(this.CodeException);
            this.AgentPanel.Controls.Add(this.label10);
            this.AgentPanel.Controls.Add(this.Group2);
            this.AgentPanel.Controls.Add(this.label9);
            this.AgentPanel.Controls.Add(this.Group1);
            this.AgentPanel.Controls.Add(this.Category);
            this.AgentPanel.Controls.Add(this.label7);
            this.AgentPanel.Controls.Add(this.label8);
            this.AgentPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.AgentPanel.Location = new System.Drawing.Point(0, 0);
            this.AgentPanel.Name = "AgentPanel";
            this.AgentPanel.Size = new System.Drawing.Size(305, 286);
            this.AgentPanel.TabIndex = 8;
            // 
            // Supervisor
            // 
            this.Supervisor.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.Supervisor.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.Supervisor.FormattingEnabled = true;
            this.Supervisor.Location = new System.Drawing.Point(155, 164);
            this.Supervisor.Name = "Supervisor";
            this.Supervisor.Size = new System.Drawing.Size(137, 23);
            this.Supervisor.TabIndex = 39;
            this.Supervisor.DropDown += new System.EventHandler(this.Category_DropDown);
            // 
            // label16
            // 
            this.label16.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.label16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label16.Location = new System.Drawing.Point(12, 202);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(66, 22);
            this.label16.TabIndex = 38;
            this.label16.Text = "Ενεργοί:";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.AllActive);
            this.panel3.Controls.Add(this.Inactive);
            this.panel3.Controls.Add(this.Active);
            this.panel3.Location = new System.Drawing.Point(99, 199);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(192, 30);
            this.panel3.TabIndex = 37;
            // 
            // AllActive
            // 
            this.AllActive.AutoSize = true;
            this.AllActive.Checked = true;
            this.AllActive.Location = new System.Drawing.Point(14, 6);
            this.AllActive.Name = "AllActive";
            this.AllActive.Size = new System.Drawing.Size(50, 19);
            this.AllActive.TabIndex = 8;
            this.AllActive.TabStop = true;
            this.AllActive.Text = "Ολοι";
            this.AllActive.UseVisualStyleBackColor = true;
            // 
            // Inactive
            // 
            this.Inactive.AutoSize = true;
            this.Inactive.Location = new System.Drawing.Point(135, 6);
            this.Inactive.Name = "Inactive";
            this.Inactive.Size = new System.Drawing.Size(43, 19);
            this.Inactive.TabIndex = 7;
            this.Inactive.Text = "Οχι";
            this.Inactive.UseVisualStyleBackColor = true;
            // 
            // Active
            // 
            this.Active.AutoSize = true;
            this.Active.Location = new System.Drawing.Point(76, 6);
            this.Active.Name = "Active";
            this.Active.Size = new System.Drawing.Size(44, 19);
            this.Active.TabIndex = 6;
            this.Active.Text = "Ναι";
            this.Active.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label1.Location = new System.Drawing.Point(12, 164);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(137, 22);
            this.label1.TabIndex = 23;
            this.label1.Text = "Προιστάμενος:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // CodeException
            // 
            this.CodeException.Location = new System.Drawing.Point(155, 134);
            this.CodeException.Name = "CodeException";
            this.CodeException.Size = new System.Drawing.Size(136, 21);
            this.CodeException.TabIndex = 22;
            this.CodeException.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AgentCodeException_KeyPress);
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.label10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label10.Location = new System.Drawing.Point(12, 134);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(137, 22);
            this.label10.TabIndex = 21;
            this.label10.Text = "Εξαίρεση κωδικών:";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Group2
            // 
            this.Group2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.Group2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.Group2.FormattingEnabled = true;
            this.Group2.Location = new System.Drawing.Point(154, 104);
            this.Group2.Name = "Group2";
            this.Group2.Size = new System.Drawing.Size(137, 23);
            this.Group2.TabIndex = 20;
            this.Group2.DropDown += new System.EventHandler(this.Category_DropDown);
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.label9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label9.Location = new System.Drawing.Point(12, 104);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(137, 22);
            this.label9.TabIndex = 19;
            this.label9.Text = "Ομάδα 2 Συνεργάτη";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Group1
            // 
            this.Group1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.Group1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.Group1.FormattingEnabled = true;
            this.Group1.Location = new System.Drawing.Point(154, 74);
            this.Group1.Name = "Group1";
            this.Group1.Size = new System.Drawing.Size(137, 23);
            this.Group1.TabIndex = 18;
            this.Group1.DropDown += new System.EventHandler(this.Category_DropDown);
            // 
            // Category
            // 
            this.Category.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.Category.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.Category.FormattingEnabled = true;
            this.Category.Location = new System.Drawing.Point(154, 44);
            this.Category.Name = "Category";
            this.Category.Size = new System.Drawing.Size(137, 23);
            this.Category.TabIndex = 17;
            this.Category.DropDown += new System.EventHandler(this.Category_DropDown);
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.label7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label7.Location = new System.Drawing.Point(12, 74);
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
            this.label8.Location = new System.Drawing.Point(12, 44);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(137, 22);
            this.label8.TabIndex = 15;
            this.label8.Text = "Κατηγορία Συνεργάτη";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ResultsTab
            // 
            this.ResultsTab.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.ResultsTab.Controls.Add(this.ResultsTopPanel);
            this.ResultsTab.Controls.Add(this.ResultsGrid);
            this.ResultsTab.ImageKey = "exec.png";
            this.ResultsTab.Location = new System.Drawing.Point(4, 27);
            this.ResultsTab.Name = "ResultsTab";
            this.ResultsTab.Padding = new System.Windows.Forms.Padding(3);
            this.ResultsTab.Size = new System.Drawing.Size(1078, 714);
            this.ResultsTab.TabIndex = 1;
            this.ResultsTab.Text = "Αποτέλεσμα";
            // 
            // ResultsTopPanel
            // 
            this.ResultsTopPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ResultsTopPanel.Controls.Add(this.SendLabel);
            this.ResultsTopPanel.Controls.Add(this.Excel);
            this.ResultsTopPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.ResultsTopPanel.Location = new System.Drawing.Point(3, 3);
            this.ResultsTopPanel.Name = "ResultsTopPanel";
            this.ResultsTopPanel.Size = new System.Drawing.Size(1072, 40);
            this.ResultsTopPanel.TabIndex = 15;
            // 
            // SendLabel
            // 
            this.SendLabel.AutoSize = true;
            this.SendLabel.Location = new System.Drawing.Point(136, 11);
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
            this.ResultsGrid.Location = new System.Drawing.Point(18, 147);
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
            this.SendTab.Location = new System.Drawing.Point(4, 27);
            this.SendTab.Name = "SendTab";
            this.SendTab.Padding = new System.Windows.Forms.Padding(3);
            this.SendTab.Size = new System.Drawing.Size(1078, 714);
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
            this.SmSBodyPanel.Size = new System.Drawing.Size(798, 637);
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
            this.SmSEmailHeader.Size = new System.Drawing.Size(564, 40);
            this.SmSEmailHeader.TabIndex = 2;
            // 
            // TextRightPanel
            // 
            this.TextRightPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.TextRightPanel.Controls.Add(this.IwReason);
            this.TextRightPanel.Controls.Add(this.label15);
            this.TextRightPanel.Controls.Add(this.SendLaterGroup);
            this.TextRightPanel.Controls.Add(this.policysmstestbox);
            this.TextRightPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.TextRightPanel.Location = new System.Drawing.Point(564, 0);
            this.TextRightPanel.Name = "TextRightPanel";
            this.TextRightPanel.Size = new System.Drawing.Size(230, 633);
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
            this.IwReason.Click += new System.EventHandler(this.Category_DropDown);
            // 
            // label15
            // 
            this.label15.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.label15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label15.Dock = System.Windows.Forms.DockStyle.Top;
            this.label15.Location = new System.Drawing.Point(0, 301);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(226, 22);
            this.label15.TabIndex = 18;
            this.label15.Text = "Ενημέρωση Insurance Works";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.SendLaterGroup.Text = "Χρόνος Αποστολής";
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
            this.TitlePanel.Size = new System.Drawing.Size(274, 637);
            this.TitlePanel.TabIndex = 3;
            // 
            // SendingLabel
            // 
            this.SendingLabel.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.SendingLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.SendingLabel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.SendingLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.SendingLabel.ForeColor = System.Drawing.Color.Navy;
            this.SendingLabel.Location = new System.Drawing.Point(0, 603);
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
            this.TextBottomPanel.Location = new System.Drawing.Point(3, 640);
            this.TextBottomPanel.Name = "TextBottomPanel";
            this.TextBottomPanel.Size = new System.Drawing.Size(1072, 71);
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
            this.ToCapital.Size = new System.Drawing.Size(91, 35);
            this.ToCapital.TabIndex = 31;
            this.ToCapital.Text = "Κεφαλαία";
            this.ToCapital.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.ToCapital, "Μετατροπή σε Κεφαλαία");
            this.ToCapital.UseVisualStyleBackColor = false;
            this.ToCapital.Click += new System.EventHandler(this.ToCapital_Click);
            // 
            // SmSCancelSendButton
            // 
            this.SmSCancelSendButton.BackColor = System.Drawing.Color.IndianRed;
            this.SmSCancelSendButton.Location = new System.Drawing.Point(558, 16);
            this.SmSCancelSendButton.Name = "SmSCancelSendButton";
            this.SmSCancelSendButton.Size = new System.Drawing.Size(108, 41);
            this.SmSCancelSendButton.TabIndex = 5;
            this.SmSCancelSendButton.Text = "Ακύρωση";
            this.SmSCancelSendButton.UseVisualStyleBackColor = false;
            this.SmSCancelSendButton.Click += new System.EventHandler(this.SmSCancelSendButton_Click);
            // 
            // SmSSendButton
            // 
            this.SmSSendButton.BackColor = System.Drawing.Color.CadetBlue;
            this.SmSSendButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.SmSSendButton.ImageIndex = 19;
            this.SmSSendButton.ImageList = this.imageList1;
            this.SmSSendButton.Location = new System.Drawing.Point(398, 16);
            this.SmSSendButton.Name = "SmSSendButton";
            this.SmSSendButton.Size = new System.Drawing.Size(152, 41);
            this.SmSSendButton.TabIndex = 4;
            this.SmSSendButton.Text = "Αποστολή SMS";
            this.SmSSendButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.SmSSendButton.UseVisualStyleBackColor = false;
            this.SmSSendButton.Click += new System.EventHandler(this.SmSSendButton_Click);
            // 
            // SendBackGroundWorker
            // 
            this.SendBackGroundWorker.WorkerSupportsCancellation = true;
            this.SendBackGroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.SendBackGroundWorker_DoWork);
            this.SendBackGroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.SendBackGroundWorker_RunWorkerCompleted);
            // 
            // DatesPanel
            // 
            this.DatesPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DatesPanel.Controls.Add(this.BithDatePanel);
            this.DatesPanel.Controls.Add(this.BirthDay);
            this.DatesPanel.Controls.Add(this.ChristianNameDayPanel);
            this.DatesPanel.Controls.Add(this.RegDate);
            this.DatesPanel.Controls.Add(this.RegDatePanel);
            this.DatesPanel.Controls.Add(this.ChristianNameDay);
            this.DatesPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.DatesPanel.Location = new System.Drawing.Point(0, 286);
            this.DatesPanel.Name = "DatesPanel";
            this.DatesPanel.Size = new System.Drawing.Size(305, 213);
            this.DatesPanel.TabIndex = 12;
            // 
            // label13
            // 
            this.label13.BackColor = System.Drawing.Color.SteelBlue;
            this.label13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label13.Dock = System.Windows.Forms.DockStyle.Top;
            this.label13.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.label13.Location = new System.Drawing.Point(0, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(301, 29);
            this.label13.TabIndex = 40;
            this.label13.Text = "Επιλογές Συνεργατών";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // EmailPanel
            // 
            this.EmailPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EmailPanel.Controls.Add(this.EmailPicture);
            this.EmailPanel.Controls.Add(this.AllEmail);
            this.EmailPanel.Controls.Add(this.NotHasEmail);
            this.EmailPanel.Controls.Add(this.HasEmail);
            this.EmailPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.EmailPanel.Location = new System.Drawing.Point(0, 243);
            this.EmailPanel.Name = "EmailPanel";
            this.EmailPanel.Size = new System.Drawing.Size(301, 39);
            this.EmailPanel.TabIndex = 41;
            this.toolTip1.SetToolTip(this.EmailPanel, "Επιλογή για να στείλετε σε όσους ΔΕΝ έχουν Email η το Email \r\nείναι λάθος. Προσοχή, δεν πιάνει ολες τις λάθος περιπτωσεις.\r\nπχ δεν εντοπίζει τα test@domain or @domain.com.");
            // 
            // EmailPicture
            // 
            this.EmailPicture.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("EmailPicture.BackgroundImage")));
            this.EmailPicture.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.EmailPicture.Dock = System.Windows.Forms.DockStyle.Left;
            this.EmailPicture.Location = new System.Drawing.Point(0, 0);
            this.EmailPicture.Name = "EmailPicture";
            this.EmailPicture.Size = new System.Drawing.Size(30, 35);
            this.EmailPicture.TabIndex = 13;
            this.EmailPicture.TabStop = false;
            // 
            // AllEmail
            // 
            this.AllEmail.AutoSize = true;
            this.AllEmail.Checked = true;
            this.AllEmail.Location = new System.Drawing.Point(239, 8);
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
            this.NotHasEmail.Location = new System.Drawing.Point(129, 8);
            this.NotHasEmail.Name = "NotHasEmail";
            this.NotHasEmail.Size = new System.Drawing.Size(104, 19);
            this.NotHasEmail.TabIndex = 1;
            this.NotHasEmail.Text = "Δεν Εχει Email";
            this.NotHasEmail.UseVisualStyleBackColor = true;
            // 
            // HasEmail
            // 
            this.HasEmail.AutoSize = true;
            this.HasEmail.Location = new System.Drawing.Point(40, 8);
            this.HasEmail.Name = "HasEmail";
            this.HasEmail.Size = new System.Drawing.Size(83, 19);
            this.HasEmail.TabIndex = 0;
            this.HasEmail.Text = "Εχει Email";
            this.HasEmail.UseVisualStyleBackColor = true;
            // 
            // AgentForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1170, 742);
            this.Controls.Add(this.MainTab);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "AgentForm";
            this.Text = "Αποστολή SmS Σε Συνεργάτες";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AgentForm_FormClosing);
            this.Load += new System.EventHandler(this.AgentForm_Load);
            this.Resize += new System.EventHandler(this.AgentForm_Resize);
            this.MainTab.ResumeLayout(false);
            this.FilterTab.ResumeLayout(false);
            this.BranchPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.AgentGrid)).EndInit();
            this.LeftPanel.ResumeLayout(false);
            this.LeftPanel.PerformLayout();
            this.BithDatePanel.ResumeLayout(false);
            this.ChristianNameDayPanel.ResumeLayout(false);
            this.RegDatePanel.ResumeLayout(false);
            this.AgentPanel.ResumeLayout(false);
            this.AgentPanel.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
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
            this.DatesPanel.ResumeLayout(false);
            this.EmailPanel.ResumeLayout(false);
            this.EmailPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.EmailPicture)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TabControl MainTab;
        private System.Windows.Forms.TabPage FilterTab;
        private System.Windows.Forms.Panel LeftPanel;
        private System.Windows.Forms.Button Apply;
        private System.Windows.Forms.Panel AgentPanel;
        private System.Windows.Forms.TextBox CodeException;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox Group2;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox Group1;
        private System.Windows.Forms.ComboBox Category;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TabPage ResultsTab;
        private System.Windows.Forms.TabPage SendTab;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Panel BranchPanel;
        private System.Windows.Forms.DataGridView AgentGrid;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel RegDatePanel;
        private System.Windows.Forms.DateTimePicker ToRegDate;
        private System.Windows.Forms.DateTimePicker FromRegDate;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.CheckBox RegDate;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.RadioButton AllActive;
        private System.Windows.Forms.RadioButton Inactive;
        private System.Windows.Forms.RadioButton Active;
        private System.Windows.Forms.CheckBox ChristianNameDay;
        private System.Windows.Forms.Panel BithDatePanel;
        private System.Windows.Forms.DateTimePicker ToBirthDate;
        private System.Windows.Forms.DateTimePicker FromBirthDate;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox BirthDay;
        private System.Windows.Forms.Panel ChristianNameDayPanel;
        private System.Windows.Forms.DateTimePicker ToChristianDate;
        private System.Windows.Forms.DateTimePicker FromChristianDate;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label11;
        public System.ComponentModel.BackgroundWorker SendBackGroundWorker;
        private System.Windows.Forms.Panel ResultsTopPanel;
        private System.Windows.Forms.Label SendLabel;
        private System.Windows.Forms.Button Excel;
        private System.Windows.Forms.DataGridView ResultsGrid;
        private System.Windows.Forms.Panel SmSBodyPanel;
        private System.Windows.Forms.TextBox SmSEmailHeader;
        private System.Windows.Forms.Panel TextRightPanel;
        private System.Windows.Forms.ComboBox IwReason;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.GroupBox SendLaterGroup;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.RadioButton SendLater;
        private System.Windows.Forms.DateTimePicker LaterSendTime;
        private System.Windows.Forms.RadioButton SendNow;
        private System.Windows.Forms.DateTimePicker LaterSendDate;
        private System.Windows.Forms.GroupBox policysmstestbox;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label TestStatus;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.TextBox TestMobile;
        private System.Windows.Forms.Button TestButton;
        private System.Windows.Forms.TextBox SmSText;
        private System.Windows.Forms.Panel TitlePanel;
        private System.Windows.Forms.Label SendingLabel;
        private System.Windows.Forms.RadioButton Text10;
        private System.Windows.Forms.RadioButton Text9;
        private System.Windows.Forms.RadioButton Text8;
        private System.Windows.Forms.RadioButton Text7;
        private System.Windows.Forms.RadioButton Text6;
        private System.Windows.Forms.RadioButton Text5;
        private System.Windows.Forms.RadioButton Text4;
        private System.Windows.Forms.RadioButton Text3;
        private System.Windows.Forms.RadioButton Text2;
        private System.Windows.Forms.RadioButton Text1;
        private System.Windows.Forms.Panel TextBottomPanel;
        private System.Windows.Forms.Button SmSCancelSendButton;
        private System.Windows.Forms.Button SmSSendButton;
        private System.Windows.Forms.ComboBox Supervisor;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Button ToCapital;
        private System.Windows.Forms.Panel DatesPanel;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Panel EmailPanel;
        private System.Windows.Forms.PictureBox EmailPicture;
        private System.Windows.Forms.RadioButton AllEmail;
        private System.Windows.Forms.RadioButton NotHasEmail;
        private System.Windows.Forms.RadioButton HasEmail;
    }
}
