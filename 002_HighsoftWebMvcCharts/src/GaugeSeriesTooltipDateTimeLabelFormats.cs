/*
 * Holds the date formats used for tooltip x values for each time unit, from millisecond up to
 * year, and emits only those that differ from the built-in defaults. The constructor sets each
 * property and its private default to the same string. ToHashtable compares the two, adds the
 * changed ones under lowercase keys, then merges custom fields and caches the result in h, which
 * IsDirty and ToJSON rely on.
 */
using System.Collections;
using Newtonsoft.Json;
/// <summary>
/// The dictionary that defines how to format the xAxis value depending on the interval it represents. Ie. for a time axis, a tick on a month, day, hour, minute and second interval will be formatted differently.
/// </summary>

namespace Highsoft.Web.Mvc.Charts
{
    public class GaugeSeriesTooltipDateTimeLabelFormats : BaseObject
    {
        Hashtable h = new Hashtable();

        public GaugeSeriesTooltipDateTimeLabelFormats () {
			// These strings are the baseline for comparison: a property is emitted only if its
			// text no longer matches them.
			Day = Day_DefaultValue = "%A, %e %b %Y";
			Hour = Hour_DefaultValue = "%A, %e %b, %H:%M";
			Millisecond = Millisecond_DefaultValue = "%A, %e %b, %H:%M:%S.%L";
			Minute = Minute_DefaultValue = "%A, %e %b, %H:%M";
			Month = Month_DefaultValue = "%B %Y";
			Second = Second_DefaultValue = "%A, %e %b, %H:%M:%S";
			Week = Week_DefaultValue = "Week from %A, %e %b %Y";
			Year = Year_DefaultValue = "%Y";
			CustomFields = new Hashtable();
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

        /// <summary>
        /// A collection of all custom fields added to this class.
        /// </summary>
        /// <returns>Hashtable</returns>
        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts) {
            if (h.Count > 0) {
                return h;
            }

            // String != compares text, not references. Setting Day back to "%A, %e %b %Y" leaves
            // it out, while Day = "%e %b" adds day: "%e %b". Setting it to null also differs from
            // the default and adds a null value.
            if (Day != Day_DefaultValue) {
				h.Add("day", Day);
			}

			if (Hour != Hour_DefaultValue) {
				h.Add("hour", Hour);
			}

			if (Millisecond != Millisecond_DefaultValue) {
				h.Add("millisecond", Millisecond);
			}

			if (Minute != Minute_DefaultValue) {
				h.Add("minute", Minute);
			}

			if (Month != Month_DefaultValue) {
				h.Add("month", Month);
			}

			if (Second != Second_DefaultValue) {
				h.Add("second", Second);
			}

			if (Week != Week_DefaultValue) {
				h.Add("week", Week);
			}

			if (Year != Year_DefaultValue) {
				h.Add("year", Year);
			}

            if (CustomFields.Count > 0) {
                foreach (var obj in CustomFields.Keys) {
                    // A key already taken by a changed property is skipped, so CustomFields["day"]
                    // cannot override a Day value that was set.
                    if ( !h.ContainsKey(obj) ) {
                        h.Add(obj, CustomFields[obj]);
                    }
                }
            }

            return h;
        }
        
		internal override string ToJSON(Highcharts highcharts) {
			// Returns an empty string when no property differs from its default and there are no
			// custom fields, or when ToHashtable has not run yet.
			if (h.Count > 0) {
				return JsonConvert.SerializeObject(h);
			}

			return "";
		}

		internal override bool IsDirty(Highcharts highcharts) {
			return ToHashtable(highcharts).Count > 0;
		}
	}

}
