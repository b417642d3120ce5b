/*
 * Carries one nested filter setting whose serialized form is exactly its CustomFields. ToHashtable
 * copies those entries into the cached table h. IsDirty is true when that table is non-empty,
 * which is how the enclosing filter decides to add this object.
 */
namespace Highsoft.Web.Mvc.Charts
{
    using Newtonsoft.Json;
    
    
    public class WordcloudSeriesSonificationContextTracksMappingHighpassFrequency : BaseObject
    {
        /// <summary>
        /// Reused after its first non-empty build, so changes to CustomFields made after that are
        /// ignored.
        /// </summary>
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        
        public WordcloudSeriesSonificationContextTracksMappingHighpassFrequency()
        {
            this.CustomFields = new System.Collections.Hashtable();;
        }
        
        public System.Collections.Hashtable CustomFields { get; set; }
        
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (this.h.Count > 0) 
            {
                return this.h;
            }
            
            if ((this.CustomFields.Count > 0)) 
            {
                foreach (object key in this.CustomFields.Keys) 
                {
                    // This check never skips anything, because h starts this loop empty and
                    // Hashtable keys are unique.
                    if (!this.h.ContainsKey(key)) 
                    {
                        this.h.Add(key, this.CustomFields[key]);
                    }
                }
            }
            return this.h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            // Serializes the cache only; with nothing built yet the result is an empty string.
            if (this.h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(this.h);
            }
            
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
