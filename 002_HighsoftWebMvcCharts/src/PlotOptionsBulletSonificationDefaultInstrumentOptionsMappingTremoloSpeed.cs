using System.Collections;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Holds only CustomFields. The Tremolo parent includes it solely when at least one custom
    /// field is set.
    /// </summary>
    public class PlotOptionsBulletSonificationDefaultInstrumentOptionsMappingTremoloSpeed: BaseObject
    {
        /// <summary>
        /// Constructs the PlotOptionsBulletSonificationDefaultInstrumentOptionsMappingTremoloSpeed object.
        /// </summary>
        public PlotOptionsBulletSonificationDefaultInstrumentOptionsMappingTremoloSpeed ()
        {

            CustomFields = new Hashtable ();
        }

        // Properties
        /// <summary>Placeholder for any other Highcharts PlotOptionsBulletSonificationDefaultInstrumentOptionsMappingTremoloSpeed option that is not available as a property of this object.</summary>
        public Hashtable CustomFields { get; set; }

        private Hashtable h = new Hashtable ();
        
        internal override Hashtable ToHashtable (Highcharts highcharts)
        {
            //construct the hashtable - will only be built once
            if (h.Count > 0) {
                // The first non-empty build is kept, so later custom fields never appear in the
                // output.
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
            // Serializes whatever the cache holds. With no earlier build, the result is an empty
            // string.
            if (h.Count > 0) {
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
