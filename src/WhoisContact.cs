/*
 * A WHOIS contact of a domain, where type gives its role, such as registrant or technical, and the
 * other fields hold the name, company, address, email and phone number.
 */
namespace NorraVel.Api.Remote {
    
    
    /// <remarks/>
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://www.norravel.nl/soap")]
    public partial class WhoisContact
    {
        public string type;
        public string firstName;
        public string lastName;
        public string companyName;
        public string street;
        public string postalCode;
        public string city;
        public string country;
        public string email;
        public string phoneNumber;
    }
}
