/*
 * Runs InteractiveSBProxy against the host process that StandInHost starts once for the whole
 * collection, so state left by one test is seen by later ones. Each test builds its own proxy
 * through host.Broker. The coupon id in the auth headers selects a client-data store, and user
 * names come from Unique. The tests cover client data, users, coupons, the experiment lifecycle,
 * annotations, reservation revocation, the event and Begin/End call forms, and calls the host
 * refuses with a SoapException.
 */
using System;
using System.Threading.Tasks;
using System.Web.Services.Protocols;
using elvaVio.DataTypes;
using elvaVio.DataTypes.StorageTypes;
using elvaVio.DataTypes.TicketingTypes;
using elvaVio.Proxies.ISB;
using Xunit;
using static elvaVio.Tests.StandInHost;

namespace elvaVio.Tests {

	[Collection("stand-ins")]
	public class InteractiveSBProxyTests {
		readonly StandInHost host;

		public InteractiveSBProxyTests(StandInHost host) {
			this.host = host;
		}

		[Fact]
		public void ClientDataIsSavedListedLoadedAndDeletedPerCoupon() {
			// Coupon 101 is used only here, so the store starts empty. Items are listed sorted by
			// name, not in save order, since beta was saved first.
			InteractiveSBProxy broker = host.Broker(101);
			broker.SaveClientData("beta", "2");
			broker.SaveClientData("alpha", "1");
			Assert.Equal(new[] { "alpha", "beta" }, broker.ListClientDataItems());
			Assert.Equal("2", broker.LoadClientData("beta"));
			broker.DeleteClientData("alpha");
			Assert.Equal(new[] { "beta" }, broker.ListClientDataItems());
			Assert.Null(broker.LoadClientData("alpha"));
			// A different coupon id sees none of coupon 101's items, which shows the store is kept
			// per coupon.
			Assert.Empty(host.Broker(102).ListClientDataItems());
		}

		[Fact]
		public void ModifyUserCreatesThenModifiesAndGetUserStatusShowsTheName() {
			InteractiveSBProxy broker = host.Broker();
			string user = Unique("user");
			// The first call for an unknown user and authority creates the user. The second call
			// keeps the id and reports "modified".
			IntTag created = broker.ModifyUser(user, "local", "Ada", "Byron", "ada@example.org", "lab", true);
			IntTag modified = broker.ModifyUser(user, "local", "Ada", "Lovelace", "ada@example.org", "lab", false);
			Assert.Equal("created", created.tag);
			Assert.Equal("modified", modified.tag);
			Assert.Equal(created.id, modified.id);
			IntTag status = broker.GetUserStatus(user, "local");
			Assert.Equal(created.id, status.id);
			// The status tag is the latest first and last name joined by a space, so the rename to
			// Lovelace shows here.
			Assert.Equal("Ada Lovelace", status.tag);
		}

		[Fact]
		public void LaunchLabClientIssuesACouponForAKnownUser() {
			InteractiveSBProxy broker = host.Broker();
			string user = Unique("user");
			broker.ModifyUser(user, "local", "Ada", "Byron", null, null, true);
			IntTag launched = broker.LaunchLabClient("client-1", "group", user, "local", DateTime.Now, 600, 1);
			Assert.True(launched.id > 0);
			Assert.Contains("client-1", launched.tag);
			// The launch tag names the client and carries the issued coupon's id as couponId=, so
			// the two values must agree.
			Assert.Contains("couponId=" + launched.id, launched.tag);
		}

		[Fact]
		public void RequestAuthorizationReturnsACoupon() {
			Coupon coupon = host.Broker().RequestAuthorization(new[] { "EXECUTE EXPERIMENT" }, 600, "user", "group", "service", "client");
			Assert.True(coupon.couponId > 0);
			Assert.False(string.IsNullOrEmpty(coupon.passkey));
			Assert.False(string.IsNullOrEmpty(coupon.issuerGuid));
		}

		[Fact]
		public void AnExperimentIsCreatedOpenedAndClosedByClientAndAgent() {
			InteractiveSBProxy broker = host.Broker();
			// Status is 1 while the experiment is open and 2 once closed. Each call adds one
			// record, so recordCount counts 1, 2, 3, 4 across create, open, client close and agent
			// close.
			StorageStatus created = broker.CreateExperiment(DateTime.Now, 600, "lab", "client", "group", Unique("user"));
			Assert.Equal(1, created.status);
			Assert.Equal(1, created.recordCount);
			StorageStatus opened = broker.OpenExperiment(created.experimentId, 300);
			Assert.Equal(1, opened.status);
			Assert.Equal(2, opened.recordCount);
			StorageStatus closed = broker.ClientCloseExperiment(created.experimentId);
			Assert.Equal(2, closed.status);
			Assert.Equal(3, closed.recordCount);
			// The agent close is authorized with a coupon from RequestExperimentAccess rather than
			// the proxy's headers. The experiment is already closed and still accepts it.
			Coupon access = broker.RequestExperimentAccess(created.experimentId);
			StorageStatus agentClosed = broker.AgentCloseExperiment(access, created.experimentId);
			Assert.Equal(created.experimentId, agentClosed.experimentId);
			Assert.Equal(2, agentClosed.status);
			Assert.Equal(4, agentClosed.recordCount);
		}

