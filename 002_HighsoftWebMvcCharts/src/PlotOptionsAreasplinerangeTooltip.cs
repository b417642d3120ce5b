/*
 * Turns the tooltip settings of an arearange-spline series into a Hashtable of only those values
 * that differ from their defaults, keyed by JSON names and cached in h. The two formatter settings
 * are stored in the table and are also passed to highcharts.AddFunction. Custom fields are merged
 * last. ToJSON serializes the cached table, so it depends on a prior ToHashtable or IsDirty call.
 */
using System.Collections;

using Newtonsoft.Json;
using Highsoft.Web.Mvc.Charts.Rendering;

namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsAreasplinerangeTooltip : BaseObject
    {
        private Hashtable h = new Hashtable();

        public PlotOptionsAreasplinerangeTooltip()
        {
            ClusterFormat_DefaultValue = ClusterFormat = "Clustered points: {point.clusterPointsAmount}";
            // The property and its default share one Hashtable instance, and ToHashtable compares
            // them by reference. Adding entries to the existing table does not make it emitted,
            // while assigning any other Hashtable, even an empty one, does.
            DateTimeLabelFormats = DateTimeLabelFormats_DefaultValue = new Hashtable();
            // Distance = 16 equals the default and is left out, while Distance = 20 writes
            // "distance": 20.
            Distance_DefaultValue = Distance = 16;
            FollowPointer_DefaultValue = FollowPointer = false;
            FollowTouchMove_DefaultValue = FollowTouchMove = true;
            FooterFormat_DefaultValue = FooterFormat = "";
            // The default is the text "undefined". Both an empty string and null count as changes
            // and are written.
            Format_DefaultValue = Format = "undefined";
            HeaderFormat_DefaultValue = HeaderFormat = "";
            NullFormat_DefaultValue = NullFormat = "";
            NullFormatter_DefaultValue = NullFormatter = "";
            PointFormat_DefaultValue = PointFormat = "";
            PointFormatter_DefaultValue = PointFormatter = "";
            ValueDecimals_DefaultValue = ValueDecimals = null;
            ValuePrefix_DefaultValue = ValuePrefix = "";
            ValueSuffix_DefaultValue = ValueSuffix = "";
            XDateFormat_DefaultValue = XDateFormat = "";
            CustomFields = new Hashtable();
        }

        public string ClusterFormat { get; set; }
        private string ClusterFormat_DefaultValue { get; set; }

        public Hashtable DateTimeLabelFormats { get; set; }
        private Hashtable DateTimeLabelFormats_DefaultValue { get; set; }

        public double? Distance { get; set; }
        private double? Distance_DefaultValue { get; set; }

        public bool? FollowPointer { get; set; }
        private bool? FollowPointer_DefaultValue { get; set; }

        public bool? FollowTouchMove { get; set; }
        private bool? FollowTouchMove_DefaultValue { get; set; }

        public string FooterFormat { get; set; }
        private string FooterFormat_DefaultValue { get; set; }

        public string Format { get; set; }
        private string Format_DefaultValue { get; set; }

        public string HeaderFormat { get; set; }
        private string HeaderFormat_DefaultValue { get; set; }

        public string NullFormat { get; set; }
        private string NullFormat_DefaultValue { get; set; }

        public string NullFormatter { get; set; }
        private string NullFormatter_DefaultValue { get; set; }

        public string PointFormat { get; set; }
        private string PointFormat_DefaultValue { get; set; }

        public string PointFormatter { get; set; }
        private string PointFormatter_DefaultValue { get; set; }

        public double? ValueDecimals { get; set; }
        private double? ValueDecimals_DefaultValue { get; set; }

        public string ValuePrefix { get; set; }
        private string ValuePrefix_DefaultValue { get; set; }

        public string ValueSuffix { get; set; }
        private string ValueSuffix_DefaultValue { get; set; }

        public string XDateFormat { get; set; }
        private string XDateFormat_DefaultValue { get; set; }


        public Hashtable CustomFields
        { get; set; }

        /// <summary>
        /// Returns the cache as soon as it has entries. Because of this, the AddFunction calls
        /// below run only during a build that fills h, not on later cached returns.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            if (ClusterFormat != ClusterFormat_DefaultValue)
            {
                h.Add("clusterFormat", ClusterFormat);
            }
            if (DateTimeLabelFormats != DateTimeLabelFormats_DefaultValue)
            {
                h.Add("dateTimeLabelFormats", DateTimeLabelFormats);
            }
            if (Distance != Distance_DefaultValue)
            {
                h.Add("distance", Distance);
            }
            if (FollowPointer != FollowPointer_DefaultValue)
            {
                h.Add("followPointer", FollowPointer);
            }
            if (FollowTouchMove != FollowTouchMove_DefaultValue)
            {
                h.Add("followTouchMove", FollowTouchMove);
            }
            if (FooterFormat != FooterFormat_DefaultValue)
            {
                h.Add("footerFormat", FooterFormat);
            }
            if (Format != Format_DefaultValue)
            {
                h.Add("format", Format);
            }
            if (HeaderFormat != HeaderFormat_DefaultValue)
            {
                h.Add("headerFormat", HeaderFormat);
            }
            if (NullFormat != NullFormat_DefaultValue)
            {
                h.Add("nullFormat", NullFormat);
            }
            if (NullFormatter != NullFormatter_DefaultValue)
            {
                // The formatter text is stored under its key, and the same key and text are also
                // handed to highcharts.AddFunction.
                h.Add("nullFormatter", NullFormatter);
                highcharts.AddFunction("nullFormatter", NullFormatter);
            }
            if (PointFormat != PointFormat_DefaultValue)
            {
                h.Add("pointFormat", PointFormat);
            }
            // Paired with AddFunction in the same way as nullFormatter. pointFormat and
            // pointFormatter are separate keys, so both are emitted when both are set.
            if (PointFormatter != PointFormatter_DefaultValue)
            {
                h.Add("pointFormatter", PointFormatter);
                highcharts.AddFunction("pointFormatter", PointFormatter);
            }
            // Defaults to null, so any count, 0 included, is emitted.
            if (ValueDecimals != ValueDecimals_DefaultValue)
            {
                h.Add("valueDecimals", ValueDecimals);
            }
            if (ValuePrefix != ValuePrefix_DefaultValue)
            {
                h.Add("valuePrefix", ValuePrefix);
            }
            if (ValueSuffix != ValueSuffix_DefaultValue)
            {
                h.Add("valueSuffix", ValueSuffix);
            }
            if (XDateFormat != XDateFormat_DefaultValue)
            {
                h.Add("xDateFormat", XDateFormat);
            }
            // Custom entries come after every named setting and never replace one. For example, a
            // custom "distance" is dropped when Distance was changed.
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
            return h;
        }

        /// <summary>
        /// Serializes the cached table, which may hold nested Hashtables such as
        /// DateTimeLabelFormats. Returns "" while the cache is empty.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }

        /// <summary>
        /// Performs a full build, including the AddFunction calls, so calling it has the same side
        /// effects as ToHashtable.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
