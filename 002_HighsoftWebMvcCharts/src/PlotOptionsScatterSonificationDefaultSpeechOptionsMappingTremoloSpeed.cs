using Highsoft.Web.Mvc.Charts.Rendering;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Mapping for the tremolo speed.
    ///
    /// The tremolo speed allows varying the speed (or
    /// frequency) of the volume tremolo. The speed is mapped to values in
    /// the given chart using `pointMapping.x` and `pointMapping.y`.
    /// </summary>
    public class PlotOptionsScatterSonificationDefaultSpeechOptionsMappingTremoloSpeed : BaseObject
    {
        /// <summary>
        /// Caches the output. The first non-empty build is final.
        /// </summary>
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        public PlotOptionsScatterSonificationDefaultSpeechOptionsMappingTremoloSpeed()
        {
			CustomFields = new System.Collections.Hashtable();
        }

        public System.Collections.Hashtable CustomFields { get; set; }

        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            // Returning the same instance keeps the reference the parent stored valid.
            if (this.h.Count > 0)
            {
                return this.h;
            }
			// Only custom fields can make this object appear in its parent's output.
			if (CustomFields.Count > 0)
    		{
        		foreach (var key in CustomFields.Keys)
            	{
                	if (!this.h.ContainsKey(key))
                	{
						this.h.Add(key, CustomFields[key]);
                	}
            	}
    		}
			
			return this.h;
        }

        /// <summary>
        /// Returns empty text unless ToHashtable has already produced entries.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return JsonConvert.SerializeObject(this.h);
            }
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            // Calling this builds and caches the table.
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
