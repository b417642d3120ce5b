using System;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
	/// <summary>
	///Accessibility options for a series.
	/// </summary>
	public class PolygonSeriesAccessibility : BaseObject
	{
		/// <summary>
		/// Cache of the emitted options. Once it holds any entry, ToHashtable returns it as is, and
		/// later property changes are not picked up.
		/// </summary>
		private Hashtable h = new Hashtable();

		/// <summary>
		///Instantiates a new PolygonSeriesAccessibility object.
		/// </summary>

		public PolygonSeriesAccessibility()
		{
			// Value and default start equal, so a new object emits nothing. Setting Description to
			// null still differs from "" and emits a null "description".
			this.Description = Description_DefaultValue = "";
			this.DescriptionFormat = DescriptionFormat_DefaultValue = "";
			{
				bool? defaultValue = null;
				// The default is null, so Enabled = false differs and emits "enabled": false.
				this.Enabled_DefaultValue = this.Enabled = defaultValue;
				this.ExposeAsGroupOnly_DefaultValue = this.ExposeAsGroupOnly = defaultValue;
				// Child objects are compared through IsDirty, not by reference. Editing the shared
				// instance in place is enough to emit it. It must not be null, because ToHashtable
				// calls IsDirty on it.
				this.KeyboardNavigation = this.KeyboardNavigation_DefaultValue = new PolygonSeriesAccessibilityKeyboardNavigation();
				this.Point = this.Point_DefaultValue = new PolygonSeriesAccessibilityPoint();
				// CustomFields must not be null; ToHashtable reads its Count.
				this.CustomFields = new Hashtable();
			}
		}
		/// <summary>
		///Description for the series to expose to screen reader users. By default, the description is generated from the axes and values of the series. If `series.name` is defined, this will be included in the auto-generated description.
		/// </summary>
		public String Description { get; set; }
		private String Description_DefaultValue { get; set; }

		/// <summary>
		///Overrides the `point.valueDescriptionFormat` option for this series.
		/// </summary>
		public String DescriptionFormat { get; set; }
		private String DescriptionFormat_DefaultValue { get; set; }

		/// <summary>
		///Enable/disable accessibility information for a series. By default this is enabled unless the chart type is an axis-less type such as pie chart.
		/// </summary>
		public Boolean? Enabled { get; set; }
		private Boolean? Enabled_DefaultValue { get; set; }

		/// <summary>
		///If this option is true, this series will no have its own kb navigation, it will be exposed as a part of the parent series kb navigation group.
		/// </summary>
		public Boolean? ExposeAsGroupOnly { get; set; }
		private Boolean? ExposeAsGroupOnly_DefaultValue { get; set; }

		/// <summary>
		///Keyboard navigation for the series elements. Requires the accessibility module.
		/// </summary>
		public PolygonSeriesAccessibilityKeyboardNavigation KeyboardNavigation { get; set; }
		private PolygonSeriesAccessibilityKeyboardNavigation KeyboardNavigation_DefaultValue { get; set; }

		/// <summary>
		///Accessibility options for each point.
		///<para></para><para>For complete control over the screen reader message for a point, use the `description` or `descriptionFormatter` of this set. If these are defined, all automatic screen reader information for the point is disregarded in favor of the output from this function.</para>
		/// </summary>
		public PolygonSeriesAccessibilityPoint Point { get; set; }
		private PolygonSeriesAccessibilityPoint Point_DefaultValue { get; set; }

		/// <summary>
		///   Custom member/field list so you can assign custom values.
		/// </summary>
		public Hashtable CustomFields { get; set; }

		internal override Hashtable ToHashtable(Highcharts highcharts)
		{
			// An empty table is rebuilt on every call. A non-empty one never is.
			if(h.Count > 0) { return h; }

			if(Description != Description_DefaultValue) { h.Add("description", Description); }
			if(DescriptionFormat != DescriptionFormat_DefaultValue) { h.Add("descriptionFormat", DescriptionFormat); }
			if(Enabled != Enabled_DefaultValue) { h.Add("enabled", Enabled); }
			if(ExposeAsGroupOnly != ExposeAsGroupOnly_DefaultValue) { h.Add("exposeAsGroupOnly", ExposeAsGroupOnly); }
			// IsDirty already builds the child's table, so the following ToHashtable returns that
			// same cached table.
			if(KeyboardNavigation.IsDirty(highcharts)) { h.Add("keyboardNavigation", KeyboardNavigation.ToHashtable(highcharts)); }
			if(Point.IsDirty(highcharts)) { h.Add("point", Point.ToHashtable(highcharts)); }

			if(CustomFields.Count > 0) {
				foreach (Object key in CustomFields.Keys)
				{
					// Typed options take precedence over a custom field with the same key.
					if(!h.ContainsKey(key))
					{
						h.Add(key, CustomFields[key]);
					}
				}
			}

			return h;
		}

		internal override String ToJSON(Highcharts highcharts)
		{
			// This reads the cached table without building it. It returns "" until ToHashtable or
			// IsDirty has filled the table.
			if(h.Count > 0) {
				return Newtonsoft.Json.JsonConvert.SerializeObject(h);
			}
			return "";
		}

		internal override Boolean IsDirty(Highcharts highcharts)
		{
			return ToHashtable(highcharts).Count > 0;
		}

	} //PolygonSeriesAccessibility
} //Highsoft.Web.Mvc.Charts
