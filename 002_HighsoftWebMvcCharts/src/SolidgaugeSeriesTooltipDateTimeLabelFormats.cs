/*
 * Turns a set of date-time format strings, one per time unit from millisecond to year, into the
 * option table for the tooltip: only formats that differ from the constructor's defaults, plus any
 * custom fields, are written. ToHashtable builds and caches the table, IsDirty is true when it has
 * entries, and ToJSON serializes the cache only once one of those has filled it.
 */
using System.Collections;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;

namespace Highsoft.Web.Mvc.Charts
{
    public class SolidgaugeSeriesTooltipDateTimeLabelFormats : BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        public SolidgaugeSeriesTooltipDateTimeLabelFormats()
        {
            // Each default is stored twice, in the public property and its private twin, so
            // ToHashtable can tell user changes apart from defaults.
            Day = Day_DefaultValue = "%A, %e %b %Y";
            Hour = Hour_DefaultValue = "%A, %e %b, %H:%M";
            Millisecond = Millisecond_DefaultValue = "%A, %e %b, %H:%M:%S.%L";
            Minute = Minute_DefaultValue = "%A, %e %b, %H:%M";
            Month = Month_DefaultValue = "%B %Y";
            Second = Second_DefaultValue = "%A, %e %b, %H:%M:%S";
            Week = Week_DefaultValue = "Week from %A, %e %b %Y";
            Year = Year_DefaultValue = "%Y";
            CustomFields = new System.Collections.Hashtable();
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
        /// Custom options should be added here instead of in the cfg variable to ensure your custom options don't
        /// affect Highchart.NET logic.
        /// </summary>
        public System.Collections.Hashtable CustomFields { get; set; }


        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            // Once h has an entry it is returned as is, so format changes made after that are
            // ignored.
            if (h.Count > 0)
            {
                return h;
            }

            // String != compares by value: setting Day to "%e %b" adds "day": "%e %b", assigning
            // the default text again adds nothing, and null adds "day": null.
            if (this.Day != Day_DefaultValue)
            {
                h.Add("day", this.Day);
            }
            if (this.Hour != Hour_DefaultValue)
            {
                h.Add("hour", this.Hour);
            }
            if (this.Millisecond != Millisecond_DefaultValue)
            {
                h.Add("millisecond", this.Millisecond);
            }
            if (this.Minute != Minute_DefaultValue)
            {
                h.Add("minute", this.Minute);
            }
            if (this.Month != Month_DefaultValue)
            {
                h.Add("month", this.Month);
            }
            if (this.Second != Second_DefaultValue)
            {
                h.Add("second", this.Second);
            }
            if (this.Week != Week_DefaultValue)
            {
                h.Add("week", this.Week);
            }
            if (this.Year != Year_DefaultValue)
            {
                h.Add("year", this.Year);
            }

            // Handle custom fields
            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
                    // A custom key such as "day" is skipped when the Day property already wrote
                    // it, so named formats win over custom fields.
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }

            return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)

            {
                return JsonConvert.SerializeObject(h);
            }

            // With every format at its default and no custom fields, h is empty, IsDirty is false
            // and this returns an empty string.
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            // Builds h as a side effect.
            return ToHashtable(highcharts).Count > 0;
        }

    }
}
