namespace iGridMainDemo
{
	using System.Windows.Forms;

	using TenTec.Windows.iGridLib;

	public enum MessageType : int
	{
		Unread = 0,
		Read = 1,
		Replied = 2,
		Forwarded = 3,
	}
	
	public enum ReceivedCategory : int
	{
		Older = 0,
		LastMonth = 1,
		EarlierThisMonth = 2,
		ThreeWeeksAgo,
		TwoWeeksAgo,
		LastWeek,
		Monday,
		Tuesday,
		Wednesday,
		Thursday,
		Friday,
		Saturday,
		Sunday,
		Yesterday,
		Today,
	}
}
