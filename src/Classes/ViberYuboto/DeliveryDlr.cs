/*
 * Polls delivery reports for messages registered in the last five days and writes each report's
 * status back to dbo.FIMessages. CheckCallDlr reads the MessageIds, and for each one awaits
 * GetDlrResponseAsync, which sends an HTTP GET with the API key from the main form and
 * deserializes the JSON into a DlrResponse. UpdateMessageWithDlr then takes that report's SMS and
 * Viber entries and updates the matching row. Ids are handled one after another. Every method
 * reports errors in a dialog instead of throwing, and a failed request yields null, which is
 * skipped.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace InsuranceSmS.Classes.ViberYuboto
{
    /// <summary>
    /// One channel's entry in a report; only channel, status and dlrDate are used when the row is
    /// updated.
    /// </summary>
    public class Dlr
    {
        public string channel { get; set; }
        public string status { get; set; }

        public string cost { get; set; }
        public string text { get; set; }
        public string submitDate { get; set; }

        public string dlrDate { get; set; }
    }

    public class DlrResponse
    {
        public int ErrorCode { get; set; }
        public string ErrorMessage { get; set; }
        public string id { get; set; }
        public string phonenumber { get; set; }
        public string option1 { get; set; }
        public string option2 { get; set; }

        /// <summary>
        /// Null when the report has no entries, in which case UpdateMessageWithDlr writes nothing.
        /// </summary>
        public List<Dlr> Dlr { get; set; }


        public DlrResponse()
        {

        }

        public static async Task CheckCallDlr()
        {
            try
            {
                // Covers midnight five days ago up to, but not including, today's midnight, so a
                // run on day 10 checks days 5 to 9 and leaves today's messages out.
                string sql = "SELECT MessageId FROM dbo.FIMessages" + Environment.NewLine +
                        "WHERE RegDate >= CAST(GETDATE() - 5 AS DATE)" + Environment.NewLine +
                        "AND RegDate<CAST(GETDATE() AS DATE);";

                // Run database call on a separate thread
                DataTable ListDt = await Task.Run(() =>
                {
                    return Globals.MainSqlToTableNewConnection("MainSql", sql);
                });
                if (ListDt.Rows.Count > 0)
                {
                    foreach (DataRow dr in ListDt.Rows)
                    {
                        string Id = dr["MessageId"].ToString();
                        // A NULL MessageId becomes an empty string through DBNull.ToString, so
                        // such rows send no request.
                        if (!string.IsNullOrEmpty(Id))
                        {
                            // Each request and update is awaited before the next id starts.
                            DlrResponse dlrResponse = await GetDlrResponseAsync(Id);
                            if (dlrResponse != null)
                            {
                                await dlrResponse.UpdateMessageWithDlr();
                            }

                        }
                    }


                }
                ListDt.Dispose();
            }
            catch (Exception ex)
            {
                // The dialog text ends with the method name, and the caller's await completes
                // normally.
                MessageBox.Show(ex.Message + " CheckCallDlr");
            }
            
        }

        private static async Task<DlrResponse> GetDlrResponseAsync(string id)
        {
            try
            {
                string ViberAPIKey = "";
                // Invoke runs the read on the thread that owns the text box and waits for it,
                // because code after an await may be on another thread.
                Globals.Form1.ViberAPIKey.Invoke(new MethodInvoker(delegate ()
                {
                    ViberAPIKey = Globals.Form1.ViberAPIKey.Text;
                }));
                DlrResponse dlrResponse = new DlrResponse();
                // With setting S, id 42 and key K, the request goes to S?id=42&apiKey=K.
                string url = System.Configuration.ConfigurationManager.AppSettings["ViberDlrAddress"] + "?id=" + id + "&apiKey=" + ViberAPIKey;

                using (HttpClient client = new HttpClient())
                {
                    try
                    {
                        // Send the GET request and get the response
                        HttpResponseMessage response = await client.GetAsync(url);
                        // Ensure success (200 OK status)
                        response.EnsureSuccessStatusCode();
                        // Read the response content as a string
                        string jsonResponse = await response.Content.ReadAsStringAsync();
                        // Deserialize the JSON response into a Response object
                        dlrResponse = JsonConvert.DeserializeObject<DlrResponse>(jsonResponse);
                    }
                    catch (HttpRequestException ex)
                    {
                        // EnsureSuccessStatusCode throws this for a non-success status, so both
                        // that and network failures end as null.
                        MessageBox.Show("Request error: " + ex.Message);
                        dlrResponse = null;
                    }
                }
                return dlrResponse;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + " GetDlrResponseAsync");
                return null;
            }
        }

        /// <summary>
        /// Keeps the last SMS entry and the last VIBER entry, because a later entry of the same
        /// channel replaces an earlier one. Other channels are ignored. A null channel throws, and
        /// the catch leaves the row unchanged.
        /// </summary>
        public async Task UpdateMessageWithDlr()
        {
            try
            {
                string sql, ViberStatusDescription , ViberLastUpdate, SMSStatusDescription , SMSLastUpdate;
                // The empty defaults mean that a channel missing from the report stores '' as its
                // description and NULL as its date.
                ViberStatusDescription = "" ; ViberLastUpdate = ""; SMSStatusDescription = ""; SMSLastUpdate = "";

                Dlr dlrViber = null;
                Dlr dlrSMS = null;

                if (this.Dlr == null)
                {
                    return;
                }
                foreach (Dlr dlr in this.Dlr)
                {
                    if (dlr.channel.Equals("SMS", StringComparison.OrdinalIgnoreCase))
                    {
                        dlrSMS = dlr;
                    }
                    else if (dlr.channel.Equals("VIBER", StringComparison.OrdinalIgnoreCase))
                    {
                        dlrViber = dlr;
                    }

                }
                if (dlrViber != null)
                {
                    ViberStatusDescription = dlrViber.status;
                    // Becomes null when the date cannot be parsed; it is then written as NULL, as is
                    // the date of a channel the report lacks.
                    ViberLastUpdate = ConvertToFormattedDateTime(dlrViber.dlrDate);
                }

                if (dlrSMS != null)
                {
                    SMSStatusDescription = dlrSMS.status;
                    SMSLastUpdate = ConvertToFormattedDateTime(dlrSMS.dlrDate);
                }

                // Updates only a non-reply row with this MessageId, and does nothing if none
                // exists. The dates are quoted in yyyyMMdd HH:mm:ss form, and an empty date
                // becomes the literal NULL. ErrorCode is an int, so it goes in unquoted.
                sql = "If exists (select 1 from dbo.FIMessages where MessageId='" + EscapeSql(this.id) + "' and IsReply=0 )" + Environment.NewLine +
                        "Begin" + Environment.NewLine +
                        " Begin Transaction" + Environment.NewLine +
                        "    Update dbo.FIMessages " + Environment.NewLine +
                        "    set" + Environment.NewLine +
                        $"    ErrorCode={this.ErrorCode} " + Environment.NewLine +
                        "   ,ErrorDescription='" + EscapeSql(ErrorMessage) + "' " + Environment.NewLine +
                        "   ,ViberStatusDescription='" + EscapeSql(ViberStatusDescription) + "' " + Environment.NewLine +
                        "   ,ViberLastUpdate=" + (string.IsNullOrEmpty(ViberLastUpdate) ? "NULL" : "'" + ViberLastUpdate + "'") + " " + Environment.NewLine +
                        "   ,SMSStatusDescription='" + EscapeSql(SMSStatusDescription) + "' " + Environment.NewLine +
                        "   ,SMSLastUpdate=" + (string.IsNullOrEmpty(SMSLastUpdate) ? "NULL" : "'" + SMSLastUpdate + "'") + " " + Environment.NewLine +
                        "   where IsReply=0 and MessageId='" + EscapeSql(this.id) + "'" + Environment.NewLine +
                        " Commit Transaction" + Environment.NewLine +
                        "End"
                        ;
                await Task.Run(() =>
                {
                    Globals.MainSqlSimpleNewConnection("MainSql", sql);
                });
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + " UpdateMessageWithDlr");
            }
        }
            
        /// <summary>
        /// TryParse reads the text with the current culture. The yyyyMMdd HH:mm:ss output is the
        /// unseparated form that SQL Server reads the same way under any language setting.
        /// </summary>
        public static string ConvertToFormattedDateTime(string dateTimeString)
        {

            try
            {
                DateTime dateTime;
                // A null or unreadable string makes TryParse return false, which gives null.
                if (DateTime.TryParse(dateTimeString, out dateTime))
                {
                    return dateTime.ToString("yyyyMMdd HH:mm:ss");
                }
                else
                {
                    // Handle the case where the string can't be parsed
                    return null;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + "ConvertToFormattedDateTime");
                return null;
            }


        }

        /// <summary>
        /// Doubles single quotes, so it's becomes it''s. Null becomes an empty string, so a null
        /// field is stored as '' instead of NULL.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }
    }
}
