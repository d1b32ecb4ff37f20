/*
 * Moves saved SMS filter profiles between PolicyObject storage and the policy form's controls.
 * ApplyPolicyObject fetches a profile by id and pushes its flags and texts into the form. It then
 * uses the two CheckItems helpers to tick the Chk column of grid rows whose key appears in the
 * profile's saved lists. GetCheckedStringItems reads ticked rows back out as strings.
 * SaveProfileMethod builds a profile from the form through CreatePolicyObject, saves it and
 * refreshes the profiles grid, and Delete removes the row selected in ProfilesGrid; both then
 * reset the id, header and body fields.
 */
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
        /// Collects the Column value of each row whose Chk cell converts to true; an empty Chk cell
        /// converts to false and is skipped. A ticked row with an empty Column cell throws on
        /// ToString. The exception is caught, a message is shown and null is returned, so callers
        /// must handle a null list.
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
                // With nothing ticked the list is never empty but holds the single entry "0". For
                // example, no ticks gives ["0"], and ticks on rows with codes "A" and "B" give
                // ["A","B"].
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
        /// Being async void, callers cannot await this or see its errors, so every failure is
        /// reported here. A null profile leaves the form unchanged and shows no message.
        /// </summary>
        private async void ApplyPolicyObject(int id)
        {
            try
            {
                var profile = await PolicyObject.GetPolicyObject(id.ToString());
                if (profile != null)
                {
                    ProfileId.Text = profile.Id.ToString();
                    SmSText.Text = profile.SmSBody;
                    ProfileHeader.Text = profile.Header;
                    AllNewProposals.Checked = profile.AllNewProposals;
                    NewRenew.Checked = profile.NewRenew;
                    Proposals.Checked = profile.Proposals;
                    // Awaited, so the grid refill finishes before the remaining fields are
                    // assigned.
                    await FillPoTypeGrid();
                    UseIssueDate.Checked = profile.UseIssueDate;
                    UseCancelDate.Checked = profile.UseCancelDate;
                    UseExpireDate.Checked = profile.UseExpireDate;
                    AllRenewit.Checked = profile.AllRenewit;
                    RenewIt.Checked = profile.RenewIt;
                    NotRenewIt.Checked = profile.NotRenewIt;
                    UseDuration.Checked = profile.UseDuration;
                    UseGross.Checked = profile.UseGross;
                    AllValid.Checked = profile.AllValid;
                    PolicyValid.Checked = profile.PolicyValid;
                    PolicyNotValid.Checked = profile.PolicyNotValid;
                    AllEmail.Checked = profile.AllEmail;
                    HasEmail.Checked = profile.HasEmail;
                    NotHasEmail.Checked = profile.NotHasEmail;
                    PaidUnPaid.Checked = profile.PaidUnPaid;
                    PayedChk.Checked = profile.PayedChk;
                    UnPaidChk.Checked = profile.UnPaidChk;
                    AgentSelectCheck.Checked = profile.AgentSelectCheck;
                    // AgentsGrid is shown and refilled only when the flag is set. Otherwise it
                    // keeps whatever rows it already has, and the tick pass below runs against
                    // those.
                    if (profile.AgentSelectCheck)
                    {
                        AgentsGrid.Visible = true;
                        await FillAgentsGrid();
                    }
                    PolicyPayment.Text = profile.PolicyPayment;
                    Salesman.Text = profile.Salesman;
                    Collector.Text = profile.Collector;
                    CustomerCategory.Text = profile.CustomerCategory;
                    CustomerPayment.Text = profile.CustomerPayment;
                    CustomerGroup1.Text = profile.CustomerGroup1;
                    CustomerGroup2.Text = profile.CustomerGroup2;
                    AgentCategory.Text = profile.AgentCategory;
                    AgentGroup1.Text = profile.AgentGroup1;
                    AgentGroup2.Text = profile.AgentGroup2;
                    FromDuration.Text = profile.FromDuration;
                    ToDuration.Text = profile.ToDuration;
                    FromGross.Text = profile.FromGross;
                    ToGross.Text = profile.ToGross;
                    AgentCodeException.Text = profile.AgentCodeException;
                    AgentCodeOnly.Text = profile.AgentCodeOnly;
                    // Each helper catches its own errors, so a failure in one grid stops only that
                    // grid's pass. The remaining grids and the confirmation message still run.
                    CheckItemsInIntGrid(AgentsGrid, profile.AgentsGrid, "Code");
                    CheckItemsInStringGrid(BranchGrid, profile.BranchGrid, "BranchCode");
                    CheckItemsInIntGrid(PolicyCategoryGrid, profile.PolicyCategoryGrid, "BranchCode");
                    CheckItemsInIntGrid(InscoGrid, profile.InscoGrid, "Code");
                    CheckItemsInStringGrid(ExistingCoverGrid, profile.ExistingCoverGrid, "BranchCode");
                    CheckItemsInStringGrid(NotExistingCoverGrid, profile.NotExistingCoverGrid, "BranchCode");
                    MessageBox.Show("Profile:" + Environment.NewLine + ProfileHeader.Text + " " + Environment.NewLine +" " + Environment.NewLine + "Εχει οριστεί. Συμπληρώστε τις Ημερομηνίες που επιθυμείτε.", "Ενημέρωση",MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + " LoadPolicyObject");
            }
        }
        /// <summary>
        /// Overwrites Chk on every row with whether the key, converted to int, is in checkedItems,
        /// so earlier ticks do not survive. Convert.ToInt32 turns an empty cell into 0 and throws
        /// on non-numeric text, which ends the pass and leaves later rows unchanged. Example: list
        /// [3,7] over rows 3, 5, 7 gives ticked, unticked, ticked.
        /// </summary>
        private void CheckItemsInIntGrid(DataGridView dataGridView, List<int> checkedItems, string column)
        {
            try
            {
                foreach (DataGridViewRow row in dataGridView.Rows)
                {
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
        /// <summary>
        /// Contains&lt;object&gt; compares each entry with the cell's object through Equals. Only
        /// cells holding strings can match, so a cell holding the number 5 is not ticked for "5". A
        /// null list throws on the first row, and the grid is then left untouched.
        /// </summary>
        private void CheckItemsInStringGrid(DataGridView dataGridView, List<string> checkedItems, string column)
        {
            try
            {
                foreach (DataGridViewRow row in dataGridView.Rows)
                {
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
        /// Returns a Task so the caller can await it. When CreatePolicyObject gives null, nothing
        /// is saved and no message appears.
        /// </summary>
        private async Task SaveProfileMethod()
        {
            try
            {
                var profile = CreatePolicyObject();
                if (profile != null)
                {
                    await profile.SavePolicyObjectAsync();
                    // Runs only after the save completes, so the grid lists the saved profile. If
                    // the save throws, this and the field reset are skipped and the form keeps its
                    // values.
                    FillProfilesGrid();
                    MessageBox.Show("Profile Saved", "Ενημέρωση", MessageBoxButtons.OK, MessageBoxIcon.Information);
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
                // Both checks guard SelectedRows[0] below, which would throw with no selection.
                if (ProfilesGrid.SelectedRows.Count == 0 || ProfilesGrid.Rows.Count == 0)
                {
                    MessageBox.Show("Δεν έχετε επιλέξει Profile", "Προσοχή", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // An empty Id cell throws on ToString; the catch below reports it, and the form
                // fields are then not reset.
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
        /// <summary>
        /// Owned components are released only when disposing is true. The base class is disposed in
        /// every case.
        /// </summary>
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
