// Replacement of the app's web services: the data they keep (seeded from data.json, then kept in
// memory) and the answer to each call the app makes to its API hosts, CDNs and static maps.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace DealsServer
{
	/// <summary>An offer at a place, as the app's ApiItem reads it.</summary>
	public class Offer
	{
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
		[JsonIgnore] public int CAT { get; set; }
		[JsonIgnore] public bool PROMO { get; set; }

		public Offer Copy () => (Offer)MemberwiseClone ();
	}

	public class User
	{
		public int ID { get; set; }
		public string EMAIL { get; set; }
		public string PHONE { get; set; }
		public string PASSWORD { get; set; }
		public string NAME { get; set; }
		public string FIRST_NAME { get; set; }
		public string GENDER { get; set; }
		public string BIRTHDAY { get; set; }
		public string FB { get; set; }
		public string AVATAR { get; set; }
		public int PTS { get; set; }
		public string OS { get; set; }
		public string ANDROID_ID { get; set; }
	}

	/// <summary>What a record belongs to: a user's id, else an anonymous user's id.</summary>
	public class Owned
	{
		public int? USER { get; set; }
		public string ANONYMOUSE_USER { get; set; }
		public DateTime DATE { get; set; } = DateTime.Now;

		public bool Of (Owned who) => who != null && (who.USER != null ? USER == who.USER : who.ANONYMOUSE_USER != null && ANONYMOUSE_USER == who.ANONYMOUSE_USER);
	}

	public class Sale : Owned
	{
		public int ID { get; set; }
		public long OFFER { get; set; }
		public decimal? BILL { get; set; }
		public int PTS { get; set; }
	}

	public class Favourite : Owned
	{
		public long OFFER { get; set; }
	}

	public class Position : Owned
	{
		public double LAT { get; set; }
		public double LNG { get; set; }
		public string SOURCE { get; set; }
		public string ACCURACY { get; set; }
	}

	public class PushDevice : Owned
	{
		public string DEVICE { get; set; }
	}

	public class AnonymousUser
	{
		public string GUID { get; set; }
		public string OS { get; set; }
	}

	public partial class Server
	{
		public const int PageSize = 15;

		public List<string> Categories { get; } = new List<string> ();
		public List<Offer> Offers { get; } = new List<Offer> ();
		public List<User> Users { get; } = new List<User> ();
		public List<Sale> Sales { get; } = new List<Sale> ();
		public List<Favourite> Favourites { get; } = new List<Favourite> ();
		public List<Position> Positions { get; } = new List<Position> ();
		public List<PushDevice> PushDevices { get; } = new List<PushDevice> ();
		public List<AnonymousUser> AnonymousUsers { get; } = new List<AnonymousUser> ();
		/// <summary>Every request answered, as "GET http://host/path?query".</summary>
		public List<string> Requests { get; } = new List<string> ();

		JObject data;
		static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

		// One offer per place: the place's row names its offer template; ID = row number from 1.
		void Load (string file)
		{
			// Prices as written (29.00), as the API's decimal columns send them.
			data = JObject.Load (new JsonTextReader (new StringReader (File.ReadAllText (file))) { FloatParseHandling = FloatParseHandling.Decimal });
			Categories.AddRange (data ["CATEGORIES"].Values<string> ());
			var templates = (JArray)data ["OFFERS"];
			var places = (JArray)data ["PLACES"];
			for (int i = 0; i < places.Count; i++) {
				var p = (JArray)places [i];
				var t = templates [(int)p [6]];
				long id = i + 1;
				bool promo = (bool?)t ["PROMO"] ?? false;
				Offers.Add (new Offer {
					ID = id, NAME = (string)t ["NAME"], IMG = id, IMG_T = promo ? "O" : "L", PROMO = promo,
					L_NAME = (string)p [0], CAT = (int)p [1], L_CAT = Categories [(int)p [1] - 1], ADDR = (string)p [2], PHONE = (string)p [3],
					LAT = (double)p [4], LNG = (double)p [5],
					DISCOUNT = (int?)t ["DISCOUNT"], PRICE = (decimal?)t ["PRICE"], O_PRICE = (decimal?)t ["O_PRICE"],
					DESC = (string)t ["DESC"], TERMS = (string)t ["TERMS"], BCR = (bool?)t ["BCR"] ?? false,
					QR = string.Format ((string)data ["QR"], id), GAL = new[] { id + "_O", id + "_L" },
				});
			}
			Users.AddRange (data ["USERS"].ToObject<List<User>> ());
		}

		/// <summary>The answer to one request, by host and path.</summary>
		public Response Answer (Request r)
		{
			lock (this) {
				Requests.Add (r.Method + " " + r.Url);
				string path = r.Path.ToLowerInvariant ();
				// Every image request gets the generated blank PNG from Image, whether it goes to
				// a cdn. host, to Google's Static Maps path or to any URL ending in an image
				// extension. The real services return the actual photo or a rendered map.
				if (r.Host.StartsWith ("cdn.", StringComparison.Ordinal) || path == "/maps/api/staticmap"
					|| new[] { ".jpg", ".jpeg", ".png", ".gif" }.Contains (Path.GetExtension (path)))
					return Image (r);
				switch (r.Host + path) {
				case "api.deals.example/get/items.ashx":
					return Items (r);
				case "api.deals.example/get/html/about.aspx":
					return About (r);
				case "api.deals.example/get/user/register_anonymouse.ashx":
					return RegisterAnonymous (r);
				case "api.deals.example/get/user/insert_sale.ashx":
					var sale = AddSale (r ["OFFER"], r ["USER"], r ["ANONYMOUSE_USER"], r ["BILL"]);
					return Response.Text (sale == null ? "false" : FindOffer (sale.OFFER).NAME + (sale.PTS > 0 ? ": +" + sale.PTS + " pkt" : string.Empty));
				case "api.deals.example/get/user/login.ashx":
					var user = Users.FirstOrDefault (u => Same (u.EMAIL, r ["LOGIN"]) && u.PASSWORD == r ["PASSWORD"]);
					return user == null ? Json (new { VALID = false }) : LoggedIn (user);
				case "api.deals.example/get/user/insert_position.ashx":
					return InsertPosition (r);
				case "api.deals.example/get/user/sale_history.ashx":
					return SaleHistory (r);
				case "admin.discounts.example/register.php":
					return Register (r);
				case "api.offers.example/get/user/fav_offers.ashx":
					var who = Owner (r ["USER_ID"], r ["ANONYMOUSE_USER"]);
					var favs = Favourites.Where (f => f.Of (who)).Reverse ().Select (f => FindOffer (f.OFFER)).Where (o => o != null);
					return Page (r, favs, who);
				case "api.dealsapp.example/get/user/pushregister.ashx":
					return RegisterPush (r);
				case "api.dealsapp.example/get/item.ashx":
					return OfferById (r ["ID"], Owner (r ["USER_ID"], r ["ANONYMOUSE_USER"]));
				case "api.offers-app.example/":
					switch (r ["MTHD"]) {
					case "OFFERS_BY_ID":
						return OfferById (r ["ID"], Owner (r ["USER"], r ["ANONYMOUSE_USER"]));
					case "SALE_INSERT":
						return Response.Text (AddSale (r ["OFFER_ID"], r ["USER"], r ["ANONYMOUSE_USER"], r ["BILL"]) == null ? "false" : "OK");
					case "OFFER_SET_FAV":
						return SetFavourite (r);
					}
					break;
				}
				return Response.NotFound (r.Url);
			}
		}

		// mode 0: the promotions; mode 1: a page of the places of category CAT (0: all), nearest first.
		Response Items (Request r)
		{
			var who = Owner (r ["USER_ID"], r ["ANONYMOUSE_USER"]);
			if (r ["mode"] == "0")
				return Json (Offers.Where (o => o.PROMO).Select (o => View (o, who)).ToList ());
			int cat = Int (r ["CAT"], 0);
			var from = Origin (who);
			return Page (r, Offers.Where (o => cat == 0 || o.CAT == cat).OrderBy (o => Metres (from, o)).ThenBy (o => o.ID), who);
		}

		// ListPagerResponse: PAGES = number of pages of `items` (15) each, ITEMS = page `page` (from 1).
		Response Page (Request r, IEnumerable<Offer> all, Owned who)
		{
			var list = all.ToList ();
			int size = Math.Max (1, Int (r ["items"], PageSize)), page = Math.Max (1, Int (r ["page"], 1));
			var items = list.Skip ((page - 1) * size).Take (size).Select (o => View (o, who)).ToList ();
			return Json (new { PAGES = (list.Count + size - 1) / size, ITEMS = items });
		}

		Response OfferById (string id, Owned who)
		{
			var o = FindOffer (Int (id, -1));
			return o == null ? Response.Text ("false") : Json (View (o, who));
		}

		Response About (Request r)
		{
			string version = WebUtility.HtmlEncode (r ["version"]);
			return Response.Text ("<!DOCTYPE html><html lang=\"pl\"><head><meta charset=\"utf-8\"><title>O aplikacji</title></head><body><h1>Dorleza</h1><p>Wersja aplikacji: <b>"
				+ version + "</b></p>" + (string)data ["ABOUT"] + "</body></html>", "text/html; charset=utf-8");
		}

		Response RegisterAnonymous (Request r)
		{
			string guid = r ["GUID"];
			if (guid.Length == 0)
				return Response.Text ("false");
			if (!AnonymousUsers.Any (a => a.GUID == guid))
				AnonymousUsers.Add (new AnonymousUser { GUID = guid, OS = r ["OS"] });
			return Response.Text ("OK");
		}

		// A sale of an offer by a user (who gets SALE_PTS points) or an anonymous user; null when
		// the offer is unknown or nobody is named.
		Sale AddSale (string offer, string user, string anonymous, string bill)
		{
			var o = FindOffer (Int (offer, -1));
			var who = Owner (user, anonymous);
			if (o == null || who == null)
				return null;
			var sale = new Sale { ID = Sales.Count + 1, OFFER = o.ID, USER = who.USER, ANONYMOUSE_USER = who.ANONYMOUSE_USER, BILL = Decimal (bill) };
			if (who.USER != null) {
				sale.PTS = (int)data ["SALE_PTS"];
				Users.First (u => u.ID == who.USER).PTS += sale.PTS;
			}
			Sales.Add (sale);
			return sale;
		}

		Response SaleHistory (Request r)
		{
			var who = Owner (r ["USER_ID"], r ["ANONYMOUSE_USER"]);
			return Json (Sales.Where (s => s.Of (who)).Reverse ().Select (s => {
				var o = FindOffer (s.OFFER);
				return new { s.ID, OFFER_ID = s.OFFER, o.NAME, o.L_NAME, o.ADDR, s.BILL, o.DISCOUNT, s.PTS, DATE = s.DATE.ToString ("s", Inv) };
			}).ToList ());
		}

		Response SetFavourite (Request r)
		{
			var o = FindOffer (Int (r ["ID"], -1));
			var who = Owner (r ["USER"], r ["ANONYMOUSE"]);
			string mode = r ["MODE"];
			if (o == null || who == null || (mode != "add" && mode != "remove"))
				return Response.Text ("false");
			Favourites.RemoveAll (f => f.OFFER == o.ID && f.Of (who));
			if (mode == "add")
				Favourites.Add (new Favourite { OFFER = o.ID, USER = who.USER, ANONYMOUSE_USER = who.ANONYMOUSE_USER });
			return Response.Text ("OK");
		}

		Response InsertPosition (Request r)
		{
			double? lat = Double (r ["LAT"]), lng = Double (r ["LNG"]);
			if (lat == null || lng == null)
				return Response.Text ("false");
			var who = Owner (r ["USER_ID"], r ["ANONYMOUSE_USER"]) ?? new Owned ();
			Positions.Add (new Position { USER = who.USER, ANONYMOUSE_USER = who.ANONYMOUSE_USER, LAT = lat.Value, LNG = lng.Value, SOURCE = r ["SOURCE"], ACCURACY = r ["ACCURACY"] });
			return Response.Text ("OK");
		}

		Response RegisterPush (Request r)
		{
			string device = r ["DEVICE"];
			if (device.Length == 0)
				return new Response { Status = 400, Body = Encoding.UTF8.GetBytes ("false") };
			var who = Owner (r ["USER"], r ["ANONYMOUSE_USER"]) ?? new Owned ();
			PushDevices.RemoveAll (d => d.DEVICE == device);
			PushDevices.Add (new PushDevice { DEVICE = device, USER = who.USER, ANONYMOUSE_USER = who.ANONYMOUSE_USER });
			return Response.Text ("OK");
		}

		// register.php: the body (UTF-32, or the charset it names) holds RegisterData's fields as
		// KEY=value pairs (App.CreateRequestString) or JSON; FB and GENDER also come in the query. A
		// known Facebook id logs its user in; a new e-mail makes a user; a taken e-mail gives VALID
		// false (both screens show it as the e-mail existing); an incomplete request "false".
		Response Register (Request r)
		{
			var f = Fields (r);
			string fb = First (r ["FB"], f ["FACEBOOK_ID"]), email = f ["EMAIL"], password = f ["PASSWORD"];
			var known = fb.Length > 0 ? Users.FirstOrDefault (u => u.FB == fb) : null;
			if (known != null)
				return LoggedIn (known);
			if (email.Length == 0 || (password.Length == 0 && fb.Length == 0))
				return Response.Text ("false");
			if (Users.Any (u => Same (u.EMAIL, email)))
				return Json (new { VALID = false });
			int id = Users.Count == 0 ? 1 : Users.Max (u => u.ID) + 1;
			var user = new User {
				ID = id, EMAIL = email, PASSWORD = password, NAME = First (f ["NAME"], f ["FIRST_NAME"], email.Split ('@') [0]), FIRST_NAME = f ["FIRST_NAME"],
				PHONE = f ["PHONE"], GENDER = First (r ["GENDER"], f ["GENDER"]), BIRTHDAY = f ["BIRTHDAY"], FB = fb, OS = f ["OS"], ANDROID_ID = f ["ANDROID_ID"],
				AVATAR = string.Format ((string)data ["NEW_USER"] ["AVATAR"], id), PTS = (int)data ["NEW_USER"] ["PTS"],
			};
			Users.Add (user);
			return LoggedIn (user);
		}

		static Request Fields (Request r)
		{
			var body = r.Body;
			string charset = r.Header ("Content-Type").Split (';').Select (p => p.Trim ()).FirstOrDefault (p => p.StartsWith ("charset=", StringComparison.OrdinalIgnoreCase));
			Encoding encoding = body.Length >= 4 && body.Length % 4 == 0 && body [1] == 0 && body [2] == 0 && body [3] == 0 ? Encoding.UTF32 : Encoding.UTF8;
			try {
				if (charset != null)
					encoding = Encoding.GetEncoding (charset.Substring (8).Trim ('"'));
			} catch (ArgumentException) {
			}
			string text = encoding.GetString (body).Trim ('\uFEFF', '\0', ' ', '\r', '\n');
			var fields = new Request ();
			if (text.StartsWith ("{", StringComparison.Ordinal)) {
				foreach (var p in JObject.Parse (text).Properties ())
					fields.Args [p.Name] = ((string)p.Value ?? string.Empty).Trim ();
			} else
				fields.AddArgs (text);
			return fields;
		}

		Response LoggedIn (User u) => Json (new { VALID = true, USER_D = new { u.NAME, u.ID, u.AVATAR, PTS = u.PTS.ToString (Inv) } });

		// The offer as one user sees it: FAV theirs, DIST from their last position.
		Offer View (Offer o, Owned who)
		{
			var v = o.Copy ();
			v.FAV = Favourites.Any (f => f.OFFER == o.ID && f.Of (who));
			double m = Metres (Origin (who), o);
			v.DIST = m < 1000 ? Math.Round (m / 10) * 10 + " m" : (m / 1000).ToString ("0.0", Inv).Replace ('.', ',') + " km";
			return v;
		}

		// The asker's last position, else anyone's last (the category list names nobody), else CENTRE.
		double[] Origin (Owned who)
		{
			var p = Positions.LastOrDefault (x => x.Of (who)) ?? Positions.LastOrDefault ();
			return p != null ? new[] { p.LAT, p.LNG } : data ["CENTRE"].ToObject<double[]> ();
		}

		static double Metres (double[] from, Offer to)
		{
			double rad = Math.PI / 180, dLat = (to.LAT - from [0]) * rad, dLng = (to.LNG - from [1]) * rad;
			double a = Math.Pow (Math.Sin (dLat / 2), 2) + Math.Cos (from [0] * rad) * Math.Cos (to.LAT * rad) * Math.Pow (Math.Sin (dLng / 2), 2);
			return 6371000 * 2 * Math.Atan2 (Math.Sqrt (a), Math.Sqrt (1 - a));
		}

		/// <summary>The known user with that id, else the anonymous id, else null (nobody).</summary>
		Owned Owner (string user, string anonymous)
		{
			if (int.TryParse (user, out int id) && Users.Any (u => u.ID == id))
				return new Owned { USER = id };
			return anonymous.Length > 0 ? new Owned { ANONYMOUSE_USER = anonymous } : null;
		}

		Offer FindOffer (long id) => Offers.FirstOrDefault (o => o.ID == id);

		static Response Json (object o) => Response.Text (JsonConvert.SerializeObject (o), "application/json; charset=utf-8");

		static bool Same (string a, string b) => string.Equals ((a ?? string.Empty).Trim (), b.Trim (), StringComparison.OrdinalIgnoreCase);

		static string First (params string[] values) => values.FirstOrDefault (v => !string.IsNullOrEmpty (v)) ?? string.Empty;

		static int Int (string s, int fallback) => int.TryParse (s, NumberStyles.Integer, Inv, out int v) ? v : fallback;

		// Numbers as the phone writes them: "12,5" (pl-PL) or "12.5".
		static double? Double (string s) => double.TryParse (s.Replace (',', '.'), NumberStyles.Float, Inv, out double v) ? v : (double?)null;

		static decimal? Decimal (string s) => decimal.TryParse (s.Replace (',', '.'), NumberStyles.Number, Inv, out decimal v) ? v : (decimal?)null;

		// A blank light-grey PNG: the static map's size=WxH times scale, else 32×32.
		static Response Image (Request r)
		{
			int w = 32, h = 32, scale = Math.Clamp (Int (r ["scale"], 1), 1, 4);
			var size = r ["size"].Split ('x');
			if (size.Length == 2 && int.TryParse (size [0], out int sw) && int.TryParse (size [1], out int sh)) {
				w = Math.Clamp (sw * scale, 1, 2048);
				h = Math.Clamp (sh * scale, 1, 2048);
			}
			var raw = new byte[(w + 1) * h];
			for (int i = 0; i < raw.Length; i++)
				raw [i] = i % (w + 1) == 0 ? (byte)0 : (byte)0xEE;
			var z = new MemoryStream ();
			using (var zlib = new ZLibStream (z, CompressionLevel.Optimal, true))
				zlib.Write (raw, 0, raw.Length);
			var png = new MemoryStream ();
			png.Write (new byte[] { 137, 80, 78, 71, 13, 10, 26, 10 });
			Chunk (png, "IHDR", Big (w).Concat (Big (h)).Concat (new byte[] { 8, 0, 0, 0, 0 }).ToArray ());
			Chunk (png, "IDAT", z.ToArray ());
			Chunk (png, "IEND", new byte[0]);
			return new Response { Type = "image/png", Body = png.ToArray () };
		}

		static byte[] Big (int v) => new[] { (byte)(v >> 24), (byte)(v >> 16), (byte)(v >> 8), (byte)v };

		static void Chunk (Stream png, string type, byte[] content)
		{
			var typed = Encoding.ASCII.GetBytes (type).Concat (content).ToArray ();
			uint crc = 0xFFFFFFFF;
			foreach (byte b in typed) {
				crc ^= b;
				for (int k = 0; k < 8; k++)
					crc = (crc & 1) != 0 ? 0xEDB88320 ^ (crc >> 1) : crc >> 1;
			}
			png.Write (Big (content.Length));
			png.Write (typed);
			png.Write (Big ((int)~crc));
		}
	}
}
