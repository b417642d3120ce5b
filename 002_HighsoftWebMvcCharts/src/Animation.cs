using System;
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Animation settings held by many options next to their AnimationBool twin. An untouched
    /// instance exports an empty table, so its owner writes no "animation" object for it.
    /// </summary>
    public class Animation : BaseObject
    {
        private Hashtable h = new Hashtable();

        public Animation()
        {
            // Null by default, so any number assigned is exported.
            Duration = Duration_DefaultValue = null;
            CustomFields = new Hashtable();
        }

        /// <summary>
        /// The duration of the animation in milliseconds.
        /// </summary>
        public Double? Duration { get; set; }
        private Double? Duration_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            if (Duration != Duration_DefaultValue)
            {
                h.Add("duration", Duration);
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
