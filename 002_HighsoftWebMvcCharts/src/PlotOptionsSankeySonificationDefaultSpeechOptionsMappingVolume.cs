#pragma warning disable 1591

namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
    using Newtonsoft.Json;
    
    /// <summary>
    /// Volume is a feature of Web Audio panner node and Speech Synthesis volume. (0=silent, 1=full
    /// volume).
    /// </summary>
    public class PlotOptionsSankeySonificationDefaultSpeechOptionsMappingVolume : BaseObject
    {
        /// <summary>
        /// Cache of the serialized options. After the first non-empty build it is returned
        /// unchanged.
        /// </summary>
        private Hashtable h = new Hashtable();

        public PlotOptionsSankeySonificationDefaultSpeechOptionsMappingVolume()
        {
            this.CustomFields = new System.Collections.Hashtable();
        }

		/// <summary>
		/// A Hasthable containing properties that are not defined and implemented in the Api yet.
		/// </summary>
        public System.Collections.Hashtable CustomFields { get; set; }



        /// <summary>
        /// Only CustomFields feed this table. An empty result tells the parent to omit "volume".
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
			
			if (this.h.Count > 0)
            {
                return this.h;
            }
			
			// Present keys are kept, so the same key is never added twice.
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
        /// Returns an empty string unless ToHashtable already cached at least one entry.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
				return JsonConvert.SerializeObject(this.h);
			}
			return "";
        }



        /// <summary>
        /// Dirty when any custom field exists. Building the table here also fills the cache.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
#pragma warning restore 1591
