/*
 * Wraps the point event settings under an "events" key when the events child has anything to add,
 * merges custom entries, and caches the result in h for ToJSON. Its only typed child is the events
 * object, whose table is nested by reference.
 */
namespace Highsoft.Web.Mvc.Charts
{
    using Newtonsoft.Json;
    
    public class PlotOptionsPyramidPoint : BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        
        public PlotOptionsPyramidPoint()
        {
            // The events child is created here, so ToHashtable can call IsDirty on it without a
            // null check.
            this.Events = Events_DefaultValue = new PlotOptionsPyramidPointEvents();
            this.CustomFields = new System.Collections.Hashtable();
        }
        
        public PlotOptionsPyramidPointEvents Events { get; set; }
        
        private PlotOptionsPyramidPointEvents Events_DefaultValue { get; set; }
        
        public System.Collections.Hashtable CustomFields { get; set; }
        
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return this.h;
            }
            // IsDirty on Events builds and caches the child's table and may call
            // highcharts.AddFunction through it; ToHashtable then returns that same table.
            if (this.Events.IsDirty(highcharts))
            {
                this.h.Add("events", this.Events.ToHashtable(highcharts));
            }
            // A custom "events" entry is used only when the events child had nothing to add.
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
        /// Returns "" until ToHashtable or IsDirty has put something into h.
        /// </summary>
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
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
