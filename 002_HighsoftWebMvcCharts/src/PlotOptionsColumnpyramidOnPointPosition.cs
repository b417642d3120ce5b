using System.Collections;
using Newtonsoft.Json;
using Highsoft.Web.Mvc.Charts.Rendering;

namespace Highsoft.Web.Mvc.Charts
{
	/// <summary>
	/// Positioning for the connector and dashed lines.
	/// </summary>	
	public class PlotOptionsColumnpyramidOnPointPosition : BaseObject
	{
		
		/// <summary>
		/// Positioning for the connector and dashed lines.
		/// </summary>
		public PlotOptionsColumnpyramidOnPointPosition()
		{
			
			// All four options default to null, so any assigned number is rendered, including 0.
			this.OffsetX = OffsetX_DefaultValue = null;
			this.OffsetY = OffsetY_DefaultValue = null;
			this.X = X_DefaultValue = null;
			this.Y = Y_DefaultValue = null;
			this.CustomFields = new Hashtable();
		}
		
		
		/// <summary>
		/// Horizontal offset of the connector's start point.
		/// </summary>
		public double? OffsetX
		{ 
			get;
			set;
		}
		private double? OffsetX_DefaultValue
		{ 
			get;
			set;
		}
		
		
		
		/// <summary>
		/// Vertical offset of the connector's start point.
		/// </summary>
		public double? OffsetY
		{ 
			get;
			set;
		}
		private double? OffsetY_DefaultValue
		{ 
			get;
			set;
		}
		
		
		
		/// <summary>
		/// Horizontal position of the connector's start point.
		/// </summary>
		public double? X
		{ 
			get;
			set;
		}
		private double? X_DefaultValue
		{ 
			get;
			set;
		}
		
		
		
		/// <summary>
		/// Vertical position of the connector's start point.
		/// </summary>
		public double? Y
		{ 
			get;
			set;
		}
		private double? Y_DefaultValue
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
		/// Render cache. Once it holds any entry, it is returned unchanged and later edits to
		/// OffsetX, OffsetY, X or Y have no effect.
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

			// Comparison on double? is lifted. Null and 0 differ, and equal numbers compare equal,
			// so OffsetX = 0 is sent as "offsetX": 0.
			if (this.OffsetX != OffsetX_DefaultValue)
			{
				h.Add("offsetX", this.OffsetX);
			}
			
			if (this.OffsetY != OffsetY_DefaultValue)
			{
				h.Add("offsetY", this.OffsetY);
			}
			
			if (this.X != X_DefaultValue)
			{
				h.Add("x", this.X);
			}
			
			if (this.Y != Y_DefaultValue)
			{
				h.Add("y", this.Y);
			}
			
			// Known keys win. For example, a custom "x" is dropped when X is set, and is sent
			// while X is still null.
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

			// Only the cached table is serialized. Call ToHashtable or IsDirty first, or the
			// result is "".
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
