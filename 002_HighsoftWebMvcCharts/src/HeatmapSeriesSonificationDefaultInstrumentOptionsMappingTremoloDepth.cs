/*
 * Holds tremolo depth settings as free-form entries. The class has no typed options, so its output
 * is whatever CustomFields holds when the table is first built. The parent tremolo object calls
 * IsDirty and then ToHashtable, and both return the same cached table.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Collections;
using System.Dynamic;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Settings for the depth of the tremolo effect.
    /// </summary>
    public class HeatmapSeriesSonificationDefaultInstrumentOptionsMappingTremoloDepth : BaseObject
    {

		public HeatmapSeriesSonificationDefaultInstrumentOptionsMappingTremoloDepth()
        {
			
            this.CustomFields = new Hashtable();
        }

		/// <summary>
		/// Use this property to add client-side events not supported by the API.
		/// </summary>
        public Hashtable CustomFields
        {
            get;
            set;
        }

        private Hashtable h = new Hashtable();
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            
			
			// An empty cache is rebuilt on every call, so custom fields added before the first
			// non-empty build are still included.
			if (h.Count > 0)
			{
				return h;
			}

			if (CustomFields.Count > 0)
            {
                foreach (object key in CustomFields.Keys)
                {
                    // Hashtable.Add throws on a duplicate key, and h is empty at this point, so
                    // each custom field is copied.
                    if (!h.ContainsKey(key)){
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
				return Newtonsoft.Json.JsonConvert.SerializeObject(h);
			}
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
        
        
    }
}
