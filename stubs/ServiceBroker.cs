// Stand-in for the service broker web service (/IWSDL/I_ServiceBroker.asmx) that InteractiveSBProxy calls.
// A small working server: client data, users, coupons, experiment storage and annotations, kept in memory
// for the host's lifetime. Each web method carries the SOAP attributes of the proxy's method.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using elvaVio.DataTypes;
using elvaVio.DataTypes.SoapHeaderTypes;
using elvaVio.DataTypes.StorageTypes;
using elvaVio.DataTypes.TicketingTypes;

namespace elvaVio.Stubs {

	[WebService(Namespace = Ns)]
	[XmlInclude(typeof(AuthenticationHeader))]
	public class ServiceBroker : WebService {
		const string Ns = "http://broker.example/Lab/Services";
		const string TypeNs = "http://broker.example/Lab/type";
		const string BrokerGuid = "0f3c9a52-7d1e-4b8a-a6c2-5e9d1b7f4a30";

		class StoredUser {
			public int id;
			public string firstName, lastName, email, affiliation;
		}

		class StoredExperiment {
			public ExperimentSummary summary;
			public List<ExperimentRecord> records = new List<ExperimentRecord>();
		}

		static readonly object gate = new object();
		static readonly Dictionary<long, SortedDictionary<string, string>> clientData = new Dictionary<long, SortedDictionary<string, string>>();
		static readonly Dictionary<Tuple<string, string>, StoredUser> users = new Dictionary<Tuple<string, string>, StoredUser>();
		static readonly Dictionary<long, Coupon> coupons = new Dictionary<long, Coupon>();
		static readonly Dictionary<long, StoredExperiment> experiments = new Dictionary<long, StoredExperiment>();
		static int nextUserId = 1;
		static long nextCouponId = 1;
		static long nextExperimentId = 1;

		public OperationAuthHeader OperationAuthHeaderValue;
		public AgentAuthHeader AgentAuthHeaderValue;

		// The caller's own store of client data, found by its coupon.
		SortedDictionary<string, string> Items() {
			Rules.Require(OperationAuthHeaderValue);
			SortedDictionary<string, string> items;
			if (!clientData.TryGetValue(OperationAuthHeaderValue.coupon.couponId, out items)) {
				items = new SortedDictionary<string, string>(StringComparer.Ordinal);
				clientData.Add(OperationAuthHeaderValue.coupon.couponId, items);
			}
			return items;
		}

