/*
 * Gathers the JavaScript handler strings for a treegraph point's events into a hashtable that
 * holds only values differing from their defaults, and hands each such handler to the Highcharts
 * object it is given. ToHashtable fills and caches the table, IsDirty works by calling
 * ToHashtable, and ToJSON only serializes whatever is already cached. ToJSON therefore returns an
 * empty string unless ToHashtable or IsDirty ran first and added at least one entry. Once the
 * cache holds entries, changing properties no longer changes the output.
 */
using System;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    using Newtonsoft.Json;
    using System.Collections;

    /// <summary>
    /// Fires when the Point is clicked and the series.allowPointSelect option is enabled.
    /// Data for this event:
    /// <code>[object Object]</code>
    /// </summary>
    public class PlotOptionsTreegraphPointEvents : BaseObject
    {
        /// <summary>
        /// Cache of emitted options. It is filled by ToHashtable and, once non-empty, returned
        /// unchanged by every later call.
        /// </summary>
        private System.Collections.Hashtable h = new System.Collections.Hashtable();

		
		public PlotOptionsTreegraphPointEvents() 
		{
			// Every handler defaults to the empty string, so a handler is emitted only when it is
			// assigned some other value.
			string defStr = "";
            this.Click = this.Click_DefaultValue = defStr;
            defStr = "";
            this.Drag = this.Drag_DefaultValue = defStr;
            defStr = "";
            this.DragStart = this.DragStart_DefaultValue = defStr;
            defStr = "";
            this.Drop = this.Drop_DefaultValue = defStr;
            defStr = "";
            this.MouseOut = this.MouseOut_DefaultValue = defStr;
            defStr = "";
            this.MouseOver = this.MouseOver_DefaultValue = defStr;
            defStr = "";
            this.Remove = this.Remove_DefaultValue = defStr;
            defStr = "";
            this.Select = this.Select_DefaultValue = defStr;
            defStr = "";
            this.Unselect = this.Unselect_DefaultValue = defStr;
            defStr = "";
            this.Update = this.Update_DefaultValue = defStr;
            this.CustomFields = new System.Collections.Hashtable();
		}
        /// <summary>
        /// Sets JavaScript function for 
        /// <code>click</code>
        /// </summary>
        public string Click { get; set; }
        /// <summary>
        /// Each private default is set once in the constructor and only read by the comparisons in
        /// ToHashtable.
        /// </summary>
        private string Click_DefaultValue { get; set; }

        /// <summary>
        /// Sets JavaScript function for 
        /// <code>drag</code>
        /// </summary>
        public string Drag { get; set; }
        private string Drag_DefaultValue { get; set; }

        /// <summary>
        /// Sets JavaScript function for 
        /// <code>dragStart</code>
        /// </summary>
        public string DragStart { get; set; }
        private string DragStart_DefaultValue { get; set; }

        /// <summary>
        /// Sets JavaScript function for 
        /// <code>drop</code>
        /// </summary>
        public string Drop { get; set; }
        private string Drop_DefaultValue { get; set; }

        /// <summary>
        /// Sets JavaScript function for 
        /// <code>mouseOut</code>
        /// </summary>
        public string MouseOut { get; set; }
        private string MouseOut_DefaultValue { get; set; }

        /// <summary>
        /// Sets JavaScript function for 
        /// <code>mouseOver</code>
        /// </summary>
        public string MouseOver { get; set; }
        private string MouseOver_DefaultValue { get; set; }

        /// <summary>
        /// Sets JavaScript function for 
        /// <code>remove</code>
        /// </summary>
        public string Remove { get; set; }
        private string Remove_DefaultValue { get; set; }

        /// <summary>
        /// Sets JavaScript function for 
        /// <code>select</code>
        /// </summary>
        public string Select { get; set; }
        private string Select_DefaultValue { get; set; }

        /// <summary>
        /// Sets JavaScript function for 
        /// <code>unselect</code>
        /// </summary>
        public string Unselect { get; set; }
        private string Unselect_DefaultValue { get; set; }

        /// <summary>
        /// Sets JavaScript function for 
        /// <code>update</code>
        /// </summary>
        public string Update { get; set; }
        private string Update_DefaultValue { get; set; }

        /// <summary>
        /// Support for other HighCharts API options not mapped to more explicit .NET properties
        /// </summary>
        public System.Collections.Hashtable CustomFields { get; set; }

        /// <summary>
        /// Checks each handler against its default in a fixed order, then adds custom fields. Event
        /// keys are added before CustomFields, so an explicit property wins over a custom field
        /// with the same key.
        /// </summary>
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            // A non-empty cache is returned without re-reading properties or calling AddFunction
            // again. If nothing differed from the defaults, the table stays empty and every call
            // repeats the checks.
            if (this.h.Count > 0)
            {
                // Immutable.
                return this.h;
            }

            // String inequality compares contents, so assigning "" again still counts as the
            // default and emits nothing. For example, setting Click to "function () {}" adds click
            // to the table with that text and registers it through AddFunction.
            if (this.Click != this.Click_DefaultValue)
            {
                this.h.Add(@"click", this.Click);
                // The same key and text that go into the table are passed to
                // highcharts.AddFunction.
                highcharts.AddFunction(@"click", this.Click);
            }
            if (this.Drag != this.Drag_DefaultValue)
            {
                this.h.Add(@"drag", this.Drag);
                highcharts.AddFunction(@"drag", this.Drag);
            }
            if (this.DragStart != this.DragStart_DefaultValue)
            {
                this.h.Add(@"dragStart", this.DragStart);
                highcharts.AddFunction(@"dragStart", this.DragStart);
            }
            if (this.Drop != this.Drop_DefaultValue)
            {
                this.h.Add(@"drop", this.Drop);
                highcharts.AddFunction(@"drop", this.Drop);
            }
            if (this.MouseOut != this.MouseOut_DefaultValue)
            {
                this.h.Add(@"mouseOut", this.MouseOut);
                highcharts.AddFunction(@"mouseOut", this.MouseOut);
            }
            if (this.MouseOver != this.MouseOver_DefaultValue)
            {
                this.h.Add(@"mouseOver", this.MouseOver);
                highcharts.AddFunction(@"mouseOver", this.MouseOver);
            }
            if (this.Remove != this.Remove_DefaultValue)
            {
                this.h.Add(@"remove", this.Remove);
                highcharts.AddFunction(@"remove", this.Remove);
            }
            if (this.Select != this.Select_DefaultValue)
            {
                this.h.Add(@"select", this.Select);
                highcharts.AddFunction(@"select", this.Select);
            }
            if (this.Unselect != this.Unselect_DefaultValue)
            {
                this.h.Add(@"unselect", this.Unselect);
                highcharts.AddFunction(@"unselect", this.Unselect);
            }
            if (this.Update != this.Update_DefaultValue)
            {
                this.h.Add(@"update", this.Update);
                highcharts.AddFunction(@"update", this.Update);
            }

            // With an empty CustomFields, the table holds only the changed handlers.
            if (this.CustomFields.Count > 0)
            {
                // Add other API options not explicitly mapped with individual properties.
                foreach (var key in this.CustomFields.Keys)
                {
                    // This check keeps Hashtable.Add from throwing on a duplicate key. A custom
                    // "click" entry is dropped when Click was set, but used when Click kept its
                    // default.
                    if (!this.h.ContainsKey(key))
                    {
                        this.h.Add(key, this.CustomFields[key]);
                    }
                }
            }

            return this.h;
		}

		internal override string ToJSON(Highcharts highcharts)
		{
			// This reads only the cache and never builds it, so calling ToHashtable or IsDirty
			// beforehand is what makes this output non-empty.
			if (this.h.Count > 0)
			{
				return JsonConvert.SerializeObject(this.h);
            }

            return "";
		}

		internal override bool IsDirty(Highcharts highcharts)
		{
			// Checking for changes builds and caches the table as a side effect, so a later ToJSON
			// call sees the result.
			return this.ToHashtable(highcharts).Count > 0;
		}
	}
}
