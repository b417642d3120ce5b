/*
 * Builds the inactive-state options: an Animation object or a bool sharing the "animation" key,
 * plus Enabled and Opacity. The scalars are added to a Hashtable only when they depart from their
 * starting values, and the object only when it reports IsDirty. CustomFields then fill the
 * remaining keys. The table is cached in h once it is non-empty, and ToJSON serializes only that
 * cache, so ToHashtable or IsDirty has to be called first.
 */
using System.Collections;
using System.Web;
using Newtonsoft.Json;
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsPieStatesInactive : BaseObject
    {
        private Hashtable h = new Hashtable();

        public PlotOptionsPieStatesInactive()
        {
            // Animation must stay non-null because ToHashtable calls IsDirty on it
            // unconditionally.
            this.Animation = PlotOptionsPieStatesInactive_Animation_DefaultValue = new Animation(); 
            this.AnimationBool = PlotOptionsPieStatesInactive_AnimationBool_DefaultValue = null; 
            this.Enabled = PlotOptionsPieStatesInactive_Enabled_DefaultValue = true; 
            this.Opacity = PlotOptionsPieStatesInactive_Opacity_DefaultValue = null; 
            CustomFields = new Hashtable();
        }

        public Animation Animation
        {
            get;
            set;
        }

        private Animation PlotOptionsPieStatesInactive_Animation_DefaultValue
        {
            get;
            set;
        }
        public bool? AnimationBool
        {
            get;
            set;
        }

        private bool? PlotOptionsPieStatesInactive_AnimationBool_DefaultValue
        {
            get;
            set;
        }
        public bool? Enabled
        {
            get;
            set;
        }

        private bool? PlotOptionsPieStatesInactive_Enabled_DefaultValue
        {
            get;
            set;
        }
        public double? Opacity
        {
            get;
            set;
        }

        private double? PlotOptionsPieStatesInactive_Opacity_DefaultValue
        {
            get;
            set;
        }
        public Hashtable CustomFields { get; set; }
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return this.h;
            }
            if (this.Animation.IsDirty(highcharts))
            {
                h.Add("animation", this.Animation.ToHashtable(highcharts));
            }
            if (this.AnimationBool != this.PlotOptionsPieStatesInactive_AnimationBool_DefaultValue)
            {
                // Uses the indexer, not Add, because the Animation table may already occupy
                // "animation"; the bool replaces it, so AnimationBool = true emits "animation":
                // true even when Animation was dirty.
                h["animation"] = this.AnimationBool;
            }
            // Only false or null for Enabled reaches the output, since true is the baseline.
            if (this.Enabled != this.PlotOptionsPieStatesInactive_Enabled_DefaultValue)
            {
                h.Add("enabled", this.Enabled);
            }
            // Opacity starts as null, so 0.4 or even 0 adds an "opacity" entry.
            if (this.Opacity != this.PlotOptionsPieStatesInactive_Opacity_DefaultValue)
            {
                h.Add("opacity", this.Opacity);
            }

            // Custom entries never overwrite typed keys, because they are checked with ContainsKey
            // after all the typed values are in.
            if (this.CustomFields.Count > 0)
            {
                foreach (var item in this.CustomFields.Keys)
                {
                    if (!this.h.ContainsKey(item))
                    {
                        h.Add(item, this.CustomFields[item]);
                    }
                }
            }

            return this.h;

        }

        internal override string ToJSON(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return JsonConvert.SerializeObject(this.h);
            }
            return "";
        }
        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }



    }
}
