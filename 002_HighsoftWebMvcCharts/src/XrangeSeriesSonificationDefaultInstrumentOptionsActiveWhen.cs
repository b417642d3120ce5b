using Newtonsoft.Json;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Define when this instrument is active. Can be used to filter by value,
    /// <para>or</para> only using this instrument for specific points.
    /// <para></para><para></para><para>Requires Highcharts Sonification module.</para>
    /// </summary>
    public class XrangeSeriesSonificationDefaultInstrumentOptionsActiveWhen : BaseObject
    {
        /// <summary>
        /// Cache of emitted options. Once filled it is returned unchanged on later calls.
        /// </summary>
        Hashtable h = new Hashtable();

        public XrangeSeriesSonificationDefaultInstrumentOptionsActiveWhen()
        {
            // Null thresholds are the defaults, so a threshold is emitted only when the caller
            // gives it a value.
            this.CrossingDown = this.CrossingDown_DefaultValue = null;
            this.CrossingUp = this.CrossingUp_DefaultValue = null;
            this.Max = this.Max_DefaultValue = null;
            this.Min = this.Min_DefaultValue = null;
            // The default Prop is an empty string, so any other text, or null, is emitted as
            // "prop".
            this.Prop = this.Prop_DefaultValue = "";
            this.CustomFields = new Hashtable();
        }
        /// <summary>
        /// <para>The lower threshold, where the instrument is considered</para>
        /// <para>active when it is decreasing.</para>
        /// </summary>
        /// <value>double</value>
        public double? CrossingDown { get; set; }
        private double? CrossingDown_DefaultValue { get; set; }
        /// <summary>
        /// <para>The upper threshold, where the instrument is considered</para>
        /// <para>active when it is increasing.</para>
        /// </summary>
        /// <value>double</value>
        public double? CrossingUp { get; set; }
        private double? CrossingUp_DefaultValue { get; set; }
        /// <summary>
        /// <para>When the prop is larger than this value, the instrument</para>
        /// <para>is active.</para>
        /// </summary>
        /// <value>double</value>
        public double? Max { get; set; }
        private double? Max_DefaultValue { get; set; }
        /// <summary>
        /// <para>When the prop is larger than this value, the instrument</para>
        /// <para>is active.</para>
        /// </summary>
        /// <value>double</value>
        public double? Min { get; set; }
        private double? Min_DefaultValue { get; set; }
        /// <summary>
        /// <para>The property to use when determining the value for this</para>
        /// <para>instrument. Required when the mapping contains values</para>
        /// <para>on any context.</para>
        /// </summary>
        /// <value>string</value>
        public string Prop { get; set; }
        private string Prop_DefaultValue { get; set; }
        /// <value>Hashtable</value>
        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Emits only the thresholds and prop that differ from their defaults, then custom fields
        /// under unused keys.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // A filled table is returned as is, so changes after the first non-empty call are not
            // reflected.
            if (h.Count > 0)
            {
                return h;
            }
            // Comparing against a null default means every assigned number is emitted, including
            // 0.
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
            if (Prop != Prop_DefaultValue)
            {
                h.Add("prop", Prop);
            }
            if (CustomFields.Count > 0)
            {
                // A custom key such as "min" is skipped when the named Min was already added.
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
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }

        /// <summary>
        /// True when any threshold or prop is set, or a custom field exists. The parent emits
        /// "activeWhen" only then.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
