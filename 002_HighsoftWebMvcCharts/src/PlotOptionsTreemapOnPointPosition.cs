/*
 * Carries four optional coordinates for a treemap on-point position, offsetX, offsetY, x and y,
 * all defaulting to null. ToHashtable adds each non-null one to the cached table h, then custom
 * keys not already present. ToJSON serializes h only after it has been built.
 */
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsTreemapOnPointPosition : BaseObject
    {
        Hashtable h = new Hashtable ();

        public PlotOptionsTreemapOnPointPosition ()
        {
            // With null defaults, any assigned number, zero included, differs and is emitted:
            // OffsetX = 0 gives offsetX: 0, while setting it back to null omits it.
            this.OffsetX = this.OffsetX_DefaultValue = null;
            this.OffsetY = this.OffsetY_DefaultValue = null;
            this.X = this.X_DefaultValue = null;
            this.Y = this.Y_DefaultValue = null;
            this.CustomFields = new Hashtable ();
        }

        public double? OffsetX { get; set; }

        double? OffsetX_DefaultValue { get; set; }

        public double? OffsetY { get; set; }

        double? OffsetY_DefaultValue { get; set; }

        public double? X { get; set; }

        double? X_DefaultValue { get; set; }

        public double? Y { get; set; }

        double? Y_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }
		
		internal override Hashtable ToHashtable(Highcharts highcharts)
		{
			// After the first non-empty build the cached table is returned, so later coordinate
			// changes do not show up.
			if (this.h.Count > 0) {
				return this.h;
			}
			
			if (this.OffsetX != this.OffsetX_DefaultValue) {
				this.h.Add("offsetX", this.OffsetX);
			}
			
			if (this.OffsetY != this.OffsetY_DefaultValue) {
				this.h.Add("offsetY", this.OffsetY);
			}
			
			if (this.X != this.X_DefaultValue) {
				this.h.Add("x", this.X);
			}
			
			if (this.Y != this.Y_DefaultValue) {
				this.h.Add("y", this.Y);
			}
			
			if (this.CustomFields.Count > 0) {
				foreach (var key in this.CustomFields.Keys) {
					if (!this.h.ContainsKey(key)) {
						this.h.Add(key, this.CustomFields[key]);
					}
				}
			}
			
			return this.h;
		}

		internal override string ToJSON(Highcharts highcharts)
		{
			if (this.h.Count > 0) {
				return Newtonsoft.Json.JsonConvert.SerializeObject(this.h);
			}
			return "";
		}
		
		internal override bool IsDirty(Highcharts highcharts)
		{
			return (this.ToHashtable(highcharts).Count > 0);
		}

    }
}
