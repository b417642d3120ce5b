using System.Collections;
using Highsoft.Web.Mvc.Charts.Rendering;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Carries only custom fields. It is dirty only when CustomFields holds at least one entry.
    /// </summary>
    public class SunburstSeriesSonificationDefaultSpeechOptionsMappingTremoloSpeed : BaseObject
    {
		internal override Hashtable ToHashtable(Highcharts highcharts)
		{
			// Returns the first non-empty table unchanged, so CustomFields edits made afterwards
			// are ignored.
			if(h.Count > 0)
			{
				return h;
			}

			if (this.CustomFields.Count > 0)
            {
                foreach (var key in this.CustomFields.Keys)
                {
                    // Existing keys are skipped, so repeat calls do not throw on duplicates.
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, this.CustomFields[key]);
                    }
                }
            }

			return h;
		}

		private Hashtable h = new Hashtable();

		public SunburstSeriesSonificationDefaultSpeechOptionsMappingTremoloSpeed() 
		{
			this.CustomFields = new Hashtable();
		}

		public Hashtable CustomFields { get; set; }

		internal override string ToJSON(Highcharts highcharts)
		{
			// Does not build the table. It returns an empty string until ToHashtable or IsDirty
			// has run.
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
			// Building the table here also primes the ToJSON cache.
			var hash = ToHashtable(highcharts);

			return hash.Count > 0;
		}
	}
}
