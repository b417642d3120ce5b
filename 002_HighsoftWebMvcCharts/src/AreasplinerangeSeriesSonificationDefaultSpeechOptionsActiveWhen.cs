using System.Collections;
using System;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Conditions that gate speech announcements. Each value is emitted only when it differs from
    /// its default.
    /// </summary>
    public class AreasplinerangeSeriesSonificationDefaultSpeechOptionsActiveWhen : BaseObject
    {
        /// <summary>
        /// A hashtable representing this object.
        /// </summary>
        private Hashtable h = new Hashtable();
        /// <summary>
        /// Create an instance of AreasplinerangeSeriesSonificationDefaultSpeechOptionsActiveWhen with default options.
        /// </summary>
        public AreasplinerangeSeriesSonificationDefaultSpeechOptionsActiveWhen()
        {
            // The numeric defaults are null. Any number, including 0, differs from null and is
            // therefore emitted.
            CrossingDown = CrossingDown_DefaultValue = null;
            CrossingUp = CrossingUp_DefaultValue = null;
            Max = Max_DefaultValue = null;
            Min = Min_DefaultValue = null;
            // The default Prop is the empty string. A null Prop differs from it and is emitted as
            // null.
            Prop = Prop_DefaultValue = "";

            CustomFields = new Hashtable();
        }
        /// <summary>
        /// Get CrossingDown. When this property goes below a given value (defined here) the speech announcement will trigger.
        /// </summary>
        public System.Nullable<double> CrossingDown { get; set; }
        /// \cond DOXYGEN_IGNORE
        private System.Nullable<double> CrossingDown_DefaultValue { get; set; }
        /// <summary>
        /// Get CrossingUp. When this property goes above a given value (defined here) the speech announcement will trigger.
        /// </summary>
        public System.Nullable<double> CrossingUp { get; set; }
        /// \cond DOXYGEN_IGNORE
        private System.Nullable<double> CrossingUp_DefaultValue { get; set; }
        /// <summary>
        /// Get Max. Makes the speech announcement trigger if the current property goes below a given value.
        /// </summary>
        public System.Nullable<double> Max { get; set; }
        /// \cond DOXYGEN_IGNORE
        private System.Nullable<double> Max_DefaultValue { get; set; }
        /// <summary>
        /// Get Min. Makes the speech announcement trigger if the current property goes above a given value.
        /// </summary>
        public System.Nullable<double> Min { get; set; }
        /// \cond DOXYGEN_IGNORE
        private System.Nullable<double> Min_DefaultValue { get; set; }
        /// <summary>
        /// Get Prop. What data property/dimension to observe for the conditions set using min, max, crossingUp and crossingDown. Use `x` or `y` for regular cartesian dimensions.
        /// </summary>
        public string Prop { get; set; }
        /// \cond DOXYGEN_IGNORE
        private string Prop_DefaultValue { get; set; }
        /// <summary>
        /// Get or set the CustomFields parameter.
        /// </summary>
        public Hashtable CustomFields { get; set; }
        /// <summary>
        /// Get the Hashtable representation of this object.
        /// </summary>
        /// <param name="highcharts">The Highcharts object.</param>
        /// \cond DOXYGEN_IGNORE
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // Once h holds any entry, it is returned unchanged. Properties changed afterwards are
            // not read again.
            if (h.Count > 0)
            {
                return h;
            }

            // This is a nullable comparison. Resetting a value to null makes it equal to the
            // default again, so it is omitted.
            if (CrossingDown != CrossingDown_DefaultValue)
            {
                h.Add("crossingDown", CrossingDown);
            }

            if (CrossingUp != CrossingUp_DefaultValue)
            {
                h.Add("crossingUp", CrossingUp);
            }

            // Max and Min are independent here. Nothing checks that Min is no greater than Max,
            // and both are passed through as set.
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

            // Custom fields cannot replace a named key such as "prop" once it is set.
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
        /// \endcond
        /// <summary>
        /// Get the JSON representation of this object.
        /// </summary>
        /// <param name="highcharts">The Highcharts object.</param>
        /// \cond DOXYGEN_IGNORE
        internal override string ToJSON(Highcharts highcharts)
        {
            // Returns the empty string rather than "{}" when nothing differs or ToHashtable has
            // not run.
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }
        /// \endcond
        /// <summary>
        /// Does this object have properties which differ they the default values?
        /// </summary>
        /// <param name="highcharts">The Highcharts object.</param>
        internal override bool IsDirty(Highcharts highcharts)
        {
            // This builds and caches h as a side effect.
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
