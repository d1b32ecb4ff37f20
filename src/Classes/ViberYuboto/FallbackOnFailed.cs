/*
 * Five yes/no failure flags, carried separately by both the Viber and Sms settings.
 */
namespace InsuranceSmS.Classes.ViberYuboto
{
    public class FallbackOnFailed
    {
        public bool notDelivered { get; set; }
        public bool userBlocked { get; set; }
        public bool expired { get; set; }
        public bool error { get; set; }
        public bool rejected { get; set; }
    }
}
