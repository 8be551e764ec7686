// Part of the stand-in central server (see Program.cs): the SOAP side. Each request is decoded
// and each answer encoded with the project's own proxy classes, so the stand-in speaks exactly
// what the client libraries send and expect.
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

namespace CentralServer
{
	/// <summary>
	/// One SOAP-encoded RPC operation: the proxy method gives the parameter types, namespaces and
	/// return element, the handler method of the same name does the work.
	/// </summary>
	class SoapOperation
	{
		public MethodInfo Handler;
		public object Target;
		public XmlSerializer Request;
		public XmlSerializer Response;
	}

	/// <summary>
	/// The HTTP listener at /services/: routes each request by its path (the service) and the
	/// name and namespace of the Body's first element (the operation).
	/// </summary>
	class SoapEndpoint
	{
		const string SoapEnvelope = "http://schemas.xmlsoap.org/soap/envelope/";
		const string SoapEncoding = "http://schemas.xmlsoap.org/soap/encoding/";

		readonly HttpListener m_listener = new HttpListener();
		readonly Dictionary<string, SoapOperation> m_operations = new Dictionary<string, SoapOperation>();

		readonly string m_host;

		/// <summary>
		/// An address listens on itself. A host name listens on every address, answering only
		/// requests for that name: Mono binds a name to one interface address, where other
		/// programs may resolve it to another, loopback among them.
		/// </summary>
		public SoapEndpoint(string host, int port)
		{
			IPAddress address;
			m_host = IPAddress.TryParse(host, out address) ? null : host;
			m_listener.Prefixes.Add("http://" + (m_host == null ? host : "*") + ":" + port + "/services/");
		}

		/// <summary>
		/// Serves, under the given service name, every operation of the proxy for which the
		/// handler has a public method of the same name.
		/// </summary>
		public void Serve(string service, Type proxy, object handler)
		{
			var importer = new SoapReflectionImporter();
			foreach (SoapIncludeAttribute include in proxy.GetCustomAttributes(typeof(SoapIncludeAttribute), true))
				importer.IncludeType(include.Type);
			var mappings = new List<XmlMapping>();
			var keys = new List<string>();
			var works = new List<MethodInfo>();
			foreach (MethodInfo method in proxy.GetMethods())
			{
				var rpc = (SoapRpcMethodAttribute)Attribute.GetCustomAttribute(method, typeof(SoapRpcMethodAttribute));
				MethodInfo work = handler.GetType().GetMethod(method.Name, method.GetParameters().Select(p => p.ParameterType).ToArray());
				if (rpc == null || work == null)
					continue;

				XmlReflectionMember[] inputs = method.GetParameters().Select(p => new XmlReflectionMember
					{ MemberName = p.Name, MemberType = p.ParameterType, SoapAttributes = new SoapAttributes(p) }).ToArray();
				XmlReflectionMember[] outputs = method.ReturnType == typeof(void) ? new XmlReflectionMember[0] : new[] { new XmlReflectionMember
					{ MemberName = method.Name + "Result", MemberType = method.ReturnType, SoapAttributes = new SoapAttributes(method.ReturnTypeCustomAttributes) } };
				string key = service + " " + rpc.RequestNamespace + " " + method.Name;
				mappings.Add(importer.ImportMembersMapping(method.Name, rpc.RequestNamespace, inputs, true, true, false, XmlMappingAccess.Read));
				mappings.Add(importer.ImportMembersMapping(method.Name + "Response", rpc.ResponseNamespace, outputs, true, true, false, XmlMappingAccess.Write));
				// Mono keys members mappings by their member types; one FromMappings call takes
				// them all once each is keyed by its operation.
				mappings[mappings.Count - 2].SetKey(key + " request");
				mappings[mappings.Count - 1].SetKey(key + " response");
				keys.Add(key);
				works.Add(work);
			}
			XmlSerializer[] serializers = XmlSerializer.FromMappings(mappings.ToArray());
			for (int i = 0; i < keys.Count; i++)
				m_operations[keys[i]] = new SoapOperation { Handler = works[i], Target = handler, Request = serializers[2 * i], Response = serializers[2 * i + 1] };
		}

