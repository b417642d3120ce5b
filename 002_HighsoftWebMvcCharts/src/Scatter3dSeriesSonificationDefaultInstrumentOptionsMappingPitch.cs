using System.Collections;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Text.Encodings.Web;
using Highsoft.Web.Mvc.Charts.Rendering;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>Mapping object for the <i>pitch</i> parameter of a flutter instrument.</summary>
    public class Scatter3dSeriesSonificationDefaultInstrumentOptionsMappingPitch : BaseObject
    {
        /// <summary>
        /// The cached result. Once it is non-empty, later property changes are not read.
        /// </summary>
        private Hashtable h = new Hashtable();

        /// <summary>Constructor that sets default values to properties that are not empty.</summary>
        public Scatter3dSeriesSonificationDefaultInstrumentOptionsMappingPitch()
        {
            // The defaults are "y" for mapTo, "c6" for max, "c2" for min and "yAxis" for within.
            // An option set to the same string is not exported.
            MapTo = MapTo_DefaultValue = "y";
            Max = Max_DefaultValue = "c6";
            Min = Min_DefaultValue = "c2";
            // Scale starts as an empty list that is held as its own default instance.
            Scale = Scale_DefaultValue = new List<double>();
            Within = Within_DefaultValue = "yAxis";

            CustomFields = new Hashtable();
        }

        /// <summary>The value to map into mapping.pitch. ``y`` = <code>point.y</code>, ``z`` = <code>point.z</code>, etc.</summary>
        /// <value>The value to map into mapping.pitch. ``y`` = <code>point.y</code>, ``z`` = <code>point.z</code>, etc.</value>
        public string MapTo { get; set; }
        private string MapTo_DefaultValue { get; set; }

        /// <summary>A maximum pitch for the instrument, can either be an note name, such as ``c6``, or a frequency.</summary>
        /// <value>A maximum pitch for the instrument, can either be an note name, such as ``c6``, or a frequency.</value>
        public string Max { get; set; }
        private string Max_DefaultValue { get; set; }

        /// <summary>A minimum pitch for the instrument, can either be an note name, such as ``c2``, or a frequency.</summary>
        /// <value>A minimum pitch for the instrument, can either be an note name, such as ``c2``, or a frequency.</value>
        public string Min { get; set; }
        private string Min_DefaultValue { get; set; }

        /// <summary>A list of pitches to use. Will divide the pitch range into equal distances and apply the closest note to a value in the range to the pitch of the note.</summary>
        /// <value>A list of pitches to use. Will divide the pitch range into equal distances and apply the closest note to a value in the range to the pitch of the note.</value>
        public List<double> Scale { get; set; }
        private List<double> Scale_DefaultValue { get; set; }

        /// <summary>Define within what object if any, that the given pitch should be applied to.</summary>
        /// <value>Define within what object if any, that the given pitch should be applied to.</value>
        public string Within { get; set; }
        private string Within_DefaultValue { get; set; }
        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Emits only the options that changed, followed by custom fields under keys not yet used.
        /// </summary>
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }

            // String comparison is by value. For example, MapTo = "z" adds "mapTo": "z", while
            // MapTo = "y" adds nothing.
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
            // The list is compared by reference, so assigning any other list instance exports it,
            // even an empty one. Adding items to the default list is not detected by this test.
            if (Scale != Scale_DefaultValue)
            {
                h.Add("scale", Scale);
            }
            if (Within != Within_DefaultValue)
            {
                h.Add("within", Within);
            }

            // A named option always takes precedence over a custom field with the same key.
            if (CustomFields.Count > 0)
            {
                foreach(var key in CustomFields.Keys)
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
        /// Returns an empty string until ToHashtable has filled the cache.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            }

            return "";
        }

        /// <summary>
        /// True when any option differs from its default or a custom field exists. The check also
        /// fills the cache.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            System.Collections.Hashtable h = ToHashtable(highcharts);

            return (h.Count > 0);
        }
    }
}
