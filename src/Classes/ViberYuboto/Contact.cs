/*
 * Holds a recipient's phone number and first name, plus Option1.
 */
namespace InsuranceSmS.Classes.ViberYuboto
{
    public class Contact
    {
        public string Phonenumber { get; set; }
        public string FirstName { get; set; }
        public string Option1 { get; set; }
    }
}
