/*
 * Viber part of a send request. InsertViberMessage stores Text, Image, FileName, ButtonAction and
 * ButtonCaption in the message row, with Image going to the DownLoadUrl column; a null value is
 * stored as an empty string.
 */
namespace InsuranceSmS.Classes.ViberYuboto
{
    public class Viber
    {
        public string Sender { get; set; }
        public string Text { get; set; }
        public string Image { get; set; }
        public string ButtonAction { get; set; }
        public string ButtonCaption { get; set; }
        public string FileName { get; set; }
        public string FileType { get; set; }
        public int Validity { get; set; }
        public string ExpiryText { get; set; }
        public int priority { get; set; }
        public int serviceType { get; set; }
        public FallbackOnFailed FallbackOnFailed { get; set; }
    }
}
