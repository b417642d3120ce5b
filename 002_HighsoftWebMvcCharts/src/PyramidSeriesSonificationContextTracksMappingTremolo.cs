using System.Collections;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// <p>Tremolo applied to each note.</p>
    /// </summary>
    public class PyramidSeriesSonificationContextTracksMappingTremolo: BaseObject
    {
        /// <summary>
        /// Cache of collected options. Once it is non-empty, it is returned without rereading
        /// Depth, Speed or CustomFields.
        /// </summary>
        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        /// <summary>Initializes a new instance of the <see cref="PyramidSeriesSonificationContextTracksMappingTremolo" /> class.</summary>
        public PyramidSeriesSonificationContextTracksMappingTremolo()
        {
            // Depth and Speed start as their default instances and are emitted only when their own
            // content makes them dirty. When Speed has no content, no "speed" key is sent.
            this.Depth = this.Depth_DefaultValue = new PyramidSeriesSonificationContextTracksMappingTremoloDepth();
            this.Speed = this.Speed_DefaultValue = new PyramidSeriesSonificationContextTracksMappingTremoloSpeed();
            this.CustomFields = new System.Collections.Hashtable();
        }

        /// <summary>
        /// <p>Depth of the tremolo you want to achieve. It should be between 0 (no tremolo) and 1. In some cases this results in a modulation, so pitch may be affected by values somewhat above 1.</p>
        /// </summary>
        /// <value>The depth.</value>
        public PyramidSeriesSonificationContextTracksMappingTremoloDepth Depth { get; set; }
        private PyramidSeriesSonificationContextTracksMappingTremoloDepth Depth_DefaultValue { get; set; }

        /// <summary>
        /// <p>Tremolo speed from 0 to infinity, which directly affects the frequency of the tremolo. The speed property must be present to enable a tremolo, if not a standard value will be used.</p>
        /// </summary>
        /// <value>The speed.</value>
        public PyramidSeriesSonificationContextTracksMappingTremoloSpeed Speed { get; set; }
        private PyramidSeriesSonificationContextTracksMappingTremoloSpeed Speed_DefaultValue { get; set; }

        /// <summary>
        /// <p>x Specifies CustomFields.</p>
        /// </summary>
        public System.Collections.Hashtable CustomFields
        {
            get;
            set;
        }

        /// <summary>
        /// Emits "depth" and "speed" only if the sub-option has content, then adds custom fields
        /// not already present. If all are empty, the parent mapping omits "tremolo".
        /// </summary>
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if(this.h.Count > 0) {
                return this.h;
            }
            
            if(this.Depth.IsDirty(highcharts)) {
                this.h.Add("depth", this.Depth.ToHashtable(highcharts));
            }
            if(this.Speed.IsDirty(highcharts)) {
                this.h.Add("speed", this.Speed.ToHashtable(highcharts));
            }
            // Named sub-options take precedence. A custom "depth" entry is skipped when Depth is
            // dirty.
            if(this.CustomFields.Count > 0) {
                foreach(var field in this.CustomFields.Keys) {
                    if(!this.h.ContainsKey(field)) {
                        this.h.Add(field, this.CustomFields[field]);
                    }
                }
            }
            return this.h;
        }

        /// <summary>
        /// Serializes only the cache, giving an empty string until ToHashtable has filled it.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return JsonConvert.SerializeObject(this.h);
            }
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
