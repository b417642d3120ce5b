using System.Collections;
using Highsoft.Web.Mvc.Charts.Rendering;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Carries only custom fields. It is dirty only when CustomFields holds at least one entry.
    /// </summary>
    public class SunburstSeriesSonificationDefaultSpeechOptionsMappingTremoloDepth : BaseObject
    {
		internal override Hashtable ToHashtable(Highcharts highcharts)
		{
			// The first non-empty table is cached and reused, so later CustomFields edits are not
			// shown.
			if(h.Count > 0)
			{
				return h;
			}

			if (this.CustomFields.Count > 0)
            {
                foreach (var key in this.CustomFields.Keys)
                {
                    // Keeps existing keys, so calling this again does not throw on duplicates.
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, this.CustomFields[key]);
                    }
                }
            }

			return h;
		}

		private Hashtable h = new Hashtable();

		public SunburstSeriesSonificationDefaultSpeechOptionsMappingTremoloDepth() 
		{
			this.CustomFields = new Hashtable();
		}

		public Hashtable CustomFields { get; set; }

		internal override string ToJSON(Highcharts highcharts)
		{
			// Serializes the cache only. It is an empty string until ToHashtable or IsDirty has
			// been called.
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
			// Has a side effect: it fills the cache that ToJSON reads.
			var hash = ToHashtable(highcharts);

			return hash.Count > 0;
		}
	}
}
