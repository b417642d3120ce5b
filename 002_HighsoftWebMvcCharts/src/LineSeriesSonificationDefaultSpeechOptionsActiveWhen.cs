/*
 * Collects four optional numbers and a Prop string into a hashtable keyed by JSON option names and
 * cached in h. The numbers default to null and are written only once they are given a value. Prop
 * is written only when it differs from its default, and CustomFields fills any keys that remain
 * free.
 */
using System;
using System.Collections;
using Highsoft.Web.Mvc.Charts.Rendering;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts {
    public class LineSeriesSonificationDefaultSpeechOptionsActiveWhen : BaseObject
    {
        private Hashtable h = new Hashtable();

        public LineSeriesSonificationDefaultSpeechOptionsActiveWhen() {
            // Each Double? starts at null, so lifted comparison makes any assigned number, even 0,
            // differ from the default and get written.
            this.CrossingDown = this.CrossingDown_DefaultValue = null;
            this.CrossingUp = this.CrossingUp_DefaultValue = null;
            this.Max = this.Max_DefaultValue = null;
            this.Min = this.Min_DefaultValue = null;
            this.Prop = this.Prop_DefaultValue = "";
            this.CustomFields = new Hashtable();
        }

        public Double? CrossingDown { get; set; }
        private Double? CrossingDown_DefaultValue { get; set; }
        public Double? CrossingUp { get; set; }
        private Double? CrossingUp_DefaultValue { get; set; }
        public Double? Max { get; set; }
        private Double? Max_DefaultValue { get; set; }
        public Double? Min { get; set; }
        private Double? Min_DefaultValue { get; set; }
        public string Prop { get; set; }
        private string Prop_DefaultValue { get; set; }


        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts) {
            if (this.h.Count > 0) {
                return this.h;
            }

            // Example: CrossingDown = 0 and Min = 2.5 give {"crossingDown": 0, "min": 2.5};
            // setting either back to null omits it, but only if h was still empty.
            if (this.CrossingDown != this.CrossingDown_DefaultValue) {
                this.h.Add("crossingDown", this.CrossingDown);
            }
            if (this.CrossingUp != this.CrossingUp_DefaultValue) {
                this.h.Add("crossingUp", this.CrossingUp);
            }
            if (this.Max != this.Max_DefaultValue) {
                this.h.Add("max", this.Max);
            }
            if (this.Min != this.Min_DefaultValue) {
                this.h.Add("min", this.Min);
            }
            if (this.Prop != this.Prop_DefaultValue) {
                this.h.Add("prop", this.Prop);
            }
            // Typed keys take precedence over CustomFields, so a custom "max" is skipped when Max
            // has a value.
            if (this.CustomFields.Count > 0) {
                foreach (object key in this.CustomFields.Keys) {
                    if (!this.h.ContainsKey(key)) {
                        this.h.Add(key, this.CustomFields[key]);
                    }
                }
            }

            return this.h;
        }
        /// <summary>
        /// Returns JSON only for a table that ToHashtable or IsDirty has already built; otherwise
        /// it returns an empty string.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts) {
            if (this.h.Count > 0) {
                return JsonConvert.SerializeObject(this.h);
            }

            return "";
        }
        internal override bool IsDirty(Highcharts highcharts) {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
