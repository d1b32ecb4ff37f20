/*
 * One recipient's contact and identity details. CallCode and TicketCode are fields that default to
 * "0", and InsertViberMessage stores them with IdentityCode and IdentityType.
 */
namespace InsuranceSmS.Classes.ViberYuboto
{
    public class Recipient
    {
        public string PhoneNumber { get; set; }
        public string RecipientName { get; set; }
        public string IdentityCode { get; set; }
        public string IdentityType { get; set; }
        public string CallCode = "0";
        public string TicketCode = "0";
        public string FullFileName { get; set; }
        public string Option1 { get; set; }
        public string Option1Code { get; set; }
        public string FinalText { get; set; }

    }
}
