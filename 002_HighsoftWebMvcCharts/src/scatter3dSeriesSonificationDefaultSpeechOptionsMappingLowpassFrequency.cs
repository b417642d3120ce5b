/*
 * Carries custom fields for the lowpass frequency mapping into a Hashtable that the parent lowpass
 * table nests.
 */
using System.Collections;
using Newtonsoft.Json;
using System.Runtime.CompilerServices;

namespace Highsoft.Web.Mvc.Charts
{
    public class Scatter3dSeriesSonificationDefaultSpeechOptionsMappingLowpassFrequency: BaseObject
    {
        private Hashtable h = new Hashtable();
        public Scatter3dSeriesSonificationDefaultSpeechOptionsMappingLowpassFrequency()
        {
            CustomFields = new Hashtable();
        }

        public Hashtable CustomFields { get; set; }

        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            // Returning the cached instance keeps the parent's nested reference and this object's
            // table the same object across calls.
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
		/// With no custom fields this stays false and the parent omits "frequency". With at least
		/// one custom field it becomes true and fills h.
		/// </summary>
		internal override bool IsDirty(Highcharts highcharts)
		{
            return ToHashtable(highcharts).Count > 0;
		}


    }
}
