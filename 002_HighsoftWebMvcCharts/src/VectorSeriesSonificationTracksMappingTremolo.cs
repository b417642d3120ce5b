/*
 * Joins two nested option objects and extra fields into one cached table. Each child reports
 * IsDirty, which builds its table, and that same cached child table is then stored under "depth"
 * or "speed". Custom fields take any keys left free, and the finished table is reused on every
 * later call and serialized by ToJSON.
 */
using System.Collections;
using System.Dynamic;
using Newtonsoft.Json;


namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Tremolo applied to the track.
    /// </summary>
    public class VectorSeriesSonificationTracksMappingTremolo : BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        
        public VectorSeriesSonificationTracksMappingTremolo()
        {
            // Default and live properties begin as the same new child, which emits nothing until
            // its CustomFields are filled.
            Depth = Depth_DefaultValue = new VectorSeriesSonificationTracksMappingTremoloDepth();
            Speed = Speed_DefaultValue = new VectorSeriesSonificationTracksMappingTremoloSpeed();
            CustomFields = new System.Collections.Hashtable();
        }
        
        public VectorSeriesSonificationTracksMappingTremoloDepth Depth
        {
            get;
            set;
        }
        private VectorSeriesSonificationTracksMappingTremoloDepth Depth_DefaultValue
        {
            get;
            set;
        }
        
        public VectorSeriesSonificationTracksMappingTremoloSpeed Speed
        {
            get;
            set;
        }
        private VectorSeriesSonificationTracksMappingTremoloSpeed Speed_DefaultValue
        {
            get;
            set;
        }
        
        public System.Collections.Hashtable CustomFields
        {
            get;
            set;
        }


        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            
            // Example: Depth.CustomFields {"k": 1} with an empty Speed gives h {"depth": {"k":
            // 1}}. A null Depth or Speed throws here.
            if (Depth.IsDirty(highcharts))
            {
                h.Add("depth", Depth.ToHashtable(highcharts));
            }
            
            if (Speed.IsDirty(highcharts))
            {
                h.Add("speed", Speed.ToHashtable(highcharts));
            }
            
            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
                    // A custom "depth" or "speed" is dropped when the typed child already wrote
                    // that key, since Add would throw ArgumentException on a duplicate.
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
            if (h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            } else
            {
                return "";
            }
        }
        
        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }

    }
}
