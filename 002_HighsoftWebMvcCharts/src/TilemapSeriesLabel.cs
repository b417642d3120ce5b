namespace Highsoft.Web.Mvc.Charts
{
    using Newtonsoft.Json;
    using System.Collections;
    using System.Collections.Generic;
    
    /// <summary>
    /// Options for a series label.
    /// </summary>
    public class TilemapSeriesLabel : BaseObject
    {
        /// <summary>
        /// Cache of emitted settings; once filled, later changes to the properties are ignored.
        /// </summary>
        private Hashtable h = new Hashtable();
        public TilemapSeriesLabel()
        {
            // The list and Style defaults are new instances and are compared by reference. Adding
            // items to the default list is not detected; only assigning a different object
            // emits the value, even an empty one. Entries added to the default Style are emitted.
            this.BoxesToAvoid = this.BoxesToAvoid_DefaultValue = new List<object>();
        this.ConnectorAllowed = this.ConnectorAllowed_DefaultValue = false;
        this.ConnectorNeighbourDistance = this.ConnectorNeighbourDistance_DefaultValue = 24;
        this.Enabled = this.Enabled_DefaultValue = true;
        // The default is the literal text "undefined", so only a different string emits "format".
        // Null counts as different and is emitted.
        this.Format = this.Format_DefaultValue = "undefined";
        this.Formatter = this.Formatter_DefaultValue = "";
        // These nullable defaults are null, so any number, including 0, or any bool, including
        // false, is emitted.
        this.MaxFontSize = this.MaxFontSize_DefaultValue = null;
        this.MinFontSize = this.MinFontSize_DefaultValue = null;
        this.OnArea = this.OnArea_DefaultValue = null;
        this.Style = this.Style_DefaultValue = new Hashtable();
        this.UseHTML = this.UseHTML_DefaultValue = false;
            this.CustomFields = new Hashtable();
        }
        
        /// <summary>
        /// List of boxes, each defined by its coordinates ( x, y ) and
        /// dimensions ( width, height ), that are allowed to be treated as
        /// an obstacle by labels.
        /// </summary>
        public List<object> BoxesToAvoid
        {
            get;
            set;
        }
        
        private List<object> BoxesToAvoid_DefaultValue
        {
            get;
            set;
        }

        public bool? ConnectorAllowed
        {
            get;
            set;
        }
        
        private bool? ConnectorAllowed_DefaultValue
        {
            get;
            set;
        }

        /// <summary>
        /// The required distance from points in different series to
        /// consider using a connector to the point label.
        /// </summary>
        public double? ConnectorNeighbourDistance
        {
            get;
            set;
        }
        
        private double? ConnectorNeighbourDistance_DefaultValue
        {
            get;
            set;
        }

        /// <summary>
        /// Whether to show labels for this series or not.
        /// </summary>
        public bool? Enabled
        {
            get;
            set;
        }
        
        private bool? Enabled_DefaultValue
        {
            get;
            set;
        }

        /// <summary>
        /// A format string that will take precedence over the `formatter`
        /// option.
        /// </summary>
        public string Format
        {
            get;
            set;
        }
        
        private string Format_DefaultValue
        {
            get;
            set;
        }

        /// <summary>
        /// Callback JavaScript function to format the label.
        /// </summary>
        public string Formatter
        {
            get;
            set;
        }
        
        private string Formatter_DefaultValue
        {
            get;
            set;
        }

        /// <summary>
        /// The largest allowed font size of the labels.
        /// </summary>
        public double? MaxFontSize
        {
            get;
            set;
        }
        
        private double? MaxFontSize_DefaultValue
        {
            get;
            set;
        }

        /// <summary>
        /// The minimum required font size of the labels.
        /// </summary>
        public double? MinFontSize
        {
            get;
            set;
        }
        
        private double? MinFontSize_DefaultValue
        {
            get;
            set;
        }

        /// <summary>
        /// Should the the labels be allowed to overlap series graphics or
        /// no.
        /// </summary>
        public bool? OnArea
        {
            get;
            set;
        }
        
        private bool? OnArea_DefaultValue
        {
            get;
            set;
        }

        /// <summary>
        /// CSS styles for each tile label.
        /// </summary>
        public Hashtable Style
        {
            get;
            set;
        }
        
        private Hashtable Style_DefaultValue
        {
            get;
            set;
        }

        /// <summary>
        /// Whether to use HTML to render the labels.
        /// </summary>
        public bool? UseHTML
        {
            get;
            set;
        }
        
        private bool? UseHTML_DefaultValue
        {
            get;
            set;
        }

        public Hashtable CustomFields
        {
            get;
            set;
        }

        /// <summary>
        /// Builds the label settings once and caches them. Formatter is the only entry registered
        /// as a function.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return h;
            }

            // Reference comparison: a new empty list still differs from the default instance and
            // is emitted.
            if (this.BoxesToAvoid != this.BoxesToAvoid_DefaultValue)
            {
                this.h.Add("boxesToAvoid", this.BoxesToAvoid);
            }
            if (this.ConnectorAllowed != this.ConnectorAllowed_DefaultValue)
            {
                this.h.Add("connectorAllowed", this.ConnectorAllowed);
            }
            // Nullable comparison: for example 24.0 matches the default and is left out, while 25
            // or null is emitted.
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
            if (this.Formatter != this.Formatter_DefaultValue)
            {
                this.h.Add("formatter", this.Formatter);
                // The formatter is registered with the chart so its string is treated as function
                // code.
                highcharts.AddFunction("formatter", this.Formatter);
            }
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
            // Style is a raw Hashtable. Entries added to the default table, or a new table, are
            // emitted.
            if (this.Style != this.Style_DefaultValue || this.Style.Count > 0)
            {
                this.h.Add("style", this.Style);
            }
            if (this.UseHTML != this.UseHTML_DefaultValue)
            {
                this.h.Add("useHTML", this.UseHTML);
            }
            
            // Custom keys that match an emitted setting, such as "enabled", are skipped.
            if (this.CustomFields.Count > 0)
            {
                foreach (var item in CustomFields.Keys)
                {
                    if (!h.ContainsKey(item))
                    {
                        this.h.Add(item, CustomFields[item]);
                    }
                }
            }

            return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return JsonConvert.SerializeObject(this.h);
            }

            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
