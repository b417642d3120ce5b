/*
 * Collects eight series event handlers, each held as a string. For every handler changed from its
 * constructor default, it records the string in the cached Hashtable under its event name and
 * passes the same name and string to highcharts.AddFunction. These calls happen while the table is
 * built, so they run through IsDirty as well as ToHashtable, and highcharts must not be null once
 * any handler is set. Because the table is cached in h after its first non-empty build,
 * AddFunction runs once per set handler rather than on every later call.
 */
using System.Collections;
using Newtonsoft.Json;
namespace Highsoft.Web.Mvc.Charts
{
    /// <remarks />
	public class StreamgraphSeriesEvents : BaseObject
    {
        /// <summary>
        /// Once it is non-empty, this cache is what every later call returns or serializes, so
        /// handlers assigned after the first build are left out.
        /// </summary>
        private Hashtable h = new Hashtable();
        /// <remarks/>
        public StreamgraphSeriesEvents() {
            
            // All eight handlers share the same default, so a handler counts as set whenever its
            // string differs from that value.
            this.AfterAnimate = this.AfterAnimate_DefaultValue = "";
            
            this.CheckboxClick = this.CheckboxClick_DefaultValue = "";
            
            this.Click = this.Click_DefaultValue = "";
            
            this.Hide = this.Hide_DefaultValue = "";
            
            this.LegendItemClick = this.LegendItemClick_DefaultValue = "";
            
            this.MouseOut = this.MouseOut_DefaultValue = "";
            
            this.MouseOver = this.MouseOver_DefaultValue = "";
            
            this.Show = this.Show_DefaultValue = "";
            
            this.CustomFields = new Hashtable();
        }
        
        /// <remarks />
        public string AfterAnimate { get; set; }
        private string AfterAnimate_DefaultValue { get; set; }
        /// <remarks />
        public string CheckboxClick { get; set; }
        private string CheckboxClick_DefaultValue { get; set; }
        /// <remarks />
        public string Click { get; set; }
        private string Click_DefaultValue { get; set; }
        /// <remarks />
        public string Hide { get; set; }
        private string Hide_DefaultValue { get; set; }
        /// <remarks />
        public string LegendItemClick { get; set; }
        private string LegendItemClick_DefaultValue { get; set; }
        /// <remarks />
        public string MouseOut { get; set; }
        private string MouseOut_DefaultValue { get; set; }
        /// <remarks />
        public string MouseOver { get; set; }
        private string MouseOver_DefaultValue { get; set; }
        /// <remarks />
        public string Show { get; set; }
        private string Show_DefaultValue { get; set; }
        /// <remarks>Useful to set custom settings which are not supported by the API, yet.</remarks>
        public Hashtable CustomFields { get; set; }
        internal override Hashtable ToHashtable(Highcharts highcharts) {
            
            if (this.h.Count > 0) {
                return this.h;
            }
            
            // Each set handler is written in two places, in this order: the table entry, then the
            // AddFunction call with the same key. Setting Click, for example, yields a "click"
            // entry and one AddFunction("click", ...) call.
            if (this.AfterAnimate != this.AfterAnimate_DefaultValue) {
                this.h.Add("afterAnimate", this.AfterAnimate);
                highcharts.AddFunction("afterAnimate", this.AfterAnimate);
            }
            if (this.CheckboxClick != this.CheckboxClick_DefaultValue) {
                this.h.Add("checkboxClick", this.CheckboxClick);
                highcharts.AddFunction("checkboxClick", this.CheckboxClick);
            }
            if (this.Click != this.Click_DefaultValue) {
                this.h.Add("click", this.Click);
                highcharts.AddFunction("click", this.Click);
            }
            if (this.Hide != this.Hide_DefaultValue) {
                this.h.Add("hide", this.Hide);
                highcharts.AddFunction("hide", this.Hide);
            }
            if (this.LegendItemClick != this.LegendItemClick_DefaultValue) {
                this.h.Add("legendItemClick", this.LegendItemClick);
                highcharts.AddFunction("legendItemClick", this.LegendItemClick);
            }
            if (this.MouseOut != this.MouseOut_DefaultValue) {
                this.h.Add("mouseOut", this.MouseOut);
                highcharts.AddFunction("mouseOut", this.MouseOut);
            }
            if (this.MouseOver != this.MouseOver_DefaultValue) {
                this.h.Add("mouseOver", this.MouseOver);
                highcharts.AddFunction("mouseOver", this.MouseOver);
            }
            if (this.Show != this.Show_DefaultValue) {
                this.h.Add("show", this.Show);
                highcharts.AddFunction("show", this.Show);
            }
            
            // Custom entries cannot replace a set handler's key, and unlike handler entries they
            // are not passed to AddFunction.
            if (this.CustomFields.Count > 0) {
                foreach (object key in this.CustomFields.Keys) {
                    
                    if (!this.h.ContainsKey(key)) {
                        this.h.Add(key, this.CustomFields[key]);
                    }
                }
            }
            
            return h;
        }
        
        internal override string ToJSON(Highcharts highcharts) {
            if (this.h.Count > 0) {
                return JsonConvert.SerializeObject(this.h);
            }
            return "";
        }
        
        /// <summary>
        /// Checking dirtiness has the side effect of building the table and making the AddFunction
        /// calls.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts) {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
