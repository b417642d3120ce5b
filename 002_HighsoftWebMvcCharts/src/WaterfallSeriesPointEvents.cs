/*
 * Maps ten point event handlers, each held as a string, into a cached Hashtable. Every handler
 * that differs from the empty default is stored under its key and also handed to
 * highcharts.AddFunction under that same key, so ToHashtable needs a non-null Highcharts whenever
 * a handler is set. CustomFields entries fill the remaining keys. IsDirty reports a non-empty
 * table, and ToJSON serializes the cached table only after it has been built.
 */
using System;
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class WaterfallSeriesPointEvents : BaseObject
    {
        /// <summary>
        /// Filled once. Because later calls return it early, AddFunction is invoked only during the
        /// call that first produces a non-empty table.
        /// </summary>
        private Hashtable h = new Hashtable();
        public WaterfallSeriesPointEvents()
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
            if (h.Count > 0)
            {
                return h;
            }
            // Strings are compared by value: Click = "" emits nothing, while Click = null differs
            // from "" and is both added and passed to AddFunction as null.
            if (Click != Click_DefaultValue)
            {
                h.Add("click", Click);
                // Each block passes AddFunction the same key it writes into h, so keep the two in
                // step when adding or renaming a handler.
                highcharts.AddFunction("click", Click);
            }
            if (Drag != Drag_DefaultValue)
            {
                h.Add("drag", Drag);
                highcharts.AddFunction("drag", Drag);
            }
            if (DragStart != DragStart_DefaultValue)
            {
                h.Add("dragStart", DragStart);
                highcharts.AddFunction("dragStart", DragStart);
            }
            if (Drop != Drop_DefaultValue)
            {
                h.Add("drop", Drop);
                highcharts.AddFunction("drop", Drop);
            }
            if (MouseOut != MouseOut_DefaultValue)
            {
                h.Add("mouseOut", MouseOut);
                highcharts.AddFunction("mouseOut", MouseOut);
            }
            if (MouseOver != MouseOver_DefaultValue)
            {
                h.Add("mouseOver", MouseOver);
                highcharts.AddFunction("mouseOver", MouseOver);
            }
            if (Remove != Remove_DefaultValue)
            {
                h.Add("remove", Remove);
                highcharts.AddFunction("remove", Remove);
            }
            if (Select != Select_DefaultValue)
            {
                h.Add("select", Select);
                highcharts.AddFunction("select", Select);
            }
            if (Unselect != Unselect_DefaultValue)
            {
                h.Add("unselect", Unselect);
                highcharts.AddFunction("unselect", Unselect);
            }
            if (Update != Update_DefaultValue)
            {
                h.Add("update", Update);
                highcharts.AddFunction("update", Update);
            }
            // A custom key such as "click" is skipped when Click was set, so the typed handler
            // wins. Otherwise the custom value goes in without an AddFunction call.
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

        /// <summary>
        /// Reads only the cache, so with handlers set but no prior ToHashtable or IsDirty call it
        /// returns an empty string.
        /// </summary>
        internal override String ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }

        internal override Boolean IsDirty(Highcharts highcharts)
        {
            // Building the table here also triggers the AddFunction calls as a side effect.
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
