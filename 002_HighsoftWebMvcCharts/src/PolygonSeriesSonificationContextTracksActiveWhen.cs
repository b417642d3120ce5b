/*
 * Turns the optional conditions of a sonification track's active-when setting into a Hashtable
 * that holds only the values changed from their defaults, ready for JSON. ToHashtable fills the
 * private table h once and returns that same table on later calls. IsDirty asks ToHashtable
 * whether anything was set, and ToJSON only serializes what h already holds. Extra entries in
 * CustomFields are merged in after the named properties.
 */
using System.Collections;
using System.Linq;
using System.Runtime.Serialization.Json;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class PolygonSeriesSonificationContextTracksActiveWhen : BaseObject
    {
        /// <summary>
        /// Cache shared by all three methods; once it holds an entry it is returned as is and never
        /// rebuilt.
        /// </summary>
        private Hashtable h = new Hashtable();

        public PolygonSeriesSonificationContextTracksActiveWhen()
        {
            // A null default means a number is sent only when one is assigned; Min = 0 differs
            // from null, so it is still written as "min": 0.
            this.CrossingDown = this.CrossingDown_DefaultValue = null;
            this.CrossingUp = this.CrossingUp_DefaultValue = null;
            this.Max = this.Max_DefaultValue = null;
            this.Min = this.Min_DefaultValue = null;
            this.Prop = this.Prop_DefaultValue = "";

            /* Custom Fields */
            this.CustomFields = new Hashtable();
        }

        /// <summary>
        /// When the `prop` value is below this value in the previous point.
        /// </summary>
        [JsonProperty("crossingDown")]
        public double? CrossingDown { get; set; }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        private double? CrossingDown_DefaultValue { get; set; }

        /// <summary>
        /// When the `prop` value is above this value in the previous point.
        /// </summary>
        [JsonProperty("crossingUp")]
        public double? CrossingUp { get; set; }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        private double? CrossingUp_DefaultValue { get; set; }

        /// <summary>When the property value is below or at this point.</summary>
        [JsonProperty("max")]
        public double? Max { get; set; }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        private double? Max_DefaultValue { get; set; }

        /// <summary>When the property value is above or at this point.</summary>
        [JsonProperty("min")]
        public double? Min { get; set; }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        private double? Min_DefaultValue { get; set; }

        /// <summary>
        /// Name of point property to compare to.
        /// </summary>
        [JsonProperty("prop")]
        public string Prop { get; set; }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        private string Prop_DefaultValue { get; set; }

        /// <summary>Custom fields in PolygonSeriesSonificationContextTracksActiveWhen.</summary>
        [JsonExtensionData]
        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // A property changed after the first non-empty build is not seen. An object with
            // nothing set rebuilds on every call, because h stays empty.
            if (this.h.Count > 0)
            {
                return this.h;
            }

            // This is a lifted comparison on double?: null against null counts as equal, so the
            // key is left out.
            if (this.CrossingDown != this.CrossingDown_DefaultValue)
            {
                this.h.Add("crossingDown", this.CrossingDown);
            }

            if (this.CrossingUp != this.CrossingUp_DefaultValue)
            {
                this.h.Add("crossingUp", this.CrossingUp);
            }

            if (this.Max != this.Max_DefaultValue)
            {
                this.h.Add("max", this.Max);
            }

            if (this.Min != this.Min_DefaultValue)
            {
                this.h.Add("min", this.Min);
            }

            if (this.Prop != this.Prop_DefaultValue)
            {
                this.h.Add("prop", this.Prop);
            }
            /* Custom Fields */
            if (this.CustomFields.Count > 0)
            {
                // Named properties win over custom ones: with Min = 5 and CustomFields holding
                // "min" = 9 and "foo" = 1, the result is { min: 5, foo: 1 }.
                foreach (var key in this.CustomFields.Keys)
                {
                    if (!this.h.ContainsKey(key))
                    {
                        this.h.Add(key, this.CustomFields[key]);
                    }
                }
            }
            /* Custom Fields */

            return this.h;
        }

        /// <summary>
        /// Reads h directly, so it gives an empty string unless ToHashtable or IsDirty ran first
        /// and found something.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            return this.h.Count > 0 ? JsonConvert.SerializeObject(this.h) : "";
        }

        /// <summary>
        /// Builds and caches h as a side effect; the parent track calls this before it adds the
        /// nested table.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
