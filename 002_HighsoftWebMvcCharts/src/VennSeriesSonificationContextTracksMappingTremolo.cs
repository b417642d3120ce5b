/*
 * Collects the nested Depth and Speed objects into the table that the track mapping nests under
 * "tremolo". ToHashtable adds each nested table under "depth" or "speed" only when that object's
 * IsDirty finds entries, then appends custom fields whose keys are free. The result is cached in
 * h.
 */
namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
    using Highsoft.Web.Mvc.Charts;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;

    public class VennSeriesSonificationContextTracksMappingTremolo : BaseObject
    {
        Hashtable h = new Hashtable();

        public VennSeriesSonificationContextTracksMappingTremolo()
        {
            this.Depth = this.Depth_DefaultValue = new VennSeriesSonificationContextTracksMappingTremoloDepth();
            this.Speed = this.Speed_DefaultValue = new VennSeriesSonificationContextTracksMappingTremoloSpeed();
            this.CustomFields = new System.Collections.Hashtable();
        }
        public VennSeriesSonificationContextTracksMappingTremoloDepth Depth { get; set; }
        VennSeriesSonificationContextTracksMappingTremoloDepth Depth_DefaultValue { get; set; }
        public VennSeriesSonificationContextTracksMappingTremoloSpeed Speed { get; set; }
        VennSeriesSonificationContextTracksMappingTremoloSpeed Speed_DefaultValue { get; set; }
        /// <summary>
        /// custom parameters
        ///</summary>
        public System.Collections.Hashtable CustomFields { get; set; }
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            // After the first non-empty build, changes to Depth, Speed or CustomFields no longer
            // affect the returned table.
            if (h.Count > 0)
            {
                return h;
            }

            // Example: with custom fields set only on Speed the result is a single "speed" entry,
            // and with neither set the parent leaves "tremolo" out.
            if (Depth.IsDirty(highcharts))
            {
                h.Add("depth", Depth.ToHashtable(highcharts));
            }

            if (Speed.IsDirty(highcharts))
            {
                h.Add("speed", Speed.ToHashtable(highcharts));
            }

            // A custom "depth" or "speed" key loses to the nested object that already wrote it.
            if (CustomFields.Count > 0)
            {
                foreach (string key in CustomFields.Keys)
                {
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }

            return h;
        }
        internal override string ToJSON(Highcharts highcharts)
        {
            return h.Count > 0 ? Newtonsoft.Json.JsonConvert.SerializeObject(h) : ("");
        }
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
