/*
 * A nameserver of a domain: its host name, plus IPv4 and IPv6 addresses that may be left null.
 */
namespace NorraVel.Api.Remote {
    
    
    /// <remarks/>
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://www.norravel.nl/soap")]
    public partial class Nameserver
    {
        public string hostname;
        public string ipv4;
        public string ipv6;
    }
}
