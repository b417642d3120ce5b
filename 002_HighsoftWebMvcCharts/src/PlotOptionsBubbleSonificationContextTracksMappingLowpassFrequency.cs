/*
 * Builds the option table for a lowpass frequency mapping, and that table holds only the entries
 * put in CustomFields. ToHashtable fills the private table h once and caches it. IsDirty runs
 * through ToHashtable. ToJSON only reads h, so it returns an empty string until one of the other
 * two has run with at least one custom field.
 */
namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Lowpass filter frequency.
    /// </summary>
    public class PlotOptionsBubbleSonificationContextTracksMappingLowpassFrequency : BaseObject
    {
        /// <summary>
        /// Cache shared by all three overrides. Once it holds an entry it is returned as is, so
        /// later changes to CustomFields are not seen.
        /// </summary>
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        public PlotOptionsBubbleSonificationContextTracksMappingLowpassFrequency()
        {
            this.CustomFields = new System.Collections.Hashtable();
        }

        /// <summary>
        /// Custom HTML attributes to add to the options.
        /// </summary>

        public System.Collections.Hashtable CustomFields { get; set; }
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return this.h;
            }

            // CustomFields must not be null here; the constructor starts it as an empty table. For
            // example, a CustomFields of {"min": 100} gives h = {"min": 100}.
            if (this.CustomFields.Count > 0)
            {
                foreach (var key in this.CustomFields.Keys)
                {
                    if (!this.h.ContainsKey(key)) {
                        this.h.Add(key, this.CustomFields[key]);
                    }
                }
            }

            return this.h;
        }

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
