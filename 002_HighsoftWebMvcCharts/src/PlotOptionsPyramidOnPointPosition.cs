/*
 * Collects the offset and coordinate values that were set into a cached Hashtable, merges custom
 * entries, and serializes the cache to JSON once it is built. The on-point parent nests this table
 * after IsDirty reports entries. Since all four values default to null, any assigned number, 0
 * included, is written.
 */
namespace Highsoft.Web.Mvc.Charts
{
    using Newtonsoft.Json;
    
    public class PlotOptionsPyramidOnPointPosition : BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        
        public PlotOptionsPyramidOnPointPosition()
        {
            // All four start as null, so X = 0 produces "x": 0, while leaving X null writes
            // nothing.
            this.OffsetX = OffsetX_DefaultValue = null;
            this.OffsetY = OffsetY_DefaultValue = null;
            this.X = X_DefaultValue = null;
            this.Y = Y_DefaultValue = null;
            this.CustomFields = new System.Collections.Hashtable();
        }
        
        public double? OffsetX { get; set; }
        
        private double? OffsetX_DefaultValue { get; set; }
        
        public double? OffsetY { get; set; }
        
        private double? OffsetY_DefaultValue { get; set; }
        
        public double? X { get; set; }
        
        private double? X_DefaultValue { get; set; }
        
        public double? Y { get; set; }
        
        private double? Y_DefaultValue { get; set; }
        
        public System.Collections.Hashtable CustomFields { get; set; }
        
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return this.h;
            }
            // Example: OffsetX = 5 and Y = -3 give h two entries, offsetX 5 and y -3; OffsetY and
            // X stay out because they still equal null.
            if (this.OffsetX != this.OffsetX_DefaultValue)
            {
                this.h.Add("offsetX", this.OffsetX);
            }
            if (this.OffsetY != this.OffsetY_DefaultValue)
            {
                this.h.Add("offsetY", this.OffsetY);
            }
            if (this.X != this.X_DefaultValue)
            {
                this.h.Add("x", this.X);
            }
            if (this.Y != this.Y_DefaultValue)
            {
                this.h.Add("y", this.Y);
            }
            // Custom keys that clash with a written value are skipped, so the typed values take
            // precedence.
            if (this.CustomFields.Count > 0)
            {
                foreach (var item in this.CustomFields.Keys)
                {
                    if (!this.h.ContainsKey(item))
                    {
                        this.h.Add(item, this.CustomFields[item]);
                    }
                }
            }
            return this.h;
        }
        
        /// <summary>
        /// Serializes the cached table only; "" until a build has added entries.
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
        /// True when at least one value was set or a custom entry exists, and as a side effect the
        /// cache is now filled.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
