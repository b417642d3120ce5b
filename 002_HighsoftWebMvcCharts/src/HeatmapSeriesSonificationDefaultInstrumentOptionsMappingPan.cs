using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Collections;
using System.Dynamic;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// The pan setting allows stereo panning of sonified data, reflecting the data point's relative horizontal position within the chart.
    /// </summary>
    public class HeatmapSeriesSonificationDefaultInstrumentOptionsMappingPan : BaseObject
    {

		/// <summary>
		/// Pan carries no typed options here; anything sent to the client must go through
		/// CustomFields.
		/// </summary>
		public HeatmapSeriesSonificationDefaultInstrumentOptionsMappingPan()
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
            
			
			// The cached table is reused once it has entries, so the first non-empty build fixes
			// the output.
			if (h.Count > 0)
			{
				return h;
			}

			if (CustomFields.Count > 0)
            {
                foreach (object key in CustomFields.Keys)
                {
                    // Existing keys win, so adding the same key twice in CustomFields is harmless.
                    if (!h.ContainsKey(key)){
                        h.Add(key, CustomFields[key]);
                    }
                }
            }

			return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            // Depends on an earlier ToHashtable call; on a fresh object this returns an empty
            // string.
            if (h.Count > 0)
			{
				return Newtonsoft.Json.JsonConvert.SerializeObject(h);
			}
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            // A parent adds this object's table under its own key only when this returns true.
            return ToHashtable(highcharts).Count > 0;
        }
        
        
    }
}
