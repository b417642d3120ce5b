/*
 * Collects the point event handlers of an areaspline series, each held as a string, into a cached
 * option table. Every handler that differs from its empty default goes into the table under its
 * camelCase event name and is also passed, with that same name, to highcharts.AddFunction.
 * CustomFields entries follow for keys not yet used, and ToJSON serializes only the table already
 * cached.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    #nullable enable

    public class AreasplineSeriesPointEvents : BaseObject  {
        private Hashtable h = new Hashtable();

        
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

        public Hashtable CustomFields { get; set; }

        public AreasplineSeriesPointEvents() {
            // All ten handlers start as empty strings, so any other value, including null, counts
            // as set.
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

        internal override Hashtable ToHashtable(Highcharts highcharts) {
            // Because of this early return, AddFunction runs only during the first call that finds
            // something to emit, so IsDirty followed by ToHashtable passes each handler to it
            // once.
            if (h.Count > 0) {
                return h;
            }

            if (Click != Click_DefaultValue) {
                h.Add("click", Click);
                // highcharts is dereferenced only in these branches, so a null argument throws
                // only once some handler is set.
                highcharts.AddFunction("click", Click);
            }
            

            if (Drag != Drag_DefaultValue) {
                h.Add("drag", Drag);
                highcharts.AddFunction("drag", Drag);
            }
            

            if (DragStart != DragStart_DefaultValue) {
                h.Add("dragStart", DragStart);
                highcharts.AddFunction("dragStart", DragStart);
            }
            

            if (Drop != Drop_DefaultValue) {
                h.Add("drop", Drop);
                highcharts.AddFunction("drop", Drop);
            }
            

            if (MouseOut != MouseOut_DefaultValue) {
                h.Add("mouseOut", MouseOut);
                highcharts.AddFunction("mouseOut", MouseOut);
            }
            

            if (MouseOver != MouseOver_DefaultValue) {
                h.Add("mouseOver", MouseOver);
                highcharts.AddFunction("mouseOver", MouseOver);
            }
            

            if (Remove != Remove_DefaultValue) {
                h.Add("remove", Remove);
                highcharts.AddFunction("remove", Remove);
            }
            

            if (Select != Select_DefaultValue) {
                h.Add("select", Select);
                highcharts.AddFunction("select", Select);
            }
            

            if (Unselect != Unselect_DefaultValue) {
                h.Add("unselect", Unselect);
                highcharts.AddFunction("unselect", Unselect);
            }
            

            if (Update != Update_DefaultValue) {
                h.Add("update", Update);
                highcharts.AddFunction("update", Update);
            }
            
                // A custom field whose key matches a set handler, such as "click", is skipped, and
                // custom values are never passed to AddFunction.
                foreach (var customField in CustomFields.Keys)
                {
                    if (!h.ContainsKey(customField))
                    {
                        h.Add(customField, CustomFields[customField]);
                    }
                }


            return h;
        }

        internal override string ToJSON( Highcharts highcharts ) {
            if (h.Count > 0) {
                return JsonConvert.SerializeObject ( h ) ;
            }
            return "";
        }

        internal override bool IsDirty( Highcharts highcharts ) {
            // IsDirty is true when any handler or custom field is set, and running it already
            // performs the AddFunction calls.
            return ToHashtable(highcharts).Count > 0;
        }
    }
    #nullable disable
}
