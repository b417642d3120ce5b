/*
 * Holds the conditions under which a sonification track plays and turns them into an option map
 * holding only non-default values. ToHashtable compares each nullable number and Prop with the
 * default set in the constructor, adds custom fields, and caches the result in h. ToJSON
 * serializes that cache, and a parent embeds the same Hashtable instance in its own table.
 */
using System.Collections;
using System.Linq;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class LineSeriesSonificationTracksActiveWhen:BaseObject
    {

        private Hashtable h = new Hashtable();

        public double? CrossingDown {get;set;}
        private double? CrossingDown_DefaultValue {get;set;}

        public double? CrossingUp {get;set;}
        private double? CrossingUp_DefaultValue {get;set;}

        public double? Max {get;set;}
        private double? Max_DefaultValue {get;set;}

        public double? Min {get;set;}
        private double? Min_DefaultValue {get;set;}

        public string Prop {get;set;}
        private string Prop_DefaultValue {get;set;}
    
        public Hashtable CustomFields {get; set;}
        /// <summary>
        /// After the first non-empty build the same instance is returned on every call, so later
        /// property changes are not picked up.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts){

            if(h.Count>0){
                return h;
            }

            // Lifted double? comparison against a null default: any set number, including 0, is
            // written, and setting it back to null leaves it out.
            if(this.CrossingDown!=this.CrossingDown_DefaultValue){
                h.Add("crossingDown",this.CrossingDown);
            }
            
            if(this.CrossingUp!=this.CrossingUp_DefaultValue){
                h.Add("crossingUp",this.CrossingUp);
            }
            
            if(this.Max!=this.Max_DefaultValue){
                h.Add("max",this.Max);
            }
            
            if(this.Min!=this.Min_DefaultValue){
                h.Add("min",this.Min);
            }
            
            // Prop is compared by string value, not reference, against the default from the
            // constructor.
            if(this.Prop != this.Prop_DefaultValue){
                h.Add("prop",this.Prop);
            }

            // Typed keys win: a custom "min" key, for example, is skipped when Min was written.
            if(CustomFields.Count>0){
                foreach(var key in CustomFields.Keys){
                    if(!h.ContainsKey(key)){
                        h.Add(key,CustomFields[key]);
                    }
                }
            }

            return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            if(h.Count>0){
                return JsonConvert.SerializeObject(h);
            }else{
                return "";
            }
        }
        internal override bool IsDirty(Highcharts highcharts){
            return ToHashtable(highcharts).Count>0;
        }
        
        public LineSeriesSonificationTracksActiveWhen()
        {
            this.CrossingDown = this.CrossingDown_DefaultValue = null;

            this.CrossingUp = this.CrossingUp_DefaultValue = null;

            this.Max = this.Max_DefaultValue = null;

            this.Min = this.Min_DefaultValue = null;

            this.Prop = this.Prop_DefaultValue = "";

            CustomFields = new Hashtable();
}
                }
}
