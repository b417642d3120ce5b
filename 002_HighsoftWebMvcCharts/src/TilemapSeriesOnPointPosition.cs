/*
 * Builds the placement offsets used with onPoint as a Hashtable, writing offsetX, offsetY, x and y
 * only when set, then any custom fields. ToHashtable fills and caches the private table h, IsDirty
 * triggers that build, and ToJSON returns an empty string unless an earlier call left h non-empty.
 */
namespace Highsoft.Web.Mvc.Charts
{
    using Newtonsoft.Json;
    using System.Collections;
    
    public class TilemapSeriesOnPointPosition : BaseObject
    {
        private Hashtable h = new Hashtable();
        public TilemapSeriesOnPointPosition()
        {
            // All four defaults are null, so any number counts as set, zero included: X = 0
            // compares 0 != null as true and emits "x": 0. Setting a value back to null emits
            // nothing.
            this.OffsetX = this.OffsetX_DefaultValue = null;
        this.OffsetY = this.OffsetY_DefaultValue = null;
        this.X = this.X_DefaultValue = null;
        this.Y = this.Y_DefaultValue = null;
            this.CustomFields = new Hashtable();
        }
        
        public double? OffsetX
        {
            get;
            set;
        }
        
        private double? OffsetX_DefaultValue
        {
            get;
            set;
        }

        public double? OffsetY
        {
            get;
            set;
        }
        
        private double? OffsetY_DefaultValue
        {
            get;
            set;
        }

        /// <summary>
        /// A pixel value to apply to the X axis position of the connector.
        /// </summary>
        public double? X
        {
            get;
            set;
        }
        
        private double? X_DefaultValue
        {
            get;
            set;
        }

        /// <summary>
        /// A pixel value to apply to the Y axis position of the connector.
        /// </summary>
        public double? Y
        {
            get;
            set;
        }
        
        private double? Y_DefaultValue
        {
            get;
            set;
        }

        public Hashtable CustomFields
        {
            get;
            set;
        }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // A cached non-empty table is reused, so values changed after the first build with
            // content are ignored. An empty result is rebuilt on every call.
            if (this.h.Count > 0)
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
            
            if (this.CustomFields.Count > 0)
            {
                foreach (var item in CustomFields.Keys)
                {
                    // A custom key that matches an emitted name such as "x" is skipped, so Add
                    // does not throw on a duplicate key.
                    if (!h.ContainsKey(item))
                    {
                        this.h.Add(item, CustomFields[item]);
                    }
                }
            }

            return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            // ToJSON does not build the table itself. It serializes whatever ToHashtable or
            // IsDirty left in h.
            if (this.h.Count > 0)
            {
                return JsonConvert.SerializeObject(this.h);
            }

            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
