using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using elvaVio.DataTypes.SoapHeaderTypes;
using elvaVio.DataTypes.TicketingTypes;
using elvaVio.Proxies.ISB;
using elvaVio.Proxies.USS;
using Xunit;

namespace elvaVio.Tests {

	// Starts the stand-in host (stubs/bin/StubHost.exe) on a free 127.0.0.1 port for the whole run.
	public sealed class StandInHost : IDisposable {
		readonly Process process;
		readonly string baseUrl;

		public StandInHost() {
			string root = AppDomain.CurrentDomain.BaseDirectory;
			while (!File.Exists(Path.Combine(root, "stubs", "bin", "StubHost.exe"))) root = Path.GetDirectoryName(root.TrimEnd('/'));
			TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
			probe.Start();
			int port = ((IPEndPoint)probe.LocalEndpoint).Port;
			probe.Stop();
			ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + Path.Combine(root, "stubs", "bin", "StubHost.exe") + "\" " + port) {
				UseShellExecute = false, RedirectStandardOutput = true };
			// A clock of its own, as a server elsewhere has: times sent in UTC then differ from its local ones.
			start.EnvironmentVariables["TZ"] = "Asia/Kolkata";
			process = Process.Start(start);
			if (process.StandardOutput.ReadLine() == null) throw new InvalidOperationException("the stand-in host did not start");
			baseUrl = "http://127.0.0.1:" + port;
		}

		// A broker proxy as a caller sets it up; couponId tells one caller's store from another's.
		public InteractiveSBProxy Broker(long couponId = 1) {
			return new InteractiveSBProxy {
				Url = baseUrl + "/IWSDL/I_ServiceBroker.asmx",
				OperationAuthHeaderValue = new OperationAuthHeader { coupon = Coupon(couponId) },
				AgentAuthHeaderValue = new AgentAuthHeader { agentGuid = "test-agent", coupon = Coupon(couponId) } };
		}

		public UserSchedulingProxy Scheduler() {
			return new UserSchedulingProxy {
				Url = baseUrl + "/IWSDL/I_USS.asmx",
				OperationAuthHeaderValue = new OperationAuthHeader { coupon = Coupon(1) },
				AgentAuthHeaderValue = new AgentAuthHeader { agentGuid = "test-agent", coupon = Coupon(1) } };
		}

		// A name no other test uses, since the stand-ins keep their state for the whole run.
		public static string Unique(string name) {
			return name + "-" + Guid.NewGuid().ToString("N");
		}

		static Coupon Coupon(long couponId) {
			return new Coupon { couponId = couponId, issuerGuid = "test-issuer", passkey = "test-passkey" };
		}

		public void Dispose() {
			process.Kill();
			process.WaitForExit();
		}
	}

	[CollectionDefinition("stand-ins")]
	public class StandInCollection : ICollectionFixture<StandInHost> {
	}
}
