/*
 * Collects the conditions under which a track plays: two crossing thresholds, a min/max range, a
 * property name, and extra fields. Only values that differ from the constructor defaults go into
 * the cached Hashtable h. IsDirty builds that table, ToHashtable returns it, and ToJSON serializes
 * whatever is cached.
 */
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsPyramidSonificationTracksActiveWhen : BaseObject
    {
        /// <summary>
        /// Once filled, this table is returned as is by every later ToHashtable call.
        /// </summary>
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
		
		public PlotOptionsPyramidSonificationTracksActiveWhen()
        {
            // All numeric options start as null, so any number assigned, including zero, counts as
            // changed.
            CrossingDown = CrossingDown_DefaultValue = null;
            CrossingUp = CrossingUp_DefaultValue = null;
            Max = Max_DefaultValue = null;
            Min = Min_DefaultValue = null;
            Prop = Prop_DefaultValue = "";
            CustomFields = new System.Collections.Hashtable();
        }
		
		public double? CrossingDown { get; set; }
        private double? CrossingDown_DefaultValue { get; set; }
        public double? CrossingUp { get; set; }
        private double? CrossingUp_DefaultValue { get; set; }
        public double? Max { get; set; }
        private double? Max_DefaultValue { get; set; }
        public double? Min { get; set; }
        private double? Min_DefaultValue { get; set; }
        public string Prop { get; set; }
        private string Prop_DefaultValue { get; set; }
        public System.Collections.Hashtable CustomFields { get; set; }
		
		
		internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            
            // Min = 0 compares 0 != null, which is true, and adds "min": 0. Resetting a value to
            // null removes it only if the cache is still empty.
            if (CrossingDown != CrossingDown_DefaultValue)
            {
                h.Add("crossingDown", CrossingDown);
            }
            
            if (CrossingUp != CrossingUp_DefaultValue)
            {
                h.Add("crossingUp", CrossingUp);
            }
            
            if (Max != Max_DefaultValue)
            {
                h.Add("max", Max);
            }
            
            if (Min != Min_DefaultValue)
            {
                h.Add("min", Min);
            }
            
            // Prop is compared by string value against its default.
            if (Prop != Prop_DefaultValue)
            {
                h.Add("prop", Prop);
            }

            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
                    // Built-in keys take precedence. A custom "max" is skipped when Max was set.
                    if(!h.ContainsKey(key))
                    {
                        h.Add(key, CustomFields[key]);
                    }
                }

            }

            return h;
        }
		
		
		internal override string ToJSON(Highcharts highcharts)
        {
            // Requires a prior ToHashtable or IsDirty call to have filled the cache.
            if (h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            }
            else
            {
                return "";
            }
        }
		
		
		internal override bool IsDirty(Highcharts highcharts)
        {
            // False for a fresh instance with no custom fields, which lets a parent omit the
            // "activeWhen" key entirely.
            return (ToHashtable(highcharts).Count > 0);
        }
    }
}
