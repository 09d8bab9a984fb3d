// A short session on each server: Example.exe [base address], the proxies' own host by default.
using System;
using elvaVio.DataTypes;
using elvaVio.DataTypes.SchedulingTypes;
using elvaVio.DataTypes.SoapHeaderTypes;
using elvaVio.DataTypes.StorageTypes;
using elvaVio.DataTypes.TicketingTypes;
using elvaVio.Proxies.ISB;
using elvaVio.Proxies.USS;

namespace elvaVio.Example {

	static class Program {

		static void Main(string[] args) {
			string baseAddress = (args.Length > 0 ? args[0] : "http://localhost").TrimEnd('/');
			// The same coupon object is set in the operation header of both proxies and in the
			// agent header of the scheduler, so every call below sends these credentials.
			Coupon coupon = new Coupon { couponId = 1, issuerGuid = "example-broker", passkey = "example-passkey" };

			InteractiveSBProxy broker = new InteractiveSBProxy {
				Url = baseAddress + "/IWSDL/I_ServiceBroker.asmx",
				OperationAuthHeaderValue = new OperationAuthHeader { coupon = coupon } };
			IntTag user = broker.ModifyUser("ada", "local", "Ada", "Lovelace", "ada@example.org", "Analytical Engines", true);
			Console.WriteLine("ModifyUser: id {0}, {1}", user.id, user.tag);
			broker.SaveClientData("setup", "oscilloscope");
			broker.SaveClientData("notes", "first run");
			Console.WriteLine("ListClientDataItems: {0}", string.Join(", ", broker.ListClientDataItems()));
			// The experiment starts now and has a duration of 3600, passed as the long that the
			// call takes.
			StorageStatus status = broker.CreateExperiment(DateTime.Now, 3600, "lab-server", "lab-client", "students", "ada");
			Console.WriteLine("CreateExperiment: experiment {0}, status {1}, {2} record(s)", status.experimentId, status.status, status.recordCount);
			// CreateExperiment gives the experiment id as a long, but SetAnnotation takes an int,
			// hence the cast.
			Console.WriteLine("SetAnnotation: replaced \"{0}\"", broker.SetAnnotation((int)status.experimentId, "calibration run"));
			// The status is reassigned so that the next line prints the experiment's state after
			// closing rather than after creating.
			status = broker.ClientCloseExperiment(status.experimentId);
			Console.WriteLine("ClientCloseExperiment: experiment {0}, status {1}, {2} record(s)", status.experimentId, status.status, status.recordCount);
			// A single criterion is sent, asking for the summaries whose userName equals "ada".
			foreach (ExperimentSummary summary in broker.RetrieveExperimentSummary(new[] { new Criterion { attribute = "userName", predicate = "=", value = "ada" } }))
				Console.WriteLine("RetrieveExperimentSummary: experiment {0} of {1} on {2}, status {3}, {4} record(s), \"{5}\"",
					summary.experimentId, summary.userName, summary.labServerGuid, summary.status, summary.recordCount, summary.annotation);

			UserSchedulingProxy scheduler = new UserSchedulingProxy {
				Url = baseAddress + "/IWSDL/I_USS.asmx",
				OperationAuthHeaderValue = new OperationAuthHeader { coupon = coupon },
				AgentAuthHeaderValue = new AgentAuthHeader { agentGuid = "example-agent", coupon = coupon } };
			// The credential set and experiment info registered here name the same broker, group,
			// lab server and lab client that AddReservation uses below.
			Console.WriteLine("AddCredentialSet: {0}", scheduler.AddCredentialSet("example-broker", "Service Broker", "students"));
			Console.WriteLine("AddExperimentInfo: {0}", scheduler.AddExperimentInfo("lab-server", "Lab Server", "lab-client", "Lab Client", "1.0", "provider", "lss"));
			// The start is the next full hour: at 14:25 DateTime.Now.Hour is 14, so the start is
			// today at 15:00; during the 23rd hour it is midnight of the next day, and start.Date
			// then names that day.
			DateTime start = DateTime.Today.AddHours(DateTime.Now.Hour + 1);
			Console.WriteLine("AddReservation: {0}", scheduler.AddReservation("example-broker", "ada", "students", "lab-server", "lab-client", start, start.AddHours(1)));
			// The user and lab client are left null, and the window runs from midnight of the
			// start's day to the following midnight.
			foreach (Reservation reservation in scheduler.ListReservations("example-broker", null, "lab-server", null, start.Date, start.Date.AddDays(1)))
				Console.WriteLine("ListReservations: {0} of {1} on {2}, {3:g} to {4:t}",
					reservation.userName, reservation.groupName, reservation.labServerGuid, reservation.startTime, reservation.endTime);
			// The same day window as ListReservations is asked for, with the group and lab client
			// that were registered above.
			foreach (TimePeriod free in scheduler.RetrieveAvailableTimePeriods("example-broker", "students", "lab-server", "lab-client", start.Date, start.Date.AddDays(1)))
				Console.WriteLine("RetrieveAvailableTimePeriods: {0:g} to {1:g}", free.startTime, free.endTime);
		}
	}
}
