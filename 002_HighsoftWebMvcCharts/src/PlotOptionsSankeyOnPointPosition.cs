/*
 * Maps on-point position offsets and coordinates to a Hashtable, emitting each one that is not
 * null. The table is cached in h, so IsDirty and a parent's ToHashtable share one instance. ToJSON
 * then serializes that same table.
 */
using System.Collections;
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsSankeyOnPointPosition : BaseObject
    {
        /// <summary>
        /// Once it holds an entry it is returned unchanged, so later edits to the offsets are not
        /// picked up.
        /// </summary>
        private Hashtable h = new Hashtable();
        public PlotOptionsSankeyOnPointPosition()
        {
            // All four default to null, so any assigned value, 0 included, is emitted. For
            // example, X = 0 and Y = 10 give "x": 0 and "y": 10.
            this.OffsetX = this.OffsetX_DefaultValue = null;
            this.OffsetY = this.OffsetY_DefaultValue = null;
            this.X = this.X_DefaultValue = null;
            this.Y = this.Y_DefaultValue = null;
            this.CustomFields = new Hashtable();
        }
		public double? OffsetX { get; set; }

        private double? OffsetX_DefaultValue { get; set; }
		public double? OffsetY { get; set; }

        private double? OffsetY_DefaultValue { get; set; }
		public double? X { get; set; }

        private double? X_DefaultValue { get; set; }
		public double? Y { get; set; }

        private double? Y_DefaultValue { get; set; }
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }

            // Lifted comparison on double?: null versus null counts as equal, and a number versus
            // null counts as different.
            if (this.OffsetX != this.OffsetX_DefaultValue)
            {
                h.Add("offsetX", this.OffsetX);
            }

            if (this.OffsetY != this.OffsetY_DefaultValue)
            {
                h.Add("offsetY", this.OffsetY);
            }

            if (this.X != this.X_DefaultValue)
            {
                h.Add("x", this.X);
            }

            if (this.Y != this.Y_DefaultValue)
            {
                h.Add("y", this.Y);
            }

            // A custom key equal to a set property name, such as "x" while X is set, is ignored.
            if (this.CustomFields.Count > 0)
            {
                foreach (var field in this.CustomFields.Keys)
                {
                    if (!h.ContainsKey(field))
                    {
                        h.Add(field, this.CustomFields[field]);
                    }
                }
            }
            return h;
        }
        /// <summary>
        /// Does not rebuild h, so an object never passed through ToHashtable or IsDirty serializes
        /// to "".
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            }
            return "";
        }
        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }

        // Custom properties
		/// <summary>
		/// Custom properties may be added to this generated C# model, for properties not supported by the generator or any custom data you need for your config.
		/// These properties are added to the options of this object when it is serialized.
		/// </summary>
        public Hashtable CustomFields { get; set; }
    }
}
