/*
 * Collects the crossingDown, crossingUp, max, min and prop options into a hashtable when they
 * differ from their constructor defaults, then merges in custom fields for Json.NET serialization.
 * ToHashtable fills the private table h once and hands back that same table on later calls.
 * IsDirty reports whether the table has entries, and ToJSON serializes only what an earlier
 * ToHashtable or IsDirty call stored there.
 */
using System.Collections;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Highsoft.Web.Mvc.Charts
{
    public class HeatmapSeriesSonificationContextTracksActiveWhen : BaseObject
    {
        
        public HeatmapSeriesSonificationContextTracksActiveWhen()
        {
            // Each number starts as null and is paired with a private default, so ToHashtable can
            // tell a value that was set from one left alone.
            double? DefaultValue0;
            DefaultValue0 = default(double?);
            this.CrossingDown_DefaultValue = DefaultValue0;
            this.CrossingDown = DefaultValue0;
            DefaultValue0 = default(double?);
            this.CrossingUp_DefaultValue = DefaultValue0;
            this.CrossingUp = DefaultValue0;
            DefaultValue0 = default(double?);
            this.Max_DefaultValue = DefaultValue0;
            this.Max = DefaultValue0;
            DefaultValue0 = default(double?);
            this.Min_DefaultValue = DefaultValue0;
            this.Min = DefaultValue0;
            // Prop defaults to an empty string, so any other text, or a null reference, makes the
            // prop key appear.
            this.Prop = this.Prop_DefaultValue = "";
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
        private string Prop_DefaultValue { get; set;  }
        public new Hashtable CustomFields { get; set; }
        
        private Hashtable h = new Hashtable();
        
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // A non-empty h is the cached result; returning it here also keeps the Add calls below
            // from throwing on keys already present.
            if (this.h.Count > 0)
            {
                return this.h;
            }
            
            // Nullable doubles compare null to null as equal, so an unset number is skipped, while
            // 0 differs from null and is emitted as crossingDown: 0.
            if (this.CrossingDown != this.CrossingDown_DefaultValue)
            {
                h.Add("crossingDown", this.CrossingDown);
            }
            
            if (this.CrossingUp != this.CrossingUp_DefaultValue)
            {
                h.Add("crossingUp", this.CrossingUp);
            }
            
            if (this.Max != this.Max_DefaultValue)
            {
                h.Add("max", this.Max);
            }
            
            if (this.Min != this.Min_DefaultValue)
            {
                h.Add("min", this.Min);
            }
            
            if (this.Prop != this.Prop_DefaultValue)
            {
                h.Add("prop", this.Prop);
            }
            
            if (this.CustomFields.Count > 0)
            {
                // Named options are added first, so a custom entry under a key such as "max" is
                // ignored when Max was set; custom entries fill only keys not yet used.
                foreach (var item in this.CustomFields.Keys)
                {
                    if (!h.ContainsKey(item))
                    {
                        this.h.Add(item, this.CustomFields[item]);
                    }
                }
            }
            return this.h;
        }
        
        internal override string ToJSON(Highcharts highcharts)
        {
            // h is filled only by ToHashtable, so calling ToJSON before it yields an empty string.
            if (this.h.Count > 0)
            {
                return JsonConvert.SerializeObject(this.h);
            }
            return "";
        }
        
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
        
    }
}
