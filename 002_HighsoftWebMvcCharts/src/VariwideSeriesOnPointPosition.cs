/*
 * Collects the four optional position numbers of a variwide series point into a key/value table
 * for chart serialization, leaving out any value still equal to its constructor default.
 * ToHashtable builds the table into the field h and keeps it there. IsDirty reports whether that
 * table has entries. ToJSON serializes the table that is already stored, so ToHashtable or IsDirty
 * must run before ToJSON yields anything.
 */
namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
    using Newtonsoft.Json;
    using System;

    public class VariwideSeriesOnPointPosition : BaseObject
    {
        /// <summary>
        /// Cache of the built table; once it holds any entry, ToHashtable returns it unchanged, so
        /// property edits made afterward are not reflected.
        /// </summary>
        private Hashtable h = new Hashtable();

        public VariwideSeriesOnPointPosition() 
        {
            // Every number starts as null in both the public property and its private default, so
            // any assigned value, zero included, counts as changed.
            System.Nullable<double> System_Nullable_double_OffsetX = new System.Nullable<double>(); OffsetX_DefaultValue = System_Nullable_double_OffsetX; OffsetX = System_Nullable_double_OffsetX;
            System.Nullable<double> System_Nullable_double_OffsetY = new System.Nullable<double>(); OffsetY_DefaultValue = System_Nullable_double_OffsetY; OffsetY = System_Nullable_double_OffsetY;
            System.Nullable<double> System_Nullable_double_X = new System.Nullable<double>(); X_DefaultValue = System_Nullable_double_X; X = System_Nullable_double_X;
            System.Nullable<double> System_Nullable_double_Y = new System.Nullable<double>(); Y_DefaultValue = System_Nullable_double_Y; Y = System_Nullable_double_Y;
            
            
            this.CustomFields = new Hashtable();
        }
        
        public System.Nullable<double> OffsetX { get; set; }
        private System.Nullable<double> OffsetX_DefaultValue { get; set; }
        public System.Nullable<double> OffsetY { get; set; }
        private System.Nullable<double> OffsetY_DefaultValue { get; set; }
        public System.Nullable<double> X { get; set; }
        private System.Nullable<double> X_DefaultValue { get; set; }
        public System.Nullable<double> Y { get; set; }
        private System.Nullable<double> Y_DefaultValue { get; set; }
        public Hashtable CustomFields { get; set; }


        /// <summary>
        /// The table is built on the first call that yields entries and reused afterward; when
        /// nothing differs from the defaults the table stays empty and the checks run again on the
        /// next call.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            
            // Example: OffsetX = 0 differs from the null default, so the table gets offsetX mapped
            // to 0.
            if (this.OffsetX != this.OffsetX_DefaultValue)
            {
                h.Add("offsetX", OffsetX);
            }
            if (this.OffsetY != this.OffsetY_DefaultValue)
            {
                h.Add("offsetY", OffsetY);
            }
            if (this.X != this.X_DefaultValue)
            {
                h.Add("x", X);
            }
            if (this.Y != this.Y_DefaultValue)
            {
                h.Add("y", Y);
            }

            // Custom keys are added only when a typed property has not already claimed the same
            // key, so typed values win.
            if (this.CustomFields.Count > 0)
            {
                foreach (System.Object o in this.CustomFields.Keys)
                {
                    if (!h.ContainsKey(o))
                    {
                        h.Add(o, CustomFields[o]);
                    }
                }
            }
            return h;
        }

        /// <summary>
        /// Reads only the cached h without building it; before a non-empty ToHashtable or IsDirty
        /// call it returns an empty string.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }

        /// <summary>
        /// Calls ToHashtable, so checking dirtiness also fills the cache.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
