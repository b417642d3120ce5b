using System.Collections;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Has no typed options of its own, so everything it emits comes from CustomFields. An empty
    /// CustomFields means no JSON for this object.
    /// </summary>
    public class PlotOptionsBulletSonificationDefaultInstrumentOptionsMappingNoteDuration: BaseObject
    {
        /// <summary>
        /// Constructs the PlotOptionsBulletSonificationDefaultInstrumentOptionsMappingNoteDuration object.
        /// </summary>
        public PlotOptionsBulletSonificationDefaultInstrumentOptionsMappingNoteDuration ()
        {

            CustomFields = new Hashtable ();
        }

        // Properties
        /// <summary>Placeholder for any other Highcharts PlotOptionsBulletSonificationDefaultInstrumentOptionsMappingNoteDuration option that is not available as a property of this object.</summary>
        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Cache of the built options. Once it holds an entry it is returned as is, so later edits
        /// are not picked up.
        /// </summary>
        private Hashtable h = new Hashtable ();
        
        internal override Hashtable ToHashtable (Highcharts highcharts)
        {
            //construct the hashtable - will only be built once
            if (h.Count > 0) {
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
            // Reads only the cache, so ToHashtable or IsDirty must run first or the result is an
            // empty string.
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
