using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Collections;
using System.Dynamic;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// The play delay maps data to the delay in ms before the music data point starts playing. This setting is usually used in combination with a delayed envelope (see instrument preset options for details).
    /// </summary>
    public class HeatmapSeriesSonificationDefaultInstrumentOptionsMappingPlayDelay : BaseObject
    {

		/// <summary>
		/// Has no typed settings, so play delay reaches the client only through CustomFields.
		/// </summary>
		public HeatmapSeriesSonificationDefaultInstrumentOptionsMappingPlayDelay()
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
            
			
			// A non-empty table is cached and reused unchanged on later calls.
			if (h.Count > 0)
			{
				return h;
			}

			if (CustomFields.Count > 0)
            {
                foreach (object key in CustomFields.Keys)
                {
                    // A key that is already present is left untouched instead of throwing on Add.
                    if (!h.ContainsKey(key)){
                        h.Add(key, CustomFields[key]);
                    }
                }
            }

			return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            // Reads the cached table only; an object that was never built yields an empty string.
            if (h.Count > 0)
			{
				return Newtonsoft.Json.JsonConvert.SerializeObject(h);
			}
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            // Reports a change only when at least one custom field was merged in.
            return ToHashtable(highcharts).Count > 0;
        }
        
        
    }
}
