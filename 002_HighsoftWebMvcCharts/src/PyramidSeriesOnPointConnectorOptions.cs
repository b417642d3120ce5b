using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Style of the line from the label to the point; only values changed from the defaults are
    /// emitted.
    /// </summary>
    public class PyramidSeriesOnPointConnectorOptions : BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        /// <summary>
        /// Constructor to set main properties for <see cref="PyramidSeriesOnPointConnectorOptions"/>.
        /// </summary>
        public PyramidSeriesOnPointConnectorOptions()
        {
            this.Dashstyle = new System.Collections.Hashtable();
            // The default is the same Hashtable instance, so this test compares references:
            // filling that table in place is never emitted, and only assigning a different table,
            // even an empty one, is.
            this.Dashstyle_DefaultValue = this.Dashstyle;

            this.Stroke = "";
            this.Stroke_DefaultValue = "";

            // Width starts at 1, so only another value, or null, is emitted; setting 1 explicitly
            // emits nothing.
            this.Width = 1;
            this.Width_DefaultValue = 1;

            this.CustomFields = new System.Collections.Hashtable();
        }


        /// <value>Default value: new System.Collections.Hashtable()</value>
        public System.Collections.Hashtable Dashstyle { get; set; }
        private System.Collections.Hashtable Dashstyle_DefaultValue { get; set; }

        /// <summary>
        /// Mandatory for connector to show up. The color of the line.
        /// </summary>
        /// <value>Default value: null</value>
        public string Stroke { get; set; }
        private string Stroke_DefaultValue { get; set; }

        /// <summary>
        /// The width of the line connecting wedge label to the pie or funnel.
        /// </summary>
        /// <value>Default value: 1</value>
        public double? Width { get; set; }
        private double? Width_DefaultValue { get; set; }

        /// <summary>
        /// Used for any custom javascript fields in the configuration that do not
        /// correspond to highcharts-dotnet setters.
        /// </summary>
        /// <value>Default value: new System.Collections.Hashtable()</value>
        public System.Collections.Hashtable CustomFields { get; set; }


        /// <summary>
        /// Returns the properties of the PyramidSeriesOnPointConnectorOptions in a Hashtable.
        /// </summary>
        /// <param name="highcharts">A configuration class for building strings.</param>
        /// <remarks>Internal</remarks>
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }


            // This is reference inequality on Hashtable, not a comparison of contents.
            if (this.Dashstyle != this.Dashstyle_DefaultValue)
            {
                h.Add("dashstyle", this.Dashstyle);
            }

            if (this.Stroke != this.Stroke_DefaultValue)
            {
                h.Add("stroke", this.Stroke);
            }

            // Nullable comparison: null differs from the default 1 and so is written as a JSON
            // null.
            if (this.Width != this.Width_DefaultValue)
            {
                h.Add("width", this.Width);
            }

            if (this.CustomFields.Count > 0)
            {
                foreach (var item in this.CustomFields.Keys)
                {
                    if (!h.ContainsKey(item))
                    {
                        h.Add(item, this.CustomFields[item]);
                    }
                }
            }

            return h;
        }

        /// <summary>
        /// JSON representation of the object.
        /// </summary>
        /// <param name="highcharts">A configuration class for building strings.</param>
        /// <remarks>Internal</remarks>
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