		[WebMethod]
		[SoapHeader("OperationAuthHeaderValue")]
		[SoapDocumentMethod(Ns + "/SaveClientData", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		public void SaveClientData(string name, string itemValue) {
			lock (gate) Items()[name] = itemValue;
		}

		[WebMethod]
		[SoapHeader("OperationAuthHeaderValue")]
		[SoapDocumentMethod(Ns + "/LoadClientData", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		public string LoadClientData(string name) {
			string itemValue;
			lock (gate) Items().TryGetValue(name, out itemValue);
			return itemValue;
		}

		[WebMethod]
		[SoapHeader("OperationAuthHeaderValue")]
		[SoapDocumentMethod(Ns + "/DeleteClientData", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		public void DeleteClientData(string name) {
			lock (gate) Items().Remove(name);
		}

		[WebMethod]
		[SoapHeader("OperationAuthHeaderValue")]
		[SoapDocumentMethod(Ns + "/ListClientDataItems", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		public string[] ListClientDataItems() {
			lock (gate) return Items().Keys.ToArray();
		}

		[WebMethod]
		[SoapHeader("OperationAuthHeaderValue")]
		[SoapDocumentMethod(Ns + "/GetUserStatus", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		[return: XmlElement(Namespace = TypeNs, IsNullable = true)]
		public IntTag GetUserStatus(string userName, string authorityKey) {
			Rules.Require(OperationAuthHeaderValue);
			StoredUser user;
			lock (gate) {
				if (!users.TryGetValue(Tuple.Create(authorityKey, userName), out user)) return Unknown(userName, authorityKey);
				return new IntTag { id = user.id, tag = user.firstName + " " + user.lastName };
			}
		}

		[WebMethod]
		[SoapHeader("OperationAuthHeaderValue")]
		[SoapDocumentMethod(Ns + "/ModifyUser", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		[return: XmlElement(Namespace = TypeNs, IsNullable = true)]
		public IntTag ModifyUser(string userName, string authorityKey, string firstName, string lastName, string email, string affiliation, bool autoCreate) {
			Rules.Require(OperationAuthHeaderValue);
			lock (gate) {
				StoredUser user;
				string tag = "modified";
				if (!users.TryGetValue(Tuple.Create(authorityKey, userName), out user)) {
					if (!autoCreate) return Unknown(userName, authorityKey);
					user = new StoredUser { id = nextUserId++ };
					users.Add(Tuple.Create(authorityKey, userName), user);
					tag = "created";
				}
				user.firstName = firstName;
				user.lastName = lastName;
				user.email = email;
				user.affiliation = affiliation;
				return new IntTag { id = user.id, tag = tag };
			}
		}

		[WebMethod]
		[SoapHeader("OperationAuthHeaderValue")]
		[SoapDocumentMethod(Ns + "/LaunchLabClient", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		[return: XmlElement(Namespace = TypeNs, IsNullable = true)]
		public IntTag LaunchLabClient(string clientGuid, string groupName, string userName, string authorityKey, DateTime start, long duration, int autoStart) {
			Rules.Require(OperationAuthHeaderValue);
			lock (gate) {
				if (!users.ContainsKey(Tuple.Create(authorityKey, userName))) return Unknown(userName, authorityKey);
				Coupon coupon = Issue();
				return new IntTag { id = (int)coupon.couponId, tag = "clientGuid=" + clientGuid + " couponId=" + coupon.couponId + " passkey=" + coupon.passkey };
			}
		}

		[WebMethod]
		[SoapHeader("OperationAuthHeaderValue")]
		[SoapHeader("AgentAuthHeaderValue")]
		[SoapDocumentMethod(Ns + "/RequestAuthorization", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		[return: XmlElement(Namespace = TypeNs, IsNullable = true)]
		public Coupon RequestAuthorization(string[] types, long duration, string userName, string groupName, string serviceGuid, string clientGuid) {
			Rules.Require(OperationAuthHeaderValue);
			Rules.Require(AgentAuthHeaderValue);
			if (types == null || types.Length == 0) throw Rules.Fault("no ticket type is given");
			lock (gate) return Issue();
		}

		[WebMethod]
		[SoapHeader("OperationAuthHeaderValue")]
		[SoapDocumentMethod(Ns + "/CreateExperiment", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		public StorageStatus CreateExperiment(DateTime startTime, long duration, string labServerGuid, string clientGuid, string groupName, string userName) {
			Rules.Require(OperationAuthHeaderValue);
			lock (gate) {
				StoredExperiment experiment = new StoredExperiment {
					summary = new ExperimentSummary { experimentId = nextExperimentId++, userName = userName, groupName = groupName, labServerGuid = labServerGuid, clientGuid = clientGuid, startTime = startTime, duration = duration }
				};
				experiments.Add(experiment.summary.experimentId, experiment);
				return Append(experiment, "create", 1, string.Format(CultureInfo.InvariantCulture, "startTime={0:o} duration={1} labServerGuid={2} clientGuid={3} groupName={4} userName={5}", startTime, duration, labServerGuid, clientGuid, groupName, userName));
			}
		}

		[WebMethod]
		[SoapHeader("OperationAuthHeaderValue")]
		[SoapDocumentMethod(Ns + "/OpenExperiment", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		public StorageStatus OpenExperiment(long experimentId, long duration) {
			Rules.Require(OperationAuthHeaderValue);
			lock (gate) {
				StoredExperiment experiment = Find(experimentId);
				experiment.summary.duration += duration;
				return Append(experiment, "open", 1, "duration=" + duration);
			}
		}

		[WebMethod]
		[SoapHeader("AgentAuthHeaderValue")]
		[SoapDocumentMethod(Ns + "/AgentCloseExperiment", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		public StorageStatus AgentCloseExperiment([XmlElement(Namespace = TypeNs, IsNullable = true)] Coupon coupon, long experimentId) {
			Rules.Require(AgentAuthHeaderValue);
			lock (gate) {
				Coupon issued;
				if (coupon == null || !coupons.TryGetValue(coupon.couponId, out issued) || issued.passkey != coupon.passkey)
					throw Rules.Fault("the coupon was not issued by this service broker");
				return Append(Find(experimentId), "close", 2, "agentGuid=" + AgentAuthHeaderValue.agentGuid + " couponId=" + coupon.couponId);
			}
		}

		[WebMethod]
		[SoapHeader("OperationAuthHeaderValue")]
		[SoapDocumentMethod(Ns + "/ClientCloseExperiment", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		public StorageStatus ClientCloseExperiment(long experimentId) {
			Rules.Require(OperationAuthHeaderValue);
			lock (gate) return Append(Find(experimentId), "close", 2, "closed by the client");
		}

		[WebMethod]
		[SoapHeader("OperationAuthHeaderValue")]
		[SoapDocumentMethod(Ns + "/RetrieveExperiment", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		public Experiment RetrieveExperiment(long experimentID) {
			Rules.Require(OperationAuthHeaderValue);
			lock (gate) return new Experiment { experimentId = experimentID, issuerGuid = BrokerGuid, records = Find(experimentID).records.ToArray() };
		}

		[WebMethod]
		[SoapHeader("OperationAuthHeaderValue")]
		[SoapDocumentMethod(Ns + "/RetrieveExperimentSummary", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		public ExperimentSummary[] RetrieveExperimentSummary(Criterion[] carray) {
			Rules.Require(OperationAuthHeaderValue);
			lock (gate) return Select(experiments.Values.Select(e => e.summary), carray);
		}

		[WebMethod]
		[SoapHeader("OperationAuthHeaderValue")]
		[SoapDocumentMethod(Ns + "/RetrieveExperimentRecords", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		public ExperimentRecord[] RetrieveExperimentRecords(long experimentID, Criterion[] carray) {
			Rules.Require(OperationAuthHeaderValue);
			lock (gate) return Select(Find(experimentID).records, carray);
		}

		[WebMethod]
		[SoapHeader("OperationAuthHeaderValue")]
		[SoapDocumentMethod(Ns + "/RequestExperimentAccess", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		[return: XmlElement(Namespace = TypeNs, IsNullable = true)]
		public Coupon RequestExperimentAccess(long experimentId) {
			Rules.Require(OperationAuthHeaderValue);
			lock (gate) {
				Find(experimentId);
				return Issue();
			}
		}

		[WebMethod]
		[SoapHeader("OperationAuthHeaderValue")]
		[SoapDocumentMethod(Ns + "/SetAnnotation", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		public string SetAnnotation(int experimentId, string annotation) {
			Rules.Require(OperationAuthHeaderValue);
			lock (gate) {
				ExperimentSummary summary = Find(experimentId).summary;
				string replaced = summary.annotation;
				summary.annotation = annotation;
				return replaced;
			}
		}

		[WebMethod]
		[SoapHeader("OperationAuthHeaderValue")]
		[SoapDocumentMethod(Ns + "/GetAnnotation", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		public string GetAnnotation(int experimentId) {
			Rules.Require(OperationAuthHeaderValue);
			lock (gate) return Find(experimentId).summary.annotation;
		}

		[WebMethod]
		[SoapHeader("AgentAuthHeaderValue")]
		[SoapDocumentMethod(Ns + "/RevokeReservation", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		public bool RevokeReservation(string serviceBrokerGuid, string userName, string groupName, string labServerGuid, string labClientGuid, DateTime startTime, DateTime endTime, string message) {
			Rules.Require(AgentAuthHeaderValue);
			lock (gate) return users.Keys.Any(key => key.Item2 == userName);
		}

		static IntTag Unknown(string userName, string authorityKey) {
			return new IntTag { id = -1, tag = "unknown user " + userName + " of authority " + authorityKey };
		}

		static Coupon Issue() {
			Coupon coupon = new Coupon { couponId = nextCouponId++, issuerGuid = BrokerGuid, passkey = Guid.NewGuid().ToString("N") };
			coupons.Add(coupon.couponId, coupon);
			return coupon;
		}

		static StoredExperiment Find(long experimentId) {
			StoredExperiment experiment;
			if (!experiments.TryGetValue(experimentId, out experiment)) throw Rules.Fault("unknown experiment " + experimentId);
			return experiment;
		}

		// What the lab writes: each step of an experiment leaves a record.
		static StorageStatus Append(StoredExperiment experiment, string type, int status, string contents) {
			experiment.records.Add(new ExperimentRecord { sequenceNum = experiment.records.Count + 1, type = type, contents = contents, timestamp = DateTime.Now });
			experiment.summary.status = status;
			experiment.summary.recordCount = experiment.records.Count;
			return new StorageStatus { experimentId = experiment.summary.experimentId, status = status, recordCount = experiment.records.Count };
		}

		// The items whose fields meet every criterion, each field compared as text.
		static T[] Select<T>(IEnumerable<T> items, Criterion[] carray) {
			carray = carray ?? new Criterion[0];
			FieldInfo[] fields = carray.Select(c => typeof(T).GetField(c.attribute ?? "")).ToArray();
			for (int i = 0; i < carray.Length; i++) {
				if (fields[i] == null) throw Rules.Fault("unknown field " + carray[i].attribute);
				if (carray[i].predicate != "=" && carray[i].predicate != "!=") throw Rules.Fault("unknown predicate " + carray[i].predicate);
			}
			return items.Where(item => Enumerable.Range(0, carray.Length).All(i =>
				(Convert.ToString(fields[i].GetValue(item), CultureInfo.InvariantCulture) == (carray[i].value ?? "")) == (carray[i].predicate == "="))).ToArray();
		}
	}
}
