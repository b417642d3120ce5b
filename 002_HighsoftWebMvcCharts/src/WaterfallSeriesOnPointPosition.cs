/*
 * Collects the offsets and coordinates of a waterfall point's position into a cached Hashtable,
 * skipping any value that still equals its null default, and appends CustomFields entries whose
 * keys are free. ToHashtable fills the table and IsDirty reports whether it ended up non-empty.
 * ToJSON serializes only a table that has already been filled.
 */
using System;
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class WaterfallSeriesOnPointPosition : BaseObject
    {
        /// <summary>
        /// Stays empty while all four values are null and CustomFields is empty, so each
        /// ToHashtable call rebuilds and returns an empty table. After the first non-empty result,
        /// the table is returned unchanged.
        /// </summary>
        private Hashtable h = new Hashtable();
        public WaterfallSeriesOnPointPosition()
        {
            OffsetX = OffsetX_DefaultValue = null;
            OffsetY = OffsetY_DefaultValue = null;
            X = X_DefaultValue = null;
            Y = Y_DefaultValue = null;
            CustomFields = new Hashtable();
        }

        public double? OffsetX { get; set; }

        private double? OffsetX_DefaultValue { get; set; }

        public double? OffsetY { get; set; }

        private double? OffsetY_DefaultValue { get; set; }

        public double? X { get; set; }

        private double? X_DefaultValue { get; set; }

        public double? Y { get; set; }

        private double? Y_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            // The defaults are null, so any number is emitted; for example OffsetX = 0 becomes
            // offsetX 0, since 0 != null.
            if (OffsetX != OffsetX_DefaultValue)
            {
                h.Add("offsetX", OffsetX);
            }
            if (OffsetY != OffsetY_DefaultValue)
            {
                h.Add("offsetY", OffsetY);
            }
            if (X != X_DefaultValue)
            {
                h.Add("x", X);
            }
            if (Y != Y_DefaultValue)
            {
                h.Add("y", Y);
            }
            if (CustomFields.Count > 0)
            {
                // Typed keys take precedence: a custom "x" is dropped when X was set, and kept
                // when X is null.
                foreach (var key in CustomFields.Keys)
                {
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }
            return h;
        }

        internal override String ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }

        internal override Boolean IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
