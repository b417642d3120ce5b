using System.Collections;
using Newtonsoft.Json;
using System.Dynamic;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Options for one ring level of the sunburst. Scalars are compared with their defaults. Nested
    /// option objects are included only when their own IsDirty reports a change.
    /// </summary>
    public class SunburstSeriesLevels : BaseObject {

        private Hashtable h = new Hashtable();

        public SunburstSeriesLevels() {
            this.BorderColor = BorderColor_DefaultValue = "";
            // BorderDashStyle defaults to a fresh empty Hashtable and is compared by reference.
            // Assigning any other Hashtable, even an empty one, is written. Adding entries to the
            // default instance in place is never written.
            this.BorderDashStyle = BorderDashStyle_DefaultValue = new Hashtable();
            this.BorderWidth = BorderWidth_DefaultValue = null;
            this.Color = Color_DefaultValue = "";
            this.ColorByPoint = ColorByPoint_DefaultValue = null;
            // ColorVariation, DataLabels and LevelSize start as fresh instances and are judged by
            // IsDirty, so their default twins are never compared.
            this.ColorVariation = ColorVariation_DefaultValue = new SunburstSeriesLevelsColorVariation();
            this.DataLabels = DataLabels_DefaultValue = new SunburstSeriesDataLabels();
            // Level is null by default, so any number, including 0, is written as "level".
            this.Level = Level_DefaultValue = null;
            this.LevelSize = LevelSize_DefaultValue = new SunburstSeriesLevelsLevelSize();
            this.CustomFields = new Hashtable();
        }

        /// <summary>
        /// A predefined color for the borders of this level.
        /// </summary>
        
        /// <summary>
        /// A predefined color for the borders of this level.
        /// </summary>
        
        public string BorderColor { get; set; }

        /// <summary>
        /// The default value of the attribute.
        /// </summary>
        private string BorderColor_DefaultValue { get; set; }

        /// <summary>
        /// A predefined dash style for the borders of this level.
        /// </summary>
        
        /// <summary>
        /// A predefined dash style for the borders of this level.
        /// </summary>
        
        public Hashtable BorderDashStyle { get; set; }

        /// <summary>
        /// The default value of the attribute.
        /// </summary>
        private Hashtable BorderDashStyle_DefaultValue { get; set; }

        /// <summary>
        /// A predefined border width for the slices.
        /// </summary>
        
        /// <summary>
        /// A predefined border width for the slices.
        /// </summary>
        
        public double? BorderWidth { get; set; }

        /// <summary>
        /// The default value of the attribute.
        /// </summary>
        private double? BorderWidth_DefaultValue { get; set; }

        /// <summary>
        /// A predefined color for the children nodes.
        /// </summary>
        
        /// <summary>
        /// A predefined color for the children nodes.
        /// </summary>
        
        public string Color { get; set; }

        /// <summary>
        /// The default value of the attribute.
        /// </summary>
        private string Color_DefaultValue { get; set; }

        /// <summary>
        /// Option for dynamic colors for each of the nodes in the level.
        /// </summary>
        
        /// <summary>
        /// Option for dynamic colors for each of the nodes in the level.
        /// </summary>
        
        public bool? ColorByPoint { get; set; }

        /// <summary>
        /// The default value of the attribute.
        /// </summary>
        private bool? ColorByPoint_DefaultValue { get; set; }

        /// <summary>
        /// Can set a variation on the dynamic colors for this level.
        /// </summary>
        
        /// <summary>
        /// Can set a variation on the dynamic colors for this level.
        /// </summary>
        
        public SunburstSeriesLevelsColorVariation ColorVariation { get; set; }

        /// <summary>
        /// The default value of the attribute.
        /// </summary>
        private SunburstSeriesLevelsColorVariation ColorVariation_DefaultValue { get; set; }

        /// <summary>
        /// Set the dataLabel option for this level.
        /// </summary>
        
        /// <summary>
        /// Set the dataLabel option for this level.
        /// </summary>
        
        public SunburstSeriesDataLabels DataLabels { get; set; }

        /// <summary>
        /// The default value of the attribute.
        /// </summary>
        private SunburstSeriesDataLabels DataLabels_DefaultValue { get; set; }

        /// <summary>
        /// The number of the level these options apply to.
        /// </summary>
        
        /// <summary>
        /// The number of the level these options apply to.
        /// </summary>
        
        public double? Level { get; set; }

        /// <summary>
        /// The default value of the attribute.
        /// </summary>
        private double? Level_DefaultValue { get; set; }

        /// <summary>
        /// Set the size for cloned point in this level.
        /// </summary>
        
        /// <summary>
        /// Set the size for cloned point in this level.
        /// </summary>
        
        public SunburstSeriesLevelsLevelSize LevelSize { get; set; }

        /// <summary>
        /// The default value of the attribute.
        /// </summary>
        private SunburstSeriesLevelsLevelSize LevelSize_DefaultValue { get; set; }

        /// <summary>
        /// Associate a set of custom fields with the object, which will get merged in with the rest of the fields when calling toHashtable.
        /// </summary>
        
        public Hashtable CustomFields { get; set; }

        /// <returns>
        /// A generated Hashtable containing all the properties of the current Highsoft.Web.Mvc.Charts.SunburstSeriesLevels object.
        /// </returns>
        internal override Hashtable ToHashtable(Highcharts highcharts) {
            
            // A non-empty cached table is returned as is. Changes to this level or its nested
            // objects after that point are not picked up.
            if (h.Count > 0) {
                return this.h;
            }
            
            if (this.BorderColor != this.BorderColor_DefaultValue) {
                h.Add("borderColor", this.BorderColor); }
            if (this.BorderDashStyle != this.BorderDashStyle_DefaultValue) {
                h.Add("borderDashStyle", this.BorderDashStyle); }
            if (this.BorderWidth != this.BorderWidth_DefaultValue) {
                h.Add("borderWidth", this.BorderWidth); }
            if (this.Color != this.Color_DefaultValue) {
                h.Add("color", this.Color); }
            if (this.ColorByPoint != this.ColorByPoint_DefaultValue) {
                h.Add("colorByPoint", this.ColorByPoint); }
            // IsDirty builds and caches the nested table, so the ToHashtable call that follows
            // returns that same instance, which is then held inside this table.
            if ((this.ColorVariation.IsDirty(highcharts))) {
                h.Add("colorVariation", this.ColorVariation.ToHashtable(highcharts)); }
            if ((this.DataLabels.IsDirty(highcharts))) {
                h.Add("dataLabels", this.DataLabels.ToHashtable(highcharts)); }
            if (this.Level != this.Level_DefaultValue) {
                h.Add("level", this.Level); }
            if ((this.LevelSize.IsDirty(highcharts))) {
                h.Add("levelSize", this.LevelSize.ToHashtable(highcharts)); }
            
            // Custom fields are merged last and never replace a key already written, including the
            // nested "dataLabels" or "levelSize".
            if (this.CustomFields.Count > 0) {
                foreach (var item in this.CustomFields.Keys) {
                    if (!this.h.ContainsKey(item)) {
                        this.h.Add(item, this.CustomFields[item]);
                    }
                }
            }
            
            return this.h;
        }

        /// <returns>
        /// A generated JSON-string according to the properties and their values of the current SunburstSeriesLevels object.
        /// </returns>
        internal override string ToJSON(Highcharts highcharts) {
            return (h.Count > 0) ? JsonConvert.SerializeObject(h) : "";
        }

        /// <returns>
        /// A boolean indicating whether or not the object is dirty and should be printed.
        /// </returns>
        internal override bool IsDirty(Highcharts highcharts) {
            // Building the table here also fills the caches of any nested object that reported a
            // change.
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
