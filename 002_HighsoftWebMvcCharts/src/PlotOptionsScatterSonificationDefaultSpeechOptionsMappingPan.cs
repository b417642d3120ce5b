/*
 * Builds the hashtable and JSON for a speech event's pan mapping, which here come only from the
 * entries put in CustomFields. ToHashtable fills the cache h, IsDirty reports whether it holds
 * anything, and ToJSON serializes that cache, so ToHashtable or IsDirty must run before ToJSON.
 */
using Highsoft.Web.Mvc.Charts.Rendering;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Configuration for panning a speech event.
    /// </summary>
    public class PlotOptionsScatterSonificationDefaultSpeechOptionsMappingPan : BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        public PlotOptionsScatterSonificationDefaultSpeechOptionsMappingPan()
        {
			CustomFields = new System.Collections.Hashtable();
        }

        public System.Collections.Hashtable CustomFields { get; set; }

        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            // Once the cache has entries it is returned unchanged, so CustomFields edits made
            // after the first call are not picked up.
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
            // This is also returned when ToHashtable has not yet been called.
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
