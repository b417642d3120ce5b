using System;
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Data point config options for the vector series. Since vectors themselves are
    ///  fairly complicated entities, there are many additional configuration
    ///  options on vector series data points.
    /// </summary>
    public class VectorSeriesData : BaseObject
    {
        /// <summary>
        /// Cached result; once non-empty it is returned unchanged, so edit the point before it is
        /// first serialized.
        /// </summary>
        private Hashtable h = new Hashtable();

        public VectorSeriesData()
        {
            // Nested option objects share the instance with their default, so their changes are
            // found through IsDirty, not by comparing references.
            this.Accessibility = this.Accessibility_DefaultValue = new VectorSeriesDataAccessibility();
            this.ClassName = this.ClassName_DefaultValue = "";
            this.Color = this.Color_DefaultValue = "";
            this.ColorIndex = this.ColorIndex_DefaultValue = null;
            // Custom is compared by reference, so entries added to the default table are never
            // written; only assigning a new Hashtable is.
            this.Custom = this.Custom_DefaultValue = new Hashtable();
            this.DataLabels = this.DataLabels_DefaultValue = new VectorSeriesDataLabels();
            this.Description = this.Description_DefaultValue = "";
            this.Direction = this.Direction_DefaultValue = null;
            this.DragDrop = this.DragDrop_DefaultValue = new VectorSeriesDataDragDrop();
            this.Drilldown = this.Drilldown_DefaultValue = "";
            this.Events = this.Events_DefaultValue = new VectorSeriesDataEvents();
            this.Id = this.Id_DefaultValue = "";
            this.Labelrank = this.Labelrank_DefaultValue = null;
            this.Length = this.Length_DefaultValue = null;
            this.Marker = this.Marker_DefaultValue = new VectorSeriesDataMarker();
            this.Name = this.Name_DefaultValue = "";
            // Selected defaults to false, so true is written and null is written as well.
            this.Selected = this.Selected_DefaultValue = false;
            // Double.MinValue marks X as unset, so only real coordinates are written; null differs
            // from it and is written too.
            this.X = this.X_DefaultValue = Double.MinValue;
            // Same sentinel as X; a Y of exactly Double.MinValue cannot be sent.
            this.Y = this.Y_DefaultValue = Double.MinValue;
            this.CustomFields = new Hashtable();
        }
        /// <summary>
        /// Series-based options for individual accessibility.
        /// </summary>
        public VectorSeriesDataAccessibility Accessibility { get; set; }
        private VectorSeriesDataAccessibility Accessibility_DefaultValue { get; set; }

        /// <summary>
        /// A class name for the point to add to individualize styling
        /// using CSS.
        /// </summary>
        public string ClassName { get; set; }
        private string ClassName_DefaultValue { get; set; }

        /// <summary>
        /// Individual color for the point. By default, the colorpoints
        ///  are based on the
        ///  <a href="#colors">global color set</a>, or in
        ///  styled mode, the
        ///  <a href="#plotOptions.column.colorIndex">colorIndex</a> applied
        ///  by the series.
        /// </summary>
        public string Color { get; set; }
        private string Color_DefaultValue { get; set; }

        /// <summary>
        /// Individual color index for the point. By default, the colorpoints
        ///  are based on the
        ///  <a href="#colors">global color set</a>, or in
        ///  styled mode, the
        ///  <a href="#plotOptions.column.colorIndex">colorIndex</a> applied
        ///  by the series.
        /// </summary>
        public double? ColorIndex { get; set; }
        private double? ColorIndex_DefaultValue { get; set; }

        /// <summary>
        /// A programmatic placeholder for adding custom data to
        ///  individual points.
        /// </summary>
        public Hashtable Custom { get; set; }
        private Hashtable Custom_DefaultValue { get; set; }

        /// <summary>
        /// Options for the individual data label that cover point's vector.
        /// </summary>
        public VectorSeriesDataLabels DataLabels { get; set; }
        private VectorSeriesDataLabels DataLabels_DefaultValue { get; set; }

        /// <summary>
        /// Individual vector description. Overrides description in
        /// series.vector.description.
        /// </summary>
        public string Description { get; set; }
        private string Description_DefaultValue { get; set; }

        /// <summary>
        /// Direction of the vector in degrees. By default the vector points in
        ///  the direction of the source (<code>x / y</code>) point.
        /// </summary>
        public double? Direction { get; set; }
        private double? Direction_DefaultValue { get; set; }

        /// <summary>
        /// Individual point dragDrop options, overrides options set in
        /// series.dragDrop.
        /// </summary>
        public VectorSeriesDataDragDrop DragDrop { get; set; }
        private VectorSeriesDataDragDrop DragDrop_DefaultValue { get; set; }

        /// <summary>
        /// The id of a series in the
        ///  <a href="#drilldown.series">drilldown.series</a> array
        ///  to use for a drilldown for this point.
        /// </summary>
        public string Drilldown { get; set; }
        private string Drilldown_DefaultValue { get; set; }

        /// <summary>
        /// Individual point event options.
        /// </summary>
        public VectorSeriesDataEvents Events { get; set; }
        private VectorSeriesDataEvents Events_DefaultValue { get; set; }

        /// <summary>
        /// An id for the point. This can be used after render time to get a
        ///  pointer to the point object through <code>
        ///  chart.get()</code>.
        /// </summary>
        public string Id { get; set; }
        private string Id_DefaultValue { get; set; }

        /// <summary>
        /// Indicates point rank to determine which points to show if data labels
        ///  colleciding. Point with highest rank will be shown. Note that if multiple
        ///  points have the same rank then visibility cannot be predicted. If not
        ///  defined rank is automatically assigned through the y value (point with
        ///  higher y value has higher rank). Use -1 to keep label visible all the
        ///  time.
        /// </summary>
        public double? Labelrank { get; set; }
        private double? Labelrank_DefaultValue { get; set; }

        /// <summary>
        /// Individual vector length. Overrides length of the whole vector from
        /// series.vector.length.
        /// </summary>
        public double? Length { get; set; }
        private double? Length_DefaultValue { get; set; }

        /// <summary>
        /// Individual markers options. By default, the markers are not shown.
        /// Under this object you can also define <code>states.hover</code> options
        /// for this specific point.
        /// </summary>
        public VectorSeriesDataMarker Marker { get; set; }
        private VectorSeriesDataMarker Marker_DefaultValue { get; set; }

        /// <summary>
        /// The name of the point as shown in the legend, tooltip, data labels,
        ///  etc.
        /// </summary>
        public string Name { get; set; }
        private string Name_DefaultValue { get; set; }

        /// <summary>
        /// Whether the point is selected or not.
        /// </summary>
        public bool? Selected { get; set; }
        private bool? Selected_DefaultValue { get; set; }

        /// <summary>
        /// When data labels are shown on a point in vector series, the vector itself
        ///  is defined by point's <code>x</code> and <code>y</code> values.
        ///  <code>x</code> described size of y in relation to point <code>x, y</code>
        ///  (source point).
        /// </summary>
        public double? X { get; set; }
        private double? X_DefaultValue { get; set; }

        /// <summary>
        /// When data labels are shown on a point in vector series, the vector itself
        ///  is defined by point's <code>x</code> and <code>y</code> values.
        ///  <code>y</code> described size of x in relation to point <code>x, y</code>.
        ///  (source point).
        /// </summary>
        public double? Y { get; set; }
        private double? Y_DefaultValue { get; set; }
	/// <summary>
        /// This property can be used to store add-on specific properties.
        /// </summary>
        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }

            // Accessibility is dereferenced directly; a null value makes this method throw, as do
            // null DataLabels, DragDrop, Events or Marker below.
            if (this.Accessibility.IsDirty(highcharts))
            {
                this.h.Add("accessibility", this.Accessibility.ToHashtable(highcharts));
            }
            if (this.ClassName != this.ClassName_DefaultValue)
            {
                h.Add("className", this.ClassName);
            }
            if (this.Color != this.Color_DefaultValue)
            {
                h.Add("color", this.Color);
            }
            if (this.ColorIndex != this.ColorIndex_DefaultValue)
            {
                h.Add("colorIndex", this.ColorIndex);
            }
            // A reference test; filling the default Custom table leaves "custom" out of the
            // output.
            if (this.Custom != this.Custom_DefaultValue)
            {
                h.Add("custom", this.Custom);
            }
            if (this.DataLabels.IsDirty(highcharts))
            {
                this.h.Add("dataLabels", this.DataLabels.ToHashtable(highcharts));
            }
            if (this.Description != this.Description_DefaultValue)
            {
                h.Add("description", this.Description);
            }
            if (this.Direction != this.Direction_DefaultValue)
            {
                h.Add("direction", this.Direction);
            }
            if (this.DragDrop.IsDirty(highcharts))
            {
                this.h.Add("dragDrop", this.DragDrop.ToHashtable(highcharts));
            }
            if (this.Drilldown != this.Drilldown_DefaultValue)
            {
                h.Add("drilldown", this.Drilldown);
            }
            if (this.Events.IsDirty(highcharts))
            {
                this.h.Add("events", this.Events.ToHashtable(highcharts));
            }
            if (this.Id != this.Id_DefaultValue)
            {
                h.Add("id", this.Id);
            }
            if (this.Labelrank != this.Labelrank_DefaultValue)
            {
                h.Add("labelrank", this.Labelrank);
            }
            if (this.Length != this.Length_DefaultValue)
            {
                h.Add("length", this.Length);
            }
            if (this.Marker.IsDirty(highcharts))
            {
                this.h.Add("marker", this.Marker.ToHashtable(highcharts));
            }
            if (this.Name != this.Name_DefaultValue)
            {
                h.Add("name", this.Name);
            }
            if (this.Selected != this.Selected_DefaultValue)
            {
                h.Add("selected", this.Selected);
            }
            // Any X other than Double.MinValue is written, including 0.
            if (this.X != this.X_DefaultValue)
            {
                h.Add("x", this.X);
            }
            if (this.Y != this.Y_DefaultValue)
            {
                h.Add("y", this.Y);
            }
            // Custom fields fill only keys still free; for example a custom "x" is ignored when X
            // was set.
            if (this.CustomFields.Count > 0)
            {
                foreach (object property in this.CustomFields.Keys)
                {
                    if (!this.h.ContainsKey(property))
                    {
                        this.h.Add(property, this.CustomFields[property]);
                    }
                }
            }

            return h;
        }

        /// <summary>
        /// Returns an empty string unless ToHashtable has already filled the cache.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return JsonConvert.SerializeObject(this.h);
            }
            return "";
        }

        /// <summary>
        /// Builds and caches the table, which later calls then return as is.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
