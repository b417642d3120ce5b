/*
 * Carries only free-form extra fields for the high-pass resonance. ToHashtable copies CustomFields
 * into the cached table h, IsDirty reports whether anything was copied, and ToJSON serializes the
 * cache without building it.
 */
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsPyramidSonificationTracksMappingHighpassResonance : BaseObject
    {
        /// <summary>
        /// While this stays empty, every call rebuilds it from CustomFields, and once filled it is
        /// frozen.
        /// </summary>
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
		
		public PlotOptionsPyramidSonificationTracksMappingHighpassResonance()
        {
            CustomFields = new System.Collections.Hashtable();
        }
		
		
		public System.Collections.Hashtable CustomFields { get; set; }
		
		
		internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            
            // CustomFields must be non-null, since Count is read without a check.
            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
                    if(!h.ContainsKey(key))
                    {
                        h.Add(key, CustomFields[key]);
                    }
                }

            }

            return h;
        }
		
		
		internal override string ToJSON(Highcharts highcharts)
        {
            // Returns an empty string rather than "{}" when nothing is cached.
            if (h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            }
            else
            {
                return "";
            }
        }
		
		
		internal override bool IsDirty(Highcharts highcharts)
        {
            // The parent's Highpass checks this before embedding the table under "resonance".
            return (ToHashtable(highcharts).Count > 0);
        }
    }
}
