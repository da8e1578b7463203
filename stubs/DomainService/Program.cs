// Stand-in for the NorraVel domain service: serves DomainServiceServer on the URL prefix of the first argument.
var prefix = args.Length > 0 ? args[0] : "http://127.0.0.1:8731/";
NorraVel.Api.Remote.SoapHost.Start(prefix, new NorraVel.Api.Remote.DomainServiceServer());
System.Console.WriteLine("NorraVel domain service stand-in listening on " + prefix + " (Ctrl+C stops it)");
await System.Threading.Tasks.Task.Delay(-1);
