namespace InsuranceSmS
{
    using Newtonsoft.Json.Linq;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Net.Http;
    using System.Threading.Tasks;
    using System.Windows.Forms;

    public partial class PolicyForm : Form
    {
        #region Method

        /// <summary>
        /// Collects the value in Column for every row whose "Chk" cell converts to true. When
        /// nothing is checked, a single "0" is returned instead of an empty list, so callers always
        /// get at least one item. Any failure, such as a checked row with an empty cell in Column,
        /// shows a message and returns null.
        /// </summary>
        private List<string> GetCheckedStringItems(DataGridView dataGridView,string Column)
        {
            try
            {
                List<string> cItems = new List<string>();
                foreach (DataGridViewRow row in dataGridView.Rows)
                {
                    if (Convert.ToBoolean(row.Cells["Chk"].Value))
                    {
                        cItems.Add(row.Cells[Column].Value.ToString());
                    }
                }
                if (cItems.Count == 0)
                {
                    cItems.Add("0");
                }
                return cItems;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + " GetCheckedItems");
                return null;
            }
        }
        /// <summary>
        /// async void, so callers cannot await it or see its exceptions. Every failure is caught
        /// and shown here.
        /// </summary>
        private async void ApplyPolicyObject(int id)
        {
            try
            {
                var obj = await PolicyObject.GetPolicyObject(id.ToString());
                if (obj != null)
                {
                    ProfileId.Text = obj.Id.ToString();
                    SmSText.Text = obj.SmSBody;
                    ProfileHeader.Text = obj.Header;
                    AllNewProposals.Checked = obj.AllNewProposals;
                    NewRenew.Checked = obj.NewRenew;
                    Proposals.Checked = obj.Proposals;
                    await FillPoTypeGrid();
                    UseIssueDate.Checked = obj.UseIssueDate;
                    UseCancelDate.Checked = obj.UseCancelDate;
                    UseExpireDate.Checked = obj.UseExpireDate;
                    AllRenewit.Checked = obj.AllRenewit;
                    RenewIt.Checked = obj.RenewIt;
                    NotRenewIt.Checked = obj.NotRenewIt;
                    UseDuration.Checked = obj.UseDuration;
                    UseGross.Checked = obj.UseGross;
                    AllValid.Checked = obj.AllValid;
                    PolicyValid.Checked = obj.PolicyValid;
                    PolicyNotValid.Checked = obj.PolicyNotValid;
                    AllEmail.Checked = obj.AllEmail;
                    HasEmail.Checked = obj.HasEmail;
                    NotHasEmail.Checked = obj.NotHasEmail;
                    PaidUnPaid.Checked = obj.PaidUnPaid;
                    PayedChk.Checked = obj.PayedChk;
                    UnPaidChk.Checked = obj.UnPaidChk;
                    AgentSelectCheck.Checked = obj.AgentSelectCheck;
                    // AgentsGrid is refilled only when agent selection is on. Otherwise the check
                    // at the end runs against whatever rows it already holds.
                    if (obj.AgentSelectCheck)
                    {
                        AgentsGrid.Visible = true;
                        await FillAgentsGrid();
                    }
                    PolicyPayment.Text = obj.PolicyPayment;
                    Salesman.Text = obj.Salesman;
                    Collector.Text = obj.Collector;
                    CustomerCategory.Text = obj.CustomerCategory;
                    CustomerPayment.Text = obj.CustomerPayment;
                    CustomerGroup1.Text = obj.CustomerGroup1;
                    CustomerGroup2.Text = obj.CustomerGroup2;
                    AgentCategory.Text = obj.AgentCategory;
                    AgentGroup1.Text = obj.AgentGroup1;
                    AgentGroup2.Text = obj.AgentGroup2;
                    FromDuration.Text = obj.FromDuration;
                    ToDuration.Text = obj.ToDuration;
                    FromGross.Text = obj.FromGross;
                    ΤοGross.Text = obj.ΤοGross;
                    AgentCodeException.Text = obj.AgentCodeException;
                    AgentCodeOnly.Text = obj.AgentCodeOnly;
                    // Every row is overwritten, and rows missing from the saved list are
                    // unchecked. Each grid must already hold its rows, or nothing is marked.
                    CheckItemsInIntGrid(AgentsGrid, obj.AgentsGrid, "Code");
                    CheckItemsInStringGrid(BranchGrid, obj.BranchGrid, "BranchCode");
                    // This grid is matched as integers on its BranchCode column, while BranchGrid
                    // is matched as strings.
                    CheckItemsInIntGrid(PolicyCategoryGrid, obj.PolicyCategoryGrid, "BranchCode");
                    CheckItemsInIntGrid(InscoGrid, obj.InscoGrid, "Code");
                    CheckItemsInStringGrid(ExistingCoverGrid, obj.ExistingCoverGrid, "BranchCode");
                    CheckItemsInStringGrid(NotExistingCoverGrid, obj.NotExistingCoverGrid, "BranchCode");
                    MessageBox.Show("Profile:" + Environment.NewLine + ProfileHeader.Text + " " + Environment.NewLine +" " + Environment.NewLine + "Εχει οριστεί. Συμπληρώστε τις Ημερομηνίες που επιθυμείτε.", "Ενημέρωση",MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + " LoadPolicyObject");
            }
        }
        private void CheckItemsInIntGrid(DataGridView dataGridView, List<int> checkedItems, string column)
        {
            try
            {
                foreach (DataGridViewRow row in dataGridView.Rows)
                {
                    // Convert.ToInt32 turns an empty cell into 0. A non-numeric cell throws and
                    // stops the loop, so the rows after it keep their previous state.
                    if (checkedItems.Contains(Convert.ToInt32(row.Cells[column].Value)))
                    {
                        row.Cells["Chk"].Value = true;
                    }
                    else
                    {
                        row.Cells["Chk"].Value = false;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + " CheckItemsInIntGrid");
            }
        }
        private void CheckItemsInStringGrid(DataGridView dataGridView, List<string> checkedItems, string column)
        {
            try
            {
                foreach (DataGridViewRow row in dataGridView.Rows)
                {
                    // Contains<object> uses object equality, so a string cell matches by value,
                    // but a non-string cell value such as a boxed int never matches.
                    if (checkedItems.Contains<object>(row.Cells[column].Value))
                    {
                        row.Cells["Chk"].Value = true;
                    }
                    else
                    {
                        row.Cells["Chk"].Value = false;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + " CheckItemsInStringGrid");
            }
        }
        /// <summary>
        /// Nothing is saved when CreatePolicyObject returns null.
        /// </summary>
        private async Task SaveProfileMethod()
        {
            try
            {
                var profile = CreatePolicyObject();
                if (profile != null)
                {
                    await profile.SavePolicyObjectAsync();
                    FillProfilesGrid();
                    MessageBox.Show("Profile Saved", "Ενημέρωση", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // The fields are cleared only after a successful save. An exception leaves
                    // them as they were.
                    ProfileId.Text = "0";
                    ProfileHeader.Text = "";
                    ProfileBody.Text = "";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + " SaveProfileMethod");
            }
        }
        private async Task Delete()
        {
            try
            {
                // Guards the SelectedRows[0] access below.
                if (ProfilesGrid.SelectedRows.Count == 0 || ProfilesGrid.Rows.Count == 0)
                {
                    MessageBox.Show("Δεν έχετε επιλέξει Profile", "Προσοχή", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // An empty Id cell throws here, and the exception is caught below.
                await PolicyObject.DeletePolicyObject(ProfilesGrid.SelectedRows[0].Cells["Id"].Value.ToString());
                MessageBox.Show("Profile Deleted", "Ενημέρωση", MessageBoxButtons.OK, MessageBoxIcon.Information);
                ProfileId.Text = "0";
                ProfileHeader.Text = "";
                ProfileBody.Text = "";               
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + " Delete");
            }
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
