/*
 * One DNS record of a domain, a SOAP-encoded type carried in Domain.dnsEntries.
 */
namespace NorraVel.Api.Remote {
    
    
    /// <remarks/>
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://www.norravel.nl/soap")]
    public partial class DnsEntry
    {
        public string name;
        public string type;
        public string content;
        public int timeToLive;
    }
}
