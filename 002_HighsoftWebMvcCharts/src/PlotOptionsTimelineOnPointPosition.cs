namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
    using Newtonsoft.Json; 
    /// <summary>
    /// Explicit coordinates and connector offsets for a point placed on another point. All four
    /// default to null.
    /// </summary>
    public class PlotOptionsTimelineOnPointPosition : BaseObject
    {
        /// <summary>
        /// Cached output, returned unchanged once it holds any entry.
        /// </summary>
        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        public PlotOptionsTimelineOnPointPosition()
        {
            this.OffsetX_DefaultValue = OffsetX = null;
            this.OffsetY_DefaultValue = OffsetY = null;
            this.X_DefaultValue = X = null;
            this.Y_DefaultValue = Y = null;
            CustomFields = new System.Collections.Hashtable();
        }

        /// <summary>
        /// x offset of connector relative to x position. . Default Value: null
        /// </summary>
        public double? OffsetX { get; set; }
        private double? OffsetX_DefaultValue { get; set; }
        /// <summary>
        /// y offset of connector relative to y position. . Default Value: null
        /// </summary>
        public double? OffsetY { get; set; }
        private double? OffsetY_DefaultValue { get; set; }
        /// <summary>
        /// Position x coordinate. If not set, x position of point is used.. Default Value: null
        /// </summary>
        public double? X { get; set; }
        private double? X_DefaultValue { get; set; }
        /// <summary>
        /// Position y coordinate. If not set, y position of point is used.. Default Value: null
        /// </summary>
        public double? Y { get; set; }
        private double? Y_DefaultValue { get; set; }
        // Additional options written to the output unless a named option already uses the key.

        public System.Collections.Hashtable CustomFields { get; set; }

        /// <summary>
        /// Because every default is null, any number set, including 0, is written. For example,
        /// OffsetX 0 writes "offsetX": 0.
        /// </summary>
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
			if (h.Count > 0)
            {
                return h;
            }
   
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

            // Custom entries fill only keys not already set by the coordinates above.
            if (CustomFields.Count > 0)
            {
                foreach (object key in CustomFields.Keys)
                {
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }

            return h;
        }

        /// <summary>
        /// Empty string when no entries were stored by an earlier ToHashtable call.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return  JsonConvert.SerializeObject(h);
            }
            return "";
            
        }

        /// <summary>
        /// Calling this fills the cached table.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }


}

}
