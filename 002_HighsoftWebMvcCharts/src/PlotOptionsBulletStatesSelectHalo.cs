/*
 * Gathers the halo options of the bullet select state into a cached Hashtable. Attributes, Opacity
 * and Size are written only where they differ from their defaults, and custom fields are then
 * added under keys not already used. The select-state class calls IsDirty, which builds this
 * table, before taking it with ToHashtable.
 */
using System.Collections;
using System.Dynamic;

namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsBulletStatesSelectHalo : BaseObject
    {
        private Hashtable h = new Hashtable();

        public PlotOptionsBulletStatesSelectHalo()
        {
            Attributes = Attributes_DefaultValue = null;
            Opacity = Opacity_DefaultValue = null;
            Size = Size_DefaultValue = 10;
            CustomFields = new Hashtable();
        }

        public object Attributes { get; set; }
        private object Attributes_DefaultValue { get; set; }
        public double? Opacity { get; set; }
        private double? Opacity_DefaultValue { get; set; }
        public double? Size { get; set; }
        private double? Size_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // Only perform this if the Hashtable is empty
            if (h.Count > 0)
            {
                return h;
            }

            // Attributes is an object, so != compares references, and with a null default any
            // non-null object is written.
            if (Attributes != Attributes_DefaultValue) { h.Add("attributes", Attributes); }
            if (Opacity != Opacity_DefaultValue) { h.Add("opacity", Opacity); }
            // Size = 10 matches the default and is left out, while Size = 12 gives "size": 12.
            if (Size != Size_DefaultValue) { h.Add("size", Size); }
            if (CustomFields.Count > 0)
            {
                foreach (var d in CustomFields.Keys)
                {
                    if (!h.ContainsKey(d))
                    {
                        h.Add(d, CustomFields[d]);
                    }
                }
            }

            return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                // Hashtable keys have no order, so the key order in the JSON is not fixed.
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            }

            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
