using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Collections;
using System.Dynamic;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// The volume setting allows adjustment of note volume by mapping data values to relative volume level.
    /// </summary>
    public class HeatmapSeriesSonificationDefaultInstrumentOptionsMappingVolume : BaseObject
    {

		/// <summary>
		/// Has no typed settings; volume mapping is sent only through CustomFields.
		/// </summary>
		public HeatmapSeriesSonificationDefaultInstrumentOptionsMappingVolume()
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
            
			
			// Once built with entries, the same table is returned on every later call.
			if (h.Count > 0)
			{
				return h;
			}

			if (CustomFields.Count > 0)
            {
                foreach (object key in CustomFields.Keys)
                {
                    // Keeps the first value for each key and skips duplicates.
                    if (!h.ContainsKey(key)){
                        h.Add(key, CustomFields[key]);
                    }
                }
            }

			return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            // Returns an empty string until ToHashtable or IsDirty has filled the table.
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
