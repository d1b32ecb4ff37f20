/*
 * Builds and runs the policy search behind this form. CreateSqlFilter turns the form's date
 * ranges, check boxes, combo texts, free-text fields and selection grids into a chain of " and
 * ..." SQL conditions. CreateSqlFilterNewRenew and CreateSqlFilterProposals add a payment-status
 * condition for each of the two kinds of policy. GetResultsToSend fills these into a two-part
 * UNION query by replacing placeholder words, fills further placeholders with optional columns
 * configured on Globals.Form1, and runs the query off the UI thread with the FilterParameters
 * list. CreateSqlFilter must run before the query because it rebuilds FilterParameters, which
 * AddFilterParameters then appends to.
 */
using Microsoft.Data.Sqlite;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
//Insurance
namespace InsuranceSmS
{
    public partial class PolicyForm : Form
    {
        /// <summary>
        /// CreateSqlFilter: Δημιουργία Filter για το Sql Statement</summary>
        /// <remarks>
        /// </remarks>
        /// <returns>String.Το Sql Filter μεταξύ 2 Πινάκας</returns>
        private string CreateSqlFilter()
        {
            // Every condition starts with " and " and ends with a newline, so the pieces can be
            // joined in any order and placed after an existing where clause. An option the user
            // left unset contributes an empty string.
            try
            {
                // The effective-date range applies on every search, because it has no Use check
                // box. Dates are written as eight digits (year, month, day, zero-padded), and
                // between includes both ends of the range.
                string SqlFilterEffectiveDateFrom = " and Fpolicy.EffectiveDate between '" + FromEffectiveDate.Value.ToString("yyyyMMdd") + "' and '" + ToEffectiveDate.Value.ToString("yyyyMMdd") + "'" + Environment.NewLine;
                // The issue, cancel and expiry ranges apply only when their Use box is ticked. The
                // same strings are spliced again into the cover subqueries further down, so those
                // subqueries see the same date limits.
                string SqlFilterIssueDateFrom = UseIssueDate.Checked ? " and Fpolicy.IssueDate  between '" + FromIssueDate.Value.ToString("yyyyMMdd") + "' and '" + ToIssueDate.Value.ToString("yyyyMMdd") + "'" + Environment.NewLine : "";
                string SqlFilterCancelDateFrom = UseCancelDate.Checked ? " and Fpolicy.CancelDate  between '" + FromCancelDate.Value.ToString("yyyyMMdd") + "' and '" + ToCancelDate.Value.ToString("yyyyMMdd") + "'" + Environment.NewLine : "";
                string SqlFilterExpireDateFrom = UseExpireDate.Checked ? " and Fpolicy.ExpDate  between '" + FromExpireDate.Value.ToString("yyyyMMdd") + "' and '" + ToExpireDate.Value.ToString("yyyyMMdd") + "'" + Environment.NewLine : "";
                string SqlFilterPolicyPayment = "";
                // For a payment type the combo text is split at commas, and the second piece, with
                // its parentheses removed, is compared unquoted. For example, "Cash,(3)" gives
                // words[1] "(3)" and so "Fpolicy.PaymentType=3". Text with no comma makes words[1]
                // throw, which the catch below turns into "error".
                if (!string.IsNullOrEmpty(PolicyPayment.Text))
                {
                    string[] words = PolicyPayment.Text.Split(',');
                    SqlFilterPolicyPayment = " and Fpolicy.PaymentType=" + words[1].Replace("(", "").Replace(")", "") + Environment.NewLine;
                }
                string SqlFilterSalesman = "";
                // Uses the same "text,(code)" split as the payment type, so the salesman combo
                // text must carry its code after the first comma.
                if (!string.IsNullOrEmpty(Salesman.Text))
                {
                    string[] words = Salesman.Text.Split(',');
                    SqlFilterSalesman = " and Fpolicy.Salesman=" + words[1].Replace("(", "").Replace(")", "") + Environment.NewLine;
                }
                string SqlFilterCollector = "";
                // Uses the same split again, for the collector code.
                if (!string.IsNullOrEmpty(Collector.Text))
                {
                    string[] words = Collector.Text.Split(',');
                    SqlFilterCollector = " and Fpolicy.Collector=" + words[1].Replace("(", "").Replace(")", "") + Environment.NewLine;
                }
                string SqlFilterRenewIt = "";
                // RenewIt is checked first, so if both boxes are ticked, RenewIt wins. If neither
                // is ticked, policies are not filtered on Renewit.
                if (RenewIt.Checked == true)
                {
                    SqlFilterRenewIt = " and Fpolicy.Renewit=1" + Environment.NewLine;
                }
                else if (NotRenewIt.Checked == true)
                {
                    SqlFilterRenewIt = " and Fpolicy.Renewit=0" + Environment.NewLine;
                }
                // What the user types goes to the query as parameters; the filter only names them.
                FilterParameters = new List<SqlParameter> { new SqlParameter("@FromDuration", FromDuration.Text), new SqlParameter("@ToDuration", ToDuration.Text), new SqlParameter("@FromGross", FromGross.Text), new SqlParameter("@ToGross", ToGross.Text) };
                // The Use boxes only decide whether these conditions name the parameters. The four
                // duration and gross parameters are always added to FilterParameters, holding the
                // text boxes' contents as typed.
                string SqlFilterApplyDuration = UseDuration.Checked ? " and Fpolicy.Duration between @FromDuration and @ToDuration" + Environment.NewLine : "";
                string SqlFilterApplyGross = UseGross.Checked ? " and Fpolicy.GrossPremium between @FromGross and @ToGross" + Environment.NewLine : "";
                string SqlFilterPolicyValid = "";
                // A policy counts as valid when it has no CancelDate. PolicyValid takes precedence
                // over PolicyNotValid, and neither box means no condition.
                if (PolicyValid.Checked == true)
                {
                    SqlFilterPolicyValid = " and (Fpolicy.CancelDate is null) " + Environment.NewLine;
                }
                else if (PolicyNotValid.Checked == true)
                {
                    SqlFilterPolicyValid = " and not (Fpolicy.CancelDate is null) " + Environment.NewLine;
                }
                // GetCheckedCoverAndBranches returns quoted codes such as "'A','C'", ready for an
                // in list. An empty result means nothing was ticked, and no branch condition is
                // added.
                string CheckedBranches = GetCheckedCoverAndBranches(BranchGrid);
                string SqlFilterBranches = CheckedBranches == "" ? "" : " and Fpolicy.Branch in (" + CheckedBranches + ")" + Environment.NewLine;
                // Insurance company codes come back unquoted, for example "3,7", so they are
                // compared as they stand.
                string CheckedInscos = GetCheckedInsco(InscoGrid);
                string SqlFilterInscos = CheckedInscos == "" ? "" : " and Fpolicy.Insco in (" + CheckedInscos + ")" + Environment.NewLine;
                // Reuses the branch helper, so the policy category grid must also have "chk" and
                // "BranchCode" columns.
                string CheckedPolicyCategory = GetCheckedCoverAndBranches(PolicyCategoryGrid);
                string SqlFilterPolicyCategory = CheckedPolicyCategory == "" ? "" : " and Fpolicy.Category in (" + CheckedPolicyCategory + ")" + Environment.NewLine;
                // Single quotes in the typed text are doubled so that the value stays inside the
                // SQL literal; for example, a'b becomes 'a''b'.
                string SqlFilterCustomerCategory = string.IsNullOrEmpty(CustomerCategory.Text) ? "" : " and Fcustomr.Category='" + CustomerCategory.Text.Replace("'", "''") + "'" + Environment.NewLine;
                string SqlFilterCustomerPayment = "";
                // Uses the same "text,(code)" split as the policy payment type, here on the
                // customer's payment type.
                if (!string.IsNullOrEmpty(CustomerPayment.Text))
                {
                    string[] words = CustomerPayment.Text.Split(',');
                    SqlFilterCustomerPayment = " and FCustomr.PaymentType=" + words[1].Replace("(", "").Replace(")", "") + Environment.NewLine;
                }
                // Customer group fields are matched exactly, with quotes doubled as for the
                // category.
                string SqlFilterCustomerGroup1 = string.IsNullOrEmpty(CustomerGroup1.Text) ? "" : " and Fcustomr.Group1='" + CustomerGroup1.Text.Replace("'", "''") + "'" + Environment.NewLine;
                string SqlFilterCustomerGroup2 = string.IsNullOrEmpty(CustomerGroup2.Text) ? "" : " and Fcustomr.Group2='" + CustomerGroup2.Text.Replace("'", "''") + "'" + Environment.NewLine;
                // Agent category and groups use the same exact, quote-doubled match on the Fagents
                // table.
                string SqlFilterAgentCategory = string.IsNullOrEmpty(AgentCategory.Text) ? "" : " and Fagents.Category='" + AgentCategory.Text.Replace("'", "''") + "'" + Environment.NewLine;
                string SqlFilterAgentGroup1 = string.IsNullOrEmpty(AgentGroup1.Text) ? "" : " and Fagents.Group1='" + AgentGroup1.Text.Replace("'", "''") + "'" + Environment.NewLine;
                string SqlFilterAgentGroup2 = string.IsNullOrEmpty(AgentGroup2.Text) ? "" : " and Fagents.Group2='" + AgentGroup2.Text.Replace("'", "''") + "'" + Environment.NewLine;
                // A comma-separated list of agent codes to exclude. Each code becomes its own
                // parameter through AddFilterParameters, and only the generated parameter names
                // appear in the SQL text.
                string SqlFilterAgentCodeException = string.IsNullOrEmpty(AgentCodeException.Text) ? "" : " and Fagents.Code not in (" + AddFilterParameters("@AgentCodeException", AgentCodeException.Text) + ")" + Environment.NewLine;
                // The list of codes to include uses a different name prefix from the exclusion
                // list, so the two sets of parameters never share a name.
                string SqlFilterAgentCodeOnly = string.IsNullOrEmpty(AgentCodeOnly.Text) ? "" : " and Fagents.Code in (" + AddFilterParameters("@AgentCodeOnly", AgentCodeOnly.Text) + ")" + Environment.NewLine;
                // The text returned from the agents grid is used as the body of an in list. An
                // empty string adds no condition.
                string SqlFilterAgentCodeIncGrid = AgentForm.GetCheckedAgents(AgentsGrid);
                SqlFilterAgentCodeIncGrid = SqlFilterAgentCodeIncGrid == "" ? "" : " and Fagents.Code in (" + SqlFilterAgentCodeIncGrid + ")" + Environment.NewLine;
                // The two cover grids are read separately: one for covers a policy must have, and
                // one for covers it must not have.
                string CheckedExistsCovers = GetCheckedCoverAndBranches(ExistingCoverGrid);
                string CheckedNotExistsCovers = GetCheckedCoverAndBranches(NotExistingCoverGrid);

                // Excludes every policy that has any of the ticked covers. The words poleffectve,
                // polexpre, poliss and polCancel are placeholders, replaced next by the same date
                // conditions as the outer filter. A date range that is not in use becomes an empty
                // string and simply disappears from the subquery.
                string FilterNotExistsCover = CheckedNotExistsCovers == "" ? "" : " and fpolicy.policycode not in (select fpolicy.policycode from fpolicy,fpocover where fpolicy.policycode=fpocover.policy poleffectve polexpre poliss polCancel  and cover in (" + CheckedNotExistsCovers + ")  )" + Environment.NewLine;
                FilterNotExistsCover = FilterNotExistsCover.Replace("poleffectve", SqlFilterEffectiveDateFrom);
                FilterNotExistsCover = FilterNotExistsCover.Replace("polexpre", SqlFilterExpireDateFrom);
                FilterNotExistsCover = FilterNotExistsCover.Replace("poliss", SqlFilterIssueDateFrom);
                FilterNotExistsCover = FilterNotExistsCover.Replace("polCancel", SqlFilterCancelDateFrom);
                FilterNotExistsCover = FilterNotExistsCover.Replace("andcoverin", CheckedExistsCovers);
                // Keeps only policies that have at least one ticked cover. Combined with the
                // condition above, ticking cover A here and cover B in the other grid gives
                // policies that hold A but not B.
                string FilterExistsCovers = CheckedExistsCovers == "" ? "" : " and fpolicy.policycode  in (select fpolicy.policycode from fpolicy,fpocover where fpolicy.policycode=fpocover.policy poleffectve polexpre poliss polCancel  and cover in (" + CheckedExistsCovers + ")  )" + Environment.NewLine;
                FilterExistsCovers = FilterExistsCovers.Replace("poleffectve", SqlFilterEffectiveDateFrom);
                FilterExistsCovers = FilterExistsCovers.Replace("polexpre", SqlFilterExpireDateFrom);
                FilterExistsCovers = FilterExistsCovers.Replace("poliss", SqlFilterIssueDateFrom);
                FilterExistsCovers = FilterExistsCovers.Replace("polCancel", SqlFilterCancelDateFrom);
                FilterExistsCovers = FilterExistsCovers.Replace("andcoverin", CheckedExistsCovers);
                string CustomerHasEmail = "";
                if (HasEmail.Checked == true)
                {
                    CustomerHasEmail = " and (Fcustomr.Email IS NOT NULL AND Fcustomr.Email LIKE '%_@_%._%')";
                }
                else if (NotHasEmail.Checked == true)
                {
                    CustomerHasEmail = " and (Fcustomr.Email IS  NULL OR Fcustomr.Email NOT LIKE '%_@_%._%' )";
                }
                // All pieces are joined with and, so their order changes only the SQL text, not
                // which rows match.
                string SqlFilterResults = SqlFilterEffectiveDateFrom + SqlFilterIssueDateFrom + SqlFilterCancelDateFrom + SqlFilterExpireDateFrom +
                    SqlFilterPolicyPayment + SqlFilterSalesman + SqlFilterCollector + SqlFilterRenewIt +
                    SqlFilterApplyDuration + SqlFilterApplyGross +
                    SqlFilterPolicyValid + SqlFilterBranches + SqlFilterInscos + SqlFilterPolicyCategory +
                    FilterNotExistsCover + FilterExistsCovers + SqlFilterCustomerCategory + SqlFilterCustomerPayment + SqlFilterCustomerGroup1 +
                    SqlFilterCustomerGroup2 + CustomerHasEmail + SqlFilterAgentCategory + SqlFilterAgentGroup1 +
                    SqlFilterAgentGroup2 + SqlFilterAgentCodeException + SqlFilterAgentCodeOnly + SqlFilterAgentCodeIncGrid;
                return SqlFilterResults;
            }
            catch (Exception ex)
            {
                // On any exception the message is shown and the sentinel "error" is returned in
                // place of a filter; GetResultsToSend checks for it and stops.
                MessageBox.Show(ex.Message + " Category_DropDown");
                return "error";
            }
        }
        /// <summary>
        /// AddFilterParameters: Κάθε κωδικός της λίστας (με κόμμα) γίνεται παράμετρος του Filter</summary>
        /// <returns>String.Τα ονόματα των παραμέτρων για το in (...), π.χ. "@Name0,@Name1" για "12,15"</returns>
        private string AddFilterParameters(string Name, string Codes)
        {
            // Called while CreateSqlFilter builds the filter, after the list has been recreated,
            // so these parameters join the duration and gross parameters of the same search. The
            // pieces are not trimmed: "12, 15" passes " 15", and a trailing comma adds a parameter
            // holding an empty string.
            string[] codes = Codes.Split(',');
            for (int i = 0; i < codes.Length; i++)
            {
                FilterParameters.Add(new SqlParameter(Name + i, codes[i]));
            }
            // Select with an index produces the same names, in the same order, as the loop above,
            // so each name in the in list matches the parameter just added.
            return string.Join(",", codes.Select((code, i) => Name + i));
        }
        /// <summary>
        /// CreateSqlFilterNewRenew: Δημιουργία Filter για το Sql Statement</summary>
        /// <remarks>
        /// </remarks>
        /// <returns>String.Το Sql Filter από πινακα Collections</returns>
        private string CreateSqlFilterNewRenew()
        {
            // Paid means the policy's transaction code has a zero balance in either the agent or
            // the customer balance view. Unpaid means a balance above 1, so a balance between 0
            // and 1, or a negative one, matches neither option. With neither box ticked, the
            // result is empty.
            try
            {
                string FilterPayStatus = "";
                if (PayedChk.Checked == true)
                {
                    FilterPayStatus = " and Fpolicy.transactioncode in " + Environment.NewLine + "(" + Environment.NewLine +
                         "	SELECT OWNERCODE FROM VAGE_BALANCE WHERE BALANCE=0 " + Environment.NewLine +
                        "	UNION " + Environment.NewLine +
                        "	SELECT OWNERCODE FROM VCUS_BALANCE WHERE BALANCE=0 )" + Environment.NewLine;
                }
                else if (UnPaidChk.Checked == true)
                {
                    FilterPayStatus = " and Fpolicy.transactioncode in " + Environment.NewLine + " (" + Environment.NewLine +
                        "	SELECT OWNERCODE FROM VAGE_BALANCE WHERE BALANCE>1 " + Environment.NewLine +
                        "	UNION " + Environment.NewLine +
                        "	SELECT OWNERCODE  FROM VCUS_BALANCE WHERE BALANCE>1 " + Environment.NewLine +
                        ")" + Environment.NewLine;
                }
                return FilterPayStatus;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return "error";
            }
        }
        /// <summary>
        /// CreateSqlFilterProposals: Δημιουργία Filter για το Sql Statement</summary>
        /// <remarks>
        /// </remarks>
        /// <returns>String.Το Sql Filter από πινακα Collections</returns>
        private string CreateSqlFilterProposals()
        {
            // Only the proposal half of the query uses this. It compares gross premium with the
            // summed credits, where a missing VSUM_OFFERS row counts as 0 through the left join
            // and ISNULL. Paid means an absolute difference under 1; for example, a premium of 100
            // with credits of 99.5 leaves 0.5, which counts as paid.
            try
            {
                string FilterPayStatus = "";
                if (PayedChk.Checked == true)
                {
                    FilterPayStatus = " and(  Fpolicy.policycode in " + Environment.NewLine + " (	select policycode FROM fpolicy  LEFT OUTER JOIN VSUM_OFFERS ON fpolicy.transactioncode=VSUM_OFFERS.ownercode,fpotype " + Environment.NewLine +
                                                "	where fpolicy.category=fpotype.code and fpotype.[Group] IN  ('RAG','AGR')" + Environment.NewLine +
                                                "	 and " + Environment.NewLine +
                                                "	 abs(" + Environment.NewLine +
                                                "				(" + Environment.NewLine +
                                                "					fpolicy.grosspremium-ISNULL(VSUM_OFFERS.credits,0)) " + Environment.NewLine +
                                                "				) < 1 " + Environment.NewLine +
                                                "		)" + Environment.NewLine +
                                                ")" + Environment.NewLine;
                }
                else if (UnPaidChk.Checked == true)
                {
                    // Unpaid takes the signed difference without abs, so it requires the premium
                    // to exceed the credits by more than 1. An overpaid proposal, or one short by
                    // exactly 1, falls under neither option.
                    FilterPayStatus = " and(  Fpolicy.policycode in " + Environment.NewLine + "	(" + Environment.NewLine +
                                                                 "		select policycode FROM fpolicy LEFT OUTER JOIN VSUM_OFFERS ON fpolicy.transactioncode=VSUM_OFFERS.ownercode,fpotype  " + Environment.NewLine +
                                                                 "		where fpolicy.category=fpotype.code and fpotype.[Group] IN  ('RAG','AGR')" + Environment.NewLine +
                                                                 "		 and" + Environment.NewLine +
                                                                 "			(" + Environment.NewLine +
                                                                 "				fpolicy.grosspremium-ISNULL(VSUM_OFFERS.credits,0)" + Environment.NewLine +
                                                                 "			) >1 " + Environment.NewLine +
                                                                 "	)" + Environment.NewLine +
                                                                 ")" + Environment.NewLine;
                }
                return FilterPayStatus;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return "error";
            }
        }

