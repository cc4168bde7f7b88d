/*
 * Holds two string constants, "0" and "1", as list codes.
 */
namespace dorleza
{
	public class Dict
	{
		public static readonly string PromoList = "0";
		public static readonly string PagerList = "1";
	}
}
