// Stand-in for Mono.Android's Java.Lang exceptions and ICharSequence, Java.Util.Locale and
// Java.IO.File, Java.Text.NumberFormat (currency as the Java runtime formats it: "12,34 zł" for pl-PL).
using System;
using System.Globalization;

namespace Java.Lang
{
	/// <summary>
	/// Throwable here is a .NET exception that carries a message and a cause; Java's constructors
	/// that take only a cause, or nothing, are not provided.
	/// </summary>
	public interface ICharSequence : Android.Runtime.IJavaObject
	{
		char CharAt (int index);
		int Length ();
		ICharSequence SubSequenceFormatted (int start, int end);
		string ToString ();
	}

	public class Throwable : System.Exception
	{
		public Throwable (string message, System.Exception cause = null) : base (message, cause) { }
	}

	public class Exception : Throwable
	{
		public Exception (string message, System.Exception cause = null) : base (message, cause) { }
	}

	public class RuntimeException : Exception
	{
		public RuntimeException (string message, System.Exception cause = null) : base (message, cause) { }
	}

	public class IllegalStateException : RuntimeException
	{
		public IllegalStateException (string message) : base (message) { }
	}

	public class IllegalArgumentException : RuntimeException
	{
		public IllegalArgumentException (string message) : base (message) { }
	}
}

namespace Java.Util
{
	public class Locale : Java.Lang.Object
	{
		public Locale (string language, string country)
		{
			Language = language;
			Country = country;
		}

		public string Language { get; }
		public string Country { get; }

		internal CultureInfo Culture {
			get { return CultureInfo.GetCultureInfo (Language + "-" + Country); }
		}

		public override string ToString () { return Language + "_" + Country; }
	}
}

namespace Java.IO
{
	public class File : Java.Lang.Object
	{
		public File (string path)
		{
			AbsolutePath = System.IO.Path.GetFullPath (path);
		}

		public string AbsolutePath { get; }
		public override string ToString () { return AbsolutePath; }
	}
}

namespace Java.Text
{
	public class NumberFormat : Java.Lang.Object
	{
		readonly CultureInfo culture;

		NumberFormat (CultureInfo culture) { this.culture = culture; }

		public static NumberFormat GetCurrencyInstance (Java.Util.Locale locale)
		{
			return new NumberFormat (locale.Culture);
		}

		public string Format (double value)
		{
			var n = culture.NumberFormat;
			string digits = Math.Abs (value).ToString ("#,##0." + new string ('0', n.CurrencyDecimalDigits), n);
			// The symbol always follows the digits after a space, unlike Java, where en-US for
			// example gives "$12.34".
			return (value < 0 ? "-" : "") + digits + " " + n.CurrencySymbol;
		}
	}
}
