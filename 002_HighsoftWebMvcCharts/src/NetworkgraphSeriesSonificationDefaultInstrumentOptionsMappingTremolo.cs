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
	public class NetworkgraphSeriesSonificationDefaultInstrumentOptionsMappingTremolo : BaseObject
	{
		/// <summary>
		/// Holds the output table. It is filled on the first call to ToHashtable that produces
		/// entries and is reused after that.
		/// </summary>
		private System.Collections.Hashtable h = new System.Collections.Hashtable();
		public NetworkgraphSeriesSonificationDefaultInstrumentOptionsMappingTremolo()
		{
			// Depth and Speed start out as their default instances. Whether they are emitted
			// depends on each child's IsDirty, not on reference equality.
			this.Depth = this.Depth_DefaultValue = new NetworkgraphSeriesSonificationDefaultInstrumentOptionsMappingTremoloDepth();
			this.Speed = this.Speed_DefaultValue = new NetworkgraphSeriesSonificationDefaultInstrumentOptionsMappingTremoloSpeed();
			
			CustomFields = new System.Collections.Hashtable();
		}
		

		
		public NetworkgraphSeriesSonificationDefaultInstrumentOptionsMappingTremoloDepth Depth { get; set; }

		private NetworkgraphSeriesSonificationDefaultInstrumentOptionsMappingTremoloDepth Depth_DefaultValue { get; set; }

		public NetworkgraphSeriesSonificationDefaultInstrumentOptionsMappingTremoloSpeed Speed { get; set; }

		private NetworkgraphSeriesSonificationDefaultInstrumentOptionsMappingTremoloSpeed Speed_DefaultValue { get; set; }

		
		/// <summary>
		/// Add custom fields to the JSON. 
		/// </summary>
		public System.Collections.Hashtable CustomFields { get; set; }

		

		/// <summary>
		/// A nested option is written as its own table, and only when that child reports changes.
		/// An unchanged child is left out entirely.
		/// </summary>
		internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
		{
			if(h.Count > 0)
			{	
				return h;
			}	

			// IsDirty builds and caches the child's table, and the following ToHashtable call
			// returns that same cached table.
			if (Depth.IsDirty(highcharts))
			{
				h.Add("depth", Depth.ToHashtable(highcharts));
			}
			if (Speed.IsDirty(highcharts))
			{
				h.Add("speed", Speed.ToHashtable(highcharts));
			}

			
			// Typed keys come first, so a custom "depth" or "speed" is skipped.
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
		/// Fills the table as a side effect. True when a child or a custom field contributed an
		/// entry.
		/// </summary>
		internal override bool IsDirty(Highcharts highcharts)
		{
			return ToHashtable(highcharts).Count > 0;
		}
	}
}
