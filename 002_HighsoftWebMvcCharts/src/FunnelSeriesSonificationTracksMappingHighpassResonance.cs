/*
 * Exposes only custom fields, copying them into a cached Hashtable on the first call that finds
 * any. IsDirty is the check the parent uses to decide whether to write this object at all.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class FunnelSeriesSonificationTracksMappingHighpassResonance : BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        public FunnelSeriesSonificationTracksMappingHighpassResonance()
        {
            CustomFields = new System.Collections.Hashtable();
        }
        /// <summary>
        /// Dictionary that holds all custom fields that are not defined by the API.
        /// The fields are obtained from Newtonsoft's JObject.
        /// </summary>
        public System.Collections.Hashtable CustomFields { get; set; }
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                // With no custom fields the table stays empty and is rebuilt on each call. Once it
                // holds entries, it is frozen and reused.
                return this.h;
            }
            if (CustomFields.Count > 0)
            {
                foreach (object key in CustomFields.Keys)
                {
                    if (!this.h.ContainsKey(key))
                    {
                        this.h.Add(key, CustomFields[key]);
                    }
                }
            }
            return this.h;
        }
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
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
