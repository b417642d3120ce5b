using System.Collections;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Only CustomFields feeds the output. Nothing set means IsDirty is false and the parent leaves
    /// this object out.
    /// </summary>
    public class PlotOptionsBulletSonificationDefaultInstrumentOptionsMappingPlayDelay: BaseObject
    {
        /// <summary>
        /// Constructs the PlotOptionsBulletSonificationDefaultInstrumentOptionsMappingPlayDelay object.
        /// </summary>
        public PlotOptionsBulletSonificationDefaultInstrumentOptionsMappingPlayDelay ()
        {

            CustomFields = new Hashtable ();
        }

        // Properties
        /// <summary>Placeholder for any other Highcharts PlotOptionsBulletSonificationDefaultInstrumentOptionsMappingPlayDelay option that is not available as a property of this object.</summary>
        public Hashtable CustomFields { get; set; }

        private Hashtable h = new Hashtable ();
        
        internal override Hashtable ToHashtable (Highcharts highcharts)
        {
            //construct the hashtable - will only be built once
            if (h.Count > 0) {
                // The cached table is reused once filled, so later CustomFields changes are not
                // reflected.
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
            // Does not build the table itself. It returns an empty string unless ToHashtable or
            // IsDirty ran before.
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