		public void Start()
		{
			m_listener.Start();
			new System.Threading.Thread(Listen) { IsBackground = true }.Start();
		}

		public void Stop()
		{
			m_listener.Close();
		}

		void Listen()
		{
			while (m_listener.IsListening)
			{
				HttpListenerContext context;
				try
				{
					context = m_listener.GetContext();
				}
				catch (Exception)
				{
					return;
				}
				try
				{
					Answer(context);
				}
				catch (Exception e)
				{
					Console.Error.WriteLine(e);
				}
			}
		}

		void Answer(HttpListenerContext context)
		{
			if (m_host != null && !string.Equals(context.Request.Url.Host, m_host, StringComparison.OrdinalIgnoreCase))
			{
				context.Response.StatusCode = 400;
				context.Response.Close();
				return;
			}
			string service = context.Request.Url.Segments.Last();
			string body;
			using (var input = new StreamReader(context.Request.InputStream, Encoding.UTF8))
				body = input.ReadToEnd();

			byte[] answer;
			try
			{
				answer = Dispatch(service, body);
				context.Response.StatusCode = 200;
			}
			catch (Exception e)
			{
				if (e is TargetInvocationException)
					e = e.InnerException;
				answer = Fault(e.Message);
				context.Response.StatusCode = 500;
			}
			context.Response.ContentType = "text/xml; charset=utf-8";
			context.Response.ContentLength64 = answer.Length;
			context.Response.OutputStream.Write(answer, 0, answer.Length);
			context.Response.Close();
		}

		byte[] Dispatch(string service, string body)
		{
			SoapOperation operation;
			object[] args;
			using (XmlReader reader = XmlReader.Create(new StringReader(body)))
			{
				reader.MoveToContent();
				reader.ReadStartElement("Envelope", SoapEnvelope);
				reader.MoveToContent();
				if (reader.IsStartElement("Header", SoapEnvelope))
					reader.Skip();
				reader.ReadStartElement("Body", SoapEnvelope);
				reader.MoveToContent();
				if (!m_operations.TryGetValue(service + " " + reader.NamespaceURI + " " + reader.LocalName, out operation))
					throw new NotSupportedException("The stand-in does not serve " + service + "/" + reader.LocalName);
				args = (object[])operation.Request.Deserialize(reader, SoapEncoding);
			}
			object result = operation.Handler.Invoke(operation.Target, args);
			return Envelope(writer => operation.Response.Serialize(writer,
				operation.Handler.ReturnType == typeof(void) ? new object[0] : new[] { result }, null, SoapEncoding));
		}

		static byte[] Fault(string message)
		{
			return Envelope(writer =>
			{
				writer.WriteStartElement("soap", "Fault", SoapEnvelope);
				writer.WriteElementString("faultcode", "soap:Client");
				writer.WriteElementString("faultstring", message);
				writer.WriteEndElement();
			});
		}

		static byte[] Envelope(Action<XmlWriter> body)
		{
			var stream = new MemoryStream();
			using (XmlWriter writer = XmlWriter.Create(stream, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
			{
				writer.WriteStartElement("soap", "Envelope", SoapEnvelope);
				writer.WriteAttributeString("xmlns", "soapenc", null, SoapEncoding);
				writer.WriteAttributeString("xmlns", "xsi", null, "http://www.w3.org/2001/XMLSchema-instance");
				writer.WriteAttributeString("xmlns", "xsd", null, "http://www.w3.org/2001/XMLSchema");
				writer.WriteStartElement("soap", "Body", SoapEnvelope);
				writer.WriteAttributeString("soap", "encodingStyle", SoapEnvelope, SoapEncoding);
				body(writer);
				writer.WriteEndElement();
				writer.WriteEndElement();
			}
			return stream.ToArray();
		}
	}
}
