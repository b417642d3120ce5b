/*
 * Turns treemap label settings into a Hashtable that holds only the options differing from the
 * defaults set in the constructor, plus any custom fields, for JSON output. ToHashtable builds
 * that table once into the private field h and returns it on later calls. IsDirty builds it as a
 * side effect, while ToJSON only serializes whatever h already holds, so ToHashtable or IsDirty
 * must run first or ToJSON yields an empty string. A non-default Formatter is also passed to
 * highcharts.AddFunction.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsTreemapLabel : BaseObject
    {
        /// <summary>
        /// Cache of the built options; it stays empty until ToHashtable finds at least one
        /// non-default value, so an all-default object is rebuilt on every call.
        /// </summary>
        Hashtable h = new Hashtable ();

        public PlotOptionsTreemapLabel ()
        {
            // Each property and its default start as the same instance or value, which is what
            // lets the later != checks treat an untouched property as default.
            this.BoxesToAvoid = this.BoxesToAvoid_DefaultValue = new List<Object> ();
            this.ConnectorAllowed = this.ConnectorAllowed_DefaultValue = false;
            this.ConnectorNeighbourDistance = this.ConnectorNeighbourDistance_DefaultValue = 24;
            this.Enabled = this.Enabled_DefaultValue = true;
            this.Format = this.Format_DefaultValue = @"undefined";
            this.Formatter = this.Formatter_DefaultValue = @"";
            this.MaxFontSize = this.MaxFontSize_DefaultValue = null;
            this.MinFontSize = this.MinFontSize_DefaultValue = null;
            this.OnArea = this.OnArea_DefaultValue = null;
            this.Style = this.Style_DefaultValue = new Hashtable ();
            this.UseHTML = this.UseHTML_DefaultValue = false;
            this.CustomFields = new Hashtable ();
        }

        public List<Object> BoxesToAvoid { get; set; }

        List<Object> BoxesToAvoid_DefaultValue { get; set; }

        public bool? ConnectorAllowed { get; set; }

        bool? ConnectorAllowed_DefaultValue { get; set; }

        public double? ConnectorNeighbourDistance { get; set; }

        double? ConnectorNeighbourDistance_DefaultValue { get; set; }

        public bool? Enabled { get; set; }

        bool? Enabled_DefaultValue { get; set; }

        public String Format { get; set; }

        String Format_DefaultValue { get; set; }

        public String Formatter { get; set; }

        String Formatter_DefaultValue { get; set; }

        public double? MaxFontSize { get; set; }

        double? MaxFontSize_DefaultValue { get; set; }

        public double? MinFontSize { get; set; }

        double? MinFontSize_DefaultValue { get; set; }

        public bool? OnArea { get; set; }

        bool? OnArea_DefaultValue { get; set; }

        public Hashtable Style { get; set; }

        Hashtable Style_DefaultValue { get; set; }

        public bool? UseHTML { get; set; }

        bool? UseHTML_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }
		
		/// <summary>
		/// Once h holds anything it is returned as is, so property changes made after the first
		/// non-empty build are not reflected.
		/// </summary>
		internal override Hashtable ToHashtable(Highcharts highcharts)
		{
			if (this.h.Count > 0) {
				return this.h;
			}
			
			// Lists compare by reference. Adding items to the default BoxesToAvoid list leaves it
			// equal to its default, so it is omitted; only assigning a new list emits it.
			if (this.BoxesToAvoid != this.BoxesToAvoid_DefaultValue) {
				this.h.Add("boxesToAvoid", this.BoxesToAvoid);
			}
			
			if (this.ConnectorAllowed != this.ConnectorAllowed_DefaultValue) {
				this.h.Add("connectorAllowed", this.ConnectorAllowed);
			}
			
			// Lifted nullable comparison: 24 equals the default and is left out, 30 emits
			// connectorNeighbourDistance: 30, and null differs from 24 so it emits a null value.
			if (this.ConnectorNeighbourDistance != this.ConnectorNeighbourDistance_DefaultValue) {
				this.h.Add("connectorNeighbourDistance", this.ConnectorNeighbourDistance);
			}
			
			// The default is true, so only setting Enabled to false or null produces an entry.
			if (this.Enabled != this.Enabled_DefaultValue) {
				this.h.Add("enabled", this.Enabled);
			}
			
			// String != compares contents, so assigning the text undefined again counts as default
			// and is omitted.
			if (this.Format != this.Format_DefaultValue) {
				this.h.Add("format", this.Format);
			}
			
			// Any value other than the empty string is both stored under formatter and handed to
			// highcharts.AddFunction with the same key.
			if (this.Formatter != this.Formatter_DefaultValue) {
				this.h.Add("formatter", this.Formatter);
				
				highcharts.AddFunction("formatter", this.Formatter);
			}
			
			if (this.MaxFontSize != this.MaxFontSize_DefaultValue) {
				this.h.Add("maxFontSize", this.MaxFontSize);
			}
			
			if (this.MinFontSize != this.MinFontSize_DefaultValue) {
				this.h.Add("minFontSize", this.MinFontSize);
			}
			
			if (this.OnArea != this.OnArea_DefaultValue) {
				this.h.Add("onArea", this.OnArea);
			}
			
			// Unlike the list above, Style is also emitted when the default table was kept but
			// filled: adding one entry to it makes Count 1, and the table is included.
			if (this.Style != this.Style_DefaultValue || this.Style.Count > 0) {
				this.h.Add("style", this.Style);
			}
			
			if (this.UseHTML != this.UseHTML_DefaultValue) {
				this.h.Add("useHTML", this.UseHTML);
			}
			
			// Custom keys only fill gaps: a key already set by a typed property above, such as
			// format, keeps the typed value and the custom entry is skipped, which also keeps
			// Hashtable.Add from throwing on a duplicate key.
			if (this.CustomFields.Count > 0) {
				foreach (var key in this.CustomFields.Keys) {
					if (!this.h.ContainsKey(key)) {
						this.h.Add(key, this.CustomFields[key]);
					}
				}
			}
			
			return this.h;
		}

		/// <summary>
		/// Serializes only an already built h; it never calls ToHashtable itself.
		/// </summary>
		internal override string ToJSON(Highcharts highcharts)
		{
			if (this.h.Count > 0) {
				return Newtonsoft.Json.JsonConvert.SerializeObject(this.h);
			}
			return "";
		}
		
		/// <summary>
		/// True when at least one option differs from its default; calling it fills the h cache.
		/// </summary>
		internal override bool IsDirty(Highcharts highcharts)
		{
			return (this.ToHashtable(highcharts).Count > 0);
		}

    }
}
