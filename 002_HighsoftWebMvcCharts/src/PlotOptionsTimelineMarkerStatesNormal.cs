/*
 * Builds the normal state's single "animation" entry, which can come from an Animation object or a
 * boolean, then adds custom keys. The boolean is applied after the object, so it wins whenever it
 * differs from its default.
 */
namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
    using Newtonsoft.Json; 
    public class PlotOptionsTimelineMarkerStatesNormal : BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        public PlotOptionsTimelineMarkerStatesNormal()
        {
            this.Animation_DefaultValue = Animation = new Animation();
            this.AnimationBool_DefaultValue = AnimationBool = true;
            CustomFields = new System.Collections.Hashtable();
        }

        /// <summary>
        /// Animation when returning to 'normal' state after hovering.. Default Value: null
        /// </summary>
        public Animation Animation { get; set; }
        private Animation Animation_DefaultValue { get; set; }
        /// <summary>
        /// Animation when returning to 'normal' state after hovering.. Default Value: true
        /// </summary>
        public bool? AnimationBool { get; set; }
        private bool? AnimationBool_DefaultValue { get; set; }
        // Additional options written to the output unless a named option already uses the key.

        public System.Collections.Hashtable CustomFields { get; set; }

        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
			if (h.Count > 0)
            {
                return h;
            }
   
            // A null Animation makes this call throw.
            if (this.Animation.IsDirty(highcharts))
            {
                this.h.Add("animation", this.Animation.ToHashtable(highcharts));
            }

            // The indexer is used instead of Add so this can overwrite the entry written just
            // above without a duplicate-key exception. Example: AnimationBool = false with a dirty
            // Animation yields {"animation": false}; AnimationBool = null also differs from true
            // and yields {"animation": null}.
            if (this.AnimationBool != this.AnimationBool_DefaultValue)
            {
                this.h["animation"] = this.AnimationBool;
            }

            if (CustomFields.Count > 0)
            {
                // A custom "animation" key is ignored whenever either branch above wrote one.
                foreach (object key in CustomFields.Keys)
                {
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }

            return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return  JsonConvert.SerializeObject(h);
            }
            return "";
            
        }

        /// <summary>
        /// Calling this also fills the cache that ToJSON reads.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }


}

}
