/*
 * Holds five optional settings (two crossing thresholds, a max, a min and a property name) plus
 * any custom fields. It turns them into a Hashtable that holds only the values that differ from
 * their construction-time defaults. ToHashtable builds that table once into the shared field h and
 * reuses it afterwards. IsDirty reports whether the table has entries, and ToJSON serializes
 * whatever h already holds. So ToHashtable or IsDirty must run before ToJSON returns anything but
 * an empty string.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class FunnelSeriesSonificationTracksActiveWhen : BaseObject
    {
        /// <summary>
        /// Cache shared by all three methods. Once it has any entry, ToHashtable returns it as is,
        /// so property changes made after that point are not reflected.
        /// </summary>
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        /// <summary>
        /// Each nullable default is null and Prop defaults to the empty string. The _DefaultValue
        /// copies are what ToHashtable compares against when it decides which keys to write.
        /// </summary>
        public FunnelSeriesSonificationTracksActiveWhen()
        {
            System.Nullable<double> vCrossingDown = default(System.Nullable<double>);
            CrossingDown_DefaultValue = vCrossingDown;
            CrossingDown = vCrossingDown;
            System.Nullable<double> vCrossingUp = default(System.Nullable<double>);
            CrossingUp_DefaultValue = vCrossingUp;
            CrossingUp = vCrossingUp;
            System.Nullable<double> vMax = default(System.Nullable<double>);
            Max_DefaultValue = vMax;
            Max = vMax;
            System.Nullable<double> vMin = default(System.Nullable<double>);
            Min_DefaultValue = vMin;
            Min = vMin;
            string vProp = "";
            Prop = vProp;
            Prop_DefaultValue = vProp;
            CustomFields = new System.Collections.Hashtable();
        }
        public System.Nullable<double> CrossingDown
        {
            get;
            set;
        }
        private System.Nullable<double> CrossingDown_DefaultValue { get; set; }
        public System.Nullable<double> CrossingUp
        {
            get;
            set;
        }
        private System.Nullable<double> CrossingUp_DefaultValue { get; set; }
        public System.Nullable<double> Max
        {
            get;
            set;
        }
        private System.Nullable<double> Max_DefaultValue { get; set; }
        public System.Nullable<double> Min
        {
            get;
            set;
        }
        private System.Nullable<double> Min_DefaultValue { get; set; }
        public string Prop
        {
            get;
            set;
        }
        private string Prop_DefaultValue { get; set; }
        /// <summary>
        /// Dictionary that holds all custom fields that are not defined by the API.
        /// The fields are obtained from Newtonsoft's JObject.
        /// </summary>
        public System.Collections.Hashtable CustomFields { get; set; }
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return this.h;
            }
            System.Nullable<double> vCrossingDown = CrossingDown;
            var vCrossingDown_DefaultValue = CrossingDown_DefaultValue;
            // A key is written when either the value or its presence differs. Setting CrossingDown
            // to 0 gives GetValueOrDefault 0 on both sides but HasValue true against false, so
            // "crossingDown": 0 is still emitted.
            if (!(vCrossingDown.GetValueOrDefault() == vCrossingDown_DefaultValue.GetValueOrDefault() && 
                  vCrossingDown.HasValue == vCrossingDown_DefaultValue.HasValue))
            {
                this.h.Add("crossingDown", CrossingDown);
            }
            System.Nullable<double> vCrossingUp = CrossingUp;
            var vCrossingUp_DefaultValue = CrossingUp_DefaultValue;
            if (!(vCrossingUp.GetValueOrDefault() == vCrossingUp_DefaultValue.GetValueOrDefault() && 
                  vCrossingUp.HasValue == vCrossingUp_DefaultValue.HasValue))
            {
                this.h.Add("crossingUp", CrossingUp);
            }
            System.Nullable<double> vMax = Max;
            var vMax_DefaultValue = Max_DefaultValue;
            if (!(vMax.GetValueOrDefault() == vMax_DefaultValue.GetValueOrDefault() && 
                  vMax.HasValue == vMax_DefaultValue.HasValue))
            {
                this.h.Add("max", Max);
            }
            System.Nullable<double> vMin = Min;
            var vMin_DefaultValue = Min_DefaultValue;
            if (!(vMin.GetValueOrDefault() == vMin_DefaultValue.GetValueOrDefault() && 
                  vMin.HasValue == vMin_DefaultValue.HasValue))
            {
                this.h.Add("min", Min);
            }
            string vProp = Prop;
            // Strings are compared by value, so any Prop other than the empty string, null
            // included, is written under "prop".
            if (vProp != Prop_DefaultValue)
            {
                this.h.Add("prop", Prop);
            }
            // Custom keys come after the named ones and never replace them. A custom "max" is
            // dropped whenever Max was emitted.
            if (CustomFields.Count > 0)
            {
                foreach (object key in CustomFields.Keys)
                {
                    if (!this.h.ContainsKey(key))
                    {
                        this.h.Add(key, CustomFields[key]);
                    }
                }
            }
            return this.h;
        }
        internal override string ToJSON(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(this.h);
            }
            return "";
        }
        internal override bool IsDirty(Highcharts highcharts)
        {
            // Builds and caches the table as a side effect, so a parent can call IsDirty and then
            // ToHashtable without the work being done twice.
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
