/*
 * Builds the hashtable and JSON for a speech event's volume mapping, with every emitted key taken
 * from CustomFields. ToHashtable copies CustomFields into the cache h on the first call that finds
 * the cache empty, and IsDirty and ToJSON both rely on that cache.
 */
using Highsoft.Web.Mvc.Charts.Rendering;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Configuration for the volume of a speech event.
    /// </summary>
    public class PlotOptionsScatterSonificationDefaultSpeechOptionsMappingVolume : BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        public PlotOptionsScatterSonificationDefaultSpeechOptionsMappingVolume()
        {
			CustomFields = new System.Collections.Hashtable();
        }

        public System.Collections.Hashtable CustomFields { get; set; }

        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            // An empty cache is rebuilt on each call, so an empty result can still change once
            // CustomFields gains entries.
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
                return JsonConvert.SerializeObject(this.h);
            }
            // An empty string stands for no volume settings, so nothing for this mapping goes into
            // the output.
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
