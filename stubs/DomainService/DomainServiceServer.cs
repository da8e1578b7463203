// Stand-in for the NorraVel domain service, an outside server that can't be had here: the rules of its
// operations over an in-memory state that starts fresh with each instance. SoapHost serves it over SOAP;
// each public method has the sync signature of the same operation in DomainServicePortType.
namespace NorraVel.Api.Remote {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    
    
    public class DomainServiceServer
    {
        class Held
        {
            public Domain domain;
            public string authCode;
            public bool locked;
        }
        
        class Pending
        {
            public DomainAction action;
            public Domain domain;
            public string authCode;
            public bool ownerChange;
        }
        
        readonly Dictionary<string, Tld> tlds = new[] {
            new Tld { name = ".nl", price = 7.5, renewalPrice = 7.5, registrationPeriodLength = 12 },
            new Tld { name = ".com", price = 9.95, renewalPrice = 12.5, registrationPeriodLength = 12 },
            new Tld { name = ".eu", price = 5.95, renewalPrice = 8.5, registrationPeriodLength = 12 },
        }.ToDictionary(t => t.name);
        
        /// <summary>Domains held at another registrar, which a transfer can bring into the account.</summary>
        readonly Dictionary<string, Held> elsewhere = new[] {
            Seed("elsewhere.nl", "NL-7QX2-K9PM", "Jan", "Jansen", "Jansen Bouw BV", "jan@elsewhere.nl"),
            Seed("elsewhere.com", "COM-4HT8-W3RZ", "Anna", "de Vries", "", "anna@elsewhere.com"),
        }.ToDictionary(h => h.domain.name);
        
        readonly Dictionary<string, Held> account = new Dictionary<string, Held>();
        
        readonly Dictionary<string, Pending> actions = new Dictionary<string, Pending>();
        
        static Held Seed(string name, string authCode, string firstName, string lastName, string companyName, string email) => new Held {
            authCode = authCode,
            domain = new Domain {
                name = name,
                nameservers = new[] { new Nameserver { hostname = "ns1.other-registrar.net" } },
                contacts = new[] { new WhoisContact { type = "registrant", firstName = firstName, lastName = lastName, companyName = companyName, email = email } },
                dnsEntries = new DnsEntry[0],
            },
        };
        
        Held Own(string domainName) => account.TryGetValue(domainName ?? "", out var held) ? held : throw new InvalidOperationException(domainName + " is not in your account");
        
        static WhoisContact Registrant(Domain domain) => (domain.contacts ?? new WhoisContact[0]).FirstOrDefault(c => c.type == "registrant");
        
        void Add(Domain domain)
        {
            account[domain.name] = new Held { domain = domain, authCode = Guid.NewGuid().ToString("N").Substring(0, 12).ToUpperInvariant() };
        }
        
        public string checkAvailability(string domainName)
        {
            domainName ??= "";
            if (account.ContainsKey(domainName)) return "inyouraccount";
            if (elsewhere.ContainsKey(domainName)) return "notfree";
            var dot = domainName.IndexOf('.');
            return dot < 0 || !tlds.ContainsKey(domainName.Substring(dot)) ? "unavailable" : "free";
        }
        
        public DomainCheckResult[] batchCheckAvailability(string[] domainNames) =>
            domainNames.Select(n => new DomainCheckResult { domainName = n, status = checkAvailability(n) }).ToArray();
        
        public string getWhois(string domainName)
        {
            var held = account.TryGetValue(domainName ?? "", out var own) ? own : elsewhere.TryGetValue(domainName ?? "", out var other) ? other : throw new InvalidOperationException(domainName + " is not registered");
            var registrant = Registrant(held.domain) ?? new WhoisContact();
            var lines = new List<string> { "Domain name: " + domainName, "Registrant: " + registrant.firstName + " " + registrant.lastName, "Company: " + registrant.companyName, "Email: " + registrant.email };
            lines.AddRange((held.domain.nameservers ?? new Nameserver[0]).Select(n => "Nameserver: " + n.hostname));
            return string.Join("\n", lines);
        }
        
        public string[] getDomainNames() => account.Keys.OrderBy(n => n, StringComparer.Ordinal).ToArray();
        
        public Domain getInfo(string domainName) => Own(domainName).domain;
        
