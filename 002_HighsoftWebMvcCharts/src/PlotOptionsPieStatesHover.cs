/*
 * Describes hover options: an Animation object or a bool in its place, Brightness, Enabled and a
 * nested Halo. Each is put into a Hashtable only when it differs from its starting value or, for
 * nested objects, when it reports IsDirty. Animation and AnimationBool share the single
 * "animation" key, and the bool takes precedence. The first non-empty table is cached in h, and
 * ToJSON serializes only that cache.
 */
using System.Collections;
using System.Web;
using Newtonsoft.Json;
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsPieStatesHover : BaseObject
    {
        private Hashtable h = new Hashtable();

        public PlotOptionsPieStatesHover()
        {
            this.Animation = PlotOptionsPieStatesHover_Animation_DefaultValue = new Animation(); 
            // AnimationBool and Brightness start as null, so assigning any value, including false
            // or 0, makes it appear in the output.
            this.AnimationBool = PlotOptionsPieStatesHover_AnimationBool_DefaultValue = null; 
            this.Brightness = PlotOptionsPieStatesHover_Brightness_DefaultValue = null; 
            this.Enabled = PlotOptionsPieStatesHover_Enabled_DefaultValue = true; 
            this.Halo = PlotOptionsPieStatesHover_Halo_DefaultValue = new PlotOptionsPieStatesHoverHalo(); 
            CustomFields = new Hashtable();
        }

        public Animation Animation
        {
            get;
            set;
        }

        private Animation PlotOptionsPieStatesHover_Animation_DefaultValue
        {
            get;
            set;
        }
        public bool? AnimationBool
        {
            get;
            set;
        }

        private bool? PlotOptionsPieStatesHover_AnimationBool_DefaultValue
        {
            get;
            set;
        }
        public double? Brightness
        {
            get;
            set;
        }

        private double? PlotOptionsPieStatesHover_Brightness_DefaultValue
        {
            get;
            set;
        }
        public bool? Enabled
        {
            get;
            set;
        }

        private bool? PlotOptionsPieStatesHover_Enabled_DefaultValue
        {
            get;
            set;
        }
        public PlotOptionsPieStatesHoverHalo Halo
        {
            get;
            set;
        }

        private PlotOptionsPieStatesHoverHalo PlotOptionsPieStatesHover_Halo_DefaultValue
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
                // This Add must stay before the indexer write below: in the reverse order, Add
                // would throw an ArgumentException on the duplicate "animation" key.
                h.Add("animation", this.Animation.ToHashtable(highcharts));
            }
            if (this.AnimationBool != this.PlotOptionsPieStatesHover_AnimationBool_DefaultValue)
            {
                // The indexer overwrites any nested animation table; for example a dirty Animation
                // plus AnimationBool = false emits "animation": false.
                h["animation"] = this.AnimationBool;
            }
            if (this.Brightness != this.PlotOptionsPieStatesHover_Brightness_DefaultValue)
            {
                h.Add("brightness", this.Brightness);
            }
            // Enabled starts as true, so only false or null is written.
            if (this.Enabled != this.PlotOptionsPieStatesHover_Enabled_DefaultValue)
            {
                h.Add("enabled", this.Enabled);
            }
            // Halo must be non-null; its table is nested under "halo" only when it has entries.
            if (this.Halo.IsDirty(highcharts))
            {
                h.Add("halo", this.Halo.ToHashtable(highcharts));
            }

            // Custom entries fill only unused keys, so a custom "animation" cannot override either
            // animation form once one was written.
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
