/*
 * Gathers series event handlers given as strings, storing each one that differs from "" in a
 * cached Hashtable and also passing it to highcharts.AddFunction under the same key. Custom
 * entries are merged after the handlers. Because a non-empty cache is returned unchanged,
 * AddFunction runs for this instance only during the one build that first fills h, however often
 * IsDirty and ToHashtable are called afterwards. ToJSON serializes the cache only after such a
 * build.
 */
namespace Highsoft.Web.Mvc.Charts
{
    using Newtonsoft.Json;
    
    public class PlotOptionsPyramidEvents : BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        
        /// <summary>
        /// Every handler starts as "", so an unset handler is left out of both the Hashtable and
        /// the AddFunction calls.
        /// </summary>
        public PlotOptionsPyramidEvents()
        {
            this.AfterAnimate = AfterAnimate_DefaultValue = "";
            this.CheckboxClick = CheckboxClick_DefaultValue = "";
            this.Click = Click_DefaultValue = "";
            this.Hide = Hide_DefaultValue = "";
            this.LegendItemClick = LegendItemClick_DefaultValue = "";
            this.MouseOut = MouseOut_DefaultValue = "";
            this.MouseOver = MouseOver_DefaultValue = "";
            this.Show = Show_DefaultValue = "";
            this.CustomFields = new System.Collections.Hashtable();
        }
        
        public string AfterAnimate { get; set; }
        
        private string AfterAnimate_DefaultValue { get; set; }
        
        public string CheckboxClick { get; set; }
        
        private string CheckboxClick_DefaultValue { get; set; }
        
        public string Click { get; set; }
        
        private string Click_DefaultValue { get; set; }
        
        public string Hide { get; set; }
        
        private string Hide_DefaultValue { get; set; }
        
        public string LegendItemClick { get; set; }
        
        private string LegendItemClick_DefaultValue { get; set; }
        
        public string MouseOut { get; set; }
        
        private string MouseOut_DefaultValue { get; set; }
        
        public string MouseOver { get; set; }
        
        private string MouseOver_DefaultValue { get; set; }
        
        public string Show { get; set; }
        
        private string Show_DefaultValue { get; set; }
        
        public System.Collections.Hashtable CustomFields { get; set; }
        
        /// <summary>
        /// highcharts is dereferenced only when some handler differs from "", so a null argument
        /// passes when no handler is set and throws NullReferenceException otherwise.
        /// </summary>
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return this.h;
            }
            // Example: with only Click set, h gets the single entry "click" and AddFunction is
            // called once with "click" and that string; the other seven checks add nothing.
            if (this.AfterAnimate != this.AfterAnimate_DefaultValue)
            {
                this.h.Add("afterAnimate", this.AfterAnimate);
                // The same string goes into h and to AddFunction, so the serialized value and the
                // value handed over match.
                highcharts.AddFunction("afterAnimate", this.AfterAnimate);
            }
            if (this.CheckboxClick != this.CheckboxClick_DefaultValue)
            {
                this.h.Add("checkboxClick", this.CheckboxClick);
                highcharts.AddFunction("checkboxClick", this.CheckboxClick);
            }
            if (this.Click != this.Click_DefaultValue)
            {
                this.h.Add("click", this.Click);
                highcharts.AddFunction("click", this.Click);
            }
            if (this.Hide != this.Hide_DefaultValue)
            {
                this.h.Add("hide", this.Hide);
                highcharts.AddFunction("hide", this.Hide);
            }
            // Setting a handler to null also counts as a change: a null entry is added and null is
            // passed to AddFunction.
            if (this.LegendItemClick != this.LegendItemClick_DefaultValue)
            {
                this.h.Add("legendItemClick", this.LegendItemClick);
                highcharts.AddFunction("legendItemClick", this.LegendItemClick);
            }
            if (this.MouseOut != this.MouseOut_DefaultValue)
            {
                this.h.Add("mouseOut", this.MouseOut);
                highcharts.AddFunction("mouseOut", this.MouseOut);
            }
            if (this.MouseOver != this.MouseOver_DefaultValue)
            {
                this.h.Add("mouseOver", this.MouseOver);
                highcharts.AddFunction("mouseOver", this.MouseOver);
            }
            if (this.Show != this.Show_DefaultValue)
            {
                this.h.Add("show", this.Show);
                highcharts.AddFunction("show", this.Show);
            }
            // Custom entries fill only keys not already taken, so a custom "click" is ignored when
            // Click is set, and custom entries never reach AddFunction.
            if (this.CustomFields.Count > 0)
            {
                foreach (var item in this.CustomFields.Keys)
                {
                    if (!this.h.ContainsKey(item))
                    {
                        this.h.Add(item, this.CustomFields[item]);
                    }
                }
            }
            return this.h;
        }
        
        /// <summary>
        /// Yields "" when called before any build or when nothing was set.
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
        /// Not a pure check: it fills the cache and can trigger the AddFunction calls above.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
