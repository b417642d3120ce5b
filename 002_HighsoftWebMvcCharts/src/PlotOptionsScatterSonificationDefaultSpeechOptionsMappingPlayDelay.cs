/*
 * Builds the hashtable and JSON for a speech event's play delay mapping from CustomFields alone.
 * The cache h is filled by ToHashtable, and IsDirty fills it too, while ToJSON only reads the
 * cache, so the cache must be filled before ToJSON is called.
 */
using Highsoft.Web.Mvc.Charts.Rendering;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Configuration for the play delay of a speech event.
    /// </summary>
    public class PlotOptionsScatterSonificationDefaultSpeechOptionsMappingPlayDelay : BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        public PlotOptionsScatterSonificationDefaultSpeechOptionsMappingPlayDelay()
        {
			CustomFields = new System.Collections.Hashtable();
        }

        public System.Collections.Hashtable CustomFields { get; set; }

        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return this.h;
            }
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

        internal override string ToJSON(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                // For example, CustomFields holding key "x" with value 2 serializes to {"x":2}.
                return JsonConvert.SerializeObject(this.h);
            }
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            // With empty CustomFields the cache stays empty, so this is false and ToJSON returns
            // an empty string.
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
