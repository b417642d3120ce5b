using System.Collections;
using Newtonsoft.Json;
			
namespace Highsoft.Web.Mvc.Charts
{
	/// <summary>
	/// Events for the pictorial chart.
	/// </summary>
	public class PictorialSeriesEvents : BaseObject {

		/// <summary>
		/// Cached after the first non-empty conversion, so a handler added later is not emitted.
		/// </summary>
		private Hashtable h = new Hashtable();

		/**
		 * <summary>Constructor.</summary>
		 */
		public PictorialSeriesEvents()
		{
			// An empty string means no handler; each non-empty string is written out as a
			// JavaScript function body.
			this.AfterAnimate = this.AfterAnimate_DefaultValue = "";
			this.CheckboxClick = this.CheckboxClick_DefaultValue = "";
			this.Click = this.Click_DefaultValue = "";
			this.Hide = this.Hide_DefaultValue = "";
			this.LegendItemClick = this.LegendItemClick_DefaultValue = "";
			this.MouseOut = this.MouseOut_DefaultValue = "";
			this.MouseOver = this.MouseOver_DefaultValue = "";
			this.Show = this.Show_DefaultValue = "";
			this.CustomFields = new Hashtable();
		}

		/// <summary>Fires when the initial series animation is finished.</summary>
		public string AfterAnimate { get; set; }
		private string AfterAnimate_DefaultValue { get; set; }
		/// <summary>Fires when the checkbox next to the series&apos; name in the legend is toggled.</summary>
		public string CheckboxClick { get; set; }
		private string CheckboxClick_DefaultValue { get; set; }
		/// <summary>Fires when the series is clicked. One parameter,  event , is passed to the function, containing common event information.</summary>
		public string Click { get; set; }
		private string Click_DefaultValue { get; set; }
		/// <summary>Fires when the series is hidden.</summary>
		public string Hide { get; set; }
		private string Hide_DefaultValue { get; set; }
		/// <summary>Fires when the legend item is clicked. The  event  parameter is passed to the function, containing common event information. ALLOWED VALUES! false</summary>
		public string LegendItemClick { get; set; }
		private string LegendItemClick_DefaultValue { get; set; }
		/// <summary>Fires when the mouse leaves the area close to the series. Requires that the  id  is set on the series. One parameter, event, is passed to the function, containing common event information.</summary>
		public string MouseOut { get; set; }
		private string MouseOut_DefaultValue { get; set; }
		/// <summary>Fires when the mouse enters the area close to the series. Requires that the  id  is set on the series. One parameter, event, is passed to the function, containing common event information.</summary>
		public string MouseOver { get; set; }
		private string MouseOver_DefaultValue { get; set; }
		/// <summary>Fires when the series is shown after being hidden.</summary>
		public string Show { get; set; }
		private string Show_DefaultValue { get; set; }

		/**
		 * <summary>Support for custom properties. Used by Create(Options) where there
		 * are serial custom properties for the same base object</summary>
		 */
		public Hashtable CustomFields { get; set; }

		/**
		 * <summary>Converts object to Hashtable for JSON conversion.</summary>
		 */
		internal override Hashtable ToHashtable(Highcharts highcharts) {
			if (this.h.Count > 0) {
				return this.h;
			}
			// Each handler is stored under its event key and also registered through AddFunction,
			// so the script text is emitted as code instead of a quoted string.
			if (this.AfterAnimate != this.AfterAnimate_DefaultValue) {
				h.Add("afterAnimate", this.AfterAnimate);
				highcharts.AddFunction("afterAnimate", this.AfterAnimate);
			}
			if (this.CheckboxClick != this.CheckboxClick_DefaultValue) {
				h.Add("checkboxClick", this.CheckboxClick);
				highcharts.AddFunction("checkboxClick", this.CheckboxClick);
			}
			if (this.Click != this.Click_DefaultValue) {
				h.Add("click", this.Click);
				highcharts.AddFunction("click", this.Click);
			}
			if (this.Hide != this.Hide_DefaultValue) {
				h.Add("hide", this.Hide);
				highcharts.AddFunction("hide", this.Hide);
			}
			// Although the summary allows false, this property is a string, so "false" is also
			// registered as a function rather than written as a JSON boolean.
			if (this.LegendItemClick != this.LegendItemClick_DefaultValue) {
				h.Add("legendItemClick", this.LegendItemClick);
				highcharts.AddFunction("legendItemClick", this.LegendItemClick);
			}
			if (this.MouseOut != this.MouseOut_DefaultValue) {
				h.Add("mouseOut", this.MouseOut);
				highcharts.AddFunction("mouseOut", this.MouseOut);
			}
			if (this.MouseOver != this.MouseOver_DefaultValue) {
				h.Add("mouseOver", this.MouseOver);
				highcharts.AddFunction("mouseOver", this.MouseOver);
			}
			if (this.Show != this.Show_DefaultValue) {
				h.Add("show", this.Show);
				highcharts.AddFunction("show", this.Show);
			}
			// Custom keys are added only where no event handler already uses that name.
			if (CustomFields.Count > 0) {
				foreach (object key in CustomFields.Keys) {
					if (!this.h.ContainsKey(key)) { this.h.Add(key, this.CustomFields[key]); }
				}
			}
			return this.h;
		}

		/**
		 * <summary>Converts object to JSON.</summary>
		 */
		internal override string ToJSON(Highcharts highcharts) {
			// Returns "" when no handler or custom field was cached by an earlier ToHashtable
			// call.
			if (this.h.Count > 0) {
				return JsonConvert.SerializeObject(this.h);
			}
			return "";
		}

		/**
		 * <summary>Check if this object has changes.</summary>
		 */
		internal override bool IsDirty(Highcharts highcharts) {
			// Builds the table and caches it, which registers any handler functions with the chart
			// as a side effect.
			return (this.ToHashtable(highcharts).Count > 0);
		}
	}
}
