using System.Collections;
using Newtonsoft.Json;
namespace Highsoft.Web.Mvc.Charts
{
	/// <summary>Tooltip options for this series.</summary>
	public class TilemapSeriesTooltip : BaseObject
	{
		/// <summary>
		/// Cached result; after the first non-empty build, later changes, and any further
		/// AddFunction calls, are skipped.
		/// </summary>
		private Hashtable h = new Hashtable();
		/// <summary>Tooltip options for this series.</summary>
		public TilemapSeriesTooltip()
		{
			// The placeholder in braces is read by the chart at render time, not by this class.
			this.ClusterFormat = this.ClusterFormat_DefaultValue = "Clustered points: {point.clusterPointsAmount}";
			// Compared by reference below, so only assigning a different Hashtable writes it;
			// adding entries to this default instance writes nothing.
			this.DateTimeLabelFormats = this.DateTimeLabelFormats_DefaultValue = new Hashtable ();
			this.Distance = this.Distance_DefaultValue = 16;
			// Boolean defaults: false for FollowPointer and true for FollowTouchMove; only the
			// opposite value, or null, is written.
			this.FollowPointer = this.FollowPointer_DefaultValue = false;
			this.FollowTouchMove = this.FollowTouchMove_DefaultValue = true;
			this.FooterFormat = this.FooterFormat_DefaultValue = "";
			// Default is the literal text "undefined", so assigning "undefined" writes nothing,
			// while any other value, including an empty string, is written.
			this.Format = this.Format_DefaultValue = "undefined";
			this.HeaderFormat = this.HeaderFormat_DefaultValue = "";
			this.NullFormat = this.NullFormat_DefaultValue = "";
			// The formatter strings default to empty; any non-empty value is treated as changed.
			this.NullFormatter = this.NullFormatter_DefaultValue = "";
			this.PointFormat = this.PointFormat_DefaultValue = "";
			this.PointFormatter = this.PointFormatter_DefaultValue = "";
			// Null default means any number of decimals, even 0, is written.
			this.ValueDecimals = this.ValueDecimals_DefaultValue = null;
			this.ValuePrefix = this.ValuePrefix_DefaultValue = "";
			this.ValueSuffix = this.ValueSuffix_DefaultValue = "";
			this.XDateFormat = this.XDateFormat_DefaultValue = "";
			this.CustomFields = new Hashtable ();
		}
		/// <summary>
		/// A format string
		///for the tooltip header when a user hovers over a series which is
		///part of a cluster.
		/// </summary>
		public string ClusterFormat { get; set; }
		private string ClusterFormat_DefaultValue { get; set; }
		/// <summary>
		/// Date and time formats for common Highcharts' time units, used in
		///formatting of the point's `x` value if set as datetime.
		/// </summary>
		public System.Collections.Hashtable DateTimeLabelFormats { get; set; }
		private System.Collections.Hashtable DateTimeLabelFormats_DefaultValue { get; set; }
		/// <summary>
		/// Distance from the cursor to the tooltip anchor in pixels. If
		///pointFormat contains images (for instance markers or base64
		///encoded strings) defining the size, it is recommended that
		///distance is set to 16 to avoid overlapping between the cursor and
		///the tooltip.
		/// </summary>
		public double? Distance { get; set; }
		private double? Distance_DefaultValue { get; set; }
		/// <summary>
		/// If there are two or more points closest to the pointer, prefer
		///those that belong to a series with this set to `true`.
		/// </summary>
		public bool? FollowPointer { get; set; }
		private bool? FollowPointer_DefaultValue { get; set; }
		/// <summary>
		/// Whether the tooltip should follow the finger, even when it is
		///moved outside the plot area. By default it is sticky.
		/// </summary>
		public bool? FollowTouchMove { get; set; }
		private bool? FollowTouchMove_DefaultValue { get; set; }
		/// <summary>
		/// A format string
		///for the tooltip footer.
		/// </summary>
		public string FooterFormat { get; set; }
		private string FooterFormat_DefaultValue { get; set; }
		/// <summary>
		/// A format string
		///for the whole tooltip. Variables are enclosed by curly brackets,
		///for example `{point.y}`. Custom formatting is applied to string
		///before outputting it in a tooltip, i.e. `{point.y:%Y-%m-%d}`
		///outputs a formatted date object. See the format
		///documentation for further guidance.
		/// </summary>
		public string Format { get; set; }
		private string Format_DefaultValue { get; set; }
		/// <summary>
		/// A format string
		///for the tooltip's header (the first line, usually containing the
		///category or X value).
		/// </summary>
		public string HeaderFormat { get; set; }
		private string HeaderFormat_DefaultValue { get; set; }
		/// <summary>
		/// A string to append to the tooltip format for points w/o data.
		///Defaults to `undefined`, meaning that the content of the default
		///tooltip body's node is used.
		/// </summary>
		public string NullFormat { get; set; }
		private string NullFormat_DefaultValue { get; set; }
		/// <summary>
		/// Callback function to format the text of the tooltip from scratch.
		///Return false to disable tooltip for a specific point on series.
		///Defaults to: <pre>function () {var s;if (this.point.isNull) {
		///       s = this.series.options.nullFormat;} else
		///if (this.point.options.description) {s =
		///this.point.options.description;} else {if (this.composed ===
		///true) {s =
		///this.options.format.apply(this.tooltipFooterHeaderFormatter(this.labelConfig,
		///'footer'));} else if (this.options.format) {s =
		///this.options.format.apply(this, [this]);} else {s =
		///this.tooltipFormatter(this.pointFormat);}}return s;}</pre>
		/// </summary>
		public string NullFormatter { get; set; }
		private string NullFormatter_DefaultValue { get; set; }
		/// <summary>
		/// A string to append to the tooltip format.
		/// </summary>
		public string PointFormat { get; set; }
		private string PointFormat_DefaultValue { get; set; }
		/// <summary>
		/// Callback function to let user change default tooltip
		///generation. First parameter is reference to the point, which
		///point format should be changed. Second parameter is abstract
		///object, which points to the default implementation of generating
		///point format. In case, if user still needs to call some
		///predefined behavior `Highcharts.Point.prototype.tooltipFormatter`
		///should be executed with scoped `this` reference of the current
		///point.
		/// </summary>
		public string PointFormatter { get; set; }
		private string PointFormatter_DefaultValue { get; set; }
		/// <summary>
		/// The number of decimals for formatting tooltip values using the
		///default formatter.
		/// </summary>
		public double? ValueDecimals { get; set; }
		private double? ValueDecimals_DefaultValue { get; set; }
		/// <summary>
		/// A string to prepend to each series' point value in the tooltip
		///unless the point formatter is overridden.
		/// </summary>
		public string ValuePrefix { get; set; }
		private string ValuePrefix_DefaultValue { get; set; }
		/// <summary>
		/// A string to append to each series' point value in the tooltip
		///unless the point formatter is overridden.
		/// </summary>
		public string ValueSuffix { get; set; }
		private string ValueSuffix_DefaultValue { get; set; }
		/// <summary>
		/// Format for the tooltip's `x`, or category, value unless `format`,
		///`pointFormat`, or `pointFormatter` is configured.
		/// </summary>
		public string XDateFormat { get; set; }
		private string XDateFormat_DefaultValue { get; set; }
		/// <summary>Custom fields or overwrites</summary>
		public System.Collections.Hashtable CustomFields { get; set; }
		internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
		{
			if (this.h.Count > 0) {
				return this.h;
			}
			if (this.ClusterFormat != this.ClusterFormat_DefaultValue) {
				this.h.Add("clusterFormat", this.ClusterFormat);
			}
			// Reference comparison on the Hashtable, so content is never compared.
			if (this.DateTimeLabelFormats != this.DateTimeLabelFormats_DefaultValue) {
				this.h.Add("dateTimeLabelFormats", this.DateTimeLabelFormats);
			}
			if (this.Distance != this.Distance_DefaultValue) {
				this.h.Add("distance", this.Distance);
			}
			if (this.FollowPointer != this.FollowPointer_DefaultValue) {
				this.h.Add("followPointer", this.FollowPointer);
			}
			if (this.FollowTouchMove != this.FollowTouchMove_DefaultValue) {
				this.h.Add("followTouchMove", this.FollowTouchMove);
			}
			if (this.FooterFormat != this.FooterFormat_DefaultValue) {
				this.h.Add("footerFormat", this.FooterFormat);
			}
			if (this.Format != this.Format_DefaultValue) {
				this.h.Add("format", this.Format);
			}
			if (this.HeaderFormat != this.HeaderFormat_DefaultValue) {
				this.h.Add("headerFormat", this.HeaderFormat);
			}
			if (this.NullFormat != this.NullFormat_DefaultValue) {
				this.h.Add("nullFormat", this.NullFormat);
			}
			// The formatter string is both stored and passed to AddFunction under a fixed name, so
			// the chart can treat it as code rather than text.
			if (this.NullFormatter != this.NullFormatter_DefaultValue) {
				this.h.Add("nullFormatter", this.NullFormatter);
				// Runs only on the first non-empty build, because later calls return the cache
				// before reaching here.
				highcharts.AddFunction("nullFormatter", this.NullFormatter);
			}
			if (this.PointFormat != this.PointFormat_DefaultValue) {
				this.h.Add("pointFormat", this.PointFormat);
			}
			// Same as nullFormatter: the value is stored and also passed to AddFunction.
			if (this.PointFormatter != this.PointFormatter_DefaultValue) {
				this.h.Add("pointFormatter", this.PointFormatter);
				highcharts.AddFunction("pointFormatter", this.PointFormatter);
			}
			if (this.ValueDecimals != this.ValueDecimals_DefaultValue) {
				this.h.Add("valueDecimals", this.ValueDecimals);
			}
			if (this.ValuePrefix != this.ValuePrefix_DefaultValue) {
				this.h.Add("valuePrefix", this.ValuePrefix);
			}
			if (this.ValueSuffix != this.ValueSuffix_DefaultValue) {
				this.h.Add("valueSuffix", this.ValueSuffix);
			}
			if (this.XDateFormat != this.XDateFormat_DefaultValue) {
				this.h.Add("xDateFormat", this.XDateFormat);
			}
			// Custom keys never replace keys already collected, so they cannot override a
			// formatter added above.
			if (this.CustomFields.Count > 0) {
				foreach (var key in CustomFields.Keys)
				{
					if (!this.h.ContainsKey(key))
					{
						this.h.Add(key, this.CustomFields[key]);
					}
				}
			}
			return this.h;
		}
		internal override string ToJSON(Highcharts highcharts)
		{
			if (this.h.Count > 0)
			{
				return JsonConvert.SerializeObject(h);
			}
			// Empty string when nothing differs or ToHashtable has not run.
			return "";
		}
		internal override bool IsDirty(Highcharts highcharts)
		{
			return this.ToHashtable(highcharts).Count > 0;
		}
	}
}
