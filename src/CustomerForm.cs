/*
 * Builds a customer selection from the filter controls, turns it into SQL over the Fcustomr table,
 * lists the matches in ResultsGrid and sends one chosen text to the checked rows through Global
 * SMS, OpenVox or Viber. CreateSqlFilter turns the Filter tab into a string of " and ..."
 * conditions. GetResultsToSend appends that string to its own SELECT, and so does CreateSql for
 * the Reclaims tab; ModifyResultsGrid then formats the grid and unchecks rows whose mobile fails
 * Globals.IsMobileOk. The Results and Send tabs are removed from MainTab while the grid is empty
 * and added back when a query returns rows. A real send runs StartSendingSmSAsync on
 * SendBackGroundWorker, which reads controls through Invoke and can write a log entry and a
 * fcusmark row per message; a test send calls the same method on the UI thread. CancelSending is
 * shared between the cancel button, the send loop and the completion handler, while
 * ReclaimsTabInitiated makes the Reclaims tab load its lists once.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Data.SqlClient;
using System.Reflection;
using System.Windows.Forms;
using System.Threading.Tasks;
using InsuranceSmS.Classes;
using System.Threading;
using System.Configuration;
using InsuranceSmS.Classes.ViberYuboto;

namespace InsuranceSmS
{
	public partial class CustomerForm : Form
	{
		/// <summary>
		/// Set to true by the cancel button and back to false before each send. The send loop
		/// checks it at the start of every row, and RunWorkerCompleted uses it to choose between
		/// the finished and cancelled messages.
		/// </summary>
		private bool CancelSending;
		/// <summary>
		/// Stays false until the Reclaims tab is first selected, so its table check, grid and
		/// branch list are loaded once per form instance.
		/// </summary>
		private bool ReclaimsTabInitiated;

		public CustomerForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Registers the form in Globals so other code can reach it, then fills the filter grids
		/// before Setformsizes. Setformsizes runs last because it removes the Results and Send tabs
		/// while ResultsGrid is still empty.
		/// </summary>
		private void CustomerForm_Load(object sender, EventArgs e)
		{
			Globals.CustomerForm = this;
			Globals.SetAllGridSizes(this);
			InitiateList();
			Setformsizes();
		}

		/// <summary>
		/// The question is asked only while a send is running. OK lets the close go ahead, which
		/// ends the send; Cancel sets e.Cancel and keeps the form open.
		/// </summary>
		private void CustomerForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (SendBackGroundWorker.IsBusy)
			{
				string Message = " Διαδικασία Σε εξέλιξη. Αν κλείσετε την εφαρμογή θα διακοπεί";
				DialogResult Dr = MessageBox.Show("Βγαίνετε από την εφαρμογή ? " + Environment.NewLine + Message, "Προσοχή . Είστε σίγουροι?", MessageBoxButtons.OKCancel);
				if (Dr != DialogResult.OK)
				{
					if (Dr == DialogResult.Cancel)
						e.Cancel = true;
				}
			}
		}
		/// <summary>
		/// Setformsizes also rereads the Form1 options and removes the Results and Send tabs when
		/// the grid has no rows, so a resize applies those rules again.
		/// </summary>
		private void CustomerForm_Resize(object sender, EventArgs e)
		{
			Setformsizes();
		}

		/// <summary>
		/// WS_EX_COMPOSITED makes Windows paint the form and all its child controls
		/// double-buffered, from bottom to top. This cuts flicker when the many docked panels and
		/// grids redraw together.
		/// </summary>
		protected override CreateParams CreateParams
		{
			get
			{
				var cp = base.CreateParams;
				cp.ExStyle |= 0x02000000; // WS_EX_COMPOSITED
				return cp;
			}
		}

		/// <summary>
		/// The Send tab reloads its radio captions from the config every time it is selected. The
		/// Reclaims tab loads once. InitiateReclaimsTab catches its own errors, so the flag is set
		/// even when loading failed, and the tab is not reloaded on later visits.
		/// </summary>
		private void MainTab_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				if (MainTab.SelectedTab == MainTab.TabPages["SendTab"])
					InitiateRadio();
				else if (MainTab.SelectedTab == MainTab.TabPages["ReclaimsTab"] & ReclaimsTabInitiated == false)
				{
					InitiateReclaimsTab();
					ReclaimsTabInitiated = true;
				}
			}
			catch (Exception exception)
			{
				MessageBox.Show(exception.Message + " MainTab_SelectedIndexChanged");
			}
		}

		/// <summary>
		/// Docking is set here at run time rather than in the designer layout.
		/// </summary>
		private void Setformsizes()
		{
			// Setting sizes
			try
			{
				// Initiate the Tab
				MainTab.Dock = DockStyle.Fill;

				// Initiate grids
				HasBranchGrid.Dock = DockStyle.Fill;
				// WinForms docks controls in reverse z-order. Bringing each Fill grid to the front
				// makes it dock last, so it takes only the space left under the top-docked caption
				// and company panels.
				HasBranchGrid.BringToFront();
				NotHasBranchGrid.Dock = DockStyle.Fill;
				NotHasBranchGrid.BringToFront();
				AgentsGrid.Dock = DockStyle.Fill;
				AgentsGrid.BringToFront();
				ResultsGrid.Dock = DockStyle.Fill;
				ResultsGrid.BringToFront();
				Globals.DoubleBuffered(ResultsGrid, true);
				Globals.DoubleBuffered(AgentsGrid, true);

				// initiate text box
				SmSText.Dock = DockStyle.Fill;
				// Brought forward for the same reason, so the text fills what remains after the
				// top header box and the right-docked option panel.
				SmSText.BringToFront();

				// Tabs are hide
				if (ResultsGrid.Rows.Count == 0) MainTab.TabPages.Remove(ResultsTab);
				if (ResultsGrid.Rows.Count == 0) MainTab.TabPages.Remove(SendTab);

				// Send Later Group
				SendLaterGroup.Enabled = Globals.Form1.UseGlobalSmS.Checked;

				// Set button text/image
				SmSSendButton.Text = Globals.Form1.UseViber.Checked ? "Αποστολή Viber" : "Αποστολή SmS";
				// Indexes 21 and 20 are the Viber.png and sms.jpg entries of imageList1.
				SmSSendButton.ImageIndex = Globals.Form1.UseViber.Checked ? 21 : 20;
			}
			catch (Exception errmsg)
			{
				MessageBox.Show(errmsg.Message);
			}
		}

		/// <summary>
		/// Loads the branch and agent pick lists. Each row gets a Chk column that the user ticks,
		/// and GetCheckedBranches and GetCheckedAgents later read that column.
		/// </summary>
		private void InitiateList()
		{
			try
			{
				// CAST(0 AS BIT) gives a boolean column, which the DataGridView shows as an
				// unticked checkbox on every row.
				DataTable dtBranch = Globals.SqlToTable("select CAST(0 AS BIT) as Chk,BranchCode,Description From dbo.Fbranch where inactive=0");
				// The same query is run a second time so that each branch grid has its own
				// DataTable. With one shared table, ticking a branch in one grid would tick it in
				// the other.
				DataTable dtNotBranch = Globals.SqlToTable("select CAST(0 AS BIT) as Chk,BranchCode,Description From dbo.Fbranch where inactive=0");
				DataTable dt = Globals.SqlToTable("select CAST(0 AS BIT) as Chk,Code,Description From dbo.FAgents where Inactive=0 Order by Code");
				HasBranchGrid.DataSource = dtBranch;
				NotHasBranchGrid.DataSource = dtNotBranch;
				AgentsGrid.DataSource = dt;

				// Branch
				HasBranchGrid.ReadOnly = false;
				// The designer makes these grids read-only; ReadOnly is turned off just before
				// this block so the checkboxes can be clicked.
				HasBranchGrid.Columns["Chk"].HeaderText = "Επιλογή";
				HasBranchGrid.Columns["Chk"].DisplayIndex = 0;
				HasBranchGrid.Columns["Chk"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
				HasBranchGrid.Columns["Chk"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
				HasBranchGrid.Columns["Chk"].AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
				// BranchCode is hidden but stays in the table, because GetCheckedBranches reads it
				// to build the IN list.
				HasBranchGrid.Columns["BranchCode"].HeaderText = "";
				HasBranchGrid.Columns["BranchCode"].Visible = false;
				HasBranchGrid.Columns["Description"].HeaderText = "Περιγραφή";
				HasBranchGrid.Columns["Description"].DisplayIndex = 1;
				HasBranchGrid.Columns["Description"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
				HasBranchGrid.Columns["Description"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
				HasBranchGrid.Columns["Description"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

				// Not Branch
				NotHasBranchGrid.ReadOnly = false;
				NotHasBranchGrid.Columns["Chk"].HeaderText = "Επιλογή";
				NotHasBranchGrid.Columns["Chk"].DisplayIndex = 0;
				NotHasBranchGrid.Columns["Chk"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
				NotHasBranchGrid.Columns["Chk"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
				NotHasBranchGrid.Columns["Chk"].AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
				NotHasBranchGrid.Columns["BranchCode"].HeaderText = "";
				NotHasBranchGrid.Columns["BranchCode"].Visible = false;
				NotHasBranchGrid.Columns["Description"].HeaderText = "Περιγραφή";
				NotHasBranchGrid.Columns["Description"].DisplayIndex = 1;
				NotHasBranchGrid.Columns["Description"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
				NotHasBranchGrid.Columns["Description"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
				NotHasBranchGrid.Columns["Description"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

				// Agents
				AgentsGrid.ReadOnly = false;
				AgentsGrid.Columns["Chk"].HeaderText = "Επιλογή";
				AgentsGrid.Columns["Chk"].DisplayIndex = 0;
				AgentsGrid.Columns["Chk"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
				AgentsGrid.Columns["Chk"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
				AgentsGrid.Columns["Chk"].AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
				// The agent Code column stays visible; GetCheckedAgents puts these codes unquoted
				// into the SQL.
				AgentsGrid.Columns["Code"].HeaderText = "Κωδικός";
				AgentsGrid.Columns["Code"].DisplayIndex = 1;
				AgentsGrid.Columns["Code"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
				AgentsGrid.Columns["Code"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
				AgentsGrid.Columns["Code"].AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
				AgentsGrid.Columns["Description"].HeaderText = "Επωνυμία";
				AgentsGrid.Columns["Description"].DisplayIndex = 2;
				AgentsGrid.Columns["Description"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
				AgentsGrid.Columns["Description"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
				AgentsGrid.Columns["Description"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			}
			catch (Exception errmsg)
			{
				MessageBox.Show(errmsg.Message);
			}
		}

		/// <summary>
		/// Both agent buttons share this handler, and it chooses the action from the button's Name.
		/// A button with any other name does nothing.
		/// </summary>
		private void UnCheckAll_Click(object sender, EventArgs e)
		{
			try
			{
				var button = (Button)sender;
				if (button.Name == "SelectAllAgents")
				{
					// Select All
					CheckUncheckDatagrid(AgentsGrid, true);
				}

				else if (button.Name == "UnSelectAllAgents")
				{
					// UnSelect All
					CheckUncheckDatagrid(AgentsGrid, false);
				}

			}
			catch (Exception errmsg)
			{
				MessageBox.Show(errmsg.Message);
			}
		}

		private void Excel_Click(object sender, EventArgs e)
		{
			Globals.ExportToExcel(ResultsGrid);
		}
		private void Apply_Click(object sender, EventArgs e)
		{
			GetResultsToSend();
		}

		private void HasPolicyInsCo_DropDownClosed(object sender, EventArgs e)
		{
			// Paired with the call in Category_DropDown, which passes true with the same 140
			// values when the company combo opens; false is passed here when it closes.
			Globals.MoveComboOnOpening((ComboBox)sender, false, 140, 140);
		}
		/// <summary>
		/// One DropDown handler serves every filter combo and picks the list query from the
		/// control's name. Payment, insurance company and reason items come back as
		/// "Description,(Code)", with commas removed from the description by REPLACE. The code is
		/// therefore always the second comma field: "Cash, Monthly" with code 3 becomes "Cash
		/// Monthly,(3)", and later splitting it gives "(3)" and then 3.
		/// </summary>
		private void Category_DropDown(object sender, EventArgs e)
		{
			try
			{
				var combo = (ComboBox)sender;
				string commandText = "select pn1name as ItemName from smtables where pn1code=";
				switch (combo.Name ?? "")
				{
					case "Category":
						{
							// The smtables lists share one table and differ only by the pn1code
							// value appended here.
							commandText += "'cucat'";
							break;
						}
					case "Payment":
						{
							// Payment uses a separate table, so it replaces the command instead of
							// extending the prefix.
							commandText = "select REPLACE( Description,',','') +',('+ Convert(NvarChar(6),Code )+')' as ItemName from fpaytype ";
							break;
						}

					// Both customer group combos and all four agent group combos show the same
					// 'cugro' list.
					case "Group1":
					case "Group2":
					case "AgentGroup1":
					case "AgentGroup2":
					case "AgentGroup3":
					case "AgentGroup4":
						{
							commandText += "'cugro'";
							break;
						}

					case "AgentCategory":
						{
							commandText += "'cocat'";
							break;
						}

					case "HasPolicyInsCo":
					case "NotHasPolicyInsCo":
						{
							// Widens or moves the company combo on every opening, before the check
							// below that may skip the reload.
							Globals.MoveComboOnOpening(combo, true, 140, 140);
							commandText = "select REPLACE( Description,',','') +',('+ Convert(NvarChar(6),Code )+')' as ItemName from dbo.Finscomp where Inactive=0 ";
							break;
						}

					case "IwReason":
						{
							commandText = "select REPLACE( Description,',','') +',('+ Convert(NvarChar(6),Code )+')' as ItemName from dbo.freasons ";
							break;
						}
				}

				// Run the Sql
				if (combo.Items.Count == 0)
				{
					// Items are loaded only on the first opening. Later openings reuse them, so
					// new rows in the source tables appear only after the form is opened again.
					foreach (DataRow dr in Globals.SqlToTable(commandText).Rows)
						combo.Items.Add(dr["ItemName"].ToString());
				}
			}
			catch (Exception errmsg)
			{
				MessageBox.Show(errmsg.Message);
			}
		}

		private void ChristianNameDay_Click(object sender, EventArgs e)
		{
			// The four section checkboxes share this Click handler. It resyncs all four panels
			// from their checkboxes whatever the sender is, so a panel is enabled exactly when its
			// checkbox is ticked.
			ChristianNameDayPanel.Enabled = ChristianNameDay.Checked;
			BithDatePanel.Enabled = BirthDay.Checked;
			RegDatePanel.Enabled = RegDate.Checked;
			MarketingPanel.Enabled = Marketing.Checked;
		}

		private void AgentCodeException_KeyPress(object sender, KeyPressEventArgs e)
		{
			char Separator = ',';
			// Accepts digits (codes 48 to 57), backspace (8) and the comma separator. Setting
			// Handled for any other key drops it, so the text can hold only lists such as "12,45".
			if ((e.KeyChar < 48 || e.KeyChar > 57) && (e.KeyChar != 8 && e.KeyChar != Separator))
				e.Handled = true;
		}

		/// <summary>
		/// Returns the ticked branch codes as a quoted SQL list, an empty string when none are
		/// ticked, or "error" after showing an exception.
		/// </summary>
		private string GetCheckedBranches(DataGridView dataGridView)
		{
			try
			{
				string branches = "";
				foreach (DataGridViewRow row in dataGridView.Rows)
				{
					// Example: rows 01 and 05 ticked, 03 not, builds "'01','05',", and the next
					// line trims it to "'01','05'".
					if (Convert.ToBoolean(row.Cells["chk"].Value) == true) branches += "'" + row.Cells["BranchCode"].Value.ToString() + "'" + ",";
				}
				// Removes the trailing comma. An empty result stays empty, so CreateSqlFilter can
				// leave the clause out.
				branches = branches != "" ? branches.Substring(0, branches.Length - 1) : "";
				return branches;
			}
			catch (Exception errmsg)
			{
				MessageBox.Show(errmsg.Message);
				return "error";
			}
		}
		private string GetCheckedAgents(DataGridView dataGridView)
		{
			try
			{
				string agents = "";
				foreach (DataGridViewRow row in dataGridView.Rows)
				{
					// Agent codes are added without quotes, for example "12,45", so they go
					// straight into a numeric IN list.
					if (Convert.ToBoolean(row.Cells["chk"].Value) == true) agents += row.Cells["Code"].Value.ToString() + ",";
				}
				agents = agents != "" ? agents.Substring(0, agents.Length - 1) : "";
				return agents;
			}
			catch (Exception errmsg)
			{
				MessageBox.Show(errmsg.Message);
				return "error";
			}
		}

		// Escapes a value placed inside a quoted sql literal
		private static string SqlText(string value)
		{
			// Doubling quotes keeps the value inside its literal: O'Neil becomes O''Neil. A null
			// value becomes an empty string.
			return value == null ? "" : value.Replace("'", "''");
		}

		// Writes a numeric code as a sql number literal
		private static string SqlNumber(string value)
		{
			// long.Parse accepts only an optionally signed integer with surrounding white space,
			// so " 42 " gives "42" and "4a" throws FormatException. The calling method's catch
			// turns that into a message box.
			return long.Parse(value.Trim(), System.Globalization.CultureInfo.InvariantCulture).ToString(System.Globalization.CultureInfo.InvariantCulture);
		}

		// Writes a column name as a delimited sql identifier
		private static string SqlColumn(string name)
		{
			// Example: a setting of Note]x becomes [Note]]x], so a closing bracket in the name
			// cannot end the identifier early.
			return "[" + name.Trim().Replace("]", "]]") + "]";
		}

		/// <summary>
		/// Every fragment starts with " and" and is empty when its control is unused, so the result
		/// can follow "where ComViaSms=1" directly. The fragments name Fcustomr and Fpolicy, so the
		/// outer query must have Fcustomr in scope. Both GetResultsToSend and CreateSql use it, so
		/// the Filter tab also narrows the reclaims results.
		/// </summary>
		private string CreateSqlFilter()
		{
			// Create the sql
			try
			{
				// HasPolicyInsCo
				string HasPolicyInsCoSql = "";
				// "Company,(12)" splits to "(12)" and gives 12. This fragment is not returned on
				// its own; it replaces the HASINSCO placeholder inside the branch subquery, so the
				// company filter takes effect only when at least one branch is ticked.
				if (!string.IsNullOrEmpty(HasPolicyInsCo.Text))
				{
					string[] text = HasPolicyInsCo.Text.Split(',');
					HasPolicyInsCoSql = " and Fpolicy.Insco=" + SqlNumber(text[1].Replace("(", "").Replace(")", "")) + Environment.NewLine;
				}

				string NotHasPolicyInsCoSql = "";
				if (!string.IsNullOrEmpty(NotHasPolicyInsCo.Text))
				{
					string[] text = NotHasPolicyInsCo.Text.Split(',');
					// Inside the "not exists" subquery this condition keeps a customer when none
					// of their renewable policies in the ticked branches is with a company other
					// than the one chosen.
					NotHasPolicyInsCoSql = " and Fpolicy.Insco<>" + SqlNumber(text[1].Replace("(", "").Replace(")", "")) + Environment.NewLine;
				}

				// Branches
				var Branch = GetCheckedBranches(HasBranchGrid);
				// Requires at least one renewable policy (Renewit=1) of the customer, correlated
				// through Fcustomr.Code, in one of the ticked branches. With no branch ticked the
				// fragment is a single space.
				Branch = Branch != "" ? Environment.NewLine + " and exists (select Fpolicy.MasterPolicy from Fpolicy where Renewit=1 HASINSCO and Fpolicy.Customer=Fcustomr.Code and Fpolicy.Branch in (" + Branch + ")  ) " : " ";
				// Runs after the subquery is built. With no company chosen HasPolicyInsCoSql is
				// empty, so the placeholder just disappears.
				Branch = Branch.Replace("HASINSCO", HasPolicyInsCoSql);

				// ExceptBranches
				var ExBranch = GetCheckedBranches(NotHasBranchGrid);
				ExBranch = ExBranch != "" ? Environment.NewLine + " and not exists (select Fpolicy.MasterPolicy from Fpolicy where Renewit=1 HASINSCO and Fpolicy.Customer=Fcustomr.Code and Fpolicy.Branch in (" + ExBranch + ")  ) " : " ";
				ExBranch = ExBranch.Replace("HASINSCO", NotHasPolicyInsCoSql);

				// Agents
				var Agent = GetCheckedAgents(AgentsGrid);
				// Ticked agents limit customers by their own Agent code. The category and group
				// filters below limit it through subqueries on Fagents.
				Agent = Agent != "" ? Environment.NewLine + " and FCustomr.Agent in (" + Agent + ")" + Environment.NewLine : "";

				// Categories
				var Category = string.IsNullOrEmpty(this.Category.Text) ? "" : " and Fcustomr.Category='" + SqlText(this.Category.Text) + "'" + Environment.NewLine;

				// Payment
				var Payment = "";
				if (!string.IsNullOrEmpty(this.Payment.Text))
				{
					string[] text = this.Payment.Text.Split(',');
					// Payment type uses the code in brackets, just as the insurance company does.
					Payment = " and FCustomr.PaymentType=" + SqlNumber(text[1].Replace("(", "").Replace(")", "")) + Environment.NewLine;
				}

				// Groups
				var Group1 = string.IsNullOrEmpty(this.Group1.Text) ? "" : " and Fcustomr.Group1='" + SqlText(this.Group1.Text) + "'" + Environment.NewLine;
				// Customer groups compare the whole combo text, quoted and escaped, with no code
				// extraction.
				var Group2 = string.IsNullOrEmpty(this.Group2.Text) ? "" : " and Fcustomr.Group2='" + SqlText(this.Group2.Text) + "'" + Environment.NewLine;

				// Agents Category
				var AgentCategory = string.IsNullOrEmpty(this.AgentCategory.Text) ? "" : " and Fcustomr.Agent in (select Code From dbo.Fagents where Category='" + SqlText(this.AgentCategory.Text) + "')" + Environment.NewLine;

				// Groups
				var AgentGroup1 = string.IsNullOrEmpty(this.AgentGroup1.Text) ? "" : " and Fcustomr.Agent in (select Code From dbo.Fagents where Group1='" + SqlText(this.AgentGroup1.Text) + "')" + Environment.NewLine;
				var AgentGroup2 = string.IsNullOrEmpty(this.AgentGroup2.Text) ? "" : " and Fcustomr.Agent in (select Code From dbo.Fagents where Group2='" + SqlText(this.AgentGroup2.Text) + "')" + Environment.NewLine;

				// Christian Day
				var ChristianDay = !ChristianNameDay.Checked ? ""
					: " and FirstName in (select FirstName from FCELEB where (month*100+day >= Frmchrmon*100+Frmchrday AndOr month*100+day <= ToChrMnth*100+Tochrday)) " + Environment.NewLine;
				// Name days and birthdays compare month and day together as month*100+day, so
				// 10/03 to 20/05 keeps 25/04. A range whose start comes after its end, such as
				// 20/12 to 10/01, crosses the year end and joins the two bounds with or. The
				// registration filter below instead compares whole dates written as yyyyMMdd,
				// which SQL Server reads the same under any language setting.
				string frmchrmon = FromChristianDate.Value.Month.ToString();
				string frmchrday = FromChristianDate.Value.Day.ToString();
				string ToChrMnth = ToChristianDate.Value.Month.ToString();
				string tochrday = ToChristianDate.Value.Day.ToString();
				// The placeholders become plain month and day numbers. With From 10/03 the lower
				// bound reads "3*100+10", which SQL Server evaluates to 310. The replacements also
				// run when the checkbox is off, on an empty string.
				ChristianDay = ChristianDay.Replace("Frmchrmon", frmchrmon);
				ChristianDay = ChristianDay.Replace("ToChrMnth", ToChrMnth);
				ChristianDay = ChristianDay.Replace("Frmchrday", frmchrday);
				ChristianDay = ChristianDay.Replace("Tochrday", tochrday);
				// Zero-padded "MMdd" strings compare in the same order as the dates. From 20/12
				// gives "1220" and To 10/01 gives "0110"; since "1220" is greater, the bounds are
				// joined with or.
				ChristianDay = ChristianDay.Replace("AndOr", FromChristianDate.Value.ToString("MMdd").CompareTo(ToChristianDate.Value.ToString("MMdd")) > 0 ? "or" : "and");

				// Birth Day
				var BirthDate = !BirthDay.Checked ? ""
					: " and (DATEPART(Month,fcustomr.birthdate)*100+DATEPART(day,fcustomr.birthdate) >= " + FromBirthDate.Value.Month.ToString() + "*100+" + FromBirthDate.Value.Day.ToString()
					+ (FromBirthDate.Value.ToString("MMdd").CompareTo(ToBirthDate.Value.ToString("MMdd")) > 0 ? " or" : " and")
					+ Environment.NewLine + " DATEPART(Month,fcustomr.birthdate)*100+DATEPART(day,fcustomr.birthdate) <= " + ToBirthDate.Value.Month.ToString() + "*100+" + ToBirthDate.Value.Day.ToString() + ")";

				// Registration Date
				string RegDate = !this.RegDate.Checked ? ""
					: " and fcustomr.RegDate between '" + FromRegDate.Value.ToString("yyyyMMdd")
					+ "' and '" + ToRegDate.Value.ToString("yyyyMMdd") + "'" + Environment.NewLine;

				// New & Active Customer
				var ActiveCustomer = "";
				var NewCustomer = "";

				// Active and New Customer count only while the Marketing header is ticked, even if
				// their boxes were ticked earlier.
				if (Marketing.Checked)
				{
					ActiveCustomer = !this.ActiveCustomer.Checked ? ""
						: " and FCustomr.Code in (select Code From dbo.FCUSSTAT where Active=1)" + Environment.NewLine;
					NewCustomer = !this.NewCustomer.Checked ? ""
						: " and FCustomr.Code in (select Code From dbo.FCUSSTAT where NewCustomer=1)";
				}

				// Email Has or NotHas or All
				string HasEmail = "";
				if (this.HasEmail.Checked)
				{
					HasEmail = " and Fcustomr.Email IS NOT NULL AND Email LIKE '%_@_%._%' ";
				}
				else if (this.NotHasEmail.Checked)
				{
					HasEmail = " and (Fcustomr.Email IS  NULL OR Email NOT LIKE '%_@_%._%') ";
				}

				// Every part begins with " and", so the order of the parts does not change the
				// result.
				return Branch
					+ ExBranch
					+ Category
					+ Payment
					+ Group1
					+ Group2
					+ AgentCategory
					+ AgentGroup1
					+ AgentGroup2
					+ Agent
					+ ChristianDay
					+ BirthDate
					+ RegDate
					+ ActiveCustomer
					+ NewCustomer
					+ HasEmail
				;
			}
			catch (Exception errmsg)
			{
				MessageBox.Show(errmsg.Message);
				return "error";
			}
		}

		/// <summary>
		/// Runs the Filter tab query and shows the matches. Every row starts ticked through CAST(1
		/// AS BIT), and the mobile comes from the primary address with spaces removed and NULL
		/// turned into an empty string. The result is capped at 100000 rows.
		/// </summary>
		private void GetResultsToSend()
		{
			try
			{
				Cursor.Current = Cursors.AppStarting;
				// The column list ends at AgentMobile with no comma. The PROSFONISI placeholder is
				// replaced either by an extra column that starts with its own comma or by nothing,
				// so the list is valid both ways.
				string SqlCommand = ""
						 + "select top 100000 CAST(1 AS BIT) as Chk, fcustomr.code as Code,fcustomr.description as CustomerDescription," + Environment.NewLine
						 + "(select description from dbo.fagents where fcustomr.agent=fagents.code ) as AgentDescription," + Environment.NewLine
						 + "(select top 1 isnull(REPLACE(FCUSADDR.Mobile, ' ', ''), '') from dbo.fcusaddr where fcustomr.code=fcusaddr.customer and PrimaryAddress=1) as Mobile," + Environment.NewLine
						 + "(select PhoneNo4 from dbo.fagents where fcustomr.agent=fagents.code ) as AgentMobile " + Environment.NewLine
						 + " PROSFONISI "  + Environment.NewLine
						 + " from dbo.Fcustomr where ComViaSms=1 " + CreateSqlFilter();

				string Prosfonisi = "";
				if (!string.IsNullOrEmpty(Globals.Form1.Prosfonisi.Text))
				{
					// The column name comes from the Prosfonisi setting on Form1 and is bracketed
					// by SqlColumn.
					Prosfonisi = " ,(select fcusinfo." + SqlColumn(Globals.Form1.Prosfonisi.Text) + " from dbo.fcusinfo where fcustomr.code=fcusinfo.code) as Prosfonisi ";
				}
				DataTable dt = Globals.SqlToTable(SqlCommand.Replace("PROSFONISI", Prosfonisi));
				if (dt.Rows.Count > 0)
				{
					ResultsGrid.DataSource = dt;
					// Re-added tabs go to the end of the tab strip. Results is added before Send,
					// so they keep that order.
					if (!MainTab.TabPages.Contains(ResultsTab)) MainTab.TabPages.Add(ResultsTab);
					if (!MainTab.TabPages.Contains(SendTab)) MainTab.TabPages.Add(SendTab);
					MainTab.Refresh();
					MainTab.SelectedTab = MainTab.TabPages["ResultsTab"];
					// Must run after DataSource is set, because the grid columns it formats exist
					// only after binding.
					ModifyResultsGrid();
					Apply.ForeColor = Color.DarkGreen;
				}
				else
				{
					if (MainTab.TabPages.Contains(ResultsTab)) MainTab.TabPages.Remove(ResultsTab);
					if (MainTab.TabPages.Contains(SendTab)) MainTab.TabPages.Remove(SendTab);
					MainTab.Refresh();
					ResultsGrid.DataSource = null;
					ResultsGrid.Refresh();
					// Red on the Apply button signals that the last query returned no rows; dark
					// green signals that it did.
					Apply.ForeColor = Color.Red;
				}
			}
			catch (Exception errmsg)
			{
				MessageBox.Show(errmsg.Message);
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}
		/// <summary>
		/// Shows only the known columns and adds the reclaims columns when CreateSql supplied them.
		/// It then unticks and colours rows whose mobile is not accepted and updates the count.
		/// </summary>
		private void ModifyResultsGrid()
		{
			try
			{
				ResultsGrid.ReadOnly = false;
				foreach (DataGridViewColumn column in ResultsGrid.Columns)
				{
					// Hides everything first, so extra columns such as Prosfonisi stay in the
					// data, where the send can use them, without being shown.
					column.Visible = false;
				}

				// Enable selected Columns
				ResultsGrid.Columns["Chk"].HeaderText = "Επιλεγμένο";
				ResultsGrid.Columns["Chk"].Visible = true;
				ResultsGrid.Columns["Chk"].DisplayIndex = 0;
				ResultsGrid.Columns["Chk"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
				ResultsGrid.Columns["Chk"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
				ResultsGrid.Columns["Chk"].AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;

				ResultsGrid.Columns["Code"].HeaderText = "Κωδικός";
				ResultsGrid.Columns["Code"].Visible = true;
				ResultsGrid.Columns["Code"].DisplayIndex = 1;
				ResultsGrid.Columns["Code"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
				ResultsGrid.Columns["Code"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
				ResultsGrid.Columns["Code"].AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;

				ResultsGrid.Columns["CustomerDescription"].HeaderText = "Ονομα Πελάτη";
				ResultsGrid.Columns["CustomerDescription"].Visible = true;
				ResultsGrid.Columns["CustomerDescription"].DisplayIndex = 2;
				ResultsGrid.Columns["CustomerDescription"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
				ResultsGrid.Columns["CustomerDescription"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
				ResultsGrid.Columns["CustomerDescription"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
				ResultsGrid.Columns["Mobile"].HeaderText = "Κινητό Τηλεφωνο";
				ResultsGrid.Columns["Mobile"].Visible = true;
				ResultsGrid.Columns["Mobile"].DisplayIndex = 3;
				ResultsGrid.Columns["Mobile"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
				ResultsGrid.Columns["Mobile"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
				ResultsGrid.Columns["Mobile"].AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
				ResultsGrid.Columns["AgentDescription"].HeaderText = "Συνεργάτης";
				ResultsGrid.Columns["AgentDescription"].Visible = true;
				ResultsGrid.Columns["AgentDescription"].DisplayIndex = 4;
				ResultsGrid.Columns["AgentDescription"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
				ResultsGrid.Columns["AgentDescription"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
				ResultsGrid.Columns["AgentDescription"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
				ResultsGrid.Columns["AgentMobile"].HeaderText = "Κινητό Συνεργάτη";
				ResultsGrid.Columns["AgentMobile"].Visible = true;
				ResultsGrid.Columns["AgentMobile"].DisplayIndex = 5;
				ResultsGrid.Columns["AgentMobile"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
				ResultsGrid.Columns["AgentMobile"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
				ResultsGrid.Columns["AgentMobile"].AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
				if (ResultsGrid.Columns.Contains("ReclaimsCharacteristic"))
				{
					ResultsGrid.Columns["ReclaimsCharacteristic"].HeaderText = "Χαρακτηριστικό";
					ResultsGrid.Columns["ReclaimsCharacteristic"].DisplayIndex = 6;
					ResultsGrid.Columns["ReclaimsCharacteristic"].Visible = true;
					ResultsGrid.Columns["ReclaimsCharacteristic"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
					ResultsGrid.Columns["ReclaimsCharacteristic"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
					ResultsGrid.Columns["ReclaimsCharacteristic"].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
				}
				if (ResultsGrid.Columns.Contains("NewInsuranceCompany"))
				{
					ResultsGrid.Columns["NewInsuranceCompany"].HeaderText = "Εχει Πάει Σε";
					ResultsGrid.Columns["NewInsuranceCompany"].DisplayIndex = 7;
					ResultsGrid.Columns["NewInsuranceCompany"].Visible = true;
					ResultsGrid.Columns["NewInsuranceCompany"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
					ResultsGrid.Columns["NewInsuranceCompany"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
					ResultsGrid.Columns["NewInsuranceCompany"].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
				}
				if (ResultsGrid.Columns.Contains("ExpireDate"))
				{
					ResultsGrid.Columns["ExpireDate"].HeaderText = "Εληγε την";
					ResultsGrid.Columns["ExpireDate"].DisplayIndex = 8;
					ResultsGrid.Columns["ExpireDate"].Visible = true;
					ResultsGrid.Columns["ExpireDate"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
					ResultsGrid.Columns["ExpireDate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
					ResultsGrid.Columns["ExpireDate"].AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
				}
				if (ResultsGrid.Columns.Contains("NewExpireDate"))
				{
					ResultsGrid.Columns["NewExpireDate"].HeaderText = "Νέα Λήξη την";
					ResultsGrid.Columns["NewExpireDate"].DisplayIndex = 9;
					ResultsGrid.Columns["NewExpireDate"].Visible = true;
					ResultsGrid.Columns["NewExpireDate"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
					ResultsGrid.Columns["NewExpireDate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
					ResultsGrid.Columns["NewExpireDate"].AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
				}

				// Αφαιρέση κακοσχηματισμένα
				int NotOk = 0;
				for (int i = 0; i < ResultsGrid.Rows.Count; i++)
				{
					// A NULL mobile arrives as DBNull, whose ToString is an empty string, and it
					// is checked like any other value.
					if (Globals.IsMobileOk(ResultsGrid.Rows[i].Cells["Mobile"].Value.ToString()) == false)
					{
						ResultsGrid.Rows[i].Cells["Chk"].Value = false;
						ResultsGrid.Rows[i].DefaultCellStyle.BackColor = Color.LightSalmon;
						NotOk++;
					}
				}

				// Count
				SendLabel.Text = "Σύνολο: " + ResultsGrid.Rows.Count.ToString() + " Προς Αποστολή : " + (ResultsGrid.Rows.Count - NotOk).ToString();
				ResultsGrid.ClearSelection();
			}
			catch (Exception errmsg)
			{
				MessageBox.Show(errmsg.Message + " ModifyResultsGrid");
			}
		}
		private void CheckUncheckDatagrid(DataGridView dataGridView, bool CheckAll)
		{
			try
			{
				// Clearing the current cell ends any edit in progress, so a checkbox the user is
				// clicking does not keep its edit-time value over the one written below.
				dataGridView.ClearSelection();
				dataGridView.CurrentCell = null;
				foreach (DataGridViewRow row in dataGridView.Rows)
				{
					row.Cells["Chk"].Value = CheckAll;
				}
			}
			catch (Exception errmsg)
			{
				MessageBox.Show(errmsg.Message);
			}
		}

		private void ToCapital_Click(object sender, EventArgs e)
		{
			try
			{
				// Replaces the message text with the result of the Globals conversion.
				SmSText.Text = Globals.ConvertToGreekCapital(SmSText.Text);
			}
			catch (Exception errmsg)
			{
				MessageBox.Show(errmsg.Message);
			}
		}

		private void SmSCancelSendButton_Click(object sender, EventArgs e)
		{
			// The send loop reads both this flag and CancellationPending before each row, so the
			// message being sent at that moment still completes. The flag also stops a test send,
			// which does not use the worker.
			CancelSending = true;
			if (SendBackGroundWorker.IsBusy)
				SendBackGroundWorker.CancelAsync();

			// Buttons
			SmSSendButton.Visible = true;
			// Buttons come back at once, although the worker may still be finishing its current
			// row; RunWorkerCompleted sets them again when it ends.
			TestButton.Visible = true;
			SmSText.Enabled = true;

		}
		/// <summary>
		/// Checks run in this order: the missing-reason warning, which does not stop the send;
		/// device reachability or internet and unit balance, depending on the channel; empty text,
		/// which stops; then a zero-count warning, which does not stop. The send starts only after
		/// the confirmation is accepted.
		/// </summary>
		private void SmSSendButton_Click(object sender, EventArgs e)
		{
			// Convert.ToBoolean of a missing setting (null) returns false, so an absent
			// IwUpdateAllow turns the fcusmark updates off.
			var IwUpdateAllow = Convert.ToBoolean(ConfigurationManager.AppSettings["IwUpdateAllow"]);
			var IwSmSAction = ConfigurationManager.AppSettings["IwSmSAction"];
			// Mirrors the checks in InsertFcusMark: with updates allowed and an action set, an
			// empty reason means no fcusmark row is written.
			if (IwReason.Text == "" & IwUpdateAllow & IwSmSAction != "0")
			{
				MessageBox.Show("Δεν Επιλέξατε Αιτία Αποστολής SMS για την Ενημέρωση του Iw. Αν Συνεχίσετε δεν θα γίνει ενημέρωση");
			}
			if (!Globals.Form1.UseGlobalSmS.Checked & !Globals.IsOpenVoxDeviceReachable())
			{
				MessageBox.Show("OpenVox Unreachable. Ελεγξτε ρυθμισεις και συσκευή");
				return;
			}

			if (Globals.Form1.UseGlobalSmS.Checked)
			{
				if (!Globals.CheckInternetConnection())
				{
					MessageBox.Show("Πρόβλημα Internet.Δεν μπορεί να γίνει Αποστολή");
					return;
				}
				// The remaining balance is read as text with the euro sign removed, so "12.50€" is
				// compared as 12.50 with the UnitNotifyLimit value. It only warns.
				if (Convert.ToDecimal(Globals.RestSmsUnitsGlobal().Replace("€", "")) < Convert.ToInt32(Globals.Form1.UnitNotifyLimit.Text))
				{
					MessageBox.Show("Αριθμός Μονάδων σε όριο Προειδοποίησης.Ελέγξτε αν επαρκούν για την Αποστολή");
				}
			}
			// Check Input Controls
			if (string.IsNullOrEmpty(SmSText.Text))
			{
				MessageBox.Show("Επιλέξτε Κείμενο Αποστολής");
				return;
			}

			// Count Checked Results Grid
			var TotalChecked = Globals.CountCheckedGrid(ResultsGrid);
			// A count of zero only warns; the confirmation still follows.
			if (TotalChecked == 0)
			{
				MessageBox.Show("Δεν υπάρχουν πελάτες για Αποστολή");
			}

			// Initiate
			CancelSending = false;
			// RefreshEdit reloads the current cell from its underlying value if the cell is being
			// edited.
			ResultsGrid.RefreshEdit();

			// Creating confirmation message
			string SendDate = LaterSendDate.Value.ToString("dd/MM/yyyy");
			string SendHour = LaterSendTime.Value.ToString("HH");
			string SendMinute = LaterSendTime.Value.ToString("mm");
			string msgToSend = SendLater.Checked ? " την " + SendDate + " " + SendHour + ":" + SendMinute + ". " : " Αμεσα.";
			DialogResult dr = MessageBox.Show(" Ετοιμάζεστε να στείλετε " + TotalChecked.ToString() + " Μηνύματα " + msgToSend, "Προσοχή. Είστε σίγουροι?", MessageBoxButtons.OKCancel);
			// Any answer other than OK ends the click with nothing sent.
			if (dr != DialogResult.OK) return;

			// Start
			if (!SendBackGroundWorker.IsBusy)
			{
				// Disabling buttons and
				SmSSendButton.Visible = false;
				// Send, Test and the text box stay locked until the worker completes or the cancel
				// button is pressed.
				TestButton.Visible = false;
				SmSText.Enabled = false;

				// Selectign Tab
				MainTab.SelectedTab = MainTab.TabPages["ResultsTab"];

				// Strating the Sending...
				SendBackGroundWorker.RunWorkerAsync();
			}
			else
				MessageBox.Show("Αποστολή σε εξέλιξη. Περιμένετε να ολοκληρωθεί.");
		}

		/// <summary>
		/// A test send uses the typed mobile in place of each row's mobile, but still needs a
		/// ticked row to go through the loop. StartSendingSmSAsync stops after the first message
		/// with any of the three channels. The returned task is not awaited, so the click returns
		/// at the first await.
		/// </summary>
		private void TestButton_Click(object sender, EventArgs e)
		{
			// check mobile
			if (Globals.IsMobileOk(TestMobile.Text))
			{
				// Check Input Controls
				if (string.IsNullOrEmpty(SmSText.Text))
				{
					MessageBox.Show("Επιλέξτε Κείμενο Αποστολής");
					return;
				}

				// Check Internet
				if (!Globals.CheckInternetConnection() && Globals.Form1.UseGlobalSmS.Checked)
				{
					MessageBox.Show("Πρόβλημα Internet.Δεν μπορεί να γίνει Αποστολή");
					return;
				}

				if (Globals.Form1.UseGlobalSmS.Checked && Convert.ToDecimal(Globals.RestSmsUnitsGlobal().Replace("€", "")) < Convert.ToInt32(Globals.Form1.UnitNotifyLimit.Text))
				{
					MessageBox.Show("Αριθμός Μονάδων σε όριο Προειδοποίησης");
				}

				// Check Device
				if (!Globals.Form1.UseGlobalSmS.Checked && !Globals.IsOpenVoxDeviceReachable())
				{
					MessageBox.Show("OpenVox Unreachable. Ελεγξτε ρυθμισεις και συσκευή");
					return;
				}

				if (!Globals.Form1.UseGlobalSmS.Checked && !Globals.IsOpenVoxDeviceReachable())
				{
					MessageBox.Show("OpenVox Unreachable. Ελεγξτε ρυθμισεις και συσκευή");
					return;
				}

				// Count Checked Results Grid
				var TotalChecked = Globals.CountCheckedGrid(ResultsGrid);
				if (TotalChecked == 0)
				{
					MessageBox.Show("Δεν υπάρχουν πελάτες για Αποστολή");
				}

				// Initiate
				CancelSending = false;

				// Strat Sending...
				StartSendingSmSAsync(true);
			}
			else
			{
				MessageBox.Show("Δεν υπάρχει σωστό νούμερο κινητού στη σελίδα του κειμένου");
			}
		}
		private void Text1_Click(object sender, EventArgs e)
		{
			// All ten text radios share this handler, which loads the body and header for
			// whichever radio is checked.
			GetTextBodyAndLabel();
		}
		/// <summary>
		/// Sets the captions of radios Text1 to Text10 from config keys "CustText1Label" to
		/// "CustText10Label". For i = 3 the key is "CustText3Label" and the radio is Text3. A
		/// missing key leaves the radio with an empty caption.
		/// </summary>
		private void InitiateRadio()
		{
			try
			{
				string SmsCode = "Cust";
				for (int i = 1; i < 11; i++)
				{
					string Key = SmsCode + "Text" + i.ToString() + "Label";
					string RadioName = "Text" + i.ToString();
					foreach (Control cntrl in TitlePanel.Controls)
					{
						if (cntrl is RadioButton rbtn)
						{
							if (rbtn.Name == RadioName)
							{
								rbtn.Text = ConfigurationManager.AppSettings[Key];
								break;
							}
						}
					}
				}
			}
			catch (Exception errmsg)
			{
				MessageBox.Show(errmsg.Message);
			}
		}
		private void GetTextBodyAndLabel()
		{
			try
			{
				RadioButton Option = TitlePanel.Controls.OfType<RadioButton>().FirstOrDefault(r => r.Checked);
				string SmsCode = "Cust";
				// For Text3 the body key is "CustText3"; the header key built below is
				// "CustText3Label", the same key InitiateRadio used for the caption.
				string Key = SmsCode + Option.Name;
				SmSText.Text = ConfigurationManager.AppSettings[Key];
				string HeaderKey = SmsCode + Option.Name + "Label";
				SmSEmailHeader.Text = ConfigurationManager.AppSettings[HeaderKey];
			}
			catch (Exception errmsg)
			{
				MessageBox.Show(errmsg.Message);
			}
		}
		private void SendBackGroundWorker_DoWork(object sender, DoWorkEventArgs e)
		{
			try
			{
				// Wait blocks the worker thread until the whole loop ends, so RunWorkerCompleted
				// fires only after the last message. Because errors are caught here, the worker
				// never reports them through e.Error.
				StartSendingSmSAsync(false).Wait();
			}
			catch (Exception errmsg)
			{
				MessageBox.Show(errmsg.Message);
			}
		}

		private void SendBackGroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			try
			{
				// Message
				MessageBox.Show(CancelSending == false ? "Αποστολή Ολοκληρώθηκε" : "Αποστολή Ακυρώθηκε");

				// Buttons
				SmSSendButton.Visible = true;
				TestButton.Visible = true;
				SmSText.Enabled = true;

			}
			catch (Exception errmsg)
			{
				MessageBox.Show(errmsg.Message);
			}

		}

		/// <summary>
		/// Sends one message per ticked row with an accepted mobile. For real sends it runs on the
		/// worker thread, so every control is read through Invoke. Each sent row is logged when
		/// SQLite is in use, gets a fcusmark row when the result is OK, turns green and is
		/// unticked, so a later send skips it.
		/// </summary>
		private async Task StartSendingSmSAsync(bool IsTestSend)
		{
			try
			{
				// Count Checked Results Grid
				var Totals = Globals.CountCheckedGrid(ResultsGrid);
				int SendCounter = 0;

				string CustomerCode = "";
				string MobileToSend = "";
				string Agent = "";
				string AgentMobile = "";
				string ReclaimCharacteristic = "";
				string ReclaimsNewExpire = "";
				string ReclaimsExpire = "";

				// Variables
				string senddate = "";
				string sendhour = "";
				string sendminute = "";
				// The schedule fields stay empty for test sends and Send Now. With Send Later they
				// become a yyyy-MM-dd date and a two-digit hour and minute.
				if (IsTestSend || SendNow.Checked)
				{
					senddate = "";
					sendhour = "";
					sendminute = "";
				}
				else if (SendLater.Checked)
				{
					senddate = LaterSendDate.Value.ToString("yyyy-MM-dd");
					sendhour = LaterSendTime.Value.ToString("HH");
					sendminute = LaterSendTime.Value.ToString("mm");
				}
				string smsHeaderText = "SmS";
				string messageInterval = "";
				// The delay in seconds comes from Form1. A non-numeric value falls back to 1, so
				// "3" gives a 3000 ms pause per message. A number above 32767 makes
				// Convert.ToInt16 throw, which the outer catch turns into a message, ending the
				// run.
				Globals.Form1.SmSDelay.Invoke(new MethodInvoker(delegate { messageInterval = Globals.Form1.SmSDelay.Text.Trim(); }));
				int MessageIntervalValue = 1;
				if (Globals.IsStringNumeric(messageInterval))
					MessageIntervalValue = Convert.ToInt16(messageInterval);
				else
					MessageIntervalValue = 1;
				// A test send always waits one second.
				MessageIntervalValue = IsTestSend ? 1 : MessageIntervalValue; // Test Message
				string smSText = "";
				string SmSResult = "";
				int GridRowsCount = 0;
				// The row count is read once, so rows added during the run are not sent.
				ResultsGrid.Invoke(new MethodInvoker(delegate { GridRowsCount = ResultsGrid.Rows.Count; }));
				for (int i = 0; i < GridRowsCount; i++)
				{
					if (SendBackGroundWorker.CancellationPending || CancelSending)
					{
						MessageBox.Show("Ελήφθει αίτημα Ακύρωσης Αποστολής");
						break;
					}
					bool IsOkToSend = false;
					// The checkbox value is read as text such as "True" and converted back to a
					// bool.
					ResultsGrid.Invoke(new MethodInvoker(delegate { IsOkToSend = Convert.ToBoolean(ResultsGrid.Rows[i].Cells["Chk"].Value.ToString()); }));
					ResultsGrid.Invoke(new MethodInvoker(delegate { MobileToSend = ResultsGrid.Rows[i].Cells["Mobile"].Value.ToString().Trim(); }));
					// The reclaims values are filled only when CreateSql produced those columns;
					// otherwise they stay empty strings.
					if (ResultsGrid.Columns.Contains("ReclaimsCharacteristic"))
						ResultsGrid.Invoke(new MethodInvoker(delegate { ReclaimCharacteristic = ResultsGrid.Rows[i].Cells["ReclaimsCharacteristic"].Value.ToString().Trim(); }));

					if (ResultsGrid.Columns.Contains("ExpireDate"))
						ResultsGrid.Invoke(new MethodInvoker(delegate { ReclaimsExpire = ResultsGrid.Rows[i].Cells["ExpireDate"].Value.ToString().Trim(); }));

					if (ResultsGrid.Columns.Contains("NewExpireDate"))
						ResultsGrid.Invoke(new MethodInvoker(delegate { ReclaimsNewExpire = ResultsGrid.Rows[i].Cells["NewExpireDate"].Value.ToString().Trim(); }));

					// The row's tick still decides whether a test message is sent; only the number
					// changes.
					if (IsTestSend) // if Test Send
						TestMobile.Invoke(new MethodInvoker(delegate { MobileToSend = TestMobile.Text.Trim(); }));

					// Sending
					if (IsOkToSend && (Globals.IsMobileOk(MobileToSend)))
					{
						// The pause comes before every send, including the first one.
						Thread.Sleep(MessageIntervalValue * 1000);
						ResultsGrid.Invoke(new MethodInvoker(delegate { CustomerCode = ResultsGrid.Rows[i].Cells["Code"].Value.ToString(); }));
						ResultsGrid.Invoke(new MethodInvoker(delegate { Agent = ResultsGrid.Rows[i].Cells["AgentDescription"].Value.ToString(); }));
						ResultsGrid.Invoke(new MethodInvoker(delegate { AgentMobile = ResultsGrid.Rows[i].Cells["AgentMobile"].Value.ToString().Trim(); }));
						SmSText.Invoke(new MethodInvoker(delegate { smSText = SmSText.Text.ToUpper().Trim(); }));
						// The text is upper-cased before Globals.CreateEmailText fills in the
						// agent name, agent mobile and reclaims values; the other slots are passed
						// as empty strings.
						smSText = Globals.CreateEmailText(smSText, "", "", "", "", "", "", "", "", "", "", "", "", "", "", Agent, AgentMobile, "", "", "", "", "", "", "", ReclaimCharacteristic, ReclaimsNewExpire, ReclaimsExpire);

						// Sent via
						bool sendViaGlobal = false;
						// The channel flags are reread for every message, so changing them on
						// Form1 during a run affects the messages that follow.
						Globals.Form1.UseGlobalSmS.Invoke(new MethodInvoker(delegate { sendViaGlobal = Globals.Form1.UseGlobalSmS.Checked; }));
						bool sendViaOpenVox = false;
						Globals.Form1.UseOpenVox.Invoke(new MethodInvoker(delegate { sendViaOpenVox = Globals.Form1.UseOpenVox.Checked; }));
						bool sendViaViber = false;
						Globals.Form1.UseViber.Invoke(new MethodInvoker(delegate { sendViaViber = Globals.Form1.UseViber.Checked; }));

						// Global SMS takes priority, then OpenVox, then Viber. With none of them
						// set no send call is made, and SmSResult keeps its earlier value.
						if (sendViaGlobal)
						{
							// Only this channel receives the header text and the schedule fields.
							SmSResult = Globals.SendSmsViaGlobal(MobileToSend, smsHeaderText, smSText, senddate, sendhour, sendminute);
							if (IsTestSend)
							{
								TestStatus.Text = SmSResult;
								// A test send stops after its first message and shows the
								// provider's reply in TestStatus.
								break;
							}
						}
						else if (sendViaOpenVox)
						{
							Globals.SendOpenVoxSms(MobileToSend, smSText);
							// The OpenVox call returns no result here, so the outcome is recorded
							// as OK.
							SmSResult = "OK";
							if (IsTestSend)
							{
								TestStatus.Text = SmSResult;
								break;
							}
						}
						else if (sendViaViber)
						{
							// The customer code is passed as both the identity code and the
							// Option1 code of the Viber recipient.
							SmSResult = await Globals.SendYubotoViber(new Recipient
							{
								PhoneNumber = MobileToSend,
								FinalText = smSText,
								IdentityType = "0",
								IdentityCode = CustomerCode,
								Option1 = "Customer",
								Option1Code = CustomerCode
							});
							if (IsTestSend)
							{
								TestStatus.Text = SmSResult;
								break;
							}
							else
							{
								// For real Viber sends the result is replaced with OK after the
								// call, so the log entry and the fcusmark row follow whatever the
								// call returned.
								SmSResult = "OK";
							}
						}

						// Header
						string senderheadertext = "";
						SmSEmailHeader.Invoke(new MethodInvoker(delegate
						{
							// The header is cleaned and upper-cased and is used only in the log
							// entry.
							senderheadertext = Globals.ClearValueFromChars(SmSEmailHeader.Text.ToUpper().Trim(), false);
						}));

						// Updatw SendLog Table
						SendLogObject sendLogObject = new SendLogObject
						{
							SendDate = DateTime.Now,
							Module = 2,
							ModuleCode = Convert.ToInt32(CustomerCode),
							MobileNo = MobileToSend,
							Header = senderheadertext,
							Body = smSText,
							Status = SmSResult,
							StatusMessage = ""
						};

						// Only real sends are logged, under module 2. ModuleCode is
						// Convert.ToInt32 of the customer code, so a non-numeric code throws and
						// the outer catch ends the run.
						if (Globals.useSqlLite && !IsTestSend) await sendLogObject.InsertSendLogObject();

						// Insert FcusMark
						if (!IsTestSend && SmSResult.ToUpper() == "OK") InsertFcusMark(CustomerCode, smSText);

						// Progress report
						string reportProgress = "";
						// Progress counts only the rows actually sent, for example "5" against a
						// total of 120.
						reportProgress = ++SendCounter + " Από: " + Totals.ToString();
						SendingLabel.Invoke(new MethodInvoker(delegate { SendingLabel.Text = reportProgress; }));
						ResultsGrid.Invoke(new MethodInvoker(delegate { ResultsGrid.Rows[i].DefaultCellStyle.BackColor = Color.LightGreen; }));
						// Unticking a sent row lets a later send after a cancel carry on with the
						// rows not yet sent.
						ResultsGrid.Invoke(new MethodInvoker(delegate { ResultsGrid.Rows[i].Cells["Chk"].Value = false; })); // Cancel Checkbox
					}
				}
			}
			catch (Exception errmsg)
			{
				MessageBox.Show(errmsg.Message);
			}
		}

		/// <summary>
		/// Returns the next number for a key from SAUTOKEY. A missing key row is inserted with 1;
		/// then, in one transaction, the current value is selected under UPDLOCK and HOLDLOCK and
		/// increased by one. The selected value is the batch's result set, so a new key returns 1
		/// and leaves 2 stored. The held lock stops two callers from reading the same number.
		/// KeyCode is limited to five characters.
		/// </summary>
		private string GetAutoKey(string KeyCode)
		{
			string sql = "DECLARE @KeyName INT, @KeyCode nVarChar(5)='" + KeyCode + "'" + Environment.NewLine
			  + "if @KeyCode = '' Return  " + Environment.NewLine
			  + "--Create if not exists " + Environment.NewLine
			  + "if not EXISTS(SELECT * FROM SAUTOKEY Where SAUTOKEY.KeyCode = @KeyCode)     " + Environment.NewLine
			  + "   begin try      " + Environment.NewLine
			  + "       INSERT INTO SAUTOKEY(SAUTOKEY.KeyCode, SAUTOKEY.KeyName) VALUES(@KeyCode, 1)  " + Environment.NewLine
			  + "   end try      " + Environment.NewLine
			  + "   begin catch " + Environment.NewLine
			  + "       Return    " + Environment.NewLine
			  + "   end catch " + Environment.NewLine
			  + "   begin-- Get Next Number " + Environment.NewLine
			  + "       begin try " + Environment.NewLine
			  + "           begin transaction  " + Environment.NewLine
			  + "               SELECT SAUTOKEY.KeyName FROM SAUTOKEY WITH(UPDLOCK, ROWLOCK, HOLDLOCK) WHERE SAUTOKEY.KeyCode = @KeyCode;  " + Environment.NewLine
			  + "       end try" + Environment.NewLine
			  + "       begin catch  " + Environment.NewLine
			  + "       end catch;  " + Environment.NewLine
			  + "       begin try " + Environment.NewLine
			  + "           UPDATE SAUTOKEY SET SAUTOKEY.KeyName = SAUTOKEY.KeyName + 1 Where SAUTOKEY.KeyCode = @KeyCode;" + Environment.NewLine
			  + "           Commit Transaction;   " + Environment.NewLine
			  + "       end try   " + Environment.NewLine
			  + "       begin catch  " + Environment.NewLine
			  + "           RollBack Transaction;  " + Environment.NewLine
			  + "       end catch;  " + Environment.NewLine
			  + "   end; ";

			try
			{
				DataTable dt = Globals.SqlToTable(sql);
				// Returns the first KeyName as text, null when the batch returned no row, or
				// "error" when an exception was shown.
				return dt.AsEnumerable().Select(dr => Convert.ToString(dr["KeyName"])

				).FirstOrDefault();
			}
			catch (Exception errmsg)
			{
				MessageBox.Show(errmsg.Message);
				return "error";
			}
		}

		/// <summary>
		/// Writes a fcusmark row for a sent message and returns its key, or "0" when updates are
		/// off, the action setting is "0" or empty, no reason is chosen, or the insert fails.
		/// </summary>
		private string InsertFcusMark(string Customer, string Notes)
		{
			string iwReason;
			string iwSmSReason;

			try
			{
				// Read Settings
				var IwUpdateAllow = Convert.ToBoolean(ConfigurationManager.AppSettings["IwUpdateAllow"]);
				var IwSmSAction = ConfigurationManager.AppSettings["IwSmSAction"];

				if (!IwUpdateAllow)
					return "0";

				if (IwSmSAction == "0" || IwSmSAction == "")
					return "0";

				// Var
				iwReason = "";
				IwReason.Invoke(new MethodInvoker(() => iwReason = IwReason.Text));

				if (iwReason == "")
					return "0";

				var UpdatedBy = "IXVOTIA";
				iwSmSReason = "";
				IwReason.Invoke(new MethodInvoker(() => iwSmSReason = IwReason.Text.Trim()));
				string iwReasonStringValue = "";
				if (!string.IsNullOrEmpty(iwSmSReason))
				{
					// A reason item such as "Reminder,(7)" gives "7", which SqlNumber then checks
					// as an integer.
					iwReasonStringValue = iwSmSReason.Split(',')[1].Replace("(", "").Replace(")", "");
				}
				// With no reason code the SQL gets the literal null instead of a number.
				iwReasonStringValue = string.IsNullOrEmpty(iwReasonStringValue) ? "null" : SqlNumber(iwReasonStringValue);

				// Time
				var ActionDate = DateTime.Now.ToString("yyyyMMdd");

				// Get Autokey
				string Key = GetAutoKey("CusMa");

				//
				string Sqlcmd = "Begin Transaction" + Environment.NewLine
				  + " insert into  fcusmark (customer,code, actiondate, actiontype, reason, notes, username, status)" + Environment.NewLine
				  + " values  (cstmrcde,cde,'actdat',actpe,rson,'nts','usrnme','stats' )" + Environment.NewLine
				  + "Commit Transaction  ";
				// "cstmrcde" is replaced before "cde" because it contains "cde"; the other way
				// round, the customer placeholder would be broken before the customer code was
				// filled in.
				Sqlcmd = Sqlcmd.Replace("cstmrcde", Customer)
					.Replace("cde", Key)
					.Replace("actdat", ActionDate)
					.Replace("actpe", IwSmSAction)
					.Replace("rson", iwReasonStringValue);

				// The note is cut to its first 198 characters before cleaning, so a 250-character
				// text keeps 198.
				string NoteToWrite = Notes.Length < 198 ? Notes : Notes.Substring(0, 198);
				Globals.SqlSimple(Sqlcmd.Replace("nts", Globals.ClearValueFromChars(NoteToWrite, false))
				.Replace("usrnme", UpdatedBy)
				.Replace("stats", "Send"));
				return Key;

			}
			catch (Exception errmsg)
			{
				MessageBox.Show(errmsg.Message);
				return "0";
			}
		}

		private void ReclaimsResultsButton_Click(object sender, EventArgs e)
		{
			try
			{
				// The branch is required because CreateReclaimsSqlFilter takes its code from this
				// combo's text.
				if (string.IsNullOrEmpty(ReclaimsBranchDescription.Text))
				{
					MessageBox.Show("Ορίστε ποιος κλάδος είναι το Αυτοκίνητο");
					return;
				}
				// Stored through Form1.UpdateSetting under the same key name that
				// InitiateReclaimsTab reads from AppSettings.
				Globals.Form1.UpdateSetting("ReclaimsBranchDescription", ReclaimsBranchDescription.Text.Trim());
				CreateSql();
			}
			catch (Exception errmsg)
			{
				MessageBox.Show(errmsg.Message + " ReclaimsResultsButton_Click");
			}
		}

		private void SelectAllInscos_Click(object sender, EventArgs e)
		{
			try
			{
				var button = (Button)sender;
				// Both company buttons share this handler, and it chooses the action from the
				// button's Name.
				if (button.Name == "SelectAllInscos")
				{
					// Select All
					SelectUnselectAllGrid(ReclaimsInscoGrid, true);
				}
				else if (button.Name == "UnSelectAllInscos")
				{
					// UnSelect All
					SelectUnselectAllGrid(ReclaimsInscoGrid, false);
				}
			}
			catch (Exception errmsg)
			{
				MessageBox.Show(errmsg.Message + " SelectAllAgents_Click");
			}
		}

		private void EnableNewExpireDate_Click(object sender, EventArgs e)
		{
			// Both expiry checkboxes share this handler, which resyncs both date pairs from their
			// own checkboxes whatever the sender is.
			FromNewExpireDate.Enabled = EnableNewExpireDate.Checked;
			ToNewExpireDate.Enabled = EnableNewExpireDate.Checked;
			FromReclaimsExpireDate.Enabled = EnableExpireDate.Checked;
			ToReclaimsExpireDate.Enabled = EnableExpireDate.Checked;
		}
		private void InitiateReclaimsTab()
		{
			try
			{
				// Check if Freclaims(Sent Table) is there and ok
				bool IsFreclaims = FReclaimsExists();
				// Without the reclaims table the button is disabled and its caption says the table
				// is missing.
				ReclaimsResultsButton.Text = IsFreclaims ? "Εμφάνιση Αποτελεσμάτων" : "Δεν Υπάρχει το Κυκλωμα Επανάκτησης";
				ReclaimsResultsButton.Enabled = IsFreclaims;

				// Branch
				ReclaimsBranchDescription.Text = ConfigurationManager.AppSettings["ReclaimsBranchDescription"];

				// Current Customer's Insurance of Reclaims Table
				FillCurrentInsuranceGrid();

				// Branch
				FillBranches();
			}
			catch (Exception errmsg)
			{
				MessageBox.Show(errmsg.Message + " InitiateReclaimsTab ");
			}
		}
		/// <summary>
		/// Lists the distinct non-null new insurance companies from the reclaims table. The Code
		/// column holds the same name and is hidden, and the chk column lets the user pick
		/// companies for CreateReclaimsSqlFilter.
		/// </summary>
		private void FillCurrentInsuranceGrid()
		{
			DataTable dt;
			try
			{
				// Select Freclaims or FreclaimsIns depending on the use of Crmlite
				var dbName = Globals.useCrmLiteDb ? Globals.crmDataBaseName : Globals.conn.DataBaseName;
				// With the CRM database in use the table is FReclaims in that database; otherwise
				// it is FReclaimsIns in the main database.
				string SqlSentTableName = Globals.useCrmLiteDb ? "FReclaims" : "FReclaimsIns";
				string Sql = ""
				+ "SELECT Cast(0 as bit) as chk, NewInsuranceCompany as Code,  NewInsuranceCompany" + Environment.NewLine
				+ "FROM\t( " + Environment.NewLine
				+ "\t\t\tSelect  Distinct(NewInsuranceCompany) as NewInsuranceCompany from [" + dbName + "].dbo." + SqlSentTableName + " where not NewInsuranceCompany is null" + Environment.NewLine
				+ "\t\t)\t AS subquery " + Environment.NewLine
				+ "order by NewInsuranceCompany ";

				//
				dt = Globals.SqlToTable(Sql);

				// BeginInvoke queues the binding, so when this runs on the UI thread the grid is
				// filled after the current event handler returns.
				ReclaimsInscoGrid.BeginInvoke(new Action(() =>
				{
					if (dt.Rows.Count > 0)
					{
						// Grid
						ReclaimsInscoGrid.DataSource = dt;
						ReclaimsInscoGrid.Columns["Code"].Visible = false;

						// New Company of Customer
						ReclaimsInscoGrid.Columns["chk"].HeaderText = "Επιλογή";
						ReclaimsInscoGrid.Columns["chk"].DisplayIndex = 0;
						ReclaimsInscoGrid.Columns["chk"].ReadOnly = false;
						ReclaimsInscoGrid.Columns["chk"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
						ReclaimsInscoGrid.Columns["chk"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
						ReclaimsInscoGrid.Columns["chk"].AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
						ReclaimsInscoGrid.Columns["NewInsuranceCompany"].HeaderText = "Νέα Ασφαλιστική Κατάσταση";
						ReclaimsInscoGrid.Columns["NewInsuranceCompany"].DisplayIndex = 1;
						ReclaimsInscoGrid.Columns["NewInsuranceCompany"].ReadOnly = false;
						ReclaimsInscoGrid.Columns["NewInsuranceCompany"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
						ReclaimsInscoGrid.Columns["NewInsuranceCompany"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
						ReclaimsInscoGrid.Columns["NewInsuranceCompany"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
					}
					else
					{
						ReclaimsInscoGrid.DataSource = null;
						ReclaimsInscoGrid.Refresh();
					}
				}));
			}
			catch (Exception errmsg)
			{
				MessageBox.Show(errmsg.Message + " FillCurrentInsuranceGrid");
			}

		}
		private void FillBranches()
		{
			try
			{
				// Items are "Description,BranchCode". CreateReclaimsSqlFilter takes the last field as
				// the branch code. All branches are listed, including inactive ones.
				foreach (DataRow drr in Globals.SqlToTable("Select Description+','+BranchCode as BranchDescription From dbo.Fbranch ").Rows)
					ReclaimsBranchDescription.Invoke(new MethodInvoker(() => ReclaimsBranchDescription.Items.Add(drr["BranchDescription"].ToString())));
			}
			catch (Exception errmsg)
			{
				MessageBox.Show(errmsg.Message + " FillBranches()");
			}
		}
		private bool FReclaimsExists()
		{
			try
			{
				if (Globals.useCrmLiteDb)
				{
					// OBJECT_ID with type 'U' finds only user tables. A missing table, no returned
					// row or an error all give false.
					string Sql = "SELECT CASE WHEN OBJECT_ID('" + Globals.crmDataBaseName + ".dbo.Freclaims', 'U') IS NOT NULL THEN 1 ELSE 0 END AS TableExists";
					DataTable dt = Globals.SqlToTable(Sql);
					return dt.AsEnumerable().Select(dr => Convert.ToBoolean(dr["TableExists"])).FirstOrDefault();
				}
				else
				{
					string Sql = "SELECT CASE WHEN OBJECT_ID('dbo.FreclaimsIns', 'U') IS NOT NULL THEN 1 ELSE 0 END AS TableExists";
					DataTable dt = Globals.SqlToTable(Sql);
					return dt.AsEnumerable().Select(dr => Convert.ToBoolean(dr["TableExists"])).FirstOrDefault();
				}

			}
			catch (Exception errmsg)
			{
				MessageBox.Show(errmsg.Message + " FReclaimsExists");
				return false;
			}
		}
		private void SelectUnselectAllGrid(DataGridView dataGrid, bool SelectAll)
		{
			try
			{
				if (SelectAll)
				{
					// Unlike CheckUncheckDatagrid, this does not clear the current cell before
					// writing.
					for (int i = 0; i < dataGrid.RowCount; i++)
					{
						dataGrid.Rows[i].Cells["chk"].Value = true;
					}
				}
				else
				{
					for (int i = 0; i < dataGrid.RowCount; i++)
					{
						dataGrid.Rows[i].Cells["chk"].Value = false;
					}
				}
			}
			catch (Exception errmsg)
			{
				MessageBox.Show(errmsg.Message + " SelectUnselectAllGrid");
			}
		}
		private string CreateReclaimsSqlFilter()
		{

			try
			{
				// The [CrmLiteDb] and FReclaims names are placeholders that CreateSql later
				// replaces with the real database and table names. Dates are written as
				// yyyy-MM-dd.
				string ReclaimsExpireDates = !EnableExpireDate.Checked ? "" : " and [CrmLiteDb].dbo.FReclaims.ExpireDate between '"
					+ FromReclaimsExpireDate.Value.ToString("yyyy-MM-dd") + "' and '" +
					 ToReclaimsExpireDate.Value.ToString("yyyy-MM-dd") + "'";

				string NewExpireDates = !EnableNewExpireDate.Checked ? "" : " and [CrmLiteDb].dbo.FReclaims.NewExpireDate between '"
					+ FromNewExpireDate.Value.ToString("yyyy-MM-dd") + "' and '" +
					 ToNewExpireDate.Value.ToString("yyyy-MM-dd") + "'";

				// New Insurance companies
				string CurrentInsuranceCompanies = Globals.CountCheckedGrid(ReclaimsInscoGrid) == 0 ? " " : " and [CrmLiteDb].dbo.FReclaims.NewInsuranceCompany in " + Globals.GetCheckedValues(ReclaimsInscoGrid, true) + " ";

				// Branch
				var NewBranch = "";
				if (ReclaimsBranchDescription.Text != "")
				{
					var BranchParts = ReclaimsBranchDescription.Text.Split(',');
					// The last comma field is taken because branch descriptions keep their commas:
					// "Motor, Private,05" gives "05".
					NewBranch = " and [CrmLiteDb].dbo.FReclaims.Branch='" + SqlText(BranchParts[BranchParts.Length - 1]) + "' ";
				}

				return ReclaimsExpireDates
				 + NewExpireDates
				 + CurrentInsuranceCompanies
				 + NewBranch;

			}
			catch (Exception errmsg)
			{
				MessageBox.Show(errmsg.Message + " CreateReclaimsSqlFilter");
				return "error";
			}
		}
		/// <summary>
		/// Builds the reclaims query by joining Fcustomr to the reclaims table on the customer code
		/// and adding the reclaims columns that ModifyResultsGrid shows. Both the Filter tab
		/// conditions and the reclaims conditions are applied. cast(2 as bit) gives 1, so every row
		/// starts ticked as in GetResultsToSend. Unlike that query, the mobile is not stripped of
		/// spaces here.
		/// </summary>
		private void CreateSql()
		{
			// Create the sql
			try
			{
				// Cursor
				Cursor.Current = Cursors.AppStarting;

				// Reclaims
				string ReclaimsSql = CreateReclaimsSqlFilter();

				// Customers
				string CustomerSql = CreateSqlFilter();

				// final
				string FinalSql = ""
				+ "select cast(2 as bit) as Chk," + Environment.NewLine
				+ "FCUSTOMR.Code as Code," + Environment.NewLine
				+ "FCUSTOMR.Description as CustomerDescription," + Environment.NewLine
				+ "(select description from FAgents where fcustomr.Agent=fagents.code ) as AgentDescription," + Environment.NewLine
				+ "(select top 1 mobile from fcusaddr where fcustomr.code=fcusaddr.customer and PrimaryAddress=1) as Mobile," + Environment.NewLine
				+ "(select phoneno4 from FAgents where fcustomr.agent=fagents.code ) as AgentMobile, " + Environment.NewLine
				+ " PROSFONISI " + Environment.NewLine
				+ "[CrmLiteDb].dbo.FReclaims.Characteristic as ReclaimsCharacteristic," + Environment.NewLine
				+ "[CrmLiteDb].dbo.FReclaims.NewInsuranceCompany as NewInsuranceCompany," + Environment.NewLine
				+ "[CrmLiteDb].dbo.FReclaims.NewExpireDate as NewExpireDate," + Environment.NewLine
				+ "[CrmLiteDb].dbo.FReclaims.ExpireDate as ExpireDate" + Environment.NewLine
				+ "from dbo.FCUSTOMR,[CrmLiteDb].dbo.FReclaims " + Environment.NewLine
				+ "where FCUSTOMR.Code=FReclaims.CustomerCode" + Environment.NewLine
				+ "and FCUSTOMR.ComViaSmS=1 " + Environment.NewLine
				+ CustomerSql + " " + Environment.NewLine
				+ ReclaimsSql + " " + Environment.NewLine
				+ "Order By FCUSTOMR.Code";

				// Select Freclaims or FreclaimsIns depending on the use of Crmlite
				var dbName = Globals.useCrmLiteDb ? Globals.crmDataBaseName : Globals.conn.DataBaseName;
				// The database name is replaced first. The table-name step that follows also
				// changes each "FReclaims" inside the reclaims filter, so a non-CRM setup reads
				// [database].dbo.FReclaimsIns throughout.
				string SqlWithDbName = FinalSql.Replace("CrmLiteDb", dbName);
				string SqlSentTableName = Globals.useCrmLiteDb ? "FReclaims" : "FReclaimsIns";
				string SqlWithTableName = SqlWithDbName.Replace("FReclaims", SqlSentTableName);

				// Prosfonisi
				string prosfonisi = "";
				if (!string.IsNullOrEmpty(Globals.Form1.Prosfonisi.Text))
				{
					// Here the column ends with a comma, because the reclaims columns follow it in
					// the list.
					prosfonisi = "(select fcusinfo." + SqlColumn(Globals.Form1.Prosfonisi.Text) + " from dbo.fcusinfo where fcustomr.code=fcusinfo.code) as Prosfonisi, ";
				}
				DataTable dt = Globals.SqlToTable(SqlWithTableName.Replace("PROSFONISI", prosfonisi));
				if (dt.Rows.Count > 0)
				{
					ResultsGrid.DataSource = dt;
					if (!MainTab.TabPages.Contains(ResultsTab)) MainTab.TabPages.Add(ResultsTab);
					if (!MainTab.TabPages.Contains(SendTab)) MainTab.TabPages.Add(SendTab);
					MainTab.Refresh();
					MainTab.SelectedTab = MainTab.TabPages["ResultsTab"];
					ModifyResultsGrid();
					// Green or red on this button reports whether the reclaims query returned
					// rows, as Apply does for the Filter tab.
					ReclaimsResultsButton.ForeColor = Color.DarkGreen;
				}
				else
				{
					if (MainTab.TabPages.Contains(ResultsTab)) MainTab.TabPages.Remove(ResultsTab);
					if (MainTab.TabPages.Contains(SendTab)) MainTab.TabPages.Remove(SendTab);
					MainTab.Refresh();
					ResultsGrid.DataSource = null;
					ResultsGrid.Refresh();
					ReclaimsResultsButton.ForeColor = Color.Red;
				}
			}
			catch (Exception errmsg)
			{
				MessageBox.Show(errmsg.Message + " CustomerReclaimsSqlSelection");
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}
	}
}
