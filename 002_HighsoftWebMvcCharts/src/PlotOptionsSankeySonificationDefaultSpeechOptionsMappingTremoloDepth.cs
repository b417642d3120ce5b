/*
 * Serializes the tremolo depth options, which are only the free-form entries in CustomFields. The
 * tremolo options class calls IsDirty on this object and, when it is true, nests the result of
 * ToHashtable under the key "depth".
 */
#pragma warning disable 1591

namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
    using Newtonsoft.Json;
    
    /// <summary>
    /// Sets the the Tremor depth
    /// </summary>
    public class PlotOptionsSankeySonificationDefaultSpeechOptionsMappingTremoloDepth : BaseObject
    {
        /// <summary>
        /// Built on the first call that finds custom fields, then returned unchanged by ToHashtable
        /// and read by ToJSON.
        /// </summary>
        private Hashtable h = new Hashtable();

        public PlotOptionsSankeySonificationDefaultSpeechOptionsMappingTremoloDepth()
        {
            this.CustomFields = new System.Collections.Hashtable();
        }

		/// <summary>
		/// A Hasthable containing properties that are not defined and implemented in the Api yet.
		/// </summary>
        public System.Collections.Hashtable CustomFields { get; set; }



        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
			
			if (this.h.Count > 0)
            {
                return this.h;
            }
			
			if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
                    // h is empty when this loop runs and Hashtable keys are unique, so each custom
                    // key is copied once with its value.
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
			return "";
        }



        internal override bool IsDirty(Highcharts highcharts)
        {
            // True exactly when CustomFields holds at least one entry; as a side effect the call
            // fills and caches h.
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
#pragma warning restore 1591
