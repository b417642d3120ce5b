////////////////////////////////
// THIS IS A GENERATED FILE.  //
// Do not edit this directly. //
////////////////////////////////

using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Animation effect for the data labels.
    /// </summary>
    public class BellcurveSeriesDataLabelsAnimation : BaseObject
    {
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Constructor.
        /// </summary>
        public BellcurveSeriesDataLabelsAnimation()
        {
            this.Defer = Defer_DefaultValue = null;
            this.CustomFields = new System.Collections.Hashtable();
        }

        /// <summary>
        /// When the series contains less than this number of points, the `dataLabels` will
        /// be shown after the series animation. Requires that `animation` in the
        /// series/globally is `true`.
        /// </summary>
        public double? Defer { get; set; }
        private double? Defer_DefaultValue { get; set; }

        /// <summary>
        /// Custom fields is where you can add your own properties to be included on this
        /// object in the serialized configuration.
        /// </summary>
        public System.Collections.Hashtable CustomFields { get; set; }

        /// <summary>
        /// Converts the given object to the corresponding Hashtable object.
        /// </summary>
        /// <returns>
        /// Hashtable object corresponding to the given Animation object
        /// </returns>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }

            if (Defer != Defer_DefaultValue)
            {
                h.Add("defer", Defer);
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
