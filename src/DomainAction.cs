/*
 * A pending action on a domain: its name, whether it failed, and a message.
 */
namespace NorraVel.Api.Remote {
    
    
    /// <remarks/>
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://www.norravel.nl/soap")]
    public partial class DomainAction
    {
        public string name;
        public bool hasFailed;
        public string message;
    }
}
