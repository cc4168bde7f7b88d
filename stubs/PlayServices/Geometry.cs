// Stand-in for the Java side of the maps utility library (com.google.maps.android) that the binding
// calls through JNIEnv: spherical geometry, encoded polylines, polygon tests and the Mercator projection.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using Android.Gms.Maps.Model;
using Android.Runtime;
using static Com.Google.Maps.Utils.SphericalUtil;

namespace Com.Google.Maps.Utils
{
	[JavaClass ("com/google/maps/android/SphericalUtil")]
	public static class SphericalUtil
	{
		internal const double EarthRadius = 6371009;

		internal static double Rad (double degrees) { return degrees * Math.PI / 180; }
		internal static double Deg (double radians) { return radians * 180 / Math.PI; }

		// An angle folded into [-π, π).
		internal static double Wrap (double radians)
		{
			return radians - 2 * Math.PI * Math.Floor ((radians + Math.PI) / (2 * Math.PI));
		}

		internal static double Mercator (double lat) { return Math.Log (Math.Tan (Math.PI / 4 + lat / 2)); }
		internal static double InverseMercator (double y) { return 2 * Math.Atan (Math.Exp (y)) - Math.PI / 2; }

		internal static double [] Vec (double lat, double lng)
		{
			return new [] { Math.Cos (lat) * Math.Cos (lng), Math.Cos (lat) * Math.Sin (lng), Math.Sin (lat) };
		}

		internal static double [] Vec (LatLng p) { return Vec (Rad (p.Latitude), Rad (p.Longitude)); }

		// Central angle between two unit vectors: atan2(|u×v|, u·v) stays exact for tiny and large angles.
		internal static double Between (double [] u, double [] v)
		{
			double x = u [1] * v [2] - u [2] * v [1], y = u [2] * v [0] - u [0] * v [2], z = u [0] * v [1] - u [1] * v [0];
			return Math.Atan2 (Math.Sqrt (x * x + y * y + z * z), u [0] * v [0] + u [1] * v [1] + u [2] * v [2]);
		}

		// Spherical linear interpolation; nearly coincident points blend linearly (callers only need the direction).
		internal static double [] Slerp (double [] u, double [] v, double t)
		{
			double w = Between (u, v), s = Math.Sin (w);
			double ku = s < 1e-9 ? 1 - t : Math.Sin ((1 - t) * w) / s, kv = s < 1e-9 ? t : Math.Sin (t * w) / s;
			return new [] { ku * u [0] + kv * v [0], ku * u [1] + kv * v [1], ku * u [2] + kv * v [2] };
		}

		public static double computeDistanceBetween (LatLng from, LatLng to)
		{
			return Between (Vec (from), Vec (to)) * EarthRadius;
		}

		public static double computeLength (IList path)
		{
			double sum = 0;
			for (int i = 1; i < path.Count; i++)
				sum += computeDistanceBetween ((LatLng) path [i - 1], (LatLng) path [i]);
			return sum;
		}

		public static double computeHeading (LatLng from, LatLng to)
		{
			double f1 = Rad (from.Latitude), f2 = Rad (to.Latitude), dl = Rad (to.Longitude - from.Longitude);
			return Deg (Wrap (Math.Atan2 (Math.Sin (dl) * Math.Cos (f2), Math.Cos (f1) * Math.Sin (f2) - Math.Sin (f1) * Math.Cos (f2) * Math.Cos (dl))));
		}

		public static LatLng computeOffset (LatLng from, double distance, double heading)
		{
			double d = distance / EarthRadius, h = Rad (heading), f1 = Rad (from.Latitude);
			double sinF2 = Math.Max (-1, Math.Min (1, Math.Sin (f1) * Math.Cos (d) + Math.Cos (f1) * Math.Sin (d) * Math.Cos (h)));
			double dl = Math.Atan2 (Math.Sin (h) * Math.Sin (d) * Math.Cos (f1), Math.Cos (d) - Math.Sin (f1) * sinF2);
			return new LatLng (Deg (Math.Asin (sinF2)), from.Longitude + Deg (dl));
		}

