using System.Collections;
using Newtonsoft.Json;
namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// <para>States for a single point marker.</para>
    /// </summary>
    public class ParetoSeriesMarkerStates : BaseObject
    {
        /// <summary>
        /// Cache of the dirty child state tables, built once and then reused.
        /// </summary>
        private Hashtable h = new Hashtable();
        public ParetoSeriesMarkerStates()
        {
            // The three child states always start as objects. This class never writes them
            // directly, only through their own IsDirty results.
            Hover = Hover_DefaultValue = new ParetoSeriesMarkerStatesHover();
            Normal = Normal_DefaultValue = new ParetoSeriesMarkerStatesNormal();
            Select = Select_DefaultValue = new ParetoSeriesMarkerStatesSelect();
            CustomFields = new Hashtable();
        }
        /// <summary>
        /// <para>The hover state of a marker</para>
        /// </summary>
        public ParetoSeriesMarkerStatesHover Hover { get; set; }
        private ParetoSeriesMarkerStatesHover Hover_DefaultValue { get; set; }
        /// <summary>
        /// <para>The Normal state of a marker</para>
        /// </summary>
        public ParetoSeriesMarkerStatesNormal Normal { get; set; }
        private ParetoSeriesMarkerStatesNormal Normal_DefaultValue { get; set; }
        /// <summary>
        /// <para>The select state of a marker</para>
        /// </summary>
        public ParetoSeriesMarkerStatesSelect Select { get; set; }
        private ParetoSeriesMarkerStatesSelect Select_DefaultValue { get; set; }
        /// <summary>
        /// <para>Custom serialiser</para>
        /// </summary>
        public Hashtable CustomFields { get; set; }
        /// <summary>
        /// <para>Method to recursively build a dictionary representation of this object.</para>
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // Returns the cached table. Children changed after the first build are not re-checked.
            if (h.Count > 0)
            {
                return h;
            }
            // IsDirty builds and caches the child table, so the ToHashtable call on the next line
            // returns that same table. A null Hover throws here.
            if (this.Hover.IsDirty(highcharts))
            {
                h.Add("hover", this.Hover.ToHashtable(highcharts));
            }
            if (this.Normal.IsDirty(highcharts))
            {
                h.Add("normal", this.Normal.ToHashtable(highcharts));
            }
            if (this.Select.IsDirty(highcharts))
            {
                h.Add("select", this.Select.ToHashtable(highcharts));
            }
            // A custom "hover", "normal" or "select" key is skipped when the matching state is
            // dirty.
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
            // This is dirty only if some child state or custom field has content.
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
