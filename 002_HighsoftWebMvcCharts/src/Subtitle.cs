/*
 * Collects the subtitle options that differ from their defaults (centered, top-aligned,
 * WidthAdjust of -44, X of 0, no Y) into a Hashtable keyed by the JSON option names, then appends
 * custom fields. Enum options are written as their ToString names passed through
 * FirstCharacterToLower, and other values are written as they stand. ToHashtable caches the result
 * in h, and IsDirty builds that cache as a side effect. ToJSON serializes only the cache, so one
 * of the other two must be called first. An empty result is rebuilt on each call, while a
 * non-empty one is returned unchanged even if properties change later.
 */
using System;
using System.Collections;
using Highsoft.Web.Mvc.Charts;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class Subtitle : BaseObject
    {
        /// <summary>
        /// Style's default is the very Hashtable instance assigned to Style, which lets ToHashtable
        /// tell a replaced table apart from one edited in place.
        /// </summary>
        public Subtitle()
        {
            this.Align = this.Align_DefaultValue = SubtitleAlign.Center;
            this.Floating = this.Floating_DefaultValue = false;
            this.Style = this.Style_DefaultValue = new Hashtable();
            this.Text = this.Text_DefaultValue = "";
            this.UseHTML = this.UseHTML_DefaultValue = false;
            this.VerticalAlign = this.VerticalAlign_DefaultValue = SubtitleVerticalAlign.Top;
            this.WidthAdjust = this.WidthAdjust_DefaultValue = -44;
            this.X = this.X_DefaultValue = 0;
            this.Y = this.Y_DefaultValue = null;
            this.CustomFields = new Hashtable();        
        }
        
        public SubtitleAlign Align { get; set; }

        private SubtitleAlign Align_DefaultValue { get; set; }
        
        public bool? Floating { get; set; }

        private bool? Floating_DefaultValue { get; set; }
        
        public Hashtable Style { get; set; }

        private Hashtable Style_DefaultValue { get; set; }
        
        public string Text { get; set; }

        private string Text_DefaultValue { get; set; }
        
        public bool? UseHTML { get; set; }

        private bool? UseHTML_DefaultValue { get; set; }
        
        public SubtitleVerticalAlign VerticalAlign { get; set; }

        private SubtitleVerticalAlign VerticalAlign_DefaultValue { get; set; }
        
        public double? WidthAdjust { get; set; }

        private double? WidthAdjust_DefaultValue { get; set; }
        
        public double? X { get; set; }

        private double? X_DefaultValue { get; set; }
        
        public double? Y { get; set; }

        private double? Y_DefaultValue { get; set; }                   
        
        public Hashtable CustomFields { get; set; }
        
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }                                
            
            if (this.Align != this.Align_DefaultValue)
            {
                h.Add("align", highcharts.FirstCharacterToLower(this.Align.ToString()));
            }                        
            
            // Floating is a nullable bool compared against a false default. Setting it to null
            // therefore counts as a change and adds "floating" with a null value, while false adds
            // nothing.
            if (this.Floating != this.Floating_DefaultValue)
            {
                h.Add("floating", this.Floating);
            }                        
            
            // Any newly assigned table is emitted even if it is empty, and so are keys added to
            // the default table in place.
            if ((object)this.Style != (object)this.Style_DefaultValue || this.Style.Count > 0)
            {
                h.Add("style", this.Style);
            }                        
            
            if (this.Text != this.Text_DefaultValue)
            {
                h.Add("text", this.Text);
            }                        
            
            if (this.UseHTML != this.UseHTML_DefaultValue)
            {
                h.Add("useHTML", this.UseHTML);
            }                        
            
            if (this.VerticalAlign != this.VerticalAlign_DefaultValue)
            {
                h.Add("verticalAlign", highcharts.FirstCharacterToLower(this.VerticalAlign.ToString()));
            }                        
            
            // Only a width adjustment other than -44 is written. WidthAdjust = -20 gives
            // "widthAdjust": -20, and setting it back to -44 before the first call leaves the key
            // out.
            if (this.WidthAdjust != this.WidthAdjust_DefaultValue)
            {
                h.Add("widthAdjust", this.WidthAdjust);
            }                        
            
            // X = 0 equals the default and is omitted. Y is different: its default is null, so Y =
            // 0 is emitted.
            if (this.X != this.X_DefaultValue)
            {
                h.Add("x", this.X);
            }                        
            
            if (this.Y != this.Y_DefaultValue)
            {
                h.Add("y", this.Y);
            }                                    
                                    
            if (this.CustomFields.Count > 0)
            {
                // Custom keys never overwrite the options above; a custom "text" entry is used
                // only when Text was left at its default.
                foreach (var t in this.CustomFields.Keys)
                {
                    if (!h.ContainsKey(t))
                    {
                        h.Add(t, this.CustomFields[t]);
                    }
                }
            }                        
                        
            return h;
        }

        internal override String ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(this.h);
            }
                        
            return "";
        }

        /// <summary>
        /// Calling this fills the cache that ToJSON reads, even when the caller only wanted the
        /// yes-or-no answer.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
        
        private Hashtable h = new Hashtable();
    }
}
