using System;
using System.Collections;
using Newtonsoft.Json;
using Highsoft.Web.Mvc.Charts;

namespace Highsoft.Web.Mvc.Charts
{
    /// <para>
    /// Options for the corresponding state of the series 
    /// when the state is animated.
    /// </para>
    public class PlotOptionsAreasplineStatesNormal : BaseObject
    {
        /// <summary>
        /// Cached result of ToHashtable; it is not cleared when properties change later.
        /// </summary>
        private Hashtable h = new Hashtable();
        
        public PlotOptionsAreasplineStatesNormal()
        {
            Animation = Animation_DefaultValue = new Animation();
            // Unlike the inactive and select states, the bool default here is true, so only false
            // or null is written.
            AnimationBool = AnimationBool_DefaultValue = true;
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
        /// Animation is written as a nested table when it has changes; AnimationBool is written
        /// when it differs from true. Both use the key "animation".
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0) {
                return h;
            }
            if (Animation.IsDirty(highcharts)) {
                h.Add("animation", Animation.ToHashtable(highcharts));
            }
            if (AnimationBool != AnimationBool_DefaultValue) {
                h["animation"] = AnimationBool;
            }

        
            // For the rest of the custom properties we just put them directly
            // into the resulting hashtable.
            if (CustomFields.Count > 0)
            {
                // Custom keys fill in only what the typed properties did not already write.
                foreach(object k in CustomFields.Keys) {
                    if (!h.ContainsKey(k)) {
                        h.Add(k, CustomFields[k]);
                    }
                }
            }
            return h;
        }
        /// <summary>
        /// Serializes the table cached by ToHashtable, or returns an empty string if the table is
        /// empty.
        /// </summary>
        internal override String ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0) {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
