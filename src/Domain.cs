/*
 * A domain as register and getInfo exchange it: its name plus arrays of nameservers, contacts and
 * DNS entries.
 */
namespace NorraVel.Api.Remote {
    
    
    /// <remarks/>
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://www.norravel.nl/soap")]
    public partial class Domain
    {
        public string name;
        public Nameserver[] nameservers;
        public WhoisContact[] contacts;
        public DnsEntry[] dnsEntries;
    }
}
