// Stand-in for the Android host: Android.Graphics (typefaces from the app's assets, bitmaps
// decoded from PNG/JPEG/GIF bytes, colours, paint) and Android.Text (Html.FromHtml, spannables).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using Android.Content.Res;
using Android.Runtime;

namespace Android.Graphics
{
	public enum TypefaceStyle { Normal = 0 }

	[Flags]
	public enum PaintFlags { StrikeThruText = 16 }

	public class Typeface : Java.Lang.Object
	{
		Typeface (string name, TypefaceStyle style)
		{
			Name = name;
			Style = style;
		}

		internal string Name { get; }
		public TypefaceStyle Style { get; }

		public static Typeface Default { get; } = new Typeface ("sans-serif", TypefaceStyle.Normal);

		/// <summary>A font from the app's assets; a missing asset fails as on Android.</summary>
		public static Typeface CreateFromAsset (AssetManager mgr, string path)
		{
			if (!mgr.Exists (path))
				throw new Java.Lang.RuntimeException ("native typeface cannot be made");
			return new Typeface (path, TypefaceStyle.Normal);
		}

		public override string ToString () { return Name; }
	}

	public struct Color
	{
		public Color (int r, int g, int b) : this (r, g, b, 255) { }

		public Color (int r, int g, int b, int a)
		{
			R = (byte) r;
			G = (byte) g;
			B = (byte) b;
			A = (byte) a;
		}

		public byte R { get; }
		public byte G { get; }
		public byte B { get; }
		public byte A { get; }

	}

	public class Bitmap : Java.Lang.Object
	{
		internal string source;

		internal Bitmap (int width, int height)
		{
			Width = width;
			Height = height;
		}

		public int Width { get; }
		public int Height { get; }

		public sealed class Config : Java.Lang.Object
		{
			Config () { }
			public static Config Rgb565 { get; } = new Config ();
		}
	}

	public static class BitmapFactory
	{
		/// <summary>Reads the size from a PNG, GIF or JPEG header; null for bytes that are not an image.</summary>
		public static Bitmap DecodeByteArray (byte [] data, int offset, int length)
		{
			// Only the width and height are read from the header and no pixels are decoded;
			// formats that Android also decodes, such as WebP or BMP, give null here.
			var d = new ReadOnlySpan<byte> (data, offset, length);
			if (d.Length > 24 && d [0] == 0x89 && d [1] == 'P' && d [2] == 'N' && d [3] == 'G')
				return new Bitmap (Big (d, 16, 4), Big (d, 20, 4));
			if (d.Length > 10 && d [0] == 'G' && d [1] == 'I' && d [2] == 'F')
				return new Bitmap (d [6] | d [7] << 8, d [8] | d [9] << 8);
			if (d.Length > 4 && d [0] == 0xFF && d [1] == 0xD8) {
				for (int i = 2; i + 9 < d.Length;) {
					if (d [i] != 0xFF)
						break;
					byte m = d [i + 1];
					if (m >= 0xC0 && m <= 0xCF && m != 0xC4 && m != 0xC8 && m != 0xCC)
						return new Bitmap (Big (d, i + 7, 2), Big (d, i + 5, 2));
					i += 2 + Big (d, i + 2, 2);
				}
			}
			return null;
		}

		static int Big (ReadOnlySpan<byte> d, int at, int n)
		{
			int v = 0;
			for (int i = 0; i < n; i++)
				v = v << 8 | d [at + i];
			return v;
		}
	}

	public class Paint : Java.Lang.Object
	{
		public Typeface Typeface { get; private set; }

		public Typeface SetTypeface (Typeface typeface)
		{
			return Typeface = typeface;
		}
	}
}

namespace Android.Text
{
	public enum SpanTypes { ExclusiveExclusive = 33 }

	public class TextPaint : Android.Graphics.Paint
	{
	}

	public class TextChangedEventArgs : EventArgs
	{
		public TextChangedEventArgs (IEnumerable<char> text, int start, int before, int after)
		{
			Text = text;
			Start = start;
			BeforeCount = before;
			AfterCount = after;
		}

		public IEnumerable<char> Text { get; }
		public int Start { get; }
		public int BeforeCount { get; }
		public int AfterCount { get; }
	}

	public interface ISpanned : Java.Lang.ICharSequence
	{
	}

	public interface ISpannable : ISpanned
	{
	}

	/// <summary>Text with spans (objects over a range of it).</summary>
	public class SpannableString : Java.Lang.Object, ISpannable
	{
		readonly string text;
		readonly List<(Java.Lang.Object what, int start, int end)> spans = new List<(Java.Lang.Object, int, int)> ();

		public SpannableString (string source)
		{
			text = source ?? "";
		}

		public char CharAt (int index) { return text [index]; }
		public int Length () { return text.Length; }
		public override string ToString () { return text; }

		/// <summary>
		/// The flags are ignored in this stub, and a bad range throws .NET's
		/// IndexOutOfRangeException, whereas Android throws IndexOutOfBoundsException.
		/// </summary>
		public void SetSpan (Java.Lang.Object what, int start, int end, SpanTypes flags)
		{
			if (start < 0 || end > text.Length || start > end)
				throw new IndexOutOfRangeException ("setSpan (" + start + " ... " + end + ") ends beyond length " + text.Length);
			RemoveSpan (what);
			spans.Add ((what, start, end));
		}

		public void RemoveSpan (Java.Lang.Object what) { spans.RemoveAll (s => s.what == what); }

		public Java.Lang.ICharSequence SubSequenceFormatted (int start, int end)
		{
			var sub = new SpannableString (text.Substring (start, end - start));
			foreach (var s in spans)
				if (s.end > start && s.start < end)
					sub.spans.Add ((s.what, Math.Max (0, s.start - start), Math.Min (end, s.end) - start));
			return sub;
		}
	}

	public class SpannedString : SpannableString, ISpanned
	{
		public SpannedString (string source) : base (source)
		{
		}
	}

	public static class Html
	{
		/// <summary>HTML to text as Android renders it: tags dropped, entities decoded, white space
		/// collapsed, &lt;br&gt; a new line, a paragraph end a blank line.</summary>
		public static ISpanned FromHtml (string source)
		{
			// The result carries plain text only, with no spans, unlike Android, which marks tags
			// such as bold or links with style spans.
			string s = Regex.Replace (source ?? "", @"\s+", " ");
			s = Regex.Replace (s, @"<br\s*/?>", "\n", RegexOptions.IgnoreCase);
			s = Regex.Replace (s, @"</(p|div|h[1-6])\s*>", "\n\n", RegexOptions.IgnoreCase);
			s = Regex.Replace (s, @"<[^>]*>", "");
			s = WebUtility.HtmlDecode (s);
			s = Regex.Replace (s, @" *\n *", "\n").TrimStart (' ');
			return new SpannedString (s);
		}
	}
}

namespace Android.Text.Method
{
	public interface ITransformationMethod : IJavaObject
	{
	}

	public class PasswordTransformationMethod : Java.Lang.Object, ITransformationMethod
	{
	}
}

namespace Android.Text.Style
{
	public abstract class CharacterStyle : Java.Lang.Object
	{
		public abstract void UpdateDrawState (TextPaint tp);
	}

	public abstract class MetricAffectingSpan : CharacterStyle
	{
		public abstract void UpdateMeasureState (TextPaint p);
	}
}
