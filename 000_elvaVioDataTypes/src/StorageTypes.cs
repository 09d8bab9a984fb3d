using System;

namespace elvaVio.DataTypes.StorageTypes {

	public class StorageStatus {
		public long experimentId;
		// 1 open, 2 closed
		public int status;
		public int recordCount;
	}

	public class ExperimentRecord {
		public int sequenceNum;
		public string type;
		public string contents;
		public DateTime timestamp;
	}

	public class Experiment {
		public long experimentId;
		public string issuerGuid;
		public ExperimentRecord[] records;
	}

	public class ExperimentSummary {
		public long experimentId;
		public string userName;
		public string groupName;
		public string labServerGuid;
		public string clientGuid;
		public DateTime startTime;
		public long duration;
		public int status;
		public int recordCount;
		public string annotation;
	}

	// A field of a summary or record, a predicate ("=" or "!=") and the value it is compared with, as text.
	public class Criterion {
		public string attribute;
		public string predicate;
		public string value;
	}
}
