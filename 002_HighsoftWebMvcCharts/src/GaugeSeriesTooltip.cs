using System;
using System.Collections;
using Newtonsoft.Json;
/// <summary>
/// Options for the point tooltip. Property name defaults and examples are found in [Tooltip](#tooltip).
/// </summary>

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Each option is emitted only when it differs from its constructor default; the two formatter
    /// strings are also handed to highcharts.AddFunction.
    /// </summary>
    public class GaugeSeriesTooltip : BaseObject
    {
        Hashtable h = new Hashtable();

        public GaugeSeriesTooltip () {
			// ClusterFormat is emitted whenever it is not exactly this text, so any change to the
			// placeholder counts as a difference.
			ClusterFormat = ClusterFormat_DefaultValue = "Clustered points: {point.clusterPointsAmount}";
			DateTimeLabelFormats = DateTimeLabelFormats_DefaultValue = new Hashtable();
			Distance = Distance_DefaultValue = (double?)16;
			FollowPointer = FollowPointer_DefaultValue = (bool?)false;
			FollowTouchMove = FollowTouchMove_DefaultValue = (bool?)true;
			FooterFormat = FooterFormat_DefaultValue = "";
			// "undefined" is a plain string default here; Format is emitted for any other value,
			// including null.
			Format = Format_DefaultValue = "undefined";
			HeaderFormat = HeaderFormat_DefaultValue = "";
			NullFormat = NullFormat_DefaultValue = "";
			NullFormatter = NullFormatter_DefaultValue = "";
			PointFormat = PointFormat_DefaultValue = "";
			PointFormatter = PointFormatter_DefaultValue = "";
			// Default is null, so any number set here is emitted, and null is not.
			ValueDecimals = ValueDecimals_DefaultValue = (double?)null;
			ValuePrefix = ValuePrefix_DefaultValue = "";
			ValueSuffix = ValueSuffix_DefaultValue = "";
			XDateFormat = XDateFormat_DefaultValue = "";
			CustomFields = new Hashtable();
		}

        /// <summary>
        /// A format string for as long as the tooltip shows a cluster.
        /// </summary>
        public string ClusterFormat { get; set; }

        private string ClusterFormat_DefaultValue { get; set; }

        /// <summary>
        /// The dictionary that defines how to format the xAxis value depending on the interval it represents. Ie. for a time axis, a tick on a month, day, hour, minute and second interval will be formatted differently.
        /// </summary>
        public Hashtable DateTimeLabelFormats { get; set; }

        private Hashtable DateTimeLabelFormats_DefaultValue { get; set; }

        /// <summary>
        /// Distance betwen the tooltip and the shape it refers to.
        /// </summary>
        public double? Distance { get; set; }

        private double? Distance_DefaultValue { get; set; }

        /// <summary>
        /// Whether the tooltip should follow the mouse as it moves on the chart.#### Try itMove mouse over the plot area.
        /// </summary>
        public bool? FollowPointer { get; set; }

        private bool? FollowPointer_DefaultValue { get; set; }

        /// <summary>
        /// Whether the tooltip should follow the finger as it moves on the chart. Setting this to `false` makes the tooltip stay in place once shown, except if the user hits another data point.#### Try itMove finger over the plot area on a touch device.
        /// </summary>
        public bool? FollowTouchMove { get; set; }

        private bool? FollowTouchMove_DefaultValue { get; set; }

        /// <summary>
        /// A format string for the tooltip footer.
        /// </summary>
        public string FooterFormat { get; set; }

        private string FooterFormat_DefaultValue { get; set; }

        /// <summary>
        /// A format string for the whole tooltip.
        /// </summary>
        public string Format { get; set; }

        private string Format_DefaultValue { get; set; }

        /// <summary>
        /// A format string for the tooltip header.
        /// </summary>
        public string HeaderFormat { get; set; }

        private string HeaderFormat_DefaultValue { get; set; }

        /// <summary>
        /// A format string to use instead of the default for point.tooltip and series.tooltip.nullFormat. This string can contain labels such as `{series.name}` to make the tooltip customizable for different series or points.
        /// </summary>
        public string NullFormat { get; set; }

        private string NullFormat_DefaultValue { get; set; }

        /// <summary>
        /// Callback function to format the text of the tooltip for null points.
        /// </summary>
        public string NullFormatter { get; set; }

        private string NullFormatter_DefaultValue { get; set; }

        /// <summary>
        /// A format string to use instead of the default for tooltips on series. This string can contain labels such as `{point.y}` to make the tooltip customizable for different series types. Variables are preferably passed in an object notation, where functions can be used as a value. String variables are backwards compatible, and can be used when a variable name does not include a dot, or when `useHTML` is disabled.See [`tooltip.footerFormat`](#tooltip.footerFormat) for an example of passing a function to retrieve a value.
        /// </summary>
        public string PointFormat { get; set; }

        private string PointFormat_DefaultValue { get; set; }

        /// <summary>
        /// Callback function to format the text of a single point by series level in a shared tooltip.
        /// </summary>
        public string PointFormatter { get; set; }

        private string PointFormatter_DefaultValue { get; set; }

        /// <summary>
        /// Number of decimals in tooltip numbers. `null` means automatic decimals based on the actual value.##### SampleIn this sample, the tooltip is set up to show up to 4 decimals but without useless trailing zeros.
        /// </summary>
        public double? ValueDecimals { get; set; }

        private double? ValueDecimals_DefaultValue { get; set; }

        /// <summary>
        /// A string to prepend to each series' y value.
        /// </summary>
        public string ValuePrefix { get; set; }

        private string ValuePrefix_DefaultValue { get; set; }

        /// <summary>
        /// A string to append to each series' y value.
        /// </summary>
        public string ValueSuffix { get; set; }

        private string ValueSuffix_DefaultValue { get; set; }

        /// <summary>
        /// A string to override the tooltip.dateTimeLabelFormats setting for the `x` value. By defining a format per individual series, a `dateTimeLabelFormats` can be set up for each series, while keeping the global `dateTimeLabelFormats` for the case where the series are mixed.
        /// </summary>
        public string XDateFormat { get; set; }

        private string XDateFormat_DefaultValue { get; set; }

        /// <summary>
        /// A collection of all custom fields added to this class.
        /// </summary>
        /// <returns>Hashtable</returns>
        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts) {
            // Returns the cached table when non-empty, so the AddFunction calls below run once per
            // instance, on the first build that produces entries.
            if (h.Count > 0) {
                return h;
            }

            if (ClusterFormat != ClusterFormat_DefaultValue) {
				h.Add("clusterFormat", ClusterFormat);
			}

			// Hashtable is compared by reference: entries added to the default table leave it
			// equal and unemitted, while a newly assigned table is emitted, even an empty one.
			if (DateTimeLabelFormats != DateTimeLabelFormats_DefaultValue) {
				h.Add("dateTimeLabelFormats", DateTimeLabelFormats);
			}

			// double? compares by value, so 16 adds nothing; null and any other number are
			// emitted.
			if (Distance != Distance_DefaultValue) {
				h.Add("distance", Distance);
			}

			if (FollowPointer != FollowPointer_DefaultValue) {
				h.Add("followPointer", FollowPointer);
			}

			if (FollowTouchMove != FollowTouchMove_DefaultValue) {
				h.Add("followTouchMove", FollowTouchMove);
			}

			// Empty string is the default for many of these formats; setting "" again adds
			// nothing, while null is emitted as a null entry.
			if (FooterFormat != FooterFormat_DefaultValue) {
				h.Add("footerFormat", FooterFormat);
			}

			if (Format != Format_DefaultValue) {
				h.Add("format", Format);
			}

			if (HeaderFormat != HeaderFormat_DefaultValue) {
				h.Add("headerFormat", HeaderFormat);
			}

			if (NullFormat != NullFormat_DefaultValue) {
				h.Add("nullFormat", NullFormat);
			}

			if (NullFormatter != NullFormatter_DefaultValue) {
				// Registered under the same key as the table entry; runs only when NullFormatter
				// differs from the empty default.
				h.Add("nullFormatter", NullFormatter);
				highcharts.AddFunction("nullFormatter", NullFormatter);
			}

			if (PointFormat != PointFormat_DefaultValue) {
				h.Add("pointFormat", PointFormat);
			}

			if (PointFormatter != PointFormatter_DefaultValue) {
				h.Add("pointFormatter", PointFormatter);
				// Same pairing as nullFormatter: the table entry and the AddFunction call are both
				// keyed "pointFormatter".
				highcharts.AddFunction("pointFormatter", PointFormatter);
			}

			if (ValueDecimals != ValueDecimals_DefaultValue) {
				h.Add("valueDecimals", ValueDecimals);
			}

			if (ValuePrefix != ValuePrefix_DefaultValue) {
				h.Add("valuePrefix", ValuePrefix);
			}

			if (ValueSuffix != ValueSuffix_DefaultValue) {
				h.Add("valueSuffix", ValueSuffix);
			}

			if (XDateFormat != XDateFormat_DefaultValue) {
				h.Add("xDateFormat", XDateFormat);
			}

            // Custom keys only fill gaps, so a custom "distance" is ignored when Distance differs
            // from 16.
            if (CustomFields.Count > 0) {
                foreach (var obj in CustomFields.Keys) {
                    if ( !h.ContainsKey(obj) ) {
                        h.Add(obj, CustomFields[obj]);
                    }
                }
            }

            return h;
        }
        
		/// <summary>
		/// Serializes whatever h holds without building it; IsDirty or ToHashtable must run first.
		/// </summary>
		internal override string ToJSON(Highcharts highcharts) {
			if (h.Count > 0) {
				return JsonConvert.SerializeObject(h);
			}

			return "";
		}

		/// <summary>
		/// Builds h as a side effect, including the AddFunction calls.
		/// </summary>
		internal override bool IsDirty(Highcharts highcharts) {
			return ToHashtable(highcharts).Count > 0;
		}
	}

}
