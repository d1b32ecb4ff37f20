/*
 * SMS part of a send request, next to the Viber part; each part carries its own FallbackOnFailed
 * flags.
 */
namespace InsuranceSmS.Classes.ViberYuboto
{
    public class Sms
    {
        public string Sender { get; set; }
        public string Text { get; set; }
        public int Validity { get; set; }
        public string Typesms { get; set; }
        public bool Longsms { get; set; }
        public int Priority { get; set; }
        public FallbackOnFailed FallbackOnFailed { get; set; }
    }
}
