using System.Collections;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Holds only CustomFields. The Tremolo parent includes it solely when at least one custom
    /// field is set.
    /// </summary>
    public class PlotOptionsBulletSonificationDefaultInstrumentOptionsMappingTremoloDepth: BaseObject
    {
        /// <summary>
        /// Constructs the PlotOptionsBulletSonificationDefaultInstrumentOptionsMappingTremoloDepth object.
        /// </summary>
        public PlotOptionsBulletSonificationDefaultInstrumentOptionsMappingTremoloDepth ()
        {

            CustomFields = new Hashtable ();
        }

        // Properties
        /// <summary>Placeholder for any other Highcharts PlotOptionsBulletSonificationDefaultInstrumentOptionsMappingTremoloDepth option that is not available as a property of this object.</summary>
        public Hashtable CustomFields { get; set; }

        private Hashtable h = new Hashtable ();
        
        internal override Hashtable ToHashtable (Highcharts highcharts)
        {
            //construct the hashtable - will only be built once
            if (h.Count > 0) {
                // Returned without rebuilding once it has an entry, so fields added later are
                // dropped.
                return h;
            }

            //now for our probably dynamically set properties
            if (CustomFields.Count > 0) {
                var en = CustomFields.Keys.GetEnumerator ();
                while (en.MoveNext()) {
                    if (!h.ContainsKey (en.Current)) {
                        h.Add (en.Current, CustomFields [en.Current]);
                    }
                }
            }

            return h;
        }

        internal override string ToJSON (Highcharts highcharts)
        {
            if (h.Count > 0) {
                // Relies on a prior ToHashtable or IsDirty call, since it only serializes the
                // cache.
                return Newtonsoft.Json.JsonConvert.SerializeObject (h);
            }
            return "";
        }

        internal override bool IsDirty (Highcharts highcharts)
        {
            return ToHashtable (highcharts).Count > 0;
        }
    }
}
