using System.Collections;
using Highsoft.Web.Mvc.Charts.Rendering;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Carries only custom fields. It is dirty only when CustomFields holds at least one entry.
    /// </summary>
    public class SunburstSeriesSonificationDefaultSpeechOptionsMappingPan : BaseObject
    {
		internal override Hashtable ToHashtable(Highcharts highcharts)
		{
			// Once the table has entries it is reused, so later CustomFields changes are ignored.
			if(h.Count > 0)
			{
				return h;
			}

			if (this.CustomFields.Count > 0)
            {
                foreach (var key in this.CustomFields.Keys)
                {
                    // Existing keys are kept, which stops a repeat call from throwing on a
                    // duplicate key.
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, this.CustomFields[key]);
                    }
                }
            }

			return h;
		}

		private Hashtable h = new Hashtable();

		public SunburstSeriesSonificationDefaultSpeechOptionsMappingPan() 
		{
			this.CustomFields = new Hashtable();
		}

		public Hashtable CustomFields { get; set; }

		internal override string ToJSON(Highcharts highcharts)
		{
			// Does not build the table. It returns an empty string unless ToHashtable or IsDirty
			// was called first.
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
			// Fills the cache as a side effect, which ToJSON needs.
			var hash = ToHashtable(highcharts);

			return hash.Count > 0;
		}
	}
}
