namespace InsuranceSmS
{
    partial class Form1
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.LoginPanel = new System.Windows.Forms.Panel();
            this.ViberPicture = new System.Windows.Forms.PictureBox();
            this.SavePassword = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.providerLogo = new System.Windows.Forms.PictureBox();
            this.label7 = new System.Windows.Forms.Label();
            this.ExpandLoginPanel = new System.Windows.Forms.Button();
            this.LoginDatabaseText = new System.Windows.Forms.TextBox();
            this.DebugMode = new System.Windows.Forms.CheckBox();
            this.label9 = new System.Windows.Forms.Label();
            this.LoginPanelCancelButton = new System.Windows.Forms.Button();
            this.LoginPanelEnterButton = new System.Windows.Forms.Button();
            this.PasswordLabel = new System.Windows.Forms.Label();
            this.label86 = new System.Windows.Forms.Label();
            this.label85 = new System.Windows.Forms.Label();
            this.LoginPasswordText = new System.Windows.Forms.TextBox();
            this.LoginUserNameText = new System.Windows.Forms.TextBox();
            this.LoginPathText = new System.Windows.Forms.TextBox();
            this.UpdateLabel = new System.Windows.Forms.Label();
            this.UpdateLoginButton = new System.Windows.Forms.Button();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.SetupPanel = new System.Windows.Forms.TabControl();
            this.ApplicationParameters = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ReclaimsPanel = new System.Windows.Forms.Panel();
            this.label30 = new System.Windows.Forms.Label();
            this.CrmDataBaseNameLabel = new System.Windows.Forms.Label();
            this.CrmDataBaseName = new System.Windows.Forms.TextBox();
            this.UseCrmLiteDb = new System.Windows.Forms.CheckBox();
            this.label29 = new System.Windows.Forms.Label();
            this.FirePanel = new System.Windows.Forms.Panel();
            this.FireField2Fbc = new System.Windows.Forms.ComboBox();
            this.label27 = new System.Windows.Forms.Label();
            this.FireField1Fbc = new System.Windows.Forms.ComboBox();
            this.label26 = new System.Windows.Forms.Label();
            this.FireTkFbc = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.FireAreaFbc = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.IwFireBranch = new System.Windows.Forms.ComboBox();
            this.IwFireFbc = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.FbcFirePolicySmSDateMark = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.FireAddressFbc = new System.Windows.Forms.ComboBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.FirePrefectureFbc = new System.Windows.Forms.ComboBox();
            this.label23 = new System.Windows.Forms.Label();
            this.FireCityFbc = new System.Windows.Forms.ComboBox();
            this.label25 = new System.Windows.Forms.Label();
            this.FbcPanel = new System.Windows.Forms.Panel();
            this.FbcCarCustom2Label = new System.Windows.Forms.TextBox();
            this.FbcCarCustom1Label = new System.Windows.Forms.TextBox();
            this.SendApplicationCode = new System.Windows.Forms.Button();
            this.IwPanel = new System.Windows.Forms.Panel();
            this.IwSmSAction = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.IwSmSTextCheck = new System.Windows.Forms.CheckBox();
            this.CarPanel = new System.Windows.Forms.Panel();
            this.FbcCarCustom2 = new System.Windows.Forms.ComboBox();
            this.FbcCarCustom1 = new System.Windows.Forms.ComboBox();
            this.IwCarFbc = new System.Windows.Forms.TextBox();
            this.Prosfonisi = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.IwUpdateAllow = new System.Windows.Forms.CheckBox();
            this.label62 = new System.Windows.Forms.Label();
            this.IwCarBranch = new System.Windows.Forms.TextBox();
            this.FbcPolicySmSDateMark = new System.Windows.Forms.ComboBox();
            this.label63 = new System.Windows.Forms.Label();
            this.FactoryFbc = new System.Windows.Forms.ComboBox();
            this.label24 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.ValueFbc = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.CcFbc = new System.Windows.Forms.ComboBox();
            this.label31 = new System.Windows.Forms.Label();
            this.CancelButton1 = new System.Windows.Forms.Button();
            this.SaveButton1 = new System.Windows.Forms.Button();
            this.ApplcationParametersLeftPanel = new System.Windows.Forms.Panel();
            this.ViberPanel = new System.Windows.Forms.Panel();
            this.RegisterViber = new System.Windows.Forms.Button();
            this.UseVoice = new System.Windows.Forms.CheckBox();
            this.SynchViberLogOnStart = new System.Windows.Forms.CheckBox();
            this.SynchLog = new System.Windows.Forms.Button();
            this.label83 = new System.Windows.Forms.Label();
            this.label70 = new System.Windows.Forms.Label();
            this.label69 = new System.Windows.Forms.Label();
            this.label84 = new System.Windows.Forms.Label();
            this.label80 = new System.Windows.Forms.Label();
            this.label81 = new System.Windows.Forms.Label();
            this.label82 = new System.Windows.Forms.Label();
            this.ViberUrl = new System.Windows.Forms.TextBox();
            this.UploadUrl = new System.Windows.Forms.TextBox();
            this.ViberStatusUrl = new System.Windows.Forms.TextBox();
            this.SmSSender = new System.Windows.Forms.TextBox();
            this.ViberSender = new System.Windows.Forms.TextBox();
            this.ViberCallBackUrl = new System.Windows.Forms.TextBox();
            this.ViberAPIKey = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.OpenVoxPanel = new System.Windows.Forms.Panel();
            this.CheckOpenVox = new System.Windows.Forms.Button();
            this.Gsm2 = new System.Windows.Forms.RadioButton();
            this.Gsm1 = new System.Windows.Forms.RadioButton();
            this.AllGsm = new System.Windows.Forms.RadioButton();
            this.label28 = new System.Windows.Forms.Label();
            this.OpenVoxDelay = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.OpenVoxIp = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.OpenVoxPassword = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.OpenVoxUserName = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.GlobalSmSPanel = new System.Windows.Forms.Panel();
            this.Register = new System.Windows.Forms.Button();
            this.UnitNotifyLimit = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.SmSDelay = new System.Windows.Forms.TextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.SmsUserName = new System.Windows.Forms.TextBox();
            this.CheckSmSUnits = new System.Windows.Forms.Button();
            this.label18 = new System.Windows.Forms.Label();
            this.SmSUnits = new System.Windows.Forms.TextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.SmSName = new System.Windows.Forms.TextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.SmsPassword = new System.Windows.Forms.TextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.WhichSmSPanel = new System.Windows.Forms.Panel();
            this.UseGlobalSmS = new System.Windows.Forms.RadioButton();
            this.UseOpenVox = new System.Windows.Forms.RadioButton();
            this.UseViber = new System.Windows.Forms.RadioButton();
            this.ParamsPanel = new System.Windows.Forms.Panel();
            this.UseSqlLite = new System.Windows.Forms.CheckBox();
            this.AutoNameCheck = new System.Windows.Forms.CheckBox();
            this.GridFontSize = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.TextTab = new System.Windows.Forms.TabPage();
            this.ButtonTab = new System.Windows.Forms.TabControl();
            this.GeneralTab = new System.Windows.Forms.TabPage();
            this.GeneralPanel = new System.Windows.Forms.Panel();
            this.AgentMobileButton = new System.Windows.Forms.Button();
            this.AgentButton = new System.Windows.Forms.Button();
            this.PolicyTab = new System.Windows.Forms.TabPage();
            this.PolicyPanel = new System.Windows.Forms.Panel();
            this.InscoButton = new System.Windows.Forms.Button();
            this.PlateButton = new System.Windows.Forms.Button();
            this.GrossButton = new System.Windows.Forms.Button();
            this.InscoPaycodeButton = new System.Windows.Forms.Button();
            this.DurationButton = new System.Windows.Forms.Button();
            this.MasterPolicyButton = new System.Windows.Forms.Button();
            this.BranchButton = new System.Windows.Forms.Button();
            this.EffectiveButton = new System.Windows.Forms.Button();
            this.InsuredButton = new System.Windows.Forms.Button();
            this.ExpireButton = new System.Windows.Forms.Button();
            this.AgencyPaycodeButton = new System.Windows.Forms.Button();
            this.CarPage = new System.Windows.Forms.TabPage();
            this.FieldsPanel = new System.Windows.Forms.Panel();
            this.CarValueButton = new System.Windows.Forms.Button();
            this.FactoryButton = new System.Windows.Forms.Button();
            this.FirePage = new System.Windows.Forms.TabPage();
            this.FireFieldsPanel = new System.Windows.Forms.Panel();
            this.AreaButton = new System.Windows.Forms.Button();
            this.Field2Button = new System.Windows.Forms.Button();
            this.AddressButton = new System.Windows.Forms.Button();
            this.Field1Button = new System.Windows.Forms.Button();
            this.TkButton = new System.Windows.Forms.Button();
            this.PrefectureButton = new System.Windows.Forms.Button();
            this.CityButton = new System.Windows.Forms.Button();
            this.ReclaimsTab = new System.Windows.Forms.TabPage();
            this.ReclaimFieldsPanel = new System.Windows.Forms.Panel();
            this.ReclaimNewExpireDate = new System.Windows.Forms.Button();
            this.ReclaimsCharacteristic = new System.Windows.Forms.Button();
            this.ReclaimExpireDate = new System.Windows.Forms.Button();
            this.TitlePanel = new System.Windows.Forms.Panel();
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
            this.TitleTopPanel = new System.Windows.Forms.Panel();
            this.Policies = new System.Windows.Forms.RadioButton();
            this.Customers = new System.Windows.Forms.RadioButton();
            this.Agents = new System.Windows.Forms.RadioButton();
            this.TextPanel = new System.Windows.Forms.Panel();
            this.TestMobilePanelTextPage = new System.Windows.Forms.Panel();
            this.ToCapital = new System.Windows.Forms.Button();
            this.ShutComputer = new System.Windows.Forms.CheckBox();
            this.CancelTextButton = new System.Windows.Forms.Button();
            this.SaveSmSTextButton = new System.Windows.Forms.Button();
            this.SmSText = new System.Windows.Forms.TextBox();
            this.TextLabel = new System.Windows.Forms.Label();
            this.Subject = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.ToolsTab = new System.Windows.Forms.TabPage();
            this.DiagnosticsGrid = new System.Windows.Forms.DataGridView();
            this.DiagnosticsPanel = new System.Windows.Forms.Panel();
            this.HelpButton = new System.Windows.Forms.Button();
            this.DiagRefreshButton = new System.Windows.Forms.PictureBox();
            this.DiagReport2 = new System.Windows.Forms.RadioButton();
            this.DiagReport1 = new System.Windows.Forms.RadioButton();
            this.DiagnosticsPicture = new System.Windows.Forms.PictureBox();
            this.ViberLogTab = new System.Windows.Forms.TabPage();
            this.ViberLogGrid = new System.Windows.Forms.DataGridView();
            this.ViberLogFilterPanel = new System.Windows.Forms.Panel();
            this.SearchLog = new System.Windows.Forms.Button();
            this.DetailsPanel = new System.Windows.Forms.Panel();
            this.Synoptic = new System.Windows.Forms.RadioButton();
            this.Details = new System.Windows.Forms.RadioButton();
            this.CampaignPanel = new System.Windows.Forms.Panel();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label35 = new System.Windows.Forms.Label();
            this.TelPanel = new System.Windows.Forms.Panel();
            this.ViberPhoneLabel = new System.Windows.Forms.Label();
            this.ViberPhone = new System.Windows.Forms.TextBox();
            this.CalendarPanel = new System.Windows.Forms.Panel();
            this.ToDate = new System.Windows.Forms.DateTimePicker();
            this.label34 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.FromDate = new System.Windows.Forms.DateTimePicker();
            this.CalendarImage = new System.Windows.Forms.PictureBox();
            this.PolicyViber = new System.Windows.Forms.RadioButton();
            this.CustomerViber = new System.Windows.Forms.RadioButton();
            this.AgentsViber = new System.Windows.Forms.RadioButton();
            this.SMSLogTab = new System.Windows.Forms.TabPage();
            this.SmSLogGrid = new System.Windows.Forms.DataGridView();
            this.panel2 = new System.Windows.Forms.Panel();
            this.WaitLabel = new System.Windows.Forms.Label();
            this.GetSmSLog = new System.Windows.Forms.Button();
            this.DetalSynopticPanel = new System.Windows.Forms.Panel();
            this.SynopticSms = new System.Windows.Forms.RadioButton();
            this.DetailSmS = new System.Windows.Forms.RadioButton();
            this.panel4 = new System.Windows.Forms.Panel();
            this.SmSHeaders = new System.Windows.Forms.ComboBox();
            this.label36 = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.label37 = new System.Windows.Forms.Label();
            this.SmSMobile = new System.Windows.Forms.TextBox();
            this.panel6 = new System.Windows.Forms.Panel();
            this.ToSmSDate = new System.Windows.Forms.DateTimePicker();
            this.label38 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.FromSmSDate = new System.Windows.Forms.DateTimePicker();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.SmSPolicy = new System.Windows.Forms.RadioButton();
            this.SmSSCustomer = new System.Windows.Forms.RadioButton();
            this.SmSAgent = new System.Windows.Forms.RadioButton();
            this.exitSetup = new System.Windows.Forms.TabPage();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.NameBackWorker = new System.ComponentModel.BackgroundWorker();
            this.tabForms = new TradeWright.UI.Forms.TabControlExtra();
            this.RemoveMe = new System.Windows.Forms.TabPage();
            this.LoginPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ViberPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.providerLogo)).BeginInit();
            this.SetupPanel.SuspendLayout();
            this.ApplicationParameters.SuspendLayout();
            this.panel1.SuspendLayout();
            this.ReclaimsPanel.SuspendLayout();
            this.FirePanel.SuspendLayout();
            this.FbcPanel.SuspendLayout();
            this.IwPanel.SuspendLayout();
            this.CarPanel.SuspendLayout();
            this.ApplcationParametersLeftPanel.SuspendLayout();
            this.ViberPanel.SuspendLayout();
            this.OpenVoxPanel.SuspendLayout();
            this.GlobalSmSPanel.SuspendLayout();
            this.WhichSmSPanel.SuspendLayout();
            this.ParamsPanel.SuspendLayout();
            this.TextTab.SuspendLayout();
            this.ButtonTab.SuspendLayout();
            this.GeneralTab.SuspendLayout();
            this.GeneralPanel.SuspendLayout();
            this.PolicyTab.SuspendLayout();
            this.PolicyPanel.SuspendLayout();
            this.CarPage.SuspendLayout();
            this.FieldsPanel.SuspendLayout();
            this.FirePage.SuspendLayout();
            this.FireFieldsPanel.SuspendLayout();
            this.ReclaimsTab.SuspendLayout();
            this.ReclaimFieldsPanel.SuspendLayout();
            this.TitlePanel.SuspendLayout();
            this.TitleTopPanel.SuspendLayout();
            this.TextPanel.SuspendLayout();
            this.TestMobilePanelTextPage.SuspendLayout();
            this.ToolsTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DiagnosticsGrid)).BeginInit();
            this.DiagnosticsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DiagRefreshButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DiagnosticsPicture)).BeginInit();
            this.ViberLogTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ViberLogGrid)).BeginInit();
            this.ViberLogFilterPanel.SuspendLayout();
            this.DetailsPanel.SuspendLayout();
            this.CampaignPanel.SuspendLayout();
            this.TelPanel.SuspendLayout();
            this.CalendarPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CalendarImage)).BeginInit();
            this.SMSLogTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SmSLogGrid)).BeginInit();
            this.panel2.SuspendLayout();
            this.DetalSynopticPanel.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tabForms.SuspendLayout();
            this.SuspendLayout();
            // 
            // LoginPanel
            // 
            this.LoginPanel.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.LoginPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LoginPanel.Controls.Add(this.ViberPicture);
            this.LoginPanel.Controls.Add(this.SavePassword);
            this.LoginPanel.Controls.Add(this.label1);
            this.LoginPanel.Controls.Add(this.providerLogo);
            this.LoginPanel.Controls.Add(this.label7);
            this.LoginPanel.Controls.Add(this.ExpandLoginPanel);
            this.LoginPanel.Controls.Add(this.LoginDatabaseText);
            this.LoginPanel.Controls.Add(this.DebugMode);
            this.LoginPanel.Controls.Add(this.label9);
            this.LoginPanel.Controls.Add(this.LoginPanelCancelButton);
            this.LoginPanel.Controls.Add(this.LoginPanelEnterButton);
            this.LoginPanel.Controls.Add(this.PasswordLabel);
            this.LoginPanel.Controls.Add(this.label86);
            this.LoginPanel.Controls.Add(this.label85);
            this.LoginPanel.Controls.Add(this.LoginPasswordText);
            this.LoginPanel.Controls.Add(this.LoginUserNameText);
            this.LoginPanel.Controls.Add(this.LoginPathText);
            this.LoginPanel.Location = new System.Drawing.Point(1323, 42);
            this.LoginPanel.Name = "LoginPanel";
            this.LoginPanel.Size = new System.Drawing.Size(72, 55);
            this.LoginPanel.TabIndex = 17;
            // 
            // ViberPicture
            // 
            this.ViberPicture.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ViberPicture.BackgroundImage")));
            this.ViberPicture.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ViberPicture.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ViberPicture.Location = new System.Drawing.Point(232, 40);
            this.ViberPicture.Name = "ViberPicture";
            this.ViberPicture.Size = new System.Drawing.Size(53, 34);
            this.ViberPicture.TabIndex = 101;
            this.ViberPicture.TabStop = false;
            // 
            // SavePassword
            // 
            this.SavePassword.AutoSize = true;
            this.SavePassword.Location = new System.Drawing.Point(232, 116);
            this.SavePassword.Name = "SavePassword";
            this.SavePassword.Size = new System.Drawing.Size(53, 19);
            this.SavePassword.TabIndex = 100;
            this.SavePassword.Text = "Save";
            this.SavePassword.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolTip1.SetToolTip(this.SavePassword, "Διατήρηση Password αν ο υπολογιστής είναι ασφαλής.");
            this.SavePassword.UseVisualStyleBackColor = true;
            this.SavePassword.Click += new System.EventHandler(this.SavePassword_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(123, 59);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 15);
            this.label1.TabIndex = 99;
            this.label1.Text = "label1";
            this.label1.Visible = false;
            // 
            // providerLogo
            // 
            this.providerLogo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("providerLogo.BackgroundImage")));
            this.providerLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.providerLogo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.providerLogo.Location = new System.Drawing.Point(12, 6);
            this.providerLogo.Name = "providerLogo";
            this.providerLogo.Size = new System.Drawing.Size(87, 68);
            this.providerLogo.TabIndex = 95;
            this.providerLogo.TabStop = false;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.label7.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.label7.ForeColor = System.Drawing.Color.Navy;
            this.label7.Location = new System.Drawing.Point(103, 6);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(182, 38);
            this.label7.TabIndex = 92;
            this.label7.Text = "Insurance SmS and Viber";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ExpandLoginPanel
            // 
            this.ExpandLoginPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(249)))));
            this.ExpandLoginPanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ExpandLoginPanel.BackgroundImage")));
            this.ExpandLoginPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ExpandLoginPanel.Location = new System.Drawing.Point(202, 146);
            this.ExpandLoginPanel.Name = "ExpandLoginPanel";
            this.ExpandLoginPanel.Size = new System.Drawing.Size(85, 27);
            this.ExpandLoginPanel.TabIndex = 93;
            this.ExpandLoginPanel.UseVisualStyleBackColor = false;
            this.ExpandLoginPanel.Click += new System.EventHandler(this.ExpandLoginPanel_Click);
            // 
            // LoginDatabaseText
            // 
            this.LoginDatabaseText.Location = new System.Drawing.Point(427, 115);
            this.LoginDatabaseText.Name = "LoginDatabaseText";
            this.LoginDatabaseText.Size = new System.Drawing.Size(230, 21);
            this.LoginDatabaseText.TabIndex = 87;
            // 
            // DebugMode
            // 
            this.DebugMode.AutoSize = true;
            this.DebugMode.Location = new System.Drawing.Point(328, 180);
            this.DebugMode.Name = "DebugMode";
            this.DebugMode.Size = new System.Drawing.Size(95, 19);
            this.DebugMode.TabIndex = 47;
            this.DebugMode.Text = "DebugMode";
            this.DebugMode.UseVisualStyleBackColor = true;
            this.DebugMode.Click += new System.EventHandler(this.DebugMode_CheckedChanged);
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(249)))));
            this.label9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label9.Location = new System.Drawing.Point(328, 115);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(92, 20);
            this.label9.TabIndex = 86;
            this.label9.Text = "DataBase:";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LoginPanelCancelButton
            // 
            this.LoginPanelCancelButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(249)))));
            this.LoginPanelCancelButton.Location = new System.Drawing.Point(107, 146);
            this.LoginPanelCancelButton.Name = "LoginPanelCancelButton";
            this.LoginPanelCancelButton.Size = new System.Drawing.Size(87, 27);
            this.LoginPanelCancelButton.TabIndex = 9;
            this.LoginPanelCancelButton.Text = "Cancel";
            this.LoginPanelCancelButton.UseVisualStyleBackColor = false;
            this.LoginPanelCancelButton.Click += new System.EventHandler(this.LoginPanelCancelButton_Click);
            // 
            // LoginPanelEnterButton
            // 
            this.LoginPanelEnterButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(249)))));
            this.LoginPanelEnterButton.Location = new System.Drawing.Point(12, 147);
            this.LoginPanelEnterButton.Name = "LoginPanelEnterButton";
            this.LoginPanelEnterButton.Size = new System.Drawing.Size(87, 27);
            this.LoginPanelEnterButton.TabIndex = 8;
            this.LoginPanelEnterButton.Text = "Enter";
            this.LoginPanelEnterButton.UseVisualStyleBackColor = false;
            this.LoginPanelEnterButton.Click += new System.EventHandler(this.LoginPanelEnterButton_Click);
            // 
            // PasswordLabel
            // 
            this.PasswordLabel.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.PasswordLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PasswordLabel.Location = new System.Drawing.Point(12, 115);
            this.PasswordLabel.Name = "PasswordLabel";
            this.PasswordLabel.Size = new System.Drawing.Size(92, 20);
            this.PasswordLabel.TabIndex = 5;
            this.PasswordLabel.Text = "Password: ";
            this.PasswordLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.PasswordLabel.Click += new System.EventHandler(this.PasswordLabel_Click);
            // 
            // label86
            // 
            this.label86.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(249)))));
            this.label86.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label86.Location = new System.Drawing.Point(12, 84);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(92, 20);
            this.label86.TabIndex = 4;
            this.label86.Text = "UserName: ";
            this.label86.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label85
            // 
            this.label85.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(249)))));
            this.label85.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label85.Location = new System.Drawing.Point(328, 84);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(92, 20);
            this.label85.TabIndex = 3;
            this.label85.Text = "Path: ";
            this.label85.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LoginPasswordText
            // 
            this.LoginPasswordText.Location = new System.Drawing.Point(107, 115);
            this.LoginPasswordText.Name = "LoginPasswordText";
            this.LoginPasswordText.Size = new System.Drawing.Size(119, 21);
            this.LoginPasswordText.TabIndex = 2;
            this.LoginPasswordText.UseSystemPasswordChar = true;
            this.LoginPasswordText.MouseClick += new System.Windows.Forms.MouseEventHandler(this.LoginPass_MouseClick);
            // 
            // LoginUserNameText
            // 
            this.LoginUserNameText.Location = new System.Drawing.Point(107, 84);
            this.LoginUserNameText.Name = "LoginUserNameText";
            this.LoginUserNameText.Size = new System.Drawing.Size(181, 21);
            this.LoginUserNameText.TabIndex = 1;
            // 
            // LoginPathText
            // 
            this.LoginPathText.Location = new System.Drawing.Point(427, 85);
            this.LoginPathText.Name = "LoginPathText";
            this.LoginPathText.Size = new System.Drawing.Size(230, 21);
            this.LoginPathText.TabIndex = 0;
            // 
            // UpdateLabel
            // 
            this.UpdateLabel.BackColor = System.Drawing.Color.DarkGreen;
            this.UpdateLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.UpdateLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.UpdateLabel.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.UpdateLabel.Location = new System.Drawing.Point(70, 565);
            this.UpdateLabel.Name = "UpdateLabel";
            this.UpdateLabel.Size = new System.Drawing.Size(182, 27);
            this.UpdateLabel.TabIndex = 85;
            this.UpdateLabel.Text = "New Version On Air";
            this.UpdateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.UpdateLabel.Visible = false;
            // 
            // UpdateLoginButton
            // 
            this.UpdateLoginButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(249)))));
            this.UpdateLoginButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.UpdateLoginButton.ImageIndex = 9;
            this.UpdateLoginButton.ImageList = this.imageList1;
            this.UpdateLoginButton.Location = new System.Drawing.Point(106, 592);
            this.UpdateLoginButton.Name = "UpdateLoginButton";
            this.UpdateLoginButton.Size = new System.Drawing.Size(110, 27);
            this.UpdateLoginButton.TabIndex = 43;
            this.UpdateLoginButton.Text = "Update";
            this.UpdateLoginButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.UpdateLoginButton.UseVisualStyleBackColor = false;
            this.UpdateLoginButton.Click += new System.EventHandler(this.UpdateLoginButton_Click);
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
            this.imageList1.Images.SetKeyName(19, "tools4.jpg");
            this.imageList1.Images.SetKeyName(20, "Viber.png");
            this.imageList1.Images.SetKeyName(21, "sms.jpg");
            // 
            // SetupPanel
            // 
            this.SetupPanel.Controls.Add(this.ApplicationParameters);
            this.SetupPanel.Controls.Add(this.TextTab);
            this.SetupPanel.Controls.Add(this.ToolsTab);
            this.SetupPanel.Controls.Add(this.ViberLogTab);
            this.SetupPanel.Controls.Add(this.SMSLogTab);
            this.SetupPanel.Controls.Add(this.exitSetup);
            this.SetupPanel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.SetupPanel.ImageList = this.imageList1;
            this.SetupPanel.Location = new System.Drawing.Point(58, 97);
            this.SetupPanel.Name = "SetupPanel";
            this.SetupPanel.SelectedIndex = 0;
            this.SetupPanel.Size = new System.Drawing.Size(1323, 640);
            this.SetupPanel.TabIndex = 18;
            this.SetupPanel.SelectedIndexChanged += new System.EventHandler(this.SetupPanel_SelectedIndexChanged);
            // 
            // ApplicationParameters
            // 
            this.ApplicationParameters.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.ApplicationParameters.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ApplicationParameters.Controls.Add(this.panel1);
            this.ApplicationParameters.Controls.Add(this.FbcPanel);
            this.ApplicationParameters.Controls.Add(this.ApplcationParametersLeftPanel);
            this.ApplicationParameters.ImageIndex = 6;
            this.ApplicationParameters.Location = new System.Drawing.Point(4, 32);
            this.ApplicationParameters.Name = "ApplicationParameters";
            this.ApplicationParameters.Padding = new System.Windows.Forms.Padding(3);
            this.ApplicationParameters.Size = new System.Drawing.Size(1315, 604);
            this.ApplicationParameters.TabIndex = 3;
            this.ApplicationParameters.Text = "Παράμετροι Εφαρμογής";
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.ReclaimsPanel);
            this.panel1.Controls.Add(this.FirePanel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(809, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(313, 594);
            this.panel1.TabIndex = 35;
            // 
            // ReclaimsPanel
            // 
            this.ReclaimsPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ReclaimsPanel.Controls.Add(this.label30);
            this.ReclaimsPanel.Controls.Add(this.CrmDataBaseNameLabel);
            this.ReclaimsPanel.Controls.Add(this.CrmDataBaseName);
            this.ReclaimsPanel.Controls.Add(this.UseCrmLiteDb);
            this.ReclaimsPanel.Controls.Add(this.label29);
            this.ReclaimsPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.ReclaimsPanel.Location = new System.Drawing.Point(0, 305);
            this.ReclaimsPanel.Name = "ReclaimsPanel";
            this.ReclaimsPanel.Size = new System.Drawing.Size(309, 146);
            this.ReclaimsPanel.TabIndex = 39;
            // 
            // label30
            // 
            this.label30.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.label30.Dock = System.Windows.Forms.DockStyle.Top;
            this.label30.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.label30.Location = new System.Drawing.Point(0, 30);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(305, 41);
            this.label30.TabIndex = 27;
            this.label30.Text = "Υπάρχει Αυτόνομη Εφαρμογή Επανάκτησης, ή γίνεται χρήση από το CRM?";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.label30, "Ip:Port πχ 192.168.1.100:8991");
            this.label30.UseMnemonic = false;
            // 
            // CrmDataBaseNameLabel
            // 
            this.CrmDataBaseNameLabel.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.CrmDataBaseNameLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.CrmDataBaseNameLabel.Location = new System.Drawing.Point(4, 108);
            this.CrmDataBaseNameLabel.Name = "CrmDataBaseNameLabel";
            this.CrmDataBaseNameLabel.Size = new System.Drawing.Size(134, 20);
            this.CrmDataBaseNameLabel.TabIndex = 26;
            this.CrmDataBaseNameLabel.Text = "Βάση Crm:";
            this.CrmDataBaseNameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.CrmDataBaseNameLabel, "Ip:Port πχ 192.168.1.100:8991");
            this.CrmDataBaseNameLabel.UseMnemonic = false;
            // 
            // CrmDataBaseName
            // 
            this.CrmDataBaseName.BackColor = System.Drawing.Color.White;
            this.CrmDataBaseName.Location = new System.Drawing.Point(152, 107);
            this.CrmDataBaseName.Name = "CrmDataBaseName";
            this.CrmDataBaseName.Size = new System.Drawing.Size(147, 21);
            this.CrmDataBaseName.TabIndex = 25;
            this.CrmDataBaseName.Text = "CrmLiteDb";
            // 
            // UseCrmLiteDb
            // 
            this.UseCrmLiteDb.AutoSize = true;
            this.UseCrmLiteDb.Location = new System.Drawing.Point(4, 79);
            this.UseCrmLiteDb.Name = "UseCrmLiteDb";
            this.UseCrmLiteDb.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.UseCrmLiteDb.Size = new System.Drawing.Size(152, 19);
            this.UseCrmLiteDb.TabIndex = 24;
            this.UseCrmLiteDb.Text = "Υπάρχει Insurance Crm";
            this.UseCrmLiteDb.UseVisualStyleBackColor = true;
            this.UseCrmLiteDb.Click += new System.EventHandler(this.UseCrmLiteDb_Click);
            // 
            // label29
            // 
            this.label29.BackColor = System.Drawing.Color.SteelBlue;
            this.label29.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label29.Dock = System.Windows.Forms.DockStyle.Top;
            this.label29.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.label29.Location = new System.Drawing.Point(0, 0);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(305, 30);
            this.label29.TabIndex = 23;
            this.label29.Text = "Επανάκτηση Συμβολαίων.";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.label29, "Αν παρακολουθείτε Προτάσεις Ανανεώσεων/Προανανεώσεις, βάζετε ΕΝΑΡΞΗ. Αλλοιως Λήξη");
            // 
            // FirePanel
            // 
            this.FirePanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.FirePanel.Controls.Add(this.FireField2Fbc);
            this.FirePanel.Controls.Add(this.label27);
            this.FirePanel.Controls.Add(this.FireField1Fbc);
            this.FirePanel.Controls.Add(this.label26);
            this.FirePanel.Controls.Add(this.FireTkFbc);
            this.FirePanel.Controls.Add(this.label14);
            this.FirePanel.Controls.Add(this.FireAreaFbc);
            this.FirePanel.Controls.Add(this.label13);
            this.FirePanel.Controls.Add(this.IwFireBranch);
            this.FirePanel.Controls.Add(this.IwFireFbc);
            this.FirePanel.Controls.Add(this.label15);
            this.FirePanel.Controls.Add(this.FbcFirePolicySmSDateMark);
            this.FirePanel.Controls.Add(this.label17);
            this.FirePanel.Controls.Add(this.FireAddressFbc);
            this.FirePanel.Controls.Add(this.label21);
            this.FirePanel.Controls.Add(this.label22);
            this.FirePanel.Controls.Add(this.FirePrefectureFbc);
            this.FirePanel.Controls.Add(this.label23);
            this.FirePanel.Controls.Add(this.FireCityFbc);
            this.FirePanel.Controls.Add(this.label25);
            this.FirePanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.FirePanel.Location = new System.Drawing.Point(0, 0);
            this.FirePanel.Name = "FirePanel";
            this.FirePanel.Size = new System.Drawing.Size(309, 305);
            this.FirePanel.TabIndex = 38;
            // 
            // FireField2Fbc
            // 
            this.FireField2Fbc.FormattingEnabled = true;
            this.FireField2Fbc.Location = new System.Drawing.Point(121, 193);
            this.FireField2Fbc.Name = "FireField2Fbc";
            this.FireField2Fbc.Size = new System.Drawing.Size(178, 23);
            this.FireField2Fbc.Sorted = true;
            this.FireField2Fbc.TabIndex = 59;
            this.FireField2Fbc.DropDown += new System.EventHandler(this.FireAddressFbc_DropDown);
            // 
            // label27
            // 
            this.label27.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.label27.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label27.Location = new System.Drawing.Point(4, 194);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(100, 20);
            this.label27.TabIndex = 58;
            this.label27.Text = "Πεδίο 2:";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FireField1Fbc
            // 
            this.FireField1Fbc.FormattingEnabled = true;
            this.FireField1Fbc.Location = new System.Drawing.Point(121, 166);
            this.FireField1Fbc.Name = "FireField1Fbc";
            this.FireField1Fbc.Size = new System.Drawing.Size(178, 23);
            this.FireField1Fbc.Sorted = true;
            this.FireField1Fbc.TabIndex = 57;
            this.FireField1Fbc.DropDown += new System.EventHandler(this.FireAddressFbc_DropDown);
            // 
            // label26
            // 
            this.label26.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.label26.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label26.Location = new System.Drawing.Point(4, 167);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(100, 20);
            this.label26.TabIndex = 56;
            this.label26.Text = "Πεδίο 1:";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FireTkFbc
            // 
            this.FireTkFbc.FormattingEnabled = true;
            this.FireTkFbc.Location = new System.Drawing.Point(121, 139);
            this.FireTkFbc.Name = "FireTkFbc";
            this.FireTkFbc.Size = new System.Drawing.Size(178, 23);
            this.FireTkFbc.Sorted = true;
            this.FireTkFbc.TabIndex = 55;
            this.FireTkFbc.DropDown += new System.EventHandler(this.FireAddressFbc_DropDown);
            // 
            // label14
            // 
            this.label14.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.label14.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label14.Location = new System.Drawing.Point(4, 140);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(100, 20);
            this.label14.TabIndex = 54;
            this.label14.Text = "ΤΚ:";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FireAreaFbc
            // 
            this.FireAreaFbc.FormattingEnabled = true;
            this.FireAreaFbc.Location = new System.Drawing.Point(121, 113);
            this.FireAreaFbc.Name = "FireAreaFbc";
            this.FireAreaFbc.Size = new System.Drawing.Size(178, 23);
            this.FireAreaFbc.Sorted = true;
            this.FireAreaFbc.TabIndex = 53;
            this.FireAreaFbc.DropDown += new System.EventHandler(this.FireAddressFbc_DropDown);
            // 
            // label13
            // 
            this.label13.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.label13.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label13.Location = new System.Drawing.Point(4, 113);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(100, 20);
            this.label13.TabIndex = 52;
            this.label13.Text = "Περιοχή:";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // IwFireBranch
            // 
            this.IwFireBranch.BackColor = System.Drawing.Color.MistyRose;
            this.IwFireBranch.FormattingEnabled = true;
            this.IwFireBranch.Location = new System.Drawing.Point(121, 248);
            this.IwFireBranch.Name = "IwFireBranch";
            this.IwFireBranch.Size = new System.Drawing.Size(178, 23);
            this.IwFireBranch.TabIndex = 51;
            this.IwFireBranch.DropDown += new System.EventHandler(this.IwFireBranch_DropDown);
            this.IwFireBranch.SelectedValueChanged += new System.EventHandler(this.IwFireBranch_SelectedValueChanged);
            // 
            // IwFireFbc
            // 
            this.IwFireFbc.Location = new System.Drawing.Point(121, 276);
            this.IwFireFbc.Name = "IwFireFbc";
            this.IwFireFbc.ReadOnly = true;
            this.IwFireFbc.Size = new System.Drawing.Size(178, 21);
            this.IwFireFbc.TabIndex = 50;
            // 
            // label15
            // 
            this.label15.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.label15.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label15.Location = new System.Drawing.Point(4, 248);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(100, 20);
            this.label15.TabIndex = 47;
            this.label15.Text = "Κλάδος Πυρός :";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.label15, "Συνήθως ειναι 001. Μην το πειράξετε παρά\r\nμόνο αν είστε σιγουροι.");
            // 
            // FbcFirePolicySmSDateMark
            // 
            this.FbcFirePolicySmSDateMark.BackColor = System.Drawing.SystemColors.Info;
            this.FbcFirePolicySmSDateMark.Enabled = false;
            this.FbcFirePolicySmSDateMark.FormattingEnabled = true;
            this.FbcFirePolicySmSDateMark.Location = new System.Drawing.Point(121, 220);
            this.FbcFirePolicySmSDateMark.Name = "FbcFirePolicySmSDateMark";
            this.FbcFirePolicySmSDateMark.Size = new System.Drawing.Size(178, 23);
            this.FbcFirePolicySmSDateMark.Sorted = true;
            this.FbcFirePolicySmSDateMark.TabIndex = 45;
            this.toolTip1.SetToolTip(this.FbcFirePolicySmSDateMark, "Καταγράφει την ημερομηνία Μαζικής Αποστολής SmS στο Συμβόλαιο");
            this.FbcFirePolicySmSDateMark.DropDown += new System.EventHandler(this.FireAddressFbc_DropDown);
            // 
            // label17
            // 
            this.label17.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.label17.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.label17.ForeColor = System.Drawing.Color.DarkRed;
            this.label17.Location = new System.Drawing.Point(4, 221);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(100, 20);
            this.label17.TabIndex = 44;
            this.label17.Text = "Ημ. SmS:";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.label17, "Καταγράφει την ημερομηνία Μαζικής Αποστολής SmS στο Συμβόλαιο\r\nΠροτείνεται SmSDa" +
        "te.\r\nΠροσοχή να ειναι DATE (ημερομηνία)\r\n");
            // 
            // FireAddressFbc
            // 
            this.FireAddressFbc.FormattingEnabled = true;
            this.FireAddressFbc.Location = new System.Drawing.Point(121, 32);
            this.FireAddressFbc.Name = "FireAddressFbc";
            this.FireAddressFbc.Size = new System.Drawing.Size(178, 23);
            this.FireAddressFbc.Sorted = true;
            this.FireAddressFbc.TabIndex = 41;
            this.FireAddressFbc.DropDown += new System.EventHandler(this.FireAddressFbc_DropDown);
            // 
            // label21
            // 
            this.label21.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.label21.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label21.Location = new System.Drawing.Point(4, 32);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(100, 20);
            this.label21.TabIndex = 38;
            this.label21.Text = "Διεύθυνση:";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label22
            // 
            this.label22.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.label22.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label22.Location = new System.Drawing.Point(4, 59);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(100, 20);
            this.label22.TabIndex = 39;
            this.label22.Text = "Πόλη:";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FirePrefectureFbc
            // 
            this.FirePrefectureFbc.FormattingEnabled = true;
            this.FirePrefectureFbc.Location = new System.Drawing.Point(121, 86);
            this.FirePrefectureFbc.Name = "FirePrefectureFbc";
            this.FirePrefectureFbc.Size = new System.Drawing.Size(178, 23);
            this.FirePrefectureFbc.Sorted = true;
            this.FirePrefectureFbc.TabIndex = 43;
            this.FirePrefectureFbc.DropDown += new System.EventHandler(this.FireAddressFbc_DropDown);
            // 
            // label23
            // 
            this.label23.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.label23.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label23.Location = new System.Drawing.Point(4, 86);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(100, 20);
            this.label23.TabIndex = 40;
            this.label23.Text = "Νομός:";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FireCityFbc
            // 
            this.FireCityFbc.FormattingEnabled = true;
            this.FireCityFbc.Location = new System.Drawing.Point(121, 59);
            this.FireCityFbc.Name = "FireCityFbc";
            this.FireCityFbc.Size = new System.Drawing.Size(178, 23);
            this.FireCityFbc.Sorted = true;
            this.FireCityFbc.TabIndex = 42;
            this.FireCityFbc.DropDown += new System.EventHandler(this.FireAddressFbc_DropDown);
            // 
            // label25
            // 
            this.label25.BackColor = System.Drawing.Color.SteelBlue;
            this.label25.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label25.Dock = System.Windows.Forms.DockStyle.Top;
            this.label25.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.label25.Location = new System.Drawing.Point(0, 0);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(305, 23);
            this.label25.TabIndex = 22;
            this.label25.Text = "Ειδικά Στοιχεία Συμβολαίων Κλάδου Πυρός";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.label25, "Αν παρακολουθείτε Προτάσεις Ανανεώσεων/Προανανεώσεις, βάζετε ΕΝΑΡΞΗ. Αλλοιως Λήξη");
            // 
            // FbcPanel
            // 
            this.FbcPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.FbcPanel.Controls.Add(this.FbcCarCustom2Label);
            this.FbcPanel.Controls.Add(this.FbcCarCustom1Label);
            this.FbcPanel.Controls.Add(this.SendApplicationCode);
            this.FbcPanel.Controls.Add(this.IwPanel);
            this.FbcPanel.Controls.Add(this.CarPanel);
            this.FbcPanel.Controls.Add(this.CancelButton1);
            this.FbcPanel.Controls.Add(this.SaveButton1);
            this.FbcPanel.Controls.Add(this.UpdateLoginButton);
            this.FbcPanel.Controls.Add(this.UpdateLabel);
            this.FbcPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.FbcPanel.Location = new System.Drawing.Point(496, 3);
            this.FbcPanel.Name = "FbcPanel";
            this.FbcPanel.Size = new System.Drawing.Size(313, 594);
            this.FbcPanel.TabIndex = 34;
            // 
            // FbcCarCustom2Label
            // 
            this.FbcCarCustom2Label.BackColor = System.Drawing.SystemColors.Info;
            this.FbcCarCustom2Label.Location = new System.Drawing.Point(4, 172);
            this.FbcCarCustom2Label.Name = "FbcCarCustom2Label";
            this.FbcCarCustom2Label.Size = new System.Drawing.Size(100, 21);
            this.FbcCarCustom2Label.TabIndex = 89;
            // 
            // FbcCarCustom1Label
            // 
            this.FbcCarCustom1Label.BackColor = System.Drawing.SystemColors.Info;
            this.FbcCarCustom1Label.Location = new System.Drawing.Point(4, 144);
            this.FbcCarCustom1Label.Name = "FbcCarCustom1Label";
            this.FbcCarCustom1Label.Size = new System.Drawing.Size(100, 21);
            this.FbcCarCustom1Label.TabIndex = 39;
            // 
            // SendApplicationCode
            // 
            this.SendApplicationCode.BackColor = System.Drawing.Color.LightSteelBlue;
            this.SendApplicationCode.FlatAppearance.BorderColor = System.Drawing.Color.DarkBlue;
            this.SendApplicationCode.FlatAppearance.BorderSize = 10;
            this.SendApplicationCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.SendApplicationCode.Location = new System.Drawing.Point(68, 389);
            this.SendApplicationCode.Name = "SendApplicationCode";
            this.SendApplicationCode.Size = new System.Drawing.Size(172, 47);
            this.SendApplicationCode.TabIndex = 88;
            this.SendApplicationCode.Text = "Αποστολή Κωδικού Χρήσης";
            this.SendApplicationCode.UseVisualStyleBackColor = false;
            this.SendApplicationCode.Visible = false;
            this.SendApplicationCode.Click += new System.EventHandler(this.SendApplicationCode_Click);
            // 
            // IwPanel
            // 
            this.IwPanel.Controls.Add(this.IwSmSAction);
            this.IwPanel.Controls.Add(this.label10);
            this.IwPanel.Controls.Add(this.IwSmSTextCheck);
            this.IwPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.IwPanel.Enabled = false;
            this.IwPanel.Location = new System.Drawing.Point(0, 305);
            this.IwPanel.Name = "IwPanel";
            this.IwPanel.Size = new System.Drawing.Size(309, 75);
            this.IwPanel.TabIndex = 39;
            // 
            // IwSmSAction
            // 
            this.IwSmSAction.BackColor = System.Drawing.Color.MistyRose;
            this.IwSmSAction.Location = new System.Drawing.Point(215, 14);
            this.IwSmSAction.Name = "IwSmSAction";
            this.IwSmSAction.Size = new System.Drawing.Size(37, 21);
            this.IwSmSAction.TabIndex = 30;
            this.IwSmSAction.Text = "0";
            this.IwSmSAction.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip(this.IwSmSAction, "Θα την βρείτε η θα την δημιουργήσετε στο Iw , Παράμετροι/Βοηθητικά Αρχεία.");
            this.IwSmSAction.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.IwSmSAction_KeyPress);
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.label10.Location = new System.Drawing.Point(9, 12);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(213, 20);
            this.label10.TabIndex = 29;
            this.label10.Text = "SmS Ενέργεια σε Iw (0 για καμμία) :";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // IwSmSTextCheck
            // 
            this.IwSmSTextCheck.AutoSize = true;
            this.IwSmSTextCheck.Enabled = false;
            this.IwSmSTextCheck.Location = new System.Drawing.Point(9, 38);
            this.IwSmSTextCheck.Name = "IwSmSTextCheck";
            this.IwSmSTextCheck.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.IwSmSTextCheck.Size = new System.Drawing.Size(243, 19);
            this.IwSmSTextCheck.TabIndex = 31;
            this.IwSmSTextCheck.Text = "          Ενημέρωση IW Με πλήρες Κείμενο";
            this.toolTip1.SetToolTip(this.IwSmSTextCheck, "Αν το επιλέξετε, στις Επαφές Πελάτη θα καταχωρηθεί\r\n το πλήρες κείμενο. \r\nΑν δεν τ" +
        "ο επιλεξετε, θα καταχωρηθεί μόνο ο τίτλος.");
            this.IwSmSTextCheck.UseVisualStyleBackColor = true;
            // 
            // CarPanel
            // 
            this.CarPanel.Controls.Add(this.FbcCarCustom2);
            this.CarPanel.Controls.Add(this.FbcCarCustom1);
            this.CarPanel.Controls.Add(this.IwCarFbc);
            this.CarPanel.Controls.Add(this.Prosfonisi);
            this.CarPanel.Controls.Add(this.label8);
            this.CarPanel.Controls.Add(this.IwUpdateAllow);
            this.CarPanel.Controls.Add(this.label62);
            this.CarPanel.Controls.Add(this.IwCarBranch);
            this.CarPanel.Controls.Add(this.FbcPolicySmSDateMark);
            this.CarPanel.Controls.Add(this.label63);
            this.CarPanel.Controls.Add(this.FactoryFbc);
            this.CarPanel.Controls.Add(this.label24);
            this.CarPanel.Controls.Add(this.label20);
            this.CarPanel.Controls.Add(this.ValueFbc);
            this.CarPanel.Controls.Add(this.label16);
            this.CarPanel.Controls.Add(this.CcFbc);
            this.CarPanel.Controls.Add(this.label31);
            this.CarPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.CarPanel.Location = new System.Drawing.Point(0, 0);
            this.CarPanel.Name = "CarPanel";
            this.CarPanel.Size = new System.Drawing.Size(309, 305);
            this.CarPanel.TabIndex = 38;
            // 
            // FbcCarCustom2
            // 
            this.FbcCarCustom2.FormattingEnabled = true;
            this.FbcCarCustom2.Location = new System.Drawing.Point(121, 171);
            this.FbcCarCustom2.Name = "FbcCarCustom2";
            this.FbcCarCustom2.Size = new System.Drawing.Size(178, 23);
            this.FbcCarCustom2.Sorted = true;
            this.FbcCarCustom2.TabIndex = 54;
            this.toolTip1.SetToolTip(this.FbcCarCustom2, "Μονο Εμφάνιση");
            this.FbcCarCustom2.DropDown += new System.EventHandler(this.FactoryFbc_DropDown);
            // 
            // FbcCarCustom1
            // 
            this.FbcCarCustom1.FormattingEnabled = true;
            this.FbcCarCustom1.Location = new System.Drawing.Point(121, 143);
            this.FbcCarCustom1.Name = "FbcCarCustom1";
            this.FbcCarCustom1.Size = new System.Drawing.Size(178, 23);
            this.FbcCarCustom1.Sorted = true;
            this.FbcCarCustom1.TabIndex = 53;
            this.toolTip1.SetToolTip(this.FbcCarCustom1, "Μονο Εμφάνιση");
            this.FbcCarCustom1.DropDown += new System.EventHandler(this.FactoryFbc_DropDown);
            // 
            // IwCarFbc
            // 
            this.IwCarFbc.Location = new System.Drawing.Point(221, 200);
            this.IwCarFbc.Name = "IwCarFbc";
            this.IwCarFbc.ReadOnly = true;
            this.IwCarFbc.Size = new System.Drawing.Size(78, 21);
            this.IwCarFbc.TabIndex = 50;
            this.IwCarFbc.Text = "FBC00100";
            this.toolTip1.SetToolTip(this.IwCarFbc, "Αμα είναι Πράσινο, τότε είστε ΟΚ");
            // 
            // Prosfonisi
            // 
            this.Prosfonisi.FormattingEnabled = true;
            this.Prosfonisi.Location = new System.Drawing.Point(121, 235);
            this.Prosfonisi.Name = "Prosfonisi";
            this.Prosfonisi.Size = new System.Drawing.Size(178, 23);
            this.Prosfonisi.Sorted = true;
            this.Prosfonisi.TabIndex = 49;
            this.Prosfonisi.DropDown += new System.EventHandler(this.FactoryFbc_DropDown);
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.label8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label8.Location = new System.Drawing.Point(4, 228);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(100, 38);
            this.label8.TabIndex = 48;
            this.label8.Text = "Προσφώνηση Πελάτη:";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // IwUpdateAllow
            // 
            this.IwUpdateAllow.AutoSize = true;
            this.IwUpdateAllow.Location = new System.Drawing.Point(2, 276);
            this.IwUpdateAllow.Name = "IwUpdateAllow";
            this.IwUpdateAllow.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.IwUpdateAllow.Size = new System.Drawing.Size(282, 19);
            this.IwUpdateAllow.TabIndex = 32;
            this.IwUpdateAllow.Text = "Επιτρέπεται η Ενημερωση του Insurance Works";
            this.toolTip1.SetToolTip(this.IwUpdateAllow, "Δίνεται η δυνατότητα να αλλάζετε τα στοιχεία πελάτων \r\nστο Insurance Works με ευθύ" +
        "νη του χρήστη.");
            this.IwUpdateAllow.UseVisualStyleBackColor = true;
            this.IwUpdateAllow.Click += new System.EventHandler(this.IwUpdateAllow_Click);
            // 
            // label62
            // 
            this.label62.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.label62.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label62.Location = new System.Drawing.Point(4, 200);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(100, 20);
            this.label62.TabIndex = 47;
            this.label62.Text = "Αυτοκίνητο:";
            this.label62.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.label62, "Συνήθως ειναι 001. Μην το πειράξετε παρά\r\nμόνο αν είστε σιγουροι.");
            // 
            // IwCarBranch
            // 
            this.IwCarBranch.Location = new System.Drawing.Point(121, 200);
            this.IwCarBranch.Name = "IwCarBranch";
            this.IwCarBranch.ReadOnly = true;
            this.IwCarBranch.Size = new System.Drawing.Size(94, 21);
            this.IwCarBranch.TabIndex = 46;
            this.IwCarBranch.Text = "001";
            this.toolTip1.SetToolTip(this.IwCarBranch, "Αλλάξτε το μόνο αν το Αυτοκίνητο δεν είναι το 001");
            this.IwCarBranch.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.IwCarBranch_MouseDoubleClick);
            // 
            // FbcPolicySmSDateMark
            // 
            this.FbcPolicySmSDateMark.BackColor = System.Drawing.SystemColors.Info;
            this.FbcPolicySmSDateMark.Enabled = false;
            this.FbcPolicySmSDateMark.FormattingEnabled = true;
            this.FbcPolicySmSDateMark.Location = new System.Drawing.Point(121, 115);
            this.FbcPolicySmSDateMark.Name = "FbcPolicySmSDateMark";
            this.FbcPolicySmSDateMark.Size = new System.Drawing.Size(178, 23);
            this.FbcPolicySmSDateMark.Sorted = true;
            this.FbcPolicySmSDateMark.TabIndex = 45;
            this.toolTip1.SetToolTip(this.FbcPolicySmSDateMark, "Καταγράφει την ημερομηνία Μαζικής Αποστολής SmS στο Συμβόλαιο");
            this.FbcPolicySmSDateMark.DropDown += new System.EventHandler(this.FactoryFbc_DropDown);
            // 
            // label63
            // 
            this.label63.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.label63.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label63.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.label63.ForeColor = System.Drawing.Color.DarkRed;
            this.label63.Location = new System.Drawing.Point(4, 116);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(100, 20);
            this.label63.TabIndex = 44;
            this.label63.Text = "Ημ. SmS:";
            this.label63.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.label63, "Καταγράφει την ημερομηνία Μαζικής Αποστολής SmS στο Συμβόλαιο\r\nΠροτείνεται SmSDa" +
        "te.\r\nΠροσοχή να ειναι DATE (ημερομηνία)\r\n");
            // 
            // FactoryFbc
            // 
            this.FactoryFbc.FormattingEnabled = true;
            this.FactoryFbc.Location = new System.Drawing.Point(121, 31);
            this.FactoryFbc.Name = "FactoryFbc";
            this.FactoryFbc.Size = new System.Drawing.Size(178, 23);
            this.FactoryFbc.Sorted = true;
            this.FactoryFbc.TabIndex = 41;
            this.FactoryFbc.DropDown += new System.EventHandler(this.FactoryFbc_DropDown);
            // 
            // label24
            // 
            this.label24.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.label24.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label24.Location = new System.Drawing.Point(4, 32);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(100, 20);
            this.label24.TabIndex = 38;
            this.label24.Text = "Εργοστάσιο:";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label20
            // 
            this.label20.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.label20.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label20.Location = new System.Drawing.Point(4, 60);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(100, 20);
            this.label20.TabIndex = 39;
            this.label20.Text = "Ιπποι:";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ValueFbc
            // 
            this.ValueFbc.FormattingEnabled = true;
            this.ValueFbc.Location = new System.Drawing.Point(121, 87);
            this.ValueFbc.Name = "ValueFbc";
            this.ValueFbc.Size = new System.Drawing.Size(178, 23);
            this.ValueFbc.Sorted = true;
            this.ValueFbc.TabIndex = 43;
            this.ValueFbc.DropDown += new System.EventHandler(this.FactoryFbc_DropDown);
            // 
            // label16
            // 
            this.label16.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.label16.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label16.Location = new System.Drawing.Point(4, 88);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(100, 20);
            this.label16.TabIndex = 40;
            this.label16.Text = "Αξία:";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // CcFbc
            // 
            this.CcFbc.FormattingEnabled = true;
            this.CcFbc.Location = new System.Drawing.Point(121, 59);
            this.CcFbc.Name = "CcFbc";
            this.CcFbc.Size = new System.Drawing.Size(178, 23);
            this.CcFbc.Sorted = true;
            this.CcFbc.TabIndex = 42;
            this.CcFbc.DropDown += new System.EventHandler(this.FactoryFbc_DropDown);
            // 
            // label31
            // 
            this.label31.BackColor = System.Drawing.Color.SteelBlue;
            this.label31.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label31.Dock = System.Windows.Forms.DockStyle.Top;
            this.label31.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.label31.Location = new System.Drawing.Point(0, 0);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(309, 25);
            this.label31.TabIndex = 22;
            this.label31.Text = "Ειδικά Στοιχεία Συμβολαίων Κλάδου Οχημάτων";
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.label31, "Αν παρακολουθείτε Προτάσεις Ανανεώσεων/Προανανεώσεις, βάζετε ΕΝΑΡΞΗ. Αλλοιως Λήξη");
            // 
            // CancelButton1
            // 
            this.CancelButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.CancelButton1.ImageIndex = 3;
            this.CancelButton1.ImageList = this.imageList1;
            this.CancelButton1.Location = new System.Drawing.Point(80, 497);
            this.CancelButton1.Name = "CancelButton1";
            this.CancelButton1.Size = new System.Drawing.Size(160, 49);
            this.CancelButton1.TabIndex = 33;
            this.CancelButton1.Text = "Cancel";
            this.CancelButton1.UseVisualStyleBackColor = false;
            this.CancelButton1.Click += new System.EventHandler(this.CancelButton1_Click);
            // 
            // SaveButton1
            // 
            this.SaveButton1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.SaveButton1.ForeColor = System.Drawing.Color.DarkGreen;
            this.SaveButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.SaveButton1.ImageIndex = 5;
            this.SaveButton1.ImageList = this.imageList1;
            this.SaveButton1.Location = new System.Drawing.Point(80, 442);
            this.SaveButton1.Name = "SaveButton1";
            this.SaveButton1.Size = new System.Drawing.Size(160, 49);
            this.SaveButton1.TabIndex = 32;
            this.SaveButton1.Text = "Save";
            this.SaveButton1.UseVisualStyleBackColor = false;
            this.SaveButton1.Click += new System.EventHandler(this.SaveButton1_Click);
            // 
            // ApplcationParametersLeftPanel
            // 
            this.ApplcationParametersLeftPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ApplcationParametersLeftPanel.Controls.Add(this.ViberPanel);
            this.ApplcationParametersLeftPanel.Controls.Add(this.OpenVoxPanel);
            this.ApplcationParametersLeftPanel.Controls.Add(this.GlobalSmSPanel);
            this.ApplcationParametersLeftPanel.Controls.Add(this.WhichSmSPanel);
            this.ApplcationParametersLeftPanel.Controls.Add(this.ParamsPanel);
            this.ApplcationParametersLeftPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.ApplcationParametersLeftPanel.Location = new System.Drawing.Point(3, 3);
            this.ApplcationParametersLeftPanel.Name = "ApplcationParametersLeftPanel";
            this.ApplcationParametersLeftPanel.Size = new System.Drawing.Size(493, 594);
            this.ApplcationParametersLeftPanel.TabIndex = 26;
            // 
            // ViberPanel
            // 
            this.ViberPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ViberPanel.Controls.Add(this.RegisterViber);
            this.ViberPanel.Controls.Add(this.UseVoice);
            this.ViberPanel.Controls.Add(this.SynchViberLogOnStart);
            this.ViberPanel.Controls.Add(this.SynchLog);
            this.ViberPanel.Controls.Add(this.label83);
            this.ViberPanel.Controls.Add(this.label70);
            this.ViberPanel.Controls.Add(this.label69);
            this.ViberPanel.Controls.Add(this.label84);
            this.ViberPanel.Controls.Add(this.label80);
            this.ViberPanel.Controls.Add(this.label81);
            this.ViberPanel.Controls.Add(this.label82);
            this.ViberPanel.Controls.Add(this.ViberUrl);
            this.ViberPanel.Controls.Add(this.UploadUrl);
            this.ViberPanel.Controls.Add(this.ViberStatusUrl);
            this.ViberPanel.Controls.Add(this.SmSSender);
            this.ViberPanel.Controls.Add(this.ViberSender);
            this.ViberPanel.Controls.Add(this.ViberCallBackUrl);
            this.ViberPanel.Controls.Add(this.ViberAPIKey);
            this.ViberPanel.Controls.Add(this.label33);
            this.ViberPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.ViberPanel.Location = new System.Drawing.Point(0, 361);
            this.ViberPanel.Name = "ViberPanel";
            this.ViberPanel.Size = new System.Drawing.Size(489, 275);
            this.ViberPanel.TabIndex = 39;
            this.ViberPanel.Visible = false;
            // 
            // RegisterViber
            // 
            this.RegisterViber.BackColor = System.Drawing.Color.LightSteelBlue;
            this.RegisterViber.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("RegisterViber.BackgroundImage")));
            this.RegisterViber.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.RegisterViber.FlatAppearance.BorderColor = System.Drawing.Color.DarkBlue;
            this.RegisterViber.FlatAppearance.BorderSize = 10;
            this.RegisterViber.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.RegisterViber.Location = new System.Drawing.Point(26, 202);
            this.RegisterViber.Name = "RegisterViber";
            this.RegisterViber.Size = new System.Drawing.Size(112, 32);
            this.RegisterViber.TabIndex = 93;
            this.toolTip1.SetToolTip(this.RegisterViber, "Εγγραφή και Ελεγχος Αποστολών");
            this.RegisterViber.UseVisualStyleBackColor = false;
            this.RegisterViber.Click += new System.EventHandler(this.RegisterViber_Click);
            // 
            // UseVoice
            // 
            this.UseVoice.AutoSize = true;
            this.UseVoice.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.UseVoice.Location = new System.Drawing.Point(263, 175);
            this.UseVoice.Name = "UseVoice";
            this.UseVoice.Size = new System.Drawing.Size(135, 19);
            this.UseVoice.TabIndex = 40;
            this.UseVoice.Text = "Ηχητική Ενημέρωση";
            this.toolTip1.SetToolTip(this.UseVoice, "Αν το επιλέξετε , κάθε φορά που ξεκινάει η εφαρμογή , θα ενημερώνει τα μηνύματα " +
        "2 ημερών.");
            this.UseVoice.UseVisualStyleBackColor = true;
            // 
            // SynchViberLogOnStart
            // 
            this.SynchViberLogOnStart.AutoSize = true;
            this.SynchViberLogOnStart.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.SynchViberLogOnStart.Location = new System.Drawing.Point(148, 175);
            this.SynchViberLogOnStart.Name = "SynchViberLogOnStart";
            this.SynchViberLogOnStart.Size = new System.Drawing.Size(115, 19);
            this.SynchViberLogOnStart.TabIndex = 39;
            this.SynchViberLogOnStart.Text = "Με την Εκκίνηση";
            this.toolTip1.SetToolTip(this.SynchViberLogOnStart, "Αν το επιλέξετε , κάθε φορά που ξεκινάει η εφαρμογή , θα ενημερώνει τα μηνύματα " +
        "2 ημερών.");
            this.SynchViberLogOnStart.UseVisualStyleBackColor = true;
            // 
            // SynchLog
            // 
            this.SynchLog.Location = new System.Drawing.Point(24, 173);
            this.SynchLog.Name = "SynchLog";
            this.SynchLog.Size = new System.Drawing.Size(117, 23);
            this.SynchLog.TabIndex = 38;
            this.SynchLog.Text = "Ενημέρωση Status";
            this.toolTip1.SetToolTip(this.SynchLog, "Αν είναι Πράσινο, εχει ολοκληρωθεί ο συγχρονισμός. 3 ημέρες πίσω");
            this.SynchLog.UseVisualStyleBackColor = true;
            this.SynchLog.Click += new System.EventHandler(this.SynchLog_Click);
            // 
            // label83
            // 
            this.label83.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.label83.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label83.Location = new System.Drawing.Point(25, 145);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(113, 20);
            this.label83.TabIndex = 30;
            this.label83.Text = "Viber Url";
            this.label83.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.label83, "Το URL του Provider για αποστολή");
            // 
            // label70
            // 
            this.label70.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.label70.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label70.Location = new System.Drawing.Point(25, 262);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(113, 20);
            this.label70.TabIndex = 37;
            this.label70.Text = "ViberUploadUrl";
            this.label70.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.label70, "Για να στείλουμε αρχεία");
            this.label70.Visible = false;
            // 
            // label69
            // 
            this.label69.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.label69.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label69.Location = new System.Drawing.Point(25, 230);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(113, 20);
            this.label69.TabIndex = 35;
            this.label69.Text = "ViberStatusUrl";
            this.label69.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.label69, "WS για να λαβουμε Status");
            this.label69.Visible = false;
            // 
            // label84
            // 
            this.label84.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.label84.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label84.Location = new System.Drawing.Point(25, 81);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(113, 20);
            this.label84.TabIndex = 32;
            this.label84.Text = "SmS Sender";
            this.label84.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label80
            // 
            this.label80.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.label80.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label80.Location = new System.Drawing.Point(25, 49);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(113, 20);
            this.label80.TabIndex = 28;
            this.label80.Text = "ViberSender";
            this.label80.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label81
            // 
            this.label81.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.label81.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label81.Location = new System.Drawing.Point(26, 198);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(113, 20);
            this.label81.TabIndex = 25;
            this.label81.Text = "CallBackReplyUrl";
            this.label81.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.label81, "ws Για να λαβουμε την απάντηση");
            this.label81.Visible = false;
            // 
            // label82
            // 
            this.label82.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.label82.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label82.Location = new System.Drawing.Point(25, 113);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(113, 20);
            this.label82.TabIndex = 24;
            this.label82.Text = "ViberAPIKey";
            this.label82.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ViberUrl
            // 
            this.ViberUrl.Location = new System.Drawing.Point(144, 145);
            this.ViberUrl.Name = "ViberUrl";
            this.ViberUrl.Size = new System.Drawing.Size(303, 21);
            this.ViberUrl.TabIndex = 31;
            // 
            // UploadUrl
            // 
            this.UploadUrl.Location = new System.Drawing.Point(144, 262);
            this.UploadUrl.Name = "UploadUrl";
            this.UploadUrl.Size = new System.Drawing.Size(303, 21);
            this.UploadUrl.TabIndex = 36;
            this.UploadUrl.Visible = false;
            // 
            // ViberStatusUrl
            // 
            this.ViberStatusUrl.Location = new System.Drawing.Point(144, 230);
            this.ViberStatusUrl.Name = "ViberStatusUrl";
            this.ViberStatusUrl.Size = new System.Drawing.Size(303, 21);
            this.ViberStatusUrl.TabIndex = 34;
            this.ViberStatusUrl.Visible = false;
            // 
            // SmSSender
            // 
            this.SmSSender.BackColor = System.Drawing.Color.White;
            this.SmSSender.Location = new System.Drawing.Point(144, 81);
            this.SmSSender.Name = "SmSSender";
            this.SmSSender.Size = new System.Drawing.Size(303, 21);
            this.SmSSender.TabIndex = 33;
            // 
            // ViberSender
            // 
            this.ViberSender.BackColor = System.Drawing.Color.White;
            this.ViberSender.Location = new System.Drawing.Point(144, 49);
            this.ViberSender.Name = "ViberSender";
            this.ViberSender.Size = new System.Drawing.Size(303, 21);
            this.ViberSender.TabIndex = 29;
            // 
            // ViberCallBackUrl
            // 
            this.ViberCallBackUrl.Location = new System.Drawing.Point(145, 198);
            this.ViberCallBackUrl.Name = "ViberCallBackUrl";
            this.ViberCallBackUrl.Size = new System.Drawing.Size(303, 21);
            this.ViberCallBackUrl.TabIndex = 27;
            this.ViberCallBackUrl.Visible = false;
            // 
            // ViberAPIKey
            // 
            this.ViberAPIKey.BackColor = System.Drawing.Color.White;
            this.ViberAPIKey.Location = new System.Drawing.Point(144, 113);
            this.ViberAPIKey.Name = "ViberAPIKey";
            this.ViberAPIKey.Size = new System.Drawing.Size(303, 21);
            this.ViberAPIKey.TabIndex = 26;
            // 
            // label33
            // 
            this.label33.BackColor = System.Drawing.Color.SteelBlue;
            this.label33.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label33.Dock = System.Windows.Forms.DockStyle.Top;
            this.label33.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.label33.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label33.ImageKey = "Viber.png";
            this.label33.ImageList = this.imageList1;
            this.label33.Location = new System.Drawing.Point(0, 0);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(485, 30);
            this.label33.TabIndex = 23;
            this.label33.Text = "Parameters Viber";
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // OpenVoxPanel
            // 
            this.OpenVoxPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.OpenVoxPanel.Controls.Add(this.CheckOpenVox);
            this.OpenVoxPanel.Controls.Add(this.Gsm2);
            this.OpenVoxPanel.Controls.Add(this.Gsm1);
            this.OpenVoxPanel.Controls.Add(this.AllGsm);
            this.OpenVoxPanel.Controls.Add(this.label28);
            this.OpenVoxPanel.Controls.Add(this.OpenVoxDelay);
            this.OpenVoxPanel.Controls.Add(this.label2);
            this.OpenVoxPanel.Controls.Add(this.OpenVoxIp);
            this.OpenVoxPanel.Controls.Add(this.label3);
            this.OpenVoxPanel.Controls.Add(this.label4);
            this.OpenVoxPanel.Controls.Add(this.OpenVoxPassword);
            this.OpenVoxPanel.Controls.Add(this.label5);
            this.OpenVoxPanel.Controls.Add(this.OpenVoxUserName);
            this.OpenVoxPanel.Controls.Add(this.label6);
            this.OpenVoxPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.OpenVoxPanel.Location = new System.Drawing.Point(0, 237);
            this.OpenVoxPanel.Name = "OpenVoxPanel";
            this.OpenVoxPanel.Size = new System.Drawing.Size(489, 124);
            this.OpenVoxPanel.TabIndex = 38;
            this.OpenVoxPanel.Visible = false;
            // 
            // CheckOpenVox
            // 
            this.CheckOpenVox.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.CheckOpenVox.ImageIndex = 19;
            this.CheckOpenVox.ImageList = this.imageList1;
            this.CheckOpenVox.Location = new System.Drawing.Point(15, 86);
            this.CheckOpenVox.Name = "CheckOpenVox";
            this.CheckOpenVox.Size = new System.Drawing.Size(88, 27);
            this.CheckOpenVox.TabIndex = 29;
            this.CheckOpenVox.Text = "Ελεγχος";
            this.CheckOpenVox.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.CheckOpenVox.UseVisualStyleBackColor = true;
            this.CheckOpenVox.Click += new System.EventHandler(this.CheckOpenVox_Click);
            // 
            // Gsm2
            // 
            this.Gsm2.AutoSize = true;
            this.Gsm2.Location = new System.Drawing.Point(377, 90);
            this.Gsm2.Name = "Gsm2";
            this.Gsm2.Size = new System.Drawing.Size(58, 19);
            this.Gsm2.TabIndex = 28;
            this.Gsm2.Text = "Gsm2";
            this.Gsm2.UseVisualStyleBackColor = true;
            // 
            // Gsm1
            // 
            this.Gsm1.AutoSize = true;
            this.Gsm1.Location = new System.Drawing.Point(377, 62);
            this.Gsm1.Name = "Gsm1";
            this.Gsm1.Size = new System.Drawing.Size(58, 19);
            this.Gsm1.TabIndex = 27;
            this.Gsm1.Text = "Gsm1";
            this.Gsm1.UseVisualStyleBackColor = true;
            // 
            // AllGsm
            // 
            this.AllGsm.AutoSize = true;
            this.AllGsm.Checked = true;
            this.AllGsm.Location = new System.Drawing.Point(446, 62);
            this.AllGsm.Name = "AllGsm";
            this.AllGsm.Size = new System.Drawing.Size(38, 19);
            this.AllGsm.TabIndex = 26;
            this.AllGsm.TabStop = true;
            this.AllGsm.Text = "All";
            this.AllGsm.UseVisualStyleBackColor = true;
            // 
            // label28
            // 
            this.label28.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.label28.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label28.Location = new System.Drawing.Point(377, 37);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(105, 20);
            this.label28.TabIndex = 25;
            this.label28.Text = "Gsm:";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // OpenVoxDelay
            // 
            this.OpenVoxDelay.Location = new System.Drawing.Point(291, 61);
            this.OpenVoxDelay.Name = "OpenVoxDelay";
            this.OpenVoxDelay.Size = new System.Drawing.Size(56, 21);
            this.OpenVoxDelay.TabIndex = 24;
            this.OpenVoxDelay.Text = "5";
            this.OpenVoxDelay.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.SteelBlue;
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label2.Dock = System.Windows.Forms.DockStyle.Top;
            this.label2.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.label2.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label2.ImageKey = "OpenVoxLogo.png";
            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(485, 30);
            this.label2.TabIndex = 23;
            this.label2.Text = "Parameters OpenVox";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // OpenVoxIp
            // 
            this.OpenVoxIp.BackColor = System.Drawing.Color.White;
            this.OpenVoxIp.Location = new System.Drawing.Point(95, 37);
            this.OpenVoxIp.Name = "OpenVoxIp";
            this.OpenVoxIp.Size = new System.Drawing.Size(110, 21);
            this.OpenVoxIp.TabIndex = 4;
            this.toolTip1.SetToolTip(this.OpenVoxIp, "Ip:Port πχ 192.168.1.100:8991");
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label3.Location = new System.Drawing.Point(13, 37);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(76, 20);
            this.label3.TabIndex = 0;
            this.label3.Text = "Ip/Port:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.label3, "Ip:Port πχ 192.168.1.100:8991");
            this.label3.UseMnemonic = false;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label4.Location = new System.Drawing.Point(212, 37);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(74, 20);
            this.label4.TabIndex = 1;
            this.label4.Text = "Username:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // OpenVoxPassword
            // 
            this.OpenVoxPassword.Location = new System.Drawing.Point(95, 61);
            this.OpenVoxPassword.Name = "OpenVoxPassword";
            this.OpenVoxPassword.Size = new System.Drawing.Size(110, 21);
            this.OpenVoxPassword.TabIndex = 6;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label5.Location = new System.Drawing.Point(15, 61);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(74, 20);
            this.label5.TabIndex = 2;
            this.label5.Text = "Password:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // OpenVoxUserName
            // 
            this.OpenVoxUserName.Location = new System.Drawing.Point(292, 37);
            this.OpenVoxUserName.Name = "OpenVoxUserName";
            this.OpenVoxUserName.Size = new System.Drawing.Size(79, 21);
            this.OpenVoxUserName.TabIndex = 5;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.label6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label6.Location = new System.Drawing.Point(211, 61);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(74, 20);
            this.label6.TabIndex = 3;
            this.label6.Text = "Delay (sec):";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // GlobalSmSPanel
            // 
            this.GlobalSmSPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.GlobalSmSPanel.Controls.Add(this.Register);
            this.GlobalSmSPanel.Controls.Add(this.UnitNotifyLimit);
            this.GlobalSmSPanel.Controls.Add(this.label11);
            this.GlobalSmSPanel.Controls.Add(this.SmSDelay);
            this.GlobalSmSPanel.Controls.Add(this.label42);
            this.GlobalSmSPanel.Controls.Add(this.SmsUserName);
            this.GlobalSmSPanel.Controls.Add(this.CheckSmSUnits);
            this.GlobalSmSPanel.Controls.Add(this.label18);
            this.GlobalSmSPanel.Controls.Add(this.SmSUnits);
            this.GlobalSmSPanel.Controls.Add(this.label39);
            this.GlobalSmSPanel.Controls.Add(this.SmSName);
            this.GlobalSmSPanel.Controls.Add(this.label40);
            this.GlobalSmSPanel.Controls.Add(this.SmsPassword);
            this.GlobalSmSPanel.Controls.Add(this.label41);
            this.GlobalSmSPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.GlobalSmSPanel.Location = new System.Drawing.Point(0, 107);
            this.GlobalSmSPanel.Name = "GlobalSmSPanel";
            this.GlobalSmSPanel.Size = new System.Drawing.Size(489, 130);
            this.GlobalSmSPanel.TabIndex = 32;
            this.GlobalSmSPanel.Visible = false;
            // 
            // Register
            // 
            this.Register.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Register.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Register.BackgroundImage")));
            this.Register.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Register.FlatAppearance.BorderColor = System.Drawing.Color.DarkBlue;
            this.Register.FlatAppearance.BorderSize = 10;
            this.Register.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.Register.Location = new System.Drawing.Point(15, 89);
            this.Register.Name = "Register";
            this.Register.Size = new System.Drawing.Size(110, 34);
            this.Register.TabIndex = 92;
            this.toolTip1.SetToolTip(this.Register, "Εγγραφή και Ελεγχος Αποστολών");
            this.Register.UseVisualStyleBackColor = false;
            this.Register.Click += new System.EventHandler(this.Register_Click);
            // 
            // UnitNotifyLimit
            // 
            this.UnitNotifyLimit.BackColor = System.Drawing.Color.White;
            this.UnitNotifyLimit.Location = new System.Drawing.Point(419, 64);
            this.UnitNotifyLimit.Name = "UnitNotifyLimit";
            this.UnitNotifyLimit.Size = new System.Drawing.Size(56, 21);
            this.UnitNotifyLimit.TabIndex = 91;
            this.UnitNotifyLimit.Text = "1000";
            this.UnitNotifyLimit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.UnitNotifyLimit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.IwSmSAction_KeyPress);
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.label11.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label11.Location = new System.Drawing.Point(301, 64);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(97, 20);
            this.label11.TabIndex = 25;
            this.label11.Text = "Οριο Μονάδων :";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SmSDelay
            // 
            this.SmSDelay.Location = new System.Drawing.Point(239, 64);
            this.SmSDelay.Name = "SmSDelay";
            this.SmSDelay.Size = new System.Drawing.Size(56, 21);
            this.SmSDelay.TabIndex = 24;
            this.SmSDelay.Text = "5";
            this.SmSDelay.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label42
            // 
            this.label42.BackColor = System.Drawing.Color.SteelBlue;
            this.label42.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label42.Dock = System.Windows.Forms.DockStyle.Top;
            this.label42.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.label42.Location = new System.Drawing.Point(0, 0);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(485, 30);
            this.label42.TabIndex = 23;
            this.label42.Text = "Parameters Global SMS";
            this.label42.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SmsUserName
            // 
            this.SmsUserName.BackColor = System.Drawing.Color.White;
            this.SmsUserName.Location = new System.Drawing.Point(68, 37);
            this.SmsUserName.Name = "SmsUserName";
            this.SmsUserName.Size = new System.Drawing.Size(81, 21);
            this.SmsUserName.TabIndex = 4;
            // 
            // CheckSmSUnits
            // 
            this.CheckSmSUnits.BackColor = System.Drawing.Color.YellowGreen;
            this.CheckSmSUnits.Location = new System.Drawing.Point(211, 63);
            this.CheckSmSUnits.Name = "CheckSmSUnits";
            this.CheckSmSUnits.Size = new System.Drawing.Size(28, 23);
            this.CheckSmSUnits.TabIndex = 1;
            this.CheckSmSUnits.Text = "?";
            this.toolTip1.SetToolTip(this.CheckSmSUnits, "Ελεγξτε τη συνδρομή με Global SmS");
            this.CheckSmSUnits.UseVisualStyleBackColor = false;
            this.CheckSmSUnits.Click += new System.EventHandler(this.CheckSmSUnits_Click);
            // 
            // label18
            // 
            this.label18.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.label18.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label18.Location = new System.Drawing.Point(13, 37);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(49, 20);
            this.label18.TabIndex = 0;
            this.label18.Text = "User:";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SmSUnits
            // 
            this.SmSUnits.Location = new System.Drawing.Point(153, 64);
            this.SmSUnits.Name = "SmSUnits";
            this.SmSUnits.Size = new System.Drawing.Size(56, 21);
            this.SmSUnits.TabIndex = 7;
            this.SmSUnits.Text = "?";
            this.SmSUnits.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label39
            // 
            this.label39.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.label39.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label39.Location = new System.Drawing.Point(155, 37);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(67, 20);
            this.label39.TabIndex = 1;
            this.label39.Text = "Password:";
            this.label39.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SmSName
            // 
            this.SmSName.Location = new System.Drawing.Point(367, 37);
            this.SmSName.Name = "SmSName";
            this.SmSName.Size = new System.Drawing.Size(108, 21);
            this.SmSName.TabIndex = 6;
            this.toolTip1.SetToolTip(this.SmSName, "Το Ονομα πουθα φαινεται σαν Αποστολέας");
            // 
            // label40
            // 
            this.label40.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.label40.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label40.Location = new System.Drawing.Point(301, 37);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(60, 20);
            this.label40.TabIndex = 2;
            this.label40.Text = "Name:";
            this.label40.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SmsPassword
            // 
            this.SmsPassword.Location = new System.Drawing.Point(228, 37);
            this.SmsPassword.Name = "SmsPassword";
            this.SmsPassword.PasswordChar = '*';
            this.SmsPassword.Size = new System.Drawing.Size(67, 21);
            this.SmsPassword.TabIndex = 5;
            this.SmsPassword.UseSystemPasswordChar = true;
            // 
            // label41
            // 
            this.label41.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.label41.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label41.Location = new System.Drawing.Point(13, 64);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(134, 20);
            this.label41.TabIndex = 3;
            this.label41.Text = "Units / Delay (sec):";
            this.label41.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // WhichSmSPanel
            // 
            this.WhichSmSPanel.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.WhichSmSPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.WhichSmSPanel.Controls.Add(this.UseGlobalSmS);
            this.WhichSmSPanel.Controls.Add(this.UseOpenVox);
            this.WhichSmSPanel.Controls.Add(this.UseViber);
            this.WhichSmSPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.WhichSmSPanel.Location = new System.Drawing.Point(0, 66);
            this.WhichSmSPanel.Name = "WhichSmSPanel";
            this.WhichSmSPanel.Size = new System.Drawing.Size(489, 41);
            this.WhichSmSPanel.TabIndex = 33;
            // 
            // UseGlobalSmS
            // 
            this.UseGlobalSmS.Checked = true;
            this.UseGlobalSmS.Dock = System.Windows.Forms.DockStyle.Right;
            this.UseGlobalSmS.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.UseGlobalSmS.Location = new System.Drawing.Point(43, 0);
            this.UseGlobalSmS.Name = "UseGlobalSmS";
            this.UseGlobalSmS.Size = new System.Drawing.Size(148, 37);
            this.UseGlobalSmS.TabIndex = 0;
            this.UseGlobalSmS.TabStop = true;
            this.UseGlobalSmS.Text = "Global SmS";
            this.UseGlobalSmS.UseVisualStyleBackColor = true;
            this.UseGlobalSmS.Click += new System.EventHandler(this.UseGlobalSmS_Click);
            // 
            // UseOpenVox
            // 
            this.UseOpenVox.Dock = System.Windows.Forms.DockStyle.Right;
            this.UseOpenVox.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.UseOpenVox.ImageIndex = 21;
            this.UseOpenVox.Location = new System.Drawing.Point(191, 0);
            this.UseOpenVox.Name = "UseOpenVox";
            this.UseOpenVox.Size = new System.Drawing.Size(110, 37);
            this.UseOpenVox.TabIndex = 1;
            this.UseOpenVox.Text = "Open Vox";
            this.UseOpenVox.UseVisualStyleBackColor = true;
            this.UseOpenVox.Click += new System.EventHandler(this.UseGlobalSmS_Click);
            // 
            // UseViber
            // 
            this.UseViber.Dock = System.Windows.Forms.DockStyle.Right;
            this.UseViber.ImageIndex = 20;
            this.UseViber.ImageList = this.imageList1;
            this.UseViber.Location = new System.Drawing.Point(301, 0);
            this.UseViber.Name = "UseViber";
            this.UseViber.Size = new System.Drawing.Size(184, 37);
            this.UseViber.TabIndex = 2;
            this.UseViber.Text = "Viber";
            this.UseViber.UseVisualStyleBackColor = true;
            this.UseViber.Click += new System.EventHandler(this.UseGlobalSmS_Click);
            // 
            // ParamsPanel
            // 
            this.ParamsPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ParamsPanel.Controls.Add(this.UseSqlLite);
            this.ParamsPanel.Controls.Add(this.AutoNameCheck);
            this.ParamsPanel.Controls.Add(this.GridFontSize);
            this.ParamsPanel.Controls.Add(this.label19);
            this.ParamsPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.ParamsPanel.Location = new System.Drawing.Point(0, 0);
            this.ParamsPanel.Name = "ParamsPanel";
            this.ParamsPanel.Size = new System.Drawing.Size(489, 66);
            this.ParamsPanel.TabIndex = 37;
            // 
            // UseSqlLite
            // 
            this.UseSqlLite.AutoSize = true;
            this.UseSqlLite.Location = new System.Drawing.Point(363, 39);
            this.UseSqlLite.Name = "UseSqlLite";
            this.UseSqlLite.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.UseSqlLite.Size = new System.Drawing.Size(106, 19);
            this.UseSqlLite.TabIndex = 29;
            this.UseSqlLite.Text = "Χρήση Profiles";
            this.UseSqlLite.UseVisualStyleBackColor = true;
            // 
            // AutoNameCheck
            // 
            this.AutoNameCheck.AutoSize = true;
            this.AutoNameCheck.Location = new System.Drawing.Point(25, 39);
            this.AutoNameCheck.Name = "AutoNameCheck";
            this.AutoNameCheck.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.AutoNameCheck.Size = new System.Drawing.Size(196, 19);
            this.AutoNameCheck.TabIndex = 28;
            this.AutoNameCheck.Text = ".Ελεγχος Εορτών με την έναρξη";
            this.toolTip1.SetToolTip(this.AutoNameCheck, "Αν το επιλέξετε, με το ανοιγμα σας εμφανιζει σημερινες και αυριανες \r\nεορτές, όπως " +
        "αυτες ειναι καταχωρημένες στο I.W.\r\nΜπορείτε να κανετε ελεγχο  και με F2 ");
            this.AutoNameCheck.UseVisualStyleBackColor = true;
            // 
            // GridFontSize
            // 
            this.GridFontSize.Location = new System.Drawing.Point(179, 12);
            this.GridFontSize.Name = "GridFontSize";
            this.GridFontSize.Size = new System.Drawing.Size(42, 21);
            this.GridFontSize.TabIndex = 27;
            this.GridFontSize.Text = "8";
            this.GridFontSize.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.GridFontSize.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.IwSmSAction_KeyPress);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(22, 12);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(93, 15);
            this.label19.TabIndex = 26;
            this.label19.Text = "Grids Font Size:";
            // 
            // TextTab
            // 
            this.TextTab.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.TextTab.Controls.Add(this.ButtonTab);
            this.TextTab.Controls.Add(this.TitlePanel);
            this.TextTab.Controls.Add(this.TextPanel);
            this.TextTab.ImageIndex = 9;
            this.TextTab.Location = new System.Drawing.Point(4, 32);
            this.TextTab.Name = "TextTab";
            this.TextTab.Padding = new System.Windows.Forms.Padding(3);
            this.TextTab.Size = new System.Drawing.Size(1315, 604);
            this.TextTab.TabIndex = 5;
            this.TextTab.Text = "Κείμενα Αποστολής";
            // 
            // ButtonTab
            // 
            this.ButtonTab.Controls.Add(this.GeneralTab);
            this.ButtonTab.Controls.Add(this.PolicyTab);
            this.ButtonTab.Controls.Add(this.CarPage);
            this.ButtonTab.Controls.Add(this.FirePage);
            this.ButtonTab.Controls.Add(this.ReclaimsTab);
            this.ButtonTab.Dock = System.Windows.Forms.DockStyle.Right;
            this.ButtonTab.Location = new System.Drawing.Point(1148, 3);
            this.ButtonTab.Multiline = true;
            this.ButtonTab.Name = "ButtonTab";
            this.ButtonTab.SelectedIndex = 0;
            this.ButtonTab.Size = new System.Drawing.Size(164, 598);
            this.ButtonTab.TabIndex = 16;
            // 
            // GeneralTab
            // 
            this.GeneralTab.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.GeneralTab.Controls.Add(this.GeneralPanel);
            this.GeneralTab.Location = new System.Drawing.Point(4, 64);
            this.GeneralTab.Name = "GeneralTab";
            this.GeneralTab.Size = new System.Drawing.Size(156, 530);
            this.GeneralTab.TabIndex = 3;
            this.GeneralTab.Text = "Γενικά";
            // 
            // GeneralPanel
            // 
            this.GeneralPanel.Controls.Add(this.AgentMobileButton);
            this.GeneralPanel.Controls.Add(this.AgentButton);
            this.GeneralPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GeneralPanel.Location = new System.Drawing.Point(0, 0);
            this.GeneralPanel.Name = "GeneralPanel";
            this.GeneralPanel.Size = new System.Drawing.Size(156, 530);
            this.GeneralPanel.TabIndex = 21;
            // 
            // AgentMobileButton
            // 
            this.AgentMobileButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.AgentMobileButton.ForeColor = System.Drawing.Color.Blue;
            this.AgentMobileButton.Location = new System.Drawing.Point(12, 114);
            this.AgentMobileButton.Name = "AgentMobileButton";
            this.AgentMobileButton.Size = new System.Drawing.Size(108, 23);
            this.AgentMobileButton.TabIndex = 20;
            this.AgentMobileButton.Text = "Κινητό Συν/τη";
            this.AgentMobileButton.UseVisualStyleBackColor = true;
            this.AgentMobileButton.Click += new System.EventHandler(this.InsuredButton_Click);
            // 
            // AgentButton
            // 
            this.AgentButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.AgentButton.ForeColor = System.Drawing.Color.Blue;
            this.AgentButton.Location = new System.Drawing.Point(12, 84);
            this.AgentButton.Name = "AgentButton";
            this.AgentButton.Size = new System.Drawing.Size(108, 23);
            this.AgentButton.TabIndex = 19;
            this.AgentButton.Text = "Συνεργάτης";
            this.AgentButton.UseVisualStyleBackColor = true;
            this.AgentButton.Click += new System.EventHandler(this.InsuredButton_Click);
            // 
            // PolicyTab
            // 
            this.PolicyTab.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.PolicyTab.Controls.Add(this.PolicyPanel);
            this.PolicyTab.Location = new System.Drawing.Point(4, 64);
            this.PolicyTab.Name = "PolicyTab";
            this.PolicyTab.Size = new System.Drawing.Size(156, 530);
            this.PolicyTab.TabIndex = 2;
            this.PolicyTab.Text = "Συμβόλαιο";
            // 
            // PolicyPanel
            // 
            this.PolicyPanel.Controls.Add(this.InscoButton);
            this.PolicyPanel.Controls.Add(this.PlateButton);
            this.PolicyPanel.Controls.Add(this.GrossButton);
            this.PolicyPanel.Controls.Add(this.InscoPaycodeButton);
            this.PolicyPanel.Controls.Add(this.DurationButton);
            this.PolicyPanel.Controls.Add(this.MasterPolicyButton);
            this.PolicyPanel.Controls.Add(this.BranchButton);
            this.PolicyPanel.Controls.Add(this.EffectiveButton);
            this.PolicyPanel.Controls.Add(this.InsuredButton);
            this.PolicyPanel.Controls.Add(this.ExpireButton);
            this.PolicyPanel.Controls.Add(this.AgencyPaycodeButton);
            this.PolicyPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PolicyPanel.Location = new System.Drawing.Point(0, 0);
            this.PolicyPanel.Name = "PolicyPanel";
            this.PolicyPanel.Size = new System.Drawing.Size(156, 530);
            this.PolicyPanel.TabIndex = 31;
            // 
            // InscoButton
            // 
            this.InscoButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.InscoButton.Location = new System.Drawing.Point(22, 222);
            this.InscoButton.Name = "InscoButton";
            this.InscoButton.Size = new System.Drawing.Size(108, 24);
            this.InscoButton.TabIndex = 26;
            this.InscoButton.Text = "Εταιρεία";
            this.InscoButton.UseVisualStyleBackColor = true;
            this.InscoButton.Click += new System.EventHandler(this.InsuredButton_Click);
            // 
            // PlateButton
            // 
            this.PlateButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.PlateButton.Location = new System.Drawing.Point(21, 354);
            this.PlateButton.Name = "PlateButton";
            this.PlateButton.Size = new System.Drawing.Size(108, 23);
            this.PlateButton.TabIndex = 2;
            this.PlateButton.Text = "Χαρακτηριστικό";
            this.PlateButton.UseVisualStyleBackColor = true;
            this.PlateButton.Click += new System.EventHandler(this.InsuredButton_Click);
            // 
            // GrossButton
            // 
            this.GrossButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.GrossButton.Location = new System.Drawing.Point(22, 255);
            this.GrossButton.Name = "GrossButton";
            this.GrossButton.Size = new System.Drawing.Size(108, 24);
            this.GrossButton.TabIndex = 27;
            this.GrossButton.Text = "Μικτά Ασφ/στρα";
            this.GrossButton.UseVisualStyleBackColor = true;
            this.GrossButton.Click += new System.EventHandler(this.InsuredButton_Click);
            // 
            // InscoPaycodeButton
            // 
            this.InscoPaycodeButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.InscoPaycodeButton.Location = new System.Drawing.Point(22, 288);
            this.InscoPaycodeButton.Name = "InscoPaycodeButton";
            this.InscoPaycodeButton.Size = new System.Drawing.Size(108, 24);
            this.InscoPaycodeButton.TabIndex = 28;
            this.InscoPaycodeButton.Text = "Κωδ.Πληρωμής Εταιρείας";
            this.InscoPaycodeButton.UseVisualStyleBackColor = true;
            this.InscoPaycodeButton.Click += new System.EventHandler(this.InsuredButton_Click);
            // 
            // DurationButton
            // 
            this.DurationButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.DurationButton.Location = new System.Drawing.Point(22, 189);
            this.DurationButton.Name = "DurationButton";
            this.DurationButton.Size = new System.Drawing.Size(108, 24);
            this.DurationButton.TabIndex = 25;
            this.DurationButton.Text = "Διάρκεια";
            this.DurationButton.UseVisualStyleBackColor = true;
            this.DurationButton.Click += new System.EventHandler(this.InsuredButton_Click);
            // 
            // MasterPolicyButton
            // 
            this.MasterPolicyButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.MasterPolicyButton.Location = new System.Drawing.Point(22, 57);
            this.MasterPolicyButton.Name = "MasterPolicyButton";
            this.MasterPolicyButton.Size = new System.Drawing.Size(108, 24);
            this.MasterPolicyButton.TabIndex = 21;
            this.MasterPolicyButton.Text = "Συμβόλαιο";
            this.MasterPolicyButton.UseVisualStyleBackColor = true;
            this.MasterPolicyButton.Click += new System.EventHandler(this.InsuredButton_Click);
            // 
            // BranchButton
            // 
            this.BranchButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BranchButton.Location = new System.Drawing.Point(22, 156);
            this.BranchButton.Name = "BranchButton";
            this.BranchButton.Size = new System.Drawing.Size(108, 24);
            this.BranchButton.TabIndex = 24;
            this.BranchButton.Text = "Κλάδος";
            this.BranchButton.UseVisualStyleBackColor = true;
            this.BranchButton.Click += new System.EventHandler(this.InsuredButton_Click);
            // 
            // EffectiveButton
            // 
            this.EffectiveButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.EffectiveButton.Location = new System.Drawing.Point(22, 90);
            this.EffectiveButton.Name = "EffectiveButton";
            this.EffectiveButton.Size = new System.Drawing.Size(108, 24);
            this.EffectiveButton.TabIndex = 22;
            this.EffectiveButton.Text = "Εναρξη";
            this.EffectiveButton.UseVisualStyleBackColor = true;
            this.EffectiveButton.Click += new System.EventHandler(this.InsuredButton_Click);
            // 
            // InsuredButton
            // 
            this.InsuredButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.InsuredButton.Location = new System.Drawing.Point(22, 24);
            this.InsuredButton.Name = "InsuredButton";
            this.InsuredButton.Size = new System.Drawing.Size(108, 24);
            this.InsuredButton.TabIndex = 29;
            this.InsuredButton.Text = "Ασφαλισμένος";
            this.InsuredButton.UseVisualStyleBackColor = false;
            this.InsuredButton.Click += new System.EventHandler(this.InsuredButton_Click);
            // 
            // ExpireButton
            // 
            this.ExpireButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.ExpireButton.Location = new System.Drawing.Point(22, 123);
            this.ExpireButton.Name = "ExpireButton";
            this.ExpireButton.Size = new System.Drawing.Size(108, 24);
            this.ExpireButton.TabIndex = 23;
            this.ExpireButton.Text = "Λήξη";
            this.ExpireButton.UseVisualStyleBackColor = true;
            this.ExpireButton.Click += new System.EventHandler(this.InsuredButton_Click);
            // 
            // AgencyPaycodeButton
            // 
            this.AgencyPaycodeButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.AgencyPaycodeButton.Location = new System.Drawing.Point(22, 321);
            this.AgencyPaycodeButton.Name = "AgencyPaycodeButton";
            this.AgencyPaycodeButton.Size = new System.Drawing.Size(108, 24);
            this.AgencyPaycodeButton.TabIndex = 30;
            this.AgencyPaycodeButton.Text = "Κωδ.Πληρωμής Πρακτορείου";
            this.AgencyPaycodeButton.UseVisualStyleBackColor = true;
            this.AgencyPaycodeButton.Click += new System.EventHandler(this.InsuredButton_Click);
            // 
            // CarPage
            // 
            this.CarPage.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.CarPage.Controls.Add(this.FieldsPanel);
            this.CarPage.Location = new System.Drawing.Point(4, 64);
            this.CarPage.Name = "CarPage";
            this.CarPage.Padding = new System.Windows.Forms.Padding(3);
            this.CarPage.Size = new System.Drawing.Size(156, 530);
            this.CarPage.TabIndex = 0;
            this.CarPage.Text = "Αυτοκίνητο";
            // 
            // FieldsPanel
            // 
            this.FieldsPanel.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.FieldsPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.FieldsPanel.Controls.Add(this.CarValueButton);
            this.FieldsPanel.Controls.Add(this.FactoryButton);
            this.FieldsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FieldsPanel.Location = new System.Drawing.Point(3, 3);
            this.FieldsPanel.Name = "FieldsPanel";
            this.FieldsPanel.Size = new System.Drawing.Size(150, 524);
            this.FieldsPanel.TabIndex = 15;
            // 
            // CarValueButton
            // 
            this.CarValueButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.CarValueButton.Location = new System.Drawing.Point(16, 54);
            this.CarValueButton.Name = "CarValueButton";
            this.CarValueButton.Size = new System.Drawing.Size(108, 23);
            this.CarValueButton.TabIndex = 21;
            this.CarValueButton.Text = "Αξία Οχήματος";
            this.CarValueButton.UseVisualStyleBackColor = true;
            this.CarValueButton.Click += new System.EventHandler(this.InsuredButton_Click);
            // 
            // FactoryButton
            // 
            this.FactoryButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.FactoryButton.Location = new System.Drawing.Point(16, 25);
            this.FactoryButton.Name = "FactoryButton";
            this.FactoryButton.Size = new System.Drawing.Size(108, 23);
            this.FactoryButton.TabIndex = 1;
            this.FactoryButton.Text = "Εργοστάσιο";
            this.FactoryButton.UseVisualStyleBackColor = true;
            this.FactoryButton.Click += new System.EventHandler(this.InsuredButton_Click);
            // 
            // FirePage
            // 
            this.FirePage.BackColor = System.Drawing.Color.LavenderBlush;
            this.FirePage.Controls.Add(this.FireFieldsPanel);
            this.FirePage.Location = new System.Drawing.Point(4, 64);
            this.FirePage.Name = "FirePage";
            this.FirePage.Padding = new System.Windows.Forms.Padding(3);
            this.FirePage.Size = new System.Drawing.Size(156, 530);
            this.FirePage.TabIndex = 1;
            this.FirePage.Text = "Πυρός";
            // 
            // FireFieldsPanel
            // 
            this.FireFieldsPanel.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.FireFieldsPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.FireFieldsPanel.Controls.Add(this.AreaButton);
            this.FireFieldsPanel.Controls.Add(this.Field2Button);
            this.FireFieldsPanel.Controls.Add(this.AddressButton);
            this.FireFieldsPanel.Controls.Add(this.Field1Button);
            this.FireFieldsPanel.Controls.Add(this.TkButton);
            this.FireFieldsPanel.Controls.Add(this.PrefectureButton);
            this.FireFieldsPanel.Controls.Add(this.CityButton);
            this.FireFieldsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FireFieldsPanel.Location = new System.Drawing.Point(3, 3);
            this.FireFieldsPanel.Name = "FireFieldsPanel";
            this.FireFieldsPanel.Size = new System.Drawing.Size(150, 524);
            this.FireFieldsPanel.TabIndex = 16;
            // 
            // AreaButton
            // 
            this.AreaButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.AreaButton.Location = new System.Drawing.Point(16, 127);
            this.AreaButton.Name = "AreaButton";
            this.AreaButton.Size = new System.Drawing.Size(108, 23);
            this.AreaButton.TabIndex = 21;
            this.AreaButton.Text = "Περιοχή";
            this.AreaButton.UseVisualStyleBackColor = true;
            this.AreaButton.Click += new System.EventHandler(this.InsuredButton_Click);
            // 
            // Field2Button
            // 
            this.Field2Button.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Field2Button.Location = new System.Drawing.Point(16, 220);
            this.Field2Button.Name = "Field2Button";
            this.Field2Button.Size = new System.Drawing.Size(108, 23);
            this.Field2Button.TabIndex = 5;
            this.Field2Button.Text = "Field2";
            this.Field2Button.UseVisualStyleBackColor = true;
            this.Field2Button.Click += new System.EventHandler(this.InsuredButton_Click);
            // 
            // AddressButton
            // 
            this.AddressButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.AddressButton.Location = new System.Drawing.Point(16, 18);
            this.AddressButton.Name = "AddressButton";
            this.AddressButton.Size = new System.Drawing.Size(108, 39);
            this.AddressButton.TabIndex = 19;
            this.AddressButton.Text = "Διεύθυνση Κινδύνου";
            this.AddressButton.UseVisualStyleBackColor = false;
            this.AddressButton.Click += new System.EventHandler(this.InsuredButton_Click);
            // 
            // Field1Button
            // 
            this.Field1Button.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Field1Button.Location = new System.Drawing.Point(16, 189);
            this.Field1Button.Name = "Field1Button";
            this.Field1Button.Size = new System.Drawing.Size(108, 23);
            this.Field1Button.TabIndex = 4;
            this.Field1Button.Text = "Field1";
            this.Field1Button.UseVisualStyleBackColor = true;
            this.Field1Button.Click += new System.EventHandler(this.InsuredButton_Click);
            // 
            // TkButton
            // 
            this.TkButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.TkButton.Location = new System.Drawing.Point(16, 158);
            this.TkButton.Name = "TkButton";
            this.TkButton.Size = new System.Drawing.Size(108, 23);
            this.TkButton.TabIndex = 3;
            this.TkButton.Text = "TK";
            this.TkButton.UseVisualStyleBackColor = true;
            this.TkButton.Click += new System.EventHandler(this.InsuredButton_Click);
            // 
            // PrefectureButton
            // 
            this.PrefectureButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.PrefectureButton.Location = new System.Drawing.Point(16, 96);
            this.PrefectureButton.Name = "PrefectureButton";
            this.PrefectureButton.Size = new System.Drawing.Size(108, 23);
            this.PrefectureButton.TabIndex = 2;
            this.PrefectureButton.Text = "Νομός";
            this.PrefectureButton.UseVisualStyleBackColor = true;
            this.PrefectureButton.Click += new System.EventHandler(this.InsuredButton_Click);
            // 
            // CityButton
            // 
            this.CityButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.CityButton.Location = new System.Drawing.Point(16, 65);
            this.CityButton.Name = "CityButton";
            this.CityButton.Size = new System.Drawing.Size(108, 23);
            this.CityButton.TabIndex = 1;
            this.CityButton.Text = "Πόλη";
            this.CityButton.UseVisualStyleBackColor = true;
            this.CityButton.Click += new System.EventHandler(this.InsuredButton_Click);
            // 
            // ReclaimsTab
            // 
            this.ReclaimsTab.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.ReclaimsTab.Controls.Add(this.ReclaimFieldsPanel);
            this.ReclaimsTab.Location = new System.Drawing.Point(4, 64);
            this.ReclaimsTab.Name = "ReclaimsTab";
            this.ReclaimsTab.Padding = new System.Windows.Forms.Padding(3);
            this.ReclaimsTab.Size = new System.Drawing.Size(156, 530);
            this.ReclaimsTab.TabIndex = 4;
            this.ReclaimsTab.Text = "Επανάκτηση Συμβολαίων";
            // 
            // ReclaimFieldsPanel
            // 
            this.ReclaimFieldsPanel.Controls.Add(this.ReclaimNewExpireDate);
            this.ReclaimFieldsPanel.Controls.Add(this.ReclaimsCharacteristic);
            this.ReclaimFieldsPanel.Controls.Add(this.ReclaimExpireDate);
            this.ReclaimFieldsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ReclaimFieldsPanel.Location = new System.Drawing.Point(3, 3);
            this.ReclaimFieldsPanel.Name = "ReclaimFieldsPanel";
            this.ReclaimFieldsPanel.Size = new System.Drawing.Size(150, 524);
            this.ReclaimFieldsPanel.TabIndex = 0;
            // 
            // ReclaimNewExpireDate
            // 
            this.ReclaimNewExpireDate.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.ReclaimNewExpireDate.Location = new System.Drawing.Point(18, 176);
            this.ReclaimNewExpireDate.Name = "ReclaimNewExpireDate";
            this.ReclaimNewExpireDate.Size = new System.Drawing.Size(108, 53);
            this.ReclaimNewExpireDate.TabIndex = 26;
            this.ReclaimNewExpireDate.Text = "Νέα Λήξη";
            this.ReclaimNewExpireDate.UseVisualStyleBackColor = true;
            this.ReclaimNewExpireDate.Click += new System.EventHandler(this.InsuredButton_Click);
            // 
            // ReclaimsCharacteristic
            // 
            this.ReclaimsCharacteristic.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.ReclaimsCharacteristic.Location = new System.Drawing.Point(18, 31);
            this.ReclaimsCharacteristic.Name = "ReclaimsCharacteristic";
            this.ReclaimsCharacteristic.Size = new System.Drawing.Size(108, 70);
            this.ReclaimsCharacteristic.TabIndex = 24;
            this.ReclaimsCharacteristic.Text = "Χαρακτηριστικό Απωλεσθέντος Συμβολαίου";
            this.ReclaimsCharacteristic.UseVisualStyleBackColor = true;
            this.ReclaimsCharacteristic.Click += new System.EventHandler(this.InsuredButton_Click);
            // 
            // ReclaimExpireDate
            // 
            this.ReclaimExpireDate.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.ReclaimExpireDate.Location = new System.Drawing.Point(18, 112);
            this.ReclaimExpireDate.Name = "ReclaimExpireDate";
            this.ReclaimExpireDate.Size = new System.Drawing.Size(108, 53);
            this.ReclaimExpireDate.TabIndex = 25;
            this.ReclaimExpireDate.Text = "Λήξη Δικού μας Συμβολαίου";
            this.ReclaimExpireDate.UseVisualStyleBackColor = true;
            this.ReclaimExpireDate.Click += new System.EventHandler(this.InsuredButton_Click);
            // 
            // TitlePanel
            // 
            this.TitlePanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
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
            this.TitlePanel.Controls.Add(this.TitleTopPanel);
            this.TitlePanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.TitlePanel.Location = new System.Drawing.Point(3, 3);
            this.TitlePanel.Name = "TitlePanel";
            this.TitlePanel.Size = new System.Drawing.Size(314, 598);
            this.TitlePanel.TabIndex = 1;
            // 
            // Text10
            // 
            this.Text10.AutoSize = true;
            this.Text10.Location = new System.Drawing.Point(20, 291);
            this.Text10.Name = "Text10";
            this.Text10.Size = new System.Drawing.Size(129, 19);
            this.Text10.TabIndex = 10;
            this.Text10.TabStop = true;
            this.Text10.Text = "Κείμενο Αποστολής";
            this.Text10.UseVisualStyleBackColor = true;
            this.Text10.Click += new System.EventHandler(this.Text1_Click);
            // 
            // Text9
            // 
            this.Text9.AutoSize = true;
            this.Text9.Location = new System.Drawing.Point(20, 266);
            this.Text9.Name = "Text9";
            this.Text9.Size = new System.Drawing.Size(129, 19);
            this.Text9.TabIndex = 9;
            this.Text9.TabStop = true;
            this.Text9.Text = "Κείμενο Αποστολής";
            this.Text9.UseVisualStyleBackColor = true;
            this.Text9.Click += new System.EventHandler(this.Text1_Click);
            // 
            // Text8
            // 
            this.Text8.AutoSize = true;
            this.Text8.Location = new System.Drawing.Point(20, 241);
            this.Text8.Name = "Text8";
            this.Text8.Size = new System.Drawing.Size(129, 19);
            this.Text8.TabIndex = 8;
            this.Text8.TabStop = true;
            this.Text8.Text = "Κείμενο Αποστολής";
            this.Text8.UseVisualStyleBackColor = true;
            this.Text8.Click += new System.EventHandler(this.Text1_Click);
            // 
            // Text7
            // 
            this.Text7.AutoSize = true;
            this.Text7.Location = new System.Drawing.Point(20, 216);
            this.Text7.Name = "Text7";
            this.Text7.Size = new System.Drawing.Size(129, 19);
            this.Text7.TabIndex = 7;
            this.Text7.TabStop = true;
            this.Text7.Text = "Κείμενο Αποστολής";
            this.Text7.UseVisualStyleBackColor = true;
            this.Text7.Click += new System.EventHandler(this.Text1_Click);
            // 
            // Text6
            // 
            this.Text6.AutoSize = true;
            this.Text6.Location = new System.Drawing.Point(20, 194);
            this.Text6.Name = "Text6";
            this.Text6.Size = new System.Drawing.Size(129, 19);
            this.Text6.TabIndex = 6;
            this.Text6.TabStop = true;
            this.Text6.Text = "Κείμενο Αποστολής";
            this.Text6.UseVisualStyleBackColor = true;
            this.Text6.Click += new System.EventHandler(this.Text1_Click);
            // 
            // Text5
            // 
            this.Text5.AutoSize = true;
            this.Text5.Location = new System.Drawing.Point(20, 169);
            this.Text5.Name = "Text5";
            this.Text5.Size = new System.Drawing.Size(129, 19);
            this.Text5.TabIndex = 5;
            this.Text5.TabStop = true;
            this.Text5.Text = "Κείμενο Αποστολής";
            this.Text5.UseVisualStyleBackColor = true;
            this.Text5.Click += new System.EventHandler(this.Text1_Click);
            // 
            // Text4
            // 
            this.Text4.AutoSize = true;
            this.Text4.Location = new System.Drawing.Point(20, 144);
            this.Text4.Name = "Text4";
            this.Text4.Size = new System.Drawing.Size(129, 19);
            this.Text4.TabIndex = 4;
            this.Text4.TabStop = true;
            this.Text4.Text = "Κείμενο Αποστολής";
            this.Text4.UseVisualStyleBackColor = true;
            this.Text4.Click += new System.EventHandler(this.Text1_Click);
            // 
            // Text3
            // 
            this.Text3.AutoSize = true;
            this.Text3.Location = new System.Drawing.Point(20, 115);
            this.Text3.Name = "Text3";
            this.Text3.Size = new System.Drawing.Size(129, 19);
            this.Text3.TabIndex = 3;
            this.Text3.TabStop = true;
            this.Text3.Text = "Κείμενο Αποστολής";
            this.Text3.UseVisualStyleBackColor = true;
            this.Text3.Click += new System.EventHandler(this.Text1_Click);
            // 
            // Text2
            // 
            this.Text2.AutoSize = true;
            this.Text2.Location = new System.Drawing.Point(20, 90);
            this.Text2.Name = "Text2";
            this.Text2.Size = new System.Drawing.Size(129, 19);
            this.Text2.TabIndex = 2;
            this.Text2.TabStop = true;
            this.Text2.Text = "Κείμενο Αποστολής";
            this.Text2.UseVisualStyleBackColor = true;
            this.Text2.Click += new System.EventHandler(this.Text1_Click);
            // 
            // Text1
            // 
            this.Text1.AutoSize = true;
            this.Text1.Location = new System.Drawing.Point(20, 65);
            this.Text1.Name = "Text1";
            this.Text1.Size = new System.Drawing.Size(129, 19);
            this.Text1.TabIndex = 1;
            this.Text1.TabStop = true;
            this.Text1.Text = "Κείμενο Αποστολής";
            this.Text1.UseVisualStyleBackColor = true;
            this.Text1.Click += new System.EventHandler(this.Text1_Click);
            // 
            // TitleTopPanel
            // 
            this.TitleTopPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.TitleTopPanel.Controls.Add(this.Policies);
            this.TitleTopPanel.Controls.Add(this.Customers);
            this.TitleTopPanel.Controls.Add(this.Agents);
            this.TitleTopPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.TitleTopPanel.Location = new System.Drawing.Point(0, 0);
            this.TitleTopPanel.Name = "TitleTopPanel";
            this.TitleTopPanel.Size = new System.Drawing.Size(310, 46);
            this.TitleTopPanel.TabIndex = 0;
            // 
            // Policies
            // 
            this.Policies.AutoSize = true;
            this.Policies.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Policies.ImageKey = "Truck.ico";
            this.Policies.Location = new System.Drawing.Point(197, 12);
            this.Policies.Name = "Policies";
            this.Policies.Size = new System.Drawing.Size(83, 19);
            this.Policies.TabIndex = 3;
            this.Policies.Text = "Συμβόλαια";
            this.Policies.UseVisualStyleBackColor = true;
            this.Policies.Click += new System.EventHandler(this.Customers_Click);
            // 
            // Customers
            // 
            this.Customers.AutoSize = true;
            this.Customers.Checked = true;
            this.Customers.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Customers.ImageIndex = 18;
            this.Customers.Location = new System.Drawing.Point(27, 12);
            this.Customers.Name = "Customers";
            this.Customers.Size = new System.Drawing.Size(70, 19);
            this.Customers.TabIndex = 1;
            this.Customers.TabStop = true;
            this.Customers.Text = "Πελάτες";
            this.Customers.UseVisualStyleBackColor = true;
            this.Customers.Click += new System.EventHandler(this.Customers_Click);
            // 
            // Agents
            // 
            this.Agents.AutoSize = true;
            this.Agents.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Agents.ImageIndex = 17;
            this.Agents.Location = new System.Drawing.Point(103, 12);
            this.Agents.Name = "Agents";
            this.Agents.Size = new System.Drawing.Size(88, 19);
            this.Agents.TabIndex = 2;
            this.Agents.Text = "Συνεργάτες";
            this.Agents.UseVisualStyleBackColor = true;
            this.Agents.Click += new System.EventHandler(this.Customers_Click);
            // 
            // TextPanel
            // 
            this.TextPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.TextPanel.Controls.Add(this.TestMobilePanelTextPage);
            this.TextPanel.Controls.Add(this.SmSText);
            this.TextPanel.Controls.Add(this.TextLabel);
            this.TextPanel.Controls.Add(this.Subject);
            this.TextPanel.Controls.Add(this.label12);
            this.TextPanel.Location = new System.Drawing.Point(369, 177);
            this.TextPanel.Name = "TextPanel";
            this.TextPanel.Size = new System.Drawing.Size(496, 376);
            this.TextPanel.TabIndex = 0;
            // 
            // TestMobilePanelTextPage
            // 
            this.TestMobilePanelTextPage.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.TestMobilePanelTextPage.Controls.Add(this.ToCapital);
            this.TestMobilePanelTextPage.Controls.Add(this.ShutComputer);
            this.TestMobilePanelTextPage.Controls.Add(this.CancelTextButton);
            this.TestMobilePanelTextPage.Controls.Add(this.SaveSmSTextButton);
            this.TestMobilePanelTextPage.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.TestMobilePanelTextPage.Location = new System.Drawing.Point(0, 300);
            this.TestMobilePanelTextPage.Name = "TestMobilePanelTextPage";
            this.TestMobilePanelTextPage.Size = new System.Drawing.Size(492, 72);
            this.TestMobilePanelTextPage.TabIndex = 28;
            // 
            // ToCapital
            // 
            this.ToCapital.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.ToCapital.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ToCapital.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ToCapital.ImageIndex = 2;
            this.ToCapital.ImageList = this.imageList1;
            this.ToCapital.Location = new System.Drawing.Point(228, 23);
            this.ToCapital.Name = "ToCapital";
            this.ToCapital.Size = new System.Drawing.Size(91, 35);
            this.ToCapital.TabIndex = 29;
            this.ToCapital.Text = "Κεφαλαία";
            this.ToCapital.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.ToCapital, "Μετατροπή σε Κεφαλαία");
            this.ToCapital.UseVisualStyleBackColor = false;
            this.ToCapital.Click += new System.EventHandler(this.ToCapital_Click);
            // 
            // ShutComputer
            // 
            this.ShutComputer.AutoSize = true;
            this.ShutComputer.Location = new System.Drawing.Point(532, 96);
            this.ShutComputer.Name = "ShutComputer";
            this.ShutComputer.Size = new System.Drawing.Size(211, 19);
            this.ShutComputer.TabIndex = 29;
            this.ShutComputer.Text = "Shut Down Computer When Done";
            this.ShutComputer.UseVisualStyleBackColor = true;
            // 
            // CancelTextButton
            // 
            this.CancelTextButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.CancelTextButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.CancelTextButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.CancelTextButton.ImageIndex = 5;
            this.CancelTextButton.ImageList = this.imageList1;
            this.CancelTextButton.Location = new System.Drawing.Point(126, 23);
            this.CancelTextButton.Name = "CancelTextButton";
            this.CancelTextButton.Size = new System.Drawing.Size(91, 35);
            this.CancelTextButton.TabIndex = 27;
            this.CancelTextButton.Text = "Ακύρωση";
            this.CancelTextButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.CancelTextButton.UseVisualStyleBackColor = false;
            this.CancelTextButton.Click += new System.EventHandler(this.CancelTextButton_Click);
            // 
            // SaveSmSTextButton
            // 
            this.SaveSmSTextButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.SaveSmSTextButton.ForeColor = System.Drawing.Color.MidnightBlue;
            this.SaveSmSTextButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.SaveSmSTextButton.ImageIndex = 4;
            this.SaveSmSTextButton.ImageList = this.imageList1;
            this.SaveSmSTextButton.Location = new System.Drawing.Point(8, 23);
            this.SaveSmSTextButton.Name = "SaveSmSTextButton";
            this.SaveSmSTextButton.Size = new System.Drawing.Size(112, 35);
            this.SaveSmSTextButton.TabIndex = 26;
            this.SaveSmSTextButton.Text = "Αποθήκευση";
            this.SaveSmSTextButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.SaveSmSTextButton.UseVisualStyleBackColor = false;
            this.SaveSmSTextButton.Click += new System.EventHandler(this.SaveSmSTextButton_Click);
            // 
            // SmSText
            // 
            this.SmSText.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.SmSText.Location = new System.Drawing.Point(0, 67);
            this.SmSText.Multiline = true;
            this.SmSText.Name = "SmSText";
            this.SmSText.Size = new System.Drawing.Size(476, 206);
            this.SmSText.TabIndex = 27;
            this.SmSText.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SmSText_KeyPress);
            // 
            // TextLabel
            // 
            this.TextLabel.BackColor = System.Drawing.Color.SteelBlue;
            this.TextLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.TextLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.TextLabel.ForeColor = System.Drawing.SystemColors.Control;
            this.TextLabel.Location = new System.Drawing.Point(0, 44);
            this.TextLabel.Name = "TextLabel";
            this.TextLabel.Size = new System.Drawing.Size(492, 23);
            this.TextLabel.TabIndex = 26;
            this.TextLabel.Text = "Κείμενο Αποστολής";
            this.TextLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Subject
            // 
            this.Subject.BackColor = System.Drawing.SystemColors.Info;
            this.Subject.Dock = System.Windows.Forms.DockStyle.Top;
            this.Subject.Location = new System.Drawing.Point(0, 23);
            this.Subject.Name = "Subject";
            this.Subject.Size = new System.Drawing.Size(492, 21);
            this.Subject.TabIndex = 25;
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.SteelBlue;
            this.label12.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label12.Dock = System.Windows.Forms.DockStyle.Top;
            this.label12.ForeColor = System.Drawing.SystemColors.Control;
            this.label12.Location = new System.Drawing.Point(0, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(492, 23);
            this.label12.TabIndex = 24;
            this.label12.Text = "Τίτλος Κειμένου Αποστολής";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ToolsTab
            // 
            this.ToolsTab.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.ToolsTab.Controls.Add(this.DiagnosticsGrid);
            this.ToolsTab.Controls.Add(this.DiagnosticsPanel);
            this.ToolsTab.ImageIndex = 10;
            this.ToolsTab.Location = new System.Drawing.Point(4, 32);
            this.ToolsTab.Name = "ToolsTab";
            this.ToolsTab.Padding = new System.Windows.Forms.Padding(3);
            this.ToolsTab.Size = new System.Drawing.Size(1315, 604);
            this.ToolsTab.TabIndex = 6;
            this.ToolsTab.Text = "Διαγνωστικά";
            // 
            // DiagnosticsGrid
            // 
            this.DiagnosticsGrid.AllowUserToAddRows = false;
            this.DiagnosticsGrid.AllowUserToDeleteRows = false;
            this.DiagnosticsGrid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DiagnosticsGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DiagnosticsGrid.Dock = System.Windows.Forms.DockStyle.Right;
            this.DiagnosticsGrid.Location = new System.Drawing.Point(815, 3);
            this.DiagnosticsGrid.Name = "DiagnosticsGrid";
            this.DiagnosticsGrid.ReadOnly = true;
            this.DiagnosticsGrid.Size = new System.Drawing.Size(497, 598);
            this.DiagnosticsGrid.TabIndex = 3;
            // 
            // DiagnosticsPanel
            // 
            this.DiagnosticsPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DiagnosticsPanel.Controls.Add(this.HelpButton);
            this.DiagnosticsPanel.Controls.Add(this.DiagRefreshButton);
            this.DiagnosticsPanel.Controls.Add(this.DiagReport2);
            this.DiagnosticsPanel.Controls.Add(this.DiagReport1);
            this.DiagnosticsPanel.Controls.Add(this.DiagnosticsPicture);
            this.DiagnosticsPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.DiagnosticsPanel.Location = new System.Drawing.Point(3, 3);
            this.DiagnosticsPanel.Name = "DiagnosticsPanel";
            this.DiagnosticsPanel.Size = new System.Drawing.Size(238, 598);
            this.DiagnosticsPanel.TabIndex = 2;
            // 
            // HelpButton
            // 
            this.HelpButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.HelpButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("HelpButton.BackgroundImage")));
            this.HelpButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.HelpButton.Location = new System.Drawing.Point(-371, 473);
            this.HelpButton.Name = "HelpButton";
            this.HelpButton.Size = new System.Drawing.Size(148, 100);
            this.HelpButton.TabIndex = 3;
            this.toolTip1.SetToolTip(this.HelpButton, "Πατήστε για Βοήθεια");
            this.HelpButton.UseVisualStyleBackColor = true;
            // 
            // DiagRefreshButton
            // 
            this.DiagRefreshButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("DiagRefreshButton.BackgroundImage")));
            this.DiagRefreshButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.DiagRefreshButton.Location = new System.Drawing.Point(70, 476);
            this.DiagRefreshButton.Name = "DiagRefreshButton";
            this.DiagRefreshButton.Size = new System.Drawing.Size(49, 50);
            this.DiagRefreshButton.TabIndex = 4;
            this.DiagRefreshButton.TabStop = false;
            this.toolTip1.SetToolTip(this.DiagRefreshButton, "Εύρεση λαθών");
            this.DiagRefreshButton.Click += new System.EventHandler(this.DiagRefreshButton_Click);
            // 
            // DiagReport2
            // 
            this.DiagReport2.Location = new System.Drawing.Point(6, 221);
            this.DiagReport2.Name = "DiagReport2";
            this.DiagReport2.Size = new System.Drawing.Size(225, 77);
            this.DiagReport2.TabIndex = 3;
            this.DiagReport2.Text = "Πελάτες που επιτρέπεται το SMS αλλά  \r\nέχουν λάθος Κινητό / Δεν έχουν\r\n σωστή Διε" +
    "ύθυνση";
            this.DiagReport2.UseVisualStyleBackColor = true;
            // 
            // DiagReport1
            // 
            this.DiagReport1.Checked = true;
            this.DiagReport1.Location = new System.Drawing.Point(6, 192);
            this.DiagReport1.Name = "DiagReport1";
            this.DiagReport1.Size = new System.Drawing.Size(225, 38);
            this.DiagReport1.TabIndex = 2;
            this.DiagReport1.TabStop = true;
            this.DiagReport1.Text = "Πελάτες που δεν επιτρέπεται το SMS";
            this.toolTip1.SetToolTip(this.DiagReport1, "Για διόρθωση μαζικά μπορείτε να επικοινωνήσετε με την AlvoRia");
            this.DiagReport1.UseVisualStyleBackColor = true;
            // 
            // DiagnosticsPicture
            // 
            this.DiagnosticsPicture.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("DiagnosticsPicture.BackgroundImage")));
            this.DiagnosticsPicture.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.DiagnosticsPicture.Dock = System.Windows.Forms.DockStyle.Top;
            this.DiagnosticsPicture.Location = new System.Drawing.Point(0, 0);
            this.DiagnosticsPicture.Name = "DiagnosticsPicture";
            this.DiagnosticsPicture.Size = new System.Drawing.Size(234, 150);
            this.DiagnosticsPicture.TabIndex = 1;
            this.DiagnosticsPicture.TabStop = false;
            // 
            // ViberLogTab
            // 
            this.ViberLogTab.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.ViberLogTab.Controls.Add(this.ViberLogGrid);
            this.ViberLogTab.Controls.Add(this.ViberLogFilterPanel);
            this.ViberLogTab.ImageIndex = 20;
            this.ViberLogTab.Location = new System.Drawing.Point(4, 32);
            this.ViberLogTab.Name = "ViberLogTab";
            this.ViberLogTab.Padding = new System.Windows.Forms.Padding(3);
            this.ViberLogTab.Size = new System.Drawing.Size(1315, 604);
            this.ViberLogTab.TabIndex = 7;
            this.ViberLogTab.Text = "Viber Log";
            // 
            // ViberLogGrid
            // 
            this.ViberLogGrid.AllowUserToAddRows = false;
            this.ViberLogGrid.AllowUserToDeleteRows = false;
            this.ViberLogGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ViberLogGrid.Location = new System.Drawing.Point(371, 182);
            this.ViberLogGrid.Name = "ViberLogGrid";
            this.ViberLogGrid.ReadOnly = true;
            this.ViberLogGrid.Size = new System.Drawing.Size(240, 150);
            this.ViberLogGrid.TabIndex = 2;
            // 
            // ViberLogFilterPanel
            // 
            this.ViberLogFilterPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ViberLogFilterPanel.Controls.Add(this.SearchLog);
            this.ViberLogFilterPanel.Controls.Add(this.DetailsPanel);
            this.ViberLogFilterPanel.Controls.Add(this.CampaignPanel);
            this.ViberLogFilterPanel.Controls.Add(this.TelPanel);
            this.ViberLogFilterPanel.Controls.Add(this.CalendarPanel);
            this.ViberLogFilterPanel.Controls.Add(this.PolicyViber);
            this.ViberLogFilterPanel.Controls.Add(this.CustomerViber);
            this.ViberLogFilterPanel.Controls.Add(this.AgentsViber);
            this.ViberLogFilterPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.ViberLogFilterPanel.Location = new System.Drawing.Point(3, 3);
            this.ViberLogFilterPanel.Name = "ViberLogFilterPanel";
            this.ViberLogFilterPanel.Size = new System.Drawing.Size(1309, 68);
            this.ViberLogFilterPanel.TabIndex = 1;
            // 
            // SearchLog
            // 
            this.SearchLog.BackgroundImage = global::InsuranceSmS.Properties.Resources.search1_icon;
            this.SearchLog.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.SearchLog.Dock = System.Windows.Forms.DockStyle.Left;
            this.SearchLog.Location = new System.Drawing.Point(1063, 0);
            this.SearchLog.Name = "SearchLog";
            this.SearchLog.Size = new System.Drawing.Size(60, 64);
            this.SearchLog.TabIndex = 9;
            this.toolTip1.SetToolTip(this.SearchLog, "SearchLog");
            this.SearchLog.UseVisualStyleBackColor = true;
            this.SearchLog.Click += new System.EventHandler(this.SearchLog_Click);
            // 
            // DetailsPanel
            // 
            this.DetailsPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DetailsPanel.Controls.Add(this.Synoptic);
            this.DetailsPanel.Controls.Add(this.Details);
            this.DetailsPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.DetailsPanel.Location = new System.Drawing.Point(934, 0);
            this.DetailsPanel.Name = "DetailsPanel";
            this.DetailsPanel.Size = new System.Drawing.Size(129, 64);
            this.DetailsPanel.TabIndex = 10;
            // 
            // Synoptic
            // 
            this.Synoptic.AutoSize = true;
            this.Synoptic.Location = new System.Drawing.Point(19, 34);
            this.Synoptic.Name = "Synoptic";
            this.Synoptic.Size = new System.Drawing.Size(91, 19);
            this.Synoptic.TabIndex = 1;
            this.Synoptic.Text = "Περιληπτικά";
            this.Synoptic.UseVisualStyleBackColor = true;
            // 
            // Details
            // 
            this.Details.AutoSize = true;
            this.Details.Checked = true;
            this.Details.Location = new System.Drawing.Point(19, 8);
            this.Details.Name = "Details";
            this.Details.Size = new System.Drawing.Size(78, 19);
            this.Details.TabIndex = 0;
            this.Details.TabStop = true;
            this.Details.Text = "Αναλυτικά";
            this.Details.UseVisualStyleBackColor = true;
            // 
            // CampaignPanel
            // 
            this.CampaignPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.CampaignPanel.Controls.Add(this.comboBox1);
            this.CampaignPanel.Controls.Add(this.label35);
            this.CampaignPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.CampaignPanel.Location = new System.Drawing.Point(733, 0);
            this.CampaignPanel.Name = "CampaignPanel";
            this.CampaignPanel.Size = new System.Drawing.Size(201, 64);
            this.CampaignPanel.TabIndex = 9;
            // 
            // comboBox1
            // 
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(6, 32);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(188, 23);
            this.comboBox1.TabIndex = 6;
            // 
            // label35
            // 
            this.label35.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.label35.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label35.Location = new System.Drawing.Point(6, 7);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(187, 21);
            this.label35.TabIndex = 5;
            this.label35.Text = "Campaign:";
            this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.label35, "Click to Clear");
            this.label35.UseMnemonic = false;
            // 
            // TelPanel
            // 
            this.TelPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.TelPanel.Controls.Add(this.ViberPhoneLabel);
            this.TelPanel.Controls.Add(this.ViberPhone);
            this.TelPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.TelPanel.Location = new System.Drawing.Point(616, 0);
            this.TelPanel.Name = "TelPanel";
            this.TelPanel.Size = new System.Drawing.Size(117, 64);
            this.TelPanel.TabIndex = 6;
            // 
            // ViberPhoneLabel
            // 
            this.ViberPhoneLabel.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.ViberPhoneLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ViberPhoneLabel.Location = new System.Drawing.Point(6, 7);
            this.ViberPhoneLabel.Name = "ViberPhoneLabel";
            this.ViberPhoneLabel.Size = new System.Drawing.Size(100, 21);
            this.ViberPhoneLabel.TabIndex = 5;
            this.ViberPhoneLabel.Text = "Τηλέφωνο:";
            this.ViberPhoneLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.ViberPhoneLabel, "Click to Clear");
            this.ViberPhoneLabel.UseMnemonic = false;
            this.ViberPhoneLabel.Click += new System.EventHandler(this.ViberPhoneLabel_Click);
            // 
            // ViberPhone
            // 
            this.ViberPhone.Location = new System.Drawing.Point(6, 33);
            this.ViberPhone.Name = "ViberPhone";
            this.ViberPhone.Size = new System.Drawing.Size(100, 21);
            this.ViberPhone.TabIndex = 4;
            this.ViberPhone.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.IwSmSAction_KeyPress);
            // 
            // CalendarPanel
            // 
            this.CalendarPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.CalendarPanel.Controls.Add(this.ToDate);
            this.CalendarPanel.Controls.Add(this.label34);
            this.CalendarPanel.Controls.Add(this.label32);
            this.CalendarPanel.Controls.Add(this.FromDate);
            this.CalendarPanel.Controls.Add(this.CalendarImage);
            this.CalendarPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.CalendarPanel.Location = new System.Drawing.Point(402, 0);
            this.CalendarPanel.Name = "CalendarPanel";
            this.CalendarPanel.Size = new System.Drawing.Size(214, 64);
            this.CalendarPanel.TabIndex = 8;
            // 
            // ToDate
            // 
            this.ToDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.ToDate.Location = new System.Drawing.Point(113, 33);
            this.ToDate.Name = "ToDate";
            this.ToDate.Size = new System.Drawing.Size(92, 21);
            this.ToDate.TabIndex = 7;
            // 
            // label34
            // 
            this.label34.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.label34.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label34.Location = new System.Drawing.Point(56, 33);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(51, 21);
            this.label34.TabIndex = 7;
            this.label34.Text = "Μέχρι:";
            this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.label34, "Ip:Port πχ 192.168.1.100:8991");
            this.label34.UseMnemonic = false;
            // 
            // label32
            // 
            this.label32.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.label32.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label32.Location = new System.Drawing.Point(56, 7);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(51, 21);
            this.label32.TabIndex = 6;
            this.label32.Text = "Από:";
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.label32, "Ip:Port πχ 192.168.1.100:8991");
            this.label32.UseMnemonic = false;
            // 
            // FromDate
            // 
            this.FromDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.FromDate.Location = new System.Drawing.Point(113, 7);
            this.FromDate.Name = "FromDate";
            this.FromDate.Size = new System.Drawing.Size(92, 21);
            this.FromDate.TabIndex = 6;
            // 
            // CalendarImage
            // 
            this.CalendarImage.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("CalendarImage.BackgroundImage")));
            this.CalendarImage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.CalendarImage.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.CalendarImage.Dock = System.Windows.Forms.DockStyle.Left;
            this.CalendarImage.Location = new System.Drawing.Point(0, 0);
            this.CalendarImage.Margin = new System.Windows.Forms.Padding(0);
            this.CalendarImage.Name = "CalendarImage";
            this.CalendarImage.Size = new System.Drawing.Size(53, 60);
            this.CalendarImage.TabIndex = 2;
            this.CalendarImage.TabStop = false;
            this.toolTip1.SetToolTip(this.CalendarImage, "Click to Clear");
            this.CalendarImage.Click += new System.EventHandler(this.CalendarImage_Click);
            // 
            // PolicyViber
            // 
            this.PolicyViber.Dock = System.Windows.Forms.DockStyle.Left;
            this.PolicyViber.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.PolicyViber.ImageKey = "Truck.ico";
            this.PolicyViber.ImageList = this.imageList1;
            this.PolicyViber.Location = new System.Drawing.Point(262, 0);
            this.PolicyViber.Name = "PolicyViber";
            this.PolicyViber.Padding = new System.Windows.Forms.Padding(10);
            this.PolicyViber.Size = new System.Drawing.Size(140, 64);
            this.PolicyViber.TabIndex = 3;
            this.PolicyViber.Text = "Συμβόλαια";
            this.PolicyViber.UseVisualStyleBackColor = true;
            this.PolicyViber.Click += new System.EventHandler(this.AgentsViber_Click);
            // 
            // CustomerViber
            // 
            this.CustomerViber.Checked = true;
            this.CustomerViber.Dock = System.Windows.Forms.DockStyle.Left;
            this.CustomerViber.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.CustomerViber.ImageIndex = 18;
            this.CustomerViber.ImageList = this.imageList1;
            this.CustomerViber.Location = new System.Drawing.Point(137, 0);
            this.CustomerViber.Name = "CustomerViber";
            this.CustomerViber.Padding = new System.Windows.Forms.Padding(10);
            this.CustomerViber.Size = new System.Drawing.Size(125, 64);
            this.CustomerViber.TabIndex = 1;
            this.CustomerViber.TabStop = true;
            this.CustomerViber.Text = "Πελάτες";
            this.CustomerViber.UseVisualStyleBackColor = true;
            this.CustomerViber.Click += new System.EventHandler(this.AgentsViber_Click);
            // 
            // AgentsViber
            // 
            this.AgentsViber.Dock = System.Windows.Forms.DockStyle.Left;
            this.AgentsViber.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.AgentsViber.ImageIndex = 17;
            this.AgentsViber.ImageList = this.imageList1;
            this.AgentsViber.Location = new System.Drawing.Point(0, 0);
            this.AgentsViber.Name = "AgentsViber";
            this.AgentsViber.Padding = new System.Windows.Forms.Padding(10);
            this.AgentsViber.Size = new System.Drawing.Size(137, 64);
            this.AgentsViber.TabIndex = 2;
            this.AgentsViber.Text = "Συνεργάτες";
            this.AgentsViber.UseVisualStyleBackColor = true;
            this.AgentsViber.Click += new System.EventHandler(this.AgentsViber_Click);
            // 
            // SMSLogTab
            // 
            this.SMSLogTab.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.SMSLogTab.Controls.Add(this.SmSLogGrid);
            this.SMSLogTab.Controls.Add(this.panel2);
            this.SMSLogTab.ImageIndex = 21;
            this.SMSLogTab.Location = new System.Drawing.Point(4, 32);
            this.SMSLogTab.Name = "SMSLogTab";
            this.SMSLogTab.Padding = new System.Windows.Forms.Padding(3);
            this.SMSLogTab.Size = new System.Drawing.Size(1315, 604);
            this.SMSLogTab.TabIndex = 8;
            this.SMSLogTab.Text = "SMS Log";
            // 
            // SmSLogGrid
            // 
            this.SmSLogGrid.AllowUserToAddRows = false;
            this.SmSLogGrid.AllowUserToDeleteRows = false;
            this.SmSLogGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.SmSLogGrid.Location = new System.Drawing.Point(498, 151);
            this.SmSLogGrid.Name = "SmSLogGrid";
            this.SmSLogGrid.ReadOnly = true;
            this.SmSLogGrid.Size = new System.Drawing.Size(240, 196);
            this.SmSLogGrid.TabIndex = 3;
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel2.Controls.Add(this.WaitLabel);
            this.panel2.Controls.Add(this.GetSmSLog);
            this.panel2.Controls.Add(this.DetalSynopticPanel);
            this.panel2.Controls.Add(this.panel4);
            this.panel2.Controls.Add(this.panel5);
            this.panel2.Controls.Add(this.panel6);
            this.panel2.Controls.Add(this.SmSPolicy);
            this.panel2.Controls.Add(this.SmSSCustomer);
            this.panel2.Controls.Add(this.SmSAgent);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(3, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1309, 68);
            this.panel2.TabIndex = 2;
            // 
            // WaitLabel
            // 
            this.WaitLabel.BackColor = System.Drawing.Color.Firebrick;
            this.WaitLabel.Dock = System.Windows.Forms.DockStyle.Left;
            this.WaitLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.WaitLabel.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.WaitLabel.Location = new System.Drawing.Point(1117, 0);
            this.WaitLabel.Name = "WaitLabel";
            this.WaitLabel.Size = new System.Drawing.Size(70, 64);
            this.WaitLabel.TabIndex = 11;
            this.WaitLabel.Text = "Pls Wait....";
            this.WaitLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.WaitLabel.Visible = false;
            // 
            // GetSmSLog
            // 
            this.GetSmSLog.BackgroundImage = global::InsuranceSmS.Properties.Resources.search1_icon;
            this.GetSmSLog.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.GetSmSLog.Dock = System.Windows.Forms.DockStyle.Left;
            this.GetSmSLog.Location = new System.Drawing.Point(1057, 0);
            this.GetSmSLog.Name = "GetSmSLog";
            this.GetSmSLog.Size = new System.Drawing.Size(60, 64);
            this.GetSmSLog.TabIndex = 9;
            this.toolTip1.SetToolTip(this.GetSmSLog, "SearchLog");
            this.GetSmSLog.UseVisualStyleBackColor = true;
            this.GetSmSLog.Click += new System.EventHandler(this.GetSmSLog_Click);
            // 
            // DetalSynopticPanel
            // 
            this.DetalSynopticPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DetalSynopticPanel.Controls.Add(this.SynopticSms);
            this.DetalSynopticPanel.Controls.Add(this.DetailSmS);
            this.DetalSynopticPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.DetalSynopticPanel.Location = new System.Drawing.Point(928, 0);
            this.DetalSynopticPanel.Name = "DetalSynopticPanel";
            this.DetalSynopticPanel.Size = new System.Drawing.Size(129, 64);
            this.DetalSynopticPanel.TabIndex = 10;
            this.DetalSynopticPanel.Visible = false;
            // 
            // SynopticSms
            // 
            this.SynopticSms.AutoSize = true;
            this.SynopticSms.Location = new System.Drawing.Point(19, 34);
            this.SynopticSms.Name = "SynopticSms";
            this.SynopticSms.Size = new System.Drawing.Size(91, 19);
            this.SynopticSms.TabIndex = 1;
            this.SynopticSms.Text = "Περιληπτικά";
            this.SynopticSms.UseVisualStyleBackColor = true;
            // 
            // DetailSmS
            // 
            this.DetailSmS.AutoSize = true;
            this.DetailSmS.Checked = true;
            this.DetailSmS.Location = new System.Drawing.Point(19, 8);
            this.DetailSmS.Name = "DetailSmS";
            this.DetailSmS.Size = new System.Drawing.Size(78, 19);
            this.DetailSmS.TabIndex = 0;
            this.DetailSmS.TabStop = true;
            this.DetailSmS.Text = "Αναλυτικά";
            this.DetailSmS.UseVisualStyleBackColor = true;
            // 
            // panel4
            // 
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel4.Controls.Add(this.SmSHeaders);
            this.panel4.Controls.Add(this.label36);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel4.Location = new System.Drawing.Point(727, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(201, 64);
            this.panel4.TabIndex = 9;
            // 
            // SmSHeaders
            // 
            this.SmSHeaders.FormattingEnabled = true;
            this.SmSHeaders.Location = new System.Drawing.Point(6, 32);
            this.SmSHeaders.Name = "SmSHeaders";
            this.SmSHeaders.Size = new System.Drawing.Size(188, 23);
            this.SmSHeaders.TabIndex = 6;
            this.SmSHeaders.DropDown += new System.EventHandler(this.SmSHeaders_DropDown);
            // 
            // label36
            // 
            this.label36.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.label36.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label36.Location = new System.Drawing.Point(6, 7);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(187, 21);
            this.label36.TabIndex = 5;
            this.label36.Text = "Campaign:";
            this.label36.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.label36, "Click to Clear");
            this.label36.UseMnemonic = false;
            // 
            // panel5
            // 
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel5.Controls.Add(this.label37);
            this.panel5.Controls.Add(this.SmSMobile);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel5.Location = new System.Drawing.Point(610, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(117, 64);
            this.panel5.TabIndex = 6;
            // 
            // label37
            // 
            this.label37.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.label37.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label37.Location = new System.Drawing.Point(6, 7);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(100, 21);
            this.label37.TabIndex = 5;
            this.label37.Text = "Τηλέφωνο:";
            this.label37.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.label37, "Click to Clear");
            this.label37.UseMnemonic = false;
            // 
            // SmSMobile
            // 
            this.SmSMobile.Location = new System.Drawing.Point(6, 33);
            this.SmSMobile.Name = "SmSMobile";
            this.SmSMobile.Size = new System.Drawing.Size(100, 21);
            this.SmSMobile.TabIndex = 4;
            // 
            // panel6
            // 
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel6.Controls.Add(this.ToSmSDate);
            this.panel6.Controls.Add(this.label38);
            this.panel6.Controls.Add(this.label43);
            this.panel6.Controls.Add(this.FromSmSDate);
            this.panel6.Controls.Add(this.pictureBox1);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel6.Location = new System.Drawing.Point(396, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(214, 64);
            this.panel6.TabIndex = 8;
            // 
            // ToSmSDate
            // 
            this.ToSmSDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.ToSmSDate.Location = new System.Drawing.Point(113, 33);
            this.ToSmSDate.Name = "ToSmSDate";
            this.ToSmSDate.Size = new System.Drawing.Size(92, 21);
            this.ToSmSDate.TabIndex = 7;
            // 
            // label38
            // 
            this.label38.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.label38.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label38.Location = new System.Drawing.Point(56, 33);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(51, 21);
            this.label38.TabIndex = 7;
            this.label38.Text = "Μέχρι:";
            this.label38.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.label38, "Ip:Port πχ 192.168.1.100:8991");
            this.label38.UseMnemonic = false;
            // 
            // label43
            // 
            this.label43.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.label43.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label43.Location = new System.Drawing.Point(56, 7);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(51, 21);
            this.label43.TabIndex = 6;
            this.label43.Text = "Από:";
            this.label43.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.label43, "Ip:Port πχ 192.168.1.100:8991");
            this.label43.UseMnemonic = false;
            // 
            // FromSmSDate
            // 
            this.FromSmSDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.FromSmSDate.Location = new System.Drawing.Point(113, 7);
            this.FromSmSDate.Name = "FromSmSDate";
            this.FromSmSDate.Size = new System.Drawing.Size(92, 21);
            this.FromSmSDate.TabIndex = 6;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox1.BackgroundImage")));
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(53, 60);
            this.pictureBox1.TabIndex = 2;
            this.pictureBox1.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox1, "Click to Clear");
            // 
            // SmSPolicy
            // 
            this.SmSPolicy.Dock = System.Windows.Forms.DockStyle.Left;
            this.SmSPolicy.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.SmSPolicy.ImageKey = "Truck.ico";
            this.SmSPolicy.ImageList = this.imageList1;
            this.SmSPolicy.Location = new System.Drawing.Point(262, 0);
            this.SmSPolicy.Name = "SmSPolicy";
            this.SmSPolicy.Padding = new System.Windows.Forms.Padding(10);
            this.SmSPolicy.Size = new System.Drawing.Size(134, 64);
            this.SmSPolicy.TabIndex = 3;
            this.SmSPolicy.Text = "Συμβόλαια";
            this.SmSPolicy.UseVisualStyleBackColor = true;
            this.SmSPolicy.Click += new System.EventHandler(this.SmSAgent_Click);
            // 
            // SmSSCustomer
            // 
            this.SmSSCustomer.Checked = true;
            this.SmSSCustomer.Dock = System.Windows.Forms.DockStyle.Left;
            this.SmSSCustomer.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.SmSSCustomer.ImageIndex = 18;
            this.SmSSCustomer.ImageList = this.imageList1;
            this.SmSSCustomer.Location = new System.Drawing.Point(137, 0);
            this.SmSSCustomer.Name = "SmSSCustomer";
            this.SmSSCustomer.Padding = new System.Windows.Forms.Padding(10);
            this.SmSSCustomer.Size = new System.Drawing.Size(125, 64);
            this.SmSSCustomer.TabIndex = 1;
            this.SmSSCustomer.TabStop = true;
            this.SmSSCustomer.Text = "Πελάτες";
            this.SmSSCustomer.UseVisualStyleBackColor = true;
            this.SmSSCustomer.Click += new System.EventHandler(this.SmSAgent_Click);
            // 
            // SmSAgent
            // 
            this.SmSAgent.Dock = System.Windows.Forms.DockStyle.Left;
            this.SmSAgent.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.SmSAgent.ImageIndex = 17;
            this.SmSAgent.ImageList = this.imageList1;
            this.SmSAgent.Location = new System.Drawing.Point(0, 0);
            this.SmSAgent.Name = "SmSAgent";
            this.SmSAgent.Padding = new System.Windows.Forms.Padding(10);
            this.SmSAgent.Size = new System.Drawing.Size(137, 64);
            this.SmSAgent.TabIndex = 2;
            this.SmSAgent.Text = "Συνεργάτες";
            this.SmSAgent.UseVisualStyleBackColor = true;
            this.SmSAgent.Click += new System.EventHandler(this.SmSAgent_Click);
            // 
            // exitSetup
            // 
            this.exitSetup.BackColor = System.Drawing.Color.Silver;
            this.exitSetup.ImageIndex = 3;
            this.exitSetup.Location = new System.Drawing.Point(4, 32);
            this.exitSetup.Name = "exitSetup";
            this.exitSetup.Padding = new System.Windows.Forms.Padding(3);
            this.exitSetup.Size = new System.Drawing.Size(1315, 604);
            this.exitSetup.TabIndex = 4;
            this.exitSetup.Text = "Exit  Χ";
            // 
            // NameBackWorker
            // 
            this.NameBackWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.NameBackWorker_DoWork);
            // 
            // tabForms
            // 
            this.tabForms.Controls.Add(this.RemoveMe);
            this.tabForms.DisplayStyle = TradeWright.UI.Forms.TabStyle.IE8;
            // 
            // 
            // 
            this.tabForms.DisplayStyleProvider.BlendStyle = TradeWright.UI.Forms.BlendStyle.Normal;
            this.tabForms.DisplayStyleProvider.BorderColorDisabled = System.Drawing.SystemColors.ControlLight;
            this.tabForms.DisplayStyleProvider.BorderColorFocused = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.tabForms.DisplayStyleProvider.BorderColorHighlighted = System.Drawing.SystemColors.ControlDark;
            this.tabForms.DisplayStyleProvider.BorderColorSelected = System.Drawing.SystemColors.ControlDark;
            this.tabForms.DisplayStyleProvider.BorderColorUnselected = System.Drawing.SystemColors.ControlDark;
            this.tabForms.DisplayStyleProvider.CloserButtonFillColorFocused = System.Drawing.Color.Empty;
            this.tabForms.DisplayStyleProvider.CloserButtonFillColorFocusedActive = System.Drawing.Color.White;
            this.tabForms.DisplayStyleProvider.CloserButtonFillColorHighlighted = System.Drawing.Color.Empty;
            this.tabForms.DisplayStyleProvider.CloserButtonFillColorHighlightedActive = System.Drawing.Color.Empty;
            this.tabForms.DisplayStyleProvider.CloserButtonFillColorSelected = System.Drawing.Color.Empty;
            this.tabForms.DisplayStyleProvider.CloserButtonFillColorSelectedActive = System.Drawing.Color.Empty;
            this.tabForms.DisplayStyleProvider.CloserButtonFillColorUnselected = System.Drawing.Color.Empty;
            this.tabForms.DisplayStyleProvider.CloserButtonOutlineColorFocused = System.Drawing.Color.Empty;
            this.tabForms.DisplayStyleProvider.CloserButtonOutlineColorFocusedActive = System.Drawing.SystemColors.ControlDark;
            this.tabForms.DisplayStyleProvider.CloserButtonOutlineColorHighlighted = System.Drawing.Color.Empty;
            this.tabForms.DisplayStyleProvider.CloserButtonOutlineColorHighlightedActive = System.Drawing.Color.Empty;
            this.tabForms.DisplayStyleProvider.CloserButtonOutlineColorSelected = System.Drawing.Color.Empty;
            this.tabForms.DisplayStyleProvider.CloserButtonOutlineColorSelectedActive = System.Drawing.Color.Empty;
            this.tabForms.DisplayStyleProvider.CloserButtonOutlineColorUnselected = System.Drawing.Color.Empty;
            this.tabForms.DisplayStyleProvider.CloserColorFocused = System.Drawing.Color.Black;
            this.tabForms.DisplayStyleProvider.CloserColorFocusedActive = System.Drawing.Color.Red;
            this.tabForms.DisplayStyleProvider.CloserColorHighlighted = System.Drawing.Color.Black;
            this.tabForms.DisplayStyleProvider.CloserColorHighlightedActive = System.Drawing.SystemColors.ControlDark;
            this.tabForms.DisplayStyleProvider.CloserColorSelected = System.Drawing.Color.Black;
            this.tabForms.DisplayStyleProvider.CloserColorSelectedActive = System.Drawing.SystemColors.ControlDark;
            this.tabForms.DisplayStyleProvider.CloserColorUnselected = System.Drawing.Color.Empty;
            this.tabForms.DisplayStyleProvider.FocusTrack = false;
            this.tabForms.DisplayStyleProvider.HotTrack = true;
            this.tabForms.DisplayStyleProvider.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tabForms.DisplayStyleProvider.Opacity = 1F;
            this.tabForms.DisplayStyleProvider.Overlap = 0;
            this.tabForms.DisplayStyleProvider.Padding = new System.Drawing.Point(6, 5);
            this.tabForms.DisplayStyleProvider.PageBackgroundColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(255)))));
            this.tabForms.DisplayStyleProvider.PageBackgroundColorFocused = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(255)))));
            this.tabForms.DisplayStyleProvider.PageBackgroundColorHighlighted = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(255)))));
            this.tabForms.DisplayStyleProvider.PageBackgroundColorSelected = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(255)))));
            this.tabForms.DisplayStyleProvider.PageBackgroundColorUnselected = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(223)))), ((int)(((byte)(255)))));
            this.tabForms.DisplayStyleProvider.Radius = 3;
            this.tabForms.DisplayStyleProvider.SelectedTabIsLarger = true;
            this.tabForms.DisplayStyleProvider.ShowTabCloser = true;
            this.tabForms.DisplayStyleProvider.TabColorDisabled1 = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(255)))));
            this.tabForms.DisplayStyleProvider.TabColorDisabled2 = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(255)))));
            this.tabForms.DisplayStyleProvider.TabColorFocused1 = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(255)))));
            this.tabForms.DisplayStyleProvider.TabColorFocused2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(223)))), ((int)(((byte)(255)))));
            this.tabForms.DisplayStyleProvider.TabColorHighLighted1 = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(244)))), ((int)(((byte)(252)))));
            this.tabForms.DisplayStyleProvider.TabColorHighLighted2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(223)))), ((int)(((byte)(255)))));
            this.tabForms.DisplayStyleProvider.TabColorSelected1 = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(255)))));
            this.tabForms.DisplayStyleProvider.TabColorSelected2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(223)))), ((int)(((byte)(255)))));
            this.tabForms.DisplayStyleProvider.TabColorUnSelected1 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(223)))), ((int)(((byte)(255)))));
            this.tabForms.DisplayStyleProvider.TabColorUnSelected2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(223)))), ((int)(((byte)(255)))));
            this.tabForms.DisplayStyleProvider.TabPageMargin = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.tabForms.DisplayStyleProvider.TextColorDisabled = System.Drawing.SystemColors.ControlDark;
            this.tabForms.DisplayStyleProvider.TextColorFocused = System.Drawing.SystemColors.ControlText;
            this.tabForms.DisplayStyleProvider.TextColorHighlighted = System.Drawing.SystemColors.ControlText;
            this.tabForms.DisplayStyleProvider.TextColorSelected = System.Drawing.SystemColors.ControlText;
            this.tabForms.DisplayStyleProvider.TextColorUnselected = System.Drawing.SystemColors.ControlText;
            this.tabForms.HotTrack = true;
            this.tabForms.Location = new System.Drawing.Point(80, 12);
            this.tabForms.Name = "tabForms";
            this.tabForms.SelectedIndex = 0;
            this.tabForms.Size = new System.Drawing.Size(200, 43);
            this.tabForms.TabIndex = 20;
            // 
            // RemoveMe
            // 
            this.RemoveMe.Location = new System.Drawing.Point(4, 30);
            this.RemoveMe.Name = "RemoveMe";
            this.RemoveMe.Padding = new System.Windows.Forms.Padding(3);
            this.RemoveMe.Size = new System.Drawing.Size(192, 9);
            this.RemoveMe.TabIndex = 0;
            this.RemoveMe.Text = "tabPage1";
            this.RemoveMe.UseVisualStyleBackColor = true;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.ClientSize = new System.Drawing.Size(1477, 762);
            this.Controls.Add(this.tabForms);
            this.Controls.Add(this.SetupPanel);
            this.Controls.Add(this.LoginPanel);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "Form1";
            this.Text = "Form1";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.Resize += new System.EventHandler(this.Form1_Resize);
            this.LoginPanel.ResumeLayout(false);
            this.LoginPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ViberPicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.providerLogo)).EndInit();
            this.SetupPanel.ResumeLayout(false);
            this.ApplicationParameters.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ReclaimsPanel.ResumeLayout(false);
            this.ReclaimsPanel.PerformLayout();
            this.FirePanel.ResumeLayout(false);
            this.FirePanel.PerformLayout();
            this.FbcPanel.ResumeLayout(false);
            this.FbcPanel.PerformLayout();
            this.IwPanel.ResumeLayout(false);
            this.IwPanel.PerformLayout();
            this.CarPanel.ResumeLayout(false);
            this.CarPanel.PerformLayout();
            this.ApplcationParametersLeftPanel.ResumeLayout(false);
            this.ViberPanel.ResumeLayout(false);
            this.ViberPanel.PerformLayout();
            this.OpenVoxPanel.ResumeLayout(false);
            this.OpenVoxPanel.PerformLayout();
            this.GlobalSmSPanel.ResumeLayout(false);
            this.GlobalSmSPanel.PerformLayout();
            this.WhichSmSPanel.ResumeLayout(false);
            this.ParamsPanel.ResumeLayout(false);
            this.ParamsPanel.PerformLayout();
            this.TextTab.ResumeLayout(false);
            this.ButtonTab.ResumeLayout(false);
            this.GeneralTab.ResumeLayout(false);
            this.GeneralPanel.ResumeLayout(false);
            this.PolicyTab.ResumeLayout(false);
            this.PolicyPanel.ResumeLayout(false);
            this.CarPage.ResumeLayout(false);
            this.FieldsPanel.ResumeLayout(false);
            this.FirePage.ResumeLayout(false);
            this.FireFieldsPanel.ResumeLayout(false);
            this.ReclaimsTab.ResumeLayout(false);
            this.ReclaimFieldsPanel.ResumeLayout(false);
            this.TitlePanel.ResumeLayout(false);
            this.TitlePanel.PerformLayout();
            this.TitleTopPanel.ResumeLayout(false);
            this.TitleTopPanel.PerformLayout();
            this.TextPanel.ResumeLayout(false);
            this.TextPanel.PerformLayout();
            this.TestMobilePanelTextPage.ResumeLayout(false);
            this.TestMobilePanelTextPage.PerformLayout();
            this.ToolsTab.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DiagnosticsGrid)).EndInit();
            this.DiagnosticsPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DiagRefreshButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DiagnosticsPicture)).EndInit();
            this.ViberLogTab.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ViberLogGrid)).EndInit();
            this.ViberLogFilterPanel.ResumeLayout(false);
            this.DetailsPanel.ResumeLayout(false);
            this.DetailsPanel.PerformLayout();
            this.CampaignPanel.ResumeLayout(false);
            this.TelPanel.ResumeLayout(false);
            this.TelPanel.PerformLayout();
            this.CalendarPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CalendarImage)).EndInit();
            this.SMSLogTab.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SmSLogGrid)).EndInit();
            this.panel2.ResumeLayout(false);
            this.DetalSynopticPanel.ResumeLayout(false);
            this.DetalSynopticPanel.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tabForms.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel LoginPanel;
        private System.Windows.Forms.PictureBox ViberPicture;
        private System.Windows.Forms.CheckBox SavePassword;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox providerLogo;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button ExpandLoginPanel;
        private System.Windows.Forms.TextBox LoginDatabaseText;
        private System.Windows.Forms.CheckBox DebugMode;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button LoginPanelCancelButton;
        private System.Windows.Forms.Button LoginPanelEnterButton;
        private System.Windows.Forms.Label PasswordLabel;
        private System.Windows.Forms.Label label86;
        private System.Windows.Forms.Label label85;
        private System.Windows.Forms.TextBox LoginPasswordText;
        private System.Windows.Forms.TextBox LoginUserNameText;
        private System.Windows.Forms.TextBox LoginPathText;
        private System.Windows.Forms.Label UpdateLabel;
        private System.Windows.Forms.Button UpdateLoginButton;
        public System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.TabControl SetupPanel;
        private System.Windows.Forms.TabPage ApplicationParameters;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel ReclaimsPanel;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label CrmDataBaseNameLabel;
        private System.Windows.Forms.TextBox CrmDataBaseName;
        private System.Windows.Forms.CheckBox UseCrmLiteDb;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Panel FirePanel;
        internal System.Windows.Forms.ComboBox FireField2Fbc;
        private System.Windows.Forms.Label label27;
        internal System.Windows.Forms.ComboBox FireField1Fbc;
        private System.Windows.Forms.Label label26;
        internal System.Windows.Forms.ComboBox FireTkFbc;
        private System.Windows.Forms.Label label14;
        internal System.Windows.Forms.ComboBox FireAreaFbc;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox IwFireBranch;
        internal System.Windows.Forms.TextBox IwFireFbc;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.ComboBox FbcFirePolicySmSDateMark;
        private System.Windows.Forms.Label label17;
        internal System.Windows.Forms.ComboBox FireAddressFbc;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        internal System.Windows.Forms.ComboBox FirePrefectureFbc;
        private System.Windows.Forms.Label label23;
        internal System.Windows.Forms.ComboBox FireCityFbc;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Panel FbcPanel;
        internal System.Windows.Forms.TextBox FbcCarCustom2Label;
        internal System.Windows.Forms.TextBox FbcCarCustom1Label;
        private System.Windows.Forms.Button SendApplicationCode;
        private System.Windows.Forms.Panel IwPanel;
        private System.Windows.Forms.TextBox IwSmSAction;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.CheckBox IwSmSTextCheck;
        private System.Windows.Forms.Panel CarPanel;
        internal System.Windows.Forms.ComboBox FbcCarCustom2;
        internal System.Windows.Forms.ComboBox FbcCarCustom1;
        internal System.Windows.Forms.TextBox IwCarFbc;
        internal System.Windows.Forms.ComboBox Prosfonisi;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.CheckBox IwUpdateAllow;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.TextBox IwCarBranch;
        private System.Windows.Forms.ComboBox FbcPolicySmSDateMark;
        private System.Windows.Forms.Label label63;
        internal System.Windows.Forms.ComboBox FactoryFbc;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label20;
        internal System.Windows.Forms.ComboBox ValueFbc;
        private System.Windows.Forms.Label label16;
        internal System.Windows.Forms.ComboBox CcFbc;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Button CancelButton1;
        private System.Windows.Forms.Button SaveButton1;
        private System.Windows.Forms.Panel ApplcationParametersLeftPanel;
        private System.Windows.Forms.Panel ViberPanel;
        private System.Windows.Forms.Button RegisterViber;
        private System.Windows.Forms.CheckBox UseVoice;
        private System.Windows.Forms.CheckBox SynchViberLogOnStart;
        private System.Windows.Forms.Button SynchLog;
        private System.Windows.Forms.Label label83;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.Label label84;
        private System.Windows.Forms.Label label80;
        private System.Windows.Forms.Label label81;
        private System.Windows.Forms.Label label82;
        internal System.Windows.Forms.TextBox ViberUrl;
        internal System.Windows.Forms.TextBox UploadUrl;
        internal System.Windows.Forms.TextBox ViberStatusUrl;
        internal System.Windows.Forms.TextBox SmSSender;
        internal System.Windows.Forms.TextBox ViberSender;
        private System.Windows.Forms.TextBox ViberCallBackUrl;
        internal System.Windows.Forms.TextBox ViberAPIKey;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Panel OpenVoxPanel;
        private System.Windows.Forms.Button CheckOpenVox;
        internal System.Windows.Forms.RadioButton Gsm2;
        internal System.Windows.Forms.RadioButton Gsm1;
        private System.Windows.Forms.RadioButton AllGsm;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox OpenVoxDelay;
        private System.Windows.Forms.Label label2;
        internal System.Windows.Forms.TextBox OpenVoxIp;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        internal System.Windows.Forms.TextBox OpenVoxPassword;
        private System.Windows.Forms.Label label5;
        internal System.Windows.Forms.TextBox OpenVoxUserName;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel GlobalSmSPanel;
        private System.Windows.Forms.Button Register;
        internal System.Windows.Forms.TextBox UnitNotifyLimit;
        private System.Windows.Forms.Label label11;
        internal System.Windows.Forms.TextBox SmSDelay;
        private System.Windows.Forms.Label label42;
        internal System.Windows.Forms.TextBox SmsUserName;
        private System.Windows.Forms.Button CheckSmSUnits;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox SmSUnits;
        private System.Windows.Forms.Label label39;
        internal System.Windows.Forms.TextBox SmSName;
        private System.Windows.Forms.Label label40;
        internal System.Windows.Forms.TextBox SmsPassword;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Panel WhichSmSPanel;
        internal System.Windows.Forms.RadioButton UseGlobalSmS;
        internal System.Windows.Forms.RadioButton UseOpenVox;
        internal System.Windows.Forms.RadioButton UseViber;
        private System.Windows.Forms.Panel ParamsPanel;
        private System.Windows.Forms.CheckBox UseSqlLite;
        private System.Windows.Forms.CheckBox AutoNameCheck;
        private System.Windows.Forms.TextBox GridFontSize;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TabPage TextTab;
        private System.Windows.Forms.TabControl ButtonTab;
        private System.Windows.Forms.TabPage GeneralTab;
        private System.Windows.Forms.Panel GeneralPanel;
        private System.Windows.Forms.Button AgentMobileButton;
        private System.Windows.Forms.Button AgentButton;
        private System.Windows.Forms.TabPage PolicyTab;
        private System.Windows.Forms.Panel PolicyPanel;
        private System.Windows.Forms.Button InscoButton;
        private System.Windows.Forms.Button PlateButton;
        private System.Windows.Forms.Button GrossButton;
        private System.Windows.Forms.Button InscoPaycodeButton;
        private System.Windows.Forms.Button DurationButton;
        private System.Windows.Forms.Button MasterPolicyButton;
        private System.Windows.Forms.Button BranchButton;
        private System.Windows.Forms.Button EffectiveButton;
        private System.Windows.Forms.Button InsuredButton;
        private System.Windows.Forms.Button ExpireButton;
        private System.Windows.Forms.Button AgencyPaycodeButton;
        private System.Windows.Forms.TabPage CarPage;
        private System.Windows.Forms.Panel FieldsPanel;
        private System.Windows.Forms.Button CarValueButton;
        private System.Windows.Forms.Button FactoryButton;
        private System.Windows.Forms.TabPage FirePage;
        private System.Windows.Forms.Panel FireFieldsPanel;
        private System.Windows.Forms.Button AreaButton;
        private System.Windows.Forms.Button Field2Button;
        private System.Windows.Forms.Button AddressButton;
        private System.Windows.Forms.Button Field1Button;
        private System.Windows.Forms.Button TkButton;
        private System.Windows.Forms.Button PrefectureButton;
        private System.Windows.Forms.Button CityButton;
        private System.Windows.Forms.TabPage ReclaimsTab;
        private System.Windows.Forms.Panel ReclaimFieldsPanel;
        private System.Windows.Forms.Button ReclaimNewExpireDate;
        private System.Windows.Forms.Button ReclaimsCharacteristic;
        private System.Windows.Forms.Button ReclaimExpireDate;
        private System.Windows.Forms.Panel TitlePanel;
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
        private System.Windows.Forms.Panel TitleTopPanel;
        private System.Windows.Forms.RadioButton Policies;
        private System.Windows.Forms.RadioButton Customers;
        private System.Windows.Forms.RadioButton Agents;
        private System.Windows.Forms.Panel TextPanel;
        private System.Windows.Forms.Panel TestMobilePanelTextPage;
        private System.Windows.Forms.Button ToCapital;
        private System.Windows.Forms.CheckBox ShutComputer;
        private System.Windows.Forms.Button CancelTextButton;
        private System.Windows.Forms.Button SaveSmSTextButton;
        private System.Windows.Forms.TextBox SmSText;
        private System.Windows.Forms.Label TextLabel;
        private System.Windows.Forms.TextBox Subject;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TabPage ToolsTab;
        private System.Windows.Forms.DataGridView DiagnosticsGrid;
        private System.Windows.Forms.Panel DiagnosticsPanel;
        private System.Windows.Forms.Button HelpButton;
        private System.Windows.Forms.PictureBox DiagRefreshButton;
        private System.Windows.Forms.RadioButton DiagReport2;
        private System.Windows.Forms.RadioButton DiagReport1;
        private System.Windows.Forms.PictureBox DiagnosticsPicture;
        private System.Windows.Forms.TabPage ViberLogTab;
        private System.Windows.Forms.DataGridView ViberLogGrid;
        private System.Windows.Forms.Panel ViberLogFilterPanel;
        private System.Windows.Forms.Button SearchLog;
        private System.Windows.Forms.Panel DetailsPanel;
        private System.Windows.Forms.RadioButton Synoptic;
        private System.Windows.Forms.RadioButton Details;
        private System.Windows.Forms.Panel CampaignPanel;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Panel TelPanel;
        private System.Windows.Forms.Label ViberPhoneLabel;
        private System.Windows.Forms.TextBox ViberPhone;
        private System.Windows.Forms.Panel CalendarPanel;
        private System.Windows.Forms.DateTimePicker ToDate;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.DateTimePicker FromDate;
        private System.Windows.Forms.PictureBox CalendarImage;
        private System.Windows.Forms.RadioButton PolicyViber;
        private System.Windows.Forms.RadioButton CustomerViber;
        private System.Windows.Forms.RadioButton AgentsViber;
        private System.Windows.Forms.TabPage SMSLogTab;
        private System.Windows.Forms.DataGridView SmSLogGrid;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label WaitLabel;
        private System.Windows.Forms.Button GetSmSLog;
        private System.Windows.Forms.Panel DetalSynopticPanel;
        private System.Windows.Forms.RadioButton SynopticSms;
        private System.Windows.Forms.RadioButton DetailSmS;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.ComboBox SmSHeaders;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.TextBox SmSMobile;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.DateTimePicker ToSmSDate;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.DateTimePicker FromSmSDate;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.RadioButton SmSPolicy;
        private System.Windows.Forms.RadioButton SmSSCustomer;
        private System.Windows.Forms.RadioButton SmSAgent;
        private System.Windows.Forms.TabPage exitSetup;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.ComponentModel.BackgroundWorker NameBackWorker;
        private TradeWright.UI.Forms.TabControlExtra tabForms;
        private System.Windows.Forms.TabPage RemoveMe;
    }
}
