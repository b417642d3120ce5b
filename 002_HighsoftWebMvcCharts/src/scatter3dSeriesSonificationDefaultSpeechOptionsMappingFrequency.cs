/*
 * Holds only custom fields for the speech frequency mapping and exposes them as a Hashtable for
 * the parent mapping table.
 */
using System.Collections;
using Newtonsoft.Json;
using System.Runtime.CompilerServices;

namespace Highsoft.Web.Mvc.Charts
{
    public class Scatter3dSeriesSonificationDefaultSpeechOptionsMappingFrequency: BaseObject
    {
        private Hashtable h = new Hashtable();
        public Scatter3dSeriesSonificationDefaultSpeechOptionsMappingFrequency()
        {
            CustomFields = new Hashtable();
        }

        public Hashtable CustomFields { get; set; }

        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            // Once filled, the same table instance is returned on every call, so entries added to
            // CustomFields afterwards are ignored.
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

        internal override string ToJSON(Highcharts highcharts)
		{
			if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }

			return "";
		}


		/// <summary>
		/// The parent mapping calls this first. It fills h, so the parent's following ToHashtable
		/// call gets the cached table.
		/// </summary>
		internal override bool IsDirty(Highcharts highcharts)
		{
            return ToHashtable(highcharts).Count > 0;
		}


    }
}
