/*
 * Builds the option table for a tremolo mapping from two nested objects, Depth and Speed, plus
 * CustomFields. Each nested object is embedded as its own Hashtable only when its IsDirty reports
 * entries. The result is cached in h, so later calls return the same table. ToJSON serializes h
 * and does not build it.
 */
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class CylinderSeriesSonificationContextTracksMappingTremolo : BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        
        public CylinderSeriesSonificationContextTracksMappingTremoloDepth Depth{ get; set; }
        private CylinderSeriesSonificationContextTracksMappingTremoloDepth Depth_DefaultValue{ get; set; }
        public CylinderSeriesSonificationContextTracksMappingTremoloSpeed Speed{ get; set; }
        private CylinderSeriesSonificationContextTracksMappingTremoloSpeed Speed_DefaultValue{ get; set; }
                /// <summary>
                /// Depth and Speed start as fresh instances shared with their _DefaultValue twins,
                /// but ToHashtable only asks each for IsDirty and never compares them with those
                /// twins; a null Depth or Speed throws NullReferenceException there.
                /// </summary>
                public CylinderSeriesSonificationContextTracksMappingTremolo()
        {
                        this.Depth = this.Depth_DefaultValue = new CylinderSeriesSonificationContextTracksMappingTremoloDepth();
                    this.Speed = this.Speed_DefaultValue = new CylinderSeriesSonificationContextTracksMappingTremoloSpeed();
                                                
            this.CustomFields = new System.Collections.Hashtable();
        }

        
        public System.Collections.Hashtable CustomFields { get; set; }
        
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            // IsDirty has already filled the child's cached table, so the following ToHashtable
            // call returns that same object, which is then stored here.
            if (Depth.IsDirty(highcharts))
            {
                h.Add("depth", this.Depth.ToHashtable(highcharts));
            }
                        if (Speed.IsDirty(highcharts))
            {
                h.Add("speed", this.Speed.ToHashtable(highcharts));
            }
                            
            if(this.CustomFields.Count > 0)
            {
                foreach(var key in this.CustomFields.Keys)
                {
                    if(!h.ContainsKey(key))
                    {
                        h.Add(key, this.CustomFields[key]);
                    }
                }
            }
            return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            else
                return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }   
}
