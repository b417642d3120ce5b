using System.Collections;
using Newtonsoft.Json;
using Highsoft.Web.Mvc.Charts.Rendering;

namespace Highsoft.Web.Mvc.Charts
{
	/// <summary>
	/// Line styling for the connector. Only dashstyle, stroke and width values that differ from
	/// their defaults are rendered.
	/// </summary>
	public class PlotOptionsColumnpyramidOnPointConnectorOptions : BaseObject
	{
		
		public PlotOptionsColumnpyramidOnPointConnectorOptions()
		{
			
			// Dashstyle is compared below by reference. Entries added to this default table are
			// not rendered, while any other table is, even an empty one.
			this.Dashstyle = Dashstyle_DefaultValue = new Hashtable();
			this.Stroke = Stroke_DefaultValue = "";
			// Width defaults to 1. Setting it to null still counts as a change and is sent as JSON
			// null.
			this.Width = Width_DefaultValue = ((double)1);
			this.CustomFields = new Hashtable();
		}
		
		
		
		public Hashtable Dashstyle
		{ 
			get;
			set;
		}
		private Hashtable Dashstyle_DefaultValue
		{ 
			get;
			set;
		}
		
		
		
		
		
		public string Stroke
		{ 
			get;
			set;
		}
		private string Stroke_DefaultValue
		{ 
			get;
			set;
		}
		
		
		
		
		
		public double? Width
		{ 
			get;
			set;
		}
		private double? Width_DefaultValue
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
		/// Render cache. Once it holds any entry, it is returned as is and later property edits are
		/// ignored.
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

			if (this.Dashstyle != Dashstyle_DefaultValue)
			{
				h.Add("dashstyle", this.Dashstyle);
			}
			
			// A null Stroke differs from "" and is sent as JSON null.
			if (this.Stroke != Stroke_DefaultValue)
			{
				h.Add("stroke", this.Stroke);
			}
			
			if (this.Width != Width_DefaultValue)
			{
				h.Add("width", this.Width);
			}
			
			// Known keys win. For example, a custom "width" is dropped when Width is not 1, and is
			// sent when Width stays 1.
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

			// Before ToHashtable or IsDirty has run, or when nothing differs, this returns "".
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
