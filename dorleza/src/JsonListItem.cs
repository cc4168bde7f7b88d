/*
 * Declares JsonListItem, a settable-property record holding an ID, an address, coordinates, an
 * image, a name, a place and a percent.
 */
namespace dorleza
{
	public class JsonListItem
	{
		public JsonListItem ()
		{
		}

		public int ID { get; set; }
		public string ADDRESS { get; set; }
		public double LAT{ get; set; }
		public double LNG{ get; set; }
		public string IMG { get; set; }
		public string NAME { get; set; }
		public string PLACE { get; set; }
		public int PERCENT { get; set; }
	}
}
