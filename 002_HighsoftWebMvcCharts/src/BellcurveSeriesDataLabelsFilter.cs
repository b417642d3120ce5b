////////////////////////////////
// THIS IS A GENERATED FILE.  //
// Do not edit this directly. //
////////////////////////////////

using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// A declarative filter that controls which data labels are displayed, by comparing
    /// a point property against a value with the given operator.
    /// </summary>
    public class BellcurveSeriesDataLabelsFilter : BaseObject
    {
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Constructor.
        /// </summary>
        public BellcurveSeriesDataLabelsFilter()
        {
            this.Operator = Operator_DefaultValue = "";
            this.Property = Property_DefaultValue = "";
            this.Value = Value_DefaultValue = null;
            this.CustomFields = new System.Collections.Hashtable();
        }

        /// <summary>
        /// The operator to compare by. Can be one of `>`, `<`, `>=`, `<=`, `==`, and `===`.
        /// </summary>
        public string Operator { get; set; }
        private string Operator_DefaultValue { get; set; }

        /// <summary>
        /// The point property to filter on, can be one of `y`, `z` or `total`.
        /// </summary>
        public string Property { get; set; }
        private string Property_DefaultValue { get; set; }

        /// <summary>
        /// The value to compare against, for example 1000000.
        /// </summary>
        public double? Value { get; set; }
        private double? Value_DefaultValue { get; set; }

        /// <summary>
        /// Custom fields is where you can add your own properties to be included on this
        /// object in the serialized configuration.
        /// </summary>
        public System.Collections.Hashtable CustomFields { get; set; }

        /// <summary>
        /// Converts the given object to the corresponding Hashtable object.
        /// </summary>
        /// <returns>
        /// Hashtable object corresponding to the given Filter object
        /// </returns>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }

            if (Operator != Operator_DefaultValue)
            {
                h.Add("operator", Operator);
            }

            if (Property != Property_DefaultValue)
            {
                h.Add("property", Property);
            }

            if (Value != Value_DefaultValue)
            {
                h.Add("value", Value);
            }

            if (CustomFields.Count > 0)
            {
                foreach (var customField in CustomFields.Keys)
                {
                    if (!h.ContainsKey(customField))
                    {
                        h.Add(customField, CustomFields[customField]);
                    }
                }
            }

            return h;
        }

        /// <summary>
        /// Converts the given object to the corresponding JSON notation.
        /// </summary>
        /// <returns>
        /// The generated JSON notation.
        /// </returns>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }

            return "";
        }

        /// <summary>
        /// Returns true if this object has any dirty properties.
        /// </summary>
        /// <returns>
        /// True if this object has any dirty properties, false otherwise.
        /// </returns>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
