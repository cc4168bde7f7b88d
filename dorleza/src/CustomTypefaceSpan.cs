using Android.Graphics;
using Android.Text;
using Android.Text.Style;

namespace dorleza
{
	/// <summary>
	/// Draws and measures the spanned text in the given typeface (the app's fonts in the action
	/// bar titles). The family name is not used: the callers pass an empty one.
	/// </summary>
	public class CustomTypefaceSpan : MetricAffectingSpan
	{
		private readonly Typeface newType;

		public CustomTypefaceSpan (string family, Typeface type)
		{
			this.newType = type;
		}

		public override void UpdateDrawState (TextPaint ds)
		{
			ds.SetTypeface (newType);
		}

		public override void UpdateMeasureState (TextPaint paint)
		{
			paint.SetTypeface (newType);
		}
	}
}
