using System.Collections;
using Newtonsoft.Json;
namespace Highsoft.Web.Mvc.Charts
{
	/// <summary>
	/// Date and time formats for common Highcharts' time units, used in formatting of the point's `x` value if set as datetime.
	/// </summary>
	public class TilemapSeriesTooltipDateTimeLabelFormats : BaseObject
	{
		/// <summary>
		/// Cached result, returned unchanged once filled.
		/// </summary>
		private Hashtable h = new Hashtable();
		/// <summary>
		/// Date and time formats for common Highcharts' time units, used in formatting of the point's `x` value if set as datetime.
		/// </summary>
		public TilemapSeriesTooltipDateTimeLabelFormats()
		{
			// Each default holds a date format string; only values that differ from these strings
			// by text are written.
			this.Day = this.Day_DefaultValue = "%A, %e %b %Y";
			this.Hour = this.Hour_DefaultValue = "%A, %e %b, %H:%M";
			// The millisecond format is the only one that adds a fraction of a second after the
			// seconds.
			this.Millisecond = this.Millisecond_DefaultValue = "%A, %e %b, %H:%M:%S.%L";
			this.Minute = this.Minute_DefaultValue = "%A, %e %b, %H:%M";
			this.Month = this.Month_DefaultValue = "%B %Y";
			this.Second = this.Second_DefaultValue = "%A, %e %b, %H:%M:%S";
			this.Week = this.Week_DefaultValue = "Week from %A, %e %b %Y";
			this.Year = this.Year_DefaultValue = "%Y";
			this.CustomFields = new Hashtable ();
		}
		public string Day { get; set; }
		private string Day_DefaultValue { get; set; }
		public string Hour { get; set; }
		private string Hour_DefaultValue { get; set; }
		/// <summary>
		/// For millisecond accuracy, the default format string is `'%A, %e
		///%b, %H:%M:%S.%L'`. A common alternative is `'%H:%M:%S.%L'` to
		///skip the date and minutes.
		/// </summary>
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
		/// <summary>Custom fields or overwrites</summary>
		public System.Collections.Hashtable CustomFields { get; set; }
		internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
		{
			if (this.h.Count > 0) {
				return this.h;
			}
			// Strings compare by value, so assigning the same text as the default writes nothing;
			// null is written.
			if (this.Day != this.Day_DefaultValue) {
				this.h.Add("day", this.Day);
			}
			if (this.Hour != this.Hour_DefaultValue) {
				this.h.Add("hour", this.Hour);
			}
			if (this.Millisecond != this.Millisecond_DefaultValue) {
				this.h.Add("millisecond", this.Millisecond);
			}
			if (this.Minute != this.Minute_DefaultValue) {
				this.h.Add("minute", this.Minute);
			}
			if (this.Month != this.Month_DefaultValue) {
				this.h.Add("month", this.Month);
			}
			if (this.Second != this.Second_DefaultValue) {
				this.h.Add("second", this.Second);
			}
			if (this.Week != this.Week_DefaultValue) {
				this.h.Add("week", this.Week);
			}
			if (this.Year != this.Year_DefaultValue) {
				this.h.Add("year", this.Year);
			}
			// Custom fields only add keys not already set by the unit formats above.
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
			// Returns an empty string until ToHashtable has filled the cache.
			return "";
		}
		internal override bool IsDirty(Highcharts highcharts)
		{
			return this.ToHashtable(highcharts).Count > 0;
		}
	}
}
