// Stand-in for the Android device (engine): the app's resources as the phone reads them from the
// app's folder (Resources/, Assets/, Properties/AndroidManifest.xml next to the app assembly): ids
// by reflection on the app's Resource class, values, layouts (inflated into views), menus and
// preference screens.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace DeviceEngine
{
	public sealed class AppResources
	{
		static readonly XNamespace A = "http://schemas.android.com/apk/res/android";
		readonly Dictionary<string, Dictionary<int, string>> names = new Dictionary<string, Dictionary<int, string>> ();
		readonly Dictionary<string, object> values = new Dictionary<string, object> ();
		readonly Dictionary<string, Type> viewTypes = new Dictionary<string, Type> ();
		readonly Type resource;
		bool idsUpdated;

		public AppResources (Assembly app, string dir)
		{
			App = app;
			Dir = dir;
			resource = app.GetType (app.GetName ().Name + ".Resource") ?? app.GetTypes ().First (t => t.Name == "Resource" && t.GetNestedType ("Layout") != null);
			// Only the unqualified values folder is read, whereas Android picks among qualified
			// folders by the device configuration.
			foreach (var file in Directory.GetFiles (Path.Combine (dir, "Resources", "values"), "*.xml"))
				foreach (var e in XDocument.Load (file).Root.Elements ()) {
					string kind = e.Name.LocalName switch {
						"string" => "String", "string-array" => "Array", "integer" => "Integer", "dimen" => "Dimension",
						"bool" => "Boolean", "color" => "Color", _ => null
					};
					if (kind != null)
						values [kind + "/" + (string) e.Attribute ("name")] = kind == "Array"
							? e.Elements ("item").Select (i => Text (i.Value)).ToArray () : (object) Text (e.Value);
				}
			var manifest = XDocument.Load (Path.Combine (dir, "Properties", "AndroidManifest.xml")).Root;
			Package = (string) manifest.Attribute ("package");
			var info = new PackageInfo { PackageName = Package, VersionName = (string) manifest.Attribute (A + "versionName") };
			PackageManager = new PackageManager (info);
			Label = Resolve ((string) manifest.Element ("application")?.Attribute (A + "label"));
			Resources = new Resources (this);
			Assets = new AssetManager (Path.Combine (dir, "Assets"));
			foreach (var name in app.GetReferencedAssemblies ())
				try { Assembly.Load (name); } catch (Exception) { }
		}

		public Assembly App { get; }
		public string Dir { get; }
		public string Package { get; }
		public string Label { get; }
		internal PackageManager PackageManager { get; }
		internal Resources Resources { get; }
		internal AssetManager Assets { get; }

		static string Text (string s)
		{
			s = s.Trim ();
			if (s.Length > 1 && s [0] == '"' && s [s.Length - 1] == '"')
				s = s.Substring (1, s.Length - 2);
			return s.Replace ("\\n", "\n").Replace ("\\'", "'").Replace ("\\\"", "\"");
		}

		/// <summary>The app's Resource.UpdateIdValues, as the runtime runs it at start.</summary>
		internal void UpdateIdValues ()
		{
			if (idsUpdated)
				return;
			idsUpdated = true;
			resource.GetMethod ("UpdateIdValues", BindingFlags.Public | BindingFlags.Static)?.Invoke (null, null);
		}

		Dictionary<int, string> Names (string kind)
		{
			lock (names) {
				if (!names.TryGetValue (kind, out var map)) {
					map = new Dictionary<int, string> ();
					var t = resource.GetNestedType (kind);
					if (t != null)
						foreach (var f in t.GetFields (BindingFlags.Public | BindingFlags.Static).Where (f => f.FieldType == typeof (int)))
							map.TryAdd ((int) f.GetValue (null), f.Name);
					names [kind] = map;
				}
				return map;
			}
		}

		/// <summary>The name of a resource id of a kind (Id, Layout, String, Drawable, …), or null.</summary>
		public string Name (string kind, int id)
		{
			return Names (kind).TryGetValue (id, out var n) ? n : null;
		}

		/// <summary>The id of a named resource (Resource.&lt;kind&gt;.&lt;name&gt;), or 0.</summary>
		public int Id (string kind, string name)
		{
			return Names (kind).FirstOrDefault (kv => kv.Value == name).Key;
		}

		internal object Value (string kind, int id)
		{
			string name = Name (kind, id);
			if (name != null && values.TryGetValue (kind + "/" + name, out var v))
				return v;
			throw new Resources.NotFoundException ("Resource ID #0x" + id.ToString ("x") + (name == null ? "" : " (" + kind + " " + name + ")"));
		}

		/// <summary>A literal, or the value of "@string/x".</summary>
		internal string Resolve (string s)
		{
			// Only @string/ references resolve; Android also resolves others such as @color/ or
			// @dimen/, which stay literal text here.
			return s != null && s.StartsWith ("@string/") ? (string) Value ("String", Id ("String", s.Substring (8))) : s;
		}

		internal float Dimension (string v)
		{
			// Only dp, dip, sp and px parse, and sp scales by Density alone, whereas Android also
			// accepts pt, in and mm and scales sp by the font scale too.
			var m = System.Text.RegularExpressions.Regex.Match (v, @"^(-?[\d.]+)(dp|dip|sp|px)?$");
			float n = float.Parse (m.Groups [1].Value, System.Globalization.CultureInfo.InvariantCulture);
			return m.Groups [2].Value == "px" || m.Groups [2].Value == "" ? n : n * Resources.DisplayMetrics.Density;
		}

		XElement Xml (string kind, string folder, int id)
		{
			string name = Name (kind, id) ?? throw new Resources.NotFoundException ("Resource ID #0x" + id.ToString ("x"));
			string path = new [] { ".axml", ".xml" }.Select (x => Path.Combine (Dir, "Resources", folder, name + x)).FirstOrDefault (File.Exists)
				?? throw new Resources.NotFoundException ("File res/" + folder + "/" + name + ".xml from " + kind + " resource ID #0x" + id.ToString ("x"));
			return XDocument.Load (path, LoadOptions.SetLineInfo).Root;
		}

		internal IEnumerable<(int, string, bool)> MenuItems (int menuId)
		{
			return Xml ("Menu", "menu", menuId).Elements ("item").Select (e => (IdOf (e), Resolve ((string) e.Attribute (A + "title")), (string) e.Attribute (A + "visible") != "false")).ToList ();
		}

		internal IEnumerable<(string, string, string)> Preferences (int xmlId)
		{
			return Xml ("Xml", "xml", xmlId).Elements ().Select (e => (e.Name.LocalName, (string) e.Attribute (A + "key"), Resolve ((string) e.Attribute (A + "title")))).ToList ();
		}

		int IdOf (XElement e)
		{
			string id = (string) e.Attribute (A + "id");
			if (id == null)
				return -1;
			string name = id.Substring (id.IndexOf ('/') + 1);
			int v = Id ("Id", name);
			return v != 0 ? v : throw new Resources.NotFoundException ("no Resource.Id." + name + " for " + id);
		}

		/// <summary>Builds the views of a layout; each element names its view type.</summary>
		internal View Inflate (Context context, int layoutId)
		{
			return Build (context, Xml ("Layout", "layout", layoutId));
		}

		View Build (Context context, XElement e)
		{
			var type = ViewType (e.Name.LocalName);
			if (type == null)
				throw new InflateException ("Binary XML file line #" + ((System.Xml.IXmlLineInfo) e).LineNumber + ": Error inflating class " + e.Name.LocalName);
			// This attribute set is empty, and beyond id, layout size, text, hint and visibility
			// the element's attributes are ignored, unlike Android's inflater, which gives the
			// view all of them.
			var attrs = new AttributeSet ();
			var ctor = type.GetConstructor (new [] { typeof (Context), typeof (IAttributeSet) });
			View view;
			try {
				view = (View) (ctor != null ? ctor.Invoke (new object [] { context, attrs }) : Activator.CreateInstance (type, context));
			} catch (TargetInvocationException x) {
				System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture (x.InnerException).Throw ();
				throw;
			}
			int id = IdOf (e);
			if (id != -1)
				view.Id = id;
			view.LayoutParameters = new ViewGroup.LayoutParams (Size ((string) e.Attribute (A + "layout_width")), Size ((string) e.Attribute (A + "layout_height")));
			if (view is TextView tv) {
				if (e.Attribute (A + "text") != null)
					tv.Text = Resolve ((string) e.Attribute (A + "text"));
				tv.Hint = Resolve ((string) e.Attribute (A + "hint"));
			}
			switch ((string) e.Attribute (A + "visibility")) {
			case "gone": view.Visibility = ViewStates.Gone; break;
			case "invisible": view.Visibility = ViewStates.Invisible; break;
			}
			if (view is ViewGroup g)
				foreach (var c in e.Elements ())
					g.AddView (Build (context, c));
			return view;
		}

		int Size (string v)
		{
			return v == null || v == "wrap_content" ? ViewGroup.LayoutParams.WrapContent
				: v == "match_parent" || v == "fill_parent" ? ViewGroup.LayoutParams.MatchParent : (int) Dimension (v);
		}

		/// <summary>Android widgets by short name, other views by full type name in the loaded assemblies.</summary>
		Type ViewType (string tag)
		{
			lock (viewTypes) {
				if (viewTypes.TryGetValue (tag, out var t))
					return t;
				var own = typeof (View).Assembly;
				t = tag.Contains ('.')
					? AppDomain.CurrentDomain.GetAssemblies ().Select (a => a.GetType (tag)).FirstOrDefault (x => x != null)
					: new [] { "Android.Widget.", "Android.Views.", "Android.Webkit." }.Select (ns => own.GetType (ns + tag)).FirstOrDefault (x => x != null);
				if (t != null && !typeof (View).IsAssignableFrom (t))
					t = null;
				return viewTypes [tag] = t;
			}
		}

		sealed class AttributeSet : Java.Lang.Object, IAttributeSet
		{
		}
	}
}

namespace Android.Views
{
	public class InflateException : Java.Lang.RuntimeException
	{
		/// <summary>
		/// Only the message constructor exists here; Android's InflateException also has
		/// parameterless, cause and message-with-cause constructors.
		/// </summary>
		public InflateException (string message) : base (message) { }
	}
}
