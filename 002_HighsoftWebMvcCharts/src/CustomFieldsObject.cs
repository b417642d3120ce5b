using System;
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// An option object that holds no typed options of its own: it exports only its CustomFields.
    /// As in the other option classes, the exported table is cached once it holds anything.
    /// </summary>
    public abstract class CustomFieldsObject : BaseObject
    {
        private Hashtable h = new Hashtable();

        protected CustomFieldsObject()
        {
            CustomFields = new Hashtable();
        }

        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }

            foreach (object key in CustomFields.Keys)
            {
                if (!h.ContainsKey(key))
                {
                    h.Add(key, CustomFields[key]);
                }
            }

            return h;
        }

        internal override String ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }

            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
