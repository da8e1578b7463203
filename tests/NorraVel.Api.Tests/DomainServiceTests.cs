/*
 * Tests each DomainServicePortType operation over a WCF channel with BasicHttpBinding against a
 * SoapHost serving a new DomainServiceServer. That server starts with three TLDs, two domains held
 * elsewhere with known auth codes, and an empty account. xUnit builds a new instance of the class
 * for each test, so the constructor gives every test its own port, host and state, and Dispose
 * closes that host afterwards. Server exceptions come back as SOAP Faults, which the channel
 * raises as FaultException, and Fails matches their text.
 */
namespace NorraVel.Api.Remote {
    using System;
    using System.Linq;
    using System.Net;
    using System.Net.Sockets;
    using System.ServiceModel;
    using System.Threading.Tasks;
    using Xunit;
    
    
    /// <summary>Each operation over the wire, through a WCF channel, against a fresh stand-in of the service.</summary>
    public class DomainServiceTests : IDisposable
    {
        /// <summary>
        /// Kept so that Dispose can close it; closing makes GetContextAsync throw, which ends the
        /// host's accept loop.
        /// </summary>
        readonly HttpListener listener;
        readonly DomainServicePortType service;
        
        public DomainServiceTests()
        {
            // Port 0 makes the OS pick an unused port, and the probe is stopped so that
            // HttpListener can bind that port.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            // The trailing slash is required, since HttpListener rejects a prefix that does not
            // end in one.
            var url = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/";
            probe.Stop();
            listener = SoapHost.Start(url, new DomainServiceServer());
            service = new ChannelFactory<DomainServicePortType>(new BasicHttpBinding(), new EndpointAddress(url)).CreateChannel();
        }
        
        public void Dispose() => listener.Close();
        
        /// <summary>
        /// The registrant parameter lets a test tell contact sets apart, as the retry test does
        /// with "Piet".
        /// </summary>
        static Domain NewDomain(string name, string registrant = "Eva") => new Domain {
            name = name,
            nameservers = new[] { new Nameserver { hostname = "ns1.example.net", ipv4 = "192.0.2.1" }, new Nameserver { hostname = "ns2.example.net" } },
            contacts = new[] { new WhoisContact { type = "registrant", firstName = registrant, lastName = "Bakker", email = "eva@example.net" }, new WhoisContact { type = "technical", firstName = "Tom" } },
            dnsEntries = new[] { new DnsEntry { name = "www", type = "A", content = "192.0.2.10", timeToLive = 3600 } },
        };
        
        /// <summary>
        /// Assert.Throws wants exactly FaultException; its Message is the faultstring, which
        /// SoapHost fills from the server exception's message, so a substring of that message is
        /// enough.
        /// </summary>
        static void Fails(string message, Action call) => Assert.Contains(message, Assert.Throws<FaultException>(call).Message);
        
        [Fact]
        public async Task AvailabilityByTheSameRuleSingleAndBatch()
        {
            // Traced through checkAvailability: mine.nl is in the account, and elsewhere.nl is
            // seeded. new.eu has a listed TLD. new.org's ".org" is not listed. "" has no dot.
            // a.b.nl is cut at its first dot, giving ".b.nl", which is no TLD.
            service.register(NewDomain("mine.nl"));
            var names = new[] { "mine.nl", "elsewhere.nl", "new.eu", "new.org", "", "a.b.nl" };
            var results = await service.batchCheckAvailabilityAsync(names);
            Assert.Equal(names, results.Select(r => r.domainName));
            Assert.Equal(new[] { "inyouraccount", "notfree", "free", "unavailable", "unavailable", "unavailable" }, results.Select(r => r.status));
            // Checks that the single call gives the same statuses as the batch, name by name.
            Assert.Equal(results.Select(r => r.status), names.Select(service.checkAvailability));
        }
        
        [Fact]
        public void WhoisShowsTheStoredData()
        {
            service.register(NewDomain("mine.nl"));
            var whois = service.getWhois("mine.nl");
            Assert.Contains("mine.nl", whois);
            Assert.Contains("Eva Bakker", whois);
            Assert.Contains("eva@example.net", whois);
            Assert.Contains("ns2.example.net", whois);
            // Domains held elsewhere are in WHOIS too; Jansen comes from the seeded registrant.
            Assert.Contains("Jansen", service.getWhois("elsewhere.nl"));
            // nobody.nl is neither in the account nor held elsewhere.
            Fails("not registered", () => service.getWhois("nobody.nl"));
        }
        
        [Fact]
        public void DomainNamesAreSorted()
        {
            // Registering in reverse order shows that the result is sorted ordinally, not kept in
            // insertion order.
            service.register(NewDomain("b.nl"));
            service.register(NewDomain("a.com"));
            Assert.Equal(new[] { "a.com", "b.nl" }, service.getDomainNames());
        }
        
