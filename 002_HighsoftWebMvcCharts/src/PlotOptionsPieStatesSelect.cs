/*
 * Builds the select-state options: Animation or AnimationBool under one "animation" key, Enabled,
 * LineWidth and LineWidthPlus, and nested Halo and Marker objects. Scalars are written when they
 * differ from the private baseline captured in the constructor, and nested objects when their
 * IsDirty reports entries. CustomFields supply any further keys. The finished table is cached in
 * h, and ToJSON serializes it only after ToHashtable or IsDirty has run.
 */
using System.Collections;
using System.Web;
using Newtonsoft.Json;
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsPieStatesSelect : BaseObject
    {
        private Hashtable h = new Hashtable();

        public PlotOptionsPieStatesSelect()
        {
            // Animation, Halo and Marker start as empty instances and must remain non-null, since
            // ToHashtable calls IsDirty on each without a check.
            this.Animation = PlotOptionsPieStatesSelect_Animation_DefaultValue = new Animation(); 
            this.AnimationBool = PlotOptionsPieStatesSelect_AnimationBool_DefaultValue = null; 
            this.Enabled = PlotOptionsPieStatesSelect_Enabled_DefaultValue = true; 
            this.Halo = PlotOptionsPieStatesSelect_Halo_DefaultValue = new PlotOptionsPieStatesSelectHalo(); 
            this.LineWidth = PlotOptionsPieStatesSelect_LineWidth_DefaultValue = null; 
            this.LineWidthPlus = PlotOptionsPieStatesSelect_LineWidthPlus_DefaultValue = 1; 
            this.Marker = PlotOptionsPieStatesSelect_Marker_DefaultValue = new PlotOptionsPieStatesSelectMarker(); 
            CustomFields = new Hashtable();
        }

        public Animation Animation
        {
            get;
            set;
        }

        private Animation PlotOptionsPieStatesSelect_Animation_DefaultValue
        {
            get;
            set;
        }
        public bool? AnimationBool
        {
            get;
            set;
        }

        private bool? PlotOptionsPieStatesSelect_AnimationBool_DefaultValue
        {
            get;
            set;
        }
        public bool? Enabled
        {
            get;
            set;
        }

        private bool? PlotOptionsPieStatesSelect_Enabled_DefaultValue
        {
            get;
            set;
        }
        public PlotOptionsPieStatesSelectHalo Halo
        {
            get;
            set;
        }

        private PlotOptionsPieStatesSelectHalo PlotOptionsPieStatesSelect_Halo_DefaultValue
        {
            get;
            set;
        }
        public double? LineWidth
        {
            get;
            set;
        }

        private double? PlotOptionsPieStatesSelect_LineWidth_DefaultValue
        {
            get;
            set;
        }
        public double? LineWidthPlus
        {
            get;
            set;
        }

        private double? PlotOptionsPieStatesSelect_LineWidthPlus_DefaultValue
        {
            get;
            set;
        }
        public PlotOptionsPieStatesSelectMarker Marker
        {
            get;
            set;
        }

        private PlotOptionsPieStatesSelectMarker PlotOptionsPieStatesSelect_Marker_DefaultValue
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
            // The bool wins over the Animation table: the indexer replaces any "animation" entry
            // added just above, whereas the Add there would throw if the two steps were swapped.
            if (this.AnimationBool != this.PlotOptionsPieStatesSelect_AnimationBool_DefaultValue)
            {
                h["animation"] = this.AnimationBool;
            }
            // Enabled has true as its baseline, so false or null is written.
            if (this.Enabled != this.PlotOptionsPieStatesSelect_Enabled_DefaultValue)
            {
                h.Add("enabled", this.Enabled);
            }
            if (this.Halo.IsDirty(highcharts))
            {
                h.Add("halo", this.Halo.ToHashtable(highcharts));
            }
            // LineWidth starts as null, so any width, 0 included, is written.
            if (this.LineWidth != this.PlotOptionsPieStatesSelect_LineWidth_DefaultValue)
            {
                h.Add("lineWidth", this.LineWidth);
            }
            // LineWidthPlus = 1 is omitted; 2 emits "lineWidthPlus": 2, and null emits a JSON null
            // because null != 1.
            if (this.LineWidthPlus != this.PlotOptionsPieStatesSelect_LineWidthPlus_DefaultValue)
            {
                h.Add("lineWidthPlus", this.LineWidthPlus);
            }
            if (this.Marker.IsDirty(highcharts))
            {
                h.Add("marker", this.Marker.ToHashtable(highcharts));
            }

            // Typed keys are all added before this loop, so a custom key such as "marker" or
            // "halo" is used only when the matching nested object was not dirty.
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

        /// <summary>
        /// Serializes the cached table with Json.NET; a Hashtable becomes a JSON object keyed by
        /// its entries.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return JsonConvert.SerializeObject(this.h);
            }
            return "";
        }
        /// <summary>
        /// Calling IsDirty builds and caches the table, so a parent that checks IsDirty and then
        /// calls ToHashtable gets the same instance.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }



    }
}
