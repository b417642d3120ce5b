/*
 * Groups the three marker state objects, hover, normal and select, into one option table. Each
 * child is asked IsDirty and, if it has anything to write, its own table is nested under that
 * state's key. Custom fields fill keys not already used, and the result is cached in h the same
 * way the children cache theirs.
 */
using System;
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsItemMarkerStates : BaseObject
    {
        //
        // Internal helpers
        //

        private Hashtable h = new Hashtable();

        //
        // Constructors
        //

        public PlotOptionsItemMarkerStates()
        {
            // Each child is created here and never compared with its default, so only the child's
            // own IsDirty decides whether its key appears. None of them may be set to null.
            Hover = Hover_DefaultValue = new PlotOptionsItemMarkerStatesHover();
            Normal = Normal_DefaultValue = new PlotOptionsItemMarkerStatesNormal();
            Select = Select_DefaultValue = new PlotOptionsItemMarkerStatesSelect();
            CustomFields = new Hashtable();
        }

        public PlotOptionsItemMarkerStatesHover Hover { get; set; }
        private PlotOptionsItemMarkerStatesHover Hover_DefaultValue { get; set; }

        public PlotOptionsItemMarkerStatesNormal Normal { get; set; }
        private PlotOptionsItemMarkerStatesNormal Normal_DefaultValue { get; set; }

        public PlotOptionsItemMarkerStatesSelect Select { get; set; }
        private PlotOptionsItemMarkerStatesSelect Select_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0) {
                return h;
            }

            // hover
            if (this.Hover.IsDirty(highcharts)) {
                // When every child is clean and no custom field is set, h stays empty, IsDirty
                // here returns false, and the parent marker leaves out its states key.
                this.h.Add("hover", this.Hover.ToHashtable(highcharts));
            }

            // normal
            if (this.Normal.IsDirty(highcharts)) {
                this.h.Add("normal", this.Normal.ToHashtable(highcharts));
            }

            // select
            if (this.Select.IsDirty(highcharts)) {
                this.h.Add("select", this.Select.ToHashtable(highcharts));
            }

            // Custom Fields
            if (this.CustomFields.Count > 0) {
                foreach (Object key in this.CustomFields.Keys) {
                    if (!this.h.ContainsKey(key)) {
                        this.h.Add(key, this.CustomFields[key]);
                    }
                }
            }

            return this.h;
        }

        /// <summary>
        /// Returns "" unless a prior ToHashtable or IsDirty call has cached entries.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }

            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return (this.ToHashtable(highcharts).Count > 0);
        }
    }
}
