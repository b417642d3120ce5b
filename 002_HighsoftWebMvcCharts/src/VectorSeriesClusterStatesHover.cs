using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// The appearance of the marker's cluster when hovered. The hover options
    /// should generally be kept inside the global <a href="plotOptions.cluster.marker">
    /// marker options</a>.
    /// </summary>
    public class VectorSeriesClusterStatesHover : BaseObject
    {
        /// <summary>
        /// Cached table; after the first non-empty build, property changes no longer affect the
        /// output.
        /// </summary>
        private Hashtable h = new Hashtable();

        public VectorSeriesClusterStatesHover()
        {
            // With a null default, any non-null FillColor is written, even one equal to a typical
            // color.
            this.FillColor = this.FillColor_DefaultValue = null;
            this.CustomFields = new Hashtable();
        }
        /// <summary>
        /// No documentation available.
        /// </summary>
        public object FillColor { get; set; }
        private object FillColor_DefaultValue { get; set; }
	/// <summary>
        /// This property can be used to store add-on specific properties.
        /// </summary>
        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }

            // Reference comparison on object; two separate boxed equal values still differ, so
            // only null is treated as unchanged.
            if (this.FillColor != this.FillColor_DefaultValue)
            {
                h.Add("fillColor", this.FillColor);
            }
            // A custom key "fillColor" is dropped when FillColor is set, because the named option
            // was added first.
            if (this.CustomFields.Count > 0)
            {
                foreach (object property in this.CustomFields.Keys)
                {
                    if (!this.h.ContainsKey(property))
                    {
                        this.h.Add(property, this.CustomFields[property]);
                    }
                }
            }

            return h;
        }

        /// <summary>
        /// Serializes only the cached table and yields an empty string before the first non-empty
        /// build.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return JsonConvert.SerializeObject(this.h);
            }
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
