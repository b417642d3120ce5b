/*
 * Holds the series label options for an arcdiagram series and turns them into a Hashtable keyed by
 * the option names. The table holds only the options that differ from their defaults. Each public
 * property has a private twin set to the same starting value in the constructor, and ToHashtable
 * adds a key only when the pair differs, then appends CustomFields entries whose keys are still
 * free. The result is cached in h: IsDirty fills it by calling ToHashtable, while ToJSON only
 * serializes h, so ToJSON returns an empty string until one of them has run.
 */
using System;
using System.Collections;
using System.Collections.Generic;
namespace Highsoft.Web.Mvc.Charts
{

    public class ArcdiagramSeriesLabel : BaseObject
    {
        /// <summary>
        /// Output cache used by all three methods. An empty cache is rebuilt on every call, but
        /// once it holds an entry it is returned as is, so property changes made afterwards do not
        /// reach it.
        /// </summary>
        private Hashtable h = new Hashtable();
    public ArcdiagramSeriesLabel()
        {
            // List and Hashtable defaults are compared by reference. Items added to the default
            // list are not output, but Style entries are, and so is any new instance, even empty.
            this.BoxesToAvoid = this.BoxesToAvoid_DefaultValue = new List<object>();
            this.ConnectorAllowed = this.ConnectorAllowed_DefaultValue = false;
            this.ConnectorNeighbourDistance = this.ConnectorNeighbourDistance_DefaultValue = 24;
            this.Enabled = this.Enabled_DefaultValue = true;
            // Format is compared as a string value, so assigning exactly this string again counts
            // as unchanged and leaves "format" out.
            this.Format = this.Format_DefaultValue = "undefined";
            this.Formatter = this.Formatter_DefaultValue = "";
            this.MaxFontSize = this.MaxFontSize_DefaultValue = null;
            this.MinFontSize = this.MinFontSize_DefaultValue = null;
            this.OnArea = this.OnArea_DefaultValue = null;
            this.Style = this.Style_DefaultValue = new Hashtable();
            this.UseHTML = this.UseHTML_DefaultValue = false;
            this.CustomFields = new Hashtable();
        }
    


        public List<object> BoxesToAvoid { get; set; }
        
        private List<object> BoxesToAvoid_DefaultValue { get; set; }

        public Boolean? ConnectorAllowed { get; set; }
        
        private Boolean? ConnectorAllowed_DefaultValue { get; set; }

        public Double? ConnectorNeighbourDistance { get; set; }
        
        private Double? ConnectorNeighbourDistance_DefaultValue { get; set; }

        public Boolean? Enabled { get; set; }
        
        private Boolean? Enabled_DefaultValue { get; set; }

        public String Format { get; set; }
        
        private String Format_DefaultValue { get; set; }

        public String Formatter { get; set; }
        
        private String Formatter_DefaultValue { get; set; }

        public Double? MaxFontSize { get; set; }
        
        private Double? MaxFontSize_DefaultValue { get; set; }

        public Double? MinFontSize { get; set; }
        
        private Double? MinFontSize_DefaultValue { get; set; }

        public Boolean? OnArea { get; set; }
        
        private Boolean? OnArea_DefaultValue { get; set; }

        public Hashtable Style { get; set; }
        
        private Hashtable Style_DefaultValue { get; set; }

        public Boolean? UseHTML { get; set; }
        
        private Boolean? UseHTML_DefaultValue { get; set; }

        /// <summary>
    /// Every key-value pair is added to the resulting hash output.
    /// </summary>
        public Hashtable CustomFields { get; set; }
        


        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return this.h;
            }

            if (this.BoxesToAvoid != this.BoxesToAvoid_DefaultValue)
            {
                this.h.Add("boxesToAvoid", this.BoxesToAvoid);
            }
            // ConnectorAllowed is a nullable comparison. False equals the default and is skipped,
            // true is written, and null also differs from false, so it writes "connectorAllowed":
            // null.
            if (this.ConnectorAllowed != this.ConnectorAllowed_DefaultValue)
            {
                this.h.Add("connectorAllowed", this.ConnectorAllowed);
            }
            if (this.ConnectorNeighbourDistance != this.ConnectorNeighbourDistance_DefaultValue)
            {
                this.h.Add("connectorNeighbourDistance", this.ConnectorNeighbourDistance);
            }
            if (this.Enabled != this.Enabled_DefaultValue)
            {
                this.h.Add("enabled", this.Enabled);
            }
            if (this.Format != this.Format_DefaultValue)
            {
                this.h.Add("format", this.Format);
            }
            // Besides the key, any formatter other than "" is handed to highcharts.AddFunction
            // under "formatter", and that includes null. This branch therefore needs a non-null
            // highcharts argument.
            if (this.Formatter != this.Formatter_DefaultValue)
            {
                this.h.Add("formatter", this.Formatter);
                highcharts.AddFunction("formatter", this.Formatter);

            }
            // Both font size bounds default to null, so any number, 0 included, is written; only
            // null leaves the key out.
            if (this.MaxFontSize != this.MaxFontSize_DefaultValue)
            {
                this.h.Add("maxFontSize", this.MaxFontSize);
            }
            if (this.MinFontSize != this.MinFontSize_DefaultValue)
            {
                this.h.Add("minFontSize", this.MinFontSize);
            }
            if (this.OnArea != this.OnArea_DefaultValue)
            {
                this.h.Add("onArea", this.OnArea);
            }
            // Style is added as the table itself, not through a nested ToHashtable, so its entries
            // go out unfiltered.
            if (this.Style != this.Style_DefaultValue || this.Style.Count > 0)
            {
                this.h.Add("style", this.Style);
                
            }
            if (this.UseHTML != this.UseHTML_DefaultValue)
            {
                this.h.Add("useHTML", this.UseHTML);
            }
            
            // CustomFields must not be null, since Count is read directly. Keys already written
            // from a property are skipped, so a custom "enabled" cannot override Enabled, and
            // Hashtable.Add never meets a duplicate.
            if (this.CustomFields.Count > 0) {
                foreach (var tmp in CustomFields.Keys) {
                    if (!h.ContainsKey(tmp))
                    {
                        h.Add(tmp,CustomFields[tmp]);
                    }
                }
            }
            
            return this.h;
        }

        /// <summary>
        /// Serializes the cached h with Json.NET without building it; an empty cache gives ""
        /// rather than "{}".
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            return (this.h.Count > 0) ? Newtonsoft.Json.JsonConvert.SerializeObject(this.h) : "";
        }

        /// <summary>
        /// Reports whether any option would be output, and as a side effect fills the cache.
        /// </summary>
        internal override Boolean IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }

    }
}
