/*
 * Produces the active-when table from four nullable numbers and a Prop string, each included only
 * when it differs from its constructor default, plus any custom entries, and caches it in h.
 * Because the numeric defaults are null, any number assigned, including 0, is emitted. ToJSON
 * serializes only this cache.
 */
using System.Collections;
using System.Linq;
using System.Runtime.Serialization.Formatters;
using Highsoft.Web.Mvc.Charts.Rendering;
using Newtonsoft.Json;
 
namespace Highsoft.Web.Mvc.Charts
{
    public class SolidgaugeSeriesSonificationDefaultSpeechOptionsActiveWhen : BaseObject
    {
        private Hashtable h = new Hashtable();
        public SolidgaugeSeriesSonificationDefaultSpeechOptionsActiveWhen()
        {
            this.CrossingDown = this.CrossingDown_DefaultValue = null;
            this.CrossingUp = this.CrossingUp_DefaultValue = null;
            this.Max = this.Max_DefaultValue = null;
            this.Min = this.Min_DefaultValue = null;
            // Prop defaults to an empty string rather than null, so Prop = null differs from the
            // default and adds "prop": null.
            this.Prop = this.Prop_DefaultValue = "";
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
        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0) {
                return h;
            }
            // Example: CrossingUp = 3 with everything else at its default gives {"crossingUp": 3};
            // once that table is cached, setting CrossingUp back to null no longer changes it.
            if (this.CrossingDown != this.CrossingDown_DefaultValue)
            {
                h.Add("crossingDown", this.CrossingDown);
            }
            if (this.CrossingUp != this.CrossingUp_DefaultValue)
            {
                h.Add("crossingUp", this.CrossingUp);
            }
            // Max and Min are emitted independently of each other and of the crossing values.
            if (this.Max != this.Max_DefaultValue)
            {
                h.Add("max", this.Max);
            }
            if (this.Min != this.Min_DefaultValue)
            {
                h.Add("min", this.Min);
            }
            if (this.Prop != this.Prop_DefaultValue)
            {
                h.Add("prop", this.Prop);
            }
            if (CustomFields.Count > 0)
            {
                foreach (var customField in CustomFields.Keys)
                {
                    // Custom keys that match an option already written, such as "max", are
                    // skipped.
                    if (!h.ContainsKey(customField))
                    {
                        h.Add(customField, CustomFields[customField]);
                    }
                }
            }
            return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0) {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            // True as soon as any nullable number is set, Prop differs from "" or a custom entry
            // exists; the call also fills the cache.
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
