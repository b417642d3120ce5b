using System.Runtime.Serialization.Formatters.Binary;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
	/// <summary>
	/// Tooltip options for a column-range series. Only settings that differ from the defaults set
	/// in the constructor, plus custom fields, are written out.
	/// </summary>
	public class ColumnrangeSeriesTooltip : BaseObject
	{
		/// <summary>
		/// Cache of the built table. Once it holds any entry, ToHashtable returns it unchanged, so
		/// later property changes are never seen.
		/// </summary>
		Hashtable h = new Hashtable();

		public ColumnrangeSeriesTooltip ()
		{
			this.ClusterFormat = this.ClusterFormat_DefaultValue = "Clustered points: {point.clusterPointsAmount}" as string;
			// The default is a fresh empty table compared by reference. Adding entries to this
			// same instance is not detected, so only assigning a different Hashtable gets emitted.
			this.DateTimeLabelFormats = this.DateTimeLabelFormats_DefaultValue = new Hashtable();
			this.Distance = this.Distance_DefaultValue = 16 as double?;
			this.FollowPointer = this.FollowPointer_DefaultValue = false as bool?;
			this.FollowTouchMove = this.FollowTouchMove_DefaultValue = true as bool?;
			this.FooterFormat = this.FooterFormat_DefaultValue = "" as string;
			// The default is the literal text "undefined", not null. Setting Format to null
			// therefore differs from the default and emits a "format" entry with a null value.
			this.Format = this.Format_DefaultValue = "undefined" as string;
			this.HeaderFormat = this.HeaderFormat_DefaultValue = "" as string;
			this.NullFormat = this.NullFormat_DefaultValue = "" as string;
			this.NullFormatter = this.NullFormatter_DefaultValue = "" as string;
			this.PointFormat = this.PointFormat_DefaultValue = "" as string;
			this.PointFormatter = this.PointFormatter_DefaultValue = "" as string;
			// Null by default, so any number, including 0, is emitted.
			this.ValueDecimals = this.ValueDecimals_DefaultValue = null;
			this.ValuePrefix = this.ValuePrefix_DefaultValue = "" as string;
			this.ValueSuffix = this.ValueSuffix_DefaultValue = "" as string;
			this.XDateFormat = this.XDateFormat_DefaultValue = "" as string;
			this.CustomFields = new Hashtable ();
		}


		///<summary>Format for points within the same cluster.
		///</summary>
		public string ClusterFormat { get; set; }
		private string ClusterFormat_DefaultValue { get; set; }

		///<summary>For series on a datetime axis, the date format
		///to use when substituting
		///<code>{point.key}</code> in a <code>headerFormat</code>.
		///</summary>
		public Hashtable DateTimeLabelFormats { get; set; }
		private Hashtable DateTimeLabelFormats_DefaultValue { get; set; }

		public double? Distance { get; set; }
		private double? Distance_DefaultValue { get; set; }

		///<summary>Whether the tooltip should follow the mouse as it moves
		///over columns or area series.
		///</summary>
		public bool? FollowPointer { get; set; }
		private bool? FollowPointer_DefaultValue { get; set; }

		///<summary>Whether the tooltip should follow the finger as it moves
		///over the chart after touch start.
		///</summary>
		public bool? FollowTouchMove { get; set; }
		private bool? FollowTouchMove_DefaultValue { get; set; }

		///<summary>Format for the footer of the tooltip.
		///Available variables
		///are the same as for <code>formatter</code>.
		///</summary>
		public string FooterFormat { get; set; }
		private string FooterFormat_DefaultValue { get; set; }

		///<summary>Format for the main label of the tooltip.
		///Variables are placed inside curly brackets.
		///</summary>
		public string Format { get; set; }
		private string Format_DefaultValue { get; set; }

		///<summary>Format for the header of the tooltip.
		///
		///In order to format
		///values in the header, a format can be set on the axes, and this will
		///be applied by default. There are three axis values available,
		///<code>{point.key}</code>,
		///<code>{series.name}</code> and
		///<code>{point.percentage}</code> (for pie charts),
		///as well as
		///<code>{point.point.options}</code>
		///</summary>
		public string HeaderFormat { get; set; }
		private string HeaderFormat_DefaultValue { get; set; }

		///<summary>Format for points with missing data when data grouping is enabled.
		///</summary>
		public string NullFormat { get; set; }
		private string NullFormat_DefaultValue { get; set; }

		public string NullFormatter { get; set; }
		private string NullFormatter_DefaultValue { get; set; }

		///<summary>Format for the points in the main label. Variables are placed inside curly brackets.
		///</summary>
		public string PointFormat { get; set; }
		private string PointFormat_DefaultValue { get; set; }

		///<summary>Callback JavaScript to format text or a whole HTML snippet for the points in the tooltip.
		///
		///The callback returns an HTML string for each line. This method is only called for defined data points that are in the shared tooltip. Return false to ignore a point and rely on the <code>pointFormat</code> option.
		///</summary>
		public string PointFormatter { get; set; }
		private string PointFormatter_DefaultValue { get; set; }

		public double? ValueDecimals { get; set; }
		private double? ValueDecimals_DefaultValue { get; set; }

		///<summary>Set a prefix for tooltip values. Values inserted at the <code>{point.x}</code> and <code>{point.y}</code> place holders in <code>pointFormat</code> and in <code>footerFormat.</code>
		///</summary>
		public string ValuePrefix { get; set; }
		private string ValuePrefix_DefaultValue { get; set; }

		///<summary>Set a suffix for tooltip values. Values inserted at the <code>{point.x}</code> and <code>{point.y}</code> place holders in <code>pointFormat</code> and in <code>footerFormat.</code>
		///</summary>
		public string ValueSuffix { get; set; }
		private string ValueSuffix_DefaultValue { get; set; }
		public string XDateFormat { get; set; }
		private string XDateFormat_DefaultValue { get; set; }
		public Hashtable CustomFields { get; set; }

		/// <summary>
		/// Builds the table once. Strings are compared by value and nullables by value, with null
		/// equal to null. If nothing differs, the table stays empty and is rebuilt on every call.
		/// </summary>
		internal override Hashtable ToHashtable (Highcharts highcharts)
		{
			// Returning the cached table also prevents duplicate-key exceptions from Hashtable.Add
			// on a second pass.
			if (h.Count > 0) {
				return h;
			}
			if(this.ClusterFormat != this.ClusterFormat_DefaultValue) {
				h.Add ("clusterFormat", this.ClusterFormat);
			}
			if(this.DateTimeLabelFormats != this.DateTimeLabelFormats_DefaultValue) {
				h.Add ("dateTimeLabelFormats", this.DateTimeLabelFormats);
			}
			if(this.Distance != this.Distance_DefaultValue) {
				h.Add ("distance", this.Distance);
			}
			if(this.FollowPointer != this.FollowPointer_DefaultValue) {
				h.Add ("followPointer", this.FollowPointer);
			}
			if(this.FollowTouchMove != this.FollowTouchMove_DefaultValue) {
				h.Add ("followTouchMove", this.FollowTouchMove);
			}
			if(this.FooterFormat != this.FooterFormat_DefaultValue) {
				h.Add ("footerFormat", this.FooterFormat);
			}
			if(this.Format != this.Format_DefaultValue) {
				h.Add ("format", this.Format);
			}
			if(this.HeaderFormat != this.HeaderFormat_DefaultValue) {
				h.Add ("headerFormat", this.HeaderFormat);
			}
			if(this.NullFormat != this.NullFormat_DefaultValue) {
				h.Add ("nullFormat", this.NullFormat);
			}
			if (this.NullFormatter != this.NullFormatter_DefaultValue) {
				h.Add ("nullFormatter", this.NullFormatter);
				// The callback text is also registered by the "nullFormatter" name on the chart.
				// This happens only on the build that fills the cache.
				highcharts.AddFunction("nullFormatter", this.NullFormatter);
			}
			if(this.PointFormat != this.PointFormat_DefaultValue) {
				h.Add ("pointFormat", this.PointFormat);
			}
			if (this.PointFormatter != this.PointFormatter_DefaultValue) {
				h.Add ("pointFormatter", this.PointFormatter);
				// Registered the same way as nullFormatter, and only once for the same reason.
				highcharts.AddFunction("pointFormatter", this.PointFormatter);
			}
			if(this.ValueDecimals != this.ValueDecimals_DefaultValue) {
				h.Add ("valueDecimals", this.ValueDecimals);
			}
			if(this.ValuePrefix != this.ValuePrefix_DefaultValue) {
				h.Add ("valuePrefix", this.ValuePrefix);
			}
			if(this.ValueSuffix != this.ValueSuffix_DefaultValue) {
				h.Add ("valueSuffix", this.ValueSuffix);
			}
			if(this.XDateFormat != this.XDateFormat_DefaultValue) {
				h.Add ("xDateFormat", this.XDateFormat);
			}
			// CustomFields must not be null or this throws. Custom keys never replace keys already
			// emitted, so a custom "distance" is dropped when Distance was changed.
			if (this.CustomFields.Count > 0) {
				foreach (var key in this.CustomFields.Keys) {
					if (!(h.ContainsKey (key))) {
						h.Add (key, this.CustomFields [key]);
					}
				}
			}

			return h;
		}

		/// <summary>
		/// Serializes only the cached table. If ToHashtable has not run yet, or produced nothing,
		/// the result is an empty string rather than "{}".
		/// </summary>
		internal override string ToJSON (Highcharts highcharts) {
			if (h.Count > 0) {
				return Newtonsoft.Json.JsonConvert.SerializeObject(h);
			}
			return "";
		}

		/// <summary>
		/// Calling this fills the cache as a side effect, freezing the output from that point on.
		/// </summary>
		internal override bool IsDirty (Highcharts highcharts) {
			return ToHashtable (highcharts).Count > 0;
		}
	}
}
