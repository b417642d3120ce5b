namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
    using Newtonsoft.Json;

    /// <summary>
    /// No typed options. Output comes only from CustomFields, so an empty instance makes the parent
    /// omit "gapBetweenNotes".
    /// </summary>
    public class AreasplinerangeSeriesSonificationDefaultInstrumentOptionsMappingGapBetweenNotes : BaseObject
    {
        private Hashtable h = new Hashtable();
        public AreasplinerangeSeriesSonificationDefaultInstrumentOptionsMappingGapBetweenNotes()
        {
            CustomFields = new Hashtable();
        }
        /// <summary>
        /// <p>Set an object containing custom properties for the AreasplinerangeSeriesSonificationDefaultInstrumentOptionsMappingGapBetweenNotes object, e.g. <code>options.customProperty = 'updatedSetting'</code>. This is useful for adding additional options that are supported by the Highsoft Web MVC API, but for some reason not yet implemented in the wrapper API. For example, it can also be handy if the default options are changed for the Highcharts JavaScript library, and the change has not been updated in the wrapper API.</p>
        /// </summary>
        public Hashtable CustomFields { get; set; }
        /// <summary>
        /// Returns the cached table once non-empty. Custom fields added later do not appear.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }
            return h;
        }
        /// <summary>
        /// Returns an empty string until ToHashtable or IsDirty has been called.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// Dirty only when CustomFields has at least one entry.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
