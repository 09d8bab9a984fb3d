// Part of the stand-in servers (service broker and user-side scheduling server): the rules both keep.
using System.Web.Services.Protocols;
using elvaVio.DataTypes.SoapHeaderTypes;

namespace elvaVio.Stubs {

	static class Rules {

		// Refused calls reach the caller as a SoapException.
		public static SoapException Fault(string message) {
			return new SoapException(message, SoapException.ClientFaultCode);
		}

		public static void Require(OperationAuthHeader header) {
			if (header == null || header.coupon == null) throw Fault("an OperationAuthHeader with a coupon is required");
		}

		public static void Require(AgentAuthHeader header) {
			if (header == null || string.IsNullOrEmpty(header.agentGuid)) throw Fault("an AgentAuthHeader with an agentGuid is required");
		}
	}
}
