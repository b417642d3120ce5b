using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Collections;
using System.Dynamic;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// The lowpass resonance maps data to lowpass filter resonance, which currently has a narrow effect on audible sonification results.
    /// </summary>
    public class HeatmapSeriesSonificationDefaultInstrumentOptionsMappingLowpassResonance : BaseObject
    {

		/// <summary>
		/// Starts with no mapped settings, so only entries added to CustomFields are ever
		/// serialised for this object.
		/// </summary>
		public HeatmapSeriesSonificationDefaultInstrumentOptionsMappingLowpassResonance()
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
            
			
			// Once the table holds entries it is returned as is, so changes made after the first
			// non-empty build are not picked up.
			if (h.Count > 0)
			{
				return h;
			}

			if (CustomFields.Count > 0)
            {
                foreach (object key in CustomFields.Keys)
                {
                    // Keys already in the table are kept, so a custom entry never replaces an
                    // existing one.
                    if (!h.ContainsKey(key)){
                        h.Add(key, CustomFields[key]);
                    }
                }
            }

			return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            // Reads the table as last built and never rebuilds it, so it returns an empty string
            // until ToHashtable or IsDirty has filled it.
            if (h.Count > 0)
			{
				return Newtonsoft.Json.JsonConvert.SerializeObject(h);
			}
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            // Building the table here also fills the cache that ToJSON reads.
            return ToHashtable(highcharts).Count > 0;
        }
        
        
    }
}
