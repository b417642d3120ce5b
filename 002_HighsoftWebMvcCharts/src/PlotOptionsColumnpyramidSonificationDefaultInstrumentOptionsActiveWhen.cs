using Newtonsoft.Json;
using System.Linq;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// <div class="highcharts-description">
    ///                 Defines when to play the instrument. Db values are multiplied
    ///                 inside the instrument, and mapping values have added zero value.
    ///             </div>
    /// </summary>
    public class PlotOptionsColumnpyramidSonificationDefaultInstrumentOptionsActiveWhen : BaseObject
    {
        
        /// <summary>
        /// Creates an instance of PlotOptionsColumnpyramidSonificationDefaultInstrumentOptionsActiveWhen, and initializes all properties to their corresponding default values.
        /// </summary>
        public PlotOptionsColumnpyramidSonificationDefaultInstrumentOptionsActiveWhen()
        {
            // All thresholds default to null, so any number set here is a change.
            CrossingDown = CrossingDown_DefaultValue = null;
            CrossingUp = CrossingUp_DefaultValue = null;
            Max = Max_DefaultValue = null;
            Min = Min_DefaultValue = null;
            // Empty text means no override of the played property; any other value is written as
            // "prop".
            Prop = Prop_DefaultValue = "";
            CustomFields = new System.Collections.Hashtable();
        }

        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        /// <summary>
        /// <div class="highcharts-description">
        ///                     Defines when to play an instrument, determined by crossing
        ///                     a value from above.
        ///                 </div>
        /// </summary>
        public double? CrossingDown { get; set; }
        private double? CrossingDown_DefaultValue { get; set; }

        /// <summary>
        /// <div class="highcharts-description">
        ///                     Defines when to play an instrument, determined by crossing
        ///                     a value from below.
        ///                 </div>
        /// </summary>
        public double? CrossingUp { get; set; }
        private double? CrossingUp_DefaultValue { get; set; }

        /// <summary>
        /// <div class="highcharts-description">
        ///                     Defines when to play an instrument, determined by falling
        ///                     below a maximum point value.
        ///                 </div>
        /// </summary>
        public double? Max { get; set; }
        private double? Max_DefaultValue { get; set; }

        /// <summary>
        /// <div class="highcharts-description">
        ///                     Defines when to play an instrument, determined by reaching
        ///                     above a minimum point value.
        ///                 </div>
        /// </summary>
        public double? Min { get; set; }
        private double? Min_DefaultValue { get; set; }

        /// <summary>
        /// <div class="highcharts-description">
        ///                 Supercede the property the instrument is played from. Defaults to
        ///                 the context track property, typically `y`.
        ///             </div>
        /// </summary>
        public string Prop { get; set; }
        private string Prop_DefaultValue { get; set; }

        /// Optional custom fields
        public System.Collections.Hashtable CustomFields { get; set; }

        /// <summary>
        /// Builds the table of changed thresholds; a threshold set back to null is equal to its
        /// default and left out.
        /// </summary>
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            else
            {
                // double? comparison: null equals null, and a number is never equal to null.
                if ((CrossingDown != CrossingDown_DefaultValue))
                {
                    h.Add("crossingDown", CrossingDown);
                }
                if ((CrossingUp != CrossingUp_DefaultValue))
                {
                    h.Add("crossingUp", CrossingUp);
                }
                if ((Max != Max_DefaultValue))
                {
                    h.Add("max", Max);
                }
                if ((Min != Min_DefaultValue))
                {
                    h.Add("min", Min);
                }
                if ((Prop != Prop_DefaultValue))
                {
                    h.Add("prop", Prop);
                }
                // Custom keys are added only where no typed threshold used that name.
                if (CustomFields.Count > 0)
                {
                    foreach (object key in CustomFields.Keys)
                    {
                        if (!h.ContainsKey(key))
                        {
                            h.Add(key, CustomFields[key]);
                        }
                    }
                }
                return h;
            }
        }
        /// <summary>
        /// Empty string when nothing was written, so a parent sees no content.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
                return JsonConvert.SerializeObject(h);
            else
                return "";
        }
        /// <summary>
        /// True once any threshold, prop or custom field is present.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
