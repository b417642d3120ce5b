using System;
using System.Collections;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Tooltip options for a dependency-wheel series. Only values that differ from the constructor
    /// defaults, plus custom fields, reach the table.
    /// </summary>
    public class DependencywheelSeriesTooltip : BaseObject
    {
        private Hashtable h = new Hashtable();
        
        ///<summary>
        ///Format for the this.point.clusterPointsAmount property within
        ///the series tooltip header.
        ///</summary>
        public String ClusterFormat { get; set; }
        private String ClusterFormat_DefaultValue { get; set; }
        
        ///<summary>
        ///Date formats used in the tooltip header, keyed by time unit.
        ///</summary>
        public Hashtable DateTimeLabelFormats { get; set; }
        private Hashtable DateTimeLabelFormats_DefaultValue { get; set; }
        
        ///<summary>
        ///Distance in pixels from the point to the tooltip. In inverted
        ///charts the distance is vertical distance, but in normal charts
        ///the distance is horizontal distance. In Highcharts 5 the
        ///{@link tooltip.position|tooltip.position option} allows for
        ///more complex positioning.
        ///</summary>
        public Double? Distance { get; set; }
        private Double? Distance_DefaultValue { get; set; }
        
        ///<summary>
        ///Whether the tooltip should follow the mouse as it moves across
        ///columns, pie slices and other point types with an extent. For
        ///example in a column chart, if followPointer is true the tooltip
        ///will be positioned at the mouse X position. If followPointer is
        ///false, the tooltip will be positioned at the column itself, in
        ///a fixed position per column.
        ///</summary>
        public Boolean? FollowPointer { get; set; }
        private Boolean? FollowPointer_DefaultValue { get; set; }
        
        ///<summary>
        ///Whether the tooltip should follow the finger as it moves on
        ///touch devices.
        ///</summary>
        public Boolean? FollowTouchMove { get; set; }
        private Boolean? FollowTouchMove_DefaultValue { get; set; }
        
        ///<summary>
        ///Format for the footer section of the tooltip.
        ///</summary>
        public String FooterFormat { get; set; }
        private String FooterFormat_DefaultValue { get; set; }
        
        ///<summary>
        ///A [format
        ///string](https://www.highcharts.com/docs/chart-concepts/labels-and-string-formatting#format)
        ///for the tooltip. If not undefined,  the `formatter` and
        ///`pointFormat` options are disregarded. Variables are enclosed
        ///by curly brackets, and can be nested within each other.
        ///For example:
        ///`format: '{key}: {point.y}. {#series.data}Last data point:
        ///{y}{/series.data}'` uses a conditional block to only add a
        ///second line if the series has data.
        ///If a point object is given, its properties can be accessed as
        ///`{point.key}`, `{point.y}` etc. If a series object is given,
        ///its properties can be accessed as `{series.name}` and so on.
        ///Defaults to `undefined`.
        ///@type {string}
        ///@since 
        ///@apioption plotOptions.series.tooltip.format
        ///</summary>
        public String Format { get; set; }
        private String Format_DefaultValue { get; set; }
        
        ///<summary>
        ///Format for the header section of the tooltip.
        ///</summary>
        public String HeaderFormat { get; set; }
        private String HeaderFormat_DefaultValue { get; set; }
        
        ///<summary>
        ///A [format
        ///string](https://www.highcharts.com/docs/chart-concepts/labels-and-string-formatting#format)
        ///for points with no value. Defaults to `undefined`, meaning
        ///that the value is not shown.
        ///@since   @apioption plotOptions.series.tooltip.nullFormat
        ///</summary>
        public String NullFormat { get; set; }
        private String NullFormat_DefaultValue { get; set; }
        
        ///<summary>
        ///Callback function to format the text of a single null-point. If
        ///not defined, the general tooltip formatter is used. Return
        ///false to disable tooltip for a specific point.
        ///If the options are shared for more than one point, or if the
        ///tooltip is [shared](#tooltip.shared), the
        ///nullFormatter can optionally return an array of strings,
        ///where each string relates to the tooltip of each single
        ///point. Return false in the array to disable tooltip for
        ///individual points.
        ///A subset of properties are passed to the function.
        ///@type{String}
        ///@since 
        ///@context     Tooltip.options
        ///</summary>
        public String NullFormatter { get; set; }
        private String NullFormatter_DefaultValue { get; set; }
        
        ///<summary>
        ///A string to append to the tooltip format.
        ///</summary>
        public String PointFormat { get; set; }
        private String PointFormat_DefaultValue { get; set; }
        
        ///<summary>
        ///Callback function to format the text of a single point.
        ///Returns either a string with the tooltip
        ///content, or `false` to disable the tooltip for a specific
        ///point.
        ///@type{String}
        ///@since   @apioption plotOptions.series.tooltip.pointFormatter
        ///</summary>
        public String PointFormatter { get; set; }
        private String PointFormatter_DefaultValue { get; set; }
        
        ///<summary>
        ///How many decimals to show in each series' y value. This is
        ///overridden by each series' tooltip options object. The default
        ///is to preserve all decimals.
        ///</summary>
        public Double? ValueDecimals { get; set; }
        private Double? ValueDecimals_DefaultValue { get; set; }
        
        ///<summary>
        ///A prefix for each series' y value.
        ///</summary>
        public String ValuePrefix { get; set; }
        private String ValuePrefix_DefaultValue { get; set; }
        
        ///<summary>
        ///A suffix for each series' y value.
        ///</summary>
        public String ValueSuffix { get; set; }
        private String ValueSuffix_DefaultValue { get; set; }
        
        ///<summary>
        ///This option is deprecated, use
        ///[dateTimeLabelFormats](#plotOptions.series.tooltip.dateTimeLabelFormats)
        ///instead.
        ///With the default `dateTimeLabelFormats`, the formatted x
        ///value will be overridden by {@link Point#tooltipDateKeys} or
        ///an approximation depending on the closest {@link
        ///Series#tickInterval}
        ///</summary>
        public String XDateFormat { get; set; }
        private String XDateFormat_DefaultValue { get; set; }
        
        public Hashtable CustomFields { get; set; }

        

        public DependencywheelSeriesTooltip()
        {
            ClusterFormat = ClusterFormat_DefaultValue = "Clustered points: {point.clusterPointsAmount}";
			DateTimeLabelFormats = DateTimeLabelFormats_DefaultValue = new Hashtable();
			// A distance of 16 is left out, while 20 is written as 20.0.
			Distance = Distance_DefaultValue = 16;
			FollowPointer = FollowPointer_DefaultValue = false;
			FollowTouchMove = FollowTouchMove_DefaultValue = true;
			// For the options whose default is an empty string, "" is omitted. Null differs from
			// "" and is written as a JSON null.
			FooterFormat = FooterFormat_DefaultValue = "";
			// The default is the literal text "undefined", not null. Leaving Format untouched
			// emits nothing, while null or "" is written.
			Format = Format_DefaultValue = "undefined";
			HeaderFormat = HeaderFormat_DefaultValue = "";
			NullFormat = NullFormat_DefaultValue = "";
			NullFormatter = NullFormatter_DefaultValue = "";
			PointFormat = PointFormat_DefaultValue = "";
			PointFormatter = PointFormatter_DefaultValue = "";
			ValueDecimals = ValueDecimals_DefaultValue = null;
			ValuePrefix = ValuePrefix_DefaultValue = "";
			ValueSuffix = ValueSuffix_DefaultValue = "";
			XDateFormat = XDateFormat_DefaultValue = "";
			CustomFields = new Hashtable();
        }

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
			// This is a reference comparison. Entries added to the default instance are never
			// written, while any newly assigned Hashtable is written, even an empty one.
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
			// NullFormatter and PointFormatter are the only options that use the highcharts
			// argument, passing the same string to AddFunction under the option name. Because the
			// table is cached, this happens only in the first build that includes them.
			if (NullFormatter != NullFormatter_DefaultValue)
			{
				h.Add("nullFormatter", NullFormatter);
				highcharts.AddFunction("nullFormatter", NullFormatter);
			}
			if (PointFormat != PointFormat_DefaultValue)
			{
				h.Add("pointFormat", PointFormat);
			}
			if (PointFormatter != PointFormatter_DefaultValue)
			{
				h.Add("pointFormatter", PointFormatter);
				highcharts.AddFunction("pointFormatter", PointFormatter);
			}
			// The default is null, so any number is written, including 0.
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

            // Custom keys fill gaps only. A custom "distance" is ignored when Distance is changed
            // and is written when Distance is left at 16.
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
        /// This does not build the table. Without a prior ToHashtable or IsDirty call it returns an
        /// empty string even if properties were changed.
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
        /// Calling this builds and caches the table, and may call AddFunction.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return (ToHashtable(highcharts).Count > 0);
        }
    }
}
