/// <summary>
/// Allows adjusting the frequency of the played instrument.
/// </summary>
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Has no typed settings, so only custom fields are ever written.
    /// </summary>
    public class FunnelSeriesSonificationDefaultInstrumentOptionsMappingFrequency : BaseObject
    {
        private Hashtable h = new Hashtable();

        /// <summary>
        /// The CustomFields property makes dynamic properties possible. This is used when the
        /// model don't contain a property. Normally used for plugins and themes.
        /// </summary>
        public Hashtable CustomFields { get; set; }

        public FunnelSeriesSonificationDefaultInstrumentOptionsMappingFrequency()
        {
            CustomFields = new Hashtable();
        }

        /// <summary>
        /// With no custom fields this returns an empty table. The parent then leaves out
        /// "frequency".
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
        /// This is true only when at least one custom field is present.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
