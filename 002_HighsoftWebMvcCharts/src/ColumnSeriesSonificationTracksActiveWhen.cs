using System;
using System.Collections;
using System.Dynamic;
using Newtonsoft.Json;
using Highsoft.Web.Mvc.Charts.Rendering;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Generated class ColumnSeriesSonificationTracksActiveWhen
    /// </summary>
    public class ColumnSeriesSonificationTracksActiveWhen : BaseObject
    {
        /// <summary>
        /// Holds the output of the first call to ToHashtable that produced entries. Later calls
        /// return it as it is, so property changes made after that are not seen.
        /// </summary>
        private Hashtable h = new Hashtable();
        /// <summary>
        /// Generated constructor
        /// </summary>
        public ColumnSeriesSonificationTracksActiveWhen() 
        {
            // Every default is null, so a property is emitted only once it holds a value. Setting
            // it back to null drops it again.
            this.CrossingDown_DefaultValue = default(double?);
            this.CrossingDown = CrossingDown_DefaultValue;
            this.CrossingUp_DefaultValue = default(double?);
            this.CrossingUp = CrossingUp_DefaultValue;
            this.Max_DefaultValue = default(double?);
            this.Max = Max_DefaultValue;
            this.Min_DefaultValue = default(double?);
            this.Min = Min_DefaultValue;
            // Prop is emitted only when it differs from the empty string, and a null Prop counts
            // as different.
            this.Prop = this.Prop_DefaultValue = "";
            this.CustomFields = new Hashtable();
        }

        /// <summary>
        /// Generated field CrossingDown
        /// </summary>
        public double? CrossingDown { get; set; }
        private double? CrossingDown_DefaultValue { get; set; }

        /// <summary>
        /// Generated field CrossingUp
        /// </summary>
        public double? CrossingUp { get; set; }
        private double? CrossingUp_DefaultValue { get; set; }

        /// <summary>
        /// Generated field Max
        /// </summary>
        public double? Max { get; set; }
        private double? Max_DefaultValue { get; set; }

        /// <summary>
        /// Generated field Min
        /// </summary>
        public double? Min { get; set; }
        private double? Min_DefaultValue { get; set; }

        /// <summary>
        /// Generated field Prop
        /// </summary>
        public String Prop { get; set; }
        private String Prop_DefaultValue { get; set; }

        /// <summary>
        /// Generated field CustomFields
        /// </summary>
        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Builds the map of changed settings under the JSON names used by the charting script. An
        /// empty map means nothing was changed.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // Returns the kept map, so property and custom field values are read only once.
            if (h.Count > 0)
            {
                return h;
            }

            // --- BEGIN ENUM AND CLASS CHECKS

            // START: Simple check if value is different from DefaultValue
            if (this.CrossingDown != CrossingDown_DefaultValue)
            {
                h.Add("crossingDown", this.CrossingDown);
            }

            // START: Simple check if value is different from DefaultValue
            if (this.CrossingUp != CrossingUp_DefaultValue)
            {
                h.Add("crossingUp", this.CrossingUp);
            }

            // START: Simple check if value is different from DefaultValue
            if (this.Max != Max_DefaultValue)
            {
                h.Add("max", this.Max);
            }

            // START: Simple check if value is different from DefaultValue
            if (this.Min != Min_DefaultValue)
            {
                h.Add("min", this.Min);
            }

            // START: Simple check if value is different from DefaultValue
            if (this.Prop != Prop_DefaultValue)
            {
                h.Add("prop", this.Prop);
            }

            // Custom fields are added last and never replace a key already taken by a named
            // property. For example, a custom "max" is dropped when Max is set.
            if (CustomFields.Count > 0)
            {
                foreach (object key in CustomFields.Keys)
                {
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }

            return h;
        }

        /// <summary>
        /// Serializes only a map that ToHashtable has already filled. Before that call, or when
        /// nothing changed, it returns an empty string.
        /// </summary>
        internal override String ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }

        /// <summary>
        /// Calling this fills and keeps the map as a side effect.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
