using System.Collections;
using Highsoft.Web.Mvc.Charts;


namespace Highsoft.Web.Mvc.Charts
{
    public class PictorialSeriesSonificationDefaultSpeechOptionsMappingTremoloSpeed : BaseObject
    {
        private Hashtable h = new Hashtable();
        public PictorialSeriesSonificationDefaultSpeechOptionsMappingTremoloSpeed()
        {
            
            this.CustomFields = new Hashtable();
        }
        
        public Hashtable CustomFields { get; set; }
        
        /// <summary>
        /// With no custom entries the result is empty and the parent omits "speed". After the first
        /// non-empty build, the same table is returned on every call.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return this.h;
            }
            

            if (this.CustomFields.Count > 0)
            {
                foreach (object key in this.CustomFields.Keys)
                {
                    if (!this.h.ContainsKey(key))
                    {
                        this.h.Add(key, this.CustomFields[key]);
                    }
                }
            }

            return this.h;
        }
        
        /// <summary>
        /// Returns an empty string until the cache has been filled by ToHashtable or IsDirty.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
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
