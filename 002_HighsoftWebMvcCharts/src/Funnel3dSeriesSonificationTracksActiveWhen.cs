/*
 * Holds four optional numbers and one string, and copies those that differ from their constructor
 * defaults into a cached Hashtable for JSON output. The track object calls IsDirty, then
 * ToHashtable, and nests the result under "activeWhen". Both calls share the same cached table.
 */
using System;
using System.Collections;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Highsoft.Web.Mvc.Charts
{
    public class Funnel3dSeriesSonificationTracksActiveWhen : BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        // Decimal value
        public double? CrossingDown { get; set; }
        /// <summary>
        /// The numeric defaults are null, so any assigned number, 0 included, is emitted. Setting
        /// one back to null removes it only on a build that is not already cached.
        /// </summary>
        private double? CrossingDown_DefaultValue { get; set; }

        // Decimal value
        public double? CrossingUp { get; set; }
        private double? CrossingUp_DefaultValue { get; set; }

        // Decimal value
        public double? Max { get; set; }
        private double? Max_DefaultValue { get; set; }

        // Decimal value
        public double? Min { get; set; }
        private double? Min_DefaultValue { get; set; }

        // Any string value
        public string Prop { get; set; }
        /// <summary>
        /// The default is the empty string, compared by value. Assigning "" again emits nothing,
        /// while null is emitted as a JSON null.
        /// </summary>
        private string Prop_DefaultValue { get; set; }

        public System.Collections.Hashtable CustomFields { get; set; }

        public Funnel3dSeriesSonificationTracksActiveWhen()
        {

            CrossingDown = CrossingDown_DefaultValue = null;
            CrossingUp = CrossingUp_DefaultValue = null;
            Max = Max_DefaultValue = null;
            Min = Min_DefaultValue = null;
            Prop = Prop_DefaultValue = "";
            CustomFields = new System.Collections.Hashtable();}

        // Method that converts the object into a hashtable. This is then serialized into JSON format.
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            // Return the cached table once it has content.
            if (h.Count > 0)
            {
                return h;
            }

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
            if (Prop != Prop_DefaultValue)
            {
                h.Add("prop", Prop);
            }
            if (CustomFields.Count > 0)
            {
                foreach (var _customKey in CustomFields.Keys)
                {
                    // At this point h holds only the typed keys. For example, a custom "max" is
                    // skipped when Max was set.
                    if (h.ContainsKey(_customKey) == false)
                    {
                        h.Add(_customKey, CustomFields[_customKey]);
                    }
                }
            }
            return h;
        }
        internal override string ToJSON(Highcharts highcharts)
        {
            // An empty string unless a prior build filled the cache.
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }
        internal override bool IsDirty(Highcharts highcharts)
        {
            // Building here also fills the cache that ToJSON reads.
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
