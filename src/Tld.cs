/*
 * A top-level domain on sale, with its registration price, renewal price and registration period
 * length.
 */
namespace NorraVel.Api.Remote {
    
    
    /// <remarks/>
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://www.norravel.nl/soap")]
    public partial class Tld
    {
        public string name;
        public double price;
        public double renewalPrice;
        public int registrationPeriodLength;
    }
}
