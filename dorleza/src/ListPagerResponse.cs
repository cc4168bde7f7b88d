using System.Collections.Generic;

namespace dorleza
{
	/// <summary>
	/// One page of a paged list; PAGES is the number of pages the whole list has.
	/// </summary>
	public class ListPagerResponse
	{
		public ListPagerResponse ()
		{
		}

		public int PAGES { get; set; }
		public List<ApiItem> ITEMS { get; set; }
	}
}
