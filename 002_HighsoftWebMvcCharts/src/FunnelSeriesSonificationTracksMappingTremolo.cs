/*
 * Groups two nested option objects, depth and speed, and writes each under its own key only when
 * that child is dirty. Any non-clashing custom fields are appended after them. The result is
 * cached in h. IsDirty builds it, and ToJSON serializes it only after such a build. An empty
 * result makes the parent leave the whole tremolo entry out.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class FunnelSeriesSonificationTracksMappingTremolo : BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        /// <summary>
        /// Depth and Speed start as fresh empty objects, each shared with its _DefaultValue.
        /// Leaving them untouched yields no nested keys.
        /// </summary>
        public FunnelSeriesSonificationTracksMappingTremolo()
        {
            FunnelSeriesSonificationTracksMappingTremoloDepth vDepth = default(FunnelSeriesSonificationTracksMappingTremoloDepth);
            vDepth = new FunnelSeriesSonificationTracksMappingTremoloDepth();
            Depth_DefaultValue = vDepth;
            Depth = vDepth;
            FunnelSeriesSonificationTracksMappingTremoloSpeed vSpeed = default(FunnelSeriesSonificationTracksMappingTremoloSpeed);
            vSpeed = new FunnelSeriesSonificationTracksMappingTremoloSpeed();
            Speed_DefaultValue = vSpeed;
            Speed = vSpeed;
            CustomFields = new System.Collections.Hashtable();
        }
        public FunnelSeriesSonificationTracksMappingTremoloDepth Depth
        {
            get;
            set;
        }
        private FunnelSeriesSonificationTracksMappingTremoloDepth Depth_DefaultValue { get; set; }
        public FunnelSeriesSonificationTracksMappingTremoloSpeed Speed
        {
            get;
            set;
        }
        private FunnelSeriesSonificationTracksMappingTremoloSpeed Speed_DefaultValue { get; set; }
        /// <summary>
        /// Dictionary that holds all custom fields that are not defined by the API.
        /// The fields are obtained from Newtonsoft's JObject.
        /// </summary>
        public System.Collections.Hashtable CustomFields { get; set; }
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return this.h;
            }
            // A child whose table is empty is omitted, never written as an empty object. Its
            // IsDirty call also caches the table the next line reads.
            if (Depth.IsDirty(highcharts))
            {
                this.h.Add("depth", Depth.ToHashtable(highcharts));
            }
            if (Speed.IsDirty(highcharts))
            {
                this.h.Add("speed", Speed.ToHashtable(highcharts));
            }
            // Custom "depth" or "speed" keys are dropped whenever the matching child was emitted.
            // Other custom keys are copied as given.
            if (CustomFields.Count > 0)
            {
                foreach (object key in CustomFields.Keys)
                {
                    if (!this.h.ContainsKey(key))
                    {
                        this.h.Add(key, CustomFields[key]);
                    }
                }
            }
            return this.h;
        }
        internal override string ToJSON(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(this.h);
            }
            return "";
        }
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
