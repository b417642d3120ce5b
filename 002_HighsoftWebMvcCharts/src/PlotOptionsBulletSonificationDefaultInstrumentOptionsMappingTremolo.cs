using System.Collections;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Wraps the Depth and Speed objects and writes each as a nested object only when it reports
    /// changes.
    /// </summary>
    public class PlotOptionsBulletSonificationDefaultInstrumentOptionsMappingTremolo: BaseObject
    {
        /// <summary>
        /// Constructs the PlotOptionsBulletSonificationDefaultInstrumentOptionsMappingTremolo object.
        /// </summary>
        public PlotOptionsBulletSonificationDefaultInstrumentOptionsMappingTremolo ()
        {
            // Both defaults are live instances compared through IsDirty, not by reference.
            // Replacing either with null makes ToHashtable throw.
            Depth = Depth_DefaultValue = new PlotOptionsBulletSonificationDefaultInstrumentOptionsMappingTremoloDepth();
            Speed = Speed_DefaultValue = new PlotOptionsBulletSonificationDefaultInstrumentOptionsMappingTremoloSpeed();

            CustomFields = new Hashtable ();
        }

        // Properties
        /// <summary>When tremolo is enabled, this rate determines the depth of the modulation.</summary>
        public PlotOptionsBulletSonificationDefaultInstrumentOptionsMappingTremoloDepth Depth { get; set; }
        private PlotOptionsBulletSonificationDefaultInstrumentOptionsMappingTremoloDepth Depth_DefaultValue { get; set;}

        /// <summary>When tremolo is enabled, this rate determines the speed of the tremolo effect.</summary>
        public PlotOptionsBulletSonificationDefaultInstrumentOptionsMappingTremoloSpeed Speed { get; set; }
        private PlotOptionsBulletSonificationDefaultInstrumentOptionsMappingTremoloSpeed Speed_DefaultValue { get; set;}

        /// <summary>Placeholder for any other Highcharts PlotOptionsBulletSonificationDefaultInstrumentOptionsMappingTremolo option that is not available as a property of this object.</summary>
        public Hashtable CustomFields { get; set; }

        private Hashtable h = new Hashtable ();
        
        internal override Hashtable ToHashtable (Highcharts highcharts)
        {
            //construct the hashtable - will only be built once
            if (h.Count > 0) {
                // Once filled, the cache is returned even if Depth or Speed change afterwards.
                return h;
            }
            // Non-JSON properties should be left out of the hashtable
            //add all non-default options
            if (Depth.IsDirty(highcharts)) {
                h.Add ("depth", Depth.ToHashtable(highcharts));
            }
            if (Speed.IsDirty(highcharts)) {
                h.Add ("speed", Speed.ToHashtable(highcharts));
            }

            //now for our probably dynamically set properties
            if (CustomFields.Count > 0) {
                var en = CustomFields.Keys.GetEnumerator ();
                while (en.MoveNext()) {
                    if (!h.ContainsKey (en.Current)) {
                        // Keys "depth" or "speed" here are ignored when the matching child was
                        // already added.
                        h.Add (en.Current, CustomFields [en.Current]);
                    }
                }
            }

            return h;
        }

        internal override string ToJSON (Highcharts highcharts)
        {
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
