using System.Collections;
namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Has no generated options of its own, so only custom fields can make it emit anything.
    /// </summary>
    public class PlotOptionsSankeyInactiveOtherPoints : BaseObject
    {
        private Hashtable h = new Hashtable();
        public PlotOptionsSankeyInactiveOtherPoints()
        {
            this.CustomFields = new Hashtable();
        }
        /// <summary>
        /// The output equals the custom fields. An empty CustomFields leaves the cache empty, and
        /// each call copies again.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }

            if (this.CustomFields.Count > 0)
            {
                foreach (var field in this.CustomFields.Keys)
                {
                    if (!h.ContainsKey(field))
                    {
                        h.Add(field, this.CustomFields[field]);
                    }
                }
            }
            return h;
        }
        /// <summary>
        /// Returns an empty string unless ToHashtable or IsDirty has already filled the cache.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            }
            return "";
        }
        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }

        // Custom properties
		/// <summary>
		/// Custom properties may be added to this generated C# model, for properties not supported by the generator or any custom data you need for your config.
		/// These properties are added to the options of this object when it is serialized.
		/// </summary>
        public Hashtable CustomFields { get; set; }
    }
}
