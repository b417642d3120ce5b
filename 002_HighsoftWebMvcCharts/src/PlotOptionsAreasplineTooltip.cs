using System;
using System.Collections;
using Newtonsoft.Json;
using Highsoft.Web.Mvc.Charts;

namespace Highsoft.Web.Mvc.Charts
{
    /// <para>
    /// A tooltip displayed when hovering over the graph or its markers. Displaying the tooltip
    /// can be disabled by setting the <a href="#plotOptions.series.enableMouseTracking">enableMouseTracking</a>
    /// option to <code>false</code>.
    /// </para>
    /// <para>
    /// <p>If shared tooltip is enabled, all points in the positioned shape (line
    /// or area under the mouse) are displayed in the tooltip.</p>
    /// </para>
    /// <para>
    /// Since 6.0.0 all getters return value type of number and all setters
    /// allow this type as input. There are following exceptions: format,
    /// formatter and xDateFormat. These exceptions still work as before.
    /// </para>
    /// <para>
    /// <p>Available data placeholders for use within HTML templates, which
    /// allow more advanced styling:</p>
    /// </para>
    /// <para>
    /// point.key, series.name etc.
    /// </para>
    /// <para>
    /// When outside a point, the property refers to the series, and when
    /// inside the point, it refers to the point.
    /// </para>
    public class PlotOptionsAreasplineTooltip : BaseObject
    {
        /// <summary>
        /// Cached table built by ToHashtable; it is returned as is once it holds any entry.
        /// </summary>
        private Hashtable h = new Hashtable();
        
        public PlotOptionsAreasplineTooltip()
        {
            ClusterFormat = ClusterFormat_DefaultValue = "Clustered points: {point.clusterPointsAmount}";
            // The default is a fresh empty Hashtable shared by reference with the property. Adding
            // entries to it leaves the reference equal, so "dateTimeLabelFormats" is written only
            // when a different Hashtable is assigned.
            DateTimeLabelFormats = DateTimeLabelFormats_DefaultValue = new Hashtable();
            Distance = Distance_DefaultValue = 16;
            FollowPointer = FollowPointer_DefaultValue = false;
            FollowTouchMove = FollowTouchMove_DefaultValue = true;
            // Most string defaults are empty, so any non-empty text, or null, counts as a change.
            // Strings are compared by value.
            FooterFormat = FooterFormat_DefaultValue = "";
            // Format counts as unchanged only when it equals this exact text; null or an empty
            // string both get written.
            Format = Format_DefaultValue = "undefined";
            HeaderFormat = HeaderFormat_DefaultValue = "";
            NullFormat = NullFormat_DefaultValue = "";
            NullFormatter = NullFormatter_DefaultValue = "";
            PointFormat = PointFormat_DefaultValue = "";
            PointFormatter = PointFormatter_DefaultValue = "";
            // ValueDecimals defaults to null, so 0 is written as "valueDecimals": 0.
            ValueDecimals = ValueDecimals_DefaultValue = null;
            ValuePrefix = ValuePrefix_DefaultValue = "";
            ValueSuffix = ValueSuffix_DefaultValue = "";
            XDateFormat = XDateFormat_DefaultValue = "";
            CustomFields = new Hashtable();
        }

        /// <value>String</value>
        public string ClusterFormat
        {
            get;
            set;
        }
        private string ClusterFormat_DefaultValue
        {
            get;
            set;
        }

        /// <value>Key/value pairs of date format strings</value>
        public Hashtable DateTimeLabelFormats
        {
            get;
            set;
        }
        private Hashtable DateTimeLabelFormats_DefaultValue
        {
            get;
            set;
        }

        /// <value>Double</value>
        public Double? Distance
        {
            get;
            set;
        }
        private Double? Distance_DefaultValue
        {
            get;
            set;
        }

        /// <value>Boolean</value>
        public Boolean? FollowPointer
        {
            get;
            set;
        }
        private Boolean? FollowPointer_DefaultValue
        {
            get;
            set;
        }

        /// <value>Boolean</value>
        public Boolean? FollowTouchMove
        {
            get;
            set;
        }
        private Boolean? FollowTouchMove_DefaultValue
        {
            get;
            set;
        }

