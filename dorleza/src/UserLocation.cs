/*
 * Holds a latitude, a longitude and a DateTime as settable properties, with no logic.
 */
using System;

namespace dorleza
{
	public class UserLocation
	{
		public UserLocation ()
		{
		}

		public double LAT { get; set; }
		public double LNG { get; set; }
		public DateTime DATE { get; set; }
	}
}
