/*
 * Builds the activeWhen condition table for default instrument options. The four numeric bounds
 * default to null and Prop defaults to the empty string. Each property is written only when it
 * differs from that default, and CustomFields adds keys not yet present. The result is cached in h
 * for ToJSON and for later calls, so edits after the first non-empty build do not appear.
 */
using System;
using System.Collections;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using Newtonsoft.Json.Linq;

namespace Highsoft.Web.Mvc.Charts
{
    public class PolygonSeriesSonificationDefaultInstrumentOptionsActiveWhen : BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        public PolygonSeriesSonificationDefaultInstrumentOptionsActiveWhen()
        {
            // Because the defaults are null, any assigned number is written, 0 included. For
            // example, CrossingDown = 0 gives "crossingDown": 0.
            CrossingDown = CrossingDown_DefaultValue = null;
            CrossingUp = CrossingUp_DefaultValue = null;
            Max = Max_DefaultValue = null;
            Min = Min_DefaultValue = null;
            // Prop is compared with string equality to the empty string. So "" is omitted, while
            // null differs and is written as a null value.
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

        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            // Returning the cached table avoids a second pass that would call Add on keys already
            // present and throw.
            if (h.Count > 0)
            {
                return h;
            }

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

            // CustomFields must not be null, because its Count is read directly. Colliding keys
            // keep the typed property's value.
            if (CustomFields.Count > 0) {
                 foreach(object key in CustomFields.Keys) {
                     if(!h.ContainsKey(key)) {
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

        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
