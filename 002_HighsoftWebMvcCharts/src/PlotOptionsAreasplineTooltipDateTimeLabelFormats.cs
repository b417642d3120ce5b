using System;
using System.Linq;
using System.Collections;
using Newtonsoft.Json;
using Highsoft.Web.Mvc.Charts;

namespace Highsoft.Web.Mvc.Charts
{
    /// <para>
    /// For series on datetime axes, the date format in the tooltip's header
    /// will by default be guessed based on the closest data points. This
    /// member gives the default string representations used for each unit.
    /// For an overview of the replacement codes, see
    /// <a href="/class-reference/Highcharts.DateTime#dateFormat">
    /// Highcharts.dateFormat</a>.
    /// </para>
    public class PlotOptionsAreasplineTooltipDateTimeLabelFormats : BaseObject
    {
        /// <summary>
        /// Cached table; it is filled by the first ToHashtable call that finds changes and is kept
        /// from then on.
        /// </summary>
        private Hashtable h = new Hashtable();
        
        public PlotOptionsAreasplineTooltipDateTimeLabelFormats()
        {
            // The defaults are date format patterns, one per time unit. A unit whose pattern is
            // left equal to its default is omitted from the output.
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

        ///  <summary>
        /// <p>Format string for a day unit.</p>
        /// </summary>
        /// <value>String</value>
        public string Day
        {
            get;
            set;
        }
        private string Day_DefaultValue
        {
            get;
            set;
        }

        ///  <summary>
        /// <p>Format string for an hour unit.</p>
        /// </summary>
        /// <value>String</value>
        public string Hour
        {
            get;
            set;
        }
        private string Hour_DefaultValue
        {
            get;
            set;
        }

        ///  <summary>
        /// <p>Format string for a millisecond unit.</p>
        /// </summary>
        /// <value>String</value>
        public string Millisecond
        {
            get;
            set;
        }
        private string Millisecond_DefaultValue
        {
            get;
            set;
        }

        ///  <summary>
        /// <p>Format string for a minute unit.</p>
        /// </summary>
        /// <value>String</value>
        public string Minute
        {
            get;
            set;
        }
        private string Minute_DefaultValue
        {
            get;
            set;
        }

        ///  <summary>
        /// <p>Format string for a month unit.</p>
        /// </summary>
        /// <value>String</value>
        public string Month
        {
            get;
            set;
        }
        private string Month_DefaultValue
        {
            get;
            set;
        }

        ///  <summary>
        /// <p>Format string for a second unit.</p>
        /// </summary>
        /// <value>String</value>
        public string Second
        {
            get;
            set;
        }
        private string Second_DefaultValue
        {
            get;
            set;
        }

        ///  <summary>
        /// <p>Format string for a week unit.</p>
        /// </summary>
        /// <value>String</value>
        public string Week
        {
            get;
            set;
        }
        private string Week_DefaultValue
        {
            get;
            set;
        }

        ///  <summary>
        /// <p>Format string for a year unit.</p>
        /// </summary>
        /// <value>String</value>
        public string Year
        {
            get;
            set;
        }
        private string Year_DefaultValue
        {
            get;
            set;
        }

        /// <summary>
        /// For adding in custom properties that are not part of the API.
        /// </summary>
        /// <value>Key/value pairs for custom properties</value>
        public Hashtable CustomFields
        {
            get;
            set;
        }
        /// <summary>
        /// Emits only the units whose format strings differ from their defaults. Strings are
        /// compared by value, so re-assigning the same text changes nothing. For example, setting
        /// only Year to "%y" yields a table with the single entry "year".
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0) {
                return h;
            }
            // Setting a unit to null or an empty string still differs from the default, so the key
            // is written with that value.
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

        
            // For the rest of the custom properties we just put them directly
            // into the resulting hashtable.
            if (CustomFields.Count > 0)
            {
                // Custom keys can add units or other settings, but never overwrite a unit written
                // above.
                foreach(object k in CustomFields.Keys) {
                    if (!h.ContainsKey(k)) {
                        h.Add(k, CustomFields[k]);
                    }
                }
            }
            return h;
        }
        /// <summary>
        /// Serializes the cached table; before ToHashtable fills it, this returns an empty string.
        /// </summary>
        internal override String ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0) {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }
        /// <summary>
        /// A true result also means the table is now cached and will not change.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