		public static LatLng computeOffsetOrigin (LatLng to, double distance, double heading)
		{
			double d = distance / EarthRadius, h = Rad (heading);
			// sin(lat2) = cos d·sin(lat1) + sin d·cos h·cos(lat1) = r·sin(lat1 + s); solve for lat1.
			double a = Math.Cos (d), b = Math.Sin (d) * Math.Cos (h), r = Math.Sqrt (a * a + b * b), s = Math.Atan2 (b, a);
			double c = Math.Sin (Rad (to.Latitude)) / r;
			if (!(Math.Abs (c) <= 1 + 1e-12))
				return null;
			c = Math.Max (-1, Math.Min (1, c));
			foreach (var candidate in new [] { Math.Asin (c) - s, Math.PI - Math.Asin (c) - s }) {
				double lat = Wrap (candidate);
				if (Math.Abs (lat) > Math.PI / 2 + 1e-12)
					continue;
				lat = Deg (Math.Max (-Math.PI / 2, Math.Min (Math.PI / 2, lat)));
				return new LatLng (lat, to.Longitude - computeOffset (new LatLng (lat, 0), distance, heading).Longitude);
			}
			return null;
		}

		public static LatLng interpolate (LatLng from, LatLng to, double fraction)
		{
			var v = Slerp (Vec (from), Vec (to), fraction);
			return new LatLng (Deg (Math.Atan2 (v [2], Math.Sqrt (v [0] * v [0] + v [1] * v [1]))), Deg (Math.Atan2 (v [1], v [0])));
		}

		public static double computeSignedArea (IList path)
		{
			double sum = 0;
			for (int i = 0; i < path.Count; i++) {
				LatLng a = (LatLng) path [i], b = (LatLng) path [(i + 1) % path.Count];
				// Half the spherical excess of the triangle (south pole, a, b), signed by the direction of the edge.
				double ta = Math.Tan (Math.PI / 4 + Rad (a.Latitude) / 2), tb = Math.Tan (Math.PI / 4 + Rad (b.Latitude) / 2);
				double dl = Wrap (Rad (b.Longitude - a.Longitude));
				sum += Math.Atan2 (ta * tb * Math.Sin (dl), 1 + ta * tb * Math.Cos (dl));
			}
			// The sum gives the area right of the path modulo 4π; fold it to the smaller side, positive on the left.
			return -2 * Wrap (sum) * EarthRadius * EarthRadius;
		}

		public static double computeArea (IList path)
		{
			return Math.Abs (computeSignedArea (path));
		}
	}

	[JavaClass ("com/google/maps/android/PolyUtil")]
	public static class PolyUtil
	{
		public static string encode (IList path)
		{
			var text = new StringBuilder ();
			long lat = 0, lng = 0;
			foreach (LatLng p in path) {
				long y = (long) Math.Floor (p.Latitude * 1e5 + 0.5), x = (long) Math.Floor (p.Longitude * 1e5 + 0.5);
				Put (text, y - lat);
				Put (text, x - lng);
				lat = y;
				lng = x;
			}
			return text.ToString ();
		}

		static void Put (StringBuilder text, long value)
		{
			long v = value < 0 ? ~(value << 1) : value << 1;
			for (; v >= 0x20; v >>= 5)
				text.Append ((char) ((0x20 | (v & 0x1f)) + 63));
			text.Append ((char) (v + 63));
		}

		public static List<object> decode (string encoded)
		{
			var path = new List<object> ();
			long lat = 0, lng = 0;
			for (int i = 0; i < encoded.Length;) {
				lat += Take (encoded, ref i);
				lng += Take (encoded, ref i);
				path.Add (new LatLng (lat / 1e5, lng / 1e5));
			}
			return path;
		}

		static long Take (string text, ref int i)
		{
			long v = 0;
			int shift = 0, c;
			do {
				c = text [i++] - 63;
				v |= (long) (c & 0x1f) << shift;
				shift += 5;
			} while (c >= 0x20);
			return (v & 1) != 0 ? ~(v >> 1) : v >> 1;
		}

		public static bool containsLocation (LatLng point, IList polygon, bool geodesic)
		{
			// Even-odd count of the edges crossing the meridian that runs south from the point.
			double lat = Rad (point.Latitude), lng = Rad (point.Longitude);
			bool inside = false;
			for (int i = 0; i < polygon.Count; i++) {
				LatLng a = (LatLng) polygon [i], b = (LatLng) polygon [(i + 1) % polygon.Count];
				double l1 = Wrap (Rad (a.Longitude) - lng);
				double l2 = l1 + Wrap (Rad (b.Longitude - a.Longitude));
				if ((l1 < 0) == (l2 < 0))
					continue;
				double f1 = Rad (a.Latitude), f2 = Rad (b.Latitude);
				// Where the edge meets the point's meridian: tan(lat) on the great circle, or the Mercator y of the rhumb line.
				bool south = geodesic
					? (Math.Tan (f1) * Math.Sin (l2) - Math.Tan (f2) * Math.Sin (l1)) / Math.Sin (l2 - l1) < Math.Tan (lat)
					: Mercator (f1) + (Mercator (f2) - Mercator (f1)) * l1 / (l1 - l2) < Mercator (lat);
				if (south)
					inside = !inside;
			}
			return inside;
		}

