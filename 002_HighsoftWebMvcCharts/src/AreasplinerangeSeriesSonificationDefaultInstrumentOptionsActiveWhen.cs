namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
    using Newtonsoft.Json;

    /// <summary>
    /// Conditions that decide when an instrument plays. Every numeric default is null, so any
    /// number set is written.
    /// </summary>
    public class AreasplinerangeSeriesSonificationDefaultInstrumentOptionsActiveWhen : BaseObject
    {
        private Hashtable h = new Hashtable();
        public AreasplinerangeSeriesSonificationDefaultInstrumentOptionsActiveWhen()
        {
            CrossingDown = CrossingDown_DefaultValue = null;
            CrossingUp = CrossingUp_DefaultValue = null;
            Max = Max_DefaultValue = null;
            Min = Min_DefaultValue = null;
            // Prop defaults to an empty string. Setting null differs and writes "prop": null.
            Prop = Prop_DefaultValue = "";
            CustomFields = new Hashtable();
        }
        public double? CrossingDown { get; set; }

        private double? CrossingDown_DefaultValue { get; set; }
        public double? CrossingUp { get; set; }

        private double? CrossingUp_DefaultValue { get; set; }
        public double? Max { get; set; }

        private double? Max_DefaultValue { get; set; }
        public double? Min { get; set; }

        private double? Min_DefaultValue { get; set; }
        public string Prop { get; set; }

        private string Prop_DefaultValue { get; set; }
        /// <summary>
        /// <p>Set an object containing custom properties for the AreasplinerangeSeriesSonificationDefaultInstrumentOptionsActiveWhen object, e.g. <code>options.customProperty = 'updatedSetting'</code>. This is useful for adding additional options that are supported by the Highsoft Web MVC API, but for some reason not yet implemented in the wrapper API. For example, it can also be handy if the default options are changed for the Highcharts JavaScript library, and the change has not been updated in the wrapper API.</p>
        /// </summary>
        public Hashtable CustomFields { get; set; }
        /// <summary>
        /// Returns the cache once it is non-empty. Otherwise writes each value that differs from
        /// its default.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            // Nullable comparison: 0 differs from null and is written. Resetting to null omits the
            // key.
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
            // Typed keys win over custom fields with the same name.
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
        /// Returns an empty string until ToHashtable or IsDirty has run.
        /// </summary>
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
