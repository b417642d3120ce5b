/*
 * Describes when a histogram sonification track is active, writing only the settings a caller has
 * changed, plus CustomFields. All four numeric settings default to null and Prop defaults to an
 * empty string. ToHashtable therefore adds a numeric entry once it holds any number, and adds prop
 * for any other string. h keeps the built table for later calls; IsDirty reports whether it has
 * entries, and ToJSON serializes it.
 */
using System.Collections;
using Highsoft.Web.Mvc.Charts;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsHistogramSonificationTracksActiveWhen : BaseObject
    {
        private Hashtable h = new Hashtable();
        
        public PlotOptionsHistogramSonificationTracksActiveWhen()
        {
            CrossingDown = CrossingDown_DefaultValue = null;
            CrossingUp = CrossingUp_DefaultValue = null;
            Max = Max_DefaultValue = null;
            Min = Min_DefaultValue = null;
            Prop = Prop_DefaultValue = @"";
            this.CustomFields = new Hashtable();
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
        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // A parent's IsDirty call followed by ToHashtable gets the same table instance.
            // Changes made after that first non-empty build are not reflected.
            if (h.Count > 0)
            {
                return h;
            }

            // Nullable doubles compare by value. CrossingDown = 0 differs from null and adds
            // crossingDown: 0, while leaving it null adds nothing.
            if (CrossingDown != CrossingDown_DefaultValue)
            {
                h.Add(@"crossingDown", CrossingDown);
            }
            if (CrossingUp != CrossingUp_DefaultValue)
            {
                h.Add(@"crossingUp", CrossingUp);
            }
            if (Max != Max_DefaultValue)
            {
                h.Add(@"max", Max);
            }
            if (Min != Min_DefaultValue)
            {
                h.Add(@"min", Min);
            }
            // Strings compare by value. Prop = "y" adds prop: "y", and setting Prop to null also
            // differs from "" and adds a null entry.
            if (Prop != Prop_DefaultValue)
            {
                h.Add(@"prop", Prop);
            }
            if (this.CustomFields.Count > 0)
            {
                foreach (var key in this.CustomFields.Keys)
                {
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, this.CustomFields[key]);
                    }
                }
            }

            return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            else
            {
                return "";
            }
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            if (this.ToHashtable(highcharts).Count > 0)
            {
                return true;
            }

            return false;
        }
    }
}
