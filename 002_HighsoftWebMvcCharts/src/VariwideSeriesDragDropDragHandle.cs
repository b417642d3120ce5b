using System;
using System.Collections;
namespace Highsoft.Web.Mvc.Charts
{
	/// <summary>
	/// Look of the drag handles. A property is emitted only when it differs from the defaults
	/// below.
	/// </summary>
	public class VariwideSeriesDragDropDragHandle:BaseObject
	{
		private Hashtable h =  new Hashtable();


		/// <summary>
		/// <p>SVG class name of the shape used for the handle.</p>
		/// </summary>
		public string ClassName { get; set; }
		private string ClassName_DefaultValue { get; set; }


		/// <summary>
		/// <p>Fill color of the drag handles.</p>
		/// </summary>
		public string Color { get; set; }
		private string Color_DefaultValue { get; set; }


		/// <summary>
		/// <p>Stroke for the <a href="#series.variwide.dragDrop.dragHandle.pathFormatter">handle path</a>.</p>
		/// </summary>
		public string LineColor { get; set; }
		private string LineColor_DefaultValue { get; set; }


		/// <summary>
		/// <p>Stroke width for the <a href="#series.variwide.dragDrop.dragHandle.pathFormatter">handle path</a>.</p>
		/// </summary>
		public double? LineWidth { get; set; }
		private double? LineWidth_DefaultValue { get; set; }


		/// <summary>
		/// <p>The mimimum Z index for the drag handles.</p>
		/// </summary>
		public double? ZIndex { get; set; }
		private double? ZIndex_DefaultValue { get; set; }


		/// <summary>
		/// @exclude
		/// </summary>
		public Hashtable CustomFields { get; set; }

		/// <summary>
		/// The defaults mirror the chart's own handle styling, so leaving them untouched keeps the
		/// output empty.
		/// </summary>
		public VariwideSeriesDragDropDragHandle()
		{
			this.ClassName_DefaultValue = this.ClassName = "highcharts-drag-handle";
			this.Color_DefaultValue = this.Color = "#fff";
			this.LineColor_DefaultValue = this.LineColor = "rgba(0, 0, 0, 0.6)";
			this.LineWidth_DefaultValue = this.LineWidth = 1;
			this.ZIndex_DefaultValue = this.ZIndex = 901;
			this.CustomFields = new Hashtable();
		}

		/// <summary>
		/// Same caching rule as the other option objects: the first non-empty result is returned
		/// from then on, and later edits are ignored.
		/// </summary>
		internal override Hashtable ToHashtable(Highcharts highcharts)
		{
			if(h.Count > 0){
				return h;
			}

			// Strings are compared by value. Assigning the same text as the default emits nothing,
			// but null is emitted.
			if(this.ClassName != this.ClassName_DefaultValue) {
				h.Add("className", this.ClassName);
			}

			if(this.Color != this.Color_DefaultValue) {
				h.Add("color", this.Color);
			}

			if(this.LineColor != this.LineColor_DefaultValue) {
				h.Add("lineColor", this.LineColor);
			}

			if(this.LineWidth != this.LineWidth_DefaultValue) {
				h.Add("lineWidth", this.LineWidth);
			}

			if(this.ZIndex != this.ZIndex_DefaultValue) {
				h.Add("zIndex", this.ZIndex);
			}

			//Add remaining custom fields
			if(CustomFields.Count > 0) {
				// Keys must be strings. A custom field with the same key as an emitted option is
				// dropped.
				foreach (String key in this.CustomFields.Keys) {
					if(!h.ContainsKey(key)) {
						h.Add(key, this.CustomFields[key]);
					}
				}
			}

			return h;
		}

		/// <summary>
		/// Returns an empty string unless ToHashtable or IsDirty has already filled the cache.
		/// </summary>
		internal override string ToJSON(Highcharts highcharts)
		{
			if(h.Count > 0) {
				return Newtonsoft.Json.JsonConvert.SerializeObject(h);
			}
			return "";
		}

		internal override bool IsDirty(Highcharts highcharts)
		{
			return ToHashtable(highcharts).Count > 0;
		}
	}
}
