using System;
using System.Collections;
using Json = Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// One point of a pyramid column series. Only options whose value differs from its default,
    /// plus custom fields, reach the output map, so an untouched instance yields an empty map and
    /// no JSON.
    /// </summary>
    public class ColumnpyramidSeriesData : BaseObject
    {
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Initializes a new instance of <see cref="ColumnpyramidSeriesData" />.
        /// </summary>
        public ColumnpyramidSeriesData()
        {
            // Each property starts equal to its private default, which is what makes the
            // comparisons in ToHashtable skip it until a caller assigns something else.
            this.Accessibility = Accessibility_DefaultValue = new ColumnpyramidSeriesDataAccessibility();
            this.ClassName = ClassName_DefaultValue = "";
            this.Color = Color_DefaultValue = "";
            this.ColorIndex = ColorIndex_DefaultValue = null;
            // Custom and its default are the same Hashtable instance. Adding entries to it in
            // place is never emitted; only assigning a different table is.
            this.Custom = Custom_DefaultValue = new Hashtable();
            this.DataLabels = DataLabels_DefaultValue = new ColumnpyramidSeriesDataLabels();
            this.Description = Description_DefaultValue = "";
            this.DragDrop = DragDrop_DefaultValue = new ColumnpyramidSeriesDataDragDrop();
            this.Drilldown = Drilldown_DefaultValue = "";
            this.Events = Events_DefaultValue = new ColumnpyramidSeriesDataEvents();
            this.Id = Id_DefaultValue = "";
            this.Labelrank = Labelrank_DefaultValue = null;
            this.Name = Name_DefaultValue = "";
            this.Selected = Selected_DefaultValue = false;
            // double.MinValue marks an unset coordinate. Assigning null differs from it, so null
            // is written out as "x": null or "y": null, while double.MinValue itself is always
            // left out.
            this.X = X_DefaultValue = double.MinValue;
            this.Y = Y_DefaultValue = double.MinValue;
            this.CustomFields = new Hashtable();
        }

        public ColumnpyramidSeriesDataAccessibility Accessibility { get; set; }
        private ColumnpyramidSeriesDataAccessibility Accessibility_DefaultValue { get; set; }

        /// <summary>
        /// The specific class name of the point element, allowing styling of the graphic object with CSS.
        /// </summary>
        public string ClassName { get; set; }
        private string ClassName_DefaultValue { get; set; }

        public string Color { get; set; }
        private string Color_DefaultValue { get; set; }

        /// <summary>
        /// The color index of an individual point that is looked up in the global color set. This allows modifying the point's color in themes and sorting the color index along with the data set.
        /// </summary>
        public double? ColorIndex { get; set; }
        private double? ColorIndex_DefaultValue { get; set; }

        /// <summary>
        /// An object where any number of user parameters can be handed in. Custom properties are always defined in `options.custom`, but sets and gets are available also through `point.custom`. Custom properties can be used in for example formatter callback, event callback, column graphics etc.
        /// </summary>
        public Hashtable Custom { get; set; }
        private Hashtable Custom_DefaultValue { get; set; }
        public ColumnpyramidSeriesDataLabels DataLabels { get; set; }
        private ColumnpyramidSeriesDataLabels DataLabels_DefaultValue { get; set; }

        /// <summary>
        /// Individual point description. Overrides the chart or series-level pointDescriptionFormatter. Requires the Accessibility module.
        /// </summary>
        public string Description { get; set; }
        private string Description_DefaultValue { get; set; }
        public ColumnpyramidSeriesDataDragDrop DragDrop { get; set; }
        private ColumnpyramidSeriesDataDragDrop DragDrop_DefaultValue { get; set; }

        /// <summary>
        /// The ID of a drilldown series to drill down to.
        /// </summary>
        public string Drilldown { get; set; }
        private string Drilldown_DefaultValue { get; set; }

        /// <summary>
        /// Events for each single point.
        /// </summary>
        public ColumnpyramidSeriesDataEvents Events { get; set; }
        private ColumnpyramidSeriesDataEvents Events_DefaultValue { get; set; }

        /// <summary>
        /// An id for the point. This can be used after render time to get a pointer to the point object through chart.get().
        /// </summary>
        public string Id { get; set; }
        private string Id_DefaultValue { get; set; }

        /// <summary>
        /// Sets the rank of the point.
        /// </summary>
        public double? Labelrank { get; set; }
        private double? Labelrank_DefaultValue { get; set; }

        /// <summary>
        /// The name of the point as shown in the legend, tooltip, dataLabel etc.
        /// </summary>
        public string Name { get; set; }
        private string Name_DefaultValue { get; set; }

        /// <summary>
        /// Whether the data point is selected initially.
        /// </summary>
        public bool? Selected { get; set; }
        private bool? Selected_DefaultValue { get; set; }

        /// <summary>
        /// The x value of the point. For datetime axes, the X value is the timestamp in milliseconds since 1970.
        /// </summary>
        public double? X { get; set; }
        private double? X_DefaultValue { get; set; }

        /// <summary>
        /// The y value of the point.
        /// </summary>
        public double? Y { get; set; }
        private double? Y_DefaultValue { get; set; }
        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// The first call that produces any entry fixes the map. Later calls return it unchanged,
        /// so property changes made after IsDirty, ToHashtable or serialization are ignored. A map
        /// that stayed empty is rebuilt on every call.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // Do not update the hashtable if it it was once defined.
            if (this.h.Count > 0)
            {
                return h;
            }

            // Nested option objects must not be set to null, since IsDirty is called on them
            // directly. Their ToHashtable call below returns the map IsDirty has just built.
            if (this.Accessibility.IsDirty(highcharts))
            {
                h.Add("accessibility", this.Accessibility.ToHashtable(highcharts));
            }

            if (this.ClassName != ClassName_DefaultValue)
            {
                h.Add("className", this.ClassName);
            }

            if (this.Color != Color_DefaultValue)
            {
                h.Add("color", this.Color);
            }

            if (this.ColorIndex != ColorIndex_DefaultValue)
            {
                h.Add("colorIndex", this.ColorIndex);
            }

            // This is a reference comparison. A new but empty Hashtable still counts as changed
            // and is emitted as an empty object.
            if (this.Custom != Custom_DefaultValue)
            {
                h.Add("custom", this.Custom);
            }

            if (this.DataLabels.IsDirty(highcharts))
            {
                h.Add("dataLabels", this.DataLabels.ToHashtable(highcharts));
            }

            if (this.Description != Description_DefaultValue)
            {
                h.Add("description", this.Description);
            }

            if (this.DragDrop.IsDirty(highcharts))
            {
                h.Add("dragDrop", this.DragDrop.ToHashtable(highcharts));
            }

            if (this.Drilldown != Drilldown_DefaultValue)
            {
                h.Add("drilldown", this.Drilldown);
            }

            if (this.Events.IsDirty(highcharts))
            {
                h.Add("events", this.Events.ToHashtable(highcharts));
            }

            if (this.Id != Id_DefaultValue)
            {
                h.Add("id", this.Id);
            }

            if (this.Labelrank != Labelrank_DefaultValue)
            {
                h.Add("labelrank", this.Labelrank);
            }

            if (this.Name != Name_DefaultValue)
            {
                h.Add("name", this.Name);
            }

            // The default is false, so null is emitted as "selected": null and false is left out.
            if (this.Selected != Selected_DefaultValue)
            {
                h.Add("selected", this.Selected);
            }

            // Comparison of nullable doubles: null against the sentinel counts as unequal, so it
            // passes.
            if (this.X != X_DefaultValue)
            {
                h.Add("x", this.X);
            }

            if (this.Y != Y_DefaultValue)
            {
                h.Add("y", this.Y);
            }

            // Custom fields are added last and never replace a key set above. Hashtable.Add would
            // throw on a duplicate key, so the check is also what keeps a clash such as "x" from
            // failing.
            if (this.CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
                    // Not going to override existing values.
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }
            return h;
        }

        /// <summary>
        /// This only serializes a map that ToHashtable or IsDirty has already filled. On a fresh
        /// instance it returns an empty string even if options were changed.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return Json::JsonConvert.SerializeObject(h);
            }

            return "";
        }

        /// <summary>
        /// This builds the map, and with it the cache, as a side effect.
        /// </summary>
        internal override Boolean IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }

    }

    /// <summary>
    /// Per-point accessibility options. Description defaults to an empty string, so null is
    /// emitted. Enabled defaults to null, so both true and false are emitted.
    /// </summary>
    public class ColumnpyramidSeriesDataAccessibility : BaseObject
    {
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Initializes a new instance of <see cref="ColumnpyramidSeriesDataAccessibility" />.
        /// </summary>
        public ColumnpyramidSeriesDataAccessibility()
        {
            this.Description = Description_DefaultValue = "";
            this.Enabled = Enabled_DefaultValue = null;
            this.CustomFields = new Hashtable();
        }

        /// <summary>
        /// A description of the point to add to the screen reader information about the point. Requires the Accessibility module.
        /// </summary>
        public string Description { get; set; }
        private string Description_DefaultValue { get; set; }

        /// <summary>
        /// Enable/disable accessibility functionality for a specific point.
        /// </summary>
        public bool? Enabled { get; set; }
        private bool? Enabled_DefaultValue { get; set; }
        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // Do not update the hashtable if it it was once defined.
            if (this.h.Count > 0)
            {
                return h;
            }

            if (this.Description != Description_DefaultValue)
            {
                h.Add("description", this.Description);
            }

            if (this.Enabled != Enabled_DefaultValue)
            {
                h.Add("enabled", this.Enabled);
            }

            if (this.CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
                    // Not going to override existing values.
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }
            return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return Json::JsonConvert.SerializeObject(h);
            }

            return "";
        }

        internal override Boolean IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }

    }
}
