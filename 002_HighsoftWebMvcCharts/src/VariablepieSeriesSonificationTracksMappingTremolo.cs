namespace Highsoft.Web.Mvc.Charts
{
	using System;
	using System.Collections;
	using Newtonsoft.Json;

	/// <summary>Tremolo, a type of vibrato in which the amplitude of the sounding point is modulated, can be mapped for data values.</summary>
	public class VariablepieSeriesSonificationTracksMappingTremolo : BaseObject
	{
		/// <summary>
		/// Cache of the changed options. Once it holds any entry, later calls return it unchanged,
		/// so edits made after the first conversion are not picked up.
		/// </summary>
		Hashtable h = new Hashtable();

		/// <summary>
		/// Depth and Speed start as the same instances as their defaults; they count as changed
		/// only through their own IsDirty, not through reference comparison.
		/// </summary>
		public VariablepieSeriesSonificationTracksMappingTremolo()
		{
			this.Depth = this.Depth_DefaultValue = new VariablepieSeriesSonificationTracksMappingTremoloDepth();
			this.Speed = this.Speed_DefaultValue = new VariablepieSeriesSonificationTracksMappingTremoloSpeed();
			this.CustomFields = new Hashtable();
		}

		/// <summary>The depth of the tremolo modulation, i.e. how much the volume of a point changes.</summary>
		public VariablepieSeriesSonificationTracksMappingTremoloDepth Depth { get; set; }
		/// <summary>The default value</summary>
		private VariablepieSeriesSonificationTracksMappingTremoloDepth Depth_DefaultValue { get; set; }

		/// <summary>The speed of the tremolo modulation, i.e. how fast the volume of a point changes.</summary>
		public VariablepieSeriesSonificationTracksMappingTremoloSpeed Speed { get; set; }
		/// <summary>The default value</summary>
		private VariablepieSeriesSonificationTracksMappingTremoloSpeed Speed_DefaultValue { get; set; }

		/// <summary>Used for CustomFields by Constructor and ToHashTable</summary>
		public Hashtable CustomFields { get; set; }

		/// <summary>Convert the object to a Hashtable.</summary>
		/// <param name="highcharts">The highcharts instance</param>
		/// <returns>Returns a Hashtable representation of the object</returns>
		internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
		{
			// A filled cache is returned as is. An empty result is rebuilt on every call, which is
			// how IsDirty stays cheap only after something was found.
			if(h.Count > 0) {
				return h;
			}

			// A nested option is written only when it reports changes, so an untouched Depth adds
			// no "depth" key to the JSON.
			if(this.Depth.IsDirty(highcharts))
				this.h.Add("depth", this.Depth.ToHashtable(highcharts));

			if(this.Speed.IsDirty(highcharts))
				this.h.Add("speed", this.Speed.ToHashtable(highcharts));

			// Custom fields come after the typed options and never replace a key already written,
			// so a custom "speed" is dropped when Speed is dirty.
			if (CustomFields.Count > 0) {
				foreach (string key in CustomFields.Keys) {
					// Keys are cast to string in the loop, so a non-string key in CustomFields
					// throws InvalidCastException.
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
			// This reads only the cache and does not build it; ToHashtable must run first or the
			// result is an empty string even when options changed.
			if (this.h.Count > 0)
				return JsonConvert.SerializeObject(h);

			return "";
		}

		/// <summary>Check if the object is dirty (has changes)</summary>
		/// <param name="highcharts">The highcharts instance</param>
		/// <returns>True if the object is dirty, else false</returns>
		internal override bool IsDirty(Highcharts highcharts)
		{
			// Dirty means at least one changed option or custom field. Building the table here
			// also fills the cache as a side effect.
			return ToHashtable(highcharts).Count > 0;
		}
	}

	 /// <summary>The depth of the tremolo modulation, i.e. how much the volume of a point changes.</summary>
	public class VariablepieSeriesSonificationTracksMappingTremoloDepth : BaseObject
	{
		/// <summary>
		/// With no typed options, the only content this table can hold comes from CustomFields.
		/// </summary>
		Hashtable h = new Hashtable();

		public VariablepieSeriesSonificationTracksMappingTremoloDepth()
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
			// Once a custom field has been copied in, the cached table is returned and later
			// additions to CustomFields are ignored.
			if(h.Count > 0) {
				return h;
			}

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
			// Returns an empty string until ToHashtable has filled the cache.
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

	 /// <summary>The speed of the tremolo modulation, i.e. how fast the volume of a point changes.</summary>
	public class VariablepieSeriesSonificationTracksMappingTremoloSpeed : BaseObject
	{
		/// <summary>
		/// Same layout as the depth class: only custom fields can make this object dirty.
		/// </summary>
		Hashtable h = new Hashtable();

		public VariablepieSeriesSonificationTracksMappingTremoloSpeed()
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
			// A non-empty cache short-circuits, so CustomFields changes after the first conversion
			// have no effect.
			if(h.Count > 0) {
				return h;
			}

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
			// Relies on a prior ToHashtable call; otherwise the result is an empty string.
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
