/*
 * Builds the select-state options for an area series as a Hashtable that holds only the settings
 * differing from the defaults captured in the constructor, followed by custom fields. The nested
 * Animation, Halo and Marker objects add their own tables when their IsDirty reports a change.
 * ToHashtable fills the private table h and keeps it once it is non-empty. IsDirty builds through
 * ToHashtable, while ToJSON serializes only what h already holds, so a build must happen first.
 */
using Newtonsoft.Json;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
	public class AreaSeriesStatesSelect: BaseObject
	{
        /// <summary>
        /// Cache of emitted options; once a build leaves it non-empty, later calls return it as is,
        /// so property changes made afterwards are not picked up.
        /// </summary>
        private Hashtable h = new Hashtable();

		public AreaSeriesStatesSelect()
		{
			// Each property starts equal to its private default, which ToHashtable compares
			// against; for Animation, Halo and Marker the default is a fresh child object whose
			// own IsDirty decides whether it is written.
			this.Animation = this.Animation_DefaultValue = new Animation();
			this.AnimationBool = this.AnimationBool_DefaultValue = null;
			this.Enabled = this.Enabled_DefaultValue = true;
			this.Halo = this.Halo_DefaultValue = new AreaSeriesStatesSelectHalo();
			this.LineWidth = this.LineWidth_DefaultValue = null;
			this.LineWidthPlus = this.LineWidthPlus_DefaultValue = 1;
			this.Marker = this.Marker_DefaultValue = new AreaSeriesStatesSelectMarker();
			this.CustomFields = new Hashtable();
		}

		/// <summary>
		/// Set or get animation
		/// </summary>
		public Animation Animation { get; set; }
		private Animation Animation_DefaultValue { get; set; }
		/// <summary>
		/// Set or get animation
		/// </summary>
		public bool? AnimationBool { get; set; }
		private bool? AnimationBool_DefaultValue { get; set; }
		/// <summary>
		/// Set or get enabled
		/// </summary>
		public bool? Enabled { get; set; }
		private bool? Enabled_DefaultValue { get; set; }
		/// <summary>
		/// Set or get halo
		/// </summary>
		public AreaSeriesStatesSelectHalo Halo { get; set; }
		private AreaSeriesStatesSelectHalo Halo_DefaultValue { get; set; }
		/// <summary>
		/// Set or get lineWidth
		/// </summary>
		public double? LineWidth { get; set; }
		private double? LineWidth_DefaultValue { get; set; }
		/// <summary>
		/// Set or get lineWidthPlus
		/// </summary>
		public double? LineWidthPlus { get; set; }
		private double? LineWidthPlus_DefaultValue { get; set; }
		/// <summary>
		/// Set or get marker
		/// </summary>
		public AreaSeriesStatesSelectMarker Marker { get; set; }
		private AreaSeriesStatesSelectMarker Marker_DefaultValue { get; set; }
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
			// Animation and AnimationBool share the "animation" key, so setting both makes
			// AnimationBool replace Animation.
			if(this.Animation.IsDirty(highcharts)) {
				h.Add("animation", this.Animation.ToHashtable(highcharts));
			}

			if(this.AnimationBool != this.AnimationBool_DefaultValue) {
				h["animation"] = this.AnimationBool;
			}

			// Enabled defaults to true, so only false or null is emitted; e.g. Enabled = false
			// yields "enabled": false.
			if(this.Enabled != this.Enabled_DefaultValue) {
				h.Add("enabled", this.Enabled);
			}

			// IsDirty on the child builds and caches the child's table, so the ToHashtable call
			// that follows returns that same table.
			if(this.Halo.IsDirty(highcharts)) {
				h.Add("halo", this.Halo.ToHashtable(highcharts));
			}

			if(this.LineWidth != this.LineWidth_DefaultValue) {
				h.Add("lineWidth", this.LineWidth);
			}

			if(this.LineWidthPlus != this.LineWidthPlus_DefaultValue) {
				h.Add("lineWidthPlus", this.LineWidthPlus);
			}

			if(this.Marker.IsDirty(highcharts)) {
				h.Add("marker", this.Marker.ToHashtable(highcharts));
			}

            if (CustomFields.Count > 0)
            {
                foreach (var entry in CustomFields.Keys)
                {
                    // Built-in keys take precedence: a custom field whose key was already added
                    // above is skipped, so it neither overwrites the value nor makes Add throw.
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
