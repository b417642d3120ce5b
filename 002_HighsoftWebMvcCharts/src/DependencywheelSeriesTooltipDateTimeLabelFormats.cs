using System;
using System.Collections;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Per-unit date formats for the tooltip header. A unit's string is written only if it differs
    /// from its constructor default.
    /// </summary>
    public class DependencywheelSeriesTooltipDateTimeLabelFormats : BaseObject
    {
        private Hashtable h = new Hashtable();
        
        ///<summary>
        ///A day format for the tooltip with the field `day`.
        ///</summary>
        public String Day { get; set; }
        private String Day_DefaultValue { get; set; }
        
        ///<summary>
        ///An hour format for the tooltip with the field `hour`.
        ///</summary>
        public String Hour { get; set; }
        private String Hour_DefaultValue { get; set; }
        
        ///<summary>
        ///A millisecond format for the tooltip with the field
        ///`millisecond`.
        ///</summary>
        public String Millisecond { get; set; }
        private String Millisecond_DefaultValue { get; set; }
        
        ///<summary>
        ///A minute format for the tooltip with the field `minute`.
        ///</summary>
        public String Minute { get; set; }
        private String Minute_DefaultValue { get; set; }
        
        ///<summary>
        ///A month format for the tooltip with the field `month`.
        ///</summary>
        public String Month { get; set; }
        private String Month_DefaultValue { get; set; }
        
        ///<summary>
        ///A second format for the tooltip with the field `second`.
        ///</summary>
        public String Second { get; set; }
        private String Second_DefaultValue { get; set; }
        
        ///<summary>
        ///A week format for the tooltip with the field `week`.
        ///</summary>
        public String Week { get; set; }
        private String Week_DefaultValue { get; set; }
        
        ///<summary>
        ///A year format for the tooltip with the field `year`.
        ///</summary>
        public String Year { get; set; }
        private String Year_DefaultValue { get; set; }
        
        public Hashtable CustomFields { get; set; }

        

        public DependencywheelSeriesTooltipDateTimeLabelFormats()
        {
            // These strings count as unchanged, and the comparison is ordinal and case-sensitive.
            // Setting Year to "%y" writes it, while assigning another "%Y" writes nothing.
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

        /// <summary>
        /// Once any entry exists, the cached table is returned and later edits to the format
        /// properties are ignored.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            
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

            // When a unit was changed, its typed value wins over a custom key of the same name.
            // When the unit was left at its default, the custom entry is written instead.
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
        /// The output is empty until ToHashtable or IsDirty has produced at least one entry.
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
            return (ToHashtable(highcharts).Count > 0);
        }
    }
}
