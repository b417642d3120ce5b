using Newtonsoft.Json;
using System;
using System.Collections;
using System.Collections.Generic;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Maps data values to pitches. A value of 440 corresponds to a 440Hz A note on a regular 88-note keyboard.
    /// </summary>
    public class PlotOptionsBubbleSonificationDefaultSpeechOptionsMappingPitch : BaseObject
    {
        /// <summary>
        /// Cache of the changed keys. After the first non-empty build it is returned unchanged.
        /// </summary>
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Constructor for the pitch mapping object.
        /// </summary>
        public PlotOptionsBubbleSonificationDefaultSpeechOptionsMappingPitch()
        {
            // Each default is kept so that only values differing from it are sent. Assigning the
            // same value sends nothing.
            MapTo = MapTo_DefaultValue = "y";
            Max = Max_DefaultValue = "c6";
            Min = Min_DefaultValue = "c2";
            // The default list is one instance, and the check is by reference. Assigning any other
            // list, even an empty one, sends "scale".
            Scale = Scale_DefaultValue = new List<Double>();
            Within = Within_DefaultValue = "yAxis";
            this.CustomFields = new Hashtable();
        }

        /// <summary>
        /// Where to map the data value onto the chart. Can be "x", "y", "z", "plotX" or "plotY".
        /// </summary>
        public String MapTo { get; set; }
        private String MapTo_DefaultValue { get; set; }

        /// <summary>
        /// The value to map to the maximum pitch.
        /// </summary>
        public String Max { get; set; }
        private String Max_DefaultValue { get; set; }

        /// <summary>
        /// The value to map to the minimum pitch.
        /// </summary>
        public String Min { get; set; }
        private String Min_DefaultValue { get; set; }

        /// <summary>
        /// An array of pitch values that we should select the pitch value from. Gives the musical composition a tune.
        /// <para>The values limits sets of allowed pitches. For instance, a value of `[0, 2, 4, 5, 7, 9, 11]` limits the pitches to notes on a major scale from a given starting point. The starting point is determined by the `pitch.min` setting.</para>
        /// </summary>
        public List<Double> Scale { get; set; }
        private List<Double> Scale_DefaultValue { get; set; }

        /// <summary>
        /// The context for defining what value the pitch should be mapped within. Can be "x", "y", "xAxis", "yAxis" or "chart".
        /// </summary>
        public String Within { get; set; }
        private String Within_DefaultValue { get; set; }

        /// <summary>
        /// Allows you to set custom key/value pairs.
        /// </summary>
        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Named keys are added before custom fields, so a custom field with the same key is
        /// skipped.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return this.h;
            }
            if (MapTo != MapTo_DefaultValue)
            {
                this.h.Add("mapTo", MapTo);
            }
            if (Max != Max_DefaultValue)
            {
                this.h.Add("max", Max);
            }
            if (Min != Min_DefaultValue)
            {
                this.h.Add("min", Min);
            }
            // Adding items to the default list in place keeps the same reference, so "scale" is
            // not sent.
            if (Scale != Scale_DefaultValue)
            {
                this.h.Add("scale", Scale);
            }
            if (Within != Within_DefaultValue)
            {
                this.h.Add("within", Within);
            }

            if (this.CustomFields.Count > 0)
            {
                foreach (var key in this.CustomFields.Keys)
                {
                    if (!this.h.ContainsKey(key))
                    {
                        this.h.Add(key, this.CustomFields[key]);
                    }
                }
            }
            return this.h;
        }

        /// <summary>
        /// Serializes only what ToHashtable already cached. Otherwise it returns "".
        /// </summary>
        internal override String ToJSON(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return JsonConvert.SerializeObject(this.h);
            }
            return "";
        }

        /// <summary>
        /// Builds and caches the table as a side effect.
        /// </summary>
        internal override Boolean IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
