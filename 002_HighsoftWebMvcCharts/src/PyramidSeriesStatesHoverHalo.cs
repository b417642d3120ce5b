using Newtonsoft.Json;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Halo options for the hover state. Only values that differ from the constructor defaults are
    /// emitted.
    /// </summary>
    public class PyramidSeriesStatesHoverHalo : BaseObject
    {
        Hashtable hashtable = new Hashtable();

        public PyramidSeriesStatesHoverHalo()
        {
            // Attributes is an object compared by reference against null, so any non-null value is
            // emitted, even an empty collection.
            this.Attributes = this.Attributes_DefaultValue = null;
            double? opacityDefaultValue = null;
            this.Opacity_DefaultValue = opacityDefaultValue;
            this.Opacity = opacityDefaultValue;
            // Size defaults to 10; setting 10 again emits nothing.
            double? sizeDefaultValue = 10;
            this.Size_DefaultValue = sizeDefaultValue;
            this.Size = sizeDefaultValue;
            this.CustomFields = new Hashtable();
        }

        /// <summary>
        /// A collection of SVG attributes to override the appearance of the halo, for example fill or stroke.
        /// </summary>
        public object Attributes { get; set; }

        private object Attributes_DefaultValue { get; set; }

        /// <summary>
        /// Opacity for the halo unless a specific fill is overridded using the attributes setting.
        /// </summary>
        public double? Opacity { get; set; }

        private double? Opacity_DefaultValue { get; set; }

        /// <summary>
        /// The pixel size of the halo. 
        /// </summary>
        public double? Size { get; set; }

        private double? Size_DefaultValue { get; set; }

        /// <summary>
        /// Contains all fields for which there's no property or method in the object to map to.
        /// </summary>
        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Returns a hash table that represents the object.
        /// </summary>
        /// <param name="highcharts">Highcharts object</param>
        /// <returns>Hashtable</returns>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // The table is built once. Edits made after a non-empty build are ignored.
            if (this.hashtable.Count > 0)
                return this.hashtable;

            if (this.Attributes != this.Attributes_DefaultValue)
            {
                this.hashtable.Add("attributes", this.Attributes);
            }
            if (this.Opacity != this.Opacity_DefaultValue)
            {
                this.hashtable.Add("opacity", this.Opacity);
            }
            if (this.Size != this.Size_DefaultValue)
            {
                this.hashtable.Add("size", this.Size);
            }

            if (this.CustomFields.Count > 0)
            {
                // A custom key equal to an emitted name such as "size" is skipped; other custom
                // keys are added as they are.
                foreach (object key in this.CustomFields.Keys)
                {
                    if (!this.hashtable.ContainsKey(key))
                        this.hashtable.Add(key, this.CustomFields[key]);
                }
            }

            return this.hashtable;
        }

        /// <summary>
        /// Serializes the hash table to JSON.
        /// </summary>
        /// <param name="highcharts">Highcharts object</param>
        /// <returns>String</returns>
        internal override string ToJSON(Highcharts highcharts)
        {
            // Returns only the cached table, or an empty string when nothing differed.
            if (this.hashtable.Count > 0)
                return JsonConvert.SerializeObject(this.hashtable);
            else
                return "";
        }

        /// <summary>
        /// Dirty when anything would be emitted. This is how the parent state decides whether to
        /// include "halo".
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
