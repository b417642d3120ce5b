/*
 * Holds eight date and time label format strings, one per time unit from millisecond to year, and
 * converts them into a Hashtable that contains only those differing from the constructor defaults,
 * plus custom fields. ToHashtable stores the result in h and returns it on later calls once it is
 * non-empty. IsDirty reports whether that table has entries, and ToJSON serializes it without
 * rebuilding.
 */
using Newtonsoft.Json;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
	public class AreaSeriesTooltipDateTimeLabelFormats: BaseObject
	{
        private Hashtable h = new Hashtable();

		public AreaSeriesTooltipDateTimeLabelFormats()
		{
			// These strings are the comparison baseline: a property still equal to its string here
			// is left out of the output.
			this.Day = this.Day_DefaultValue = "%A, %e %b %Y";
			this.Hour = this.Hour_DefaultValue = "%A, %e %b, %H:%M";
			this.Millisecond = this.Millisecond_DefaultValue = "%A, %e %b, %H:%M:%S.%L";
			this.Minute = this.Minute_DefaultValue = "%A, %e %b, %H:%M";
			this.Month = this.Month_DefaultValue = "%B %Y";
			this.Second = this.Second_DefaultValue = "%A, %e %b, %H:%M:%S";
			this.Week = this.Week_DefaultValue = "Week from %A, %e %b %Y";
			this.Year = this.Year_DefaultValue = "%Y";
			this.CustomFields = new Hashtable();
		}

		/// <summary>
		/// Set or get day
		/// </summary>
		public string Day { get; set; }
		private string Day_DefaultValue { get; set; }
		/// <summary>
		/// Set or get hour
		/// </summary>
		public string Hour { get; set; }
		private string Hour_DefaultValue { get; set; }
		/// <summary>
		/// Set or get millisecond
		/// </summary>
		public string Millisecond { get; set; }
		private string Millisecond_DefaultValue { get; set; }
		/// <summary>
		/// Set or get minute
		/// </summary>
		public string Minute { get; set; }
		private string Minute_DefaultValue { get; set; }
		/// <summary>
		/// Set or get month
		/// </summary>
		public string Month { get; set; }
		private string Month_DefaultValue { get; set; }
		/// <summary>
		/// Set or get second
		/// </summary>
		public string Second { get; set; }
		private string Second_DefaultValue { get; set; }
		/// <summary>
		/// Set or get week
		/// </summary>
		public string Week { get; set; }
		private string Week_DefaultValue { get; set; }
		/// <summary>
		/// Set or get year
		/// </summary>
		public string Year { get; set; }
		private string Year_DefaultValue { get; set; }
        /// <summary>
        /// A table of custom fields
        /// </summary>
        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if(h.Count > 0)
            {
                return h;
            }
			// String != compares by content, so Day = "%A, %e %b %Y" emits nothing, whereas Day =
			// "%e %b" adds "day" with that text.
			if(this.Day != this.Day_DefaultValue) {
				h.Add("day", this.Day);
			}

			if(this.Hour != this.Hour_DefaultValue) {
				h.Add("hour", this.Hour);
			}

			if(this.Millisecond != this.Millisecond_DefaultValue) {
				h.Add("millisecond", this.Millisecond);
			}

			if(this.Minute != this.Minute_DefaultValue) {
				h.Add("minute", this.Minute);
			}

			if(this.Month != this.Month_DefaultValue) {
				h.Add("month", this.Month);
			}

			if(this.Second != this.Second_DefaultValue) {
				h.Add("second", this.Second);
			}

			if(this.Week != this.Week_DefaultValue) {
				h.Add("week", this.Week);
			}

			// Setting Year to null or to an empty string differs from the default and adds "year"
			// with that value.
			if(this.Year != this.Year_DefaultValue) {
				h.Add("year", this.Year);
			}

            if (CustomFields.Count > 0)
            {
                foreach (var entry in CustomFields.Keys)
                {
                    // A custom field whose key matches an emitted unit, such as "week", is
                    // skipped, so the property value wins.
                    if (!h.ContainsKey(entry))
                        h.Add(entry, CustomFields[entry]);
                }
            }
			return h;
        }
        internal override string ToJSON(Highcharts highcharts)
        {
            // Nothing is built here: calling ToJSON before ToHashtable or IsDirty returns an empty
            // string even when formats were changed.
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            else
            {
                return "";
            }
        }
        /// <summary>
        /// Has the side effect of building and caching h, after which later property changes do not
        /// alter the output.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            var hash = ToHashtable(highcharts);
            return hash.Count > 0;
        }
    }
}
