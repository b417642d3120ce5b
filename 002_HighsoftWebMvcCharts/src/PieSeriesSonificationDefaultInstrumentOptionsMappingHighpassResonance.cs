/*
 * Turns the free-form entries in CustomFields into a Hashtable that the highpass mapping nests
 * under resonance. An empty CustomFields yields an empty table, so IsDirty returns false and the
 * parent leaves the key out.
 */
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Define default sonification options for each instrument defined in <code>series.instruments</code>.
    /// </summary>	
    public class PieSeriesSonificationDefaultInstrumentOptionsMappingHighpassResonance : BaseObject
    { 
        private Hashtable h = new Hashtable();
        public PieSeriesSonificationDefaultInstrumentOptionsMappingHighpassResonance()
        {
            this.CustomFields = new Hashtable();
        }
        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// The first build that yields entries is cached in h and returned from then on, so later
        /// changes to CustomFields are ignored.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return this.h;
            }
			
            if (this.CustomFields.Count > 0) {
                // Loop through custom fields and add them to the hashtable.
                foreach (var key in this.CustomFields.Keys)
                {
                    // h is empty when the loop starts and Hashtable keys are unique, so every
                    // custom entry is copied.
                    if (!this.h.ContainsKey(key)) {
                        this.h.Add(key, this.CustomFields[key]);
                    }
                }
            }

            return this.h;
        }

        /// <summary>
        /// Serializes the cache only; call ToHashtable or IsDirty first, or the result is an empty
        /// string.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(this.h);
            }
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
