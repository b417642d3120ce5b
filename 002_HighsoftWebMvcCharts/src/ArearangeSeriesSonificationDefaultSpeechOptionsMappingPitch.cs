using Newtonsoft.Json;
using System.Collections;
using System.Collections.Generic;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Pitch mapping. Defaults are mapTo "y", range "c2" to "c6", an empty scale and "yAxis". Only
    /// fields that differ from these are written.
    /// </summary>
    public class ArearangeSeriesSonificationDefaultSpeechOptionsMappingPitch : BaseObject
    {
        private Hashtable h = new Hashtable();

        public ArearangeSeriesSonificationDefaultSpeechOptionsMappingPitch()
            : base()
        {
            string MapTo_Value;                                        MapTo_DefaultValue = MapTo_Value = "y"; MapTo = MapTo_Value;
            string Max_Value;                                          Max_DefaultValue = Max_Value = "c6"; Max = Max_Value;
            string Min_Value;                                          Min_DefaultValue = Min_Value = "c2"; Min = Min_Value;
            // The default list is held by reference. Assigning any new list, even an empty one,
            // counts as changed, while adding items to the default list in place does not.
            List<double> Scale_Value;                                  Scale_DefaultValue = Scale_Value = new List<double>(); Scale = Scale_Value;
            string Within_Value;                                       Within_DefaultValue = Within_Value = "yAxis"; Within = Within_Value;
            CustomFields = new Hashtable();
        }

        /// <summary>
        /// The name of the data property used to define the value from
        /// which the note pitch is calculated.
        /// </summary>
        public string MapTo { get; set; }
        private string MapTo_DefaultValue { get; set; }

        /// <summary>
        /// Maximum pitch, can either be a number representing a frequency,
        /// or a note name.
        /// </summary>
        public string Max { get; set; }
        private string Max_DefaultValue { get; set; }

        /// <summary>
        /// Minimum pitch, can either be a number representing a frequency,
        /// or a note name.
        /// </summary>
        public string Min { get; set; }
        private string Min_DefaultValue { get; set; }

        /// <summary>
        /// Scale to use for mapping the data value to pitch. This
        /// can be an array of frequencies, or a musical scale as
        /// defined in core/MusicalFrequencies.js
        /// </summary>
        public List<double> Scale { get; set; }
        private List<double> Scale_DefaultValue { get; set; }

        /// <summary>
        /// Whether the pitch mapping should be within a single axis or
        /// the whole chart
        /// </summary>
        public string Within { get; set; }
        private string Within_DefaultValue { get; set; }
        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Strings are compared by value. For example, Max = "c6" is omitted and Max = "c5" is
        /// written as "max". Scale is compared by reference, and the table is cached once
        /// non-empty.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }

            {
                if (MapTo != MapTo_DefaultValue)
                    h.Add("mapTo", MapTo);
            }
            {
                if (Max != Max_DefaultValue)
                    h.Add("max", Max);
            }
            {
                if (Min != Min_DefaultValue)
                    h.Add("min", Min);
            }
            {
                // A reference comparison, so a different list instance is written even when its
                // contents match the default.
                if (Scale != Scale_DefaultValue)
                    h.Add("scale", Scale);
            }
            {
                if (Within != Within_DefaultValue)
                    h.Add("within", Within);
            }

            // Custom fields never replace mapTo, max, min, scale or within once those have been
            // written.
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

        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            else
            {
                return "";
            }
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
