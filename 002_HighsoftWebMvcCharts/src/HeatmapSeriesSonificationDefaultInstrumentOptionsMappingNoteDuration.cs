/*
 * Serializes a note-duration mapping option that has no typed settings, so only entries placed in
 * CustomFields reach the output. IsDirty or ToHashtable must run before ToJSON, because ToJSON
 * reads the cached table that those calls fill.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Collections;
using System.Dynamic;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// The note duration defines how long each point note lasts in milliseconds.
    /// </summary>
    public class HeatmapSeriesSonificationDefaultInstrumentOptionsMappingNoteDuration : BaseObject
    {

		public HeatmapSeriesSonificationDefaultInstrumentOptionsMappingNoteDuration()
        {
			
            // Because this starts empty, an untouched object yields an empty table and IsDirty
            // reports false.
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
            
			
			// Once the table is filled, it is returned as is, so changes to CustomFields made
			// afterwards are not picked up.
			if (h.Count > 0)
			{
				return h;
			}

			if (CustomFields.Count > 0)
            {
                foreach (object key in CustomFields.Keys)
                {
                    if (!h.ContainsKey(key)){
                        h.Add(key, CustomFields[key]);
                    }
                }
            }

			return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            // Returns an empty string when h holds nothing, for example when ToHashtable has not
            // yet been called.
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