        /// <value>String</value>
        public string FooterFormat
        {
            get;
            set;
        }
        private string FooterFormat_DefaultValue
        {
            get;
            set;
        }

        /// <value>String</value>
        public string Format
        {
            get;
            set;
        }
        private string Format_DefaultValue
        {
            get;
            set;
        }

        /// <value>String</value>
        public string HeaderFormat
        {
            get;
            set;
        }
        private string HeaderFormat_DefaultValue
        {
            get;
            set;
        }

        /// <value>String</value>
        public string NullFormat
        {
            get;
            set;
        }
        private string NullFormat_DefaultValue
        {
            get;
            set;
        }

        /// <value>String</value>
        public string NullFormatter
        {
            get;
            set;
        }
        private string NullFormatter_DefaultValue
        {
            get;
            set;
        }

        /// <value>String</value>
        public string PointFormat
        {
            get;
            set;
        }
        private string PointFormat_DefaultValue
        {
            get;
            set;
        }

        /// <value>String</value>
        public string PointFormatter
        {
            get;
            set;
        }
        private string PointFormatter_DefaultValue
        {
            get;
            set;
        }

        /// <value>Double</value>
        public Double? ValueDecimals
        {
            get;
            set;
        }
        private Double? ValueDecimals_DefaultValue
        {
            get;
            set;
        }

        /// <value>String</value>
        public string ValuePrefix
        {
            get;
            set;
        }
        private string ValuePrefix_DefaultValue
        {
            get;
            set;
        }

        /// <value>String</value>
        public string ValueSuffix
        {
            get;
            set;
        }
        private string ValueSuffix_DefaultValue
        {
            get;
            set;
        }

        /// <value>String</value>
        public string XDateFormat
        {
            get;
            set;
        }
        private string XDateFormat_DefaultValue
        {
            get;
            set;
        }

        /// <summary>
        /// For adding in custom properties that are not part of the API.
        /// </summary>
        /// <value>Key/value pairs for custom properties</value>
        public Hashtable CustomFields
        {
            get;
            set;
        }
        /// <summary>
        /// Writes each tooltip option that differs from its default and registers the two formatter
        /// options with the chart as functions.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // An already-filled table is returned before any check below runs, so AddFunction is
            // not called again on later calls.
            if (h.Count > 0) {
                return h;
            }
            if (ClusterFormat != ClusterFormat_DefaultValue) {
                h.Add("clusterFormat", ClusterFormat);
            }
            // Reference comparison: a Hashtable assigned in place of the default is written even
            // when it is empty.
            if (DateTimeLabelFormats != DateTimeLabelFormats_DefaultValue) {
                h.Add("dateTimeLabelFormats", DateTimeLabelFormats);
            }
            if (Distance != Distance_DefaultValue) {
                h.Add("distance", Distance);
            }
            if (FollowPointer != FollowPointer_DefaultValue) {
                h.Add("followPointer", FollowPointer);
            }
            if (FollowTouchMove != FollowTouchMove_DefaultValue) {
                h.Add("followTouchMove", FollowTouchMove);
            }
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
            // The formatter text is both stored under its key and passed to highcharts.AddFunction
            // under the same name; both steps happen together.
            if (NullFormatter != NullFormatter_DefaultValue) {
                h.Add("nullFormatter", NullFormatter);
                // Here highcharts is used, so it must not be null when NullFormatter or
                // PointFormatter has been changed.
                highcharts.AddFunction("nullFormatter", NullFormatter);
            }
            if (PointFormat != PointFormat_DefaultValue) {
                h.Add("pointFormat", PointFormat);
            }
            if (PointFormatter != PointFormatter_DefaultValue) {
                h.Add("pointFormatter", PointFormatter);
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

        
            // For the rest of the custom properties we just put them directly
            // into the resulting hashtable.
            if (CustomFields.Count > 0)
            {
                // Custom keys are added only where no tooltip option above has already taken the
                // key.
                foreach(object k in CustomFields.Keys) {
                    if (!h.ContainsKey(k)) {
                        h.Add(k, CustomFields[k]);
                    }
                }
            }
            return h;
        }
        /// <summary>
        /// Returns an empty string until ToHashtable has filled the table.
        /// </summary>
        internal override String ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0) {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }
        /// <summary>
        /// This also builds the table, and may register formatter functions, the first time it
        /// runs.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
