using System;
using System.Linq;
using System.Collections;
using System.Linq.Expressions;
using System.Text.Encodings.Web;
using Highsoft.Web.Mvc.Charts.Rendering;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>The sonification will start once the y value of the given data property is crossing one of the defined values (this.crossingUp, this.crossingDown). The sonification of the series will start at the first time of such occurence. Example: Play the note when the value of a data point in the realtime data stream reaches a certain speed.</summary>
    public class Scatter3dSeriesSonificationDefaultInstrumentOptionsActiveWhen : BaseObject
    {
        /// <summary>
        /// Cache of exported values. Once it holds any entry, ToHashtable and ToJSON return it as
        /// is and do not look at the properties again.
        /// </summary>
        private Hashtable h = new Hashtable();

        /// <summary>Constructor that sets default values to properties that are not empty.</summary>
        public Scatter3dSeriesSonificationDefaultInstrumentOptionsActiveWhen()
        {
            // Each property and its private default take the same value, so the object starts out
            // with nothing to export.
            CrossingDown = CrossingDown_DefaultValue = null;
            CrossingUp = CrossingUp_DefaultValue = null;
            Max = Max_DefaultValue = null;
            Min = Min_DefaultValue = null;
            Prop = Prop_DefaultValue = "";

            // Extra keys that are merged into the export after the named options.
            CustomFields = new Hashtable();
        }

        /// <summary>Crossing the max setting, from above, may also trigger the instrument. Use <i>crossingDown</i> for the opposite effect.</summary>
        /// <value>Crossing the max setting, from above, may also trigger the instrument. Use <i>crossingDown</i> for the opposite effect.</value>
        public Nullable<double> CrossingDown { get; set; }
        private Nullable<double> CrossingDown_DefaultValue { get; set; }

        /// <summary>Useful when you need to trigger the instrument from underneath the <i>min</i> option.</summary>
        /// <value>Useful when you need to trigger the instrument from underneath the <i>min</i> option.</value>
        public Nullable<double> CrossingUp { get; set; }
        private Nullable<double> CrossingUp_DefaultValue { get; set; }

        /// <summary>The value needed to start/stop the playback. This is overridden whenever a <i>max</i> is defined in the <i>options.mapping.y</i> property. Setting this value will override the <i>min</i> value completely. If you need a start volume that is not silent, add a fade in to the instrument.</summary>
        /// <value>The value needed to start/stop the playback. This is overridden whenever a <i>max</i> is defined in the <i>options.mapping.y</i> property. Setting this value will override the <i>min</i> value completely. If you need a start volume that is not silent, add a fade in to the instrument.</value>
        public Nullable<double> Max { get; set; }
        private Nullable<double> Max_DefaultValue { get; set; }

        /// <summary>The value needed to start/stop the playback. The peak volume of the instrument is set at this point, meaning the point with the highest y value in the dataset if no <i>max</i> is defined, and the <i>max</i> defined in this object. Setting this value will override the <i>max</i> value completely. If you need a start volume that is not silent, add a fade in to the instrument.</summary>
        /// <value>The value needed to start/stop the playback. The peak volume of the instrument is set at this point, meaning the point with the highest y value in the dataset if no <i>max</i> is defined, and the <i>max</i> defined in this object. Setting this value will override the <i>max</i> value completely. If you need a start volume that is not silent, add a fade in to the instrument.</value>
        public Nullable<double> Min { get; set; }
        private Nullable<double> Min_DefaultValue { get; set; }

        /// <summary>The property to use as the trigger given either ascending or descending order.</summary>
        /// <value>The property to use as the trigger given either ascending or descending order.</value>
        public string Prop { get; set; }
        private string Prop_DefaultValue { get; set; }
        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Builds the table of changed options under their browser-side option names. The first
        /// non-empty result is kept and returned on later calls.
        /// </summary>
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }

            // Nullable comparison. For example, setting CrossingDown to 3 gives "crossingDown": 3,
            // while leaving it null adds nothing.
            if (CrossingDown != CrossingDown_DefaultValue)
            {
                h.Add("crossingDown", CrossingDown);
            }
            if (CrossingUp != CrossingUp_DefaultValue)
            {
                h.Add("crossingUp", CrossingUp);
            }
            if (Max != Max_DefaultValue)
            {
                h.Add("max", Max);
            }
            if (Min != Min_DefaultValue)
            {
                h.Add("min", Min);
            }
            // String comparison is by value, so assigning an equal string is not exported.
            if (Prop != Prop_DefaultValue)
            {
                h.Add("prop", Prop);
            }

            // A custom key is skipped when a named option already wrote that key, so named options
            // take precedence.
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
        /// Serializes only the cached table filled by ToHashtable. While that table is empty, the
        /// result is an empty string rather than "{}".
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
        /// Reports whether anything would be exported. It does this by building the table, so it
        /// also fills the cache.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            System.Collections.Hashtable h = ToHashtable(highcharts);

            return (h.Count > 0);
        }
    }
}
