using System.Collections;
using Highsoft.Web.Mvc.Charts.Rendering;

namespace Highsoft.Web.Mvc.Charts
{
    public class SunburstSeriesSonificationDefaultSpeechOptionsMappingPlayDelay : BaseObject
    {
		internal override Hashtable ToHashtable(Highcharts highcharts)
		{
			if(h.Count > 0)
			{
				return h;
			}

			if (this.CustomFields.Count > 0)
            {
                foreach (var key in this.CustomFields.Keys)
                {
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, this.CustomFields[key]);
                    }
                }
            }

			return h;
		}

		private Hashtable h = new Hashtable();

		public SunburstSeriesSonificationDefaultSpeechOptionsMappingPlayDelay() 
		{
			this.CustomFields = new Hashtable();
		}

		public Hashtable CustomFields { get; set; }

		internal override string ToJSON(Highcharts highcharts)
		{
			if(h.Count > 0)
			{
				return Newtonsoft.Json.JsonConvert.SerializeObject(this.h);
			}

			return "";
		}

		/// <summary>Determines whether an instance of this object contains any non-default data.</summary>
        /// <returns>True if this object holds non-default data, false if all properties are set to default values.</returns>
		internal override bool IsDirty(Highcharts highcharts)
		{
			var hash = ToHashtable(highcharts);

			return hash.Count > 0;
		}
	}
}
