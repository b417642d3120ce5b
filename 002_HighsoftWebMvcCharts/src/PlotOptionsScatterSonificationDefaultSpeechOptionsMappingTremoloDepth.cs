using Highsoft.Web.Mvc.Charts.Rendering;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Mapping for the tremolo depth.
    ///
    /// The tremolo depth allows varying the depth (or
    /// intensity) of the volume tremolo. The depth is mapped to values in the
    /// given chart using `pointMapping.x` and `pointMapping.y`.
    /// </summary>
    public class PlotOptionsScatterSonificationDefaultSpeechOptionsMappingTremoloDepth : BaseObject
    {
        /// <summary>
        /// Holds the built table. Once it is non-empty, later edits have no effect.
        /// </summary>
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        public PlotOptionsScatterSonificationDefaultSpeechOptionsMappingTremoloDepth()
        {
			CustomFields = new System.Collections.Hashtable();
        }

        public System.Collections.Hashtable CustomFields { get; set; }

        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            // Returning the cached instance also means the parent's nested reference stays the
            // same.
            if (this.h.Count > 0)
            {
                return this.h;
            }
			// This object emits only custom fields, so an empty CustomFields leaves it out of its
			// parent.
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
        /// Empty string until a non-empty table has been built.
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
            // Building here is what fixes the output from this point on.
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
