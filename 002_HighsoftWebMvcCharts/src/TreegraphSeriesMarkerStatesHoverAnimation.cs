using Highsoft.Web.Mvc.Charts;
using Newtonsoft.Json;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Animation options for the marker while hovering. Only used when marker
    /// states are enabled.
    /// <para>Defaults to: </para>
    /// <ul>
    /// <li>animation.duration: 150</li>
    /// </ul>
    /// </summary>
    public class TreegraphSeriesMarkerStatesHoverAnimation : BaseObject
    {
        /// <summary>
        /// Cache of the emitted options. Once it holds any entry it is returned as is, so a later
        /// change to Duration is not picked up.
        /// </summary>
        private Hashtable h = new Hashtable();

        public double? Duration { get; set; }
        private double? Duration_DefaultValue { get; set; }
         /// <summary>
        /// Adds the ability to include any field in the
        /// TreegraphSeriesMarkerStatesHoverAnimation config, even if it is not a
        /// predefined part of the standard Highcharts API. This can be used to
        /// define module or third party plugin properties.
        /// </summary>
        public Hashtable CustomFields { get; set; }

		public TreegraphSeriesMarkerStatesHoverAnimation()
		{
            // Duration is compared by value. For example, 150 emits nothing, while 300 emits
            // {"duration":300}.
            this.Duration = Duration_DefaultValue = 150;
            this.CustomFields = new Hashtable();
		}

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
                return h;
            if (this.Duration != this.Duration_DefaultValue)
                h.Add("duration", this.Duration);
            // The typed "duration" key wins over a custom field with the same name.
            if (CustomFields.Count > 0)
            {
                foreach (object key in this.CustomFields.Keys)
                {
                    if (!this.h.ContainsKey(key))
                    {
                        this.h.Add(key, this.CustomFields[key]);
                    }
                }
            }
            return this.h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            // Returns JSON only after ToHashtable or IsDirty has filled the cache; otherwise it
            // returns an empty string.
            if (h.Count > 0)
                return JsonConvert.SerializeObject(ToHashtable(highcharts));
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
