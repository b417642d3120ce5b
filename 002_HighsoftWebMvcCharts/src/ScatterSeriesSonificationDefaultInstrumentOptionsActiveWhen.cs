/*
 * Holds the conditions under which a default instrument plays: four optional numbers and a
 * property name. Each is written to the cached table h only when it differs from its constructor
 * value, and the parent options object calls IsDirty to decide whether to nest this table under
 * 'activeWhen'.
 */
namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
    using Newtonsoft.Json;

    public class ScatterSeriesSonificationDefaultInstrumentOptionsActiveWhen : BaseObject
    {
        public ScatterSeriesSonificationDefaultInstrumentOptionsActiveWhen()
        {
            // The four numeric defaults are null, so any number, including 0, differs from them
            // and is written. For example, CrossingDown = 0 adds "crossingDown": 0.
            this.CrossingDown = CrossingDown_DefaultValue = null;
            this.CrossingUp = CrossingUp_DefaultValue = null;
            this.Max = Max_DefaultValue = null;
            this.Min = Min_DefaultValue = null;
            this.Prop = Prop_DefaultValue = @"";
            this.CustomFields = new Hashtable();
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

        public Hashtable CustomFields { get; set; }

        private Hashtable h = new Hashtable();

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return this.h;
            }

            if (this.CrossingDown != this.CrossingDown_DefaultValue)
            {
                this.h.Add("crossingDown", CrossingDown);
            }

            if (this.CrossingUp != this.CrossingUp_DefaultValue)
            {
                this.h.Add("crossingUp", CrossingUp);
            }

            if (this.Max != this.Max_DefaultValue)
            {
                this.h.Add("max", Max);
            }

            if (this.Min != this.Min_DefaultValue)
            {
                this.h.Add("min", Min);
            }

            // Prop is compared by string value against its constructor default. Reassigning that
            // same text writes nothing, while null or any other text writes 'prop'.
            if (this.Prop != this.Prop_DefaultValue)
            {
                this.h.Add("prop", Prop);
            }

            // A CustomFields key such as 'min' is dropped when Min was already written, because
            // the built-in entries are added first.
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

            return this.h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            // Returns an empty string, not "{}", when nothing was written or when ToHashtable has
            // not run yet.
            if (this.h.Count > 0)
            {
                return JsonConvert.SerializeObject(this.h);
            }

            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
