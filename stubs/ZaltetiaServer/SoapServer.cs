// Stand-in for the Zaltetia server: the SOAP 1.1 RPC/encoded endpoint on HttpListener.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Web.Services.Protocols;
using System.Xml;
using System.Xml.Serialization;

namespace ZaltetiaServer
{
	/// <summary>
	/// Serves http://127.0.0.1:port/.../api/XxxService. The operation is the first element of the
	/// SOAP body; its parameters and answer take their types from the client library's proxy
	/// XxxServiceSoap, and the operation runs on the handler class of this program named XxxService.
	/// </summary>
	public class SoapServer
	{
		const string EncodingStyle = "http://schemas.xmlsoap.org/soap/encoding/";
		const string SoapEnvNs = "http://schemas.xmlsoap.org/soap/envelope/";

		readonly HttpListener listener = new HttpListener();
		readonly Dictionary<string, object> handlers = new Dictionary<string, object>();
		readonly Dictionary<string, XmlSerializer[]> serializerCache = new Dictionary<string, XmlSerializer[]>();
		readonly Assembly proxies = typeof(Com.Zaltetia.Xpro.Apiservice.Core2.Core2ServiceSoap).Assembly;

		public ServerState State { get; }

		public SoapServer(int port, string seedFile)
		{
			State = new ServerState(seedFile);
			foreach (Type t in typeof(SoapServer).Assembly.GetTypes().Where(t => t.Name.EndsWith("Service") && t.Namespace == "ZaltetiaServer.Services"))
				handlers[t.Name] = Activator.CreateInstance(t, State);
			listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
		}

		public void Start()
		{
			listener.Start();
			listener.BeginGetContext(OnContext, null);
		}

		public void Stop()
		{
			listener.Close();
		}

		void OnContext(IAsyncResult ar)
		{
			HttpListenerContext ctx;
			try { ctx = listener.EndGetContext(ar); }
			catch (Exception) { return; }
			listener.BeginGetContext(OnContext, null);
			string service = ctx.Request.Url.Segments.Last();
			string request = new StreamReader(ctx.Request.InputStream, Encoding.UTF8).ReadToEnd();
			byte[] answer;
			try
			{
				answer = Handle(service, request);
				ctx.Response.StatusCode = 200;
			}
			catch (Exception e)
			{
				Exception cause = e is TargetInvocationException ? e.InnerException : e;
				answer = Fault(cause.Message);
				ctx.Response.StatusCode = 500;
			}
			ctx.Response.ContentType = "text/xml; charset=utf-8";
			ctx.Response.OutputStream.Write(answer, 0, answer.Length);
			ctx.Response.Close();
		}

		byte[] Handle(string service, string request)
		{
			object handler;
			Type proxy = proxies.GetTypes().FirstOrDefault(t => t.Name == service + "Soap");
			if (proxy == null || !handlers.TryGetValue(service, out handler))
				throw new InvalidOperationException("unknown service " + service);

			XmlReader reader = XmlReader.Create(new StringReader(request));
			reader.ReadToFollowing("Body", SoapEnvNs);
			reader.Read();
			reader.MoveToContent();
			string op = reader.LocalName;
			string ns = reader.NamespaceURI;
			MethodInfo proxyMethod = proxy.GetMethod(op);
			MethodInfo handlerMethod = handler.GetType().GetMethod(op);
			if (proxyMethod == null || handlerMethod == null)
				throw new InvalidOperationException("unknown operation " + service + "." + op);

			XmlSerializer[] serializers;
			lock (serializerCache)
				if (!serializerCache.TryGetValue(service + "." + op, out serializers))
					serializerCache[service + "." + op] = serializers = Serializers(proxyMethod, op, ns);

			object[] args = (object[])serializers[0].Deserialize(reader, EncodingStyle);
			object result;
			lock (State) // the operations share the state and run one at a time
				result = handlerMethod.Invoke(handler, args);

			MemoryStream body = new MemoryStream();
			XmlWriter writer = XmlWriter.Create(body, new XmlWriterSettings { Encoding = new UTF8Encoding(false) });
			writer.WriteStartElement("soap", "Envelope", SoapEnvNs);
			writer.WriteAttributeString("xmlns", "soapenc", null, EncodingStyle);
			writer.WriteAttributeString("xmlns", "xsi", null, "http://www.w3.org/2001/XMLSchema-instance");
			writer.WriteAttributeString("xmlns", "xsd", null, "http://www.w3.org/2001/XMLSchema");
			writer.WriteStartElement("soap", "Body", SoapEnvNs);
			writer.WriteAttributeString("soap", "encodingStyle", SoapEnvNs, EncodingStyle);
			serializers[1].Serialize(writer, new object[] { result }, new XmlSerializerNamespaces(), EncodingStyle);
			writer.WriteEndElement();
			writer.WriteEndElement();
			writer.Flush();
			return body.ToArray();
		}

		/// <summary>The request and answer serializers of one operation, made once (that is slow).</summary>
		static XmlSerializer[] Serializers(MethodInfo proxyMethod, string op, string ns)
		{
			XmlReflectionMember[] requestMembers = proxyMethod.GetParameters()
				.Select(p => new XmlReflectionMember { MemberName = p.Name, MemberType = p.ParameterType }).ToArray();
			SoapElementAttribute returnElement = (SoapElementAttribute)proxyMethod.ReturnParameter
				.GetCustomAttributes(typeof(SoapElementAttribute), false).FirstOrDefault();
			XmlReflectionMember[] responseMembers = {
				new XmlReflectionMember { MemberName = returnElement != null ? returnElement.ElementName : op + "Return", MemberType = proxyMethod.ReturnType }
			};
			SoapReflectionImporter importer = new SoapReflectionImporter(ns + "/encodedTypes");
			XmlMembersMapping requestMapping = importer.ImportMembersMapping(op, ns, requestMembers, true, true);
			XmlMembersMapping responseMapping = importer.ImportMembersMapping(op + "Response", ns, responseMembers, true, true);
			return XmlSerializer.FromMappings(new XmlMapping[] { requestMapping, responseMapping });
		}

		static byte[] Fault(string message)
		{
			string xml = "<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"" + SoapEnvNs + "\"><soap:Body><soap:Fault>"
				+ "<faultcode>soap:Server</faultcode><faultstring>" + System.Security.SecurityElement.Escape(message ?? "") + "</faultstring>"
				+ "</soap:Fault></soap:Body></soap:Envelope>";
			return new UTF8Encoding(false).GetBytes(xml);
		}
	}
}
