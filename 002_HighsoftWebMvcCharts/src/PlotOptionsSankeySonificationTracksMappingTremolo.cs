/*
 * Combines two nested children, depth and speed, into one table. The constructor creates both.
 * ToHashtable includes a child's table only when that child is dirty, then adds custom fields
 * under unused keys. The first non-empty result is cached in h for reuse by the parent and ToJSON.
 */
namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
    
    public class PlotOptionsSankeySonificationTracksMappingTremolo: BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        public PlotOptionsSankeySonificationTracksMappingTremolo()
        {
            this.Depth = this.Depth_DefaultValue = new PlotOptionsSankeySonificationTracksMappingTremoloDepth();
            this.Speed = this.Speed_DefaultValue = new PlotOptionsSankeySonificationTracksMappingTremoloSpeed();
            this.CustomFields = new System.Collections.Hashtable();
        }
        
        public PlotOptionsSankeySonificationTracksMappingTremoloDepth Depth { get; set; }
        private PlotOptionsSankeySonificationTracksMappingTremoloDepth Depth_DefaultValue { get; set; }
        public PlotOptionsSankeySonificationTracksMappingTremoloSpeed Speed { get; set; }
        private PlotOptionsSankeySonificationTracksMappingTremoloSpeed Speed_DefaultValue { get; set; }

        public System.Collections.Hashtable CustomFields { get; set; }

        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return h;
            }
            // A child without entries is skipped, so the output never contains an empty "depth" or
            // "speed" object.
            if (this.Depth.IsDirty(highcharts))
            {
                this.h.Add("depth", this.Depth.ToHashtable(highcharts));
            }
            if (this.Speed.IsDirty(highcharts))
            {
                this.h.Add("speed", this.Speed.ToHashtable(highcharts));
            }
            // Custom keys matching "depth" or "speed" are dropped when that child was already
            // written.
            if (this.CustomFields.Count > 0)
            {
                foreach (var Field in this.CustomFields.Keys)
                {
                    if (!this.h.ContainsKey(Field))
                    {
                        this.h.Add(Field, this.CustomFields[Field]);
                    }
                }
            }
            return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(this.h);
            }
            return "";
        }

        /// <summary>
        /// True when either child or any custom field produced an entry; the parent then nests this
        /// table under "tremolo".
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
