/*
 * Groups the hover, normal and select state objects of a point marker. Each is written as a nested
 * table under its state name only when that child reports a changed option, and custom fields with
 * free keys are added after them. The combined table is cached in h. IsDirty is true when any
 * state or custom field contributes, and ToJSON serializes the cached table.
 */
namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
    using Newtonsoft.Json;

    public class PolygonSeriesMarkerStates : BaseObject
    {
        /// <summary>
        /// Hashtable keeps no insertion order, so the serialized keys hover, normal and select need
        /// not appear in the order they are added.
        /// </summary>
        private Hashtable h = new Hashtable();

        /// <summary>
        /// <p>The hover state for a single point marker.</p>
        /// </summary>
        public PolygonSeriesMarkerStatesHover Hover { get; set; }
        private PolygonSeriesMarkerStatesHover Hover_DefaultValue { get; set; }

        /// <summary>
        /// <p>The normal state of a single point marker.</p>
        /// </summary>
        public PolygonSeriesMarkerStatesNormal Normal { get; set; }
        private PolygonSeriesMarkerStatesNormal Normal_DefaultValue { get; set; }

        /// <summary>
        /// <p>The appearance of the point marker when selected.  In order to
        /// allow a point to be selected, set the <code>series.allowPointSelect</code>
        /// option to true.</p>
        /// </summary>
        public PolygonSeriesMarkerStatesSelect Select { get; set; }
        private PolygonSeriesMarkerStatesSelect Select_DefaultValue { get; set; }

        public System.Collections.Hashtable CustomFields { get; set; }

        public PolygonSeriesMarkerStates()
        {
            Hover = Hover_DefaultValue = new PolygonSeriesMarkerStatesHover();
            Normal = Normal_DefaultValue = new PolygonSeriesMarkerStatesNormal();
            Select = Select_DefaultValue = new PolygonSeriesMarkerStatesSelect();
            CustomFields = new System.Collections.Hashtable();
        }

        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return this.h;
            }

            // Each IsDirty call fills the child's own cache, so the ToHashtable call right after
            // it returns that same table. A child replaced with null throws NullReferenceException
            // here. Example: a hover state with one changed option gives a table with only hover,
            // while normal and select are left out.
            if (Hover.IsDirty(highcharts))
            {
                this.h.Add("hover", Hover.ToHashtable(highcharts));
            }

            if (Normal.IsDirty(highcharts))
            {
                this.h.Add("normal", Normal.ToHashtable(highcharts));
            }

            if (Select.IsDirty(highcharts))
            {
                this.h.Add("select", Select.ToHashtable(highcharts));
            }


            // Append custom fields
            if (CustomFields.Count > 0)
            {
                foreach (object key in CustomFields.Keys)
                {
                    if (!this.h.ContainsKey(key))
                    {
                        this.h.Add(key, CustomFields[key]);
                    }
                }

            }

            return this.h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {

            if (this.h.Count > 0)
            {
                return JsonConvert.SerializeObject(this.h);
            }

            return "";
        }

        /// <summary>
        /// Calling this before ToJSON is what fills h, because ToJSON never builds the table
        /// itself.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }   
    }
}
