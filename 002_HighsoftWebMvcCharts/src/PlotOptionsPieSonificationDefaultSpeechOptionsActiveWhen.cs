/*
 * Holds optional numeric thresholds and a property name for speech activation. Only values changed
 * from their constructor defaults are emitted, plus any custom entries. ToHashtable builds and
 * caches the table h, IsDirty reports whether it is non-empty, and ToJSON serializes the cached
 * table.
 */
using Newtonsoft.Json;
using System;
using System.Collections;
using System.Text.Encodings;

namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsPieSonificationDefaultSpeechOptionsActiveWhen : BaseObject
    {

        Hashtable h = new Hashtable();

        public PlotOptionsPieSonificationDefaultSpeechOptionsActiveWhen()
        {
            // The four thresholds default to null, so they are left out of the output until given
            // a value.
            CrossingDown = CrossingDown_DefaultValue = null;
            CrossingUp = CrossingUp_DefaultValue = null;
            Max = Max_DefaultValue = null;
            Min = Min_DefaultValue = null;
            Prop = Prop_DefaultValue = "";
            CustomFields = new Hashtable();
        }

        public Nullable<double> CrossingDown { get; set; }
        private Nullable<double> CrossingDown_DefaultValue { get; set; }
        public Nullable<double> CrossingUp { get; set; }
        private Nullable<double> CrossingUp_DefaultValue { get; set; }
        public Nullable<double> Max { get; set; }
        private Nullable<double> Max_DefaultValue { get; set; }
        public Nullable<double> Min { get; set; }
        private Nullable<double> Min_DefaultValue { get; set; }
        public string Prop { get; set; }
        private string Prop_DefaultValue { get; set; }
        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if(h.Count > 0)
            {
                return h;
            }
            // This is a lifted comparison of nullable doubles. Null equals null, so an unset value
            // is skipped, while 0 differs from null and is written as "crossingDown": 0.
            if(CrossingDown != CrossingDown_DefaultValue)
            {
                h.Add("crossingDown", CrossingDown);
            }
            if(CrossingUp != CrossingUp_DefaultValue)
            {
                h.Add("crossingUp", CrossingUp);
            }
            if(Max != Max_DefaultValue)
            {
                h.Add("max", Max);
            }
            if(Min != Min_DefaultValue)
            {
                h.Add("min", Min);
            }
            // Strings are compared by value, so assigning a new string with the same text as the
            // default still omits "prop".
            if(Prop != Prop_DefaultValue)
            {
                h.Add("prop", Prop);
            }

            // Custom entries cannot override the fields above. With Max = 10 and
            // CustomFields["max"] = 20, the output keeps 10.
            if(CustomFields.Count > 0)
            {
                foreach(var Key in CustomFields.Keys)
                {
                    if(!h.ContainsKey(Key))
                    {
                        h.Add(Key, CustomFields[Key]);
                    }
                }
            }

            return(h);
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            if(h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            return("");
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }

    } // End of PlotOptionsPieSonificationDefaultSpeechOptionsActiveWhen

} // End of namespace
