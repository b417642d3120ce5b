/*
 * Serializes the options for the delay before a speech event is played, which here are only the
 * free-form entries in CustomFields. ToHashtable fills the private table h once and keeps
 * returning it after that. IsDirty builds the table through ToHashtable, and ToJSON only
 * serializes what h already holds.
 */
#pragma warning disable 1591

namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
    using Newtonsoft.Json;
    
    /// <summary>
    /// Mapping options for the delay before a speech event is played.
    /// </summary>
    public class PlotOptionsSankeySonificationDefaultSpeechOptionsMappingPlayDelay : BaseObject
    {
        /// <summary>
        /// Cache shared by all three methods; once it has an entry it is returned as is, so custom
        /// fields added later are not picked up.
        /// </summary>
        private Hashtable h = new Hashtable();

        public PlotOptionsSankeySonificationDefaultSpeechOptionsMappingPlayDelay()
        {
            this.CustomFields = new System.Collections.Hashtable();
        }

		/// <summary>
		/// A Hasthable containing properties that are not defined and implemented in the Api yet.
		/// </summary>
        public System.Collections.Hashtable CustomFields { get; set; }



        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
			
			// An empty table is rebuilt on each call, so an object with no custom fields stays
			// empty and is never dirty.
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
			// Gives an empty string while h is still empty, for example before ToHashtable or
			// IsDirty has run.
			return "";
        }



        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
#pragma warning restore 1591
