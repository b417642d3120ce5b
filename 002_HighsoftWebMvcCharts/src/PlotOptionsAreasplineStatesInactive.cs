using System;
using System.Collections;
using Newtonsoft.Json;
using Highsoft.Web.Mvc.Charts;

namespace Highsoft.Web.Mvc.Charts
{
    /// <para>
    /// Options for the corresponding state of the series 
    /// when the series is inactive due to hovering another series.
    /// </para>
    public class PlotOptionsAreasplineStatesInactive : BaseObject
    {
        /// <summary>
        /// Holds the built option table; once it has any entry, later calls to ToHashtable return
        /// it unchanged, so later property changes are not picked up.
        /// </summary>
        private Hashtable h = new Hashtable();
        
        /// <summary>
        /// Each property starts equal to its default, so a fresh instance serializes to nothing
        /// unless CustomFields holds entries.
        /// </summary>
        public PlotOptionsAreasplineStatesInactive()
        {
            // Animation and its default are the same instance, so only Animation.IsDirty decides
            // whether "animation" is written.
            Animation = Animation_DefaultValue = new Animation();
            AnimationBool = AnimationBool_DefaultValue = null;
            Enabled = Enabled_DefaultValue = true;
            Opacity = Opacity_DefaultValue = null;
            CustomFields = new Hashtable();
        }

        ///  <summary>
        /// Animation presets for swithing state.
        /// </summary>
        /// <value>Animation<value>
        public Animation Animation
        {
            get;
            set;
        }
        private Animation Animation_DefaultValue
        {
            get;
            set;
        }
        /// <value>True|False</value>
        public Nullable<Boolean> AnimationBool
        {
            get;
            set;
        }
        private Nullable<Boolean> AnimationBool_DefaultValue
        {
            get;
            set;
        }

        ///  <summary>
        /// Enable or disable visual changes such as opacity or 
        /// brightning for inactive points.
        /// </summary>
        /// <value>Boolean</value>
        public Boolean? Enabled
        {
            get;
            set;
        }
        private Boolean? Enabled_DefaultValue
        {
            get;
            set;
        }

        ///  <summary>
        /// Opacity for inactive points and series.
        /// </summary>
        /// <value>Double</value>
        public Double? Opacity
        {
            get;
            set;
        }
        private Double? Opacity_DefaultValue
        {
            get;
            set;
        }

        /// <summary>
        /// For adding in custom properties that are not part of the API.
        /// </summary>
        /// <value>Key/value pairs for custom properties</value>
        public Hashtable CustomFields
        {
            get;
            set;
        }
        /// <summary>
        /// Writes only the keys whose values differ from their defaults. Nullable comparisons are
        /// lifted, so setting Opacity from null to 0.5 writes "opacity", and setting it back to
        /// null writes nothing.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // If the table is already filled, it is reused rather than rebuilt. If every value was
            // still at its default, the table is empty and gets rebuilt on the next call.
            if (h.Count > 0) {
                return h;
            }
            if (Animation.IsDirty(highcharts)) {
                h.Add("animation", Animation.ToHashtable(highcharts));
            }
            if (AnimationBool != AnimationBool_DefaultValue) {
                h["animation"] = AnimationBool;
            }
            if (Enabled != Enabled_DefaultValue) {
                h.Add("enabled", Enabled);
            }
            if (Opacity != Opacity_DefaultValue) {
                h.Add("opacity", Opacity);
            }

        
            // For the rest of the custom properties we just put them directly
            // into the resulting hashtable.
            if (CustomFields.Count > 0)
            {
                // Custom keys never replace a key written above. A custom "opacity" is skipped
                // when Opacity was changed.
                foreach(object k in CustomFields.Keys) {
                    if (!h.ContainsKey(k)) {
                        h.Add(k, CustomFields[k]);
                    }
                }
            }
            return h;
        }
        /// <summary>
        /// Serializes only what ToHashtable has already put into the table. Before that call, or
        /// when nothing differs from the defaults, this returns an empty string.
        /// </summary>
        internal override String ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0) {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }
        /// <summary>
        /// This builds and fills the cached table as a side effect.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
