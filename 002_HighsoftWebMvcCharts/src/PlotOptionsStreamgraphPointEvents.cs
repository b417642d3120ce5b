/*
 * Collects the point event handler strings that differ from their empty defaults into a key/value
 * table and passes each one to the Highcharts object's AddFunction. ToHashtable builds the table
 * once into the field h and returns that same table on every later call while it is non-empty, so
 * IsDirty, ToHashtable and ToJSON all share it. ToJSON only serializes what an earlier ToHashtable
 * or IsDirty call built. If ToJSON is called first, it returns an empty string.
 */
using System;
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsStreamgraphPointEvents : BaseObject
    {
        /// <summary>
        /// Shared cache for ToHashtable and ToJSON. Once it holds any entry it is not rebuilt, so
        /// property changes made after the first non-empty build do not reach the output.
        /// </summary>
        Hashtable h = new Hashtable();

        public PlotOptionsStreamgraphPointEvents()
        {
            // Each handler starts equal to its default "", and that equality keeps it out of the
            // output. The defaults are not changed after construction.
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
        

        public String Click { get; set; }
        private String Click_DefaultValue { get; set; }

        public String Drag { get; set; }
        private String Drag_DefaultValue { get; set; }

        public String DragStart { get; set; }
        private String DragStart_DefaultValue { get; set; }

        public String Drop { get; set; }
        private String Drop_DefaultValue { get; set; }

        public String MouseOut { get; set; }
        private String MouseOut_DefaultValue { get; set; }

        public String MouseOver { get; set; }
        private String MouseOver_DefaultValue { get; set; }

        public String Remove { get; set; }
        private String Remove_DefaultValue { get; set; }

        public String Select { get; set; }
        private String Select_DefaultValue { get; set; }

        public String Unselect { get; set; }
        private String Unselect_DefaultValue { get; set; }

        public String Update { get; set; }
        private String Update_DefaultValue { get; set; }



        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // The early return keeps a second build from calling h.Add on keys that are already
            // present, which would throw. It also means AddFunction runs for each handler only on
            // the first build.
            if (h.Count > 0)
            {
                return h;
            }

            // String != compares text, so any value other than "" is written, null included.
            // Example: with Click = "f" and nothing else set, the table has one entry, click -> f,
            // and AddFunction gets ("click", "f").
            if (Click != Click_DefaultValue)
            {
                h.Add("click", Click);
                highcharts.AddFunction("click",Click);
            }

            if (Drag != Drag_DefaultValue)
            {
                h.Add("drag", Drag);
                highcharts.AddFunction("drag",Drag);
            }

            if (DragStart != DragStart_DefaultValue)
            {
                h.Add("dragStart", DragStart);
                highcharts.AddFunction("dragStart",DragStart);
            }

            if (Drop != Drop_DefaultValue)
            {
                h.Add("drop", Drop);
                highcharts.AddFunction("drop",Drop);
            }

            if (MouseOut != MouseOut_DefaultValue)
            {
                h.Add("mouseOut", MouseOut);
                highcharts.AddFunction("mouseOut",MouseOut);
            }

            if (MouseOver != MouseOver_DefaultValue)
            {
                h.Add("mouseOver", MouseOver);
                highcharts.AddFunction("mouseOver",MouseOver);
            }

            if (Remove != Remove_DefaultValue)
            {
                h.Add("remove", Remove);
                highcharts.AddFunction("remove",Remove);
            }

            if (Select != Select_DefaultValue)
            {
                h.Add("select", Select);
                highcharts.AddFunction("select",Select);
            }

            if (Unselect != Unselect_DefaultValue)
            {
                h.Add("unselect", Unselect);
                highcharts.AddFunction("unselect",Unselect);
            }

            if (Update != Update_DefaultValue)
            {
                h.Add("update", Update);
                highcharts.AddFunction("update",Update);
            }



            // Custom keys are merged after the named handlers and only when absent. With
            // CustomFields["click"] = "x" and Click = "f", the table keeps "f".
            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }

            return h;
        }

        internal override String ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }

            return "";
        }

        /// <summary>
        /// IsDirty fills the cache as a side effect, so a parent that calls IsDirty and then
        /// ToHashtable gets the same table back.
        /// </summary>
        internal override Boolean IsDirty(Highcharts highcharts)
        {
            return (ToHashtable(highcharts).Count > 0);
        }
    }
}
