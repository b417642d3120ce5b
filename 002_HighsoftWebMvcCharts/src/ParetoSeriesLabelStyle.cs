using System.Collections;
using Newtonsoft.Json;
namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// <para>CSS styles for the label. Use this with caution, since  some CSS properties can only be handled via the [chart.style](https://api.highcharts.com/highcharts/chart.style) option. Remember to add the  closing comma in CSS objects.</para>
    /// <para></para>
    /// <para></para>
    /// <para></para>
    /// <para>Default value: font-size: 0.8em; font-weight: bold;</para>
    /// </summary>
    public class ParetoSeriesLabelStyle : BaseObject
    {
        /// <summary>
        /// Cache of the changed CSS settings. It is filled on the first non-empty build and reused
        /// afterwards.
        /// </summary>
        private Hashtable h = new Hashtable();
        public ParetoSeriesLabelStyle()
        {
            // The defaults are compared as string contents, so assigning "0.8em" or "bold" again
            // is not written out.
            FontSize = FontSize_DefaultValue = "0.8em";
            FontWeight = FontWeight_DefaultValue = "bold";
            CustomFields = new Hashtable();
        }
        /// <summary>
        /// <para>Text rendering relative to the base font size  on the element itself. Corresponds to the `font-size` CSS property.</para>
        /// <para></para>
        /// <para></para>
        /// <para></para>
        /// <para>Default value: 0.8em</para>
        /// </summary>
        public string FontSize { get; set; }
        /// <summary>
        /// <para>(0.8em) *</para>
        /// </summary>
        private string FontSize_DefaultValue { get; set; }
        /// <summary>
        /// <para>Text rendering with variable boldness on the element itself. Corresponds to the `font-weight` CSS property.</para>
        /// <para></para>
        /// <para></para>
        /// <para></para>
        /// <para>Default value: bold</para>
        /// </summary>
        public string FontWeight { get; set; }
        /// <summary>
        /// <para>(bold) *</para>
        /// </summary>
        private string FontWeight_DefaultValue { get; set; }
        /// <summary>
        /// <para>Custom serialiser</para>
        /// </summary>
        public Hashtable CustomFields { get; set; }
        /// <summary>
        /// <para>Method to recursively build a dictionary representation of this object.</para>
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // Returns the cached table without looking at the current FontSize or FontWeight
            // values.
            if (h.Count > 0)
            {
                return h;
            }
            // A null FontSize differs from the default, so it is written as "fontSize": null.
            if (this.FontSize != this.FontSize_DefaultValue)
            {
                h.Add("fontSize", this.FontSize);
            }
            if (this.FontWeight != this.FontWeight_DefaultValue)
            {
                h.Add("fontWeight", this.FontWeight);
            }
            // A custom "fontSize" or "fontWeight" key is added only when the matching typed
            // property is still at its default.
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
            // Returns an empty string when nothing differs from the defaults or ToHashtable has
            // not yet run.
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
            // This object is dirty when either CSS value was changed or any custom field exists.
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
