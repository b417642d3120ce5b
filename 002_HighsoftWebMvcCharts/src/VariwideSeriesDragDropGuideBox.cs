using System;
using System.Collections;
namespace Highsoft.Web.Mvc.Charts
{
	/// <summary>
	/// Wrapper that holds the default guide box style. It is emitted only when its nested default
	/// object carries a change.
	/// </summary>
	public class VariwideSeriesDragDropGuideBox:BaseObject
	{
		private Hashtable h =  new Hashtable();


		/// <summary>
		/// <p>The default options for the dragging guide boxes. Individual styles can be further set for handles (the small draggable shapes), either in the point.dragDrop.guideBox (abstract) object for individual points, or here:</p>
		/// <pre class="highcharts"><code>series: {
		///   dragDrop: {
		///     guideBox: {
		///       default: {
		///         dragHandle: {
		///           borderHeight: 20,
		///           borderWidth: 10,
		///           color: '#ffffff',
		///           pathFormatter: function (x, y, w, h) {
		///             return [
		///               ['M', x - w / 2 - 0.5, y - h / 2 - 0.5],
		///               ['L', x - w / 2 - 0.5, y + h / 2 + 0.5],
		///               ['L', x + w / 2 + 0.5, y + h / 2 + 0.5],
		///               ['L', x + w / 2 + 0.5, y - h / 2 - 0.5]
		///             ];
		///           }
		///         }
		///       }
		///     }
		///   }
		/// }
		/// </code></pre>
		/// </summary>
		public VariwideSeriesDragDropGuideBoxDefault Default { get; set; }
		private VariwideSeriesDragDropGuideBoxDefault Default_DefaultValue { get; set; }


		/// <summary>
		/// @exclude
		/// </summary>
		public Hashtable CustomFields { get; set; }

		/// <summary>
		/// The nested object is created here so that it is never null when ToHashtable calls
		/// IsDirty on it.
		/// </summary>
		public VariwideSeriesDragDropGuideBox()
		{
			this.Default = this.Default_DefaultValue = new VariwideSeriesDragDropGuideBoxDefault();
			this.CustomFields = new Hashtable();
		}

		/// <summary>
		/// The first non-empty table is cached and returned on every later call. A table that stays
		/// empty is rebuilt each time.
		/// </summary>
		internal override Hashtable ToHashtable(Highcharts highcharts)
		{
			if(h.Count > 0){
				return h;
			}

			// An untouched nested object adds no "default" key, so an unchanged guide box
			// serializes to nothing.
			if(this.Default.IsDirty(highcharts)) {
				h.Add("default", this.Default.ToHashtable(highcharts));
			}

			//Add remaining custom fields
			if(CustomFields.Count > 0) {
				// Keys must be strings. An existing "default" entry takes priority over a custom
				// field with that name.
				foreach (String key in this.CustomFields.Keys) {
					if(!h.ContainsKey(key)) {
						h.Add(key, this.CustomFields[key]);
					}
				}
			}

			return h;
		}

		/// <summary>
		/// Depends on an earlier ToHashtable or IsDirty call. Otherwise it returns an empty string.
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
