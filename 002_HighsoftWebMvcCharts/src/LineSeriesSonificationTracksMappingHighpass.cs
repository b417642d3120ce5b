/*
 * Groups the frequency and resonance settings of a high-pass filter mapping. Each child is queried
 * through IsDirty and, if it has output, its own cached table is nested under its key, followed by
 * any custom fields not already present. The built table is cached in h and reused, so ToJSON sees
 * only what an earlier build produced, and later changes to the children are not picked up once h
 * has entries.
 */
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class LineSeriesSonificationTracksMappingHighpass:BaseObject
    {

        private Hashtable h = new Hashtable();

        public LineSeriesSonificationTracksMappingHighpassFrequency Frequency {get;set;}
        private LineSeriesSonificationTracksMappingHighpassFrequency Frequency_DefaultValue {get;set;}

        public LineSeriesSonificationTracksMappingHighpassResonance Resonance {get;set;}
        private LineSeriesSonificationTracksMappingHighpassResonance Resonance_DefaultValue {get;set;}
    
        public Hashtable CustomFields {get; set;}
        internal override Hashtable ToHashtable(Highcharts highcharts){

            if(h.Count>0){
                return h;
            }

            // The child's IsDirty both checks and builds its cache; a child whose CustomFields is
            // empty contributes nothing.
            if(this.Frequency.IsDirty(highcharts)){
                h.Add("frequency",this.Frequency.ToHashtable(highcharts) );
            }
            
            if(this.Resonance.IsDirty(highcharts)){
                h.Add("resonance",this.Resonance.ToHashtable(highcharts) );
            }

            // A custom "frequency" or "resonance" key is ignored when the typed child already
            // wrote that key.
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
        
        public LineSeriesSonificationTracksMappingHighpass()
        {
            this.Frequency = this.Frequency_DefaultValue = new LineSeriesSonificationTracksMappingHighpassFrequency();

            this.Resonance = this.Resonance_DefaultValue = new LineSeriesSonificationTracksMappingHighpassResonance();

            CustomFields = new Hashtable();
}
                }
}
