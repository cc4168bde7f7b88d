namespace dorleza
{
	/// <summary>
	/// One offer or place as the API sends it. IMG_T tells whether IMG is an offer ("O") or a
	/// place ("L") image; GAL holds the gallery images, each with its "-O" or "-L" suffix.
	/// </summary>
	public class ApiItem
	{
		public ApiItem ()
		{
		}

		public long ID { get; set; }
		public string NAME { get; set; }
		public long? IMG { get; set; }
		public string IMG_T { get; set; }
		public string L_NAME { get; set; }
		public string ADDR { get; set; }
		public string L_CAT { get; set; }
		public string DIST { get; set; }
		public int? DISCOUNT { get; set; }
		public decimal? PRICE { get; set; }
		public decimal? O_PRICE { get; set; }
		public string DESC { get; set; }
		public string TERMS { get; set; }
		public string PHONE { get; set; }
		public string[] GAL { get; set; }
		public bool BCR { get; set; }
		public string QR { get; set; }
		public bool FAV { get; set; }
		public double LAT { get; set; }
		public double LNG { get; set; }
	}
}
