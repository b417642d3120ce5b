/*
 * Collects ten treemap point event handlers as strings, each defaulting to the empty string.
 * ToHashtable adds every handler that differs from its default to the cached table h under a
 * camel-case key. In the same step it passes the handler to highcharts.AddFunction with that key,
 * so building the table also registers the handlers with the given Highcharts object. Custom
 * fields are appended for keys not yet present, and ToJSON serializes only a table already built.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsTreemapPointEvents : BaseObject
    {
        /// <summary>
        /// Once non-empty, h is reused, so AddFunction runs for these handlers only during the
        /// first build that finds one; later calls return early without registering again.
        /// </summary>
        Hashtable h = new Hashtable ();

        public PlotOptionsTreemapPointEvents ()
        {
            // Empty strings mark an unset handler; String != compares contents, so assigning an
            // empty string later still counts as unset.
            this.Click = this.Click_DefaultValue = @"";
            this.Drag = this.Drag_DefaultValue = @"";
            this.DragStart = this.DragStart_DefaultValue = @"";
            this.Drop = this.Drop_DefaultValue = @"";
            this.MouseOut = this.MouseOut_DefaultValue = @"";
            this.MouseOver = this.MouseOver_DefaultValue = @"";
            this.Remove = this.Remove_DefaultValue = @"";
            this.Select = this.Select_DefaultValue = @"";
            this.Unselect = this.Unselect_DefaultValue = @"";
            this.Update = this.Update_DefaultValue = @"";
            this.CustomFields = new Hashtable ();
        }

        public String Click { get; set; }

        String Click_DefaultValue { get; set; }

        public String Drag { get; set; }

        String Drag_DefaultValue { get; set; }

        public String DragStart { get; set; }

        String DragStart_DefaultValue { get; set; }

        public String Drop { get; set; }

        String Drop_DefaultValue { get; set; }

        public String MouseOut { get; set; }

        String MouseOut_DefaultValue { get; set; }

        public String MouseOver { get; set; }

        String MouseOver_DefaultValue { get; set; }

        public String Remove { get; set; }

        String Remove_DefaultValue { get; set; }

        public String Select { get; set; }

        String Select_DefaultValue { get; set; }

        public String Unselect { get; set; }

        String Unselect_DefaultValue { get; set; }

        public String Update { get; set; }

        String Update_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }
		
		internal override Hashtable ToHashtable(Highcharts highcharts)
		{
			if (this.h.Count > 0) {
				return this.h;
			}
			
			// Example: with only Click set, h gets click and AddFunction receives click with the
			// same text; the nine empty handlers add nothing.
			if (this.Click != this.Click_DefaultValue) {
				this.h.Add("click", this.Click);
				
				highcharts.AddFunction("click", this.Click);
			}
			
			if (this.Drag != this.Drag_DefaultValue) {
				this.h.Add("drag", this.Drag);
				
				highcharts.AddFunction("drag", this.Drag);
			}
			
			if (this.DragStart != this.DragStart_DefaultValue) {
				this.h.Add("dragStart", this.DragStart);
				
				highcharts.AddFunction("dragStart", this.DragStart);
			}
			
			if (this.Drop != this.Drop_DefaultValue) {
				this.h.Add("drop", this.Drop);
				
				highcharts.AddFunction("drop", this.Drop);
			}
			
			if (this.MouseOut != this.MouseOut_DefaultValue) {
				this.h.Add("mouseOut", this.MouseOut);
				
				highcharts.AddFunction("mouseOut", this.MouseOut);
			}
			
			if (this.MouseOver != this.MouseOver_DefaultValue) {
				this.h.Add("mouseOver", this.MouseOver);
				
				highcharts.AddFunction("mouseOver", this.MouseOver);
			}
			
			if (this.Remove != this.Remove_DefaultValue) {
				this.h.Add("remove", this.Remove);
				
				highcharts.AddFunction("remove", this.Remove);
			}
			
			if (this.Select != this.Select_DefaultValue) {
				this.h.Add("select", this.Select);
				
				highcharts.AddFunction("select", this.Select);
			}
			
			if (this.Unselect != this.Unselect_DefaultValue) {
				this.h.Add("unselect", this.Unselect);
				
				highcharts.AddFunction("unselect", this.Unselect);
			}
			
			if (this.Update != this.Update_DefaultValue) {
				this.h.Add("update", this.Update);
				
				highcharts.AddFunction("update", this.Update);
			}
			
			// A custom key such as click is ignored when Click was already set, because the typed
			// entry was added first.
			if (this.CustomFields.Count > 0) {
				foreach (var key in this.CustomFields.Keys) {
					if (!this.h.ContainsKey(key)) {
						this.h.Add(key, this.CustomFields[key]);
					}
				}
			}
			
			return this.h;
		}

		internal override string ToJSON(Highcharts highcharts)
		{
			if (this.h.Count > 0) {
				return Newtonsoft.Json.JsonConvert.SerializeObject(this.h);
			}
			return "";
		}
		
		/// <summary>
		/// Because IsDirty calls ToHashtable, checking dirtiness is what adds the h entries and
		/// triggers the AddFunction calls for set handlers.
		/// </summary>
		internal override bool IsDirty(Highcharts highcharts)
		{
			return (this.ToHashtable(highcharts).Count > 0);
		}

    }
}
