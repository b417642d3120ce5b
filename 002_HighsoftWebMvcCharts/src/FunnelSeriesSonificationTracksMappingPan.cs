/*
 * Carries only custom fields and produces a Hashtable of them, cached in h once non-empty. The
 * parent writes this object only when IsDirty finds at least one entry.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class FunnelSeriesSonificationTracksMappingPan : BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        public FunnelSeriesSonificationTracksMappingPan()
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
            // Until a custom field exists, the table stays empty and is rebuilt on each call.
            // After that it is reused unchanged.
            if (this.h.Count > 0)
            {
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