		[Fact]
		public void ExperimentsSummariesAndRecordsAreRetrievedByCriteria() {
			InteractiveSBProxy broker = host.Broker();
			string user = Unique("user");
			long id = broker.CreateExperiment(DateTime.Now, 600, "lab", "client", "group", user).experimentId;
			// A second experiment under another user gives the userName criterion something to
			// exclude.
			broker.CreateExperiment(DateTime.Now, 600, "lab", "client", "group", Unique("other"));
			broker.OpenExperiment(id, 60);
			broker.ClientCloseExperiment(id);

			Experiment experiment = broker.RetrieveExperiment(id);
			Assert.Equal(new[] { "create", "open", "close" }, Array.ConvertAll(experiment.records, r => r.type));
			Assert.Contains(user, experiment.records[0].contents);

			ExperimentSummary[] summaries = broker.RetrieveExperimentSummary(new[] { new Criterion { attribute = "userName", predicate = "=", value = user } });
			Assert.Equal(id, Assert.Single(summaries).experimentId);
			// The duration is the 600 given at creation plus the 60 from OpenExperiment, which
			// makes 660.
			Assert.Equal(660, summaries[0].duration);

			ExperimentRecord[] records = broker.RetrieveExperimentRecords(id, new[] { new Criterion { attribute = "type", predicate = "!=", value = "open" } });
			// Records are numbered 1, 2, 3 for create, open and close. Excluding type "open"
			// leaves 1 and 3.
			Assert.Equal(new[] { 1, 3 }, Array.ConvertAll(records, r => r.sequenceNum));
		}

		[Fact]
		public void SetAnnotationReturnsTheOneItReplaced() {
			InteractiveSBProxy broker = host.Broker();
			int id = (int)broker.CreateExperiment(DateTime.Now, 600, "lab", "client", "group", "user").experimentId;
			Assert.Null(broker.SetAnnotation(id, "first"));
			// SetAnnotation returns the annotation it overwrote, which is null on the first set.
			Assert.Equal("first", broker.SetAnnotation(id, "second"));
			Assert.Equal("second", broker.GetAnnotation(id));
		}

		[Fact]
		public void RevokeReservationIsTrueOnlyForAUserTheBrokerHolds() {
			InteractiveSBProxy broker = host.Broker();
			string user = Unique("user");
			// The user is registered under a non-local authority. RevokeReservation takes no
			// authority, so any held user counts.
			broker.ModifyUser(user, "other-authority", "Ada", "Byron", null, null, true);
			Assert.True(broker.RevokeReservation("sb", user, "group", "lab", "client", DateTime.Now, DateTime.Now.AddHours(1), "maintenance"));
			Assert.False(broker.RevokeReservation("sb", Unique("stranger"), "group", "lab", "client", DateTime.Now, DateTime.Now.AddHours(1), "maintenance"));
		}

		[Fact]
		public async Task AsyncAndBeginEndFormsReturnTheResult() {
			// Coupon 103 gives this test its own client-data store, so "item" collides with no
			// other test.
			InteractiveSBProxy broker = host.Broker(103);
			TaskCompletionSource<ModifyUserCompletedEventArgs> completed = new TaskCompletionSource<ModifyUserCompletedEventArgs>();
			// The completed event is turned into an awaitable task. TrySetResult ignores any later
			// firing.
			broker.ModifyUserCompleted += (sender, e) => completed.TrySetResult(e);
			broker.ModifyUserAsync(Unique("user"), "local", "Ada", "Byron", null, null, true);
			Assert.Equal("created", (await completed.Task).Result.tag);

			broker.SaveClientData("item", "value");
			IAsyncResult pending = broker.BeginLoadClientData("item", null, null);
			// No callback or state is passed, and EndLoadClientData waits for the pending call to
			// finish.
			Assert.Equal("value", broker.EndLoadClientData(pending));
		}

		[Fact]
		public void RefusedCallsFailWithSoapException() {
			InteractiveSBProxy broker = host.Broker();
			// A separate proxy is used for the missing header, so broker keeps its headers for the
			// later calls.
			InteractiveSBProxy headerless = host.Broker();
			headerless.OperationAuthHeaderValue = null;
			Assert.Throws<SoapException>(() => headerless.ListClientDataItems());

			long id = broker.CreateExperiment(DateTime.Now, 600, "lab", "client", "group", "user").experimentId;
			Coupon forged = new Coupon { couponId = 1, issuerGuid = "elsewhere", passkey = "guessed" };
			// The coupon's issuer and passkey differ from the test headers, and the host rejects
			// it.
			Assert.Throws<SoapException>(() => broker.AgentCloseExperiment(forged, id));

			SoapException unknownField = Assert.Throws<SoapException>(() =>
				broker.RetrieveExperimentSummary(new[] { new Criterion { attribute = "color", predicate = "=", value = "red" } }));
			// An unknown criterion attribute fails, and the fault message names the attribute.
			Assert.Contains("color", unknownField.Message);
		}
	}
}
