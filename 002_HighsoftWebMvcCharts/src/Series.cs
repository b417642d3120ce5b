using System;
using System.Collections;
using Highsoft.Web.Mvc.Charts.Rendering;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Highsoft.Web.Mvc.Charts;
using System.Collections.Generic;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Base series options. The virtual defaults let derived series replace what counts as
    /// unchanged.
    /// </summary>
    public class Series : BaseObject
    {
        /// <summary>
        /// Cache of the emitted table, filled on the first ToHashtable call and returned unchanged
        /// afterwards. Set properties before that call.
        /// </summary>
        private Hashtable h = new Hashtable();
        public Series()
        {
            Id = Id_DefaultValue = String.Empty;
            Index = Index_DefaultValue = null;
            LegendIndex = LegendIndex_DefaultValue = null;
            Name = Name_DefaultValue = null;
            Stack = Stack_DefaultValue = "";
            StackNumber = StackNumber_DefaultValue = null;
            XAxis = XAxis_DefaultValue = "";
            XAxisNumber = XAxisNumber_DefaultValue = null;
            YAxis = YAxis_DefaultValue = "";
            YAxisNumber = YAxisNumber_DefaultValue = null;
            ZIndex = ZIndex_DefaultValue = null;
            CustomFields = new Hashtable();
        }

        /// <summary>
        /// The id of the series.
        /// </summary>
        public virtual String Id { get; set; }
        protected virtual String Id_DefaultValue { get; set; }
        
        public virtual Double? Index { get; set; }
        protected virtual Double? Index_DefaultValue { get; set; }

        public virtual Double? LegendIndex { get; set; }
        protected virtual Double? LegendIndex_DefaultValue { get; set; }
        
        /// <summary>
        /// The name of the series as shown in the legend, tooltip etc.
        /// </summary>
        public virtual String Name { get; set; }
        protected virtual String Name_DefaultValue { get; set; }

        public virtual String Stack { get; set; }
        protected virtual String Stack_DefaultValue { get; set; }

        public virtual Double? StackNumber { get; set; }
        protected virtual Double? StackNumber_DefaultValue { get; set; }

        /// <summary>
        /// Defines the Axis on the horizontal axis to use for this series.
        /// </summary>
        public virtual string XAxis { get; set; }
        protected virtual string XAxis_DefaultValue { get; set; }

        /// <summary>
        /// Defines the Axis on the horizontal axis to use for this series.
        /// </summary>
        public virtual Double? XAxisNumber { get; set; }
        protected virtual Double? XAxisNumber_DefaultValue { get; set; }

        /// <summary>
        /// Defines the Axis on the vertical axis to use for this series.
        /// </summary>
        public virtual string YAxis { get; set; }
        protected virtual string YAxis_DefaultValue { get; set; }

        /// <summary>
        /// Defines the Axis on the vertical axis to use for this series.
        /// </summary>
        public virtual Double? YAxisNumber { get; set; }
        protected virtual Double? YAxisNumber_DefaultValue { get; set; }

        public virtual Double? ZIndex { get; set; }
        protected virtual Double? ZIndex_DefaultValue { get; set; }

        /// <summary>
        /// Contains attributes that are not (yet) part of the Highcharts.NET API.
        /// </summary>
        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Converts class to hashtable / associative array, so that it can be converted to JSON for use in Highcharts
        /// </summary>
        /// <param name="highcharts">Highcharts object. If provided, output will be formatted properly.</param>
        /// <returns></returns>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }

            // Id defaults to String.Empty, so both null and a non-empty id are emitted.
            if (Id != Id_DefaultValue)
            {
                h.Add("id", Id);
            }

            if (Index != Index_DefaultValue)
            {
                h.Add("index", Index);
            }

            if (LegendIndex != LegendIndex_DefaultValue)
            {
                h.Add("legendIndex", LegendIndex);
            }

            if (Name != Name_DefaultValue)
            {
                h.Add("name", Name);
            }

            // Stack and StackNumber share the "stack" key. If both differ from their defaults,
            // StackNumber replaces Stack.
            if (Stack != Stack_DefaultValue)
            {
                h.Add("stack", Stack);
            }

            if (StackNumber != StackNumber_DefaultValue)
            {
                h["stack"] = StackNumber;
            }
            // This is added unconditionally, so the table is never empty after the first call. As
            // a result, the cache check at the top always hits afterwards and IsDirty always
            // returns true. Because "type" is already present when custom fields are merged, a
            // custom "type" is ignored.
            h.Add("type", "");

            // XAxis and XAxisNumber share the "xAxis" key; if both are set, XAxisNumber replaces
            // XAxis. Use the string form for an axis id and the number form for an axis index.
            if (XAxis != XAxis_DefaultValue)
            {
                h.Add("xAxis", XAxis);
            }
            
            if (XAxisNumber != XAxisNumber_DefaultValue)
            {
                h["xAxis"] = XAxisNumber;
            }

            // The same rule applies to YAxis and YAxisNumber under "yAxis".
            if (YAxis != YAxis_DefaultValue)
            {
                h.Add("yAxis", YAxis);
            }
            
            if (YAxisNumber != YAxisNumber_DefaultValue)
            {
                h["yAxis"] = YAxisNumber;
            }

            if (ZIndex != ZIndex_DefaultValue)
            {
                h.Add("zIndex", ZIndex);
            }

            if (CustomFields.Count > 0)
            {
                foreach (object key in CustomFields.Keys)
                {
                    // Custom fields only fill keys that are not already present and never
                    // overwrite a named setting.
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }

            return h;
        }

        /// <summary>
        /// Converts class to JSON
        /// </summary>
        /// <param name="highcharts">Highcharts object. If provided, output will be formatted properly.</param>
        /// <returns></returns>
        internal override string ToJSON(Highcharts highcharts)
        {
            // The table built by ToHashtable is reused here. If it has not been called yet, the
            // result is "".
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }

        /// <summary>
        /// Determines whether this instance contains data for Highcharts
        /// </summary>
        /// <param name="highcharts">Highcharts object. If provided, output will be formatted properly.</param>
        /// <returns></returns>
        internal override Boolean IsDirty(Highcharts highcharts)
        {
            // This call also fills the cache that ToJSON later serializes.
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
