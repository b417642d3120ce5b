using System.Collections;
using Newtonsoft.Json;
using System.Collections.Generic;
namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// <para>Series labels are placed as close to the series as possible in a natural way, seeking to avoid other series.</para>
    /// </summary>
    public class ParetoSeriesLabel : BaseObject
    {
        /// <summary>
        /// Cache of the changed settings. It is built once and then returned as is.
        /// </summary>
        private Hashtable h = new Hashtable();
        public ParetoSeriesLabel()
        {
            // The default list object and the public property start as the same instance. Adding
            // items to that list does not count as a change, but assigning any other list does,
            // even an empty one.
            BoxesToAvoid = BoxesToAvoid_DefaultValue = new List<object>();
            ConnectorAllowed = ConnectorAllowed_DefaultValue = false;
            // Nullable doubles compare by value, so assigning 24 again counts as the default and
            // is not written.
            ConnectorNeighbourDistance = ConnectorNeighbourDistance_DefaultValue = 24;
            Enabled = Enabled_DefaultValue = true;
            // The default is the literal text "undefined", not null. Null, or any other string, is
            // written as format.
            Format = Format_DefaultValue = "undefined";
            // Formatter is treated like an event handler: it is written only when it differs from
            // "".
            Formatter = Formatter_DefaultValue = "";
            MaxFontSize = MaxFontSize_DefaultValue = null;
            MinFontSize = MinFontSize_DefaultValue = null;
            OnArea = OnArea_DefaultValue = null;
            // Editing entries in the default Hashtable in place is detected, and so is assigning
            // a new Hashtable.
            Style = Style_DefaultValue = new Hashtable();
            UseHTML = UseHTML_DefaultValue = false;
            CustomFields = new Hashtable();
        }
        /// <summary>
        /// <para>An array of boxes to avoid when positioning the label.</para>
        /// <para></para>
        /// <para></para>
        /// <para></para>
        /// <para>Default value: []</para>
        /// <para></para>
        /// <para></para>
        /// <para>Since 11.0.0</para>
        /// </summary>
        public List<object> BoxesToAvoid { get; set; }
        /// <summary>
        /// <para>([]) *</para>
        /// </summary>
        private List<object> BoxesToAvoid_DefaultValue { get; set; }
        /// <summary>
        /// <para>Allow labels to be placed distant to the graph if necessary, and draw a connector line to the graph.</para>
        /// <para></para>
        /// <para></para>
        /// <para></para>
        /// <para>Default value: false</para>
        /// </summary>
        public bool? ConnectorAllowed { get; set; }
        /// <summary>
        /// <para>(false) *</para>
        /// </summary>
        private bool? ConnectorAllowed_DefaultValue { get; set; }
        /// <summary>
        /// <para>For a label with a connector, defines how far away from neighbour points the label should be placed.</para>
        /// <para></para>
        /// <para></para>
        /// <para></para>
        /// <para>Default value: 24</para>
        /// </summary>
        public double? ConnectorNeighbourDistance { get; set; }
        /// <summary>
        /// <para>(24) *</para>
        /// </summary>
        private double? ConnectorNeighbourDistance_DefaultValue { get; set; }
        /// <summary>
        /// <para>Enable the series label per series.</para>
        /// <para></para>
        /// <para></para>
        /// <para></para>
        /// <para>Default value: true</para>
        /// </summary>
        public bool? Enabled { get; set; }
        /// <summary>
        /// <para>(true) *</para>
        /// </summary>
        private bool? Enabled_DefaultValue { get; set; }
        /// <summary>
        /// <para>[Format](https://www.highcharts.com/docs/chart-concepts/labels-and-string-formatting) for the label.</para>
        /// <para></para>
        /// <para></para>
        /// <para></para>
        /// <para>Default value: undefined</para>
        /// </summary>
        public string Format { get; set; }
        /// <summary>
        /// <para>(undefined) *</para>
        /// </summary>
        private string Format_DefaultValue { get; set; }
        /// <summary>
        /// <para>Callback to format the label. Return a string value to be rendered in the label, or any falsy value to omit the label.</para>
        /// <para></para>
        /// <para></para>
        /// <para></para>
        /// <para>Default value: </para>
        /// <para></para>
        /// <para></para>
        /// <para>Supports the following parameters: this</para>
        /// </summary>
        public string Formatter { get; set; }
        /// <summary>
        /// <para>('') *</para>
        /// </summary>
        private string Formatter_DefaultValue { get; set; }
        /// <summary>
        /// <para>The maximum font size of the label.</para>
        /// <para></para>
        /// <para></para>
        /// <para></para>
        /// <para>Default value: undefined</para>
        /// </summary>
        public double? MaxFontSize { get; set; }
        /// <summary>
        /// <para>(undefined) *</para>
        /// </summary>
        private double? MaxFontSize_DefaultValue { get; set; }
        /// <summary>
        /// <para>The minimum font size of the label.</para>
        /// <para></para>
        /// <para></para>
        /// <para></para>
        /// <para>Default value: null</para>
        /// </summary>
        public double? MinFontSize { get; set; }
        /// <summary>
        /// <para>(null) *</para>
        /// </summary>
        private double? MinFontSize_DefaultValue { get; set; }
        /// <summary>
        /// <para>Draw the label on the area of an area series.</para>
        /// <para></para>
        /// <para></para>
        /// <para></para>
        /// <para>Default value: null</para>
        /// </summary>
        public bool? OnArea { get; set; }
        /// <summary>
        /// <para>(null) *</para>
        /// </summary>
        private bool? OnArea_DefaultValue { get; set; }
        /// <summary>
        /// <para>CSS styles for the label. Use this with caution, since  some CSS properties can only be handled via the [chart.style](https://api.highcharts.com/highcharts/chart.style)   option. Remember to add the  closing comma in CSS objects.</para>
        /// <para></para>
        /// <para></para>
        /// <para></para>
        /// <para>Default value: {fontSize:0.8em;fontWeight:bold;}</para>
        /// </summary>
        public Hashtable Style { get; set; }
        /// <summary>
        /// <para>fontSize TextCSS 0.8em Text rendering relative to the base font size  on the element itself. Corresponds to the `font-size` CSS property.  fontWeight TextCSS bold Text rendering with variable boldness on the  element itself. Corresponds to the `font-weight` CSS property.  textDecoration TextCSS undefined Text decoration, e.g. dashes,  underline etc. Corresponds to the `text-decoration` CSS property.  textShadow TextCSS undefined Text shadow to make the type more readable  on variable backgrounds. Corresponds to the `text-shadow` CSS  property.</para>
        /// <para></para>
        /// <para></para>
        /// <para></para>
        /// <para>Default value: {fontSize:0.8em;fontWeight:bold;}</para>
        /// </summary>
        private Hashtable Style_DefaultValue { get; set; }
        /// <summary>
        /// <para>Whether to use HTML to render the labels.</para>
        /// <para></para>
        /// <para></para>
        /// <para></para>
        /// <para>Default value: false</para>
        /// </summary>
        public bool? UseHTML { get; set; }
        /// <summary>
        /// <para>(false) *</para>
        /// </summary>
        private bool? UseHTML_DefaultValue { get; set; }
        /// <summary>
        /// <para>Custom serialiser</para>
        /// </summary>
        public Hashtable CustomFields { get; set; }
        /// <summary>
        /// <para>Method to recursively build a dictionary representation of this object.</para>
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // Returns the cached table, so properties set after the first build are not included.
            if (h.Count > 0)
            {
                return h;
            }
            // This is a reference comparison, so list contents are not checked.
            if (this.BoxesToAvoid != this.BoxesToAvoid_DefaultValue)
            {
                h.Add("boxesToAvoid", this.BoxesToAvoid);
            }
            if (this.ConnectorAllowed != this.ConnectorAllowed_DefaultValue)
            {
                h.Add("connectorAllowed", this.ConnectorAllowed);
            }
            if (this.ConnectorNeighbourDistance != this.ConnectorNeighbourDistance_DefaultValue)
            {
                h.Add("connectorNeighbourDistance", this.ConnectorNeighbourDistance);
            }
            if (this.Enabled != this.Enabled_DefaultValue)
            {
                h.Add("enabled", this.Enabled);
            }
            if (this.Format != this.Format_DefaultValue)
            {
                h.Add("format", this.Format);
            }
            if (this.Formatter != this.Formatter_DefaultValue)
            {
                // A non-default formatter is both stored in the table and passed to
                // highcharts.AddFunction under "formatter".
                h.Add("formatter", this.Formatter);
                highcharts.AddFunction("formatter", this.Formatter);
            }
            if (this.MaxFontSize != this.MaxFontSize_DefaultValue)
            {
                h.Add("maxFontSize", this.MaxFontSize);
            }
            if (this.MinFontSize != this.MinFontSize_DefaultValue)
            {
                h.Add("minFontSize", this.MinFontSize);
            }
            if (this.OnArea != this.OnArea_DefaultValue)
            {
                h.Add("onArea", this.OnArea);
            }
            // Style is written when a different Hashtable object has been assigned or the default
            // one has entries.
            if (this.Style != this.Style_DefaultValue || this.Style.Count > 0)
            {
                h.Add("style", this.Style);
            }
            if (this.UseHTML != this.UseHTML_DefaultValue)
            {
                h.Add("useHTML", this.UseHTML);
            }
            // Custom fields fill only the keys not already taken by typed settings.
            if (this.CustomFields.Count > 0)
            {
                foreach(var key in this.CustomFields.Keys)
                {
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, this.CustomFields[key]);
                    }
                }
            }
            return h;
        }
        /// <summary>
        /// <para>Method to serialise this object into a JSON string.</para>
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            // Returns an empty string until ToHashtable has built a non-empty table.
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }
        /// <summary>
        /// <para>Method to determine if this object has any non-default settings.</para>
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            // Calling this builds and caches the table as a side effect.
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
