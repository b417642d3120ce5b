using System;
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Shadow settings held by many options next to their ShadowBool twin. An untouched instance
    /// exports an empty table, so its owner writes no "shadow" object for it.
    /// </summary>
    public class Shadow : BaseObject
    {
        private Hashtable h = new Hashtable();

        public Shadow()
        {
            Color = Color_DefaultValue = "";
            // Null by default, so any number assigned is exported.
            Width = Width_DefaultValue = null;
            CustomFields = new Hashtable();
        }

        /// <summary>
        /// The shadow color.
        /// </summary>
        public String Color { get; set; }
        private String Color_DefaultValue { get; set; }

        /// <summary>
        /// The shadow width in pixels.
        /// </summary>
        public Double? Width { get; set; }
        private Double? Width_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            if (Color != Color_DefaultValue)
            {
                h.Add("color", Color);
            }
            if (Width != Width_DefaultValue)
            {
                h.Add("width", Width);
            }
            // Custom keys only fill what the typed options left out.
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
