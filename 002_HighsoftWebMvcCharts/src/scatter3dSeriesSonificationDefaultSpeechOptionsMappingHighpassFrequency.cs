/*
 * Holds custom fields for the highpass frequency mapping and hands them to the parent highpass
 * table as a Hashtable.
 */
using System.Collections;
using Newtonsoft.Json;
using System.Runtime.CompilerServices;

namespace Highsoft.Web.Mvc.Charts
{
    public class Scatter3dSeriesSonificationDefaultSpeechOptionsMappingHighpassFrequency: BaseObject
    {
        private Hashtable h = new Hashtable();
        public Scatter3dSeriesSonificationDefaultSpeechOptionsMappingHighpassFrequency()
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

            // Keys are copied into h one by one, but the values are the same objects held in
            // CustomFields, so the caller's values are nested as given.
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
		/// Returns true once any custom field exists, and leaves h cached for ToJSON.
		/// </summary>
		internal override bool IsDirty(Highcharts highcharts)
		{
            return ToHashtable(highcharts).Count > 0;
		}


    }
}
