/*
 * Holds the text for each point event of a variwide series and turns the ones set by the caller
 * into a cached key/value table. For every event that differs from its default, ToHashtable stores
 * the text under its key and also passes the same key and text to highcharts.AddFunction. The
 * table is built once: after it holds an entry, later calls return it as is, and the AddFunction
 * calls are not repeated. ToJSON only serializes that cached table and returns an empty string
 * until it is filled.
 */
namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
    using Newtonsoft.Json;
    using System;

    public class VariwideSeriesPointEvents : BaseObject
    {
        private Hashtable h = new Hashtable();

        public VariwideSeriesPointEvents() 
        {
            // Each handler starts equal to its default, so only a handler assigned a different
            // value is emitted; string != compares text, not references, so a separately built
            // string with the default's text still counts as unchanged.
            string System_String_Click = ""; Click_DefaultValue = System_String_Click; Click = System_String_Click;
            string System_String_Drag = ""; Drag_DefaultValue = System_String_Drag; Drag = System_String_Drag;
            string System_String_DragStart = ""; DragStart_DefaultValue = System_String_DragStart; DragStart = System_String_DragStart;
            string System_String_Drop = ""; Drop_DefaultValue = System_String_Drop; Drop = System_String_Drop;
            string System_String_MouseOut = ""; MouseOut_DefaultValue = System_String_MouseOut; MouseOut = System_String_MouseOut;
            string System_String_MouseOver = ""; MouseOver_DefaultValue = System_String_MouseOver; MouseOver = System_String_MouseOver;
            string System_String_Remove = ""; Remove_DefaultValue = System_String_Remove; Remove = System_String_Remove;
            string System_String_Select = ""; Select_DefaultValue = System_String_Select; Select = System_String_Select;
            string System_String_Unselect = ""; Unselect_DefaultValue = System_String_Unselect; Unselect = System_String_Unselect;
            string System_String_Update = ""; Update_DefaultValue = System_String_Update; Update = System_String_Update;
            
            
            this.CustomFields = new Hashtable();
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
        
        public Hashtable CustomFields { get; set; }


        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            
            // The table key and the name passed to AddFunction are the same text for each event,
            // here click.
            if (this.Click != this.Click_DefaultValue)
            {
                h.Add("click", Click);
                // Runs only during the build that fills h; a second ToHashtable call returns the
                // cache before reaching here.
                highcharts.AddFunction("click", Click);
            }
            if (this.Drag != this.Drag_DefaultValue)
            {
                h.Add("drag", Drag);
                highcharts.AddFunction("drag", Drag);
            }
            if (this.DragStart != this.DragStart_DefaultValue)
            {
                h.Add("dragStart", DragStart);
                highcharts.AddFunction("dragStart", DragStart);
            }
            if (this.Drop != this.Drop_DefaultValue)
            {
                h.Add("drop", Drop);
                highcharts.AddFunction("drop", Drop);
            }
            if (this.MouseOut != this.MouseOut_DefaultValue)
            {
                h.Add("mouseOut", MouseOut);
                highcharts.AddFunction("mouseOut", MouseOut);
            }
            if (this.MouseOver != this.MouseOver_DefaultValue)
            {
                h.Add("mouseOver", MouseOver);
                highcharts.AddFunction("mouseOver", MouseOver);
            }
            if (this.Remove != this.Remove_DefaultValue)
            {
                h.Add("remove", Remove);
                highcharts.AddFunction("remove", Remove);
            }
            if (this.Select != this.Select_DefaultValue)
            {
                h.Add("select", Select);
                highcharts.AddFunction("select", Select);
            }
            if (this.Unselect != this.Unselect_DefaultValue)
            {
                h.Add("unselect", Unselect);
                highcharts.AddFunction("unselect", Unselect);
            }
            if (this.Update != this.Update_DefaultValue)
            {
                h.Add("update", Update);
                highcharts.AddFunction("update", Update);
            }

            // Custom entries cannot override an event key already added above; a custom key click
            // is skipped when Click was set.
            if (this.CustomFields.Count > 0)
            {
                foreach (System.Object o in this.CustomFields.Keys)
                {
                    if (!h.ContainsKey(o))
                    {
                        h.Add(o, CustomFields[o]);
                    }
                }
            }
            return h;
        }

        /// <summary>
        /// Does not build the table; call ToHashtable or IsDirty first.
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
        /// Because this calls ToHashtable, the first dirtiness check is also when AddFunction runs
        /// for each set event.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
