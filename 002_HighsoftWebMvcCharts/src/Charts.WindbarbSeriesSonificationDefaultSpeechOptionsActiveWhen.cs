/*
 * Builds the conditions under which speech sonification is active as a key/value table. It writes
 * each threshold or property only when it differs from its constructor default, then adds custom
 * fields under unused keys. The first non-empty build is cached in h, IsDirty fills it through
 * ToHashtable, and ToJSON serializes only that cache, so all settings should be made before either
 * call.
 */
using Newtonsoft.Json;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    public class WindbarbSeriesSonificationDefaultSpeechOptionsActiveWhen : BaseObject
    {
        Hashtable h = new Hashtable();

        ///<summary>
        /// Constructor to initialize DefaultValue objects with their default values and create custom fields mapping
        ///</summary>
        public WindbarbSeriesSonificationDefaultSpeechOptionsActiveWhen()
        {
            // All four numeric settings start as null, so any value assigned, including 0, differs
            // from the default and is written.
            double? init = null;
            this.CrossingDown = this.CrossingDown_DefaultValue = init;
            this.CrossingUp = this.CrossingUp_DefaultValue = init;
            this.Max = this.Max_DefaultValue = init;
            this.Min = this.Min_DefaultValue = init;
            // Prop defaults to an empty string, so assigning null differs from it and adds "prop"
            // with a null value.
            this.Prop = this.Prop_DefaultValue = "";
            this.CustomFields = new Hashtable();
        }

        ///<summary>A defined threshold that will be actively sonified.</summary>
        public double? CrossingDown { get; set; }
        private double? CrossingDown_DefaultValue { get; set; }
        /// <summary>
        /// CrossingUp is written independently of CrossingDown, and either, both or neither may
        /// appear.
        /// </summary>
        public double? CrossingUp { get; set; }
        private double? CrossingUp_DefaultValue { get; set; }
        /// <summary>
        /// Max and Min are each written on their own when non-null, and no relation between them is
        /// checked here.
        /// </summary>
        public double? Max { get; set; }
        private double? Max_DefaultValue { get; set; }
        public double? Min { get; set; }
        private double? Min_DefaultValue { get; set; }
        public string Prop { get; set; }
        private string Prop_DefaultValue { get; set; }

        ///<summary>Custom fields for Highcharts WindbarbSeriesSonificationDefaultSpeechOptionsActiveWhen object could be defined with this property</summary>
        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }

            // Example: CrossingDown = 10 with the rest untouched gives one entry, crossingDown =
            // 10. Setting it back to null removes it again, but only before the first non-empty
            // build has been cached.
            if (this.CrossingDown != CrossingDown_DefaultValue)
            {
                h.Add("crossingDown", this.CrossingDown);
            }

            if (this.CrossingUp != CrossingUp_DefaultValue)
            {
                h.Add("crossingUp", this.CrossingUp);
            }

            if (this.Max != Max_DefaultValue)
            {
                h.Add("max", this.Max);
            }

            if (this.Min != Min_DefaultValue)
            {
                h.Add("min", this.Min);
            }

            if (this.Prop != Prop_DefaultValue)
            {
                h.Add("prop", this.Prop);
            }

            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
                    // Named settings come first, so a custom "min" key is skipped whenever Min has
                    // a value.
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
                // Returns an empty string while h is empty, which is the case before any
                // ToHashtable or IsDirty call.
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
