using Newtonsoft.Json;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts {
    /// <summary>
    /// Options for one data point of a line series. Scalars are sent only when they differ from
    /// their defaults. Nested objects are sent only when they report changes, and custom fields
    /// fill in any remaining keys.
    /// </summary>
    public class LineSeriesData : BaseObject {
        Hashtable h = new Hashtable();


        public LineSeriesData() {
            Accessibility = Accessibility_DefaultValue = new LineSeriesDataAccessibility();
            ClassName = ClassName_DefaultValue = "";
            Color = Color_DefaultValue = "";
            ColorIndex = ColorIndex_DefaultValue = null;
            // Custom starts as a fresh empty table. ToHashtable compares it by reference against
            // this instance.
            Custom = Custom_DefaultValue = new Hashtable();
            DataLabels = DataLabels_DefaultValue = new LineSeriesDataLabels();
            Description = Description_DefaultValue = "";
            DragDrop = DragDrop_DefaultValue = new LineSeriesDataDragDrop();
            Drilldown = Drilldown_DefaultValue = "";
            Events = Events_DefaultValue = new LineSeriesDataEvents();
            Id = Id_DefaultValue = "";
            Labelrank = Labelrank_DefaultValue = null;
            Marker = Marker_DefaultValue = new LineSeriesDataMarker();
            Name = Name_DefaultValue = "";
            // Selected defaults to false. True is sent, false is not, and null is sent as
            // "selected": null.
            Selected = Selected_DefaultValue = false;
            // -1.7976931348623157E+308 is double.MinValue and marks X and Y as unset. A coordinate
            // of exactly that value can never be sent. Null differs from it and goes out as "x":
            // null or "y": null.
            X = X_DefaultValue = -1.7976931348623157E+308;
            Y = Y_DefaultValue = -1.7976931348623157E+308;
            CustomFields = new Hashtable();
        }


        public LineSeriesDataAccessibility Accessibility { get; set; }
        private LineSeriesDataAccessibility Accessibility_DefaultValue { get; set; }

        public System.String ClassName { get; set; }
        private System.String ClassName_DefaultValue { get; set; }

        public System.String Color { get; set; }
        private System.String Color_DefaultValue { get; set; }

        public System.Double? ColorIndex { get; set; }
        private System.Double? ColorIndex_DefaultValue { get; set; }

        /// <summary>
        /// An object holding custom properties for the point. Properties can be
        /// added recursively as objects and array items.
        ///
        /// Online documentation example:
        /// https://jsfiddle.net/gh/get/library/pure/highcharts/highcharts/tree/
        /// master/samples/highcharts/css/docco
        /// </summary>
        public System.Collections.Hashtable Custom { get; set; }
        private System.Collections.Hashtable Custom_DefaultValue { get; set; }

        /// <summary>
        /// @product highcharts highstock 
        /// gantt
        /// </summary>
        public LineSeriesDataLabels DataLabels { get; set; }
        private LineSeriesDataLabels DataLabels_DefaultValue { get; set; }

        /// <summary>
        /// Description for the point to add to screen readers.
        /// @since 7.1.3
        /// </summary>
        public System.String Description { get; set; }
        private System.String Description_DefaultValue { get; set; }

        public LineSeriesDataDragDrop DragDrop { get; set; }
        private LineSeriesDataDragDrop DragDrop_DefaultValue { get; set; }

        public System.String Drilldown { get; set; }
        private System.String Drilldown_DefaultValue { get; set; }

        /// <summary>
        /// Events for each single point.
        /// @product highcharts highmaps
        /// </summary>
        public LineSeriesDataEvents Events { get; set; }
        private LineSeriesDataEvents Events_DefaultValue { get; set; }

        public System.String Id { get; set; }
        private System.String Id_DefaultValue { get; set; }

        public System.Double? Labelrank { get; set; }
        private System.Double? Labelrank_DefaultValue { get; set; }

        /// <summary>
        /// Individual point/data options for current line.
        /// The following properties are supported:
        ///
        /// - &lt;marker.enabled&gt;boolean||false&lt;/marker.enabled&gt;
        ///
        /// Whether to enable individual point markers.
        ///
        /// - &lt;marker.fillColor&gt;Color||null&lt;/marker.fillColor&gt;
        ///
        /// Fill color of individual point markers.
        ///
        /// - &lt;marker.height&gt;number||null&lt;/marker.height&gt;
        ///
        /// The height of the symbol in pixels.
        ///
        /// - &lt;marker.lineColor&gt;Color||null&lt;/marker.lineColor&gt;
        ///
        /// Line color of individual point markers.
        ///
        /// - &lt;marker.lineWidth&gt;number||0&lt;/marker.lineWidth&gt;
        ///
        /// The width of the symbol's outline or stroke.
        ///
        /// - &lt;marker.radius&gt;number||null&lt;/marker.radius&gt;
        ///
        /// The radius of the point marker.
        ///
        /// - &lt;marker.symbol&gt;string||null&lt;/marker.symbol&gt;
        ///
        /// The shape of a symbol to represent an individual point in the series.
        /// Possible values
        /// are `"circle"`, `"diamond"`, `"square"`, `"triangle"`,
        /// `"triangle-down"`,
        ///
        /// and `"url(...)"`.
        ///
        /// - &lt;marker.width&gt;number||null&lt;/marker.width&gt;
        ///
        /// The width of the symbol in pixels.
        ///
        /// - &lt;marker.x&gt;number||null&lt;/marker.x&gt;
        ///
        /// An additional offset relative to series yAxis coordinate
        /// system in terms of
        /// user units for the symbol position.
        ///
        /// - &lt;marker.y&gt;number||null&lt;/marker.y&gt;
        ///
        /// An additional offset relative to series yAxis coordinate
        /// system in terms of
        /// user units for the symbol position.
        ///
        /// Note: In classic mode, marker options on point level requires
        /// enabled marker
        /// on series level, even if single points has enabled marker.
        ///
        /// In Boost module, boosted series do not inherit properties from point to
        ///
        /// highlight points. Thus marker options on point level requires
        /// enabled marker
        /// on series level, even if single points has enabled marker.
        /// </summary>
        public LineSeriesDataMarker Marker { get; set; }
        private LineSeriesDataMarker Marker_DefaultValue { get; set; }

        /// <summary>
        /// The name of the point as shown in the legend, tooltip, dataLabel
        /// etc.
        ///
        /// Online documentation example:
        /// https://jsfiddle.net/gh/get/library/pure/highcharts/highcharts/tree/
        /// master/samples/highcharts/series/data-name/
        /// </summary>
        public System.String Name { get; set; }
        private System.String Name_DefaultValue { get; set; }

        /// <summary>
        /// Whether the data point is selected initially.
        /// </summary>
        public System.Boolean? Selected { get; set; }
        private System.Boolean? Selected_DefaultValue { get; set; }

        /// <summary>
        /// The x value of the point. For datetime axes,
        /// the X value is the timestamp in milliseconds since 1970.
        /// </summary>
        public System.Double? X { get; set; }
        private System.Double? X_DefaultValue { get; set; }

        /// <summary>
        /// The y value of the point.
        /// </summary>
        public System.Double? Y { get; set; }
        private System.Double? Y_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// A table that already has entries is returned unchanged. Adding the same keys again would
        /// make Hashtable.Add throw.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts) {
            if (h.Count > 0)
                return h;

            // Accessibility, DataLabels, DragDrop, Events and Marker are all tested through
            // IsDirty, so none of them may be null when this runs.
            if (Accessibility.IsDirty(highcharts)) {
                h.Add("accessibility", Accessibility.ToHashtable(highcharts));
            }

            if ((ClassName != ClassName_DefaultValue)) {
                h.Add("className", ClassName);
            }

            if ((Color != Color_DefaultValue)) {
                h.Add("color", Color);
            }

            if ((ColorIndex != ColorIndex_DefaultValue)) {
                h.Add("colorIndex", ColorIndex);
            }

            // Compared by reference, not by content. Entries added to the default table are not
            // sent. Assigning any other table, even an empty one, sends "custom".
            if ((Custom != Custom_DefaultValue)) {
                h.Add("custom", Custom);
            }

            if (DataLabels.IsDirty(highcharts)) {
                h.Add("dataLabels", DataLabels.ToHashtable(highcharts));
            }

            if ((Description != Description_DefaultValue)) {
                h.Add("description", Description);
            }

            if (DragDrop.IsDirty(highcharts)) {
                h.Add("dragDrop", DragDrop.ToHashtable(highcharts));
            }

            if ((Drilldown != Drilldown_DefaultValue)) {
                h.Add("drilldown", Drilldown);
            }

            if (Events.IsDirty(highcharts)) {
                h.Add("events", Events.ToHashtable(highcharts));
            }

            if ((Id != Id_DefaultValue)) {
                h.Add("id", Id);
            }

            if ((Labelrank != Labelrank_DefaultValue)) {
                h.Add("labelrank", Labelrank);
            }

            if (Marker.IsDirty(highcharts)) {
                h.Add("marker", Marker.ToHashtable(highcharts));
            }

            if ((Name != Name_DefaultValue)) {
                h.Add("name", Name);
            }

            if ((Selected != Selected_DefaultValue)) {
                h.Add("selected", Selected);
            }

            // A NaN value never equals its default, so it is always sent.
            if ((X != X_DefaultValue)) {
                h.Add("x", X);
            }

            if ((Y != Y_DefaultValue)) {
                h.Add("y", Y);
            }

            // Built-in keys are added first, so a custom field with a clashing key is skipped.
            if (CustomFields.Count > 0) {
                foreach (var key in CustomFields.Keys) {
                    if (!h.ContainsKey(key)) {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }

            return h;
        }

        /// <summary>
        /// Returns an empty string unless ToHashtable or IsDirty has already filled the table.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts) {
            if (h.Count > 0) {
                return JsonConvert.SerializeObject(h);
            } else {
                return "";
            }
        }

        /// <summary>
        /// Fills the cached table as a side effect, so a parent that asks IsDirty and then
        /// ToHashtable gets the same table back.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts) {
            var h = ToHashtable(highcharts);
            return (h.Count > 0);
        }
    }
}
