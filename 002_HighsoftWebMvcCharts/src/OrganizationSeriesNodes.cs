using System;
using Newtonsoft.Json;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Individual options for nodes in the series. If an individual node
    /// also has a color or a marker assigned, that will take precedence over
    /// the color or marker options defined here.
    /// </summary>
    public class OrganizationSeriesNodes : BaseObject
    {
        /// <summary>
        /// Cache of the non-default options. It is filled by the first ToHashtable call that finds
        /// any.
        /// </summary>
        private Hashtable h = new Hashtable();

        /// <summary>
        /// The color for the individual node.
        /// </summary>
        public string Color { get; set; }
        private string Color_DefaultValue { get; set; }
        /// <summary>
        /// Individual color index for the node.
        /// </summary>
        public double? ColorIndex { get; set; }
        private double? ColorIndex_DefaultValue { get; set; }
        /// <summary>
        /// Column position for the node. Overrides layout settings.
        /// </summary>
        public double? Column { get; set; }
        private double? Column_DefaultValue { get; set; }
        /// <summary>
        /// Options for the data labels appearing next to each data point.
        /// 
        /// Since v6.2.0, multiple data labels can be applied to each single point by
        /// defining them as an array of configs.
        /// 
        /// In styled mode, the data labels can be styled with the
        /// `.highcharts-data-label-box` and `.highcharts-data-label` class names.
        /// </summary>
        public OrganizationSeriesNodesDataLabels DataLabels { get; set; }
        private OrganizationSeriesNodesDataLabels DataLabels_DefaultValue { get; set; }
        /// <summary>
        /// Text description of the node. Used for consumer usability e.g.
        /// readers with vision impairments when the node graphic is not
        /// sufficient.
        /// </summary>
        public string Description { get; set; }
        private string Description_DefaultValue { get; set; }
        /// <summary>
        /// ID of the node. This is required for Sankey diagrams and other
        /// referring series. Edges are defined via the `from` and `to` options
        /// referring to nodes.
        /// </summary>
        public string Id { get; set; }
        private string Id_DefaultValue { get; set; }
        /// <summary>
        /// The image to use for each node.
        /// </summary>
        public string Image { get; set; }
        private string Image_DefaultValue { get; set; }
        /// <summary>
        /// Which layout the node/children is using.
        /// </summary>
        public string Layout { get; set; }
        private string Layout_DefaultValue { get; set; }
        /// <summary>
        /// The node's level in the organization chart. The root node of a tree
        /// will have the lowest level number unless a different one is given
        /// explicitly.
        /// </summary>
        public double? Level { get; set; }
        private double? Level_DefaultValue { get; set; }
        /// <summary>
        /// Name for the node.
        /// </summary>
        public string Name { get; set; }
        private string Name_DefaultValue { get; set; }
        /// <summary>
        /// The amount to offset the children from the parent node by. The number
        /// defines the distance from the center of each node. Will give an
        /// absolute distance between each node's center. By default the offset is
        /// based on the node's height.
        /// </summary>
        public string Offset { get; set; }
        private string Offset_DefaultValue { get; set; }
        /// <summary>
        /// The amount to offset the children from the parent node by. The number
        /// defines the distance from the center of each node. Will give an
        /// absolute distance between each node's center. By default the offset is
        /// based on the node's height.
        /// </summary>
        public double? OffsetNumber { get; set; }
        private double? OffsetNumber_DefaultValue { get; set; }
        /// <summary>
        /// Horizontal offset for the node when connecting parents and children
        /// with spine layout. Only applies to children layout and below.
        /// </summary>
        public string OffsetHorizontal { get; set; }
        private string OffsetHorizontal_DefaultValue { get; set; }
        /// <summary>
        /// Horizontal offset for the node when connecting parents and children
        /// with spine layout. Only applies to children layout and below.
        /// </summary>
        public double? OffsetHorizontalNumber { get; set; }
        private double? OffsetHorizontalNumber_DefaultValue { get; set; }
        /// <summary>
        /// Vertical offset for the node when connecting parents and children
        /// with spine layout. Only applies to children layout and below.
        /// </summary>
        public string OffsetVertical { get; set; }
        private string OffsetVertical_DefaultValue { get; set; }
        /// <summary>
        /// Vertical offset for the node when connecting parents and children
        /// with spine layout. Only applies to children layout and below.
        /// </summary>
        public double? OffsetVerticalNumber { get; set; }
        private double? OffsetVerticalNumber_DefaultValue { get; set; }
        /// <summary>
        /// Title describing the node and its role in the organization chart.
        /// </summary>
        public string Title { get; set; }
        private string Title_DefaultValue { get; set; }
        public Hashtable CustomFields { get; set; }

        public OrganizationSeriesNodes()
        {
            // Empty strings mark Color, Description, Id, Image, Name and Title as unset. An empty
            // value is never emitted, but null differs from "" and is emitted as null.
            this.Color = this.Color_DefaultValue = "";
            this.ColorIndex = this.ColorIndex_DefaultValue = null;
            this.Column = this.Column_DefaultValue = null;
            this.DataLabels = this.DataLabels_DefaultValue = new OrganizationSeriesNodesDataLabels();
            this.Description = this.Description_DefaultValue = "";
            this.Id = this.Id_DefaultValue = "";
            this.Image = this.Image_DefaultValue = "";
            // "normal" counts as unset, so assigning it emits nothing.
            this.Layout = this.Layout_DefaultValue = "normal";
            this.Level = this.Level_DefaultValue = null;
            this.Name = this.Name_DefaultValue = "";
            // Offset defaults to the string "0", so assigning "0" emits nothing while "10" emits
            // "offset": "10". The number form defaults to null.
            this.Offset = this.Offset_DefaultValue = "0";
            this.OffsetNumber = this.OffsetNumber_DefaultValue = null;
            this.OffsetHorizontal = this.OffsetHorizontal_DefaultValue = "";
            this.OffsetHorizontalNumber = this.OffsetHorizontalNumber_DefaultValue = null;
            this.OffsetVertical = this.OffsetVertical_DefaultValue = "";
            this.OffsetVerticalNumber = this.OffsetVerticalNumber_DefaultValue = null;
            this.Title = this.Title_DefaultValue = "";
            this.CustomFields = new Hashtable();
        }

        /// <summary>
        /// Built once. After the first call that yields entries, property changes are no longer
        /// reflected, while an empty result is rebuilt on every call.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0) { return h; }
            if (this.Color != this.Color_DefaultValue) { h.Add("color", this.Color); }
            if (this.ColorIndex != this.ColorIndex_DefaultValue) { h.Add("colorIndex", this.ColorIndex); }
            if (this.Column != this.Column_DefaultValue) { h.Add("column", this.Column); }
            // DataLabels must not be null. It is emitted only if its own IsDirty reports entries.
            if (this.DataLabels.IsDirty(highcharts)) { h.Add("dataLabels", this.DataLabels.ToHashtable(highcharts)); }
            if (this.Description != this.Description_DefaultValue) { h.Add("description", this.Description); }
            if (this.Id != this.Id_DefaultValue) { h.Add("id", this.Id); }
            if (this.Image != this.Image_DefaultValue) { h.Add("image", this.Image); }
            if (this.Layout != this.Layout_DefaultValue) { h.Add("layout", this.Layout); }
            if (this.Level != this.Level_DefaultValue) { h.Add("level", this.Level); }
            if (this.Name != this.Name_DefaultValue) { h.Add("name", this.Name); }
            // Offset and OffsetNumber both write the "offset" key. If both differ from their
            // defaults, for example Offset = "10" with OffsetNumber = 10, OffsetNumber replaces
            // Offset.
            if (this.Offset != this.Offset_DefaultValue) { h.Add("offset", this.Offset); }
            if (this.OffsetNumber != this.OffsetNumber_DefaultValue) { h["offset"] = this.OffsetNumber; }
            // Same pairing for "offsetHorizontal". The string default is empty, so any non-empty
            // string counts as set, and the number form replaces it.
            if (this.OffsetHorizontal != this.OffsetHorizontal_DefaultValue) { h.Add("offsetHorizontal", this.OffsetHorizontal); }
            if (this.OffsetHorizontalNumber != this.OffsetHorizontalNumber_DefaultValue) { h["offsetHorizontal"] = this.OffsetHorizontalNumber; }
            // Same pairing for "offsetVertical": the number form replaces the string form.
            if (this.OffsetVertical != this.OffsetVertical_DefaultValue) { h.Add("offsetVertical", this.OffsetVertical); }
            if (this.OffsetVerticalNumber != this.OffsetVerticalNumber_DefaultValue) { h["offsetVertical"] = this.OffsetVerticalNumber; }
            if (this.Title != this.Title_DefaultValue) { h.Add("title", this.Title); }
            // Runs after the named options. A custom "offset" or "id" key is skipped if a property
            // already emitted it, and CustomFields must not be null.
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
        /// Serializes the cache only. Key order follows Hashtable enumeration, not the order of the
        /// Add calls, and the result is empty until ToHashtable or IsDirty has found entries.
        /// </summary>
        internal override String ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0) { return JsonConvert.SerializeObject(h); }
            return "";
        }

        /// <summary>
        /// Calls ToHashtable, so it fills the cache that ToJSON reads.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
