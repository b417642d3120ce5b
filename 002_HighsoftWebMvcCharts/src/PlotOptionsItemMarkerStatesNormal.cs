/*
 * Builds the normal-state table for a marker, where animation can be given either as a nested
 * Animation object or as a flag, plus custom fields. The table is cached in h on its first
 * non-empty build, which IsDirty triggers and ToJSON relies on.
 */
using System;
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsItemMarkerStatesNormal : BaseObject
    {
        //
        // Internal helpers
        //

        private Hashtable h = new Hashtable();

        //
        // Constructors
        //

        public PlotOptionsItemMarkerStatesNormal()
        {
            Animation = Animation_DefaultValue = new Animation();
            // AnimationBool defaults to true, so only false or null counts as a change: false
            // writes animation false, while true writes nothing.
            AnimationBool = AnimationBool_DefaultValue = true;
            CustomFields = new Hashtable();
        }

        public Animation Animation { get; set; }
        private Animation Animation_DefaultValue { get; set; }

        public Boolean? AnimationBool { get; set; }
        private Boolean? AnimationBool_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0) {
                return h;
            }

            // animation
            if (this.Animation.IsDirty(highcharts)) {
                // Both branches use the "animation" key. When both are set, the flag form replaces
                // the object.
                this.h.Add("animation", this.Animation.ToHashtable(highcharts));
            }

            // animation
            if (this.AnimationBool != this.AnimationBool_DefaultValue) {
                // The indexer, not Add, is required here, because the object branch above may
                // already hold the key and Add would throw on the duplicate.
                this.h["animation"] = this.AnimationBool;
            }

            // Custom Fields
            if (this.CustomFields.Count > 0) {
                // A custom "animation" entry is skipped whenever either branch above wrote that
                // key.
                foreach (Object key in this.CustomFields.Keys) {
                    if (!this.h.ContainsKey(key)) {
                        this.h.Add(key, this.CustomFields[key]);
                    }
                }
            }

            return this.h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }

            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return (this.ToHashtable(highcharts).Count > 0);
        }
    }
}
