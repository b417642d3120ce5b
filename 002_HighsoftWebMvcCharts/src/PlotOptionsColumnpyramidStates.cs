using System.Collections;
using Highsoft.Web.Mvc.Charts.Rendering;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// State options of the column pyramid series.
    ///  </summary>
    public class PlotOptionsColumnpyramidStates : BaseObject
    {
        /// <summary>
        /// Groups the four state objects; each is nested only when it has something to emit.
        /// </summary>
        private Hashtable h = new Hashtable();

        public PlotOptionsColumnpyramidStatesHover Hover { get; set; }
            private PlotOptionsColumnpyramidStatesHover Hover_DefaultValue { get; set; }
        
        public PlotOptionsColumnpyramidStatesInactive Inactive { get; set; }
            private PlotOptionsColumnpyramidStatesInactive Inactive_DefaultValue { get; set; }
        
        public PlotOptionsColumnpyramidStatesNormal Normal { get; set; }
            private PlotOptionsColumnpyramidStatesNormal Normal_DefaultValue { get; set; }
        
        public PlotOptionsColumnpyramidStatesSelect Select { get; set; }
            private PlotOptionsColumnpyramidStatesSelect Select_DefaultValue { get; set; }
        
        /// <summary>
        /// Any HTML tags allowed <br>
        /// Custom fields for dynamic option injection in Setup.cshtml
        ///  </summary>
        public Hashtable CustomFields { get; set; }
        
        public PlotOptionsColumnpyramidStates()
        {
            // Children and defaults are the same instances, so output depends only on each child's
            // IsDirty.
            this.Hover = Hover_DefaultValue = new PlotOptionsColumnpyramidStatesHover();
            this.Inactive = Inactive_DefaultValue = new PlotOptionsColumnpyramidStatesInactive();
            this.Normal = Normal_DefaultValue = new PlotOptionsColumnpyramidStatesNormal();
            this.Select = Select_DefaultValue = new PlotOptionsColumnpyramidStatesSelect();
            this.CustomFields = new Hashtable();
        }

        // Build Hashtable
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // Once the table has content it is reused, and later state edits are not reflected.
            if (h.Count > 0)
            {
                return h;
            }

            // Adds "hover" only if the hover options produce entries, keeping empty state objects
            // out.
            if (Hover.IsDirty(highcharts))
            {
                h.Add("hover", Hover.ToHashtable(highcharts));
            }

            if (Inactive.IsDirty(highcharts))
            {
                h.Add("inactive", Inactive.ToHashtable(highcharts));
            }

            if (Normal.IsDirty(highcharts))
            {
                h.Add("normal", Normal.ToHashtable(highcharts));
            }

            if (Select.IsDirty(highcharts))
            {
                h.Add("select", Select.ToHashtable(highcharts));
            }

            // Join CustomFields and Highcharts arrays if needed
            if (this.CustomFields.Count > 0)
            {
                // Custom keys named like a state, such as "hover", are skipped when that state was
                // already added.
                foreach (var key in this.CustomFields.Keys)
                {
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, this.CustomFields[key]);
                    }
                }
            }

            return h;
        }
        
        // Build JSON
        internal override string ToJSON(Highcharts highcharts)
        {
            // Serializes the cache without building it; empty string when ToHashtable has not run.
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }

            return "";
        }
        
        // IsDirty
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
    
    /// <summary>
    /// Hover state options of the column pyramid series.<br>
    ///  </summary>
    public class PlotOptionsColumnpyramidStatesHover : BaseObject
    {
        /// <summary>
        /// Cached output of the hover state, holding only changed options and custom fields.
        /// </summary>
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Animation effect for hover/ unhover on points.
        ///  </summary>
        public Animation Animation { get; set; }
            private Animation Animation_DefaultValue { get; set; }
        
        /// <summary>
        /// Whether the hover effect is animated.
        ///  </summary>
        public bool? AnimationBool { get; set; }
            private bool? AnimationBool_DefaultValue { get; set; }
        
        public bool? Enabled { get; set; }
            private bool? Enabled_DefaultValue { get; set; }
        
        public PlotOptionsColumnpyramidStatesHoverHalo Halo { get; set; }
            private PlotOptionsColumnpyramidStatesHoverHalo Halo_DefaultValue { get; set; }
        
        /// <summary>
        /// Pixel width of the graph line.
        ///  </summary>
        public double? LineWidth { get; set; }
            private double? LineWidth_DefaultValue { get; set; }
        
        /// <summary>
        /// The additional line width for the graph of a hovered series.
        ///  </summary>
        public double? LineWidthPlus { get; set; }
            private double? LineWidthPlus_DefaultValue { get; set; }
        
        public PlotOptionsColumnpyramidStatesHoverMarker Marker { get; set; }
            private PlotOptionsColumnpyramidStatesHoverMarker Marker_DefaultValue { get; set; }
        
        /// <summary>
        /// Any HTML tags allowed <br>
        /// Custom fields for dynamic option injection in Setup.cshtml
        ///  </summary>
        public Hashtable CustomFields { get; set; }
        
        public PlotOptionsColumnpyramidStatesHover()
        {
            // AnimationBool defaults to null, so only an explicit true or false is emitted.
            this.Animation = Animation_DefaultValue = new Animation();
            this.AnimationBool = AnimationBool_DefaultValue = null;
            this.Enabled = Enabled_DefaultValue = true;

            this.Halo = Halo_DefaultValue = new PlotOptionsColumnpyramidStatesHoverHalo();
            this.LineWidth = LineWidth_DefaultValue = null;
            this.LineWidthPlus = LineWidthPlus_DefaultValue = 1;

            this.Marker = Marker_DefaultValue = new PlotOptionsColumnpyramidStatesHoverMarker();
            this.CustomFields = new Hashtable();
        }

        // Build Hashtable
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }

            // Both this and AnimationBool write the "animation" key; if both are set,
            // AnimationBool replaces this.
            if (Animation.IsDirty(highcharts))
            {
                h.Add("animation", Animation.ToHashtable(highcharts));
            }

            if (AnimationBool != AnimationBool_DefaultValue)
            {
                h["animation"] = AnimationBool;
            }
            // Null differs from the default true, so clearing Enabled emits "enabled" with a null
            // value.
            if (Enabled != Enabled_DefaultValue)
            {
                h.Add("enabled", Enabled);
            }

            if (Halo.IsDirty(highcharts))
            {
                h.Add("halo", Halo.ToHashtable(highcharts));
            }

            // LineWidth defaults to null, so any number, including 0, is emitted.
            if (LineWidth != LineWidth_DefaultValue)
            {
                h.Add("lineWidth", LineWidth);
            }
            // The default is 1; setting 0 emits "lineWidthPlus": 0.
            if (LineWidthPlus != LineWidthPlus_DefaultValue)
            {
                h.Add("lineWidthPlus", LineWidthPlus);
            }

            if (Marker.IsDirty(highcharts))
            {
                h.Add("marker", Marker.ToHashtable(highcharts));
            }

            // Join CustomFields and Highcharts arrays if needed
            if (this.CustomFields.Count > 0)
            {
                // Custom keys already produced by typed options are skipped to avoid a
                // duplicate-key error.
                foreach (var key in this.CustomFields.Keys)
                {
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, this.CustomFields[key]);
                    }
                }
            }

            return h;
        }
        
        // Build JSON
        internal override string ToJSON(Highcharts highcharts)
        {
            // Reads only the cached table; call ToHashtable first.
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }

            return "";
        }
        
        // IsDirty
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
    
    /// <summary>
    /// A specific animation for hovering effect of column points. Column points have an
    /// extended &lt;code&gt;animation&lt;/code&gt; object that can be used for fine-
    /// tuning the hover effect.<br>
    ///  </summary>
    public class PlotOptionsColumnpyramidStatesHoverAnimation : BaseObject
    {
        /// <summary>
        /// Holds a hover animation duration and emits it only when changed.
        /// </summary>
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Duration of the hover animation in milliseconds.
        ///  </summary>
        public double? Duration { get; set; }
            private double? Duration_DefaultValue { get; set; }
        
        /// <summary>
        /// Any HTML tags allowed <br>
        /// Custom fields for dynamic option injection in Setup.cshtml
        ///  </summary>
        public Hashtable CustomFields { get; set; }
        
        public PlotOptionsColumnpyramidStatesHoverAnimation()
        {
            // The default is 150 milliseconds; setting 150 again is not emitted.
            this.Duration = Duration_DefaultValue = 150;
            this.CustomFields = new Hashtable();
        }

        // Build Hashtable
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }

            // A null Duration differs from 150 and is emitted as null.
            if (Duration != Duration_DefaultValue)
            {
                h.Add("duration", Duration);
            }
            // Join CustomFields and Highcharts arrays if needed
            if (this.CustomFields.Count > 0)
            {
                foreach (var key in this.CustomFields.Keys)
                {
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, this.CustomFields[key]);
                    }
                }
            }

            return h;
        }
        
        // Build JSON
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                // Serializes only the cached table built by ToHashtable.
                return JsonConvert.SerializeObject(h);
            }

            return "";
        }
        
        // IsDirty
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
    
    /// <summary>
    /// Options for the halo appearing around the hovered point in line-type series as
    /// well as outside the hovered slice in pie charts. By default the halo is filled
    /// by the current point or series color with an opacity of 0.25. The halo can be
    /// disabled by setting the &lt;code&gt;halo&lt;/code&gt; option to
    /// &lt;code&gt;null&lt;/code&gt;.<br>
    ///  </summary>
    public class PlotOptionsColumnpyramidStatesHoverHalo : BaseObject
    {
        /// <summary>
        /// Emits only changed halo settings plus custom fields, cached after the first non-empty
        /// build.
        /// </summary>
        private Hashtable h = new Hashtable();

        /// <summary>
        /// A collection of SVG attributes to override the appearance of the halo, for
        /// example &lt;code&gt;fill&lt;/code&gt;,
        /// &lt;code&gt;stroke&lt;/code&gt; and &lt;code&gt;stroke-
        /// width&lt;/code&gt;.
        ///  </summary>
        public object Attributes { get; set; }
            private object Attributes_DefaultValue { get; set; }
        
        /// <summary>
        /// Opacity for the halo unless a specific fill is overridden using the attributes
        /// setting. Note that Highcharts is only able to apply opacity to colors of hex
        /// or rgb(a) formats.
        ///  </summary>
        public double? Opacity { get; set; }
            private double? Opacity_DefaultValue { get; set; }
        
        /// <summary>
        /// The pixel size of the halo. For point markers this is the radius of the
        /// halo.<p>For pie slices this is the thickness of a circle sector around the
        /// pie. For line series this is the pixel size of halo band at each size of the
        /// line.
        ///  </summary>
        public double? Size { get; set; }
            private double? Size_DefaultValue { get; set; }
        
        /// <summary>
        /// Any HTML tags allowed <br>
        /// Custom fields for dynamic option injection in Setup.cshtml
        ///  </summary>
        public Hashtable CustomFields { get; set; }
        
        public PlotOptionsColumnpyramidStatesHoverHalo()
        {
            // Attributes and Opacity default to null, so any assigned value is emitted.
            this.Attributes = Attributes_DefaultValue = null;
            this.Opacity = Opacity_DefaultValue = null;
            this.Size = Size_DefaultValue = 10;
            this.CustomFields = new Hashtable();
        }

        // Build Hashtable
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }

            // Attributes is an object compared by reference, so any assigned instance counts as a
            // change.
            if (Attributes != Attributes_DefaultValue)
            {
                h.Add("attributes", Attributes);
            }
            if (Opacity != Opacity_DefaultValue)
            {
                h.Add("opacity", Opacity);
            }
            // Size defaults to 10; setting it to null emits "size": null.
            if (Size != Size_DefaultValue)
            {
                h.Add("size", Size);
            }
            // Join CustomFields and Highcharts arrays if needed
            if (this.CustomFields.Count > 0)
            {
                // Typed keys win over custom fields with the same name.
                foreach (var key in this.CustomFields.Keys)
                {
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, this.CustomFields[key]);
                    }
                }
            }

            return h;
        }
        
        // Build JSON
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                // Requires an earlier ToHashtable call; otherwise returns an empty string.
                return JsonConvert.SerializeObject(h);
            }

            return "";
        }
        
        // IsDirty
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
