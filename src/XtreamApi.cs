/*
 * Plain data types that mirror JSON channel records for Newtonsoft.Json, with no methods of their
 * own. Two layouts are defined: flat records of strings in channel and mRootObject, and Link,
 * where each field is a nested object holding an href.
 */
using System.CodeDom;
using System.Net.Http;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using static System.Net.Mime.MediaTypeNames;
using System.Data.SqlClient;

namespace LibVLCSharp
{
	/// <summary>
	/// Has no JsonProperty attributes, so Newtonsoft binds JSON keys straight to these property
	/// names; created_at appears only here.
	/// </summary>
	class channel
	{
		public string id { get; set; }
		public string display_name { get; set; }
		public string media_url { get; set; }
		public string photo_url { get; set; }
		public string created_at { get; set; }
		public string[] category { get; set; }

	}


	/// <summary>
	/// This and the next three classes each carry a single href string, giving Link its nested
	/// object shape.
	/// </summary>
	public class id
	{
		public string href { get; set; }
	}

	public class display_name
	{
		public string href { get; set; }
	}

	public class media_url
	{
		public string href { get; set; }
	}

	public class photo_url
	{
		public string href { get; set; }
	}

	public class Link
	{
		[JsonProperty("id")]
		public id id { get; set; }

		[JsonProperty("display_name")]
		public display_name display_name { get; set; }

		[JsonProperty("media_url")]
		public media_url media_url { get; set; }

		[JsonProperty("photo_url")]
		public photo_url photo_url { get; set; }
	}

	public class mRootObject
	{
		[JsonProperty("id")]
		public string id { get; set; }

		[JsonProperty("display_name")]
		public string display_name { get; set; }

		[JsonProperty("media_url")]
		public string media_url { get; set; }

		[JsonProperty("photo_url")]
		public string photo_url { get; set; }
		/// <summary>
		/// Expects a JSON array of strings; Link has no category field.
		/// </summary>
		[JsonProperty("category")]
		public string[] category { get; set; }
	}
}
