/*
 * Assembles tremolo mapping options from two nested option objects, Depth and Speed, plus
 * CustomFields. ToHashtable asks each child IsDirty, which builds and caches the child's own
 * table, then stores that table under depth or speed. Children with no entries are left out. The
 * result is cached in h; IsDirty reports whether it is non-empty, and ToJSON serializes h as it
 * stands.
 */
using System.Collections;
using Highsoft.Web.Mvc.Charts;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsHistogramSonificationDefaultSpeechOptionsMappingTremolo : BaseObject
    {
        private Hashtable h = new Hashtable();
        
        public PlotOptionsHistogramSonificationDefaultSpeechOptionsMappingTremolo()
        {
            // Fresh child instances are the starting values. Depth and Speed are dereferenced in
            // ToHashtable, so neither may be set to null.
            Depth = Depth_DefaultValue = new PlotOptionsHistogramSonificationDefaultSpeechOptionsMappingTremoloDepth();
            Speed = Speed_DefaultValue = new PlotOptionsHistogramSonificationDefaultSpeechOptionsMappingTremoloSpeed();
            this.CustomFields = new Hashtable();
        }
        
        public PlotOptionsHistogramSonificationDefaultSpeechOptionsMappingTremoloDepth Depth { get; set; }
        private PlotOptionsHistogramSonificationDefaultSpeechOptionsMappingTremoloDepth Depth_DefaultValue { get; set; }
        public PlotOptionsHistogramSonificationDefaultSpeechOptionsMappingTremoloSpeed Speed { get; set; }
        private PlotOptionsHistogramSonificationDefaultSpeechOptionsMappingTremoloSpeed Speed_DefaultValue { get; set; }
        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }

            if (this.Depth.IsDirty(highcharts))
            {
                // The child's ToHashtable returns the table its IsDirty call just cached, so that
                // same table object is stored here.
                h.Add(@"depth", this.Depth.ToHashtable(highcharts));
            }
            if (this.Speed.IsDirty(highcharts))
            {
                h.Add(@"speed", this.Speed.ToHashtable(highcharts));
            }
            if (this.CustomFields.Count > 0)
            {
                foreach (var key in this.CustomFields.Keys)
                {
                    if (!h.ContainsKey(key))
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
            {
                return "";
            }
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            if (this.ToHashtable(highcharts).Count > 0)
            {
                return true;
            }

            return false;
        }
    }
}
