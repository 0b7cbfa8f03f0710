// Stand-in for Mono.Android: the Android.Content.Res types the app uses. Resources answers from
// the app's resource ids (its Resource class, found through [assembly: ResourceDesigner (...,
// IsApplication = true)], read by reflection) and from the Resources/ folder in the app's build
// output: values/*.xml for strings, colors and dimensions, layout/*.xml for layouts.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.Runtime;
using Android.Util;

namespace Android.Content.Res {

	[Register ("android/content/res/Configuration", DoNotGenerateAcw = true)]
	public sealed class Configuration : Java.Lang.Object {
		public Configuration ()
		{
		}

		public Configuration (Configuration o)
		{
			Locale = o?.Locale;
		}

		public Java.Util.Locale Locale { get; set; }

		public void SetLocale (Java.Util.Locale loc) => Locale = loc;
	}

	// No asset files here: whatever reads an asset (Typeface.CreateFromAsset) is a no-op.
	[Register ("android/content/res/AssetManager", DoNotGenerateAcw = true)]
	public sealed class AssetManager : Java.Lang.Object {
		internal AssetManager ()
		{
		}
	}

	[Register ("android/content/res/Resources", DoNotGenerateAcw = true)]
	public class Resources : Java.Lang.Object {
		readonly ResourceTable table;

		internal Resources (ResourceTable table, Configuration configuration)
		{
			this.table = table;
			Configuration = configuration;
			DisplayMetrics = new DisplayMetrics ();
		}

		public Configuration Configuration { get; private set; }
		public DisplayMetrics DisplayMetrics { get; private set; }

		internal ResourceTable Table => table;

		// The system's resources: the app's table stands in for them.
		public static Resources System => Android.App.ActivityThread.Current.Resources;

		public void UpdateConfiguration (Configuration config, DisplayMetrics metrics)
		{
			if (config != null)
				Configuration = config;
			if (metrics != null)
				DisplayMetrics = metrics;
		}

		public string GetString (int id) => table.Value (id, "string");
		public string GetText (int id) => GetString (id);

		public float GetDimension (int id)
		{
			var text = table.Value (id, "dimen");
			var number = new string (text.TakeWhile (c => char.IsDigit (c) || c == '.' || c == '-').ToArray ());
			float value = float.Parse (number, CultureInfo.InvariantCulture);
			return text.EndsWith ("dp") || text.EndsWith ("dip") || text.EndsWith ("sp") ? value * DisplayMetrics.Density : value;
		}

		public int GetColor (int id)
		{
			var text = table.Value (id, "color").TrimStart ('#');
			uint argb = uint.Parse (text, NumberStyles.HexNumber);
			if (text.Length <= 6)
				argb |= 0xFF000000;
			return unchecked ((int) argb);
		}

		// A drawable is known by its id; no image file is read. An <animation-list>
		// (drawable/NAME.xml) gives an AnimationDrawable.
		public Android.Graphics.Drawables.Drawable GetDrawable (int id)
		{
			string name = table.Name (id, "drawable", "mipmap", "color");
			var xml = Path.Combine (table.ResourcesDir, "drawable", name + ".xml");
			if (File.Exists (xml) && XDocument.Load (xml).Root.Name.LocalName == "animation-list")
				return new Android.Graphics.Drawables.AnimationDrawable (id);
			return new Android.Graphics.Drawables.Drawable (id);
		}

		public int GetIdentifier (string name, string defType, string defPackage) => table.Id (defType, name);

		public string GetResourceEntryName (int resid) => table.Name (resid).name;

		[Register ("android/content/res/Resources$Theme", DoNotGenerateAcw = true)]
		public class Theme : Java.Lang.Object {
		}

		[Register ("android/content/res/Resources$NotFoundException", DoNotGenerateAcw = true)]
		public class NotFoundException : Java.Lang.RuntimeException {
			public NotFoundException (string name)
				: base (name)
			{
			}
		}
	}

	// Stand-in only: the app's resource ids and values. Types are named as aapt names them
	// ("id", "layout", "string", "dimen", ...); Resource.Dimension is "dimen", Resource.Animation
	// "anim", Resource.Attribute "attr", Resource.Boolean "bool".
	sealed class ResourceTable {
		readonly Dictionary<(string type, string name), int> ids = new Dictionary<(string, string), int> ();
		readonly Dictionary<int, (string type, string name)> names = new Dictionary<int, (string, string)> ();
		readonly Dictionary<(string type, string name), string> values = new Dictionary<(string, string), string> ();

