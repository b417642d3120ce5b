/*
 * Groups the depth and speed sub-objects of a tremolo mapping, and nests each child's own table
 * under its key only when that child reports changes. IsDirty builds and caches the table through
 * ToHashtable, so a parent can call IsDirty and then ToHashtable and get the same instance back.
 */
namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
    using Newtonsoft.Json;

    public class ScatterSeriesSonificationContextTracksMappingTremolo : BaseObject
    {
        public ScatterSeriesSonificationContextTracksMappingTremolo()
        {
            this.Depth = Depth_DefaultValue = new ScatterSeriesSonificationContextTracksMappingTremoloDepth();
            this.Speed = Speed_DefaultValue = new ScatterSeriesSonificationContextTracksMappingTremoloSpeed();
            this.CustomFields = new Hashtable();
        }

        public ScatterSeriesSonificationContextTracksMappingTremoloDepth Depth { get; set; }
        private ScatterSeriesSonificationContextTracksMappingTremoloDepth Depth_DefaultValue { get; set; }

        public ScatterSeriesSonificationContextTracksMappingTremoloSpeed Speed { get; set; }
        private ScatterSeriesSonificationContextTracksMappingTremoloSpeed Speed_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }

        private Hashtable h = new Hashtable();

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return this.h;
            }

            // Depth and Speed must not be null. IsDirty has already built the child's cached
            // table, so the ToHashtable call right after it returns that same Hashtable, which is
            // nested here by reference.
            if (this.Depth.IsDirty(highcharts))
            {
                this.h.Add("depth", Depth.ToHashtable(highcharts));
            }

            if (this.Speed.IsDirty(highcharts))
            {
                this.h.Add("speed", Speed.ToHashtable(highcharts));
            }

            // Custom keys named 'depth' or 'speed' are skipped when a child table was already
            // nested under that key.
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
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
