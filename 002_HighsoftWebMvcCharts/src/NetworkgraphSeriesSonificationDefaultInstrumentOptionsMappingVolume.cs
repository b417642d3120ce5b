using System.Collections;

using Highsoft.Web.Mvc.Charts;


using Newtonsoft.Json;
using Newtonsoft.Json.Converters;




namespace Highsoft.Web.Mvc.Charts
{
	/// <summary>
	/// <para>When using dynamic sonification, the <a class="internal-link" href="https://api.highcharts.com/highcharts/sonification.defaultInstrumentOptions">defaultInstrumentOptions</a> can be conditionally filtered to change the behaviour of the generated sonificaton.</para>
	/// <para>Each filter can have the inverse property set, thus applying the instrument definition to all samples that do not satisfy the filter.</para>
	/// </summary>
	public class NetworkgraphSeriesSonificationDefaultInstrumentOptionsMappingVolume : BaseObject
	{
		/// <summary>
		/// Holds the output table. It is filled on the first call to ToHashtable that produces
		/// entries and is reused after that.
		/// </summary>
		private System.Collections.Hashtable h = new System.Collections.Hashtable();
		public NetworkgraphSeriesSonificationDefaultInstrumentOptionsMappingVolume()
		{
			CustomFields = new System.Collections.Hashtable();
		}
		

		
		/// <summary>
		/// Add custom fields to the JSON. 
		/// </summary>
		public System.Collections.Hashtable CustomFields { get; set; }

		

		/// <summary>
		/// Returns only CustomFields for this type. Once the table holds any entry it is returned
		/// as is, so later changes to CustomFields do not show up.
		/// </summary>
		internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
		{
			if(h.Count > 0)
			{	
				return h;
			}	


			
			// Custom keys are only added when absent from the table.
			if (CustomFields.Count > 0)
			{
				foreach (var item in CustomFields.Keys)
				{
					if (!h.ContainsKey(item))
					{
						h.Add(item, CustomFields[item]);
					}
				}
			}
		
			return h;
		}

		/// <summary>
		/// Serializes the table built by an earlier ToHashtable call. If that call never happened
		/// or found nothing, the result is an empty string.
		/// </summary>
		internal override string ToJSON(Highcharts highcharts)
		{
			if (h.Count > 0)
			{
				return Newtonsoft.Json.JsonConvert.SerializeObject(h);
			}
			return "";
		}

		/// <summary>
		/// Fills the table as a side effect. True exactly when CustomFields had at least one entry
		/// at the first filling call.
		/// </summary>
		internal override bool IsDirty(Highcharts highcharts)
		{
			return ToHashtable(highcharts).Count > 0;
		}
	}
}
