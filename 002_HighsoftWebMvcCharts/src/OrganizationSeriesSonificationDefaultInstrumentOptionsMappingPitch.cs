using System.Collections;
using System.Collections.Generic;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Control how the pitch or frequency is mapped to a data value. The default pitch mapping is C2 (65.41 Hz) to C6 (1046.50 Hz).
    /// </summary>
    public class OrganizationSeriesSonificationDefaultInstrumentOptionsMappingPitch : BaseObject
    {
        /// <summary>
        /// Holds the built table. Once it is non-empty, it is reused and later property changes are
        /// ignored.
        /// </summary>
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Instantiates a new <code>OrganizationSeriesSonificationDefaultInstrumentOptionsMappingPitch<code> instance.
        /// </summary>
        public OrganizationSeriesSonificationDefaultInstrumentOptionsMappingPitch()
        {
            // Each property starts equal to its own default copy, so only values the caller
            // changes are written out.
            MapTo = MapTo_DefaultValue = "y";
            Max = Max_DefaultValue = "c6";
            Min = Min_DefaultValue = "c2";
            // The default list is a new empty list. Scale is compared by reference, so only a
            // different list object is written out. Adding items to the default list is not
            // written out.
            Scale = Scale_DefaultValue = new List<double>();
            Within = Within_DefaultValue = "yAxis";
            CustomFields = new Hashtable();
        }

        /// <summary>
        /// Defines when to read the value from, either x or y.
        /// </summary>
        public string MapTo { get; set; }

        private string MapTo_DefaultValue { get; set; }

        /// <summary>
        /// When using pitch mapping, this is a note indicating the upper bound of the mapping. It defaults to C6 (1046.50 Hz), six octaves above middle C.
        /// </summary>
        public string Max { get; set; }

        private string Max_DefaultValue { get; set; }

        /// <summary>
        /// When using pitch mapping, this is a note indicating the lower bound of the mapping. It defaults to C2 (65.41 Hz), two octaves below middle C since oscillators usually sound bad on low frequencies.
        /// </summary>
        public string Min { get; set; }

        private string Min_DefaultValue { get; set; }

        /// <summary>
        /// Scales up the frequency in this range, to compensate for the human ear's lesser sensitivity to sounds in lower and upper ranges. Each entry in the array states a frequency and a scaling factor, and the algorithm will interpolate between.
        /// </summary>
        public List<double> Scale { get; set; }

        private List<double> Scale_DefaultValue { get; set; }

        /// <summary>
        /// When using axis pitch mapping, which axis to use as the basis for scale. If \"chart\", the mapping value will be based on the chart's total min and max values, useful for example for comparing two series against the same scale. Default is \"yAxis\" which will map the pitch based on the value range of the specific axis.
        /// </summary>
        public string Within { get; set; }

        private string Within_DefaultValue { get; set; }

        /// <summary>
        /// Available for chaning the properties when they are absent from the library.
        /// </summary>
        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Writes only the options that differ from their defaults, then any custom fields whose
        /// keys are not already used.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // A table that is already filled is returned as it stands, even if properties have
            // changed since.
            if (h.Count > 0)
            {
                return h;
            }

            // For strings, != compares values, so setting MapTo back to "y" leaves it out again.
            if (MapTo != MapTo_DefaultValue)
            {
                h.Add("mapTo", MapTo);
            }
            // Setting Max to null also counts as a change and writes a null value.
            if (Max != Max_DefaultValue)
            {
                h.Add("max", Max);
            }
            if (Min != Min_DefaultValue)
            {
                h.Add("min", Min);
            }
            if (Scale != Scale_DefaultValue)
            {
                h.Add("scale", Scale);
            }
            if (Within != Within_DefaultValue)
            {
                h.Add("within", Within);
            }

            // Custom keys that match a typed key such as "max" are skipped, so the typed value
            // wins.
            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
                    if(!h.ContainsKey(key)) 
                    {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }

            return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            // Gives an empty string until ToHashtable has filled the table.
            if (h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            }

            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            // Builds and caches the table as a side effect.
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
