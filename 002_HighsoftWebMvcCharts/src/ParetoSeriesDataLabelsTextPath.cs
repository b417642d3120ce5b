using System.Collections;
using Newtonsoft.Json;
namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// <para>Presentation attributes for the text path.</para>
    /// <para></para>
    /// <para></para>
    /// <para>Since 12.1.0</para>
    /// </summary>
    public class ParetoSeriesDataLabelsTextPath : BaseObject
    {
        /// <summary>
        /// Cache for the table built by ToHashtable. Once it holds any entry, later calls return it
        /// unchanged, so settings changed after the first build are not picked up.
        /// </summary>
        private Hashtable h = new Hashtable();
        public ParetoSeriesDataLabelsTextPath()
        {
            // Each property starts equal to its default, so a new object contributes nothing until
            // a caller assigns a different value.
            Attributes = Attributes_DefaultValue = null;
            Enabled = Enabled_DefaultValue = false;
            CustomFields = new Hashtable();
        }
        /// <summary>
        /// <para>SVG attributes for the path, like `letter-spacing` and `fill`.</para>
        /// <para></para>
        /// <para></para>
        /// <para></para>
        /// <para>Default value: undefined</para>
        /// <para></para>
        /// <para></para>
        /// <para>Since 12.1.0</para>
        /// </summary>
        public object Attributes { get; set; }
        /// <summary>
        /// <para>(undefined) *</para>
        /// </summary>
        private object Attributes_DefaultValue { get; set; }
        /// <summary>
        /// <para>Enable or disable `textPath` for data labels.</para>
        /// <para></para>
        /// <para></para>
        /// <para></para>
        /// <para>Default value: false</para>
        /// <para></para>
        /// <para></para>
        /// <para>Since 12.1.0</para>
        /// </summary>
        public bool? Enabled { get; set; }
        /// <summary>
        /// <para>(false) *</para>
        /// </summary>
        private bool? Enabled_DefaultValue { get; set; }
        /// <summary>
        /// <para>Custom serialiser</para>
        /// </summary>
        public Hashtable CustomFields { get; set; }
        /// <summary>
        /// <para>Method to recursively build a dictionary representation of this object.</para>
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // Returns the table already built. This also stops a second build from calling Add on
            // keys that are already present, which would throw.
            if (h.Count > 0)
            {
                return h;
            }
            // This compares object references. Any boxed or newly created value differs from the
            // null default, even one that looks empty, so it is written out.
            if (this.Attributes != this.Attributes_DefaultValue)
            {
                h.Add("attributes", this.Attributes);
            }
            if (this.Enabled != this.Enabled_DefaultValue)
            {
                // Null differs from the false default, so setting Enabled to null writes
                // "enabled": null.
                h.Add("enabled", this.Enabled);
            }
            // Custom fields are added after the typed settings, and a custom key that matches a
            // typed key is skipped. For example, a custom "enabled" is dropped when Enabled is
            // true.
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
            // Serialises only the table that ToHashtable has already built. If ToHashtable has not
            // run, or nothing differs from the defaults, the result is an empty string rather than
            // "{}".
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
            // Builds the table as a side effect, so after this call ToJSON has data to serialise.
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
