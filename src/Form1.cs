/*
 * Runs the program's main window. It starts with a login panel that is filled from the program's
 * .config, and it keeps the setup pages' values in that file. InitReadFromIni loads every setting
 * into its control and into the Globals flags before login. A successful login stores its DBO in
 * Globals.conn and runs StartApplication, which builds the tabs and prepares the Viber and SQLite
 * log tables. SaveParams writes the controls back one key at a time through UpdateSetting. The
 * setup tabs query SQL Server's FIMessages table for the Viber log, or go through SendLogObject
 * for the SMS log, which exists only when Globals.useSqlLite is set.
 */
using InsuranceSmS;
using InsuranceSmS.Classes;
using InsuranceSmS.Classes.ViberYuboto;
using Microsoft.Win32;
using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Globalization;
using System.IO.Ports;
using System.Linq;
using System.Management;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Speech.Synthesis;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace InsuranceSmS
{
	public partial class Form1 : Form
	{
		// The program's folder (ending in a path separator) and file, for the update check.
		internal string appPath = AppDomain.CurrentDomain.BaseDirectory;
		internal string appName = "InsuranceSmS.exe";
		private string ShortName = "InsuranceSmS";

		public Form1()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Shows only the login panel, sized to its collapsed size, after the saved settings are
		/// loaded; any exception is shown with the method name and the form stays open.
		/// </summary>
		private void Form1_Load(object sender, EventArgs e)
		{
			try
			{
				// Set first, because BackGroundViberTasks and other code reach the form's controls
				// through Globals.Form1.
				Globals.Form1 = this;
				InitReadFromIni();
				this.SetupPanel.Visible = false;
				this.tabForms.Visible = false;
				// Collapsed size is the Expand button's right and bottom edges plus a 10 pixel
				// margin; for example, a button ending at 200,150 gives a 210x160 panel.
				// ExpandLoginPanel_Click uses the same size for collapsing.
				this.LoginPanel.Size = new Size(this.ExpandLoginPanel.Right + 10, this.ExpandLoginPanel.Bottom + 10);
				Globals.PlaceControlAInMiddleOfB(this.LoginPanel, this);
				this.LoginPanel.Visible = true;
				this.LoginPanel.BringToFront();
				// A restored user name means only the password is left to type, so focus goes
				// there.
				if (this.LoginUserNameText.Text.Length > 0) this.LoginPasswordText.Select();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message + " Form1_Load");
			}
		}

		private void Form1_Resize(object sender, EventArgs e)
		{
			// Keeps the login panel centred only while it is shown; after login resizing is left
			// to the anchors.
			if (this.LoginPanel.Visible) Globals.PlaceControlAInMiddleOfB(this.LoginPanel, this);
		}

		private void Form1_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Null-conditional because the window can be closed from the login panel before any
			// connection exists.
			Globals.conn?.Dispose();
		}

		/// <summary>
		/// Writes one key of appSettings into the program's .config and reloads the section, so
		/// ConfigurationManager.AppSettings gives the new value at once.
		/// </summary>
		internal void UpdateSetting(string key, string value)
		{
			// ConfigurationUserLevel.None opens the executable's own .config, not a per-user file,
			// so the running account needs write access to the program folder.
			Configuration configuration = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
			// A key missing from the file is added rather than failing, so the first save creates
			// it.
			if (configuration.AppSettings.Settings[key] == null)
			{
				configuration.AppSettings.Settings.Add(key, value);
			}
			else
			{
				configuration.AppSettings.Settings[key].Value = value;
			}
			// Each call opens, saves and reloads the file separately, so SaveParams performs one
			// write per key.
			configuration.Save(ConfigurationSaveMode.Modified);
			ConfigurationManager.RefreshSection("appSettings");
			// Mono's RefreshSection does nothing: drop its cached configuration so the next read loads the saved file.
			object configSystem = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.Static | BindingFlags.NonPublic)?.GetValue(null);
			configSystem?.GetType().GetField("cfg", BindingFlags.Instance | BindingFlags.NonPublic)?.SetValue(configSystem, null);
		}

		/// <summary>
		/// Puts every setting that SaveParams writes back into its control, and the login fields
		/// into the login panel. It reads the .config file itself, so the values are the saved
		/// ones even where the runtime keeps an older copy of appSettings.
		/// </summary>
		private void InitReadFromIni()
		{
			// Any key missing from the file makes the dictionary indexer throw; the catch shows
			// the message and every control after that point keeps its designer value.
			try
			{
				var stored = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).AppSettings.Settings;
				// Copies the keys and values into a plain dictionary so each lookup below, and the
				// ReadPassword lambda, read the same snapshot of the file.
				var settings = stored.AllKeys.ToDictionary(key => key, key => stored[key].Value);
				// Passwords are stored encrypted with Globals.encryptpass; an empty one stays empty.
				Func<string, string> ReadPassword = key => string.IsNullOrEmpty(settings[key]) ? "" : SSTCryptographer.Decrypt(settings[key], Globals.encryptpass);
				// General
				this.UseSqlLite.Checked = Convert.ToBoolean(settings["UseSqlLite"]);
				// Convert.ToBoolean accepts "True"/"False" in any case, as written by
				// bool.ToString in SaveParams; an empty value throws FormatException and stops the
				// load.
				this.AutoNameCheck.Checked = Convert.ToBoolean(settings["AutoNameCheck"]);

				// SMS
				this.UseGlobalSmS.Checked = Convert.ToBoolean(settings["UseGlobalSmS"]);
				this.UseOpenVox.Checked = Convert.ToBoolean(settings["UseOpenVox"]);
				this.UseViber.Checked = Convert.ToBoolean(settings["UseViber"]);
				this.SmsUserName.Text = settings["SmsUserName"];
				this.SmsPassword.Text = ReadPassword("SmsPassword");
				this.SmSName.Text = settings["SmSName"];
				this.SmSDelay.Text = settings["SmSDelay"];
				this.UnitNotifyLimit.Text = settings["UnitNotifyLimit"];
				this.OpenVoxIp.Text = settings["OpenVoxIp"];
				this.OpenVoxUserName.Text = settings["OpenVoxUserName"];
				this.OpenVoxPassword.Text = ReadPassword("OpenVoxPassword");
				this.OpenVoxDelay.Text = settings["OpenVoxDelay"];
				this.AllGsm.Checked = Convert.ToBoolean(settings["AllGsm"]);
				this.Gsm1.Checked = Convert.ToBoolean(settings["Gsm1"]);
				this.Gsm2.Checked = Convert.ToBoolean(settings["Gsm2"]);
				// Called with null sender and args after all SMS fields are filled, so the control
				// state it acts on is the loaded one.
				UseGlobalSmS_Click(null, null);

				// Viber
				this.ViberSender.Text = settings["ViberSender"];
				this.SmSSender.Text = settings["SmSSender"];
				this.ViberAPIKey.Text = settings["ViberAPIKey"];
				this.ViberUrl.Text = settings["ViberUrl"];
				this.ViberCallBackUrl.Text = settings["ViberCallBackUrl"];
				this.ViberStatusUrl.Text = settings["ViberStatusUrl"];
				this.UploadUrl.Text = settings["UploadUrl"];
				this.SynchViberLogOnStart.Checked = Convert.ToBoolean(settings["SynchViberLogOnStart"]);
				this.UseVoice.Checked = Convert.ToBoolean(settings["UseVoice"]);

				// SettingsFbc
				this.GridFontSize.Text = settings["GridFontSize"];
				this.FactoryFbc.Text = settings["FactoryFbc"];
				this.CcFbc.Text = settings["CcFbc"];
				this.ValueFbc.Text = settings["ValueFbc"];
				this.FbcPolicySmSDateMark.Text = settings["FbcPolicySmSDateMark"];
				this.IwCarBranch.Text = settings["IwCarBranch"];
				this.FbcCarCustom1.Text = settings["FbcCarCustom1"];
				this.FbcCarCustom2.Text = settings["FbcCarCustom2"];
				this.FbcCarCustom1Label.Text = settings["FbcCarCustom1Label"];
				this.FbcCarCustom2Label.Text = settings["FbcCarCustom2Label"];
				this.Prosfonisi.Text = settings["Prosfonisi"];
				this.IwUpdateAllow.Checked = Convert.ToBoolean(settings["IwUpdateAllow"]);
				// The panel's enabled state follows the saved checkbox here at load time.
				this.IwPanel.Enabled = this.IwUpdateAllow.Checked;
				this.IwSmSAction.Text = settings["IwSmSAction"];
				this.IwSmSTextCheck.Checked = Convert.ToBoolean(settings["IwSmSTextCheck"]);

				//FIRE
				this.FireAddressFbc.Text = settings["FireAddressFbc"];
				this.FireCityFbc.Text = settings["FireCityFbc"];
				this.FirePrefectureFbc.Text = settings["FirePrefectureFbc"];
				this.FireAreaFbc.Text = settings["FireAreaFbc"];
				this.FireTkFbc.Text = settings["FireTkFbc"];
				this.FireField1Fbc.Text = settings["FireField1Fbc"];
				this.FireField2Fbc.Text = settings["FireField2Fbc"];
				this.FbcFirePolicySmSDateMark.Text = settings["FbcFirePolicySmSDateMark"];
				this.IwFireBranch.Text = settings["IwFireBranch"];
				this.IwFireFbc.Text = settings["IwFireFbc"];

				// CRM
				this.CrmDataBaseName.Text = settings["CrmDataBaseName"];
				this.UseCrmLiteDb.Checked = Convert.ToBoolean(settings["UseCrmLiteDb"]);
				// Same as for UseGlobalSmS: called after the CRM fields are loaded, with null
				// arguments.
				UseCrmLiteDb_Click(null, null);

				// These globals are what StartApplication and the log pages read, so they hold the
				// saved values before login happens.
				Globals.useSqlLite = this.UseSqlLite.Checked;
				Globals.useCrmLiteDb = this.UseCrmLiteDb.Checked;
				Globals.crmDataBaseName = this.CrmDataBaseName.Text.Trim();
				// On a value that does not parse, TryParse sets GridFontSize to 0; "12" gives 12,
				// and "" or "12pt" give 0.
				int.TryParse(this.GridFontSize.Text, out Globals.GridFontSize);

				// Login
				this.LoginPathText.Text = settings["LoginPath"];
				this.LoginDatabaseText.Text = settings["LoginDatabase"];
				this.LoginUserNameText.Text = settings["LoginUserName"];
				this.LoginPasswordText.Text = ReadPassword("LoginPassword");
				this.SavePassword.Checked = Convert.ToBoolean(settings["SavePassword"]);
				this.DebugMode.Checked = Convert.ToBoolean(settings["DebugMode"]);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message + " InitReadFromIni");
			}
		}

		/// <summary>
		/// Builds a DBO from the login fields and probes it; only a working connection is kept and
		/// its fields saved. On failure nothing is saved, the panel stays up, and DebugMode chooses
		/// between the full exception text and just its message.
		/// </summary>
		private void LoginPanelEnterButton_Click(object sender, EventArgs e)
		{
			try
			{
				Cursor.Current = Cursors.WaitCursor;
				DBO login = new DBO
				{
					DBpath = this.LoginPathText.Text.Trim(),
					DataBaseName = this.LoginDatabaseText.Text.Trim(),
					UserName = this.LoginUserNameText.Text.Trim(),
					PassWord = this.LoginPasswordText.Text
				};
				// A trivial query that throws if the server, database or credentials are wrong,
				// before anything depends on the connection.
				login.Fetch_dt("select 1");
				Globals.conn = login;

				UpdateSetting("LoginPath", login.DBpath);
				UpdateSetting("LoginDatabase", login.DataBaseName);
				UpdateSetting("LoginUserName", login.UserName);
				// The password is stored encrypted only when SavePassword is ticked; otherwise an
				// empty value is written, which ReadPassword reads back as an empty field.
				UpdateSetting("LoginPassword", this.SavePassword.Checked ? SSTCryptographer.Encrypt(login.PassWord, Globals.encryptpass) : "");
				this.LoginPanel.Visible = false;
				// StartApplication is async void and returns at its first await, so the finally
				// below can reset the cursor while the SQLite tables are still being created.
				StartApplication();
			}
			catch (Exception ex)
			{
				MessageBox.Show(this.DebugMode.Checked ? ex.ToString() : ex.Message, "Login");
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		/// <summary>
		/// The main window's start-up after a good login.
		/// </summary>
		private async void StartApplication()
		{
			// Order matters: the tab control is given the setup panel's bounds and all-side
			// anchors, so both fill the same area and "exitSetup" can swap them. The pages are
			// prepared next, then the SQLite tables (only in SQLite mode), and only then the
			// background jobs. Exceptions from the awaited table creation fall into this same
			// catch.
			try
			{
				CreateMenu();
				CreateToolBar();
				this.tabForms.ImageList = this.imageList1;
				this.tabForms.TabPages.Remove(this.RemoveMe);
				// Both controls take the same bounds and anchors, so they stay aligned when the
				// window is resized.
				this.tabForms.Bounds = this.SetupPanel.Bounds;
				this.tabForms.Anchor = this.SetupPanel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
				this.tabForms.Visible = true;
				InitiateTextPanel();
				InitiateSmSLog();
				InitDiagPage();
				VerifyCarFbc();
				if (Globals.useSqlLite)
				{
					await SendLogObject.CreateSqlLiteSendLogObjectTable();
					await PolicyObject.CreateSqlLitePolicyObjectTable();
				}
				// RunWorkerAsync throws if the worker is already busy; here it is started only
				// once per login.
				if (this.AutoNameCheck.Checked) this.NameBackWorker.RunWorkerAsync();
				// Not awaited; it runs on its own and reports its errors itself.
				if (this.SynchViberLogOnStart.Checked) BackGroundViberTasks();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message + " StartApplication");
			}
		}

		private void LoginPanelCancelButton_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Toggles the panel between its collapsed size and a size that also shows the server,
		/// database and debug fields, then re-centres it.
		/// </summary>
		private void ExpandLoginPanel_Click(object sender, EventArgs e)
		{
			// The server and database fields stand right of the Expand button.
			bool expand = this.LoginPanel.Width < this.LoginDatabaseText.Right;
			// Expanded width reaches the database box's right edge plus 10 and the height reaches
			// the DebugMode box plus 10; for example, a box ending at x=400 gives a width of 410.
			this.LoginPanel.Size = expand ? new Size(this.LoginDatabaseText.Right + 10, this.DebugMode.Bottom + 10) : new Size(this.ExpandLoginPanel.Right + 10, this.ExpandLoginPanel.Bottom + 10);
			Globals.PlaceControlAInMiddleOfB(this.LoginPanel, this);
		}

		/// <summary>
		/// Unticking removes the stored password at once; ticking stores nothing until the next
		/// successful login writes the encrypted password.
		/// </summary>
		private void SavePassword_Click(object sender, EventArgs e)
		{
			UpdateSetting("SavePassword", this.SavePassword.Checked.ToString());
			if (!this.SavePassword.Checked) UpdateSetting("LoginPassword", "");
		}

		private void PasswordLabel_Click(object sender, EventArgs e)
		{
			// Each click flips between showing and masking the password.
			this.LoginPasswordText.UseSystemPasswordChar = !this.LoginPasswordText.UseSystemPasswordChar;
		}

		private void LoginPass_MouseClick(object sender, MouseEventArgs e)
		{
			this.LoginPasswordText.SelectAll();
		}

		private void DebugMode_CheckedChanged(object sender, EventArgs e)
		{
			// Written on every change, so the choice is kept even if the login then fails.
			UpdateSetting("DebugMode", this.DebugMode.Checked.ToString());
		}

		private void SetupPanel_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				// Dispatches on the tab's Name; a null SelectedTab or any other name does nothing.
				// The "exitSetup" tab acts as a close button that swaps the setup panel back for
				// the work tabs.
				switch (this.SetupPanel.SelectedTab?.Name)
				{
					case "TextTab":
						InitiateTextPanel();
						break;
					case "ToolsTab":
						InitDiagPage();
						break;
					case "SMSLogTab":
						InitiateSmSLog();
						break;
					case "ViberLogTab":
						FillViberLog();
						break;
					case "exitSetup":
						this.SetupPanel.Visible = false;
						this.tabForms.Visible = true;
						this.tabForms.BringToFront();
						break;
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message + " SetupPanel_SelectedIndexChanged");
			}
		}

		/// <summary>
		/// The text of the licence-code mail to the vendor: the program and the machine and user
		/// it runs for.
		/// </summary>
		private string GetSystemInfo(string shortName)
		{
			// Joins the three parts with " / ", for example "InsuranceSmS / OFFICE-PC / user1".
			return shortName + " / " + Environment.MachineName + " / " + Environment.UserName;
		}

		/// <summary>
		/// The reverse of InitReadFromIni, and the keys must match it exactly. Keys are written one
		/// by one, so an exception partway leaves the earlier ones saved. Only Globals.useSqlLite
		/// is refreshed here; the CRM globals and GridFontSize change only at the next
		/// InitReadFromIni.
		/// </summary>
		private void SaveParams()
		{
			try
			{
				// General
				UpdateSetting("UseSqlLite", this.UseSqlLite.Checked.ToString());
				Globals.useSqlLite = this.UseSqlLite.Checked;
				UpdateSetting("AutoNameCheck", this.AutoNameCheck.Checked.ToString());

				// SMS
				UpdateSetting("UseGlobalSmS", this.UseGlobalSmS.Checked.ToString());
				UpdateSetting("UseOpenVox", this.UseOpenVox.Checked.ToString());
				UpdateSetting("UseViber", this.UseViber.Checked.ToString());
				UpdateSetting("SmsUserName", this.SmsUserName.Text.Trim());
				// Encrypted with the same Globals.encryptpass that ReadPassword uses to decrypt it
				// at load.
				UpdateSetting("SmsPassword", SSTCryptographer.Encrypt(this.SmsPassword.Text.Trim(), Globals.encryptpass));
				UpdateSetting("SmSName", this.SmSName.Text.Trim());
				UpdateSetting("SmSDelay", this.SmSDelay.Text.Trim());
				UpdateSetting("UnitNotifyLimit", this.UnitNotifyLimit.Text.Trim());
				UpdateSetting("OpenVoxIp", this.OpenVoxIp.Text.Trim());
				UpdateSetting("OpenVoxUserName", this.OpenVoxUserName.Text.Trim());
				UpdateSetting("OpenVoxPassword", SSTCryptographer.Encrypt(this.OpenVoxPassword.Text.Trim(), Globals.encryptpass));
				UpdateSetting("OpenVoxDelay", this.OpenVoxDelay.Text.Trim());
				UpdateSetting("AllGsm", this.AllGsm.Checked.ToString());
				UpdateSetting("Gsm1", this.Gsm1.Checked.ToString());
				UpdateSetting("Gsm2", this.Gsm2.Checked.ToString());

				// Viber
				UpdateSetting("ViberSender", this.ViberSender.Text.Trim());
				UpdateSetting("SmSSender", this.SmSSender.Text.Trim());
				UpdateSetting("ViberAPIKey", this.ViberAPIKey.Text.Trim());
				UpdateSetting("ViberUrl", this.ViberUrl.Text.Trim());
				UpdateSetting("ViberCallBackUrl", this.ViberCallBackUrl.Text.Trim());
				UpdateSetting("ViberStatusUrl", this.ViberStatusUrl.Text.Trim());
				UpdateSetting("UploadUrl", this.UploadUrl.Text.Trim());
				UpdateSetting("SynchViberLogOnStart", this.SynchViberLogOnStart.Checked.ToString());
				UpdateSetting("UseVoice", this.UseVoice.Checked.ToString());

				// SettingsFbc
				UpdateSetting("GridFontSize", this.GridFontSize.Text.Trim());
				UpdateSetting("FactoryFbc", this.FactoryFbc.Text.Trim());
				UpdateSetting("CcFbc", this.CcFbc.Text.Trim());
				UpdateSetting("ValueFbc", this.ValueFbc.Text.Trim());
				UpdateSetting("FbcPolicySmSDateMark", this.FbcPolicySmSDateMark.Text.Trim());

				UpdateSetting("IwCarBranch", this.IwCarBranch.Text.Trim());
				UpdateSetting("FbcCarCustom1", this.FbcCarCustom1.Text.Trim()); 
				UpdateSetting("FbcCarCustom2", this.FbcCarCustom2.Text.Trim());

				// The labels are stripped of spaces and passed through ClearValueFromChars before
				// saving, so the stored label can differ from what was typed; the next start shows
				// the stored form.
				string customLabel1 = this.FbcCarCustom1Label.Text.Trim().Replace(" ", "").Replace(" ", "");
				 string customLabel2 = this.FbcCarCustom2Label.Text.Trim().Replace(" ", "").Replace(" ", "");
				UpdateSetting("FbcCarCustom1Label",Globals.ClearValueFromChars(customLabel1,true));
				UpdateSetting("FbcCarCustom2Label",Globals.ClearValueFromChars(customLabel2, true));

				UpdateSetting("Prosfonisi", this.Prosfonisi.Text.Trim());
				UpdateSetting("IwUpdateAllow", this.IwUpdateAllow.Checked.ToString());
				UpdateSetting("IwSmSAction", this.IwSmSAction.Text.Trim());
				UpdateSetting("IwSmSTextCheck", this.IwSmSTextCheck.Checked.ToString());

				//FIRE
				UpdateSetting("FireAddressFbc", FireAddressFbc.Text.Trim());
				UpdateSetting("FireCityFbc", FireCityFbc.Text.Trim());
				UpdateSetting("FirePrefectureFbc", FirePrefectureFbc.Text.Trim());
				UpdateSetting("FireAreaFbc", FireAreaFbc.Text.Trim());
				UpdateSetting("FireTkFbc", FireTkFbc.Text.Trim());
				UpdateSetting("FireField1Fbc", FireField1Fbc.Text.Trim());
				UpdateSetting("FireField2Fbc", FireField2Fbc.Text.Trim());
				UpdateSetting("FbcFirePolicySmSDateMark",FbcFirePolicySmSDateMark.Text.Trim());
				UpdateSetting("IwFireBranch", IwFireBranch.Text.Trim());
				UpdateSetting("IwFireFbc", IwFireFbc.Text.Trim());

				// CRM
				UpdateSetting("CrmDataBaseName", CrmDataBaseName.Text.Trim());
				UpdateSetting("UseCrmLiteDb", UseCrmLiteDb.Checked.ToString());
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message + " SaveParams");
			}
		}

		/// <summary>
		/// Looks up the file name of the car branch typed in IwCarBranch and colours the box red
		/// when no branch matches. When there is no row, FirstOrDefault gives null, which a
		/// control's Text turns into "", so the red case covers both an unknown and an empty
		/// branch.
		/// </summary>
		private void VerifyCarFbc()
		{
			try
			{
				// Single quotes are doubled for the SQL literal, so O'B becomes 'O''B'.
				string vsql = "select FileName from dbo.Fbranch where BranchCode='" + this.IwCarBranch.Text.Replace("'", "''") + "'";
				this.IwCarFbc.Text = Globals.SqlToTable(vsql).AsEnumerable().Select(dr => dr["FileName"].ToString()).FirstOrDefault();
				this.IwCarFbc.BackColor = ((this.IwCarFbc.Text == "") ? Color.Red : Color.GreenYellow);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message + " VerifyCarFbc");
			}
		}
		/// <summary>
		/// Fills the list only on the first drop-down; later openings reuse the items until the
		/// list is cleared. Each item is "Description,BranchCode,FileName"; in SQL Server a NULL in
		/// any of those columns normally makes the whole item NULL, and that row then shows as an
		/// empty entry.
		/// </summary>
		private void IwFireBranch_DropDown(object sender, EventArgs e)
		{
			try
			{
				string vsql = " select Description + ','+BranchCode+','+FileName as Item FROM dbo.FBRANCH";
				if (this.IwFireBranch.Items.Count == 0)
				{
					foreach (DataRow dr in Globals.SqlToTable(vsql).Rows)
					{
						this.IwFireBranch.Items.Add(dr["Item"].ToString());
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}
		/// <summary>
		/// Splits the chosen item at its commas: "Fire,20,FFIRE" puts "FFIRE" in IwFireFbc and
		/// leaves "Fire" in the box. The text rewrite is queued with BeginInvoke so it runs after
		/// the combo has finished its own selection change. An item with fewer than three parts
		/// throws, and the catch shows the message.
		/// </summary>
		private void IwFireBranch_SelectedValueChanged(object sender, EventArgs e)
		{
			try
			{
				string[] branchParts= IwFireBranch.Text.Split(',');
				BeginInvoke(new Action(() =>
				{
					IwFireBranch.Text = branchParts[0];
				}));
				IwFireFbc.Text = branchParts[2];
				this.IwFireBranch.Refresh();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		/// <summary>
		/// One handler for all the fire field combos. It needs IwFireFbc first, because the fields
		/// are read from SdTables for that table name. Ordinary fields are the rows with
		/// ControlType other than 1, and the date-mark combo lists the ControlType 1 rows.
		/// </summary>
		private void FireAddressFbc_DropDown(object sender, EventArgs e)
		{
			try
			{
				if (string.IsNullOrEmpty(this.IwFireFbc.Text))
				{
					MessageBox.Show("Συμπληρώστε τον Κλάδο Πυρός");
					IwFireBranch.Focus();
					return;
				}
				// The sender must be a ComboBox; the handler uses its Name to choose the query.
				ComboBox iw = (ComboBox)sender;
				string vsql = "select fieldname from SdTables where ControlType<>1 and tablename ='";
				switch (iw.Name)
				{
					case "FireAddressFbc":
					case "FireCityFbc":
					case "FireAreaFbc":
					case "FirePrefectureFbc":
					case "FireTkFbc":
					case "FireField1Fbc":
					case "FireField2Fbc":
						vsql = vsql + this.IwFireFbc.Text.Replace("'", "''") + "'";
						// Cleared on every opening so the list follows a changed fire branch
						// instead of keeping the old table's fields.
						iw.Items.Clear();
						break;
					case "FbcFirePolicySmSDateMark":
						vsql = "select fieldname from SdTables where ControlType=1 and tablename ='";
						vsql = vsql + this.IwFireFbc.Text.Replace("'", "''") + "'";
						iw.Items.Clear();
						break;
				}
				// For the named combos the list was just cleared, so this always re-queries them.
				if (iw.Items.Count == 0)
				{
					foreach (DataRow dr in Globals.SqlToTable(vsql).Rows)
					{
						iw.Items.Add(dr["fieldname"].ToString());
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		private void CalendarImage_Click(object sender, EventArgs e)
		{
			// Resets both Viber log dates to today, which narrows the log to one day.
			this.FromDate.Value = DateTime.Now;
			this.ToDate.Value = DateTime.Now;
		}

		private void ViberPhoneLabel_Click(object sender, EventArgs e)
		{
			this.ViberPhone.Text = "";
		}

		private void AgentsViber_Click(object sender, EventArgs e)
		{
			this.FillViberLog();
		}

		private void SearchLog_Click(object sender, EventArgs e)
		{
			this.FillViberLog();
		}

		/// <summary>
		/// Same steps as BackGroundViberTasks, but Speak runs inside the Invoke on the UI thread,
		/// so the window does not respond until the phrase has been spoken.
		/// </summary>
		private async void BackGroundViberTasksold()
		{
			try
			{
				if (!this.IsDisposed)
				{
					bool useViber = false;
					Globals.Form1.UseViber.Invoke(new MethodInvoker(delegate ()
					{
						useViber = Globals.Form1.UseViber.Checked;
					}));
					bool useVoice = false;
					Globals.Form1.UseVoice.Invoke(new MethodInvoker(delegate ()
					{
						useVoice = Globals.Form1.UseVoice.Checked;
					}));
					if (useViber)
					{
						await Task.Run(() => DlrResponse.CheckCallDlr());

						SynchLog.Invoke(new MethodInvoker(() =>
						{
							SynchLog.BackColor = Color.LightGreen;
							if (useVoice)
							{
								using (SpeechSynthesizer synth = new SpeechSynthesizer())
								{
									synth.SelectVoiceByHints(VoiceGender.Female, VoiceAge.Teen, 0, new CultureInfo("en-US"));
									string myText = "Viber Synchronized";
									synth.Speak(myText);
								}
							}
						}));
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message + "  BackGroundViberTasks");
			}
		}

		/// <summary>
		/// Reads the two checkboxes on the UI thread through Invoke, so it can be called from any
		/// thread. It runs DlrResponse.CheckCallDlr on the thread pool, then turns SynchLog green
		/// and, when voice is on, speaks on a pool thread. Exceptions from CheckCallDlr reach the
		/// outer catch because that call is awaited.
		/// </summary>
		private async void BackGroundViberTasks()
		{
			try
			{
				if (!this.IsDisposed)
				{
					bool useViber = false;
					// Invoke is synchronous, so useViber holds the checkbox value before the if
					// below reads it.
					Globals.Form1.UseViber.Invoke(new MethodInvoker(delegate ()
					{
						useViber = Globals.Form1.UseViber.Checked;
					}));
					bool useVoice = false;
					Globals.Form1.UseVoice.Invoke(new MethodInvoker(delegate ()
					{
						useVoice = Globals.Form1.UseVoice.Checked;
					}));
					if (useViber)
					{
						await Task.Run(() => DlrResponse.CheckCallDlr());

						SynchLog.Invoke(new MethodInvoker(() =>
						{
							SynchLog.BackColor = Color.LightGreen;
							if (useVoice)
							{
								// Not awaited, so it has its own try/catch; an exception here
								// would otherwise go unobserved.
								Task.Run(() =>
								{
									try
									{
										using (SpeechSynthesizer synth = new SpeechSynthesizer())
										{
											synth.SelectVoiceByHints(VoiceGender.Female, VoiceAge.Teen, 0, new CultureInfo("en-US"));
											string myText = "Viber Synchronized";
											synth.Speak(myText);
										}
									}
									catch (Exception ex)
									{
										MessageBox.Show("Speech synthesis error: " + ex.Message);
									}

								});
							}
						}));
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message + "  BackGroundViberTasks");
			}

		}

		/// <summary>
		/// True only when a user table named FIMessages exists. An empty result gives false through
		/// FirstOrDefault, and any error shows a message and also returns false.
		/// </summary>
		private bool IsViberLogCreated()
		{
			try
			{
				return Globals.SqlToTable( @"IF EXISTS(SELECT * FROM sysobjects WHERE name = 'FIMessages' AND xtype = 'U')
							BEGIN
								SELECT CAST(1 AS BIT) AS TableExists; 
							END
							 ELSE
							BEGIN
								SELECT CAST(0 AS BIT) AS TableExists; 
							END").AsEnumerable().Select(dr => Convert.ToBoolean(dr["TableExists"])).FirstOrDefault();
			}
			catch (Exception ex) { MessageBox.Show(ex.Message + " IsViberLogCreated"); return false; }
		}

		/// <summary>
		/// Creates FIMessages and five indexes. Each statement is guarded by IF NOT EXISTS, so the
		/// method can run again on an existing database. The statements run one after another, so a
		/// failure skips the rest; FILLFACTOR 70 leaves 30% free space in each leaf page of the two
		/// composite indexes.
		/// </summary>
		private void CreateViberLogTable()
		{
			try
			{
				Globals.SqlSimple(@"if not exists (SELECT * FROM sysobjects  WHERE NAME = 'FIMessages' and xtype='U') 
							Begin
							   CREATE TABLE[dbo].[FIMessages](   
								[Code][int] Identity(1,1) NOT NULL,  
								[UserCode] int, 
									[UserName] Nvarchar(20), 
									PrimaryCode int, 
									CallCode int, 
									TicketCode int, 
									IdentityCode int,  
									IdentityType int , 
									Campaign Nvarchar(50),  
									MessageType int, --0 Viber  
									IsRead bit default 0,
									IsReply bit default 0,
									ToFromNumber Nvarchar(20),   
									ToFromDescription Nvarchar(50), 
							   MessageText nvarchar(2000), 
									MessageId nvarchar(70), 
							   DownLoadUrl nvarchar(200),
							   [FileName] nvarchar(100),
							   ButtonAction nvarchar(100),
							   ButtonCaption nvarchar(100),
									ErrorCode int, 
									ErrorDescription nvarchar(70),  
									ViberStatusCode int default 0,  
									ViberStatusDescription Nvarchar(200),  
									ViberLastUpdate datetime, 
									SMSStatusCode int default 0,  
									SMSStatusDescription Nvarchar(200), 
									SMSLastUpdate datetime,  
									[RegDate][datetime] default getdate()  
							)
							end");

				// A unique index on the identity column Code.
				Globals.SqlSimple(@"IF NOT EXISTS( SELECT 1   FROM sys.indexes  WHERE object_id = OBJECT_ID('FIMessages') AND name = 'FIMessagesCode_Indx' )  
							BEGIN
									CREATE UNIQUE INDEX FIMessagesCode_Indx
									ON FIMessages(Code)
							END");

				string index = @"IF NOT EXISTS( SELECT 1   FROM sys.indexes  WHERE object_id = OBJECT_ID('FIMessages') AND name = 'MessageIdIndex' )  
							BEGIN
									CREATE NONCLUSTERED INDEX MessageIdIndex
									ON FIMessages(MessageId)
							END";
				Globals.SqlSimple(index);

					index = @"IF NOT EXISTS( SELECT 1   FROM sys.indexes  WHERE object_id = OBJECT_ID('FIMessages') AND name = 'CampaignIndex' )  
							BEGIN
									CREATE NONCLUSTERED INDEX CampaignIndex
									ON FIMessages(Campaign)
							END";
				Globals.SqlSimple(index);

				Globals.SqlSimple(@"IF NOT EXISTS( SELECT 1   FROM sys.indexes  WHERE object_id = OBJECT_ID('FIMessages') AND name = 'FIMessages_Indx' )  
							   BEGIN  
								   CREATE  NONCLUSTERED INDEX FIMessages_Indx ON Dbo.FIMessages
								   (CallCode desc,
									UserCode desc,
									PrimaryCode desc,
									TicketCode desc,
									IdentityCode desc,
									IdentityType desc,
									RegDate desc) 
								   WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, SORT_IN_TEMPDB = OFF, DROP_EXISTING = OFF, ONLINE = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON, FILLFACTOR = 70) 
							   END ");

				Globals.SqlSimple(@"IF NOT EXISTS( SELECT 1   FROM sys.indexes  WHERE object_id = OBJECT_ID('FIMessages') AND name = 'FIMessagesRead_Indx' )  
							   BEGIN  
								   CREATE  NONCLUSTERED INDEX FIMessagesRead_Indx ON Dbo.FIMessages
								   (IsRead desc,
									IsReply desc
										) 
								   WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, SORT_IN_TEMPDB = OFF, DROP_EXISTING = OFF, ONLINE = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON, FILLFACTOR = 70) 
							   END ");
			}
			catch (Exception ex) { MessageBox.Show(ex.Message + " CreateViberLogTable"); }
		}

		/// <summary>
		/// Builds the WHERE text for the Viber log. The dates are written as yyyyMMdd, from 00:00
		/// of FromDate to 23:59:59 of ToDate. The radio buttons map to IdentityType codes: Customer
		/// is 0, Policy is 4 and Agents is 1; with none of them checked, all types are shown. A
		/// phone number adds an exact match on ToFromNumber with its quotes doubled.
		/// </summary>
		private string ViberLogFilter()
		{
			try
			{

				string dateFilter = " FIMessages.RegDate between '" + this.FromDate.Value.ToString("yyyyMMdd 00:00") + "' and '" + this.ToDate.Value.ToString("yyyyMMdd 23:59:59") + "' ";
				string typeFilter = "";
				if (this.CustomerViber.Checked)
				{
					typeFilter = " and FIMessages.IdentityType = 0 ";
				}
				else
				{
					if (this.PolicyViber.Checked)
					{
						typeFilter = " and FIMessages.IdentityType = 4 ";
					}
					else
					{
						if (this.AgentsViber.Checked)
						{
							typeFilter = " and FIMessages.IdentityType = 1 ";

						}
					}
				}
				string phoneFilter = (string.IsNullOrEmpty(this.ViberPhone.Text) ? "" : (" and FIMessages.ToFromNumber='" + this.ViberPhone.Text.Replace("'", "''") + "'"));
				return dateFilter + typeFilter + phoneFilter;
			}
			catch (Exception ex) { MessageBox.Show(ex.Message + " ViberLogFilter"); return "errror"; }
		}

		/// <summary>
		/// Joins each message to a customer, agent or policy according to IdentityType, using the
		/// same codes as ViberLogFilter, so IdentityName is NULL for any other type. The filter
		/// reads controls, so it is built here on the UI thread before the query moves to the
		/// thread pool on its own "MainSql" connection.
		/// </summary>
		private async void FillViberLog()
		{
			try
			{
				string vsql = @"SELECT
						FIMessages.IdentityCode,
						CASE 
						WHEN FIMessages.IdentityType = 0 THEN Customer.Description	
						WHEN FIMessages.IdentityType = 1 THEN Agents.Description 
						WHEN FIMessages.IdentityType = 4 THEN Policy.Characteristic
						ELSE NULL
						END AS IdentityName,
						FIMessages.ToFromNumber,
						FIMessages.MessageText,
						FIMessages.ViberStatusDescription,
						FIMessages.SMSStatusDescription,
						FIMessages.RegDate
						FROM dbo.FIMessages 
						LEFT JOIN  dbo.Fcustomr Customer ON FIMessages.IdentityType = 0 AND FIMessages.IdentityCode = Customer.Code 
						LEFT JOIN  dbo.Fagents Agents ON FIMessages.IdentityType = 1 AND FIMessages.IdentityCode = Agents.Code 
						LEFT JOIN  dbo.Fpolicy Policy ON FIMessages.IdentityType = 4 AND FIMessages.IdentityCode = Policy.PolicyCode
						where " + ViberLogFilter();
				DataTable dtLog = await Task.Run(() => Globals.MainSqlToTableNewConnection("MainSql", vsql));

				if (dtLog.Rows.Count > 0)
				{
					this.ViberLogGrid.DataSource = dtLog;
					// Runs only after DataSource is set, because the columns it styles come from
					// the query's aliases.
					this.ModifyViberLog();
				}
				else
				{
					this.ViberLogGrid.DataSource = null;
					this.ViberLogGrid.Refresh();
				}
			}
			catch (Exception ex) { MessageBox.Show(ex.Message + " FillViberLog"); }
		}

		/// <summary>
		/// Orders, labels and aligns the grid columns by the aliases in FillViberLog, so renaming
		/// one there breaks the lookup here, and the catch shows the error. MessageText fills the
		/// remaining width, and RegDate shows only the day.
		/// </summary>
		private void ModifyViberLog()
		{
			try
			{
				this.ViberLogGrid.Columns["RegDate"].HeaderText = "RegDate";
				this.ViberLogGrid.Columns["RegDate"].Visible = true;
				this.ViberLogGrid.Columns["RegDate"].DisplayIndex = 0;
				this.ViberLogGrid.Columns["RegDate"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
				this.ViberLogGrid.Columns["RegDate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
				this.ViberLogGrid.Columns["RegDate"].AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
				this.ViberLogGrid.Columns["RegDate"].DefaultCellStyle.Format = "dd/MM/yyyy";

				this.ViberLogGrid.Columns["IdentityCode"].HeaderText = "Κωδικός";
				this.ViberLogGrid.Columns["IdentityCode"].Visible = true;
				this.ViberLogGrid.Columns["IdentityCode"].DisplayIndex = 1;
				this.ViberLogGrid.Columns["IdentityCode"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
				this.ViberLogGrid.Columns["IdentityCode"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
				this.ViberLogGrid.Columns["IdentityCode"].AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;

				this.ViberLogGrid.Columns["IdentityName"].HeaderText = "Περιγραφή";
				this.ViberLogGrid.Columns["IdentityName"].Visible = true;
				this.ViberLogGrid.Columns["IdentityName"].DisplayIndex = 2;
				this.ViberLogGrid.Columns["IdentityName"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
				this.ViberLogGrid.Columns["IdentityName"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
				this.ViberLogGrid.Columns["IdentityName"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;

				this.ViberLogGrid.Columns["ToFromNumber"].HeaderText = "Τηλέφωνο";
				this.ViberLogGrid.Columns["ToFromNumber"].Visible = true;
				this.ViberLogGrid.Columns["ToFromNumber"].DisplayIndex = 3;
				this.ViberLogGrid.Columns["ToFromNumber"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
				this.ViberLogGrid.Columns["ToFromNumber"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
				this.ViberLogGrid.Columns["ToFromNumber"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;

				this.ViberLogGrid.Columns["MessageText"].HeaderText = "Κείμενο";
				this.ViberLogGrid.Columns["MessageText"].Visible = true;
				this.ViberLogGrid.Columns["MessageText"].DisplayIndex = 4;
				this.ViberLogGrid.Columns["MessageText"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
				this.ViberLogGrid.Columns["MessageText"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
				this.ViberLogGrid.Columns["MessageText"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;


				this.ViberLogGrid.Columns["ViberStatusDescription"].HeaderText = "Viber Status";
				this.ViberLogGrid.Columns["ViberStatusDescription"].Visible = true;
				this.ViberLogGrid.Columns["ViberStatusDescription"].DisplayIndex = 5;
				this.ViberLogGrid.Columns["ViberStatusDescription"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
				this.ViberLogGrid.Columns["ViberStatusDescription"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
				this.ViberLogGrid.Columns["ViberStatusDescription"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;

				this.ViberLogGrid.Columns["SMSStatusDescription"].HeaderText = "SMS Status";
				this.ViberLogGrid.Columns["SMSStatusDescription"].Visible = true;
				this.ViberLogGrid.Columns["SMSStatusDescription"].DisplayIndex = 6;
				this.ViberLogGrid.Columns["SMSStatusDescription"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
				this.ViberLogGrid.Columns["SMSStatusDescription"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
				this.ViberLogGrid.Columns["SMSStatusDescription"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;

			}
			catch (Exception ex) { MessageBox.Show(ex.Message + " ModifyViberLog "); }
		}

		private void SmSAgent_Click(object sender, EventArgs e)
		{
			// Refreshes the SMS log when the agent filter is clicked, as the log button does.
			GetSmSLog_Click(null, null);
		}

		private async void GetSmSLog_Click(object sender, EventArgs e)
		{
			// The SMS log exists only in SQLite mode. FillSmSLog catches its own errors, so
			// WaitLabel is always hidden again.
			if (!(Globals.useSqlLite)) return;
			WaitLabel.Visible = true;
			await FillSmSLog();
			WaitLabel.Visible = false;
		}

		/// <summary>
		/// Refills the header list on every opening for the current date range and module: 1 by
		/// default, 2 for customers and 3 for agents, the same codes SqlFlter uses.
		/// </summary>
		private async void SmSHeaders_DropDown(object sender, EventArgs e)
		{
			try
			{
				this.WaitLabel.Visible = true;
				this.SmSHeaders.Items.Clear();
				string dfrom = this.FromSmSDate.Value.ToString("yyyy-MM-dd 00:00:00");
				string dto = this.ToSmSDate.Value.ToString("yyyy-MM-dd 23:59:59");
				string module = "1";
				if (this.SmSSCustomer.Checked)
				{
					module = "2";
				}
				else
				{
					if (this.SmSAgent.Checked)
					{
						module = "3";// Agent
					}
				}

				DataTable dtHeaders = await SendLogObject.GetTableHeaders(dfrom, dto, module);
				if (dtHeaders.Rows.Count > 0)
				{
					foreach (DataRow dr in dtHeaders.Rows)
					{
						this.SmSHeaders.Items.Add(dr["Headers"].ToString());
					}
				}
			}
			catch (Exception ex) { MessageBox.Show(ex.Message + " SmSHeaders_DropDown"); }
			finally { this.WaitLabel.Visible = false; }
		}

		private void InitiateSmSLog()
		{
			try
			{
				// In SQL Server mode the SMS log has no store, so its controls are disabled.
				this.GetSmSLog.Enabled = Globals.useSqlLite;
				this.SmSHeaders.Enabled = Globals.useSqlLite;
			}
			catch (Exception ex) { MessageBox.Show(ex.Message + " InitiateSmSLog"); }
		}

		/// <summary>
		/// Builds the WHERE text for the SMS log: SendDate from the start of FromSmSDate to
		/// 23:59:59 of ToSmSDate, the module code, and optional exact matches on Header and
		/// MobileNo with quotes doubled. On an exception it returns "error", and the query built
		/// from it then fails.
		/// </summary>
		private string SqlFlter()
		{
			try
			{
				string dfrom = FromSmSDate.Value.ToString("yyyy-MM-dd 00:00:00");
				string dto = ToSmSDate.Value.ToString("yyyy-MM-dd 23:59:59");
				string datefilter = " SendDate BETWEEN '" + dfrom + "' AND '" + dto + "' ";
				string module = " and Module=1 ";
				if (this.SmSSCustomer.Checked)
				{
					module = " and Module=2 ";
				}
				else
				{
					if (this.SmSAgent.Checked)
					{
						module = " and Module=3 ";
					}
				}
				string header = string.IsNullOrEmpty(this.SmSHeaders.Text) ? "" : " and Header='" + this.SmSHeaders.Text.Replace("'", "''") + "' ";
				string mobilefilter = string.IsNullOrEmpty(this.SmSMobile.Text) ? "" : " and MobileNo='" + this.SmSMobile.Text.Replace("'", "''") + "' ";
				return datefilter + module + header + mobilefilter;
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message + " SqlFlter"); return "error";
			}

		}

		/// <summary>
		/// The same pattern as FillViberLog: SendLogObject runs the filtered query, and the grid is
		/// styled only when rows came back, otherwise it is cleared.
		/// </summary>
		private async Task FillSmSLog()
		{
			try
			{

				var dtLog = await SendLogObject.GetTableLogObjectList(SqlFlter());
				if (dtLog.Rows.Count > 0)
				{
					SmSLogGrid.DataSource = dtLog;
					ModifySmSLog();
				}
				else
				{
					SmSLogGrid.DataSource = null;
					SmSLogGrid.Refresh();
				}
			}
			catch (Exception ex) { MessageBox.Show(ex.Message + " FillSmSLog"); }
		}



	}

}
