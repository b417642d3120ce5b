/*
 * Turns the accessibility options of an arearange series into a Hashtable that holds only the
 * options differing from their constructor defaults. ToHashtable compares each scalar against its
 * stored default, asks the two nested option objects whether they are dirty and embeds their
 * tables, then appends custom fields. The result is kept in h and reused. IsDirty builds that
 * table, and ToJSON only serializes what an earlier ToHashtable or IsDirty call left in h.
 */
using System;
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
	public class ArearangeSeriesAccessibility: BaseObject
	{
		/// <summary>
		/// Cache of the emitted options; once it holds any entry, ToHashtable returns it unchanged
		/// and later property edits are not picked up.
		/// </summary>
		private Hashtable h = new Hashtable();

		public ArearangeSeriesAccessibility() 
		{
			this.Description = this.Description_DefaultValue = "";
			this.DescriptionFormat = this.DescriptionFormat_DefaultValue = "";
			Boolean? _Enabled = null;
			this.Enabled_DefaultValue = _Enabled;
			this.Enabled = _Enabled;
			Boolean? _ExposeAsGroupOnly = null;
			this.ExposeAsGroupOnly_DefaultValue = _ExposeAsGroupOnly;
			this.ExposeAsGroupOnly = _ExposeAsGroupOnly;
			// Each default and its property share one instance, so nested changes are detected
			// through that object's own IsDirty rather than by comparing references.
			this.KeyboardNavigation = this.KeyboardNavigation_DefaultValue = new ArearangeSeriesAccessibilityKeyboardNavigation();
			this.Point = this.Point_DefaultValue = new ArearangeSeriesAccessibilityPoint();
			this.CustomFields = new Hashtable();
		}

		public string Description { get; set; }
		private string Description_DefaultValue { get; set; } //needed for dirty checking, see IsDirty
		public string DescriptionFormat { get; set; }
		private string DescriptionFormat_DefaultValue { get; set; } //needed for dirty checking, see IsDirty
		public Boolean? Enabled { get; set; }
		private Boolean? Enabled_DefaultValue { get; set; } //needed for dirty checking, see IsDirty
		public Boolean? ExposeAsGroupOnly { get; set; }
		private Boolean? ExposeAsGroupOnly_DefaultValue { get; set; } //needed for dirty checking, see IsDirty
		public ArearangeSeriesAccessibilityKeyboardNavigation KeyboardNavigation { get; set; }
		private ArearangeSeriesAccessibilityKeyboardNavigation KeyboardNavigation_DefaultValue { get; set; } //needed for dirty checking, see IsDirty
		public ArearangeSeriesAccessibilityPoint Point { get; set; }
		private ArearangeSeriesAccessibilityPoint Point_DefaultValue { get; set; } //needed for dirty checking, see IsDirty


		public Hashtable CustomFields { get; set; }

		internal override Hashtable ToHashtable(Highcharts highcharts)
		{
			if(this.h.Count > 0) {
				return this.h;
			}

			// String != compares by value, so setting Description to null still differs from the
			// empty default and emits a null entry.
			if(this.Description != this.Description_DefaultValue)
			{
				this.h.Add("description", this.Description);
			}

			if(this.DescriptionFormat != this.DescriptionFormat_DefaultValue)
			{
				this.h.Add("descriptionFormat", this.DescriptionFormat);
			}

			if(! (this.Enabled == this.Enabled_DefaultValue) )
			{
				this.h.Add("enabled", this.Enabled);
			}

			if(! (this.ExposeAsGroupOnly == this.ExposeAsGroupOnly_DefaultValue) )
			{
				this.h.Add("exposeAsGroupOnly", this.ExposeAsGroupOnly);
			}

			// KeyboardNavigation must not be null here; the nested IsDirty call also fills its
			// cache, so the ToHashtable call that follows returns that same table.
			if(this.KeyboardNavigation.IsDirty(highcharts))
			{
				this.h.Add("keyboardNavigation", this.KeyboardNavigation.ToHashtable(highcharts));
			}

			if(this.Point.IsDirty(highcharts))
			{
				this.h.Add("point", this.Point.ToHashtable(highcharts));
			}


			if(this.CustomFields.Count > 0) {
				foreach (var key in this.CustomFields.Keys)
				{
					// Typed options take precedence: a custom "enabled" key is skipped when
					// Enabled already produced that key, which also keeps Hashtable.Add from
					// throwing on a duplicate.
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
			if(this.h.Count > 0) {
				return JsonConvert.SerializeObject(this.h);
			}

			return "";
		}

		internal override Boolean IsDirty(Highcharts highcharts)
		{
			return this.ToHashtable(highcharts).Count > 0;
		}

	}
}
