using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Highsoft.Web.Mvc.Charts.Rendering;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Mapping for pitch
    /// </summary>
    public class WindbarbSeriesSonificationDefaultSpeechOptionsMappingPitch : BaseObject
    {
        /// <summary>
        /// Cache of the output table, filled at most once when it has entries.
        /// </summary>
        Hashtable h = new Hashtable();

        /// <summary>
        /// Each setting is emitted only when it differs from the value set here. Setting Max back
        /// to "c6", for example, emits nothing.
        /// </summary>
        public WindbarbSeriesSonificationDefaultSpeechOptionsMappingPitch()
        {
            MapTo = MapTo_DefaultValue = "y";
            Max = Max_DefaultValue = "c6";
            Min = Min_DefaultValue = "c2";
            // Scale is compared by reference. Adding numbers to this default list leaves it equal
            // to its default, so it is not emitted. Only assigning a different list object emits
            // "scale".
            Scale = Scale_DefaultValue = new List<double>();
            Within = Within_DefaultValue = "yAxis";
            CustomFields = new Hashtable();
        }

        /// <summary>
        /// The point property to map to pitch, can be `x` or `y`. If the point options does not
        /// exists, the axis values will be used.
        /// </summary>
        public string MapTo { get; set; }
        private string MapTo_DefaultValue;
        /// <summary>
        /// Maximum value to map, either as a string representing a note on the format
        /// `[c-b][0-9]`, like `c4` or `g5`, or alternatively as a MIDI pitch number.
        /// </summary>
        public string Max { get; set; }
        private string Max_DefaultValue;
        /// <summary>
        /// Minimum value to map, either as a string representing a note on the format
        /// `[c-b][0-9]`, like `c4` or `g5`, or alternatively as a MIDI pitch number.
        /// </summary>
        public string Min { get; set; }
        private string Min_DefaultValue;
        /// <summary>
        /// Which scale to use when mapping pitch. Can be an array of MIDI pitch numbers as
        /// [x<sub>0</sub>, x<sub>1</sub>, x<sub>2</sub>, ..., x<sub>n-1</sub>, x<sub>n</sub>]
        /// where x<sub>n</sub> is an octave up from x<sub>0</sub>. The mapped frequency will be
        /// crossfaded between the values available in the scale array.
        /// </summary>
        public List<double> Scale { get; set; }
        private List<double> Scale_DefaultValue;
        /// <summary>
        /// Which axis to compare the pitch within, can be an axis object, number, or string. <ul>
        /// <li>Series</li> <li>Chart `yAxis` with given index</li> <li>Chart `xAxis` with given
        /// index</li> <li>Chart axis `(x|y)Axis` with given id</li> </ul> Defaults to the
        /// dimensions the point property `mapTo` is on.
        /// </summary>
        public string Within { get; set; }
        private string Within_DefaultValue;

        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Converts the object to a Hashtable that can be easily converted to JSON
        /// </summary>
        /// <param name="highcharts">The highcharts instance to use the values from.</param>
        /// <returns>A Hashtable</returns>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }

            // String comparison is by value, so a new string with the same text as the default is
            // treated as unchanged.
            if (MapTo != MapTo_DefaultValue)
            {
                h.Add("mapTo", MapTo);
            }

            if (Max != Max_DefaultValue)
            {
                h.Add("max", Max);
            }

            if (Min != Min_DefaultValue)
            {
                h.Add("min", Min);
            }

            // Reference comparison: this is true only when Scale holds a different list object,
            // even if that list is empty.
            if (Scale != Scale_DefaultValue)
            {
                h.Add("scale", Scale);
            }

            if (Within != Within_DefaultValue)
            {
                h.Add("within", Within);
            }

            // Added last, so named settings win over custom keys of the same name.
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
        /// Converts the object to JSON that can be consumed by Highcharts.
        /// </summary>
        /// <param name="highcharts">The highcharts instance to use the values from.</param>
        /// <returns>A JSON string.</returns>
        internal override string ToJSON(Highcharts highcharts)
        {
            // Empty string unless ToHashtable has already produced entries.
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }

        /// <summary>
        /// Checks whether the object has changed since instantiation, indicating that it should be
        /// rendered.
        /// </summary>
        /// <param name="highcharts">The highcharts instance to use the values from.</param>
        /// <returns>A boolean indicating whether the object should be rendered.</returns>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
