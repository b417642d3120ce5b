namespace Highsoft.Web.Mvc.Charts
{
	using System;
	using System.Collections;
	using Newtonsoft.Json;

	/// <summary>Audio volume of the point. The value is skewed depending on the speaker/headphone output, by the `masterVolume` setting which compensates for the effect.</summary>
	public class VariablepieSeriesSonificationTracksMappingVolume : BaseObject
	{
		/// <summary>
		/// The volume mapping has no typed options here, so only CustomFields can produce output.
		/// </summary>
		Hashtable h = new Hashtable();

		public VariablepieSeriesSonificationTracksMappingVolume()
		{
			this.CustomFields = new Hashtable();
		}

		/// <summary>Used for CustomFields by Constructor and ToHashTable</summary>
		public Hashtable CustomFields { get; set; }

		/// <summary>Convert the object to a Hashtable.</summary>
		/// <param name="highcharts">The highcharts instance</param>
		/// <returns>Returns a Hashtable representation of the object</returns>
		internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
		{
			// The first non-empty result is kept for the object's lifetime; later custom fields
			// are not added.
			if(h.Count > 0) {
				return h;
			}

			// An empty CustomFields leaves the table empty, so IsDirty is false and the parent
			// omits this object.
			if (CustomFields.Count > 0) {
				foreach (string key in CustomFields.Keys) {
					if (!h.ContainsKey(key))
						h.Add(key, CustomFields[key]);
				}
			}

			return h;
		}

		/// <summary>Converts the object to a JSON object.</summary>
		/// <param name="highcharts">The highcharts instance</param>
		/// <returns>Returns a JSON string representation of the object</returns>
		internal override string ToJSON(Highcharts highcharts)
		{
			// Empty string unless ToHashtable already filled the cache.
			if (this.h.Count > 0)
				return JsonConvert.SerializeObject(h);

			return "";
		}

		/// <summary>Check if the object is dirty (has changes)</summary>
		/// <param name="highcharts">The highcharts instance</param>
		/// <returns>True if the object is dirty, else false</returns>
		internal override bool IsDirty(Highcharts highcharts)
		{
			return ToHashtable(highcharts).Count > 0;
		}
	}
}
