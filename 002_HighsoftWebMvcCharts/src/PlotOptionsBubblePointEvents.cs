/*
 * Builds the point event table from handler strings. Each handler that differs from its empty
 * default is stored under its event name and also passed with that name to highcharts.AddFunction.
 * Custom fields are merged afterwards for keys not yet used. Because the table is cached, a
 * handler is registered only on the first call that yields a non-empty table. The parent's IsDirty
 * call and the ToHashtable call that follows it therefore register each handler once.
 */
#pragma warning disable 109
using Newtonsoft.Json;
using System.Web;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
	/// <summary>
	/// Events
	/// </summary>
	public class PlotOptionsBubblePointEvents : BaseObject
	{
		private Hashtable h = new Hashtable();
		public PlotOptionsBubblePointEvents()
		{
			// All ten handlers default to the empty string, so only a handler string that has been
			// set is emitted. A null handler also differs from "" and is added.
			this.Click = this.Click_DefaultValue = "";
			this.Drag = this.Drag_DefaultValue = "";
			this.DragStart = this.DragStart_DefaultValue = "";
			this.Drop = this.Drop_DefaultValue = "";
			this.MouseOut = this.MouseOut_DefaultValue = "";
			this.MouseOver = this.MouseOver_DefaultValue = "";
			this.Remove = this.Remove_DefaultValue = "";
			this.Select = this.Select_DefaultValue = "";
			this.Unselect = this.Unselect_DefaultValue = "";
			this.Update = this.Update_DefaultValue = "";

			this.CustomFields = new Hashtable();
		}
		public string Click { get; set; }
		private string Click_DefaultValue { get; set; }
		public string Drag { get; set; }
		private string Drag_DefaultValue { get; set; }
		public string DragStart { get; set; }
		private string DragStart_DefaultValue { get; set; }
		public string Drop { get; set; }
		private string Drop_DefaultValue { get; set; }
		public string MouseOut { get; set; }
		private string MouseOut_DefaultValue { get; set; }
		public string MouseOver { get; set; }
		private string MouseOver_DefaultValue { get; set; }
		public string Remove { get; set; }
		private string Remove_DefaultValue { get; set; }
		public string Select { get; set; }
		private string Select_DefaultValue { get; set; }
		public string Unselect { get; set; }
		private string Unselect_DefaultValue { get; set; }
		public string Update { get; set; }
		private string Update_DefaultValue { get; set; }
		public Hashtable CustomFields { get; set; }
		internal override Hashtable ToHashtable(Highcharts highcharts)
		{
			// The highcharts argument is dereferenced only when a handler is set, so a build with
			// no handlers never touches it.
			if (h.Count > 0) return h;

			// Example: Click = "onClick" with the rest left empty gives {"click": "onClick"} and a
			// single AddFunction("click", "onClick") call.
			if (this.Click != this.Click_DefaultValue)
			{
				h.Add("click", this.Click);
				highcharts.AddFunction("click", this.Click);
			}
			if (this.Drag != this.Drag_DefaultValue)
			{
				h.Add("drag", this.Drag);
				highcharts.AddFunction("drag", this.Drag);
			}
			if (this.DragStart != this.DragStart_DefaultValue)
			{
				h.Add("dragStart", this.DragStart);
				highcharts.AddFunction("dragStart", this.DragStart);
			}
			if (this.Drop != this.Drop_DefaultValue)
			{
				h.Add("drop", this.Drop);
				highcharts.AddFunction("drop", this.Drop);
			}
			if (this.MouseOut != this.MouseOut_DefaultValue)
			{
				h.Add("mouseOut", this.MouseOut);
				highcharts.AddFunction("mouseOut", this.MouseOut);
			}
			if (this.MouseOver != this.MouseOver_DefaultValue)
			{
				h.Add("mouseOver", this.MouseOver);
				highcharts.AddFunction("mouseOver", this.MouseOver);
			}
			if (this.Remove != this.Remove_DefaultValue)
			{
				h.Add("remove", this.Remove);
				highcharts.AddFunction("remove", this.Remove);
			}
			if (this.Select != this.Select_DefaultValue)
			{
				h.Add("select", this.Select);
				highcharts.AddFunction("select", this.Select);
			}
			if (this.Unselect != this.Unselect_DefaultValue)
			{
				h.Add("unselect", this.Unselect);
				highcharts.AddFunction("unselect", this.Unselect);
			}
			if (this.Update != this.Update_DefaultValue)
			{
				h.Add("update", this.Update);
				highcharts.AddFunction("update", this.Update);
			}
			// Import from CustumFileds
			if (CustomFields.Count > 0)
			{
				foreach (object key in CustomFields.Keys)
				{
					// A custom field with an event name, such as click, is ignored when that
					// handler is set. It is not passed to AddFunction in any case.
					if (!h.ContainsKey(key))
					{
						h.Add(key, CustomFields[key]);
					}
				}
			}

			return h;
		}
		internal override string ToJSON(Highcharts highcharts)
		{
			// Serializes h as it stands; an empty table gives the empty string rather than {}.
			return h.Count > 0 ? JsonConvert.SerializeObject(h) : "";
		}
		internal override bool IsDirty(Highcharts highcharts)
		{
			return ToHashtable(highcharts).Count > 0;
		}
	}
}
