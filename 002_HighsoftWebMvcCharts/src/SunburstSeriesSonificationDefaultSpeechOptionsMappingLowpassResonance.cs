using System.Collections;
using Highsoft.Web.Mvc.Charts.Rendering;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Carries only custom fields. It has no typed options, so it counts as dirty only when
    /// CustomFields holds at least one entry.
    /// </summary>
    public class SunburstSeriesSonificationDefaultSpeechOptionsMappingLowpassResonance : BaseObject
    {
		internal override Hashtable ToHashtable(Highcharts highcharts)
		{
			// The first non-empty table is cached and returned as is. Later edits to CustomFields
			// do not appear once anything has been written.
			if(h.Count > 0)
			{
				return h;
			}

			if (this.CustomFields.Count > 0)
            {
                foreach (var key in this.CustomFields.Keys)
                {
                    // A key is added once. Keys already in the table stay as they are, so repeated
                    // calls do not throw on duplicates.
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, this.CustomFields[key]);
                    }
                }
            }

			return h;
		}

		private Hashtable h = new Hashtable();

		public SunburstSeriesSonificationDefaultSpeechOptionsMappingLowpassResonance() 
		{
			this.CustomFields = new Hashtable();
		}

		public Hashtable CustomFields { get; set; }

		internal override string ToJSON(Highcharts highcharts)
		{
			// Reads the cache without building it. This returns an empty string until ToHashtable
			// or IsDirty has filled the table.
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
			// Calling ToHashtable here also fills the cache that ToJSON later reads.
			var hash = ToHashtable(highcharts);

			return hash.Count > 0;
		}
	}
}
