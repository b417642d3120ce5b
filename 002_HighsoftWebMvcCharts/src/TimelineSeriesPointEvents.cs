/*
 * Collects point event handlers, each held as a string, into a table keyed by the lower-camel
 * event name, for serialization to JSON. ToHashtable fills the private table h and reuses it while
 * it is non-empty. IsDirty and ToJSON both depend on that table, so ToHashtable or IsDirty must
 * run before ToJSON returns anything. Each handler that differs from the empty default is also
 * passed with its key to highcharts.AddFunction. CustomFields then add any keys not already
 * present.
 */
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class TimelineSeriesPointEvents : BaseObject
    {
        /// <summary>
        /// Cache shared by ToHashtable, ToJSON and IsDirty; once it holds an entry, later property
        /// changes no longer reach the output.
        /// </summary>
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Every handler starts as the empty string, which ToHashtable treats as unset, and its
        /// matching _DefaultValue keeps that empty string for comparison.
        /// </summary>
        public TimelineSeriesPointEvents() 
        {
            Click = Click_DefaultValue = "";
            Drag = Drag_DefaultValue = "";
            DragStart = DragStart_DefaultValue = "";
            Drop = Drop_DefaultValue = "";
            MouseOut = MouseOut_DefaultValue = "";
            MouseOver = MouseOver_DefaultValue = "";
            Remove = Remove_DefaultValue = "";
            Select = Select_DefaultValue = "";
            Unselect = Unselect_DefaultValue = "";
            Update = Update_DefaultValue = "";
    
            CustomFields = new Hashtable();
        }

        public string Click
        {
            get; set;
        }
        private string Click_DefaultValue { get; set; }
    
        public string Drag
        {
            get; set;
        }
        private string Drag_DefaultValue { get; set; }
    
        /// <summary>
        /// Fires when the dragging of a point starts.
        /// </summary>
        public string DragStart
        {
            get; set;
        }
        private string DragStart_DefaultValue { get; set; }
    
        /// <summary>
        /// Fires when the point is dropped after dragging.
        /// </summary>
        public string Drop
        {
            get; set;
        }
        private string Drop_DefaultValue { get; set; }
    
        /// <summary>
        /// Fires when the mouse leaves the area close to the point.
        /// </summary>
        public string MouseOut
        {
            get; set;
        }
        private string MouseOut_DefaultValue { get; set; }
    
        /// <summary>
        /// Fires when the mouse enters the area close to the point.
        /// </summary>
        public string MouseOver
        {
            get; set;
        }
        private string MouseOver_DefaultValue { get; set; }
    
        /// <summary>
        /// Fires when the point is removed.
        /// </summary>
        public string Remove
        {
            get; set;
        }
        private string Remove_DefaultValue { get; set; }
    
        /// <summary>
        /// Fires when the point is selected either programmatically or following a click 
        /// on the point.
        /// </summary>
        public string Select
        {
            get; set;
        }
        private string Select_DefaultValue { get; set; }
    
        /// <summary>
        /// Fires when the point is unselected either programmatically or following a click 
        /// on the point.
        /// </summary>
        public string Unselect
        {
            get; set;
        }
        private string Unselect_DefaultValue { get; set; }
    
        /// <summary>
        /// Fires when the point is updated programmatically.
        /// </summary>
        public string Update
        {
            get; set;
        }
        private string Update_DefaultValue { get; set; }
    
        /// <summary>
        /// Extra entries merged in by ToHashtable; a key that a handler property already wrote is
        /// skipped, so the property wins.
        /// </summary>
        public Hashtable CustomFields
        {
            get; set;
        }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // Returning the filled cache here means a second call, for example ToHashtable after
            // IsDirty, neither rebuilds the table nor repeats the AddFunction calls. An empty
            // cache is rebuilt on every call.
            if (h.Count > 0)
            {
                return h;
            }
    
            // String != compares values, so only a changed handler is written, and a null handler
            // also differs from the empty default and is added. For example, Click = "f" adds
            // "click" -> "f" and calls AddFunction("click", "f").
            if (this.Click != Click_DefaultValue)
            {
                h.Add("click", Click);
                highcharts.AddFunction("click", Click);
            };
    
            if (this.Drag != Drag_DefaultValue)
            {
                h.Add("drag", Drag);
                highcharts.AddFunction("drag", Drag);
            };
    
            if (this.DragStart != DragStart_DefaultValue)
            {
                h.Add("dragStart", DragStart);
                highcharts.AddFunction("dragStart", DragStart);
            };
    
            if (this.Drop != Drop_DefaultValue)
            {
                h.Add("drop", Drop);
                highcharts.AddFunction("drop", Drop);
            };
    
            if (this.MouseOut != MouseOut_DefaultValue)
            {
                h.Add("mouseOut", MouseOut);
                highcharts.AddFunction("mouseOut", MouseOut);
            };
    
            if (this.MouseOver != MouseOver_DefaultValue)
            {
                h.Add("mouseOver", MouseOver);
                highcharts.AddFunction("mouseOver", MouseOver);
            };
    
            if (this.Remove != Remove_DefaultValue)
            {
                h.Add("remove", Remove);
                highcharts.AddFunction("remove", Remove);
            };
    
            if (this.Select != Select_DefaultValue)
            {
                h.Add("select", Select);
                highcharts.AddFunction("select", Select);
            };
    
            if (this.Unselect != Unselect_DefaultValue)
            {
                h.Add("unselect", Unselect);
                highcharts.AddFunction("unselect", Unselect);
            };
    
            if (this.Update != Update_DefaultValue)
            {
                h.Add("update", Update);
                highcharts.AddFunction("update", Update);
            };
    
            if (CustomFields.Count > 0)
            {
                foreach (var item in CustomFields.Keys)
                {
                    // Hashtable.Add throws on a duplicate key, so this check keeps a custom
                    // "click" from failing when Click was set; the custom value is then dropped.
                    if (!h.ContainsKey(item))
                    {
                        h.Add(item, CustomFields[item]);
                    }
                }
            }
    
            return h;
        }
    
        /// <summary>
        /// Serializes only the cached table and does not build it, so before any ToHashtable or
        /// IsDirty call, or when nothing was set, it returns an empty string.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }

        /// <summary>
        /// True when at least one handler or custom field is present; as a side effect it fills the
        /// cache and makes the AddFunction calls.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
