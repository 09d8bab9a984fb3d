// Stand-in for the user-side scheduling server web service (/IWSDL/I_USS.asmx) that UserSchedulingProxy calls.
// A small working server: credential sets, experiment and LSS info, and reservations, kept in memory
// for the host's lifetime. Each web method carries the SOAP attributes of the proxy's method.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using elvaVio.DataTypes.SchedulingTypes;
using elvaVio.DataTypes.SoapHeaderTypes;
using elvaVio.DataTypes.TicketingTypes;

namespace elvaVio.Stubs {

	[WebService(Namespace = Ns)]
	[XmlInclude(typeof(AuthenticationHeader))]
	[XmlInclude(typeof(TimeBlock))]
	public class UserScheduling : WebService {
		const string Ns = "http://scheduling.example/elvaVio/Services";
		const string TypeNs = "http://scheduling.example/elvaVio/type";

		static readonly object gate = new object();
		// (serviceBrokerGuid, groupName) -> serviceBrokerName
		static readonly Dictionary<Tuple<string, string>, string> credentialSets = new Dictionary<Tuple<string, string>, string>();
		// (labServerGuid, labClientGuid) -> labServerName, labClientName, labClientVersion, providerName, lssGuid
		static readonly Dictionary<Tuple<string, string>, string[]> experimentInfos = new Dictionary<Tuple<string, string>, string[]>();
		// lssGuid -> lssName, lssUrl, coupon
		static readonly Dictionary<string, Tuple<string, string, Coupon>> lssInfos = new Dictionary<string, Tuple<string, string, Coupon>>();
		static readonly List<Reservation> reservations = new List<Reservation>();

		public OperationAuthHeader OperationAuthHeaderValue;
		public AgentAuthHeader AgentAuthHeaderValue;

