using System.Collections;
using Highsoft.Web.Mvc.Charts.Rendering;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Carries only custom fields. It is dirty only when CustomFields holds at least one entry.
    /// </summary>
    public class SunburstSeriesSonificationDefaultSpeechOptionsMappingVolume : BaseObject
    {
		internal override Hashtable ToHashtable(Highcharts highcharts)
		{
			// The first non-empty table is cached, so changes made to CustomFields later are not
			// reflected.
			if(h.Count > 0)
			{
				return h;
			}

			if (this.CustomFields.Count > 0)
            {
                foreach (var key in this.CustomFields.Keys)
                {
                    // Keys already present stay as they are, so a second call does not throw.
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, this.CustomFields[key]);
                    }
                }
            }

			return h;
		}

		private Hashtable h = new Hashtable();

		public SunburstSeriesSonificationDefaultSpeechOptionsMappingVolume() 
		{
			this.CustomFields = new Hashtable();
		}

		public Hashtable CustomFields { get; set; }

		internal override string ToJSON(Highcharts highcharts)
		{
			// Uses the cache only. The result is an empty string until ToHashtable or IsDirty has
			// filled it.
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
			// Fills the cache as a side effect, which ToJSON relies on.
			var hash = ToHashtable(highcharts);

			return hash.Count > 0;
		}
	}
}
