using System;

namespace dorleza
{
	/// <summary>
	/// One past sale of the user: the offer's name, when it was used and the bill, if the offer
	/// asked for one.
	/// </summary>
	public class HistoryItem
	{
		public HistoryItem ()
		{
		}

		public long ID { get; set; }
		public string NAME { get; set; }
		public DateTime DATE { get; set; }
		public decimal? BILL { get; set; }
	}
}
