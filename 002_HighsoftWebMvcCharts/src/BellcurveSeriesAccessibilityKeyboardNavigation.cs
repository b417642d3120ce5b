////////////////////////////////
// THIS IS A GENERATED FILE.  //
// Do not edit this directly. //
////////////////////////////////

using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Options for keyboard navigation for the series
    /// </summary>
    public class BellcurveSeriesAccessibilityKeyboardNavigation : BaseObject
    {
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Constructor.
        /// </summary>
        public BellcurveSeriesAccessibilityKeyboardNavigation()
        {
            this.Enabled = Enabled_DefaultValue = null;
            this.CustomFields = new System.Collections.Hashtable();
        }

        /// <summary>
        /// Enable or disable keyboard navigation support for the series. Keyboard
        /// navigation does by default require that the series are exposed as group to
        /// support keyboard navigation, but this can be overridden by setting
        /// `exposeAsGroupOnly` to false.
        /// </summary>
        public bool? Enabled { get; set; }
        private bool? Enabled_DefaultValue { get; set; }

        /// <summary>
        /// Custom fields is where you can add your own properties to be included on this
        /// object in the serialized configuration.
        /// </summary>
        public System.Collections.Hashtable CustomFields { get; set; }

        /// <summary>
        /// Converts the given object to the corresponding Hashtable object.
        /// </summary>
        /// <returns>
        /// Hashtable object corresponding to the given KeyboardNavigation object
        /// </returns>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }

            if (Enabled != Enabled_DefaultValue)
            {
                h.Add("enabled", Enabled);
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