		internal ResourceTable (Assembly app, string resourcesDir)
		{
			ResourcesDir = resourcesDir;
			var designer = app.GetCustomAttribute<ResourceDesignerAttribute> ();
			var resource = designer == null ? null : app.GetType (designer.FullName);
			foreach (var nested in resource?.GetNestedTypes () ?? Type.EmptyTypes) {
				string type = TypeName (nested.Name);
				foreach (var field in nested.GetFields (BindingFlags.Public | BindingFlags.Static)) {
					if (field.FieldType != typeof (int))
						continue;
					int value = (int) field.GetValue (null);
					string name = field.Name.TrimStart ('@');
					ids [(type, name)] = value;
					names.TryAdd (value, (type, name));
				}
			}
			var valuesDir = Path.Combine (resourcesDir, "values");
			if (Directory.Exists (valuesDir))
				foreach (var file in Directory.GetFiles (valuesDir, "*.xml").OrderBy (f => f, StringComparer.Ordinal))
					foreach (var e in XDocument.Load (file).Root.Elements ())
						values [(e.Name.LocalName, (string) e.Attribute ("name"))] = Unescape (e.Value);
		}

		internal string ResourcesDir { get; }

		static string TypeName (string className)
		{
			switch (className) {
			case "Dimension": return "dimen";
			case "Animation": return "anim";
			case "Attribute": return "attr";
			case "Boolean": return "bool";
			default: return className.ToLowerInvariant ();
			}
		}

		// aapt's string escapes: \' \" \n \t and \\; surrounding double quotes keep the text as is.
		static string Unescape (string text)
		{
			text = text.Trim ();
			if (text.Length >= 2 && text [0] == '"' && text [text.Length - 1] == '"')
				text = text.Substring (1, text.Length - 2);
			var sb = new System.Text.StringBuilder ();
			for (int i = 0; i < text.Length; i++) {
				if (text [i] != '\\' || i + 1 == text.Length) {
					sb.Append (text [i]);
					continue;
				}
				char c = text [++i];
				sb.Append (c == 'n' ? '\n' : c == 't' ? '\t' : c);
			}
			return sb.ToString ();
		}

		internal int Id (string type, string name) => ids.TryGetValue ((type, name), out var id) ? id : 0;

		internal (string type, string name) Name (int id)
		{
			if (!names.TryGetValue (id, out var n))
				throw new Resources.NotFoundException ("Resource ID #0x" + id.ToString ("x"));
			return n;
		}

		internal string Name (int id, params string [] types)
		{
			var n = Name (id);
			if (!types.Contains (n.type))
				throw new Resources.NotFoundException ("Resource ID #0x" + id.ToString ("x") + " is a " + n.type + ", not a " + string.Join ("/", types));
			return n.name;
		}

		internal string Value (int id, string type)
		{
			string name = Name (id, type);
			if (!values.TryGetValue ((type, name), out var value))
				throw new Resources.NotFoundException (type + "/" + name + " (0x" + id.ToString ("x") + ") is in no values/*.xml");
			return value;
		}

		// "@string/x" is the value of string x; other text is itself.
		internal string Text (string attribute)
		{
			if (attribute == null || !attribute.StartsWith ("@string/"))
				return attribute;
			return Value (Id ("string", attribute.Substring (8)), "string");
		}

		// "@+id/x" and "@id/x" are the id x of the app's Resource.Id.
		internal int IdOf (string attribute)
		{
			if (attribute == null)
				return 0;
			int slash = attribute.IndexOf ('/');
			string name = attribute.Substring (slash + 1);
			int id = Id ("id", name);
			if (id == 0)
				throw new Resources.NotFoundException ("No Resource.Id." + name + " for " + attribute);
			return id;
		}

		internal XElement Layout (int id)
		{
			string name = Name (id, "layout");
			var path = Path.Combine (ResourcesDir, "layout", name + ".xml");
			if (!File.Exists (path))
				throw new Resources.NotFoundException ("layout/" + name + ".xml (0x" + id.ToString ("x") + ") is not in " + ResourcesDir);
			return XDocument.Load (path).Root;
		}
	}
}
