using System.Collections;
using Newtonsoft.Json;
using Highsoft.Web.Mvc.Charts.Rendering;

namespace Highsoft.Web.Mvc.Charts
{
	/// <summary>
	/// Properties for each single point.
	/// </summary>	
	public class PlotOptionsColumnpyramidPoint : BaseObject
	{
		
		/// <summary>
		/// Properties for each single point.
		/// </summary>
		public PlotOptionsColumnpyramidPoint()
		{
			
			// Events must stay non-null, because ToHashtable calls IsDirty on it unconditionally.
			this.Events = Events_DefaultValue = new PlotOptionsColumnpyramidPointEvents();
			this.CustomFields = new Hashtable();
		}
		
		
		/// <summary>
		/// Individual point events
		/// </summary>
		public PlotOptionsColumnpyramidPointEvents Events
		{ 
			get;
			set;
		}
		private PlotOptionsColumnpyramidPointEvents Events_DefaultValue
		{ 
			get;
			set;
		}
		
		
		
		
		
		
		/// <summary>
		/// A hashtable which can be used to pass custom properties that are not defined in
		/// the Highcharts for .NET API. These properties aren't necessary for regular use,
		/// but may be useful in extreme cases where very specific behaviour needs to be 
		/// implemented. Please note that you will have to handle the server-side output manually .
		/// </summary>
		public Hashtable CustomFields
		{
			get;
			set;
		}
		
		
		
		/// <summary>
		/// Render cache. Once it holds any entry, it is returned unchanged, even if Events is
		/// replaced later.
		/// </summary>
		private Hashtable h = new Hashtable();
		
		/// <summary>
		/// Renders the properties of this type as a Hashtable.
		/// </summary>
		internal override Hashtable ToHashtable(Highcharts highcharts)
		{
			if (h.Count > 0)
			{
				return h;
			}

			// The events key appears only when some event option differs. With untouched Events
			// and no custom fields, the point renders as an empty table.
			if (this.Events.IsDirty(highcharts))
			{
				h.Add("events", this.Events.ToHashtable(highcharts));
			}
			
			// A custom "events" key is used only when Events itself reports no change.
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

		/// <summary>
		/// Renders the properties of this type as a JSON string.
		/// </summary>
		internal override string ToJSON(Highcharts highcharts)
		{

			// Returns "" unless an earlier ToHashtable or IsDirty call cached at least one entry.
			if (h.Count > 0)
			{
				return JsonConvert.SerializeObject(h);
			}

			return "";
		}

		/// <summary>
		/// Determines whether this instance has any properties which contain different values from the defaults as defined by Highcharts.
		/// </summary>
		/// <returns><c>true</c> if this instance is dirty; otherwise, <c>false</c>.</returns>
		internal override bool IsDirty(Highcharts highcharts)
		{
			return ToHashtable(highcharts).Count > 0;
		}

    }
}
