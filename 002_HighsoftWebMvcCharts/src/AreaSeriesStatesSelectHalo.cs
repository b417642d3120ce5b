/*
 * Represents the halo around a selected area-series point and converts it into a Hashtable that
 * contains only the attributes, opacity and size values differing from their constructor defaults,
 * with custom fields merged after them. ToHashtable caches its result in h, IsDirty reports
 * whether that table is non-empty, and ToJSON serializes h without building it.
 */
using Newtonsoft.Json;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
	public class AreaSeriesStatesSelectHalo: BaseObject
	{
        private Hashtable h = new Hashtable();

		public AreaSeriesStatesSelectHalo()
		{
			this.Attributes = this.Attributes_DefaultValue = null;
			this.Opacity = this.Opacity_DefaultValue = null;
			this.Size = this.Size_DefaultValue = 10;
			this.CustomFields = new Hashtable();
		}

		/// <summary>
		/// Set or get attributes
		/// </summary>
		public object Attributes { get; set; }
		private object Attributes_DefaultValue { get; set; }
		/// <summary>
		/// Set or get opacity
		/// </summary>
		public double? Opacity { get; set; }
		private double? Opacity_DefaultValue { get; set; }
		/// <summary>
		/// Set or get size
		/// </summary>
		public double? Size { get; set; }
		private double? Size_DefaultValue { get; set; }
        /// <summary>
        /// A table of custom fields
        /// </summary>
        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if(h.Count > 0)
            {
                return h;
            }
			// Attributes is typed object, so != compares references against the null default, and
			// any non-null object, even an empty one, is emitted.
			if(this.Attributes != this.Attributes_DefaultValue) {
				h.Add("attributes", this.Attributes);
			}

			if(this.Opacity != this.Opacity_DefaultValue) {
				h.Add("opacity", this.Opacity);
			}

			// Size defaults to 10; setting Size = 12 produces "size": 12, while setting it back to
			// 10 before the first build produces nothing.
			if(this.Size != this.Size_DefaultValue) {
				h.Add("size", this.Size);
			}

            if (CustomFields.Count > 0)
            {
                foreach (var entry in CustomFields.Keys)
                {
                    if (!h.ContainsKey(entry))
                        h.Add(entry, CustomFields[entry]);
                }
            }
			return h;
        }
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            else
            {
                return "";
            }
        }
        internal override bool IsDirty(Highcharts highcharts)
        {
            var hash = ToHashtable(highcharts);
            return hash.Count > 0;
        }
    }
}
