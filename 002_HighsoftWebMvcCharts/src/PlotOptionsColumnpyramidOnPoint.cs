using System.Collections;
using Newtonsoft.Json;
using Highsoft.Web.Mvc.Charts.Rendering;

namespace Highsoft.Web.Mvc.Charts
{
	/// <summary>
	/// Options for the connector and optionally a dashed line extending 
	/// the column to the origo of the axis.
	/// </summary>	
	public class PlotOptionsColumnpyramidOnPoint : BaseObject
	{
		
		/// <summary>
		/// Options for the connector and optionally a dashed line extending 
		/// the column to the origo of the axis.
		/// </summary>
		public PlotOptionsColumnpyramidOnPoint()
		{
			
			// The property and its default share one instance. Nested objects are judged by
			// IsDirty rather than by reference, so changes made to this instance in place are what
			// gets rendered.
			this.ConnectorOptions = ConnectorOptions_DefaultValue = new PlotOptionsColumnpyramidOnPointConnectorOptions();
			this.Id = Id_DefaultValue = "";
			this.Position = Position_DefaultValue = new PlotOptionsColumnpyramidOnPointPosition();
			this.CustomFields = new Hashtable();
		}
		
		
		
		/// <summary>
		/// Options for the connector and optionally a dashed line extending 
		/// the column to the origo of the axis.
		/// </summary>
		public PlotOptionsColumnpyramidOnPointConnectorOptions ConnectorOptions
		{ 
			get;
			set;
		}
		private PlotOptionsColumnpyramidOnPointConnectorOptions ConnectorOptions_DefaultValue
		{ 
			get;
			set;
		}
		
		
		
		
		
		
		
		/// <summary>
		/// The ID of the point series to compute onto. The default value is the parent point.
		/// </summary>
		public string Id
		{ 
			get;
			set;
		}
		private string Id_DefaultValue
		{ 
			get;
			set;
		}
		
		
		
		
		
		
		
		/// <summary>
		/// Positioning for the connector and dashed lines.
		/// </summary>
		public PlotOptionsColumnpyramidOnPointPosition Position
		{ 
			get;
			set;
		}
		private PlotOptionsColumnpyramidOnPointPosition Position_DefaultValue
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
		/// Render cache. Once it holds any entry, ToHashtable returns it unchanged and later
		/// property edits are not picked up. While it is empty, every call rebuilds it.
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

			// IsDirty fills the child's cache, so the ToHashtable call that follows returns that
			// same table. ConnectorOptions must not be null.
			if (this.ConnectorOptions.IsDirty(highcharts))
			{
				h.Add("connectorOptions", this.ConnectorOptions.ToHashtable(highcharts));
			}
			
			// String inequality compares text, not references. A null Id differs from "" and is
			// sent as JSON null.
			if (this.Id != Id_DefaultValue)
			{
				h.Add("id", this.Id);
			}
			
			if (this.Position.IsDirty(highcharts))
			{
				h.Add("position", this.Position.ToHashtable(highcharts));
			}
			
			// A custom key is added only when no known option has already used it, so known
			// options always win. CustomFields must not be null.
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

			// Only what an earlier ToHashtable or IsDirty call cached is serialized. Before such a
			// call, or when nothing differs, the result is "" rather than "{}".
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
