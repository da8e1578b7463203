// Stand-in for the NorraVel domain service, an outside server that can't be had here: a plain SOAP 1.1
// endpoint (RPC style, SOAP-encoded) over System.Net.HttpListener that hands each request to the method
// of DomainServiceServer named by the body's first element, and answers its result or a SOAP Fault.
namespace NorraVel.Api.Remote {
    using System;
    using System.Collections.Concurrent;
    using System.IO;
    using System.Linq;
    using System.Net;
    using System.Reflection;
    using System.Threading.Tasks;
    using System.Xml;
    using System.Xml.Serialization;
    
    
    public static class SoapHost
    {
        const string Soap = "http://www.norravel.nl/soap", Envelope = "http://schemas.xmlsoap.org/soap/envelope/", Encoding = "http://schemas.xmlsoap.org/soap/encoding/";
        
        static readonly ConcurrentDictionary<MethodInfo, XmlSerializer[]> serializers = new ConcurrentDictionary<MethodInfo, XmlSerializer[]>();
        
        /// <summary>Listens on the prefix (such as http://127.0.0.1:8731/) until the listener is stopped.</summary>
        public static HttpListener Start(string prefix, DomainServiceServer service)
        {
            var listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Start();
            Task.Run(async () => {
                while (true)
                {
                    HttpListenerContext context;
                    try { context = await listener.GetContextAsync(); }
                    catch (Exception) { return; }
                    Answer(context, service);
                }
            });
            return listener;
        }
        
        static void Answer(HttpListenerContext context, DomainServiceServer service)
        {
            var body = new MemoryStream();
            using (var writer = XmlWriter.Create(body))
            {
                writer.WriteStartElement("s", "Envelope", Envelope);
                writer.WriteStartElement("s", "Body", Envelope);
                try
                {
                    var reader = XmlReader.Create(context.Request.InputStream);
                    reader.ReadToFollowing("Body", Envelope);
                    reader.ReadStartElement();
                    reader.MoveToContent();
                    var method = typeof(DomainServiceServer).GetMethod(reader.LocalName) ?? throw new InvalidOperationException("unknown operation " + reader.LocalName);
                    var pair = serializers.GetOrAdd(method, Serializers);
                    var result = method.Invoke(service, (object[])pair[0].Deserialize(reader, Encoding));
                    pair[1].Serialize(writer, method.ReturnType == typeof(void) ? new object[0] : new[] { result }, null, Encoding);
                }
                catch (Exception e)
                {
                    context.Response.StatusCode = 500;
                    writer.WriteStartElement("s", "Fault", Envelope);
                    writer.WriteElementString("faultcode", "s:Server");
                    writer.WriteElementString("faultstring", (e as TargetInvocationException)?.InnerException.Message ?? e.Message);
                    writer.WriteEndElement();
                }
            }
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.OutputStream.Write(body.ToArray());
            context.Response.Close();
        }
        
        static XmlSerializer[] Serializers(MethodInfo method)
        {
            var importer = new SoapReflectionImporter(Soap);
            var request = method.GetParameters().Select(p => new XmlReflectionMember { MemberName = p.Name, MemberType = p.ParameterType }).ToArray();
            var reply = method.ReturnType == typeof(void) ? new XmlReflectionMember[0] : new[] { new XmlReflectionMember { MemberName = "return", MemberType = method.ReturnType } };
            return XmlSerializer.FromMappings(new XmlMapping[] {
                importer.ImportMembersMapping(method.Name, Soap, request, true, true),
                importer.ImportMembersMapping(method.Name + "Response", Soap, reply, true, true) });
        }
    }
}
