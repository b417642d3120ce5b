/*
 * Wraps one nested options object, the guide-box default, and emits its table under "default" only
 * when that object reports values that differ from its defaults. The result is cached in h after
 * the first non-empty build, and ToJSON serializes only that cache.
 */
namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
    using Newtonsoft.Json;

    public class ArearangeSeriesDragDropGuideBox : BaseObject
    {
        private Hashtable h = new Hashtable();

        public ArearangeSeriesDragDropGuideBox()
        {
            // Default must stay non-null; ToHashtable calls IsDirty on it without a check.
            this.Default = this.Default_DefaultValue = new ArearangeSeriesDragDropGuideBoxDefault();
            this.CustomFields = new Hashtable();
        }

        public ArearangeSeriesDragDropGuideBoxDefault Default { get; set; }
        private ArearangeSeriesDragDropGuideBoxDefault Default_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return this.h;
            }

            // IsDirty builds the nested table first, so the ToHashtable call inside returns that
            // cached table.
            if (Default.IsDirty(highcharts))
            {
                h.Add("default", this.Default.ToHashtable(highcharts));
            }

            // With an untouched Default and no custom fields the table stays empty, so the
            // drag-drop options omit "guideBox" entirely.
            if (CustomFields.Count > 0)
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

        internal override string ToJSON(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                // Serializes only a cache filled by an earlier ToHashtable or IsDirty call.
                return JsonConvert.SerializeObject(this.h);
            }

            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            // True only when the nested default is dirty or custom fields exist.
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
