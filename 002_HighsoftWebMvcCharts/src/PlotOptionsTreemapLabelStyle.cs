/*
 * Holds the font size and font weight for treemap labels and, through the same build-once
 * Hashtable scheme, emits only values that differ from 0.8em and bold, plus any custom fields not
 * already set.
 */
using System;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsTreemapLabelStyle : BaseObject
    {
        Hashtable h = new Hashtable ();

        public PlotOptionsTreemapLabelStyle ()
        {
            this.FontSize = this.FontSize_DefaultValue = @"0.8em";
            this.FontWeight = this.FontWeight_DefaultValue = @"bold";
            this.CustomFields = new Hashtable ();
        }

        public String FontSize { get; set; }

        String FontSize_DefaultValue { get; set; }

        public String FontWeight { get; set; }

        String FontWeight_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }
		
		internal override Hashtable ToHashtable(Highcharts highcharts)
		{
			// A filled h is returned unchanged, so edits made after the first non-empty build are
			// ignored.
			if (this.h.Count > 0) {
				return this.h;
			}
			
			// Strings compare by value: setting FontSize to 0.8em again leaves it out, while 12px
			// emits fontSize: 12px.
			if (this.FontSize != this.FontSize_DefaultValue) {
				this.h.Add("fontSize", this.FontSize);
			}
			
			if (this.FontWeight != this.FontWeight_DefaultValue) {
				this.h.Add("fontWeight", this.FontWeight);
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
