namespace Highsoft.Web.Mvc.Charts
{
	using System;
	using System.Collections;
	using Newtonsoft.Json;
	using Newtonsoft.Json.Converters;

	/// <summary>
	/// Events for each single point.
	/// </summary>
	public class ScatterSeriesPointEvents : BaseObject
	{
		/// <summary>
		/// Cached output. Because the early return skips the AddFunction calls, handlers are
		/// registered only on the first non-empty render.
		/// </summary>
		private System.Collections.Hashtable h = new System.Collections.Hashtable();
		
		/// <summary>
		/// Constructor for ScatterSeriesPointEvents with required parameters
		/// </summary>
		public ScatterSeriesPointEvents()
		{
			// Handlers are strings holding script source, and an empty string means "no handler".
			// Only non-empty strings are rendered and registered.
			this.Click = Click_DefaultValue = "";
			this.Drag = Drag_DefaultValue = "";
			this.DragStart = DragStart_DefaultValue = "";
			this.Drop = Drop_DefaultValue = "";
			this.MouseOut = MouseOut_DefaultValue = "";
			this.MouseOver = MouseOver_DefaultValue = "";
			this.Remove = Remove_DefaultValue = "";
			this.Select = Select_DefaultValue = "";
			this.Unselect = Unselect_DefaultValue = "";
			this.Update = Update_DefaultValue = "";
			this.CustomFields = new System.Collections.Hashtable();
		}
		
		/// <summary>
		/// Fires when a point is clicked.
		/// </summary>
		public System.String Click { get; set; }
		private System.String Click_DefaultValue { get; set; }
		
		/// <summary>
		/// Fires while a point is being dragged.
		/// </summary>
		public System.String Drag { get; set; }
		private System.String Drag_DefaultValue { get; set; }
		
		/// <summary>
		/// Fires when starting to drag a point.
		/// </summary>
		public System.String DragStart { get; set; }
		private System.String DragStart_DefaultValue { get; set; }
		
		/// <summary>
		/// Fires when a dragged point is dropped.
		/// </summary>
		public System.String Drop { get; set; }
		private System.String Drop_DefaultValue { get; set; }
		
		/// <summary>
		/// Fires when the mouse leaves the area close to the point.
		/// </summary>
		public System.String MouseOut { get; set; }
		private System.String MouseOut_DefaultValue { get; set; }
		
		/// <summary>
		/// Fires when the mouse enters the area close to the point.
		/// </summary>
		public System.String MouseOver { get; set; }
		private System.String MouseOver_DefaultValue { get; set; }
		
		/// <summary>
		/// Fires when the point is removed.
		/// </summary>
		public System.String Remove { get; set; }
		private System.String Remove_DefaultValue { get; set; }
		
		/// <summary>
		/// Fires when the point is selected.
		/// </summary>
		public System.String Select { get; set; }
		private System.String Select_DefaultValue { get; set; }
		
		/// <summary>
		/// Fires when the point is unselected.
		/// </summary>
		public System.String Unselect { get; set; }
		private System.String Unselect_DefaultValue { get; set; }
		
		/// <summary>
		/// Fires when the point is updated.
		/// </summary>
		public System.String Update { get; set; }
		private System.String Update_DefaultValue { get; set; }
		
		/// <summary>
		/// Custom Highcharts object fields
		/// </summary>
		[JsonIgnore]
		public System.Collections.Hashtable CustomFields { get; set; }
		
		/// <summary>
		/// Render the object to a Hashtable which can be interpreted by Highcharts
		/// </summary>
		internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
		{
			if(h.Count > 0) return h;
			
			// Each changed handler is both placed in the table and passed to
			// highcharts.AddFunction under the same key. Both steps are needed, and they must stay
			// paired and use the same name.
			if(Click != Click_DefaultValue)
			{
				h.Add("click", Click);
				// A null highcharts argument fails here, but only when at least one handler is
				// set.
				highcharts.AddFunction("click", Click);
			}
			
			if(Drag != Drag_DefaultValue)
			{
				h.Add("drag", Drag);
				highcharts.AddFunction("drag", Drag);
			}
			
			if(DragStart != DragStart_DefaultValue)
			{
				h.Add("dragStart", DragStart);
				highcharts.AddFunction("dragStart", DragStart);
			}
			
			if(Drop != Drop_DefaultValue)
			{
				h.Add("drop", Drop);
				highcharts.AddFunction("drop", Drop);
			}
			
			if(MouseOut != MouseOut_DefaultValue)
			{
				h.Add("mouseOut", MouseOut);
				highcharts.AddFunction("mouseOut", MouseOut);
			}
			
			if(MouseOver != MouseOver_DefaultValue)
			{
				h.Add("mouseOver", MouseOver);
				highcharts.AddFunction("mouseOver", MouseOver);
			}
			
			if(Remove != Remove_DefaultValue)
			{
				h.Add("remove", Remove);
				highcharts.AddFunction("remove", Remove);
			}
			
			if(Select != Select_DefaultValue)
			{
				h.Add("select", Select);
				highcharts.AddFunction("select", Select);
			}
			
			if(Unselect != Unselect_DefaultValue)
			{
				h.Add("unselect", Unselect);
				highcharts.AddFunction("unselect", Unselect);
			}
			
			if(Update != Update_DefaultValue)
			{
				h.Add("update", Update);
				highcharts.AddFunction("update", Update);
			}
			
			// Custom fields are merged after the handlers and never replace a handler key. Custom
			// values are not passed to AddFunction.
			if(CustomFields.Count > 0)
			{
				foreach(object key in CustomFields.Keys)
				{
					if(!h.ContainsKey(key))
						h.Add(key, CustomFields[key]);
				}
			}
			return h;
		}
		
		/// <summary>
		/// Render the object to a JSON string
		/// </summary>
		internal override string ToJSON(Highcharts highcharts)
		{
			// This serializes the table holding the handler strings. ToHashtable must have run
			// first.
			if(h.Count > 0) return Newtonsoft.Json.JsonConvert.SerializeObject(h);
			return "";
		}
		
		/// <summary>
		/// Check if the object is dirty and needs to be rendered
		/// </summary>
		internal override bool IsDirty(Highcharts highcharts)
		{
			return ToHashtable(highcharts).Count > 0;
		}
	}
}