		[WebMethod]
		[SoapHeader("OperationAuthHeaderValue")]
		[SoapDocumentMethod(Ns + "/RetrieveAvailableTimePeriods", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		public TimePeriod[] RetrieveAvailableTimePeriods(string serviceBrokerGuid, string groupName, string labServerGuid, string clientGuid, DateTime startTime, DateTime endTime) {
			Rules.Require(OperationAuthHeaderValue);
			startTime = Local(startTime); endTime = Local(endTime);
			List<TimePeriod> gaps = new List<TimePeriod>();
			lock (gate) {
				if (!credentialSets.ContainsKey(Tuple.Create(serviceBrokerGuid, groupName)) || !experimentInfos.ContainsKey(Tuple.Create(labServerGuid, clientGuid)))
					return gaps.ToArray();
				DateTime free = startTime;
				foreach (Reservation r in reservations.Where(r => r.labServerGuid == labServerGuid && Overlaps(r, startTime, endTime)).OrderBy(r => r.startTime)) {
					if (r.startTime > free) gaps.Add(new TimeBlock { labServerGuid = labServerGuid, startTime = free, endTime = r.startTime });
					if (r.endTime > free) free = r.endTime;
				}
				if (free < endTime) gaps.Add(new TimeBlock { labServerGuid = labServerGuid, startTime = free, endTime = endTime });
			}
			return gaps.ToArray();
		}

		[WebMethod]
		[SoapHeader("OperationAuthHeaderValue")]
		[SoapDocumentMethod(Ns + "/ListReservations", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		public Reservation[] ListReservations(string serviceBrokerGuid, string userName, string labServerGuid, string labClientGuid, DateTime startTime, DateTime endTime) {
			Rules.Require(OperationAuthHeaderValue);
			startTime = Local(startTime); endTime = Local(endTime);
			lock (gate) return reservations.Where(r => Overlaps(r, startTime, endTime)
					&& (string.IsNullOrEmpty(userName) || r.userName == userName)
					&& (string.IsNullOrEmpty(labServerGuid) || r.labServerGuid == labServerGuid)
					&& (string.IsNullOrEmpty(labClientGuid) || r.labClientGuid == labClientGuid))
				.OrderBy(r => r.startTime).ToArray();
		}

		[WebMethod]
		[SoapHeader("OperationAuthHeaderValue")]
		[SoapDocumentMethod(Ns + "/AddReservation", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		public string AddReservation(string serviceBrokerGuid, string userName, string groupName, string labServerGuid, string labClientGuid, DateTime startTime, DateTime endTime) {
			Rules.Require(OperationAuthHeaderValue);
			startTime = Local(startTime); endTime = Local(endTime);
			lock (gate) {
				if (endTime <= startTime) return "the end time is not after the start time";
				if (!credentialSets.ContainsKey(Tuple.Create(serviceBrokerGuid, groupName)))
					return "no credential set for service broker " + serviceBrokerGuid + " and group " + groupName;
				if (!experimentInfos.ContainsKey(Tuple.Create(labServerGuid, labClientGuid)))
					return "no experiment info for lab server " + labServerGuid + " and lab client " + labClientGuid;
				if (reservations.Any(r => r.labServerGuid == labServerGuid && Overlaps(r, startTime, endTime)))
					return "it overlaps another reservation on lab server " + labServerGuid;
				reservations.Add(new Reservation { userName = userName, groupName = groupName, labServerGuid = labServerGuid, labClientGuid = labClientGuid, startTime = startTime, endTime = endTime });
				return "Reservation confirmed";
			}
		}

		[WebMethod]
		[SoapHeader("OperationAuthHeaderValue")]
		[SoapDocumentMethod(Ns + "/RevokeReservation", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		public int RevokeReservation(string serviceBrokerGuid, string groupName, string labServerGuid, string labClientGuid, DateTime startTime, DateTime endTime, string message) {
			Rules.Require(OperationAuthHeaderValue);
			startTime = Local(startTime); endTime = Local(endTime);
			lock (gate) return reservations.RemoveAll(r => r.groupName == groupName && r.labServerGuid == labServerGuid && r.labClientGuid == labClientGuid && Overlaps(r, startTime, endTime));
		}

		[WebMethod]
		[SoapHeader("OperationAuthHeaderValue")]
		[SoapDocumentMethod(Ns + "/RedeemReservation", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		[return: XmlElement(Namespace = TypeNs)]
		public Reservation RedeemReservation(string serviceBrokerGuid, string userName, string labServerGuid, string clientGuid) {
			Rules.Require(OperationAuthHeaderValue);
			DateTime now = DateTime.Now;
			lock (gate) return reservations.FirstOrDefault(r => r.userName == userName && r.labServerGuid == labServerGuid && r.labClientGuid == clientGuid && r.startTime <= now && now < r.endTime);
		}

		[WebMethod]
		[SoapHeader("AgentAuthHeaderValue")]
		[SoapDocumentMethod(Ns + "/AddCredentialSet", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		public int AddCredentialSet(string serviceBrokerGuid, string serviceBrokerName, string groupName) {
			return Put(credentialSets, Tuple.Create(serviceBrokerGuid, groupName), serviceBrokerName, false);
		}

		[WebMethod]
		[SoapHeader("AgentAuthHeaderValue")]
		[SoapDocumentMethod(Ns + "/ModifyCredentialSet", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		public int ModifyCredentialSet(string serviceBrokerGuid, string serviceBrokerName, string groupName) {
			return Put(credentialSets, Tuple.Create(serviceBrokerGuid, groupName), serviceBrokerName, true);
		}

		[WebMethod]
		[SoapHeader("AgentAuthHeaderValue")]
		[SoapDocumentMethod(Ns + "/RemoveCredentialSet", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		public int RemoveCredentialSet(string serviceBrokerGuid, string groupName) {
			return Remove(credentialSets, Tuple.Create(serviceBrokerGuid, groupName));
		}

		[WebMethod]
		[SoapHeader("AgentAuthHeaderValue")]
		[SoapDocumentMethod(Ns + "/AddExperimentInfo", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		public int AddExperimentInfo(string labServerGuid, string labServerName, string labClientGuid, string labClientName, string labClientVersion, string providerName, string lssGuid) {
			return Put(experimentInfos, Tuple.Create(labServerGuid, labClientGuid), new[] { labServerName, labClientName, labClientVersion, providerName, lssGuid }, false);
		}

		[WebMethod]
		[SoapHeader("AgentAuthHeaderValue")]
		[SoapDocumentMethod(Ns + "/ModifyExperimentInfo", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		public int ModifyExperimentInfo(string labServerGuid, string labServerName, string labClientGuid, string labClientName, string labClientVersion, string providerName, string lssGuid) {
			return Put(experimentInfos, Tuple.Create(labServerGuid, labClientGuid), new[] { labServerName, labClientName, labClientVersion, providerName, lssGuid }, true);
		}

		[WebMethod]
		[SoapHeader("AgentAuthHeaderValue")]
		[SoapDocumentMethod(Ns + "/RemoveExperimentInfo", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		public int RemoveExperimentInfo(string labServerGuid, string labClientGuid, string lssGuid) {
			return Remove(experimentInfos, Tuple.Create(labServerGuid, labClientGuid));
		}

		[WebMethod]
		[SoapHeader("AgentAuthHeaderValue")]
		[SoapDocumentMethod(Ns + "/AddLSSInfo", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		public int AddLSSInfo(string lssGuid, string lssName, string lssUrl, [XmlElement(IsNullable = true, Namespace = TypeNs)] Coupon coupon) {
			return Put(lssInfos, lssGuid, Tuple.Create(lssName, lssUrl, coupon), false);
		}

		[WebMethod]
		[SoapHeader("AgentAuthHeaderValue")]
		[SoapDocumentMethod(Ns + "/ModifyLSSInfo", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		public int ModifyLSSInfo(string lssGuid, string lssName, string lssUrl, [XmlElement(IsNullable = true, Namespace = TypeNs)] Coupon coupon) {
			return Put(lssInfos, lssGuid, Tuple.Create(lssName, lssUrl, coupon), true);
		}

		[WebMethod]
		[SoapHeader("AgentAuthHeaderValue")]
		[SoapDocumentMethod(Ns + "/RemoveLSSInfo", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		public int RemoveLSSInfo(string lssGuid) {
			return Remove(lssInfos, lssGuid);
		}

		// A time as this server's clock reads it: one sent in UTC is turned to local time; the others are local already.
		static DateTime Local(DateTime time) {
			return time.Kind == DateTimeKind.Utc ? time.ToLocalTime() : time;
		}

		static bool Overlaps(Reservation r, DateTime startTime, DateTime endTime) {
			return r.startTime < endTime && startTime < r.endTime;
		}

		// Add (modify = false) takes a key that is not there yet, modify one that is: 1 when done, else 0.
		int Put<TKey, TValue>(Dictionary<TKey, TValue> store, TKey key, TValue value, bool modify) {
			Rules.Require(AgentAuthHeaderValue);
			lock (gate) {
				if (store.ContainsKey(key) != modify) return 0;
				store[key] = value;
				return 1;
			}
		}

		int Remove<TKey, TValue>(Dictionary<TKey, TValue> store, TKey key) {
			Rules.Require(AgentAuthHeaderValue);
			lock (gate) return store.Remove(key) ? 1 : 0;
		}
	}
}
