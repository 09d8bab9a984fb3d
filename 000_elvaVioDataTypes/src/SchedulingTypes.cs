/*
 * Plain scheduling data: time spans, time blocks tied to a lab server, and reservations.
 */
using System;

namespace elvaVio.DataTypes.SchedulingTypes {

	public class TimePeriod {
		public DateTime startTime;
		public DateTime endTime;
	}

	public class TimeBlock : TimePeriod {
		public string labServerGuid;
	}

	/// <summary>
	/// Holds its own start and end times instead of deriving from TimePeriod.
	/// </summary>
	public class Reservation {
		public string userName;
		public string groupName;
		public string labServerGuid;
		public string labClientGuid;
		public DateTime startTime;
		public DateTime endTime;
	}
}
