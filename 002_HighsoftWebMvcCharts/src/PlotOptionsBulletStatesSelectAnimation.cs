/*
 * Holds the animation duration option and turns it into a Hashtable for JSON. It writes the
 * duration only when it differs from the constructor default of 0, then adds any custom fields.
 * The table is cached in h, and ToJSON serializes that cache without building it.
 */
using System.Collections;
using System.Dynamic;

namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsBulletStatesSelectAnimation : BaseObject
    {
        private Hashtable h = new Hashtable();

        public PlotOptionsBulletStatesSelectAnimation()
        {
            Duration = Duration_DefaultValue = 0;
            CustomFields = new Hashtable();
        }

        public double? Duration { get; set; }
        private double? Duration_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // Only perform this if the Hashtable is empty
            if (h.Count > 0)
            {
                return h;
            }

            // Duration = 500 gives "duration": 500, while leaving it at 0 writes nothing.
            if (Duration != Duration_DefaultValue) { h.Add("duration", Duration); }
            if (CustomFields.Count > 0)
            {
                foreach (var d in CustomFields.Keys)
                {
                    if (!h.ContainsKey(d))
                    {
                        h.Add(d, CustomFields[d]);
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
            }

            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            // Building the table here also fills the cache that ToJSON reads.
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
