/*
 * Describes the connector line of a treemap on-point option as a dashstyle table, a stroke string
 * and a width. Only the values that differ from the constructor defaults are written to the cached
 * Hashtable, followed by custom keys not already present.
 */
using System;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsTreemapOnPointConnectorOptions : BaseObject
    {
        Hashtable h = new Hashtable ();

        public PlotOptionsTreemapOnPointConnectorOptions ()
        {
            this.Dashstyle = this.Dashstyle_DefaultValue = new Hashtable ();
            this.Stroke = this.Stroke_DefaultValue = @"";
            this.Width = this.Width_DefaultValue = 1;
            this.CustomFields = new Hashtable ();
        }

        public Hashtable Dashstyle { get; set; }

        Hashtable Dashstyle_DefaultValue { get; set; }

        public String Stroke { get; set; }

        String Stroke_DefaultValue { get; set; }

        public double? Width { get; set; }

        double? Width_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }
		
		internal override Hashtable ToHashtable(Highcharts highcharts)
		{
			if (this.h.Count > 0) {
				return this.h;
			}
			
			// Dashstyle is compared by reference only, with no Count check like the one on the
			// label Style, so entries added to the default table are not emitted; only assigning
			// another Hashtable is.
			if (this.Dashstyle != this.Dashstyle_DefaultValue) {
				this.h.Add("dashstyle", this.Dashstyle);
			}
			
			if (this.Stroke != this.Stroke_DefaultValue) {
				this.h.Add("stroke", this.Stroke);
			}
			
			// The default is 1, so Width = 1 is omitted and Width = 2 emits width: 2; null also
			// differs from 1 and is emitted.
			if (this.Width != this.Width_DefaultValue) {
				this.h.Add("width", this.Width);
			}
			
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
		
		internal override bool IsDirty(Highcharts highcharts)
		{
			return (this.ToHashtable(highcharts).Count > 0);
		}

    }
}
