/*
 * Produces the activeWhen options table. Only the numeric thresholds and the property name that
 * differ from their constructor defaults are written, plus any custom key not yet present, and the
 * result is cached in h after the first non-empty build.
 */
using System;
using System.Collections;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Highsoft.Web.Mvc.Charts
{
    public class TilemapSeriesSonificationDefaultInstrumentOptionsActiveWhen : BaseObject
    {
        Hashtable h = new Hashtable();
        public TilemapSeriesSonificationDefaultInstrumentOptionsActiveWhen()
        {
            // All four thresholds start as a null double?, so any assigned number, 0 included,
            // differs from the default and is written; assigning null again leaves the key out.
            System.Nullable<double> tempVar = new System.Nullable<double>();
            CrossingDown = CrossingDown_DefaultValue = tempVar;
            CrossingUp = CrossingUp_DefaultValue = tempVar;
            Max = Max_DefaultValue = tempVar;
            Min = Min_DefaultValue = tempVar;
            // Prop is compared by string value, so only different text adds "prop"; a different
            // string instance with the same text does not.
            Prop = Prop_DefaultValue = "";
            CustomFields = new Hashtable();
        }
        
        public System.Nullable<double> CrossingDown { get; set; }
        private System.Nullable<double> CrossingDown_DefaultValue { get; set; }
        public System.Nullable<double> CrossingUp { get; set; }
        private System.Nullable<double> CrossingUp_DefaultValue { get; set; }
        public System.Nullable<double> Max { get; set; }
        private System.Nullable<double> Max_DefaultValue { get; set; }
        public System.Nullable<double> Min { get; set; }
        private System.Nullable<double> Min_DefaultValue { get; set; }
        public String Prop { get; set; }
        private String Prop_DefaultValue { get; set; }
        public Hashtable CustomFields { get; set; }
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            // The thresholds are independent here: for example, CrossingUp = 5 with the rest unset
            // gives a table holding only "crossingUp": 5.
            if (CrossingDown != CrossingDown_DefaultValue) h.Add("crossingDown", CrossingDown);
            if (CrossingUp != CrossingUp_DefaultValue) h.Add("crossingUp", CrossingUp);
            if (Max != Max_DefaultValue) h.Add("max", Max);
            if (Min != Min_DefaultValue) h.Add("min", Min);
            if (Prop != Prop_DefaultValue) h.Add("prop", Prop);
            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
                    // A custom "max" or "min" key is dropped if the matching property already
                    // wrote it.
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }
            return h;
        }

        internal override String ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0 ? true : false;
        }
    }
}
