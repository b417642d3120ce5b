using System.Collections;

using Highsoft.Web.Mvc.Charts;

using System.Collections.Generic;

using Newtonsoft.Json;
using Newtonsoft.Json.Converters;




namespace Highsoft.Web.Mvc.Charts
{
	/// <summary>
	/// <para>When using dynamic sonification, the <a class="internal-link" href="https://api.highcharts.com/highcharts/sonification.defaultInstrumentOptions">defaultInstrumentOptions</a> can be conditionally filtered to change the behaviour of the generated sonificaton.</para>
	/// <para>Each filter can have the inverse property set, thus applying the instrument definition to all samples that do not satisfy the filter.</para>
	/// </summary>
	public class NetworkgraphSeriesSonificationDefaultInstrumentOptionsMappingPitch : BaseObject
	{
		/// <summary>
		/// Holds the output table. It is filled on the first call to ToHashtable that produces
		/// entries and is reused after that.
		/// </summary>
		private System.Collections.Hashtable h = new System.Collections.Hashtable();
		public NetworkgraphSeriesSonificationDefaultInstrumentOptionsMappingPitch()
		{
			// Each property and its private default start out as the same value, so nothing is
			// emitted until a caller changes something.
			this.MapTo = this.MapTo_DefaultValue = "y";
			this.Max = this.Max_DefaultValue = "c6";
			this.Min = this.Min_DefaultValue = "c2";
			// The default is one particular list instance. Any other list is emitted, even an
			// empty one, because the comparison is by reference.
			this.Scale = this.Scale_DefaultValue = new List<double>();
			this.Within = this.Within_DefaultValue = "yAxis";
			
			CustomFields = new System.Collections.Hashtable();
		}
		

		
		/// <summary>
		/// <para>The property to map to the pitch of the instrument. If neither <code>mapTo</code>, nor <code>max</code>, <code>min</code>, or <code>scale</code> are set, the default sonification pitch will be used.</para>
		/// </summary>
		public string MapTo { get; set; }

		private string MapTo_DefaultValue { get; set; }

		/// <summary>
		/// <para>Defines the upper frequency bounds of the range mapped to.</para>
		/// </summary>
		public string Max { get; set; }

		private string Max_DefaultValue { get; set; }

		/// <summary>
		/// <para>Defines the lower frequency bounds of the range mapped to.</para>
		/// </summary>
		public string Min { get; set; }

		private string Min_DefaultValue { get; set; }

		/// <summary>
		/// <para>An optional specification of the data point sample space, through which the mapping functions will normalize between. Requires <code>mapTo</code> to be defined to take effect.</para>
		/// </summary>
		public List<double> Scale { get; set; }

		private List<double> Scale_DefaultValue { get; set; }

		/// <summary>
		/// <para>Whether to force the pitch value definitions to the given axis. By default, the <code>yAxis</code> definition maps to <code>mapTo</code>, even if there are better matching axis, such as frequency for spectrogram series.</para>
		/// </summary>
		public string Within { get; set; }

		private string Within_DefaultValue { get; set; }

		
		/// <summary>
		/// Add custom fields to the JSON. 
		/// </summary>
		public System.Collections.Hashtable CustomFields { get; set; }

		

		/// <summary>
		/// Emits only properties that differ from their defaults. For example, setting Max to "c5"
		/// gives a table holding just max = "c5". A null string also differs from its default and
		/// is emitted as null.
		/// </summary>
		internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
		{
			if(h.Count > 0)
			{	
				return h;
			}	

			if (MapTo != MapTo_DefaultValue)
			{
				h.Add("mapTo", (MapTo));
			}

			{
				if (Max != Max_DefaultValue)
				{
					h.Add("max", (Max));
				}
				if (Min != Min_DefaultValue)
				{
					h.Add("min", (Min));
				}
				// This is a reference comparison. Adding items to the default list keeps the same
				// instance, so the scale is not emitted.
				if (Scale != Scale_DefaultValue)
				{
					h.Add("scale", (Scale));
				}
				if (Within != Within_DefaultValue)
				{
					h.Add("within", (Within));
				}
			}
			// Typed keys are added first, so a custom field named "max" or "mapTo" cannot override
			// them.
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
