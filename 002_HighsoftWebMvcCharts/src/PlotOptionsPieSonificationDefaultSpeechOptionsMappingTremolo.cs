/*
 * Builds a Hashtable for two nested child objects plus free-form entries. Each child is checked
 * with IsDirty, which builds and caches the child's table. Only children with entries appear,
 * under "depth" and "speed". Custom entries are added afterwards when their keys are unused. The
 * finished table is cached in h, IsDirty reports whether it has entries, and ToJSON serializes it
 * once it exists.
 */
using System.Collections;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

using Highsoft.Web.Mvc.Charts.Rendering;

namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsPieSonificationDefaultSpeechOptionsMappingTremolo : BaseObject
    {
        /// <summary>
        /// Constructor
        /// </summary>  
        public PlotOptionsPieSonificationDefaultSpeechOptionsMappingTremolo()
        {
            // Both children start as empty instances, so an untouched object emits nothing.
            this.Depth = this.Depth_DefaultValue = new PlotOptionsPieSonificationDefaultSpeechOptionsMappingTremoloDepth();
            this.Speed = this.Speed_DefaultValue = new PlotOptionsPieSonificationDefaultSpeechOptionsMappingTremoloSpeed();
            this.CustomFields = new Hashtable();
        }


        private Hashtable h = new Hashtable();
        public PlotOptionsPieSonificationDefaultSpeechOptionsMappingTremoloDepth Depth { get; set; }
        private PlotOptionsPieSonificationDefaultSpeechOptionsMappingTremoloDepth Depth_DefaultValue { get; set; }
        public PlotOptionsPieSonificationDefaultSpeechOptionsMappingTremoloSpeed Speed { get; set; }
        private PlotOptionsPieSonificationDefaultSpeechOptionsMappingTremoloSpeed Speed_DefaultValue { get; set; }
        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }

            // Depth and Speed must be non-null. A child with one custom entry yields {"depth":
            // {that entry}}.
            if (this.Depth.IsDirty(highcharts)) h.Add("depth", this.Depth.ToHashtable(highcharts));
            if (this.Speed.IsDirty(highcharts)) h.Add("speed", this.Speed.ToHashtable(highcharts));
            // Custom keys "depth" or "speed" are ignored when a child has already claimed them.
            if (this.CustomFields.Count > 0)
            {
                foreach (object s in this.CustomFields.Keys)
                    if (!h.ContainsKey(s)) h.Add(s, this.CustomFields[s]);
            }

            return h;
        }

        /// <summary>
        /// This returns "" unless h was filled earlier.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }

            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }

    }
}
