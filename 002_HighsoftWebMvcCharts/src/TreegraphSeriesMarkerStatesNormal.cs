using Highsoft.Web.Mvc.Charts;
using Newtonsoft.Json;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Options for the point markers of line-like series in normal state.
    /// </summary>
    public class TreegraphSeriesMarkerStatesNormal : BaseObject
    {
        /// <summary>
        /// Cache of the emitted options. Once it holds any entry it is returned as is, so later
        /// property changes are not picked up.
        /// </summary>
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Animation options for the marker while hovering. Only used when marker
        /// states are enabled.
        /// </summary>
        public Animation Animation { get; set; }
        private Animation Animation_DefaultValue { get; set; }
         /// <summary>
        /// Animation when hovering over the marker.
        /// </summary>
        public bool? AnimationBool { get; set; }
        private bool? AnimationBool_DefaultValue { get; set; }
         /// <summary>
        /// Adds the ability to include any field in the
        /// TreegraphSeriesMarkerStatesNormal config, even if it is not a predefined
        /// part of the standard Highcharts API. This can be used to define module
        /// or third party plugin properties.
        /// </summary>
        public Hashtable CustomFields { get; set; }

		public TreegraphSeriesMarkerStatesNormal()
		{
            this.Animation = Animation_DefaultValue = new Animation();
            // AnimationBool defaults to true, so only false or null is emitted. For example, false
            // gives {"animation":false}.
            this.AnimationBool = AnimationBool_DefaultValue = true;
            this.CustomFields = new Hashtable();
		}

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
                return h;
            // Both branches write the "animation" key. If Animation reports dirty and
            // AnimationBool also differs from true, AnimationBool takes precedence.
            if (Animation.IsDirty(highcharts))
                h.Add("animation", Animation.ToHashtable(highcharts));
            if (AnimationBool != AnimationBool_DefaultValue)
                h["animation"] = this.AnimationBool;
            // Typed properties win over custom fields with the same key.
            if (CustomFields.Count > 0)
            {
                foreach (object key in this.CustomFields.Keys)
                {
                    if (!this.h.ContainsKey(key))
                    {
                        this.h.Add(key, this.CustomFields[key]);
                    }
                }
            }
            return this.h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            // Returns JSON only after ToHashtable or IsDirty has filled the cache; otherwise it
            // returns an empty string.
            if (h.Count > 0)
                return JsonConvert.SerializeObject(ToHashtable(highcharts));
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
