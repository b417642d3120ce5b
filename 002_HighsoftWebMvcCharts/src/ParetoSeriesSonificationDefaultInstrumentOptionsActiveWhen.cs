using Newtonsoft.Json;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Describes the condition under which the instrument plays. Only values that differ from their
    /// null or empty defaults are emitted.
    /// </summary>
    public class ParetoSeriesSonificationDefaultInstrumentOptionsActiveWhen : BaseObject
    {
        /// <summary>
        /// Cached table. Its first non-empty build freezes the output.
        /// </summary>
        private Hashtable h = new Hashtable();

        public ParetoSeriesSonificationDefaultInstrumentOptionsActiveWhen()
        {
            CrossingDown = CrossingDown_DefaultValue = null;
            CrossingUp = CrossingUp_DefaultValue = null;
            // Null bounds mean no limit and are omitted. Setting 0 differs from null, so 0 is
            // emitted.
            Max = Max_DefaultValue = null;
            Min = Min_DefaultValue = null;
            // An empty Prop is treated as unset. Any other text, including null, is written under
            // "prop".
            Prop = Prop_DefaultValue = "";
            CustomFields = new Hashtable();
        }

        /// <summary>
        /// <p>Activate the instrument when the property falls below this value and has been crossing it downwards since
        /// the last occurrence.</p>
        /// </summary>
        public double? CrossingDown { get; set; }
        private double? CrossingDown_DefaultValue { get; set; }

        /// <summary>
        /// <p>Activate the instrument when the property exceeds this value and has been crossing it upwards since the last
        /// occurrence.</p>
        /// </summary>
        public double? CrossingUp { get; set; }
        private double? CrossingUp_DefaultValue { get; set; }

        /// <summary>
        /// <p>Defines an upper bound for when the instrument is active.</p>
        /// </summary>
        public double? Max { get; set; }
        private double? Max_DefaultValue { get; set; }

        /// <summary>
        /// <p>Defines an lower bound for when the instrument is active.</p>
        /// </summary>
        public double? Min { get; set; }
        private double? Min_DefaultValue { get; set; }

        /// <summary>
        /// <p>The property to observe and compare with <code>min</code> and <code>max</code>. Currently the only property
        /// that is supported is <code>y</code>.</p>
        /// </summary>
        public string Prop { get; set; }
        private string Prop_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Nullable doubles are compared by value, so re-assigning the default value emits nothing.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }

            if (CrossingDown != CrossingDown_DefaultValue) { h.Add("crossingDown", CrossingDown); }
            if (CrossingUp != CrossingUp_DefaultValue) { h.Add("crossingUp", CrossingUp); }
            if (Max != Max_DefaultValue) { h.Add("max", Max); }
            if (Min != Min_DefaultValue) { h.Add("min", Min); }
            if (Prop != Prop_DefaultValue) { h.Add("prop", Prop); };

            // Typed keys take precedence over custom fields with the same name.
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
        /// Serializes only the cached table. When the table is empty, the result is an empty string
        /// rather than "{}".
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
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
