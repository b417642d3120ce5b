/*
 * Turns caller-supplied custom fields into a Hashtable for a parent option object or for JSON, and
 * defines no named options itself.
 */
using System.Collections;
using Newtonsoft.Json;
using System.Runtime.CompilerServices;

namespace Highsoft.Web.Mvc.Charts
{
    public class Scatter3dSeriesSonificationDefaultInstrumentOptionsMappingVolume: BaseObject
    {
        private Hashtable h = new Hashtable();
        public Scatter3dSeriesSonificationDefaultInstrumentOptionsMappingVolume()
        {
            CustomFields = new Hashtable();
        }

        public Hashtable CustomFields { get; set; }

        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if(h.Count > 0)
            {
                return h;
            }

            // CustomFields must not be null, because its Count is read here. With zero entries, h
            // stays empty and every call rebuilds it.
            if(CustomFields.Count > 0)
                foreach(var key in CustomFields.Keys)
                    if (!h.ContainsKey(key))
                        h.Add(key, CustomFields[key]);

            return h;
        }

        internal override string ToJSON(Highcharts highcharts)
		{
			if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }

			return "";
		}


		/// <summary>
		/// Calling this builds and caches h, so it must run before ToJSON if ToJSON is to return
		/// text.
		/// </summary>
		internal override bool IsDirty(Highcharts highcharts)
		{
            return ToHashtable(highcharts).Count > 0;
		}


    }
}
