// Stand-in for org.json (part of Android): JSON objects and arrays read from text in-process.
// Get returns a JSONObject, a JSONArray, a java.lang.String, or null for JSON null; numbers and
// booleans come back as java.lang.String of their JSON text.
using System.Text.Json;
using System.Text.Json.Nodes;
using Android.Runtime;

namespace Org.Json {

	[Register ("org/json/JSONException", DoNotGenerateAcw = true)]
	public class JSONException : Java.Lang.Exception {
		public JSONException (string message) : base (message)
		{
		}
	}

	[Register ("org/json/JSONObject", DoNotGenerateAcw = true)]
	public class JSONObject : Java.Lang.Object {
		readonly JsonObject node;

		public JSONObject (string json)
		{
			try {
				node = JsonNode.Parse (json) as JsonObject;
			} catch (JsonException e) {
				throw new JSONException (e.Message);
			}
			if (node == null)
				throw new JSONException ("Value is not a JSONObject");
		}

		internal JSONObject (JsonObject node)
		{
			this.node = node;
		}

		public Java.Lang.Object Get (string name)
		{
			if (!node.TryGetPropertyValue (name, out var value))
				throw new JSONException ("No value for " + name);
			return Wrap (value);
		}

		public JSONArray GetJSONArray (string name)
		{
			return Get (name) as JSONArray ?? throw new JSONException ("Value at " + name + " is not a JSONArray");
		}

		/// <summary>
		/// The text is written by System.Text.Json with its default escaping, so it can differ from
		/// org.json's output for the same values.
		/// </summary>
		public override string ToString () => node.ToJsonString ();

		internal static Java.Lang.Object Wrap (JsonNode value)
		{
			switch (value) {
			case null: return null;
			case JsonObject o: return new JSONObject (o);
			case JsonArray a: return new JSONArray (a);
			default:
				var v = value.AsValue ();
				return new Java.Lang.String (v.TryGetValue (out string s) ? s : v.ToJsonString ());
			}
		}
	}

	[Register ("org/json/JSONArray", DoNotGenerateAcw = true)]
	public class JSONArray : Java.Lang.Object {
		readonly JsonArray node;

		internal JSONArray (JsonArray node)
		{
			this.node = node;
		}

		public int Length () => node.Count;

		public Java.Lang.Object Get (int index)
		{
			if (index < 0 || index >= node.Count)
				throw new JSONException ("Index " + index + " out of range [0.." + node.Count + ")");
			return JSONObject.Wrap (node [index]);
		}

		public override string ToString () => node.ToJsonString ();
	}
}
