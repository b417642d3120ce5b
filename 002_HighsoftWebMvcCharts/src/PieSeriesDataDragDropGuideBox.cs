/*
 * Wraps the guide box's default-state style object and reports it, plus custom fields, as a
 * Hashtable. A parent therefore includes the guide box only when something under it was changed.
 */
using System;
using System.Collections;
namespace Highsoft.Web.Mvc.Charts
{
    public class PieSeriesDataDragDropGuideBox : BaseObject
    {
        private Hashtable h = new Hashtable();
        public PieSeriesDataDragDropGuideBox()
        {
            this.Default = this.Default_DefaultValue = new PieSeriesDataDragDropGuideBoxDefault();
            this.CustomFields = new Hashtable();
        }
        /// <summary>
        /// Styles for the default guide box. The guide box has one state by default,
        /// the `default` state.
        /// </summary>
        public PieSeriesDataDragDropGuideBoxDefault Default { get; set; }
        private PieSeriesDataDragDropGuideBoxDefault Default_DefaultValue { get; set; }
        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (this.h.Count > 0)
                return this.h;
            // The child's own table object is stored under "default". The child's IsDirty has
            // already built that table, so this ToHashtable call returns the cached one.
            if (this.Default.IsDirty(highcharts))
                this.h.Add("default", this.Default.ToHashtable(highcharts));
            if (this.CustomFields.Count > 0)
                foreach (Object k in this.CustomFields.Keys)
                    if (!this.h.ContainsKey(k))
                        this.h.Add(k, this.CustomFields[k]);
            return this.h;
        }
        internal override string ToJSON(Highcharts highcharts)
        {
            if (this.h.Count > 0)
                return Newtonsoft.Json.JsonConvert.SerializeObject(this.h);
            return "";
        }
        /// <summary>
        /// An untouched Default and empty CustomFields give a count of zero, so the parent leaves
        /// out "guideBox".
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