        /// <summary>
        /// * Μέθοδος GetResultsToSend
        /// * Σύνταξη της SQL Εντολής AND Προβολή του Αποτελέσματος στην φόρμα αποστολής
        /// </summary>
        private async System.Threading.Tasks.Task GetResultsToSend()
        {
            try
            {
                // Set before the work starts and restored in the finally block, whichever way the
                // method leaves.
                Cursor.Current = Cursors.AppStarting;
                // CreateSqlFilter must run first because it replaces FilterParameters. The query
                // below is run with whatever that list holds once all three builders have
                // finished.
                string SqlFilter = CreateSqlFilter();
                string PayedStatusNewRenew = CreateSqlFilterNewRenew();
                string PayedStatusProposals = CreateSqlFilterProposals();
                // Each builder has shown its error already; "error" is no filter to run.
                if (SqlFilter == "error" || PayedStatusNewRenew == "error" || PayedStatusProposals == "error") { return; }
                // Two selects joined by UNION: the first covers policy category groups NEW, PDV,
                // PIV, PNV and REN, and the second covers AGR, PAG, RAG and PCA. Each half is
                // capped at 20000 rows, and only customers with ComViaSms = 1 appear. Chk starts
                // as 1, so every row comes back already ticked. UNION needs both halves to keep
                // the same columns in the same order, which is why each optional column is always
                // replaced by something. The halves differ in the agent phone column they read and
                // in whether spaces are stripped from the mobile number.
                string Sql = "select\ttop 20000 CAST(1 AS BIT) as Chk," + Environment.NewLine +
               "Fpolicy.PolicyCode, Fpolicy.Customer as CustomerCode," + Environment.NewLine +
               "FCUSTOMR.Description as Customer," + Environment.NewLine +
               "(select isnull(REPLACE(FCUSADDR.Mobile, ' ', ''), '') from dbo.FCUSADDR where Fpolicy.Customer = FCUSADDR.Customer and FCUSADDR.PrimaryAddress = 1) as Mobile, " + Environment.NewLine +
               "(select Fcustomr.Description From dbo.FCUSTOMR where Fpolicy.Beneficiary = FCUSTOMR.Code) As Insured," + Environment.NewLine +
               "Fagents.Description as Agent," + Environment.NewLine +
               "isnull(Fagents.PhoneNo4, '') as AgentMobile," + Environment.NewLine +
               "Fpolicy.MasterPolicy,Fpolicy.Duration,Fpolicy.GrossPremium, Fpolicy.Characteristic as Plates,Fpolicy.EffectiveDate,fpolicy.ExpDate,fpolicy.IssueDate," + Environment.NewLine +
               "Fpolicy.EPaymentCode As InscoPayCode,Fpolicy.EPaymentCode as AgencyPayCode," + Environment.NewLine +
               "(select Description from FBRANCH where Fpolicy.Branch = FBRANCH.BranchCode)as BranchName,	" + Environment.NewLine +
               "(select Description from FINSCOMP where Fpolicy.InsCo = Finscomp.Code) as Insco, " + Environment.NewLine +
               " (select FileName from FBRANCH where BranchCode=Branch) as FBC," + Environment.NewLine +
               "PROSFONISI" + Environment.NewLine +
               "--fbc	   " + Environment.NewLine +
               "FbcFctr as Factory, " + Environment.NewLine +
               "fbcVle as CarValue, " + Environment.NewLine +
               "fbcCubicC as CarCC,  " + Environment.NewLine +
               "FbcCStom1 as [Custom1Label],  " + Environment.NewLine +
               "FbcCStom2 as [Custom2Label],  " + Environment.NewLine +
               "fbcFireAddress as FireAddress," + Environment.NewLine +
               "fbcFireCity as FireCity," + Environment.NewLine +
               "fbcFirePrefecture as FirePrefecture," + Environment.NewLine +
               "fbcFireArea as FireArea," + Environment.NewLine +
               "fbcFireTK as FireTK,  " + Environment.NewLine +
               "fbcFireField1 as FireField1," + Environment.NewLine +
               "fbcFireField2 as FireField2  " + Environment.NewLine +
               "from dbo.Fpolicy,dbo.FCUSTOMR,dbo.FAGENTS	" + Environment.NewLine +
               "where fpolicy.Customer = FCUSTOMR.Code and Fpolicy.Agent = FAGENTS.Code" + Environment.NewLine +
               "and FCUSTOMR.ComViaSms =1	" + Environment.NewLine +
               "and Fpolicy.Category in (select code from Fpotype where [Group] in ('NEW','PDV','PIV','PNV','REN')) " + Environment.NewLine +
               "SqlFilter PayedStatusNewRenew " + Environment.NewLine +
               "Union" + Environment.NewLine +

                "select	top 20000 CAST(1 AS BIT) as Chk," + Environment.NewLine +
               "Fpolicy.PolicyCode, Fpolicy.Customer as CustomerCode," + Environment.NewLine +
               "FCUSTOMR.Description as Customer," + Environment.NewLine +
               "(select isnull(FCUSADDR.Mobile, '') from FCUSADDR where Fpolicy.Customer = FCUSADDR.Customer and FCUSADDR.PrimaryAddress = 1) as Mobile, " + Environment.NewLine +
               "(select Fcustomr.Description From FCUSTOMR where Fpolicy.Beneficiary = FCUSTOMR.Code) As Insured," + Environment.NewLine +
               "Fagents.Description as Agent," + Environment.NewLine +
               "isnull(Fagents.PhoneNo2, '') as AgentMobile," + Environment.NewLine +
               "Fpolicy.MasterPolicy,Fpolicy.Duration,Fpolicy.GrossPremium, Fpolicy.Characteristic as Plates,Fpolicy.EffectiveDate,fpolicy.ExpDate,fpolicy.IssueDate," + Environment.NewLine +
               "Fpolicy.EPaymentCode As InscoPayCode,Fpolicy.EPaymentCode as AgencyPayCode," + Environment.NewLine +
               "(select Description from FBRANCH where Fpolicy.Branch = FBRANCH.BranchCode)as BranchName,	" + Environment.NewLine +
               "(select Description from FINSCOMP where Fpolicy.InsCo = Finscomp.Code) as Insco, " + Environment.NewLine +
               " (select FileName from FBRANCH where BranchCode=Branch) as FBC," + Environment.NewLine +
               "PROSFONISI" + Environment.NewLine +
               "--fbc	   " + Environment.NewLine +
               "FbcFctr as Factory, " + Environment.NewLine +
               "fbcVle as CarValue, " + Environment.NewLine +
               "fbcCubicC as CarCC,  " + Environment.NewLine +
               "FbcCStom1 as [Custom1Label],  " + Environment.NewLine +
               "FbcCStom2 as [Custom2Label],  " + Environment.NewLine +
               "fbcFireAddress as FireAddress," + Environment.NewLine +
               "fbcFireCity as FireCity," + Environment.NewLine +
               "fbcFirePrefecture as FirePrefecture," + Environment.NewLine +
               "fbcFireArea as FireArea," + Environment.NewLine +
               "fbcFireTK as FireTK,  " + Environment.NewLine +
               "fbcFireField1 as FireField1," + Environment.NewLine +
               "fbcFireField2 as FireField2  " + Environment.NewLine +
               "from dbo.Fpolicy,dbo.FCUSTOMR,dbo.FAGENTS	" + Environment.NewLine +
               "where fpolicy.Customer = FCUSTOMR.Code and Fpolicy.Agent = FAGENTS.Code" + Environment.NewLine +
               "and FCUSTOMR.ComViaSms =1	" + Environment.NewLine +
               "and Fpolicy.Category in (select code from Fpotype where [Group] in ('AGR','PAG','RAG','PCA')) " + Environment.NewLine +
               "SqlFilter PayedStatusProposals ";
                // Replace changes every occurrence, so both halves receive the same main filter.
                // Each half then gets its own payment-status placeholder.
                Sql = Sql.Replace("SqlFilter", SqlFilter);
                Sql = Sql.Replace("PayedStatusNewRenew", PayedStatusNewRenew);
                Sql = Sql.Replace("PayedStatusProposals", PayedStatusProposals);

                string SqlFilterProsfonisi = "";
                // When a column name is set on Globals.Form1, a Prosfonisi column is read from
                // fcusinfo for the customer. The trailing comma lets the next column follow it.
                // Otherwise the placeholder is removed and the column does not exist.
                if (!string.IsNullOrEmpty(Globals.Form1.Prosfonisi.Text))
                {
                    SqlFilterProsfonisi = " (select fcusinfo." + Globals.Form1.Prosfonisi.Text + "  from fcusinfo where fcustomr.code=fcusinfo.code) as Prosfonisi ,";
                }
                Sql = Sql.Replace("PROSFONISI", SqlFilterProsfonisi);

                // A car-related column is built in two steps. The inner word (here FCTRY) is
                // replaced with the configured column name, and then the placeholder in Sql is
                // replaced with the finished subquery. When no column is configured, the literal
                // '' keeps the alias in place, so both halves of the UNION keep the same shape.
                string SqlFilterFbcFactory = Globals.Form1.FactoryFbc.Text == "" ? "''" : "(select Top(1) ISNULL(FBCxxxx.[FCTRY], '') from FPOOBJ, FBCxxxx where fpolicy.PolicyCode = FPOOBJ.PolicyCode and FPOOBJ.FbcLinkCode = FBCxxxx.PolicyCode)";
                Sql = Sql.Replace("FbcFctr", SqlFilterFbcFactory.Replace("FCTRY", Globals.Form1.FactoryFbc.Text));
                string SqlFilterFbcCarValue = Globals.Form1.ValueFbc.Text == "" ? "''" : "(select Top(1) ISNULL(FBCxxxx.[Vle], '') from FPOOBJ, FBCxxxx where fpolicy.PolicyCode = FPOOBJ.PolicyCode and FPOOBJ.FbcLinkCode = FBCxxxx.PolicyCode)";
                Sql = Sql.Replace("fbcVle", SqlFilterFbcCarValue.Replace("Vle", Globals.Form1.ValueFbc.Text));
                string SqlFilterFbcCarCC = Globals.Form1.CcFbc.Text == "" ? "''" : "(select Top(1) ISNULL(FBCxxxx.[CubicC], '') from FPOOBJ, FBCxxxx where fpolicy.PolicyCode = FPOOBJ.PolicyCode and FPOOBJ.FbcLinkCode = FBCxxxx.PolicyCode)";
                Sql = Sql.Replace("fbcCubicC", SqlFilterFbcCarCC.Replace("CubicC", Globals.Form1.CcFbc.Text));
                string SqlFilterFbcCarCustom1 = Globals.Form1.FbcCarCustom1.Text == "" ? "''" : "(select Top(1) FBCxxxx.[CuStom_1] from FPOOBJ, FBCxxxx where fpolicy.PolicyCode = FPOOBJ.PolicyCode and FPOOBJ.FbcLinkCode = FBCxxxx.PolicyCode)";
                Sql = Sql.Replace("FbcCStom1", SqlFilterFbcCarCustom1.Replace("CuStom_1", Globals.Form1.FbcCarCustom1.Text));
                // The alias is replaced only when a label is configured; otherwise the column
                // keeps the name Custom1Label. The alias is bracketed in the SQL, so a label
                // containing spaces still works.
                if (Globals.Form1.FbcCarCustom1Label.Text != "")
                {
                    Sql = Sql.Replace("Custom1Label", Globals.Form1.FbcCarCustom1Label.Text);
                }
                string SqlFilterFbcCarCustom2 = Globals.Form1.FbcCarCustom2.Text == "" ? "''" : "(select Top(1) FBCxxxx.[CuStom_2] from FPOOBJ, FBCxxxx where fpolicy.PolicyCode = FPOOBJ.PolicyCode and FPOOBJ.FbcLinkCode = FBCxxxx.PolicyCode)";
                Sql = Sql.Replace("FbcCStom2", SqlFilterFbcCarCustom2.Replace("CuStom_2", Globals.Form1.FbcCarCustom2.Text));
                if (Globals.Form1.FbcCarCustom2Label.Text != "")
                {
                    Sql = Sql.Replace("Custom2Label", Globals.Form1.FbcCarCustom2Label.Text);
                }
                // This must run after every car subquery has been inserted and before any fire
                // subquery is. "FBCxxxx" is also a prefix of "FBCxxxxFire", so running it later
                // would turn the fire table placeholder into the car table name followed by
                // "Fire".
                Sql = Sql.Replace("FBCxxxx", Globals.Form1.IwCarFbc.Text);
                string SqlFilterFbcFireFireAddress = "";
                string SqlFilterFbcFireFireCity = "";
                string SqlFilterFbcFireFirePrefecture = "";
                string SqlFilterFbcFireFireArea = "";
                string SqlFilterFbcFireFireTK = "";
                string SqlFilterFbcFireFireField1 = "";
                string SqlFilterFbcFireFireField2 = "";
                // The fire columns follow the same two-step pattern as the car columns, reading
                // from the FBCxxxxFire placeholder table, which is replaced at the end.
                SqlFilterFbcFireFireAddress = Globals.Form1.FireAddressFbc.Text == "" ? "''" : "(select Top(1) ISNULL(FBCxxxxFire.[FADDRS], '') from FPOOBJ, FBCxxxxFire where fpolicy.PolicyCode = FPOOBJ.PolicyCode and FPOOBJ.FbcLinkCode = FBCxxxxFire.PolicyCode)";
                Sql = Sql.Replace("fbcFireAddress", SqlFilterFbcFireFireAddress.Replace("FADDRS", Globals.Form1.FireAddressFbc.Text));
                SqlFilterFbcFireFireCity = Globals.Form1.FireCityFbc.Text == "" ? "''" : "(select Top(1) ISNULL(FBCxxxxFire.[FCITY], '') from FPOOBJ, FBCxxxxFire where fpolicy.PolicyCode = FPOOBJ.PolicyCode and FPOOBJ.FbcLinkCode = FBCxxxxFire.PolicyCode)";
                Sql = Sql.Replace("fbcFireCity", SqlFilterFbcFireFireCity.Replace("FCITY", Globals.Form1.FireCityFbc.Text));
                SqlFilterFbcFireFirePrefecture = Globals.Form1.FirePrefectureFbc.Text == "" ? "''" : "(select Top(1) ISNULL(FBCxxxxFire.[FPREF], '') from FPOOBJ, FBCxxxxFire where fpolicy.PolicyCode = FPOOBJ.PolicyCode and FPOOBJ.FbcLinkCode = FBCxxxxFire.PolicyCode)";
                Sql = Sql.Replace("fbcFirePrefecture", SqlFilterFbcFireFirePrefecture.Replace("FPREF", Globals.Form1.FirePrefectureFbc.Text));
                SqlFilterFbcFireFireArea = Globals.Form1.FireAreaFbc.Text == "" ? "''" : "(select Top(1) ISNULL(FBCxxxxFire.[FAREA], '') from FPOOBJ, FBCxxxxFire where fpolicy.PolicyCode = FPOOBJ.PolicyCode and FPOOBJ.FbcLinkCode = FBCxxxxFire.PolicyCode)";
                Sql = Sql.Replace("fbcFireArea", SqlFilterFbcFireFireArea.Replace("FAREA", Globals.Form1.FireAreaFbc.Text));
                SqlFilterFbcFireFireTK = Globals.Form1.FireTkFbc.Text == "" ? "''" : "(select Top(1) ISNULL(FBCxxxxFire.[FTKK], '') from FPOOBJ, FBCxxxxFire where fpolicy.PolicyCode = FPOOBJ.PolicyCode and FPOOBJ.FbcLinkCode = FBCxxxxFire.PolicyCode)";
                Sql = Sql.Replace("fbcFireTK", SqlFilterFbcFireFireTK.Replace("FTKK", Globals.Form1.FireTkFbc.Text));
                SqlFilterFbcFireFireField1 = Globals.Form1.FireField1Fbc.Text == "" ? "''" : "(select Top(1) ISNULL(FBCxxxxFire.[FFLD1], '') from FPOOBJ, FBCxxxxFire where fpolicy.PolicyCode = FPOOBJ.PolicyCode and FPOOBJ.FbcLinkCode = FBCxxxxFire.PolicyCode)";
                Sql = Sql.Replace("fbcFireField1", SqlFilterFbcFireFireField1.Replace("FFLD1", Globals.Form1.FireField1Fbc.Text));
                SqlFilterFbcFireFireField2 = Globals.Form1.FireField2Fbc.Text == "" ? "''" : "(select Top(1) ISNULL(FBCxxxxFire.[FFLD2], '') from FPOOBJ, FBCxxxxFire where fpolicy.PolicyCode = FPOOBJ.PolicyCode and FPOOBJ.FbcLinkCode = FBCxxxxFire.PolicyCode)";
                Sql = Sql.Replace("fbcFireField2", SqlFilterFbcFireFireField2.Replace("FFLD2", Globals.Form1.FireField2Fbc.Text));
                Sql = Sql.Replace("FBCxxxxFire", Globals.Form1.IwFireFbc.Text);

                // The query runs on a thread-pool thread, so the form stays responsive. After the
                // await, the grid and tab updates below run back in the form's context. The SQL
                // and the accumulated parameters are passed together.
                DataTable results = await System.Threading.Tasks.Task.Run(() => Globals.MainSqlToTableNewConnection("MainSql", Sql, FilterParameters.ToArray()));
                // With rows, the results and send tabs are added once each (the Contains checks
                // stop duplicates), and the results tab is selected by its name "ResultsTab". The
                // Apply button turns green; with no rows, both tabs are removed, the grid is
                // cleared, and Apply turns red.
                if (results.Rows.Count > 0)
                {
                    ResultsGrid.DataSource = results;
                    if (!MainTab.TabPages.Contains(ResultsTab))
                    {
                        MainTab.TabPages.Add(ResultsTab);
                    }
                    if (!MainTab.TabPages.Contains(SendTab))
                    {
                        MainTab.TabPages.Add(SendTab);
                    }
                    MainTab.Refresh();
                    MainTab.SelectedTab = MainTab.TabPages["ResultsTab"];
                    ModifyResultsGrid();
                    Apply.ForeColor = Color.DarkGreen;
                }
                else
                {
                    if (MainTab.TabPages.Contains(ResultsTab))
                    {
                        MainTab.TabPages.Remove(ResultsTab);
                    }
                    if (MainTab.TabPages.Contains(SendTab))
                    {
                        MainTab.TabPages.Remove(SendTab);
                    }
                    MainTab.Refresh();
                    ResultsGrid.DataSource = null;
                    ResultsGrid.Refresh();
                    Apply.ForeColor = Color.Red;
                }
            }
            catch (Exception ex)
            {
                // Any failure while building or running the query ends here, and the message is
                // shown with the method name appended.
                MessageBox.Show(ex.Message + " GetResultsToSend");
            }
            finally
            {
                // Restores the cursor set at the start, including on the early return when a
                // builder returned "error".
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// * Μέθοδος GetCheckedCoverAndBranches
        /// * Σύνταξη της Πρότασης που θα δείχνει τις επιλεγμένες Λιννιες Προϊόντων AND Raports
        /// * 
        /// * @return Πρόταση επιλεγμένων Λινιών Προϊόντος
        /// </summary>
        private string GetCheckedCoverAndBranches(DataGridView dataGridView)
        {
            // Each row whose "chk" cell converts to true adds its BranchCode in single quotes,
            // followed by a comma, and the last comma is then cut off. For example, ticked rows A
            // and C give "'A','C'". With nothing ticked the result is "", which callers treat as
            // no condition.
            try
            {
                string Filter = "";
                foreach (DataGridViewRow r in dataGridView.Rows)
                {
                    if (Convert.ToBoolean(r.Cells["chk"].Value))
                    {
                        Filter = Filter + "'" + r.Cells["BranchCode"].Value.ToString() + "',";
                    }
                }
                Filter = Filter != "" ? Filter.Substring(0, Filter.Length - 1) : "";
                return Filter;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return "error";
            }
        }
        /// <summary>
        /// * Μέθοδος GetCheckedInsco
        /// * Σύνταξη της Πρότασης που θα δείχνει τις επιλεγμένες Ασφαλιστικές
        /// * 
        /// * @return Πρόταση επιλεγμένων Ασφαλιστικών
        /// </summary>
        private string GetCheckedInsco(DataGridView dataGridView)
        {
            // Works like GetCheckedCoverAndBranches but reads the "Code" column and adds no
            // quotes, so ticked companies 3 and 7 give "3,7".
            try
            {
                string Filter = "";
                foreach (DataGridViewRow r in dataGridView.Rows)
                {
                    if (Convert.ToBoolean(r.Cells["chk"].Value))
                    {
                        Filter = Filter + r.Cells["Code"].Value.ToString() + ",";
                    }
                }
                Filter = Filter != "" ? Filter.Substring(0, Filter.Length - 1) : "";
                return Filter;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return "error";
            }
        }
        /* 
           FillExistingCoverGrid
        */
        private async void FillExistingCoverGrid(string Branch)
        {
            // Because the method is async void, exceptions cannot reach the caller; they are shown
            // in a message box here, and the cursor is reset in finally. The cover code is aliased
            // as BranchCode so that GetCheckedCoverAndBranches can read this grid. Chk starts at
            // 0, so no cover is preselected.
            try
            {
                Cursor.Current = Cursors.AppStarting;
                string sql = "select CAST(0 AS BIT) as Chk,fbranch.Description as Branch,Cover as BranchCode,FbrCover.Description from dbo.FbrCover,dbo.FBRANCH where fbranch.BranchCode=FBRCOVER.Branch and fbranch.Inactive=0";
                // An empty branch lists the covers of every active branch. Otherwise the branch is
                // matched on its description, with single quotes doubled.
                if (!string.IsNullOrEmpty(Branch))
                {
                    sql = sql + " and fbranch.Description='" + Branch.Replace("'", "''") + "'";
                }
                DataTable dataTable = await System.Threading.Tasks.Task.Run(() => Globals.MainSqlToTableNewConnection("MainSql", sql));
                ExistingCoverGrid.DataSource = dataTable;
                ExistingCoverGrid.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
                ExistingCoverGrid.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                // The grid must be editable so the user can tick the Chk check boxes.
                ExistingCoverGrid.ReadOnly = false;
                ExistingCoverGrid.Columns["Chk"].HeaderText = "Επιλογή";
                ExistingCoverGrid.Columns["Chk"].DisplayIndex = 0;
                ExistingCoverGrid.Columns["Chk"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                ExistingCoverGrid.Columns["Chk"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                ExistingCoverGrid.Columns["Chk"].AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
                ExistingCoverGrid.Columns["Branch"].HeaderText = "Κλάδος";
                ExistingCoverGrid.Columns["Branch"].DisplayIndex = 1;
                ExistingCoverGrid.Columns["Branch"].Width = 110;
                ExistingCoverGrid.Columns["Branch"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                ExistingCoverGrid.Columns["Branch"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                ExistingCoverGrid.Columns["BranchCode"].HeaderText = "Κωδικός";
                ExistingCoverGrid.Columns["BranchCode"].DisplayIndex = 2;
                ExistingCoverGrid.Columns["BranchCode"].Width = 60;
                ExistingCoverGrid.Columns["BranchCode"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                ExistingCoverGrid.Columns["BranchCode"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                // The description column takes the width left after a fixed allowance of 230 for
                // the other columns; for example, a panel 600 wide gives 370.
                int cwidth = ExistingCoversPanel.Width - 230;
                ExistingCoverGrid.Columns["Description"].HeaderText = "Κάλυψη";
                ExistingCoverGrid.Columns["Description"].DisplayIndex = 3;
                ExistingCoverGrid.Columns["Description"].Width = cwidth;
                ExistingCoverGrid.Columns["Description"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                ExistingCoverGrid.Columns["Description"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + " FillExistingCoverGrid");
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
    }
}
