/*
 * Holds the per-time-unit date format strings for column range series tooltips and turns them into
 * a table of only the changed entries for JSON output. Each property starts equal to a private
 * default. ToHashtable writes just the ones that differ, adds custom fields, and caches the result
 * in h, which ToJSON and IsDirty then read.
 */
using System.Runtime.Serialization.Formatters.Binary;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
	public class ColumnrangeSeriesTooltipDateTimeLabelFormats : BaseObject
	{
		/// <summary>
		/// Cache filled by ToHashtable; it stays empty while nothing differs from the defaults, so
		/// in that case each call rebuilds it.
		/// </summary>
		Hashtable h = new Hashtable();

		public ColumnrangeSeriesTooltipDateTimeLabelFormats ()
		{
			this.Day = this.Day_DefaultValue = "%A, %e %b %Y" as string;
			this.Hour = this.Hour_DefaultValue = "%A, %e %b, %H:%M" as string;
			this.Millisecond = this.Millisecond_DefaultValue = "%A, %e %b, %H:%M:%S.%L" as string;
			this.Minute = this.Minute_DefaultValue = "%A, %e %b, %H:%M" as string;
			this.Month = this.Month_DefaultValue = "%B %Y" as string;
			this.Second = this.Second_DefaultValue = "%A, %e %b, %H:%M:%S" as string;
			this.Week = this.Week_DefaultValue = "Week from %A, %e %b %Y" as string;
			this.Year = this.Year_DefaultValue = "%Y" as string;
			this.CustomFields = new Hashtable ();
		}


		public string Day { get; set; }
		private string Day_DefaultValue { get; set; }
		public string Hour { get; set; }
		private string Hour_DefaultValue { get; set; }
		public string Millisecond { get; set; }
		private string Millisecond_DefaultValue { get; set; }
		public string Minute { get; set; }
		private string Minute_DefaultValue { get; set; }
		public string Month { get; set; }
		private string Month_DefaultValue { get; set; }
		public string Second { get; set; }
		private string Second_DefaultValue { get; set; }
		public string Week { get; set; }
		private string Week_DefaultValue { get; set; }
		public string Year { get; set; }
		private string Year_DefaultValue { get; set; }
		public Hashtable CustomFields { get; set; }

		internal override Hashtable ToHashtable (Highcharts highcharts)
		{
			// Once h holds entries it is returned as is, so property changes made after the first
			// non-empty call are not reflected.
			if (h.Count > 0) {
				return h;
			}
			// String != compares values, so assigning a string equal to the default still leaves
			// the key out.
			if(this.Day != this.Day_DefaultValue) {
				h.Add ("day", this.Day);
			}
			if(this.Hour != this.Hour_DefaultValue) {
				h.Add ("hour", this.Hour);
			}
			if(this.Millisecond != this.Millisecond_DefaultValue) {
				h.Add ("millisecond", this.Millisecond);
			}
			if(this.Minute != this.Minute_DefaultValue) {
				h.Add ("minute", this.Minute);
			}
			if(this.Month != this.Month_DefaultValue) {
				h.Add ("month", this.Month);
			}
			if(this.Second != this.Second_DefaultValue) {
				h.Add ("second", this.Second);
			}
			if(this.Week != this.Week_DefaultValue) {
				h.Add ("week", this.Week);
			}
			if(this.Year != this.Year_DefaultValue) {
				h.Add ("year", this.Year);
			}
			if (this.CustomFields.Count > 0) {
				// Custom keys are added only when not already present, so a changed named property
				// such as day wins over a custom day entry.
				foreach (var key in this.CustomFields.Keys) {
					if (!(h.ContainsKey (key))) {
						h.Add (key, this.CustomFields [key]);
					}
				}
			}

			return h;
		}

		internal override string ToJSON (Highcharts highcharts) {
			// Serializes only what ToHashtable already cached; called before it, this returns an
			// empty string even if settings changed.
			if (h.Count > 0) {
				return Newtonsoft.Json.JsonConvert.SerializeObject(h);
			}
			return "";
		}

		internal override bool IsDirty (Highcharts highcharts) {
			return ToHashtable (highcharts).Count > 0;
		}
	}
}
