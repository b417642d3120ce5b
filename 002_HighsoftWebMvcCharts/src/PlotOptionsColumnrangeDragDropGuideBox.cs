/*
 * Wraps the default guide-box style for the drag-drop options. Its table holds a "default" entry
 * only when the nested Default object has changes, followed by any custom fields, and the table is
 * cached in h between calls.
 */
using System;
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// Guide box during dragging and resizing.
    public class PlotOptionsColumnrangeDragDropGuideBox : BaseObject
    {
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Constructs a new PlotOptionsColumnrangeDragDropGuideBox object with all properties set to their default values.
        /// </summary>
        public PlotOptionsColumnrangeDragDropGuideBox()
        {
            // Default and its _DefaultValue share one instance and are never compared, so change
            // detection is left to Default.IsDirty.
            Default_DefaultValue = 
            Default = new PlotOptionsColumnrangeDragDropGuideBoxDefault();
            CustomFields = new Hashtable();
        }

        public PlotOptionsColumnrangeDragDropGuideBoxDefault Default { get; set; }
        private PlotOptionsColumnrangeDragDropGuideBoxDefault Default_DefaultValue { get; set; }

        /// Allows custom fields, typically JavaScript functions, to be defined on the object.
        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }

            // If neither Default nor CustomFields has anything to write, the table stays empty,
            // IsDirty returns false and the parent omits "guideBox".
            if (Default.IsDirty(highcharts))
            {
                h.Add("default", Default.ToHashtable(highcharts));
            }
            if (CustomFields.Count > 0)
            {
                foreach (object customField in CustomFields.Keys)
                {
                    if (!h.ContainsKey(customField)) {
                        h.Add(customField, CustomFields[customField]);
                    }
                }
            }

            return h;
        }

        internal override String ToJSON(Highcharts highcharts)
        {
            // Returns an empty string until ToHashtable or IsDirty has filled the cache.
            if (h.Count > 0) {
                return JsonConvert.SerializeObject(h);
            } else {
                return "";
            }
        }

        internal override Boolean IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }

    }
}
