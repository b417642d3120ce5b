#pragma warning disable 1591

namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
    using Newtonsoft.Json;
    
    /// <summary>
    /// Pan is a feature of Web Audio panner node. A panned sound is heard more in left or right ear.-1
    /// is fully left, 0 is middle and 1 is fully right. Pan may be set either statically, to one value for
    /// the whole point, or dynamically for each note during the sonification.
    /// </summary>
    public class PlotOptionsSankeySonificationDefaultSpeechOptionsMappingPan : BaseObject
    {
        /// <summary>
        /// Cache of the serialized options. Once it holds any entry, ToHashtable returns it
        /// unchanged, so edits made after the first call are not reflected.
        /// </summary>
        private Hashtable h = new Hashtable();

        public PlotOptionsSankeySonificationDefaultSpeechOptionsMappingPan()
        {
            this.CustomFields = new System.Collections.Hashtable();
        }

		/// <summary>
		/// A Hasthable containing properties that are not defined and implemented in the Api yet.
		/// </summary>
        public System.Collections.Hashtable CustomFields { get; set; }



        /// <summary>
        /// Pan has no typed options here, so only CustomFields entries are emitted. With none set,
        /// the result is empty and IsDirty reports false.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
			
			if (this.h.Count > 0)
            {
                return this.h;
            }
			
			// Existing keys are kept, so a custom key never replaces one already present.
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
        /// Serializes only what an earlier ToHashtable call cached. Without that call, or when
        /// nothing differs from the defaults, this returns an empty string.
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
        /// Filling the cache is a side effect of this check, so a parent that calls IsDirty and
        /// then ToHashtable gets the same table back.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
#pragma warning restore 1591
