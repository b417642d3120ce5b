/*
 * Builds the cached option table for the normal marker state of an areaspline series, which
 * carries only an animation setting and any CustomFields entries. The nested Animation object is
 * included when it reports IsDirty, and the AnimationBool flag, whose default is true, can replace
 * it.
 */
using Newtonsoft.Json;
using System;
using Newtonsoft.Json.Converters;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    #nullable enable

    public class AreasplineSeriesMarkerStatesNormal : BaseObject  {
        private Hashtable h = new Hashtable();

        
        public Animation Animation { get; set; }
        
        private Animation Animation_DefaultValue { get; set; }
        public Nullable<bool> AnimationBool { get; set; }
        
        private Nullable<bool> AnimationBool_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }

        public AreasplineSeriesMarkerStatesNormal() {
            this.Animation = this.Animation_DefaultValue = new Animation();
AnimationBool = AnimationBool_DefaultValue = true;
            CustomFields = new Hashtable();
        }

        internal override Hashtable ToHashtable(Highcharts highcharts) {
            if (h.Count > 0) {
                return h;
            }

            if (this.Animation.IsDirty(highcharts)) {
                h.Add("animation", this.Animation.ToHashtable(highcharts));
            }

            // Only AnimationBool = false or null differs from the default of true, and either
            // value overwrites any nested animation table; for example, AnimationBool = false
            // yields "animation": false.
            if (AnimationBool != AnimationBool_DefaultValue) {
                h["animation"] = AnimationBool;
            }

                foreach (var customField in CustomFields.Keys)
                {
                    if (!h.ContainsKey(customField))
                    {
                        h.Add(customField, CustomFields[customField]);
                    }
                }


            return h;
        }

        /// <summary>
        /// Serializes only the table cached by an earlier ToHashtable or IsDirty call, and returns
        /// an empty string before that.
        /// </summary>
        internal override string ToJSON( Highcharts highcharts ) {
            if (h.Count > 0) {
                return JsonConvert.SerializeObject ( h ) ;
            }
            return "";
        }

        internal override bool IsDirty( Highcharts highcharts ) {
            return ToHashtable(highcharts).Count > 0;
        }
    }
    #nullable disable
}