		public static bool isLocationOnEdge (LatLng point, IList polygon, bool geodesic) { return isLocationOnEdge (point, polygon, geodesic, 0.1); }
		public static bool isLocationOnEdge (LatLng point, IList polygon, bool geodesic, double tolerance) { return Near (point, polygon, true, geodesic, tolerance); }
		public static bool isLocationOnPath (LatLng point, IList polyline, bool geodesic) { return isLocationOnPath (point, polyline, geodesic, 0.1); }
		public static bool isLocationOnPath (LatLng point, IList polyline, bool geodesic, double tolerance) { return Near (point, polyline, false, geodesic, tolerance); }

		static bool Near (LatLng point, IList poly, bool closed, bool geodesic, double tolerance)
		{
			int n = poly.Count, edges = closed || n == 1 ? n : n - 1;
			for (int i = 0; i < edges; i++)
				if (Distance (point, (LatLng) poly [i], (LatLng) poly [(i + 1) % n], geodesic) <= tolerance)
					return true;
			return false;
		}

		// Shortest distance from p to the edge a-b: sample the edge, then narrow down around the nearest sample.
		static double Distance (LatLng p, LatLng a, LatLng b, bool geodesic)
		{
			double [] vp = Vec (p), va = Vec (a), vb = Vec (b);
			double la = Rad (a.Longitude), dl = Wrap (Rad (b.Longitude) - la), ya = Mercator (Rad (a.Latitude)), dy = Mercator (Rad (b.Latitude)) - ya;
			Func<double, double> d = t => Between (vp, geodesic ? Slerp (va, vb, t) : Vec (InverseMercator (ya + t * dy), la + t * dl));
			const int samples = 32;
			int best = 0;
			for (int i = 1; i <= samples; i++)
				if (d ((double) i / samples) < d ((double) best / samples))
					best = i;
			double lo = Math.Max (0, (best - 1.0) / samples), hi = Math.Min (1, (best + 1.0) / samples);
			for (double m1, m2; hi - lo > 1e-12;)
				if (d (m1 = lo + (hi - lo) / 3) < d (m2 = hi - (hi - lo) / 3))
					hi = m2;
				else
					lo = m1;
			return Math.Min (d ((lo + hi) / 2), d ((double) best / samples)) * EarthRadius;
		}
	}
}

namespace Com.Google.Maps.Utils.Geometry
{
	[JavaClass ("com/google/maps/android/geometry/Point")]
	public class Point
	{
		/// <summary>
		/// The library declares x and y final; here they are public fields that can be assigned
		/// after construction.
		/// </summary>
		public double x;
		public double y;

		public Point (double x, double y)
		{
			this.x = x;
			this.y = y;
		}

		public override string ToString ()
		{
			return FormattableString.Invariant ($"Point{{x={x}, y={y}}}");
		}
	}
}

namespace Com.Google.Maps.Utils.Projection
{
	[JavaClass ("com/google/maps/android/projection/Point")]
	public class Point : Geometry.Point
	{
		public Point (double x, double y) : base (x, y)
		{
		}
	}

	[JavaClass ("com/google/maps/android/projection/SphericalMercatorProjection")]
	public class SphericalMercatorProjection
	{
		readonly double worldWidth;

		public SphericalMercatorProjection (double worldWidth)
		{
			this.worldWidth = worldWidth;
		}

		public Point toPoint (LatLng location)
		{
			double s = Math.Sin (location.Latitude * Math.PI / 180);
			return new Point ((location.Longitude / 360 + 0.5) * worldWidth, (0.5 * Math.Log ((1 + s) / (1 - s)) / -(2 * Math.PI) + 0.5) * worldWidth);
		}

		public LatLng toLatLng (Geometry.Point point)
		{
			// The inverse: 0.5·ln((1+sin lat)/(1-sin lat)) = artanh(sin lat).
			double m = (0.5 - point.y / worldWidth) * 2 * Math.PI;
			return new LatLng (Math.Asin (Math.Tanh (m)) * 180 / Math.PI, (point.x / worldWidth - 0.5) * 360);
		}
	}
}