        public Domain[] batchGetInfo(string[] domainNames) => domainNames.Select(getInfo).ToArray();
        
        public string getAuthCode(string domainName) => Own(domainName).authCode;
        
        public bool getIsLocked(string domainName) => Own(domainName).locked;
        
        public void setLock(string domainName) => Own(domainName).locked = true;
        
        public void unsetLock(string domainName) => Own(domainName).locked = false;
        
        public void register(Domain domain)
        {
            var status = checkAvailability(domain.name);
            if (status != "free") throw new InvalidOperationException(domain.name + " can't be registered: " + status);
            Add(domain);
        }
        
        public void cancel(string domainName, string endTime)
        {
            Own(domainName);
            if (endTime == "immediately")
            {
                account.Remove(domainName);
                actions.Remove(domainName);
            }
            else if (endTime == "end") actions[domainName] = new Pending { action = new DomainAction { name = "cancel", message = "cancelled at the end of its period" } };
            else throw new InvalidOperationException("endTime must be immediately or end, not " + endTime);
        }
        
        public void transferWithOwnerChange(Domain domain, string authCode) => Transfer(domain, authCode, true);
        
        public void transferWithoutOwnerChange(Domain domain, string authCode) => Transfer(domain, authCode, false);
        
        void Transfer(Domain domain, string authCode, bool ownerChange)
        {
            if (!elsewhere.TryGetValue(domain.name, out var held)) throw new InvalidOperationException(domain.name + " is not held at another registrar");
            var why = authCode != held.authCode ? "the auth code is wrong"
                : ownerChange && Registrant(domain) == null ? "an owner change needs a registrant contact" : null;
            if (why != null)
            {
                actions[domain.name] = new Pending { action = new DomainAction { name = "transfer", hasFailed = true, message = why }, domain = domain, authCode = authCode, ownerChange = ownerChange };
                return;
            }
            elsewhere.Remove(domain.name);
            actions.Remove(domain.name);
            Add(new Domain { name = domain.name, nameservers = domain.nameservers, contacts = ownerChange ? domain.contacts : held.domain.contacts, dnsEntries = domain.dnsEntries });
        }
        
        public void setNameservers(string domainName, Nameserver[] nameservers) => Own(domainName).domain.nameservers = nameservers;
        
        public void setDnsEntries(string domainName, DnsEntry[] dnsEntries) => Own(domainName).domain.dnsEntries = dnsEntries;
        
        public void setContacts(string domainName, WhoisContact[] contacts) => Own(domainName).domain.contacts = contacts;
        
        public void setOwner(string domainName, WhoisContact registrantWhoisContact)
        {
            var domain = Own(domainName).domain;
            registrantWhoisContact.type = "registrant";
            domain.contacts = (domain.contacts ?? new WhoisContact[0]).Where(c => c.type != "registrant").Append(registrantWhoisContact).ToArray();
        }
        
        public Tld[] getAllTldInfos() => tlds.Values.ToArray();
        
        public Tld getTldInfo(string tldName) => tlds.TryGetValue(tldName ?? "", out var tld) ? tld : throw new InvalidOperationException(tldName + " is not on sale");
        
        public DomainAction getCurrentDomainAction(string domainName)
        {
            if (actions.TryGetValue(domainName ?? "", out var pending)) return pending.action;
            Own(domainName);
            return null;
        }
        
        public void retryTransferWithDifferentAuthCode(Domain domain, string newAuthCode)
        {
            var pending = FailedTransfer(domain.name);
            Transfer(pending.domain, newAuthCode, pending.ownerChange);
        }
        
        public void retryCurrentDomainActionWithNewData(Domain domain)
        {
            var pending = FailedTransfer(domain.name);
            Transfer(domain, pending.authCode, pending.ownerChange);
        }
        
        Pending FailedTransfer(string domainName) =>
            actions.TryGetValue(domainName ?? "", out var pending) && pending.action.hasFailed ? pending : throw new InvalidOperationException(domainName + " has no failed transfer to retry");
        
        public void cancelDomainAction(Domain domain)
        {
            if (!actions.Remove(domain.name ?? "")) throw new InvalidOperationException(domain.name + " has no current action");
        }
    }
}
