/*
 * Builds the option table for a tremolo mapping by nesting the tables of its depth and speed
 * parts, adding only the parts that report non-default content, then appending custom keys.
 * ToHashtable fills and caches the private table h, and IsDirty reports whether that table is
 * non-empty. ToJSON serializes only what is already cached, so ToHashtable or IsDirty has to run
 * first or ToJSON returns "".
 */
using System.Collections;
using Highsoft.Web.Mvc.Charts.Rendering;

namespace Highsoft.Web.Mvc.Charts
{
    public class SunburstSeriesSonificationDefaultSpeechOptionsMappingTremolo : BaseObject
    {
		public SunburstSeriesSonificationDefaultSpeechOptionsMappingTremoloDepth Depth { get; set; }

	private SunburstSeriesSonificationDefaultSpeechOptionsMappingTremoloDepth Depth_DefaultValue { get; set; }

		public SunburstSeriesSonificationDefaultSpeechOptionsMappingTremoloSpeed Speed { get; set; }

	private SunburstSeriesSonificationDefaultSpeechOptionsMappingTremoloSpeed Speed_DefaultValue { get; set; }

		internal override Hashtable ToHashtable(Highcharts highcharts)
		{
			if(h.Count > 0)
			{
				return h;
			}
			
			// Depth
			if(Depth.IsDirty(highcharts))
			{
			   // Depth.IsDirty has already filled Depth's own cache, so this call returns that
			   // same table rather than building a new one; Depth must be non-null here, since
			   // IsDirty is called on it.
			   h.Add("depth", Depth.ToHashtable(highcharts));
			}
			// Speed
			if(Speed.IsDirty(highcharts))
			{
			   h.Add("speed", Speed.ToHashtable(highcharts));
			}

			if (this.CustomFields.Count > 0)
            {
                foreach (var key in this.CustomFields.Keys)
                {
                    // Custom keys are added only when absent, so a custom "depth" or "speed" entry
                    // never replaces a nested table already written.
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, this.CustomFields[key]);
                    }
                }
            }

			return h;
		}

		/// <summary>
		/// Cache shared by ToHashtable, ToJSON and IsDirty; once it holds any key, later property
		/// changes are not reflected.
		/// </summary>
		private Hashtable h = new Hashtable();


		public SunburstSeriesSonificationDefaultSpeechOptionsMappingTremolo() 
		{
			this.Depth = this.Depth_DefaultValue = new SunburstSeriesSonificationDefaultSpeechOptionsMappingTremoloDepth();
			this.Speed = this.Speed_DefaultValue = new SunburstSeriesSonificationDefaultSpeechOptionsMappingTremoloSpeed();
			this.CustomFields = new Hashtable();
		}

		public Hashtable CustomFields { get; set; }

		internal override string ToJSON(Highcharts highcharts)
		{
			if(h.Count > 0)
			{
				return Newtonsoft.Json.JsonConvert.SerializeObject(this.h);
			}

			return "";
		}

		/// <summary>Determines whether an instance of this object contains any non-default data.</summary>
        /// <returns>True if this object holds non-default data, false if all properties are set to default values.</returns>
		internal override bool IsDirty(Highcharts highcharts)
		{
			var hash = ToHashtable(highcharts);

			return hash.Count > 0;
		}
	}
}
