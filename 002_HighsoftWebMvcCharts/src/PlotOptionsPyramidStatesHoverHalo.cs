using System;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Options for the halo appearing around the hovered point in line-type series
    /// as well as outside the hovered slice in pie charts. By default the halo is
    /// filled by the current point or series color with an opacity of 0.25. The
    /// halo can be disabled by setting the `halo` option to `false`.
    /// </summary>
    public class PlotOptionsPyramidStatesHoverHalo : BaseObject
    {
        /// <summary>
        /// Output table. Once it holds entries, it is reused, and edits after the first build are
        /// not seen.
        /// </summary>
        private Hashtable h = new Hashtable();

        public PlotOptionsPyramidStatesHoverHalo()
        {
            // Attributes and Opacity default to null, so any value assigned to them is written.
            // Size is written only when it differs from 10.
            Attributes = Attributes_DefaultValue = null;
            Opacity = Opacity_DefaultValue = null;
            Size = Size_DefaultValue = 10d ;
            CustomFields = new Hashtable();
        }


        public Object Attributes { get; set; }
        private Object Attributes_DefaultValue { get; set; }
        /// <summary>
        /// The opacity of the halo. If a function is passed, the callback function
        /// receives a single argument (opacity) and has to return a numeric value.
        /// </summary>
        public Nullable<double> Opacity { get; set; }
        private Nullable<double> Opacity_DefaultValue { get; set; }
        /// <summary>
        /// The size of the halo. If a function is passed, the callback function
        /// receives a single argument (size) and has to return a numeric value.
        /// </summary>
        public Nullable<double> Size { get; set; }
        private Nullable<double> Size_DefaultValue { get; set; }
        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Only options that differ from the constructor defaults are emitted.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }

            // This is a reference comparison on Object. Any non-null attributes object counts as
            // changed and is written as is.
            if (Attributes != Attributes_DefaultValue)
            {
                h.Add("attributes", Attributes);
            }

            if (Opacity != Opacity_DefaultValue)
            {
                h.Add("opacity", Opacity);
            }

            // Setting Size to null differs from 10 and is written as a JSON null, not omitted.
            if (Size != Size_DefaultValue)
            {
                h.Add("size", Size);
            }

            // Custom keys such as "size" are ignored when the typed option already wrote that key.
            if ( CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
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
        /// This serializes only a table that ToHashtable has built. Otherwise it returns an empty
        /// string.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            }
            return "";
        }

        /// <summary>
        /// This is true when any halo option differs or custom fields exist. It fills the table as
        /// a side effect.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
