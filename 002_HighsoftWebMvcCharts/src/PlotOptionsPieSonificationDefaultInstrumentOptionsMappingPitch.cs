using Newtonsoft.Json;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text.Encodings;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Maps point's property to pitches from C2 to C6.It requires to have min and max set, eitherfrom the minproperty and maxproperty, or from the extremes of an axis. Ascale property, which is an array, should also containat least two values | the min and max relative position (in arange of [0, 1]) corresponding to the two notes.
    ///
    /// For example<br/>
    /// - [0, 1] is all the range, equal to [c2, c6].<br/>
    /// - [0.25, 0.75] maps between c3 and c5.
    /// </summary>
    public class PlotOptionsPieSonificationDefaultInstrumentOptionsMappingPitch : BaseObject
    {

        /// <summary>
        /// Built once by ToHashtable and returned again on later calls; ToJSON reads it directly.
        /// </summary>
        Hashtable h = new Hashtable();

        public PlotOptionsPieSonificationDefaultInstrumentOptionsMappingPitch()
        {
            // Each property starts equal to its recorded default, so an untouched instance emits
            // nothing.
            MapTo = MapTo_DefaultValue = "y";
            Max = Max_DefaultValue = "c6";
            Min = Min_DefaultValue = "c2";
            // The default is a distinct empty list, and Scale is compared with it by reference.
            // Assigning any other list, even an empty one, emits "scale". Adding items to the
            // default list is not detected.
            Scale = Scale_DefaultValue = new List<double>();
            Within = Within_DefaultValue = "yAxis";
            CustomFields = new Hashtable();
        }

        /// <summary>
        /// Maps the point's values to a pitch CSS property. Possible values are:<br/>
        /// - <em>y</em> for point.y<br/>
        /// - <em>x</em> for point.x<br/>
        /// Default: y
        /// </summary>
        public string MapTo { get; set; }
        private string MapTo_DefaultValue { get; set; }
        /// <summary>
        /// Which note to set the maximum point's value to. max can either be a note in scientific pitch notation (c0 to c6) or a value corresponding to the point property defined in the mapTo option.
        ///
        /// It can also represent the yAxis extreme of the trackByArea that the point belongs to. This is done by setting this setting to the string "yAxis-max".
        ///
        /// Default: c6
        /// </summary>
        public string Max { get; set; }
        private string Max_DefaultValue { get; set; }
        /// <summary>
        /// Which note to set the min point's value to. min can either be a note in scientific pitch notation (c0 to c6) or a value corresponding to the point value defined in the mapTo option.
        ///
        /// It can also represent the yAxis extreme of the track that the point belongs to through setting this setting to the string "yAxis-min". This is done using the tracking options.
        ///
        /// Default: c2
        /// </summary>
        public string Min { get; set; }
        private string Min_DefaultValue { get; set; }
        /// <summary>
        /// Scale for mapping from point values to sonification parameters.
        ///
        /// Must be defined as an array with atleast two numbers, enabling a correct mapping between point values and the instrument properties.
        ///
        /// If the mapTo property is set to pitch, the scale is a number to multiply the frequency by.If it is set to play, positive is forward and negative is backwards.
        ///
        /// Default: []
        /// </summary>
        public List<double> Scale { get; set; }
        private List<double> Scale_DefaultValue { get; set; }
        /// <summary>
        /// Defines what values to compare against when looking for min and max values.<br/>
        /// - y: Compare against the individual point's y values.<br/>
        /// - secondaryY: Compare against the individual point's secondary y values.<br/>
        /// - highY: Compare against the individual point's high values.<br/>
        /// - lowY: Compare against the individual point's low values.<br/>
        /// - xy: Compare against both the x and y values.<br/>
        /// - yAxis: Compare against the y axis' min and max extremes. For this to work, the axis needs to haveset min and max values.<br/>
        /// - plot: This tracking has been deprecated in favor of the base axis tracking. For backwards compatibility, plot is the equivalent of yAxis.
        /// Default: yAxis
        /// </summary>
        public string Within { get; set; }
        private string Within_DefaultValue { get; set; }
        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // Once the table holds entries it is returned unchanged, so changes made to properties
            // after that are not reflected.
            if(h.Count > 0)
            {
                return h;
            }
            // String comparisons are by value, so setting "y" again emits nothing. Setting null
            // differs from the default and emits a null value.
            if(MapTo != MapTo_DefaultValue)
            {
                h.Add("mapTo", MapTo);
            }
            if(Max != Max_DefaultValue)
            {
                h.Add("max", Max);
            }
            if(Min != Min_DefaultValue)
            {
                h.Add("min", Min);
            }
            // This is a reference test, not a content test. For example, new List<double>{0, 1} is
            // emitted, and so is a fresh empty list.
            if(Scale != Scale_DefaultValue)
            {
                h.Add("scale", Scale);
            }
            if(Within != Within_DefaultValue)
            {
                h.Add("within", Within);
            }

            // Custom keys are added after the typed options. A custom key that matches an emitted
            // option such as "min" is skipped, so the typed value wins.
            if(CustomFields.Count > 0)
            {
                foreach(var Key in CustomFields.Keys)
                {
                    if(!h.ContainsKey(Key))
                    {
                        h.Add(Key, CustomFields[Key]);
                    }
                }
            }

            return(h);
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            // Serializes only the table from an earlier ToHashtable call. With nothing gathered it
            // returns an empty string.
            if(h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            return("");
        }

        /// <summary>
        /// Builds the table as a side effect. Dirty means at least one option differs from its
        /// default or a custom field exists.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }

    } // End of PlotOptionsPieSonificationDefaultInstrumentOptionsMappingPitch

} // End of namespace
