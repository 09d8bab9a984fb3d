// Stand-in host: serves the stand-in servers of this folder (the service broker and the user-side
// scheduling server) on http://127.0.0.1:PORT/ through ASP.NET's HttpRuntime, in place of xsp4.
// Started as: mono stubs/bin/StubHost.exe PORT
using System;
using System.IO;
using System.Net;
using System.Threading;
using System.Web;
using System.Web.Hosting;

namespace elvaVio.Stubs {

	public class Host : MarshalByRefObject {

		public static void Main(string[] args) {
			string root = Path.GetDirectoryName(Path.GetDirectoryName(Path.GetFullPath(typeof(Host).Assembly.Location)));
			Host host = (Host)ApplicationHost.CreateApplicationHost(typeof(Host), "/", root);
			host.Serve(int.Parse(args[0]));
		}

		public void Serve(int port) {
			HttpListener listener = new HttpListener();
			// Only the loopback address is bound, so this host answers requests from the same
			// machine only, whereas xsp4 listens on every address unless told otherwise.
			listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
			listener.Start();
			Console.WriteLine("listening on http://127.0.0.1:" + port + "/");
			while (true) {
				HttpListenerContext context = listener.GetContext();
				ThreadPool.QueueUserWorkItem(c => HttpRuntime.ProcessRequest(new ListenerWorkerRequest((HttpListenerContext)c)), context);
			}
		}
	}

	// Hands one HttpListener request to ASP.NET and its answer back to the listener.
	class ListenerWorkerRequest : SimpleWorkerRequest {
		readonly HttpListenerContext context;
		byte[] body;

		public ListenerWorkerRequest(HttpListenerContext context)
			: base(context.Request.Url.AbsolutePath.TrimStart('/'), context.Request.Url.Query.TrimStart('?'), TextWriter.Null) {
			this.context = context;
		}

		public override string GetHttpVerbName() { return context.Request.HttpMethod; }
		public override string GetUriPath() { return context.Request.Url.AbsolutePath; }
		public override string GetFilePath() { return context.Request.Url.AbsolutePath; }
		public override string GetFilePathTranslated() { return Path.Combine(HttpRuntime.AppDomainAppPath, context.Request.Url.AbsolutePath.TrimStart('/')); }
		public override string GetPathInfo() { return ""; }
		public override string GetRawUrl() { return context.Request.RawUrl; }
		public override string GetKnownRequestHeader(int index) { return context.Request.Headers[GetKnownRequestHeaderName(index)]; }
		public override string GetUnknownRequestHeader(string name) { return context.Request.Headers[name]; }
		public override bool IsEntireEntityBodyIsPreloaded() { return true; }

		public override byte[] GetPreloadedEntityBody() {
			if (body == null) {
				MemoryStream buffer = new MemoryStream();
				context.Request.InputStream.CopyTo(buffer);
				body = buffer.ToArray();
			}
			return body;
		}

		public override void SendStatus(int statusCode, string statusDescription) {
			context.Response.StatusCode = statusCode;
			context.Response.StatusDescription = statusDescription;
		}

		public override void SendKnownResponseHeader(int index, string value) {
			SendUnknownResponseHeader(GetKnownResponseHeaderName(index), value);
		}

		public override void SendUnknownResponseHeader(string name, string value) {
			if (name == "Content-Length") context.Response.ContentLength64 = long.Parse(value);
			else if (name == "Content-Type") context.Response.ContentType = value;
			else if (name != "Transfer-Encoding" && name != "Connection" && name != "Keep-Alive") context.Response.AddHeader(name, value);
		}

		public override void SendResponseFromMemory(byte[] data, int length) { context.Response.OutputStream.Write(data, 0, length); }
		public override void EndOfRequest() { context.Response.Close(); }
	}
}
