namespace elvaVio.DataTypes {

	// An integer with a text beside it: an id and what it stands for, or -1 and the reason.
	public class IntTag {
		public int id;
		public string tag;
	}
}
