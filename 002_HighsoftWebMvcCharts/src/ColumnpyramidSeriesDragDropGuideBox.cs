/*
 * Wraps the Default guide-box style of a columnpyramid series drag-and-drop. It writes that style
 * under "default" only when the nested object reports changes, and adds any CustomFields. Output
 * is cached in h after the first non-empty build, so IsDirty here also fills the child's cache.
 */
using System;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    public class ColumnpyramidSeriesDragDropGuideBox : BaseObject
    {
        Hashtable h = new Hashtable();
        public ColumnpyramidSeriesDragDropGuideBox()
        {
            this.Default = this.Default_DefaultValue = new ColumnpyramidSeriesDragDropGuideBoxDefault() {};
            this.CustomFields = new Hashtable();
        }
        public ColumnpyramidSeriesDragDropGuideBoxDefault Default { get; set; }
        private ColumnpyramidSeriesDragDropGuideBoxDefault Default_DefaultValue { get; set; }
        public Hashtable CustomFields { get; set; }



        //--- Ignore below ---
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            // A null Default makes this call throw. Replacing Default with a new instance that
            // keeps only defaults writes nothing.
            if (this.Default.IsDirty(highcharts) == true)
            {
                h.Add("default", this.Default.ToHashtable(highcharts) );
            }
            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
                    if (h.ContainsKey(key) == false)
                    {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }

            return h;
        }

        internal override String ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            }
            // Gives an empty string until the cache has been filled by ToHashtable or IsDirty.
            return "";
        }

        internal override Boolean IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
