/*
 * Builds the serializable options for the tremolo mapping from a Depth and a Speed sub-object plus
 * any CustomFields. ToHashtable asks each sub-object IsDirty and nests its table under "depth" or
 * "speed" only when that table has entries, then adds custom keys not already used. The table is
 * cached in h, so the first non-empty build is what every later ToHashtable, IsDirty and ToJSON
 * call sees. ToJSON serializes only that cache, so ToHashtable or IsDirty has to run first.
 */
using System.Collections;
using System.Web;
using Newtonsoft.Json;
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsPieSonificationTracksMappingTremolo : BaseObject
    {
        /// <summary>
        /// Cache of the built options; once it holds any entry, ToHashtable returns it without
        /// reading the properties again.
        /// </summary>
        private Hashtable h = new Hashtable();

        public PlotOptionsPieSonificationTracksMappingTremolo()
        {
            // Both sub-objects start as fresh empty instances and must stay non-null, because
            // ToHashtable calls IsDirty on them without a null check.
            this.Depth = PlotOptionsPieSonificationTracksMappingTremolo_Depth_DefaultValue = new PlotOptionsPieSonificationTracksMappingTremoloDepth(); 
            this.Speed = PlotOptionsPieSonificationTracksMappingTremolo_Speed_DefaultValue = new PlotOptionsPieSonificationTracksMappingTremoloSpeed(); 
            CustomFields = new Hashtable();
        }

        public PlotOptionsPieSonificationTracksMappingTremoloDepth Depth
        {
            get;
            set;
        }

        private PlotOptionsPieSonificationTracksMappingTremoloDepth PlotOptionsPieSonificationTracksMappingTremolo_Depth_DefaultValue
        {
            get;
            set;
        }
        public PlotOptionsPieSonificationTracksMappingTremoloSpeed Speed
        {
            get;
            set;
        }

        private PlotOptionsPieSonificationTracksMappingTremoloSpeed PlotOptionsPieSonificationTracksMappingTremolo_Speed_DefaultValue
        {
            get;
            set;
        }
        public Hashtable CustomFields { get; set; }
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return this.h;
            }
            if (this.Depth.IsDirty(highcharts))
            {
                h.Add("depth", this.Depth.ToHashtable(highcharts));
            }
            if (this.Speed.IsDirty(highcharts))
            {
                h.Add("speed", this.Speed.ToHashtable(highcharts));
            }

            if (this.CustomFields.Count > 0)
            {
                foreach (var item in this.CustomFields.Keys)
                {
                    if (!this.h.ContainsKey(item))
                    {
                        h.Add(item, this.CustomFields[item]);
                    }
                }
            }

            return this.h;

        }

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
