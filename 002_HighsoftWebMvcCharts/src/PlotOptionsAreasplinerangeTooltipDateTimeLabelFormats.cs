/*
 * Holds the tooltip date format strings for eight time units, from millisecond up to year. It
 * emits into a Hashtable only those that differ from their default patterns, keyed by unit name,
 * and caches that table in h for ToJSON. Custom fields are merged in under any keys that are still
 * free.
 */
using System.Collections;
using System.Linq;

using Newtonsoft.Json;
using Highsoft.Web.Mvc.Charts.Rendering;

namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsAreasplinerangeTooltipDateTimeLabelFormats : BaseObject
    {
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Every field starts equal to its default pattern, so a new instance emits nothing.
        /// </summary>
        public PlotOptionsAreasplinerangeTooltipDateTimeLabelFormats()
        {
            Day_DefaultValue = Day = "%A, %e %b %Y";
            Hour_DefaultValue = Hour = "%A, %e %b, %H:%M";
            Millisecond_DefaultValue = Millisecond = "%A, %e %b, %H:%M:%S.%L";
            Minute_DefaultValue = Minute = "%A, %e %b, %H:%M";
            Month_DefaultValue = Month = "%B %Y";
            Second_DefaultValue = Second = "%A, %e %b, %H:%M:%S";
            Week_DefaultValue = Week = "Week from %A, %e %b %Y";
            Year_DefaultValue = Year = "%Y";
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


        public Hashtable CustomFields
        { get; set; }

        /// <summary>
        /// Returns the cache when it has entries. Otherwise every unit is checked again, so
        /// property changes count only until the first non-empty build.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            // Strings are compared by value, so assigning text equal to the default pattern adds
            // nothing, while null or any other text is added.
            if (Day != Day_DefaultValue)
            {
                h.Add("day", Day);
            }
            if (Hour != Hour_DefaultValue)
            {
                h.Add("hour", Hour);
            }
            if (Millisecond != Millisecond_DefaultValue)
            {
                h.Add("millisecond", Millisecond);
            }
            if (Minute != Minute_DefaultValue)
            {
                h.Add("minute", Minute);
            }
            if (Month != Month_DefaultValue)
            {
                h.Add("month", Month);
            }
            if (Second != Second_DefaultValue)
            {
                h.Add("second", Second);
            }
            if (Week != Week_DefaultValue)
            {
                h.Add("week", Week);
            }
            if (Year != Year_DefaultValue)
            {
                h.Add("year", Year);
            }
            // Custom keys fill gaps only. For example, a custom "year" entry is ignored if Year
            // was changed.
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
        /// Returns "" until a build has stored at least one format.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
