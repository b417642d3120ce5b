using Newtonsoft.Json;
using System;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Options for the normal state.
    ///
    /// </summary>
    public class Pyramid3dSeriesStatesNormal : BaseObject
    {
        /// <summary>
        /// Cache of exported settings. It is returned unchanged once filled.
        /// </summary>
        private Hashtable h = new Hashtable();
        public Pyramid3dSeriesStatesNormal()
        {
            Animation = Animation_DefaultValue = new Animation();
            bool? bnAnimation;
            // Unlike the hover and inactive states, the bool? default here is true. Only false or
            // null is exported.
            bnAnimation = true;
            this.AnimationBool_DefaultValue = bnAnimation;
            AnimationBool = bnAnimation;
            CustomFields = new Hashtable();
        }

        /// <summary>
        /// Animation setting for the normal state.
        /// </summary>
        public Animation Animation { get; set; }
        private Animation Animation_DefaultValue { get; set; }

        /// <summary>
        /// Animation setting for the normal state.
        /// </summary>
        public bool? AnimationBool { get; set; }
        private bool? AnimationBool_DefaultValue { get; set; }

        /// <summary>
        /// Allows user to set arbitrary Hashtable structures and export them
        /// to chart configuration. <br /><br />Returned result will be merged
        /// with other chart widget objects.<br /><br />To create proper,
        /// Javascript-like properties structure - due to custom fields with
        /// different set among many CWOs, use nested Hashtables:<code>
        /// SampleWidgetObject obj = new SampleWidgetObject();<br /> Hashtable
        /// structure = new Hashtable();<br /> Hashtable buttons= new
        /// Hashtable();<br /> Hashtable enabled = new Hashtable();<br />
        /// buttons.Add("enabled", enabled);<br /> structure.Add("buttons",
        /// buttons);<br /><br />obj.CustomFields = structure;</code>
        /// Produces:<code>structure : { navigation : { buttonOptions :
        /// {enabled : false}}}</code>
        /// </summary>
        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Emits the object form of animation when it is dirty and the bool form when it differs
        /// from true, then custom fields.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return this.h;
            }

            if (this.Animation.IsDirty(highcharts))
            {
                this.h.Add("animation", this.Animation.ToHashtable(highcharts));
            }

            bool? bnAnimation = this.AnimationBool;
            var bnAnimationDefault = this.AnimationBool_DefaultValue;
            // Under lifted equality, both false and null differ from true and are written as
            // "animation".
            if (!(bnAnimation == bnAnimationDefault))
            {
                this.h["animation"] = this.AnimationBool;
            }


            // A custom "animation" is skipped when a typed form was already written.
            if (this.CustomFields.Count > 0)
            {
                foreach (object cField in this.CustomFields.Keys)
                {
                    if (!h.ContainsKey(cField))
                    {
                        h.Add(cField, this.CustomFields[cField]);
                    }
                }
            }


            return h;
        }

        /// <summary>
        /// Serializes the cache only. It returns an empty string before ToHashtable has run.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            return h.Count <= 0 ? "" : JsonConvert.SerializeObject(h);
        }

        /// <summary>
        /// States exports "normal" only when this returns true.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            var h = this.ToHashtable(highcharts);
            return h.Count > 0;
        }
    }
}
