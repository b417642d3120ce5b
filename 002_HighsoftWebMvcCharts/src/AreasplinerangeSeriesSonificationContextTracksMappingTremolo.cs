namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
    using Newtonsoft.Json;

    /// <summary>
    /// Tremolo options for a track. Depth and Speed are nested objects written only when they
    /// report changes.
    /// </summary>
    public class AreasplinerangeSeriesSonificationContextTracksMappingTremolo : BaseObject
    {
        private Hashtable h = new Hashtable();
        public AreasplinerangeSeriesSonificationContextTracksMappingTremolo()
        {
            // Each default is the same instance as the property. Replacing it with a fresh object
            // only matters if that object has content.
            Depth = Depth_DefaultValue = new AreasplinerangeSeriesSonificationContextTracksMappingTremoloDepth();
            Speed = Speed_DefaultValue = new AreasplinerangeSeriesSonificationContextTracksMappingTremoloSpeed();
            CustomFields = new Hashtable();
        }
        public AreasplinerangeSeriesSonificationContextTracksMappingTremoloDepth Depth { get; set; }

        private AreasplinerangeSeriesSonificationContextTracksMappingTremoloDepth Depth_DefaultValue { get; set; }
        public AreasplinerangeSeriesSonificationContextTracksMappingTremoloSpeed Speed { get; set; }

        private AreasplinerangeSeriesSonificationContextTracksMappingTremoloSpeed Speed_DefaultValue { get; set; }
        /// <summary>
        /// <p>Set an object containing custom properties for the AreasplinerangeSeriesSonificationContextTracksMappingTremolo object, e.g. <code>options.customProperty = 'updatedSetting'</code>. This is useful for adding additional options that are supported by the Highsoft Web MVC API, but for some reason not yet implemented in the wrapper API. For example, it can also be handy if the default options are changed for the Highcharts JavaScript library, and the change has not been updated in the wrapper API.</p>
        /// </summary>
        public Hashtable CustomFields { get; set; }
        /// <summary>
        /// Nested tables are built here, so their own caches freeze at this point too.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            // A child is written only if its table is non-empty. An empty child never produces an
            // empty JSON object.
            if (Depth.IsDirty(highcharts))
            {
                h.Add("depth", Depth.ToHashtable(highcharts));
            }
            if (Speed.IsDirty(highcharts))
            {
                h.Add("speed", Speed.ToHashtable(highcharts));
            }
            // Custom keys named "depth" or "speed" are skipped when the typed child was already
            // written.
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
        /// Empty string until the table has been built.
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

        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
