/*
 * Holds only custom fields for the highpass frequency setting. ToHashtable copies them into the
 * cached h, and that table is the only content this object ever produces.
 */
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    public class FunnelSeriesSonificationDefaultInstrumentOptionsMappingHighpassFrequency : BaseObject
    {
        private Hashtable h = new Hashtable();

        /// <summary>
        /// The CustomFields property makes dynamic properties possible. This is used when the
        /// model don't contain a property. Normally used for plugins and themes.
        /// </summary>
        public Hashtable CustomFields { get; set; }

        public FunnelSeriesSonificationDefaultInstrumentOptionsMappingHighpassFrequency()
        {
            CustomFields = new Hashtable();
        }

        /// <summary>
        /// With CustomFields empty the table stays empty, so IsDirty is false and the highpass
        /// parent leaves out its frequency key; a single custom entry makes the object dirty and
        /// gets it nested.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }

            if (CustomFields.Count > 0)
            {
                foreach (var pair in CustomFields.Keys)
                {
                    if (!h.ContainsKey(pair))
                    {
                        h.Add(pair, CustomFields[pair]);
                    }
                }
            }

            return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            }
                    
            return "";
        }

        /// <summary>
        /// Runs ToHashtable and so fills h, which lets a later ToJSON call return the serialised
        /// custom fields.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
