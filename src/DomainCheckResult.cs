/*
 * One availability answer: the domain name asked about and its status string, such as free.
 */
namespace NorraVel.Api.Remote {
    
    
    /// <remarks/>
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://www.norravel.nl/soap")]
    public partial class DomainCheckResult
    {
        public string domainName;
        public string status;
    }
}
