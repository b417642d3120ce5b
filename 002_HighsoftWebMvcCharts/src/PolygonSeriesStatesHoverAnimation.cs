/*
 * Emits the hover animation duration only when it differs from its default of 150, plus any
 * CustomFields, into a cached table that IsDirty and ToJSON read.
 */
namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
    using Newtonsoft.Json;
    using Highsoft.Web.Mvc.Charts.Rendering;

    public class PolygonSeriesStatesHoverAnimation : BaseObject
    {
        private Hashtable h = new Hashtable();

        public PolygonSeriesStatesHoverAnimation()
        {
            // One nullable local sets both default and current, so they start equal and an
            // untouched object emits nothing.
            double? DoubleQuestionVar = 150;
            Duration_DefaultValue = DoubleQuestionVar;
            Duration = DoubleQuestionVar;
            CustomFields = new Hashtable();
        }

        /// <summary>
        /// The duration of the hover animation in milliseconds. By setting
        /// it to `0`, the hover element is changed instantly without animation.
        /// </summary>
        public double? Duration { get; set; }

        private double? Duration_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            // Nullable doubles compare by value. Duration 150 gives no entry, 0 gives
            // "duration":0, and null gives "duration":null.
            if (Duration != Duration_DefaultValue)
            {
                h.Add("duration", Duration);
            }
            // With CustomFields.

            if (CustomFields.Count > 0)
            {
                foreach (object k in CustomFields.Keys)
                {
                    if (!h.ContainsKey(k))
                    {
                        h.Add(k, CustomFields[k]);
                    }
                }
            }
            return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                // For example, after Duration = 300 and a ToHashtable call, this yields
                // {"duration":300}. Before that call it yields an empty string.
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
