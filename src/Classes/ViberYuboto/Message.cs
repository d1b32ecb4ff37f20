/*
 * One per-message entry of a send response; UpdateViberResponse copies the first entry's Id and
 * Status into the row.
 */
namespace InsuranceSmS.Classes.ViberYuboto
{
    public class Message
    {
        public string Id { get; set; }
        public string Channel { get; set; }
        public string Phonenumber { get; set; }
        public string Status { get; set; }
        public int ErrorCode { get; set; }
        public string submitDate { get; set; }
        public string dlrDate { get; set; }
    }
}
