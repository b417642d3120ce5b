using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Collections;
using System.Dynamic;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Speed refers to how fast the values move up and down in the tremolo effect.
    /// </summary>
    public class HeatmapSeriesSonificationDefaultInstrumentOptionsMappingTremoloSpeed : BaseObject
    {

		/// <summary>
		/// Has no typed settings; speed values reach the client only through CustomFields.
		/// </summary>
		public HeatmapSeriesSonificationDefaultInstrumentOptionsMappingTremoloSpeed()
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
            
			
			// The cached table wins once it has entries, so later custom fields are ignored.
			if (h.Count > 0)
			{
				return h;
			}

			if (CustomFields.Count > 0)
            {
                foreach (object key in CustomFields.Keys)
                {
                    // Existing keys are not overwritten, which avoids Add throwing on a duplicate.
                    if (!h.ContainsKey(key)){
                        h.Add(key, CustomFields[key]);
                    }
                }
            }

			return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            // Uses the cached table only and does not rebuild it.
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
