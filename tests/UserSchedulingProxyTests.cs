/*
 * Runs UserSchedulingProxy against the shared host, where state persists across tests, so every
 * broker, group, lab and LSS key comes from Unique. The add, modify and remove calls return 1 when
 * something changed and 0 when nothing matched. Reservations need a credential set and experiment
 * info, which Registered sets up. They are then listed, turned into free time periods, redeemed
 * and revoked. Refused reservations come back as message strings, while a missing agent header
 * raises a SoapException.
 */
using System;
using System.Threading.Tasks;
using System.Web.Services.Protocols;
using elvaVio.DataTypes.SchedulingTypes;
using elvaVio.DataTypes.TicketingTypes;
using elvaVio.Proxies.USS;
using Xunit;
using static elvaVio.Tests.StandInHost;

namespace elvaVio.Tests {

	[Collection("stand-ins")]
	public class UserSchedulingProxyTests {
		readonly StandInHost host;

		public UserSchedulingProxyTests(StandInHost host) {
			this.host = host;
		}

		[Fact]
		public void CredentialSetsAreAddedOnceModifiedAndRemovedOnce() {
			UserSchedulingProxy uss = host.Scheduler();
			string broker = Unique("sb");
			Assert.Equal(1, uss.AddCredentialSet(broker, "Broker", "group"));
			// Adding the same broker and group again changes nothing and returns 0, and a second
			// remove likewise returns 0.
			Assert.Equal(0, uss.AddCredentialSet(broker, "Broker", "group"));
			Assert.Equal(1, uss.ModifyCredentialSet(broker, "Renamed broker", "group"));
			Assert.Equal(1, uss.RemoveCredentialSet(broker, "group"));
			Assert.Equal(0, uss.RemoveCredentialSet(broker, "group"));
		}

		[Fact]
		public void ExperimentInfoIsAddedModifiedAndRemoved() {
			UserSchedulingProxy uss = host.Scheduler();
			string lab = Unique("lab");
			Assert.Equal(1, uss.AddExperimentInfo(lab, "Lab", "client", "Client", "1.0", "provider", "lss"));
			Assert.Equal(1, uss.ModifyExperimentInfo(lab, "Lab", "client", "Client", "2.0", "provider", "lss"));
			Assert.Equal(1, uss.RemoveExperimentInfo(lab, "client", "lss"));
			// Once removed, the experiment info can no longer be modified, so the call returns 0.
			Assert.Equal(0, uss.ModifyExperimentInfo(lab, "Lab", "client", "Client", "3.0", "provider", "lss"));
		}

		[Fact]
		public void LssInfoIsAddedWithACouponModifiedAndRemoved() {
			UserSchedulingProxy uss = host.Scheduler();
			string lss = Unique("lss");
			Coupon coupon = new Coupon { couponId = 7, issuerGuid = "sb", passkey = "key" };
			Assert.Equal(1, uss.AddLSSInfo(lss, "LSS", "http://127.0.0.1/lss", coupon));
			Assert.Equal(1, uss.ModifyLSSInfo(lss, "LSS", "http://127.0.0.1/lss2", coupon));
			Assert.Equal(1, uss.RemoveLSSInfo(lss));
		}

		// A credential set and experiment info in place for a new broker, group, lab server and client.
		static string[] Registered(UserSchedulingProxy uss) {
			// The keys are in order broker, group, lab server and client, and the tests index them
			// as k[0] to k[3].
			string[] keys = { Unique("sb"), Unique("group"), Unique("lab"), Unique("client") };
			uss.AddCredentialSet(keys[0], "Broker", keys[1]);
			uss.AddExperimentInfo(keys[2], "Lab", keys[3], "Client", "1.0", "provider", "lss");
			return keys;
		}

