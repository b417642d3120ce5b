using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Tremolo speed. It has no named options, so it emits only custom fields.
    /// </summary>
    public class AreasplinerangeSeriesSonificationDefaultInstrumentOptionsMappingTremoloSpeed : BaseObject
    {
        /// <summary>
        /// A hashtable representing this object.
        /// </summary>
        private Hashtable h = new Hashtable();
        /// <summary>
        /// Create an instance of AreasplinerangeSeriesSonificationDefaultInstrumentOptionsMappingTremoloSpeed with default options.
        /// </summary>
        public AreasplinerangeSeriesSonificationDefaultInstrumentOptionsMappingTremoloSpeed()
        {
            CustomFields = new Hashtable();
        }
        /// <summary>
        /// Get or set the CustomFields parameter.
        /// </summary>
        public Hashtable CustomFields { get; set; }
        /// <summary>
        /// Get the Hashtable representation of this object.
        /// </summary>
        /// <param name="highcharts">The Highcharts object.</param>
        /// \cond DOXYGEN_IGNORE
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // Once filled, the cached table is returned as is. Fields added later are not
            // included.
            if (h.Count > 0)
            {
                return h;
            }

            if (CustomFields.Count > 0)
            {
                foreach (var customField in CustomFields.Keys)
                {
                    // Keys already in h are skipped, so adding a key twice cannot throw on the
                    // second Add.
                    if (!h.ContainsKey(customField))
                    {
                        h.Add(customField, CustomFields[customField]);
                    }
                }
            }
            return h;
        }
        /// \endcond
        /// <summary>
        /// Get the JSON representation of this object.
        /// </summary>
        /// <param name="highcharts">The Highcharts object.</param>
        /// \cond DOXYGEN_IGNORE
        internal override string ToJSON(Highcharts highcharts)
        {
            // Returns the empty string, not "{}", when no custom fields exist or ToHashtable has
            // not run.
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }
        /// \endcond
        /// <summary>
        /// Does this object have properties which differ they the default values?
        /// </summary>
        /// <param name="highcharts">The Highcharts object.</param>
        internal override bool IsDirty(Highcharts highcharts)
        {
            // True only when at least one custom field exists. The parent omits this object
            // otherwise.
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
