using Android.Text;
using Java.Lang;

namespace dorleza
{
	public class HTMLText
	{
		/// <summary>
		/// Html.FromHtml ends paragraphs with new lines; this drops the blank lines (and any other
		/// white space) at the end of the text and keeps its spans.
		/// </summary>
		public static ICharSequence TRIM (ISpanned text)
		{
			int end = text.Length ();
			while (end > 0 && char.IsWhiteSpace (text.CharAt (end - 1))) {
				end--;
			}

			return text.SubSequenceFormatted (0, end);
		}
	}
}
