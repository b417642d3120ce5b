/*
 * Serializes the tremolo speed options, which are only the free-form entries in CustomFields. The
 * tremolo options class calls IsDirty on this object and, when it is true, nests the result of
 * ToHashtable under the key "speed".
 */
#pragma warning disable 1591

namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
    using Newtonsoft.Json;
    
    /// <summary>
    /// Sets the the Tremor speed
    /// </summary>
    public class PlotOptionsSankeySonificationDefaultSpeechOptionsMappingTremoloSpeed : BaseObject
    {
        /// <summary>
        /// Built on the first call that finds custom fields, then returned unchanged, so later
        /// edits to CustomFields are not reflected.
        /// </summary>
        private Hashtable h = new Hashtable();

        public PlotOptionsSankeySonificationDefaultSpeechOptionsMappingTremoloSpeed()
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
			
			// With no custom fields nothing is added, so the empty table is returned and IsDirty
			// gives false.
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
				// Serializes only the cached table, so ToHashtable or IsDirty must run first or
				// the result is an empty string.
				return JsonConvert.SerializeObject(this.h);
			}
			return "";
        }



        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
#pragma warning restore 1591
