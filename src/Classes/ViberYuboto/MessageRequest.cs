/*
 * Records an outgoing Viber message as a new dbo.FIMessages row and returns that row's identity.
 * InsertViberMessage normalizes the first contact's phone number and inserts it with the
 * recipient's codes and the Viber content. It then reads SCOPE_IDENTITY from the same batch. On
 * any exception it shows a dialog and returns the string "error", so callers must check for that
 * value as well as for null.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace InsuranceSmS.Classes.ViberYuboto
{
    public class MessageRequest
    {
        public bool Dlr { get; set; }
        public string CallbackUrl { get; set; }
        public string Option1 { get; set; }
        public string Option2 { get; set; }
        /// <summary>
        /// Only the first contact is stored; a null or empty list throws, and the method returns
        /// "error".
        /// </summary>
        public List<Contact> contacts { get; set; }
        public string DateinToSend { get; set; }
        public string TimeinToSend { get; set; }
        public Viber Viber { get; set; }
        public Sms Sms { get; set; }

        /// <summary>
        /// Needs Viber to be set and contacts to hold at least one entry. Recipient supplies only
        /// CallCode, TicketCode, IdentityCode and IdentityType.
        /// </summary>
        public async Task<string> InsertViberMessage(Recipient recipient)
        {
            try
            {


                // Spaces and dashes are removed, and then a leading 30 is dropped, so "30 123-456"
                // becomes "30123456" and then "123456". A leading plus sign is kept, so "+30123"
                // stays unchanged.
                string strPhone = contacts[0].Phonenumber.Replace(" ","").Replace("-","").Trim();
                if (strPhone.StartsWith("30"))
                {
                    strPhone = strPhone.Substring(2);
                }

                // The row is inserted with IsReply 0, which is the condition DlrResponse's update
                // later matches on. Viber.Image is stored in DownLoadUrl. SCOPE_IDENTITY runs in
                // the same batch, after the commit, and returns the identity this insert created.
                string sql = "Begin Transaction  " + Environment.NewLine +
                            "   Insert into dbo.FIMessages" + Environment.NewLine +
                            "   (" + Environment.NewLine +
                            "	    [UserCode],  " + Environment.NewLine +
                            "	    [UserName],  " + Environment.NewLine +
                            "	    PrimaryCode ,  " + Environment.NewLine +
                            "	    CallCode ,  " + Environment.NewLine +
                            "	    TicketCode ,  " + Environment.NewLine +
                            "	    IdentityCode , " + Environment.NewLine +
                            "	    IdentityType ,   " + Environment.NewLine +
                            "       MessageType, " + Environment.NewLine +
                            "       IsReply, " + Environment.NewLine +
                            "       IsRead, " + Environment.NewLine +
                            "       ToFromNumber," + Environment.NewLine +
                            "       ToFromDescription," + Environment.NewLine +
                            "       MessageText," + Environment.NewLine +
                            "       DownLoadUrl," + Environment.NewLine +
                            "       [FileName]," + Environment.NewLine +
                            "       ButtonAction," + Environment.NewLine +
                            "       ButtonCaption " + Environment.NewLine +
                            "   ) " + Environment.NewLine +
                            "   values   " + Environment.NewLine +
                            "   (   " + Environment.NewLine +
                            "      '0',  " + Environment.NewLine +
                            "      '" + EscapeSql(Globals.conn.UserName) + "',  " + Environment.NewLine +
                            "	    0,  " + Environment.NewLine +
                            "	    '" + EscapeSql(recipient.CallCode) + "' , " + Environment.NewLine +
                            "	    '" + EscapeSql(recipient.TicketCode) + "' , " + Environment.NewLine +
                            "	    '" + EscapeSql(recipient.IdentityCode) + "' ,  " + Environment.NewLine +
                            "	    '" + EscapeSql(recipient.IdentityType) + "' , " + Environment.NewLine +
                            "      0,  " + Environment.NewLine +
                            "      0,  " + Environment.NewLine +
                            "      0,  " + Environment.NewLine +
                            "      '" + EscapeSql(strPhone) + "', " + Environment.NewLine +
                            "      '" + EscapeSql(contacts[0].FirstName) + "', " + Environment.NewLine +
                            "      '" + EscapeSql(this.Viber.Text) + "'," + Environment.NewLine +
                            "      '" + EscapeSql(this.Viber.Image) + "'," + Environment.NewLine +
                            "      '" + EscapeSql(this.Viber.FileName) + "'," + Environment.NewLine +
                            "      '" + EscapeSql(this.Viber.ButtonAction) + "', " + Environment.NewLine +
                            "      '" + EscapeSql(this.Viber.ButtonCaption) + "'" + Environment.NewLine +
                            "  )" + Environment.NewLine +
                            "Commit Transaction " + Environment.NewLine +
                            "DECLARE @NewIdentityValue INT=0" + Environment.NewLine +
                            "SET @NewIdentityValue = SCOPE_IDENTITY()" + Environment.NewLine +
                            "SELECT @NewIdentityValue AS NewID"
                ;


                // Run database call on a separate thread
                DataTable FIMessagesDt = await Task.Run(() =>
                {
                    return Globals.MainSqlToTableNewConnection("MainSql", sql);
                });

                // Takes the NewID of the first returned row, or null if the query returns no rows.
                string NewID = FIMessagesDt.AsEnumerable().Select(dr => dr["NewID"].ToString()).FirstOrDefault();

                FIMessagesDt.Dispose();

                return NewID;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + " InsertViberMessage");
                return "error";
            }


        }

        /// <summary>
        /// Same quoting rule as the other EscapeSql copies: quotes are doubled, and null becomes
        /// ''.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

    }
}
