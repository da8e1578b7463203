// Checks the names given, registers the free ones and shows what the service then holds.
// Usage: dotnet run --project example -- [service URL] [domain name ...]
using System;
using System.Linq;
using System.ServiceModel;
using NorraVel.Api.Remote;

// The first argument is always read as the URL, so domain names can only follow one.
var url = args.Length > 0 ? args[0] : "http://127.0.0.1:8731/";
var service = new ChannelFactory<DomainServicePortType>(new BasicHttpBinding(), new EndpointAddress(url)).CreateChannel();
try
{
    var registered = new System.Collections.Generic.List<string>();
    // Every argument after the URL goes into one batch call.
    foreach (var result in service.batchCheckAvailability(args.Skip(1).ToArray()))
    {
        Console.WriteLine(result.domainName + ": " + result.status);
        if (result.status != "free") continue;
        // Registers with two fixed nameservers and one registrant contact, and sends no DNS
        // entries.
        service.register(new Domain {
            name = result.domainName,
            nameservers = new[] { new Nameserver { hostname = "ns1.example.net" }, new Nameserver { hostname = "ns2.example.net" } },
            contacts = new[] { new WhoisContact { type = "registrant", firstName = "Eva", lastName = "Bakker", companyName = "Bakker ICT", email = "eva@example.net", country = "NL" } },
        });
        // Only names registered in this run are kept, so the details below skip domains that were
        // already in the account.
        registered.Add(result.domainName);
    }
    Console.WriteLine("Your domains: " + string.Join(", ", service.getDomainNames()));
    foreach (var name in registered)
    {
        Console.WriteLine(name + " nameservers: " + string.Join(", ", service.getInfo(name).nameservers.Select(n => n.hostname)));
        Console.WriteLine(service.getWhois(name));
    }
}
catch (CommunicationException e)
{
    // A SOAP fault lands here too, because WCF raises it as FaultException, which is a
    // CommunicationException, so one failed call ends the run.
    Console.Error.WriteLine("error: " + e.Message);
}