        [Fact]
        public void RegisterStoresTheDomainAsGiven()
        {
            service.register(NewDomain("mine.nl"));
            var domain = service.getInfo("mine.nl");
            Assert.Equal(new[] { "ns1.example.net", "ns2.example.net" }, domain.nameservers.Select(n => n.hostname));
            Assert.Equal("192.0.2.1", domain.nameservers[0].ipv4);
            Assert.Equal(new[] { "registrant", "technical" }, domain.contacts.Select(c => c.type));
            Assert.Equal(3600, domain.dnsEntries.Single().timeToLive);
            Assert.Equal("inyouraccount", service.checkAvailability("mine.nl"));
            // register puts the status that blocked it into the fault message: notfree for a
            // seeded domain, inyouraccount for a second attempt.
            Fails("notfree", () => service.register(NewDomain("elsewhere.nl")));
            Fails("inyouraccount", () => service.register(NewDomain("mine.nl")));
        }
        
        [Fact]
        public void BatchGetInfoKeepsTheOrder()
        {
            service.register(NewDomain("b.nl"));
            service.register(NewDomain("a.nl"));
            // The answer follows the order of the request, not the sorted order of getDomainNames.
            Assert.Equal(new[] { "b.nl", "a.nl" }, service.batchGetInfo(new[] { "b.nl", "a.nl" }).Select(d => d.name));
        }
        
        [Fact]
        public void ADomainNotInTheAccountIsAFault()
        {
            // Being registered elsewhere is not enough, because these calls look only at the
            // account.
            Fails("not in your account", () => service.getInfo("elsewhere.nl"));
            Fails("not in your account", () => service.setLock("free.nl"));
            // With no pending action, getCurrentDomainAction falls back to the account lookup and
            // fails there.
            Fails("not in your account", () => service.getCurrentDomainAction("free.nl"));
        }
        
        [Fact]
        public void AuthCodeIsMadeWhenTheDomainComesIn()
        {
            service.register(NewDomain("a.nl"));
            service.register(NewDomain("b.nl"));
            // The code is cut from a new GUID when the domain enters the account, so it stays the
            // same on repeat calls and differs between domains.
            var code = service.getAuthCode("a.nl");
            Assert.False(string.IsNullOrEmpty(code));
            Assert.Equal(code, service.getAuthCode("a.nl"));
            Assert.NotEqual(code, service.getAuthCode("b.nl"));
        }
        
        [Fact]
        public void LockIsSetAndUnset()
        {
            service.register(NewDomain("mine.nl"));
            Assert.False(service.getIsLocked("mine.nl"));
            service.setLock("mine.nl");
            Assert.True(service.getIsLocked("mine.nl"));
            service.unsetLock("mine.nl");
            Assert.False(service.getIsLocked("mine.nl"));
        }
        
        [Fact]
        public void CancelImmediatelyOrAtTheEnd()
        {
            service.register(NewDomain("a.nl"));
            service.register(NewDomain("b.nl"));
            // Cancelling immediately removes the domain, and since .nl is on sale the name is free
            // again.
            service.cancel("a.nl", "immediately");
            Assert.Equal("free", service.checkAvailability("a.nl"));
            // Cancelling at the end keeps the domain and only records an action that has not
            // failed.
            service.cancel("b.nl", "end");
            Assert.Equal("inyouraccount", service.checkAvailability("b.nl"));
            var action = service.getCurrentDomainAction("b.nl");
            Assert.Equal("cancel", action.name);
            Assert.False(action.hasFailed);
            // The fault message repeats the rejected endTime.
            Fails("tomorrow", () => service.cancel("b.nl", "tomorrow"));
        }
        
        [Fact]
        public void TransferWithOwnerChangeTakesTheGivenContacts()
        {
            // With the seeded auth code the transfer succeeds. An owner change takes the contacts
            // from the given domain, so the registrant becomes Eva. The nameservers come from the
            // given domain in both kinds of transfer.
            service.transferWithOwnerChange(NewDomain("elsewhere.nl"), "NL-7QX2-K9PM");
            var domain = service.getInfo("elsewhere.nl");
            Assert.Equal("Eva", domain.contacts[0].firstName);
            Assert.Equal("ns1.example.net", domain.nameservers[0].hostname);
            Assert.Equal("inyouraccount", service.checkAvailability("elsewhere.nl"));
            // Add makes a new code, so the code used at the other registrar does not carry over.
            Assert.NotEqual("NL-7QX2-K9PM", service.getAuthCode("elsewhere.nl"));
            Assert.Null(service.getCurrentDomainAction("elsewhere.nl"));
            // free.nl is not among the domains held elsewhere.
            Fails("not held at another registrar", () => service.transferWithOwnerChange(NewDomain("free.nl"), "x"));
        }
        
        [Fact]
        public void TransferWithoutOwnerChangeKeepsTheContacts()
        {
            // Without an owner change the seeded contacts (Anna) stay, while the DNS entries still
            // come from the given domain.
            service.transferWithoutOwnerChange(NewDomain("elsewhere.com"), "COM-4HT8-W3RZ");
            var domain = service.getInfo("elsewhere.com");
            Assert.Equal("Anna", domain.contacts.Single().firstName);
            Assert.Equal("192.0.2.10", domain.dnsEntries.Single().content);
        }
        
