namespace elvaVio.DataTypes.TicketingTypes {

	// An authorization coupon, as issued by a service broker.
	public class Coupon {
		public long couponId;
		public string issuerGuid;
		public string passkey;
	}
}
