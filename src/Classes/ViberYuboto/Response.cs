/*
 * Holds the reply to a send request and writes its outcome onto the dbo.FIMessages row whose Code
 * matches. UpdateViberResponse uses only the first Message entry's Id and Status, together with
 * the top-level ErrorCode and ErrorMessage. Storing that Id as MessageId is what lets the
 * delivery-report poll find the row later. Any error, including a null or empty Message list, is
 * shown in a dialog, and the row stays unchanged.
 */
using Microsoft.SqlServer.Server;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace InsuranceSmS.Classes.ViberYuboto
{
    public class Response
    {
        public int ErrorCode { get; set; }
        public string ErrorMessage { get; set; }
        public List<Message> Message { get; set; }

        public async Task UpdateViberResponse(string FIMessagesCode)
        {
            try
            {
                string sql = "Begin Transaction" + Environment.NewLine +
                        "    Update dbo.FIMessages " + Environment.NewLine +
                        "   set MessageId='" + EscapeSql(this.Message[0].Id) + "' " + Environment.NewLine +
                        $"   ,ErrorCode={this.ErrorCode} " + Environment.NewLine +
                        "   ,ErrorDescription='" + EscapeSql(ErrorMessage) + "' " + Environment.NewLine +
                        "   ,ViberStatusDescription='" + EscapeSql(this.Message[0].Status) + "' " + Environment.NewLine +
                        "   where dbo.FIMessages.Code='" + EscapeSql(FIMessagesCode) + "'" + Environment.NewLine +
                        "Commit Transaction";
                await Task.Run(() =>
                {
                    Globals.MainSqlSimpleNewConnection("MainSql", sql);
                });
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + " UpdateViberResponse");
            }
        }

        private static string EscapeSql(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

    }
}
