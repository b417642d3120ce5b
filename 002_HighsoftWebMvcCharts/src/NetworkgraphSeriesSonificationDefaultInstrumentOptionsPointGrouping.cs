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
	public class NetworkgraphSeriesSonificationDefaultInstrumentOptionsPointGrouping : BaseObject
	{
		/// <summary>
		/// Holds the output table. It is filled on the first call to ToHashtable that produces
		/// entries and is reused after that.
		/// </summary>
		private System.Collections.Hashtable h = new System.Collections.Hashtable();
		public NetworkgraphSeriesSonificationDefaultInstrumentOptionsPointGrouping()
		{
			// Defaults are copied into both the property and its private twin. A property is
			// emitted only when it differs from that twin.
			this.Algorithm = this.Algorithm_DefaultValue = NetworkgraphSeriesSonificationDefaultInstrumentOptionsPointGroupingAlgorithm.Minmax;
			this.Enabled = this.Enabled_DefaultValue = true;
			this.GroupTimespan = this.GroupTimespan_DefaultValue = 15;
			this.Prop = this.Prop_DefaultValue = "y";
			
			CustomFields = new System.Collections.Hashtable();
		}
		

		
		/// <summary>
		/// <para>The method used to group data points (in a time segment).</para>
		/// <para>The <code>minmax</code> algorithm is based on the same principle as highcharts' <a class="internal-link" href="https://www.highcharts.com/docs/working-with-data/data-grouping">data grouping</a>.</para>
		/// <para>The <code>plot</code> algorithm is based on creating signals out of the plot segments. This includes a peak filter to preserve extreme values between samples.</para>
		/// </summary>
		public NetworkgraphSeriesSonificationDefaultInstrumentOptionsPointGroupingAlgorithm Algorithm { get; set; }

		private NetworkgraphSeriesSonificationDefaultInstrumentOptionsPointGroupingAlgorithm Algorithm_DefaultValue { get; set; }

		/// <summary>
		/// <para>Whether to enable the point grouping.</para>
		/// </summary>
		public bool? Enabled { get; set; }

		private bool? Enabled_DefaultValue { get; set; }

		/// <summary>
		/// <para>A minimum delta length of a grouped segment, for example a group contains duration of 12ms. If the event lasts less than this value, grouping will not be performed.</para>
		/// </summary>
		public double? GroupTimespan { get; set; }

		private double? GroupTimespan_DefaultValue { get; set; }

		/// <summary>
		/// <para>The data property to use for determining value during grouping.</para>
		/// </summary>
		public string Prop { get; set; }

		private string Prop_DefaultValue { get; set; }

		
		/// <summary>
		/// Add custom fields to the JSON. 
		/// </summary>
		public System.Collections.Hashtable CustomFields { get; set; }

		

		/// <summary>
		/// Emits only values changed from their defaults. Setting GroupTimespan to 20 gives
		/// groupTimespan = 20. Setting Enabled to null also differs from true, so it is emitted as
		/// null.
		/// </summary>
		internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
		{
			if(h.Count > 0)
			{	
				return h;
			}	

			if (Algorithm != Algorithm_DefaultValue)
			{
				// The enum name is sent with a lowercased first letter, for example Minmax becomes
				// "minmax".
				h.Add("algorithm", highcharts.FirstCharacterToLower(Algorithm.ToString()));
			}

			{
				if (Enabled != Enabled_DefaultValue)
				{
					h.Add("enabled", (Enabled));
				}
				// This compares nullable doubles by value, so setting GroupTimespan back to 15
				// emits nothing.
				if (GroupTimespan != GroupTimespan_DefaultValue)
				{
					h.Add("groupTimespan", (GroupTimespan));
				}
				if (Prop != Prop_DefaultValue)
				{
					h.Add("prop", (Prop));
				}
			}
			// Typed keys come first, so a custom key with the same name is ignored.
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
		/// Fills the table as a side effect. After that, later property changes are not reflected.
		/// </summary>
		internal override bool IsDirty(Highcharts highcharts)
		{
			return ToHashtable(highcharts).Count > 0;
		}
	}
}
