/*
 * Collects only caller-supplied custom fields into a Hashtable, which a parent option object nests
 * or which is serialized to JSON; it has no named options of its own.
 */
using System.Collections;
using Newtonsoft.Json;
using System.Runtime.CompilerServices;

namespace Highsoft.Web.Mvc.Charts
{
    public class Scatter3dSeriesSonificationDefaultInstrumentOptionsMappingTremoloSpeed: BaseObject
    {
        private Hashtable h = new Hashtable();
        public Scatter3dSeriesSonificationDefaultInstrumentOptionsMappingTremoloSpeed()
        {
            CustomFields = new Hashtable();
        }

        public Hashtable CustomFields { get; set; }

        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            // A non-empty table is cached and returned as is, so custom fields added after the
            // first non-empty build are not picked up.
            if(h.Count > 0)
            {
                return h;
            }

            if(CustomFields.Count > 0)
                foreach(var key in CustomFields.Keys)
                    if (!h.ContainsKey(key))
                        h.Add(key, CustomFields[key]);

            return h;
        }

        /// <summary>
        /// Reads only the cache, so it returns "" until ToHashtable or IsDirty has filled h.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
		{
			if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }

			return "";
		}


		internal override bool IsDirty(Highcharts highcharts)
		{
            return ToHashtable(highcharts).Count > 0;
		}


    }
}