        [Fact]
        public void AFailedTransferIsRetriedWithANewAuthCodeOrNewData()
        {
            // A wrong code is no fault: the transfer is recorded as a failed action, and the
            // domain stays held elsewhere.
            service.transferWithOwnerChange(NewDomain("elsewhere.nl"), "wrong");
            var action = service.getCurrentDomainAction("elsewhere.nl");
            Assert.Equal("transfer", action.name);
            Assert.True(action.hasFailed);
            Assert.Contains("auth code", action.message);
            Assert.Equal("notfree", service.checkAvailability("elsewhere.nl"));
            // This retry reuses the stored domain and owner-change flag and takes only the new
            // code, so it fails again and replaces the failed action.
            service.retryTransferWithDifferentAuthCode(NewDomain("elsewhere.nl"), "still wrong");
            Assert.True(service.getCurrentDomainAction("elsewhere.nl").hasFailed);
            service.retryTransferWithDifferentAuthCode(NewDomain("elsewhere.nl"), "NL-7QX2-K9PM");
            Assert.Equal("inyouraccount", service.checkAvailability("elsewhere.nl"));
            Assert.Null(service.getCurrentDomainAction("elsewhere.nl"));
            
            // Empty contacts pass the auth code check but fail the registrant rule for an owner
            // change.
            var noRegistrant = NewDomain("elsewhere.com");
            noRegistrant.contacts = new WhoisContact[0];
            service.transferWithOwnerChange(noRegistrant, "COM-4HT8-W3RZ");
            Assert.Contains("registrant", service.getCurrentDomainAction("elsewhere.com").message);
            // This retry keeps the stored, correct auth code and takes the new data, so the
            // transfer goes through with registrant Piet.
            service.retryCurrentDomainActionWithNewData(NewDomain("elsewhere.com", "Piet"));
            Assert.Equal("Piet", service.getInfo("elsewhere.com").contacts[0].firstName);
            // A successful transfer clears the action, so there is nothing left to retry.
            Fails("no failed transfer", () => service.retryCurrentDomainActionWithNewData(NewDomain("elsewhere.com")));
        }
        
        [Fact]
        public void CancelDomainActionDropsIt()
        {
            service.transferWithOwnerChange(NewDomain("elsewhere.nl"), "wrong");
            // Only the name is read; the pending action is removed, but the domain stays held
            // elsewhere.
            service.cancelDomainAction(new Domain { name = "elsewhere.nl" });
            // With the action gone, the lookup falls back to the account, which does not hold the
            // domain.
            Fails("not in your account", () => service.getCurrentDomainAction("elsewhere.nl"));
            Fails("no current action", () => service.cancelDomainAction(new Domain { name = "elsewhere.nl" }));
        }
        
        [Fact]
        public void NameserversAreReplaced()
        {
            service.register(NewDomain("mine.nl"));
            // The whole array is replaced, and the IPv6 field survives the round trip.
            service.setNameservers("mine.nl", new[] { new Nameserver { hostname = "ns.other.net", ipv6 = "2001:db8::1" } });
            Assert.Equal("2001:db8::1", service.getInfo("mine.nl").nameservers.Single().ipv6);
        }
        
        [Fact]
        public void DnsEntriesAreReplaced()
        {
            service.register(NewDomain("mine.nl"));
            service.setDnsEntries("mine.nl", new[] { new DnsEntry { name = "@", type = "MX", content = "mail.example.net", timeToLive = 300 } });
            Assert.Equal("MX", service.getInfo("mine.nl").dnsEntries.Single().type);
        }
        
        [Fact]
        public void OwnerReplacesTheRegistrantAndContactsReplaceAll()
        {
            service.register(NewDomain("mine.nl"));
            // setOwner sets the type to registrant itself, drops the old registrant and appends
            // the new one, so the technical contact Tom comes first.
            service.setOwner("mine.nl", new WhoisContact { firstName = "Piet" });
            var contacts = service.getInfo("mine.nl").contacts;
            Assert.Equal(new[] { "Tom", "Piet" }, contacts.Select(c => c.firstName));
            Assert.Equal("registrant", contacts[1].type);
            // setContacts replaces the list as a whole, registrant included.
            service.setContacts("mine.nl", new[] { new WhoisContact { type = "administrative", firstName = "Ada" } });
            Assert.Equal("Ada", service.getInfo("mine.nl").contacts.Single().firstName);
        }
        
        [Fact]
        public void TldsOnSale()
        {
            // The server returns the TLDs in dictionary order, so the test sorts them before
            // comparing.
            Assert.Equal(new[] { ".com", ".eu", ".nl" }, service.getAllTldInfos().Select(t => t.name).OrderBy(n => n));
            var tld = service.getTldInfo(".nl");
            Assert.Equal(12, tld.registrationPeriodLength);
            Assert.True(tld.price > 0);
            // The fault names the TLD that is not on sale.
            Fails(".org", () => service.getTldInfo(".org"));
        }
    }
}
