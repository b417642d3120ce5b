/*
 * Groups two nested settings, Depth and Speed, and emits each under its key only when that child
 * has entries, then merges custom fields. The result is kept in h and returned as is on later
 * calls once it is non-empty, so child changes made after that are not picked up. ToJSON
 * serializes that kept table only.
 */
namespace Highsoft.Web.Mvc.Charts {
    using System.Collections;

    public class TreemapSeriesSonificationContextTracksMappingTremolo : BaseObject {
        
        private Hashtable h = new Hashtable();
        
        public TreemapSeriesSonificationContextTracksMappingTremolo() {
            // Both children begin as the same instance as their default twins; emission is decided
            // by each child's IsDirty, so an empty replacement emits nothing.
            this.Depth = this.Depth_DefaultValue = new TreemapSeriesSonificationContextTracksMappingTremoloDepth();
            this.Speed = this.Speed_DefaultValue = new TreemapSeriesSonificationContextTracksMappingTremoloSpeed();
            this.CustomFields = new Hashtable();
        }
        
        public TreemapSeriesSonificationContextTracksMappingTremoloDepth Depth {
            get;
            set;
        }
        
        private TreemapSeriesSonificationContextTracksMappingTremoloDepth Depth_DefaultValue {
            get;
            set;
        }
        
        public TreemapSeriesSonificationContextTracksMappingTremoloSpeed Speed {
            get;
            set;
        }
        
        private TreemapSeriesSonificationContextTracksMappingTremoloSpeed Speed_DefaultValue {
            get;
            set;
        }
        public Hashtable CustomFields {
            get;
            set;
        }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if(this.h.Count > 0)
            {
                return this.h;
            }

            // IsDirty stores the child's table, so the ToHashtable call that follows returns that
            // same table for nesting.
            if(this.Depth.IsDirty(highcharts)) {
                this.h.Add("depth", this.Depth.ToHashtable(highcharts));
            }

            if(this.Speed.IsDirty(highcharts)) {
                this.h.Add("speed", this.Speed.ToHashtable(highcharts));
            }

            // A custom "depth" or "speed" key is ignored when the matching child has already been
            // written.
            if(this.CustomFields.Count > 0) {
                foreach(object k in this.CustomFields.Keys) {
                    if(!this.h.ContainsKey(k)) {
                        this.h.Add(k, this.CustomFields[k]);
                    }
                }
            }

            return this.h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            // Never builds by itself; returns an empty string while the kept table is empty.
            if(this.h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(this.h);
            }

            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
