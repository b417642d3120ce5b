/*
 * Wraps the hover state of a vector series cluster marker and writes its options as a nested
 * Hashtable under "hover", but only when the hover object has something to write. The table is
 * cached in h like the other option objects, so ToJSON depends on an earlier ToHashtable or
 * IsDirty call.
 */
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// A modifier object of point or marker appearence for states:
    /// normal, hover, or select.
    /// </summary>
    public class VectorSeriesClusterStates : BaseObject
    {
        private Hashtable h = new Hashtable();

        public VectorSeriesClusterStates()
        {
            // Hover and its default start as the same instance; ToHashtable asks Hover.IsDirty
            // instead of comparing them, so Hover must stay non-null.
            this.Hover = this.Hover_DefaultValue = new VectorSeriesClusterStatesHover();
            this.CustomFields = new Hashtable();
        }

        /// <summary>
        /// No documentation available.
        /// </summary>
        public VectorSeriesClusterStatesHover Hover { get; set; }
        private VectorSeriesClusterStatesHover Hover_DefaultValue { get; set; }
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

            // IsDirty already builds the hover table, and the following ToHashtable call returns
            // that cached table.
            if (this.Hover.IsDirty(highcharts))
            {
                this.h.Add("hover", this.Hover.ToHashtable(highcharts));
            }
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
