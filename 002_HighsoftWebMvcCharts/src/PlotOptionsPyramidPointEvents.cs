/*
 * Records each point event handler string that differs from "" in a cached Hashtable and passes it
 * to highcharts.AddFunction under the same key, then merges custom entries. The point options
 * object reaches it through IsDirty and then ToHashtable. The first non-empty build fixes the
 * table, so later handler changes are not picked up and AddFunction is not called again. ToJSON
 * serializes the cached table only after that build.
 */
namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections.Generic;
    using Newtonsoft.Json;
    
    public class PlotOptionsPyramidPointEvents : BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        
        /// <summary>
        /// All ten handlers start as "", which marks them as unset for the checks below.
        /// </summary>
        public PlotOptionsPyramidPointEvents()
        {
            this.Click = Click_DefaultValue = "";
            this.Drag = Drag_DefaultValue = "";
            this.DragStart = DragStart_DefaultValue = "";
            this.Drop = Drop_DefaultValue = "";
            this.MouseOut = MouseOut_DefaultValue = "";
            this.MouseOver = MouseOver_DefaultValue = "";
            this.Remove = Remove_DefaultValue = "";
            this.Select = Select_DefaultValue = "";
            this.Unselect = Unselect_DefaultValue = "";
            this.Update = Update_DefaultValue = "";
            this.CustomFields = new System.Collections.Hashtable();
        }
        
        public string Click { get; set; }
        
        private string Click_DefaultValue { get; set; }
        
        public string Drag { get; set; }
        
        private string Drag_DefaultValue { get; set; }
        
        public string DragStart { get; set; }
        
        private string DragStart_DefaultValue { get; set; }
        
        public string Drop { get; set; }
        
        private string Drop_DefaultValue { get; set; }
        
        public string MouseOut { get; set; }
        
        private string MouseOut_DefaultValue { get; set; }
        
        public string MouseOver { get; set; }
        
        private string MouseOver_DefaultValue { get; set; }
        
        public string Remove { get; set; }
        
        private string Remove_DefaultValue { get; set; }
        
        public string Select { get; set; }
        
        private string Select_DefaultValue { get; set; }
        
        public string Unselect { get; set; }
        
        private string Unselect_DefaultValue { get; set; }
        
        public string Update { get; set; }
        
        private string Update_DefaultValue { get; set; }
        
        public System.Collections.Hashtable CustomFields { get; set; }
        
        /// <summary>
        /// highcharts is dereferenced only for a handler that differs from "", so a null argument
        /// throws NullReferenceException only when some handler is set.
        /// </summary>
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return this.h;
            }
            // Example: with Click and Drop set, h gets "click" and "drop" and AddFunction is
            // called twice, first for click, then for drop; the call order follows these checks,
            // while the Hashtable keeps no key order.
            if (this.Click != this.Click_DefaultValue)
            {
                this.h.Add("click", this.Click);
                // Each key is written to h and passed to AddFunction together, so both carry the
                // same string.
                highcharts.AddFunction("click", this.Click);
            }
            if (this.Drag != this.Drag_DefaultValue)
            {
                this.h.Add("drag", this.Drag);
                highcharts.AddFunction("drag", this.Drag);
            }
            if (this.DragStart != this.DragStart_DefaultValue)
            {
                this.h.Add("dragStart", this.DragStart);
                highcharts.AddFunction("dragStart", this.DragStart);
            }
            if (this.Drop != this.Drop_DefaultValue)
            {
                this.h.Add("drop", this.Drop);
                highcharts.AddFunction("drop", this.Drop);
            }
            if (this.MouseOut != this.MouseOut_DefaultValue)
            {
                this.h.Add("mouseOut", this.MouseOut);
                highcharts.AddFunction("mouseOut", this.MouseOut);
            }
            // A handler set to null also counts as changed, so it is written as null and null is
            // passed to AddFunction.
            if (this.MouseOver != this.MouseOver_DefaultValue)
            {
                this.h.Add("mouseOver", this.MouseOver);
                highcharts.AddFunction("mouseOver", this.MouseOver);
            }
            if (this.Remove != this.Remove_DefaultValue)
            {
                this.h.Add("remove", this.Remove);
                highcharts.AddFunction("remove", this.Remove);
            }
            if (this.Select != this.Select_DefaultValue)
            {
                this.h.Add("select", this.Select);
                highcharts.AddFunction("select", this.Select);
            }
            if (this.Unselect != this.Unselect_DefaultValue)
            {
                this.h.Add("unselect", this.Unselect);
                highcharts.AddFunction("unselect", this.Unselect);
            }
            if (this.Update != this.Update_DefaultValue)
            {
                this.h.Add("update", this.Update);
                highcharts.AddFunction("update", this.Update);
            }
            // Custom keys fill only unused slots, so a custom "select" is dropped when Select is
            // set, and custom entries are not passed to AddFunction.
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
        /// Gives "" when called before a build or when no handler or custom entry exists.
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
        /// Calling this builds the cache and may fire the AddFunction calls, so a later ToHashtable
        /// returns the same table without repeating them.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
