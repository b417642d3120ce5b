/*
 * Holds five optional conditions for when the default instrument plays and turns them into a keyed
 * table for the chart's JSON. Each public value is paired with a private default set in the
 * constructor, and ToHashtable writes a key only where the two differ, then adds any CustomFields
 * keys not already taken. IsDirty builds that table as a side effect, and ToJSON only serializes
 * what an earlier ToHashtable or IsDirty call left in h.
 */
using System.Collections;
using Highsoft.Web.Mvc.Charts;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsTreegraphSonificationDefaultInstrumentOptionsActiveWhen : BaseObject
    {
        
        /// <summary>
        /// Cache shared by all three methods: once it holds any entry, ToHashtable returns it
        /// unchanged, so later property edits are not reflected.
        /// </summary>
        Hashtable h = new Hashtable();
        
        public PlotOptionsTreegraphSonificationDefaultInstrumentOptionsActiveWhen(){
            // All four numbers start as null, so any value counts as set, zero included: Min = 0
            // gives 0 != null and writes "min": 0.
            this.CrossingDown_DefaultValue = this.CrossingDown = default(System.Nullable<double>);
            this.CrossingUp_DefaultValue = this.CrossingUp = default(System.Nullable<double>);
            this.Max_DefaultValue = this.Max = default(System.Nullable<double>);
            this.Min_DefaultValue = this.Min = default(System.Nullable<double>);
            string memberProp = "";
            // An empty Prop is never written, but a null Prop is, with a null value, because null
            // differs from the empty default.
            this.Prop = this.Prop_DefaultValue = "";
            this.Prop = memberProp;
            this.CustomFields = new Hashtable();
        }
        
        public System.Nullable<double> CrossingDown { get; set; }
        
        private System.Nullable<double> CrossingDown_DefaultValue { get; set; }
        
        public System.Nullable<double> CrossingUp { get; set; }
        
        private System.Nullable<double> CrossingUp_DefaultValue { get; set; }
        
        public System.Nullable<double> Max { get; set; }
        
        private System.Nullable<double> Max_DefaultValue { get; set; }
        
        public System.Nullable<double> Min { get; set; }
        
        private System.Nullable<double> Min_DefaultValue { get; set; }
        
        public string Prop { get; set; }
        
        private string Prop_DefaultValue { get; set; }
        
        public Hashtable CustomFields { get; set; }
        
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            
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
            
            // Named options win: a custom key equal to one already written, such as "max", is
            // skipped. CustomFields must not be null.
            if (CustomFields.Count > 0)
            {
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
        
        /// <summary>
        /// Reads h without rebuilding it, so the result is an empty string unless ToHashtable or
        /// IsDirty ran first and found something to write.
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
            return this.ToHashtable(highcharts).Count > 0;
        }
        
    }
}
