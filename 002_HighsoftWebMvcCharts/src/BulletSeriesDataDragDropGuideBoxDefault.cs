using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
	/// <summary>
	/// Style of the guide box in its default state. The defaults set below are compared against on
	/// output, and only the differing values are emitted.
	/// </summary>
	public class BulletSeriesDataDragDropGuideBoxDefault : BaseObject
	{
		public BulletSeriesDataDragDropGuideBoxDefault()
		{
			// Each default is stored twice, once as the live value and once as the comparison
			// baseline.
			ClassName = ClassName_DefaultValue = "highcharts-drag-box-default";
			Color = Color_DefaultValue = "rgba(0, 0, 0, 0.1)";
			Cursor = Cursor_DefaultValue = "move";
			LineColor = LineColor_DefaultValue = "#888";
			LineWidth = LineWidth_DefaultValue = 1;
			ZIndex = ZIndex_DefaultValue = 900;
			CustomFields = new Hashtable();
		}

		/// <summary>
		/// ClassName for the default state drag box.
		/// </summary>
		public string ClassName { get; set; }
		private string ClassName_DefaultValue { get; set; }
		/// <summary>
		/// The fill color of the drag guide box.
		/// </summary>
		public string Color { get; set; }
		private string Color_DefaultValue { get; set; }
		/// <summary>
		/// The cursor for the drag box.
		/// </summary>
		public string Cursor { get; set; }
		private string Cursor_DefaultValue { get; set; }
		/// <summary>
		/// The line color of the drag guide box.
		/// </summary>
		public string LineColor { get; set; }
		private string LineColor_DefaultValue { get; set; }
		/// <summary>
		/// The line width for the drag guide box.
		/// </summary>
		public double? LineWidth { get; set; }
		private double? LineWidth_DefaultValue { get; set; }
		/// <summary>
		/// The z index of the drag box.
		/// </summary>
		public double? ZIndex { get; set; }
		private double? ZIndex_DefaultValue { get; set; }

		/// <summary>
		/// Output cache. Once it has entries it is returned as is, so properties set afterwards are
		/// ignored.
		/// </summary>
		Hashtable h = new Hashtable();
		public Hashtable CustomFields { get; set; }

		internal override Hashtable ToHashtable(Highcharts highcharts)
		{
			// Building twice would add duplicate keys to the Hashtable, which throws.
			if (this.h.Count > 0)
				return this.h;

			if (this.ClassName != this.ClassName_DefaultValue) {
				this.h.Add("className", this.ClassName);
			}

			if (this.Color != this.Color_DefaultValue) {
				this.h.Add("color", this.Color);
			}

			if (this.Cursor != this.Cursor_DefaultValue) {
				this.h.Add("cursor", this.Cursor);
			}

			if (this.LineColor != this.LineColor_DefaultValue) {
				this.h.Add("lineColor", this.LineColor);
			}

			// Nullable doubles compare by value, so 1 and 1.0 are equal and are not emitted, while
			// null is emitted.
			if (this.LineWidth != this.LineWidth_DefaultValue) {
				this.h.Add("lineWidth", this.LineWidth);
			}

			if (this.ZIndex != this.ZIndex_DefaultValue) {
				this.h.Add("zIndex", this.ZIndex);
			}

			if (CustomFields.Count > 0)
			{
				foreach (var i in CustomFields.Keys)
				{
					// Custom fields cannot overwrite a key already written from a property.
					if (!h.ContainsKey(i))
						h.Add(i, CustomFields[i]);
				}
			}

			return h;
		}

		/// <summary>
		/// Serializes the cached table only, so it returns an empty string unless ToHashtable ran
		/// first and added something.
		/// </summary>
		internal override string ToJSON(Highcharts highcharts)
		{
			if (this.h.Count > 0)
				return Newtonsoft.Json.JsonConvert.SerializeObject(this.h);
			return "";
		}

		/// <summary>
		/// Building the table fills the cache, and a non-empty table means dirty.
		/// </summary>
		internal override bool IsDirty(Highcharts highcharts)
		{
			if (this.ToHashtable(highcharts).Count > 0)
				return true;
			return false;
		}
	}
}
