/*
 * Option object with no typed settings whose output is only its CustomFields entries, cached in h
 * on the first build that finds any and serialized by ToJSON afterwards.
 */
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class LineSeriesSonificationTracksMappingHighpassFrequency:BaseObject
    {

        /// <summary>
        /// Empty, with IsDirty false, until CustomFields holds at least one key at build time.
        /// </summary>
        private Hashtable h = new Hashtable();
    
        public Hashtable CustomFields {get; set;}
        internal override Hashtable ToHashtable(Highcharts highcharts){

            if(h.Count>0){
                return h;
            }


            if(CustomFields.Count>0){
                foreach(var key in CustomFields.Keys){
                    if(!h.ContainsKey(key)){
                        h.Add(key,CustomFields[key]);
                    }
                }
            }

            return h;
        }

        /// <summary>
        /// Returns an empty string unless a previous build filled h.
        /// </summary>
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
        
        public LineSeriesSonificationTracksMappingHighpassFrequency()
        {

            CustomFields = new Hashtable();
}
                }
}
