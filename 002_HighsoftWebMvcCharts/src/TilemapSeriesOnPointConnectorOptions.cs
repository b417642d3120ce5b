namespace Highsoft.Web.Mvc.Charts
{
    using Newtonsoft.Json;
    using System.Collections;
    
    /// <summary>
    /// Connector line settings. Only values that differ from the defaults are emitted.
    /// </summary>
    public class TilemapSeriesOnPointConnectorOptions : BaseObject
    {
        /// <summary>
        /// Cache of emitted settings; once filled, later changes are ignored.
        /// </summary>
        private Hashtable h = new Hashtable();
        public TilemapSeriesOnPointConnectorOptions()
        {
            this.Dashstyle = this.Dashstyle_DefaultValue = new Hashtable();
        this.Stroke = this.Stroke_DefaultValue = "";
        this.Width = this.Width_DefaultValue = 1;
            this.CustomFields = new Hashtable();
        }
        
        public Hashtable Dashstyle
        {
            get;
            set;
        }
        
        private Hashtable Dashstyle_DefaultValue
        {
            get;
            set;
        }

        /// <summary>
        /// The color of the line/border of the chart or series. When `type`
        /// is `pattern`, this color is used as a default if the pattern is
        /// missing a color. In styled mode, the stroke is set with the
        /// `.highcharts-point`, `.highcharts-graph` or `.highcharts-legend-
        /// item` class. See also the `fill` option.
        /// </summary>
        public string Stroke
        {
            get;
            set;
        }
        
        private string Stroke_DefaultValue
        {
            get;
            set;
        }

        /// <summary>
        /// The graphical width, in pixels, of the connector line.
        /// </summary>
        public double? Width
        {
            get;
            set;
        }
        
        private double? Width_DefaultValue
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
        /// Builds the settings once. Dashstyle is compared by reference, so only assigning another
        /// table emits it.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return h;
            }

            if (this.Dashstyle != this.Dashstyle_DefaultValue)
            {
                this.h.Add("dashstyle", this.Dashstyle);
            }
            if (this.Stroke != this.Stroke_DefaultValue)
            {
                this.h.Add("stroke", this.Stroke);
            }
            // The default width is 1: for example 1.0 is left out, while 2 or null is emitted.
            if (this.Width != this.Width_DefaultValue)
            {
                this.h.Add("width", this.Width);
            }
            
            // Custom keys that match emitted settings are skipped.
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
