/*
 * SOAP headers that carry a coupon; the agent header adds an agent guid, and the operation header
 * adds nothing.
 */
using elvaVio.DataTypes.TicketingTypes;

namespace elvaVio.DataTypes.SoapHeaderTypes {

	public class AuthenticationHeader : System.Web.Services.Protocols.SoapHeader {
		public Coupon coupon;
	}

	public class OperationAuthHeader : AuthenticationHeader {
	}

	public class AgentAuthHeader : AuthenticationHeader {
		public string agentGuid;
	}
}