		[Fact]
		public void ReservationsAreAddedListedRedeemedAndRevoked() {
			UserSchedulingProxy uss = host.Scheduler();
			string[] k = Registered(uss);
			// One captured now keeps every expected time exactly equal to the times sent.
			DateTime now = DateTime.Now;
			// The reservations are ada from 30 minutes ago to 30 minutes ahead, and bob from one
			// to two hours ahead.
			Assert.Equal("Reservation confirmed", uss.AddReservation(k[0], "ada", k[1], k[2], k[3], now.AddMinutes(-30), now.AddMinutes(30)));
			Assert.Equal("Reservation confirmed", uss.AddReservation(k[0], "bob", k[1], k[2], k[3], now.AddHours(1), now.AddHours(2)));

			// A null user or null fourth argument matches all. Results come back in start order,
			// ada then bob.
			Reservation[] listed = uss.ListReservations(k[0], null, k[2], null, now.AddHours(-2), now.AddHours(3));
			Assert.Equal(new[] { "ada", "bob" }, Array.ConvertAll(listed, r => r.userName));
			Assert.Equal("bob", Assert.Single(uss.ListReservations(k[0], "bob", k[2], null, now.AddHours(-2), now.AddHours(3))).userName);
			// The host runs in another time zone, so bounds sent as UTC must still select the same
			// two reservations by instant.
			Assert.Equal(2, uss.ListReservations(k[0], null, k[2], null, now.AddHours(-2).ToUniversalTime(), now.AddHours(3).ToUniversalTime()).Length);

			TimePeriod[] free = uss.RetrieveAvailableTimePeriods(k[0], k[1], k[2], k[3], now.AddHours(-2), now.AddHours(3));
			// The free periods are the gaps in the window from two hours ago to three hours ahead:
			// minus 2h to minus 30m, plus 30m to plus 1h, and plus 2h to plus 3h.
			Assert.Equal(new[] { now.AddHours(-2), now.AddMinutes(30), now.AddHours(2) }, Array.ConvertAll(free, p => p.startTime));
			Assert.Equal(new[] { now.AddMinutes(-30), now.AddHours(1), now.AddHours(3) }, Array.ConvertAll(free, p => p.endTime));
			// Each period is a TimeBlock that carries the lab server it belongs to.
			Assert.All(free, p => Assert.Equal(k[2], Assert.IsType<TimeBlock>(p).labServerGuid));

			Assert.Equal(now.AddMinutes(-30), uss.RedeemReservation(k[0], "ada", k[2], k[3]).startTime);
			// Only a reservation covering the present is redeemed. Bob's starts in an hour, so his
			// returns null.
			Assert.Null(uss.RedeemReservation(k[0], "bob", k[2], k[3]));

			// The revoke returns how many reservations it removed in the window, both of them
			// here.
			Assert.Equal(2, uss.RevokeReservation(k[0], k[1], k[2], k[3], now.AddHours(-2), now.AddHours(3), "maintenance"));
			Assert.Empty(uss.ListReservations(k[0], null, k[2], null, now.AddHours(-2), now.AddHours(3)));
		}

		[Fact]
		public async Task AsyncFormReturnsTheResult() {
			UserSchedulingProxy uss = host.Scheduler();
			TaskCompletionSource<AddCredentialSetCompletedEventArgs> completed = new TaskCompletionSource<AddCredentialSetCompletedEventArgs>();
			uss.AddCredentialSetCompleted += (sender, e) => completed.TrySetResult(e);
			uss.AddCredentialSetAsync(Unique("sb"), "Broker", "group");
			Assert.Equal(1, (await completed.Task).Result);
		}

		[Fact]
		public void RefusedReservationsAndCallsWithoutHeader() {
			UserSchedulingProxy uss = host.Scheduler();
			string[] k = Registered(uss);
			// A start one day ahead keeps these reservations clear of the current time.
			DateTime start = DateTime.Now.AddDays(1);
			Assert.Equal("Reservation confirmed", uss.AddReservation(k[0], "ada", k[1], k[2], k[3], start, start.AddHours(1)));
			Assert.Contains("overlaps", uss.AddReservation(k[0], "bob", k[1], k[2], k[3], start.AddMinutes(30), start.AddHours(2)));
			// The same overlap is found when the times are sent as UTC.
			Assert.Contains("overlaps", uss.AddReservation(k[0], "bob", k[1], k[2], k[3], start.AddMinutes(30).ToUniversalTime(), start.AddHours(2).ToUniversalTime()));
			Assert.Contains("no credential set", uss.AddReservation(k[0], "bob", Unique("group"), k[2], k[3], start.AddHours(3), start.AddHours(4)));
			// A reservation whose end equals its start is refused.
			Assert.Contains("not after", uss.AddReservation(k[0], "bob", k[1], k[2], k[3], start.AddHours(5), start.AddHours(5)));

			// Without the agent header the call fails as a SoapException rather than returning 0.
			uss.AgentAuthHeaderValue = null;
			Assert.Throws<SoapException>(() => uss.AddCredentialSet(Unique("sb"), "Broker", "group"));
		}
	}
}
