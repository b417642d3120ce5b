/*
 * Holds four optional numbers and a property name, writing into the cached table h only those that
 * differ from their defaults, plus custom fields under unused keys. The four numbers default to
 * null, so any value assigned to them is written. Prop defaults to an empty string. ToHashtable
 * returns its first non-empty table on every later call, and ToJSON serializes only that table.
 */
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    public class TreemapSeriesSonificationDefaultSpeechOptionsActiveWhen : BaseObject
    {
        public TreemapSeriesSonificationDefaultSpeechOptionsActiveWhen()
        {
            CrossingDown  = CrossingDown_DefaultValue = null;
            CrossingUp  = CrossingUp_DefaultValue = null;
            Max  = Max_DefaultValue = null;
            Min  = Min_DefaultValue = null;
            Prop  = Prop_DefaultValue = "";
            CustomFields = new Hashtable();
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
        
        private Hashtable h = new Hashtable();

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0) { return h; }
            // A nullable double differs from null once set, so even zero is written: CrossingDown
            // = 0 adds crossingDown with value 0.
            if (CrossingDown != CrossingDown_DefaultValue) { h.Add("crossingDown", CrossingDown); }
            if (CrossingUp != CrossingUp_DefaultValue) { h.Add("crossingUp", CrossingUp); }
            if (Max != Max_DefaultValue) { h.Add("max", Max); }
            if (Min != Min_DefaultValue) { h.Add("min", Min); }
            // Setting Prop to null writes a null entry, because null differs from the empty-string
            // default.
            if (Prop != Prop_DefaultValue) { h.Add("prop", Prop); }
            if (CustomFields.Count > 0) { foreach (var key in CustomFields.Keys) { if (!h.ContainsKey(key)) { h.Add(key, CustomFields[key]); } } }
            return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            return (h.Count > 0) ? Newtonsoft.Json.JsonConvert.SerializeObject(h) : "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
